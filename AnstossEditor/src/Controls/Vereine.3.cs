/*
 * Club editor form that steps from country to league to club through three linked combo boxes,
 * then loads or saves the chosen club's data. The constructor sets a default country and league
 * and creates the helper dialogs, which are kept for the form's lifetime and shown again on each
 * button click. Changes cascade: a country change fills the leagues and selects the first one, a
 * league change fills the clubs and selects the first one, and a club change loads its data.
 * save_sema counts running cascades so the save prompt in LandLigaVereine_BeforeIndexChanged
 * appears only for a change the user makes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class Vereine : LV_Form
    {
        public Vereine()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            myEuroLandAL = new ArrayList();
            myLandAL = new ArrayList();
            myLigaAL = new ArrayList();
            myVereinAL = new ArrayList();
            myLigaVereineAL = new ArrayList();
            cGenericLoka = new GenericLoka();
            cDBMisc = new DBMisc();
            cDBTables = new DBTables();
            cUtils = new Utils();
            ctrlSpielerliste = new Spielerliste();
            ctrlTeamvergleich = new Teamvergleich();
            ctrlDoppelcheck = new Doppelcheck();
            ctrlSpielersuche = new Spielersuche();
            ctrlWaitform = new Waitform();
            iLand_ID = 12;     // default D
            iLiga_ID = 18;     // default D
            iVerein_ID = 0;   // default none
            bInitMode = false;
            save_sema = 0;
            InitializeComponent();
            tabPageAllgemein.Select();
            InitDatas();
        }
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
        private void ReadMyLandDropdown()
        {
            // cbLand is filled from the list read with argument 1, while myLandAL keeps the
            // separate list read with -1.
            myEuroLandAL = cDBMisc.ReadLaender(1);
            cDBMisc.FillCB(cbLand, myEuroLandAL, "n/a");
            myLandAL = cDBMisc.ReadLaender(-1);
        }
        // VereinsDropDown erstellen
        private void ReadMyVereinDropdown(int iLand, int iLiga)
        {
            ArrayList tmpVereineAL = cDBMisc.ReadVereine(iLand, iLiga);
            myLigaVereineAL.Clear();
            // myLigaVereineAL now refers to the new league's club list, which the team comparison
            // button passes on.
            myLigaVereineAL = tmpVereineAL;
            cDBMisc.FillCB(cbVerein, tmpVereineAL, "n/a");
        }
        private void LandLigaVereine_BeforeIndexChanged(object sender, int index)
        {
            // Index -1 means no entry is being selected, so nothing is saved and bInitMode stays
            // as it is.
            if (-1 != index)
            {
                // save_sema is above zero while a cascading handler runs, so its automatic
                // selections never prompt; while bInitMode is set the prompt is skipped as well.
                if (!bInitMode && save_sema == 0)
                {
                    // With EditorMain.AutoUebernehmen set, the data is saved without asking;
                    // otherwise only a Yes answer saves.
                    if (EditorMain.AutoUebernehmen ||
                        (DialogResult.Yes == MessageBox.Show(this, "Sollen die aktuellen Daten übernommen werden?", "Anstoss Editor", MessageBoxButtons.YesNo)))
                    {
                        SaveData();
                    }
                }
                // Cleared after any real index change, so only one change is skipped after
                // bInitMode is set.
                bInitMode = false;
            }
        }
        // events
        private void cbLand_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DBConnection.BeginBusy();
            // Both boxes are disabled while the cascade runs so the user cannot start a second
            // change midway.
            cbLand.Enabled = false;
            cbLiga.Enabled = false;

            // Raised before the league list changes so the automatic league and club selections
            // that follow do not prompt for a save.
            save_sema++;
            iLand_ID = cDBMisc.GetLandID(cbLand.Text);
            ReadMyLigaDropdown(iLand_ID);
            InitLandDatas();
            ctrlDoppelcheck.iSuchLandID = iLand_ID;

            // Selecting the first league raises cbLiga_SelectedIndexChanged whenever the index
            // actually changes, and that handler then selects the first club. Index 0 needs at
            // least one league in the list.
            cbLiga.SelectedIndex = 0;
            save_sema--;
            cbLiga.Enabled = true;
            cbLand.Enabled = true;
            DBConnection.EndBusy();
        }

        private void cbLiga_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DBConnection.BeginBusy();
            cbLand.Enabled = false;
            cbLiga.Enabled = false;

            save_sema++;
            // The league is resolved by name within iLand_ID, so the country must be set first.
            iLiga_ID = cDBMisc.GetLigaID(iLand_ID, cbLiga.Text);
            ReadMyVereinDropdown(iLand_ID, iLiga_ID);
            InitLigaDatas();

            cbVerein.SelectedIndex = 0;
            save_sema--;
            cbLiga.Enabled = true;
            cbLand.Enabled = true;
            DBConnection.EndBusy();
        }

        private void cbVerein_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DBConnection.BeginBusy();
            save_sema++;
            // While bInitMode is set, no club is loaded and iVerein_ID keeps its previous value.
            if (!bInitMode)
            {
                iVerein_ID = cDBMisc.GetVereinID(iLand_ID, cbVerein.Text);
                LoadData();
            }
            save_sema--;
            DBConnection.EndBusy();
        }

        private void buttonVereinSpielervergleich_Click(object sender, System.EventArgs e)
        {
            int iSpieler_ID = -1;
            ctrlSpielerliste.ShowSpielerliste(iVerein_ID, iSpieler_ID);

            ctrlSpielerliste.ShowDialog();
        }

        private void buttonVereinTeamvergleich_Click(object sender, System.EventArgs e)
        {
            // Passes the clubs of the league currently selected, as read in ReadMyVereinDropdown.
            ctrlTeamvergleich.ShowTeamvergleich( iLand_ID, iLiga_ID, myLigaVereineAL);
            ctrlTeamvergleich.ShowDialog();
        }

        private void buttonVereinCheck_Click(object sender, System.EventArgs e)
        {
            ctrlDoppelcheck.ShowDialog();
        }

        private void buttonVereinSpielersuche_Click(object sender, System.EventArgs e)
        {
            ctrlSpielersuche.ShowDialog();

        }
        private void InitLigaDatas()
        {
            vereinSpielerControl.SetStaerkeStatistik(iLiga_ID);
        }
        private void Vereine_Activated(object sender, System.EventArgs e)
        {
            // Reloads only once a club has been chosen, since iVerein_ID starts at 0.
            if( iVerein_ID > 0)
            {
                DBConnection.BeginBusy();
                // Setting the text can select a different country entry and so start the country
                // cascade.
                cbLand.Text = cDBMisc.GetLandName( iLand_ID);
                vereinSpielerControl.LoadDatas(iLand_ID, iVerein_ID, iLiga_ID);
                trainerControl.LoadData(iLand_ID, iVerein_ID);
                DBConnection.EndBusy();
            }
        }

        private void Vereine_Deactivate(object sender, System.EventArgs e)
        {
            // Leaving the form saves every time, without the prompt used for combo box changes.
            SaveData();
        }

        public override void VereinChanged(int iLandId, int iVereinId)
        {
            // Only a notification about the club now shown causes a reload; notifications for
            // other clubs are ignored.
            if (iLandId == iLand_ID && iVereinId == iVerein_ID)
            {
                Reload();
                InitLandDatas();
                LoadData();
            }
        }
    }
}
