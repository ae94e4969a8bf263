/*
 * Fills one combo box with a list of position names chosen by an integer code, then selects its
 * first entry. The single method clears the box, picks one fixed string set through a switch, and
 * falls back to the full list of twelve positions for any code no case matches. Every set starts
 * with the placeholder "---", so after a call that entry is always the selected one.
 */
#region

using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;
using DataFormats = System.Windows.Forms.DataFormats;
using DragDropEffects = System.Windows.Forms.DragDropEffects;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using ListViewItem = System.Windows.Forms.ListViewItem;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using Path = System.IO.Path;
using ListView = System.Windows.Forms.ListView;
#endregion

namespace AnstossEditor.Controls
{
    /// <summary>
    /// Beschreibung für VereinSpielerControl.
    /// </summary>
    public partial class VereinSpielerControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Rebuilds the items of cbASpielerAutoGenNP for the code _IP. Each case lists "---"
        /// followed by a subset of the twelve positions in the default list, always kept in the
        /// same order as that list.
        /// </summary>
        private void SetcbASpielerAutoGenNP(int _IP)
        {
            // Clearing first keeps entries from an earlier call from piling up, because AddRange
            // only appends.
            cbASpielerAutoGenNP.Items.Clear();
            // Example: _IP = 2 gives three items, "---", "Libero" and "Aussenverteidiger", while
            // _IP = 10 gives five, "---" plus four positions.
            switch (_IP)
            {
                case 1:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Innenverteidiger",
                        "Aussenverteidiger",
                        "Defensives Mittelfeld",
                        "Zentrales Mittelfeld",
                        "Offensives Mittelfeld"
                    });
                    break;
                case 2:
                    cbASpielerAutoGenNP.Items.AddRange(new object[] {"---", "Libero", "Aussenverteidiger"});
                    break;
                case 3:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Libero",
                        "Innenverteidiger",
                        "Aussenmittelfeld (def)",
                        "Aussenmittelfeld"
                    });
                    break;
                case 4:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Libero",
                        "Innenverteidiger",
                        "Aussenverteidiger",
                        "Zentrales Mittelfeld",
                        "Aussenmittelfeld (def)",
                        "Aussenmittelfeld"
                    });
                    break;
                case 5:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Defensives Mittelfeld",
                        "Aussenmittelfeld (def)",
                        "Aussenmittelfeld",
                        "Aussenmittelfeld (off)",
                        "Offensives Mittelfeld"
                    });
                    break;
                case 6:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Innenverteidiger",
                        "Aussenverteidiger",
                        "Defensives Mittelfeld",
                        "Zentrales Mittelfeld",
                        "Aussenmittelfeld",
                        "Aussenmittelfeld (off)"
                    });
                    break;
                case 7:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Defensives Mittelfeld",
                        "Zentrales Mittelfeld",
                        "Aussenmittelfeld (def)",
                        "Aussenmittelfeld (off)",
                        "Offensives Mittelfeld"
                    });
                    break;
                // Apart from the default, cases 8 to 10 and the two named constants are the only
                // ones that offer "Hängende Spitze", "Aussenstürmer" or "Mittelstürmer".
                case 8:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Aussenmittelfeld",
                        "Offensives Mittelfeld",
                        "Hängende Spitze",
                        "Aussenstürmer"
                    });
                    break;
                case 9:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Zentrales Mittelfeld",
                        "Aussenmittelfeld (off)",
                        "Hängende Spitze",
                        "Mittelstürmer"
                    });
                    break;
                case 10:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Zentrales Mittelfeld",
                        "Offensives Mittelfeld",
                        "Aussenstürmer",
                        "Mittelstürmer"
                    });
                    break;
                // C# rejects duplicate case labels, so the constants ST_AS and ST_MS must hold
                // values outside 1 to 10 and must differ from each other.
                case ST_AS:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Aussenmittelfeld",
                        "Aussenmittelfeld (off)",
                        "Hängende Spitze",
                        "Mittelstürmer"
                    });
                    break;
                // Together with case 2, this gives the shortest list: "---" plus two positions.
                case ST_MS:
                    cbASpielerAutoGenNP.Items.AddRange(new object[] {"---", "Hängende Spitze", "Aussenstürmer"});
                    break;
                // Any code that no case matches, such as 0 or a negative number, gets "---" plus
                // all twelve positions, thirteen items in total.
                default:
                    cbASpielerAutoGenNP.Items.AddRange(new object[]
                    {
                        "---",
                        "Libero",
                        "Innenverteidiger",
                        "Aussenverteidiger",
                        "Defensives Mittelfeld",
                        "Zentrales Mittelfeld",
                        "Aussenmittelfeld (def)",
                        "Aussenmittelfeld",
                        "Aussenmittelfeld (off)",
                        "Offensives Mittelfeld",
                        "Hängende Spitze",
                        "Aussenstürmer",
                        "Mittelstürmer"
                    });
                    break;
            }

            // Index 0 is "---" in every branch, so any earlier choice is dropped. After Clear the
            // index is -1, so this assignment changes it and raises SelectedIndexChanged for any
            // attached handlers.
            cbASpielerAutoGenNP.SelectedIndex = 0;
        }
    }
}
