/*
 * Preference editor with two club choices (cbPrefsVerein, cbPrefsVereinHass), two coach choices
 * and a player choice, each of which depends on a country box. All country boxes are filled from
 * myLandAL and set to the name for iLand_ID. Changing a country box rebuilds the club or coach
 * list that belongs to it, and the player country and club boxes rebuild the lists below them.
 * bInitMode guards the player handlers during setup. Cancel asks for confirmation before hiding
 * with a Cancel result.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class Vorlieben : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void BuildDDs()
        {
            bInitMode = true;
            // Each array holds the plain combo box at index 0 and its Hass counterpart at index 1.
            cbVereine = new ComboBox[] { cbPrefsVerein, cbPrefsVereinHass };
            cbTrainer = new ComboBox[] { cbPrefsTrainer, cbPrefsTrainerHass };
            bInitMode = false;
        }


        // Combo Boxen Länder füllen
        private void BuildLandDD()
        {
            string sLand = cDBMisc.GetLandName(iLand_ID);
            // The same country list and preset name are used for all five country boxes.
            FillCB(cbPrefsLandVerein, this.myLandAL, "n/a", sLand);
            FillCB(cbPrefsLandVereinHass, this.myLandAL, "n/a", sLand);
            FillCB(cbPrefsLandTrainer, this.myLandAL, "n/a", sLand);
            FillCB(cbPrefsLandTrainerHass, this.myLandAL, "n/a", sLand);
            FillCB(cbPrefsSpielerLand, this.myLandAL, "n/a", sLand);
        }

        private void FillCB(ComboBox cb, ArrayList al, string sNA, string sEntry)
        {
            cDBMisc.FillCB(cb, al, sNA);
            // The preset text is applied only when the list has items; with an empty list the box
            // keeps whatever FillCB left in it.
            if(al.Count > 0)
                cb.Text = sEntry;
        }

        private void BuildVereinDD(ComboBox cb, int iLand)
        {
            ArrayList myTmpVereinAL = cDBMisc.ReadVereine(iLand);
            // Reads the clubs of the given country and passes "---" to FillCB as the extra entry.
            cDBMisc.FillCB(cb, "---", myTmpVereinAL);
        }

        // Combo Box Vereine füllen
        private void BuildVereinGutDD(int iLand)
        {
            BuildVereinDD(cbPrefsVerein, iLand);
        }
        private void BuildVereinHassDD(int iLand)
        {
            BuildVereinDD(cbPrefsVereinHass, iLand);
        }
        private void BuildVereinSpielerDD(int iLand)
        {
            BuildVereinDD(cbPrefsSpielerVerein, iLand);
        }

        // Combo Boxen Trainer füllen
        private void BuildTrainerDD(int iLand)
        {
            ArrayList tmpTrainerAL = ReadTrainer(iLand);
            cDBMisc.FillCB(cbPrefsTrainer, "---", tmpTrainerAL);
        }
        private void BuildTrainerHassDD(int iLand)
        {
            // Reads its own coach list; the two coach builders differ only in the box they fill.
            ArrayList tmpTrainerAL = ReadTrainer(iLand);
            cDBMisc.FillCB(cbPrefsTrainerHass, "---", tmpTrainerAL);
        }

        // Buttons
        private void buttonPrefsCancel_Click(object sender, System.EventArgs e)
        {
            string sTitle = "Möchten Sie wirklich abbrechen?";
            string sQuest = "Damit werden alle Änderungen verworfen?";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(this, sQuest, sTitle, buttons);
            // Only Yes closes the dialog with a Cancel result; setting None on No keeps a modal
            // dialog from closing on this click.
            if (result == DialogResult.Yes)
            {
                DialogResult = DialogResult.Cancel;
                Hide();
            }
            else
                DialogResult = DialogResult.None;

        }

        private void cbPrefsLandVerein_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A cleared selection (-1) is skipped, so the club list is rebuilt only for an actual
            // country entry.
            if (cbPrefsLandVerein.SelectedIndex >= 0)
            {
                int iLand = cDBMisc.GetLandID(cbPrefsLandVerein.Text);
                BuildVereinGutDD(iLand);
            }
        }

        private void cbPrefsLandVereinHass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbPrefsLandVereinHass.SelectedIndex >= 0)
            {
                int iLand = cDBMisc.GetLandID(cbPrefsLandVereinHass.Text);
                BuildVereinHassDD(iLand);
            }
        }

        private void cbPrefsLandTrainer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Unlike the club handlers, this one rebuilds without checking for a selection.
            int iLand = cDBMisc.GetLandID(cbPrefsLandTrainer.Text);
            BuildTrainerDD(iLand);
        }
        private void cbPrefsSpielerLand_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Skipped while bInitMode is set or when no country is selected.
            if (!bInitMode && cbPrefsSpielerLand.SelectedIndex >= 0)
            {
                int iLand = cDBMisc.GetLandID(cbPrefsSpielerLand.Text);
                BuildVereinSpielerDD(iLand);
            }
        }
        private void cbPrefsSpielerVerein_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bInitMode && cbPrefsSpielerLand.SelectedIndex >= 0)
            {
                int iLand = cDBMisc.GetLandID(cbPrefsSpielerLand.Text);
                // The club is resolved by name within the country selected in cbPrefsSpielerLand,
                // so the player list depends on both boxes.
                int iVerein = cDBMisc.GetVereinID(iLand, cbPrefsSpielerVerein.Text);
                BuildSpielerDD(iLand, iVerein);
            }
        }
    }
}
