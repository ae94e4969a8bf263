using System;
using System.Windows.Forms;
using AnstossEditor.Codes;
using Pridenor.Controls;
using System.Collections;

namespace AnstossEditor.Controls
{
    public partial class Vorlieben : Form
    {
        /// <summary>
        /// Designer components are released only when Dispose is called explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initialisiert alle wichtigen Kombo-Boxen
        /// </summary>
        private void BuildDDs()
        {
            //Kein Trigger wegen Initierung
            bInitMode = true;
            //Verein
            this.cbVereine = new ComboBox[2] { this.cbPrefsVerein,
                                               this.cbPrefsVereinHass
                                             };
            //Trainer
            this.cbTrainer = new ComboBox[2] { this.cbPrefsTrainer,
                                               this.cbPrefsTrainerHass
                                             };
            //trigger wieder an.
            bInitMode = false;
        }
        /// <summary>
        /// initializes all Country combo boxes
        /// </summary>
        private void BuildLandDD()
        {
            // Every country combo box starts on the current country's name.
            string sLand = cDBMisc.GetLandName(this.iLand_ID);

            // All five combo boxes share one country list, which must already be loaded.
            this.FillCB(this.cbPrefsLandVerein, myLandAL, "n/a", sLand);
            this.FillCB(this.cbPrefsLandVereinHass, myLandAL, "n/a", sLand);

            this.FillCB(this.cbPrefsLandTrainer, myLandAL, "n/a", sLand);
            this.FillCB(this.cbPrefsLandTrainerHass, myLandAL, "n/a", sLand);

            this.FillCB(this.cbPrefsSpielerLand, myLandAL, "n/a", sLand);
        }
        /// <summary>
        /// Help method to fill multiple comboboxes at once
        /// Uses the DBMisc Connection for the actual DB connection
        /// </summary>
        /// <param name="cb">The combo box to fill</param>
        /// <param name="al">The data source</param>
        /// <param name="sNA">The sting that indicates that nothing is available</param>
        /// <param name="sEntry">The string that is set when at least one item exists</param>
        private void FillCB(ComboBox cb, ArrayList al, string sNA, string sEntry)
        {
            // The preset entry is set only when the list has items; with an empty list the combo
            // box keeps the "n/a" entry.
            cDBMisc.FillCB(cb, al, sNA);
            if (al.Count > 0)
                cb.Text = sEntry;
        }
        /// <summary>
        /// Fills a combo box for the chosen club
        /// </summary>
        /// <param name="cb">The combo box to fill</param>
        /// <param name="iLand">the selected item - the country index</param>
        private void BuildVereinDD(ComboBox cb, int iLand)
        {
            ArrayList verArr = this.cDBMisc.ReadVereine(iLand);
            // This overload puts "---" first, so no club can be chosen.
            cDBMisc.FillCB(cb, "---", verArr);
        }
        /// <summary>
        /// Fills the combo box for the favorization football club
        /// </summary>
        /// <param name="iLand">the selected item - the country index</param>
        private void BuildVereinGutDD(int iLand)
        {
            BuildVereinDD(this.cbPrefsVerein, iLand);
        }
        /// <summary>
        /// Fills the combo box for the animosity football club
        /// </summary>
        /// <param name="iLand">the selected item - the country index</param>
        private void BuildVereinHassDD(int iLand)
        {
            BuildVereinDD(this.cbPrefsVereinHass, iLand);
        }
        /// <summary>
        /// Fills the combo box for the best football player
        /// </summary>
        /// <param name="iLand">the selected item - the country index</param>
        private void BuildVereinSpielerDD(int iLand)
        {
            BuildVereinDD(this.cbPrefsSpielerVerein, iLand);
        }
        /// <summary>
        /// Fills a combo box for the chosen trainer
        /// </summary>
        /// <param name="iLand">the selected item - the country index</param>
        private void BuildTrainerDD(int iLand)
        {
            // The list is read for each call; this fills the preferred-trainer box only.
            ArrayList trainerArr = this.ReadTrainer(iLand);
            cDBMisc.FillCB(this.cbPrefsTrainer, "---", trainerArr);
        }
        /// <summary>
        /// Fills the combo box for the animosity trainer
        /// </summary>
        /// <param name="iLand">the selected item - the country index</param>
        private void BuildTrainerHassDD(int iLand)
        {
            ArrayList trainerArr = this.ReadTrainer(iLand);
            cDBMisc.FillCB(this.cbPrefsTrainerHass, "---", trainerArr);
        }

        private void buttonPrefsCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult diaRes;
            String titel = "Möchten Sie wirklich abbrechen?";
            String str_Msg = "Damit werden alle Änderungen verworfen?";
            MessageBoxButtons btn = MessageBoxButtons.YesNo;

            diaRes = MessageBox.Show(this, str_Msg, titel, btn);
            if (diaRes == DialogResult.Yes)
            {
                // Abort tells the caller to discard the preference edits. The form is hidden, so
                // it can be reused.
                this.DialogResult = DialogResult.Abort;
                this.Hide();
            }
            else
            {
                // None keeps the dialog open when the user declines.
                this.DialogResult = DialogResult.None;
            }
        }
        /// <summary>
        /// when the country of the animostiy trainer is changed, the combobox for trainers need to be refilled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPrefsLandTrainerHass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The country is resolved from the displayed name, then the disliked-trainer list is
            // refilled for it.
            int iLand = this.cDBMisc.GetLandID(this.cbPrefsLandTrainerHass.Text);
            BuildTrainerHassDD(iLand);
        }
    }
}
