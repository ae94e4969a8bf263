using System;
using System.Windows.Forms;
using System.Drawing;

namespace AnstossEditor.Controls
{
    public partial class Trikoteditor : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Colors für die Combo Box und die Vorschaubilder
        private static Color[] Farben = new Color[] { 
            Color.FromArgb(255, 255, 255, 0), 
            Color.FromArgb(255, 127, 127, 255), 
            Color.FromArgb(255, 0, 0, 255), 
            Color.FromArgb(255, 0, 255, 0),
            Color.FromArgb(255, 127, 255, 127), 
            Color.FromArgb(255, 0, 127, 0), 
            Color.FromArgb(255, 104, 62, 0), 
            Color.FromArgb(255, 255, 159, 56), 
            Color.FromArgb(255, 255, 0, 0), 
            Color.FromArgb(255, 255, 0, 255), 
            Color.FromArgb(255, 0, 0, 0), 
            Color.FromArgb(255, 255, 255, 255) 
        };



        private void DreiDScreen_Load(object sender, EventArgs e)
        {
            BuildDDs();
            radioButtonTEHeim.Checked = true;
            // Set here as well, because setting Checked raises no Click event, and the Click
            // handlers are what keep bHeimtrikot up to date.
            bHeimtrikot = true;
            ShowTrikotSet();
        }

        public partial class TrikotSet
        {
            public TrikotSet() { }
        };
        private TrikotSet AktuellesSet
        {
            // Every colour and type edit writes into the set this property returns, so toggling
            // home or away changes which set the edits go to.
            get { if (!bHeimtrikot) return Auswaerts; else return Heim; }
        }
        private void ShowTrikotSet()
        {
            ShowTrikotSet( AktuellesSet);
        }

        private void buttonTERight_Click(object sender, EventArgs e)
        {
        }
        private void RotationYAxis(double dWinkel, double dAktuellX, double dAktuellZ)
        {
        }
        private void radioButtonTEHeim_Click(object sender, EventArgs e)
        {
            bHeimtrikot = true;
            ShowTrikotSet();
        }

        private void radioButtonTEAuswaerts_Click(object sender, EventArgs e)
        {
            bHeimtrikot = false;
            ShowTrikotSet();
        }

        private void buttonTEOk_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void buttonTECancel_Click(object sender, EventArgs e)
        {
          Hide();
        }

        private void comboBoxTEShirt_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktuellesSet.iTrikotTyp = comboBoxTEShirt.SelectedIndex;
        }

        private void cbTEShirtColor1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and Farben[-1] then throws.
            int iNewColor = cbTEShirtColor1.SelectedIndex;
            SetColor(iNewColor, panelTEShirtColor1);

            AktuellesSet.iShirtFarbe1 = iNewColor;
            // Both the index and its ARGB value are stored, so they must be kept in step.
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
