/*
 * Selection handlers for the jersey editor that write each choice straight into AktuellesSet. The
 * type combo boxes for shirt, shorts and socks store their selected index. The color combo boxes
 * also store their index, then paint the matching preview panel through SetColor and store the
 * ARGB value of Farben at that index. The set therefore keeps both the list position and the color
 * itself. Each color combo box must list its colors in the same order as Farben, because one index
 * is used for both.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AnstossEditor.Controls
{
    public partial class Trikoteditor : Form
    {
        private void comboBoxTEShirt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is stored as it is, so a cleared selection would store -1.
            AktuellesSet.iTrikotTyp = comboBoxTEShirt.SelectedIndex;
        }

        private void cbTEShirtColor1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iNewColor = cbTEShirtColor1.SelectedIndex;
            SetColor(iNewColor, panelTEShirtColor1);

            AktuellesSet.iShirtFarbe1 = iNewColor;
            // The index has to be a valid position in Farben. For example, index 3 stores 3 and
            // the ARGB integer of Farben[3].
            AktuellesSet.iShirtARGBFarbe1 = Farben[iNewColor].ToArgb();
        }

        private void comboBoxTEHose_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktuellesSet.iHosenTyp = comboBoxTEHose.SelectedIndex;
        }
        private void cbTEHoseColor1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iNewColor = cbTEHoseColor1.SelectedIndex;
            SetColor(iNewColor, panelTEHoseColor1);

            AktuellesSet.iHoseFarbe1 = iNewColor;
            AktuellesSet.iHoseARGBFarbe1 = Farben[iNewColor].ToArgb();

        }

        private void cbTEHoseColor2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iNewColor = cbTEHoseColor2.SelectedIndex;
            SetColor(iNewColor, panelTEHoseColor2);

            AktuellesSet.iHoseFarbe2 = iNewColor;
            AktuellesSet.iHoseARGBFarbe2 = Farben[iNewColor].ToArgb();
        }

        private void comboBoxTEStutzen_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktuellesSet.iStutzenTyp = comboBoxTEStutzen.SelectedIndex;
        }

        private void cbTEStutzenColor1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iNewColor = cbTEStutzenColor1.SelectedIndex;
            SetColor(iNewColor, panelTEStutzenColor1);

            AktuellesSet.iStutzenFarbe1 = iNewColor;
            AktuellesSet.iStutzenARGBFarbe1 = Farben[iNewColor].ToArgb();
        }

        private void cbTEStutzenColor2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iNewColor = cbTEStutzenColor2.SelectedIndex;
            SetColor(iNewColor, panelTEStutzenColor2);

            AktuellesSet.iStutzenFarbe2 = iNewColor;
            AktuellesSet.iStutzenARGBFarbe2 = Farben[iNewColor].ToArgb();
        }
    }
}
