/*
 * Prepares the injury input rows. Six rows of three combo boxes (kind, end month, end year) are
 * collected into cbVerletzungen so loops can handle them. BuildVonBisDD fills every year box and
 * sets its text to the start year. ClearFields relies on both the array and nStartJahr, so it must
 * run after BuildVonBisDD.
 */
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
    public partial class Verletzungen : Form
    {
        private void BuildVonBisDD()
        {
            cbVerletzungen = new ComboBox[][] {                
                new[]{ cbVerletzungsArt1, cbVerletzungenBisMonat1, cbVerletzungBisJahr1 },
                new[]{ cbVerletzungsArt2, cbVerletzungenBisMonat2, cbVerletzungBisJahr2 },
                new[]{ cbVerletzungsArt3, cbVerletzungenBisMonat3, cbVerletzungBisJahr3 },
                new[]{ cbVerletzungsArt4, cbVerletzungenBisMonat4, cbVerletzungBisJahr4 },
                new[]{ cbVerletzungsArt5, cbVerletzungenBisMonat5, cbVerletzungBisJahr5 },
                new[]{ cbVerletzungsArt6, cbVerletzungenBisMonat6, cbVerletzungBisJahr6 },
            };

            nStartJahr = cDBMisc.GetStartJahr();
            foreach (var ve in cbVerletzungen)
            {
                var item = ve[2];
                item.Items.Clear();
                // Years run from 1985 to the year before the start year. For example, a start year
                // of 1990 gives the entries 1985 to 1989, and 1990 appears only as text.
                for (int i = 1985; i <= nStartJahr - 1; i++)
                {
                    item.Items.Add(i.ToString());
                }
                item.Text = nStartJahr.ToString();
            }

            // Only the first row's year box also gets the start year and the following year as
            // entries, added as ints rather than strings.
            cbVerletzungBisJahr1.Items.Add(nStartJahr);
            cbVerletzungBisJahr1.Items.Add(nStartJahr + 1);
        }
        private void ClearFields()
        {
            foreach (var ve in cbVerletzungen)
            {
                foreach (var item in ve)
                {
                    // Index 0 requires every box in the row to hold at least one entry; the year
                    // box is then set back to the start year text.
                    item.SelectedIndex = 0;
                }
                ve[2].Text = nStartJahr.ToString();
            }
        }
    }
}
