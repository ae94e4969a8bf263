/*
 * Edits the clubs of one country and league. The form keeps lists of countries, leagues and clubs
 * read through DBMisc and fills the country, league and club combo boxes from them. Before a
 * selection changes, the current data is saved, either at once when automatic saving is on or
 * after a Yes/No question. After a club is chosen its id is looked up and its data loaded.
 * Activation reloads the player and trainer panels, deactivation saves, and a VereinChanged call
 * for the shown club reloads everything. The fields bInitMode and save_sema keep loads and setup
 * from starting a save.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    /// <summary>
    /// Summary description for Vereine.
    /// </summary>
    public partial class Vereine : LV_Form
    {
        /// <summary>
        /// myEuroLandAL fills cbLand; myLandAL is read with a different ReadLaender argument and is
        /// not put into any combo box here.
        /// </summary>
        ArrayList myEuroLandAL = new ArrayList();
        ArrayList myLandAL = new ArrayList();
        ArrayList myLigaAL = new ArrayList();
        /// <summary>
        /// All clubs of a country, filled by ReadMyLigaDropdown and handed to vereinControl and
        /// vereinHistorieControl in InitLandDatas.
        /// </summary>
        ArrayList myVereinAL = new ArrayList();
        /// <summary>
        /// Clubs of the current country and league, filled by ReadMyVereinDropdown and passed to
        /// the team comparison dialog.
        /// </summary>
        ArrayList myLigaVereineAL = new ArrayList();

        /// <summary>
        /// Country and league ids the form starts with; iVerein_ID 0 means no club is chosen, which
        /// Vereine_Activated tests with &gt; 0.
        /// </summary>
        int iLand_ID = 12;
        int iLiga_ID = 18;
        int iVerein_ID = 0;
        GenericLoka	cGenericLoka = new GenericLoka();

        DBMisc cDBMisc = new DBMisc();
        DBTables cDBTables = new DBTables();
        Utils cUtils = new Utils();

        /// <summary>
        /// bInitMode suppresses the save question for one selection change and stops cbVerein from
        /// loading; save_sema counts club loads in progress so no save starts during one.
        /// </summary>
        bool bInitMode = false;
        int save_sema = 0;

        /// <summary>
        /// The dialogs are created once with the form and reused by every ShowDialog call.
        /// </summary>
        Spielerliste ctrlSpielerliste = new Spielerliste();
        Teamvergleich ctrlTeamvergleich = new Teamvergleich();
        Doppelcheck ctrlDoppelcheck = new Doppelcheck();
        Spielersuche ctrlSpielersuche = new Spielersuche();
        Waitform ctrlWaitform = new Waitform();

        public Vereine()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();

            // The Allgemein tab is selected before InitDatas runs.
            tabPageAllgemein.Select();

            InitDatas();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region combo boxes
        private void ReadMyLandDropdown(){
            myEuroLandAL = cDBMisc.ReadLaender(1);
            cDBMisc.FillCB(this.cbLand,myEuroLandAL,"n/a");

            myLandAL = cDBMisc.ReadLaender(-1);
        }
        private void ReadMyLigaDropdown(int iLand) {
            myLigaAL = this.cDBMisc.ReadLigen(iLand);
            this.cDBMisc.FillCB(this.cbLiga,this.myLigaAL,"n/a");

            // myVereinAL is filled here by country only, so it holds the clubs of every league of
            // that country.
            this.myVereinAL = this.cDBMisc.ReadVereine(iLand);
        }
        private void ReadMyVereinDropdown(int iLand,int iLiga){
            ArrayList verArr = cDBMisc.ReadVereine(iLand,iLiga);

            // Clear empties the old list object before the field points to the new one, so any
            // other holder of the old reference sees an empty list.
            myLigaVereineAL.Clear();
            myLigaVereineAL = verArr;
                
            cDBMisc.FillCB(this.cbVerein, verArr,"n/a");
        }
        #endregion
        #region EventSystem
        /// <summary>
        /// Handlers are attached to vereinControl's event; this form never raises it itself.
        /// </summary>
        public event OnVereinChangedHandler OnVereinChanged {
            add {
                vereinControl.OnVereinChanged += value;
            }
            remove {
                vereinControl.OnVereinChanged -= value;
            }
        }
        private void LandLigaVereine_BeforeIndexChanged(object sender, int index){
            // Index -1 means no selection and is ignored; bInitMode is only reset when a real
            // index arrives.
            if (index != -1) {
                if (!this.bInitMode) {
                    if (save_sema == 0) {
                        // Because of short-circuiting, the question is shown only when
                        // AutoUebernehmen is false; with it true the data is saved without asking.
                        if (EditorMain.AutoUebernehmen || DialogResult.Yes == MessageBox.Show(this, "Sollen die aktuellen Daten übernommen werden?", "Anstoss Editor", MessageBoxButtons.YesNo)) {
                            SaveData();
                        }
                    }
                }
                this.bInitMode = false;
            }
        }
        // Vereine
        private void cbVerein_SelectedIndexChanged(object sender, System.EventArgs e) {
            DBConnection.BeginBusy();
            
            // While save_sema is above 0, LandLigaVereine_BeforeIndexChanged skips saving, so a
            // selection change raised during LoadData does not save half-loaded data.
            save_sema ++;

            if (!this.bInitMode) {
                // The club id is found from the current country id and the club name shown in the
                // box.
                this.iVerein_ID = this.cDBMisc.GetVereinID(this.iLand_ID,this.cbVerein.Text);
                LoadData();
            }
            save_sema --;

            DBConnection.EndBusy();
        }
        #endregion
        #region dialogs
        //spielervergleich
        private void buttonVereinSpielervergleich_Click(object sender, System.EventArgs e) {
            int nMonat = -1;
            // nMonat -1 is passed unchanged to ShowSpielerliste.
            ctrlSpielerliste.ShowSpielerliste( iVerein_ID, nMonat );
            this.ctrlSpielerliste.ShowDialog();
        }
        //vereinsvergleich
        private void buttonVereinTeamvergleich_Click(object sender, System.EventArgs e) {
            // The comparison gets the current ids and the list of clubs of the current league.
            this.ctrlTeamvergleich.ShowTeamvergleich(this.iLand_ID, this.iLiga_ID, this.myLigaVereineAL);
            this.ctrlTeamvergleich.ShowDialog();
        }
        //datenkonistenz
        private void buttonVereinCheck_Click(object sender, System.EventArgs e) {
            this.ctrlDoppelcheck.ShowDialog();
        }
        //spielersuche
        private void buttonVereinSpielersuche_Click(object sender, System.EventArgs e) {
            this.ctrlSpielersuche.ShowDialog();
        }
        #endregion
        #region controls
        private void InitLandDatas() {
            vereinControl.InitDatas(myVereinAL);
            vereinHistorieControl.InitDatas(myVereinAL);

        }
        private void InitLigaDatas() {
            vereinSpielerControl.SetStaerkeStatistik(iLiga_ID);
        }
        #endregion
        #region main
        private void Vereine_Activated(object sender, System.EventArgs e){
            // Runs only once a club is chosen; it reloads the player and trainer panels each time
            // the window is activated.
            if( iVerein_ID >0 ){
                DBConnection.BeginBusy();

                this.cbLand.Text =  cDBMisc.GetLandName(iLand_ID);

                vereinSpielerControl.LoadDatas(iLand_ID, iVerein_ID, iLiga_ID);
                this.trainerControl.LoadData(iLand_ID, iVerein_ID);

                DBConnection.EndBusy();
            }
        }

        private void Vereine_Deactivate(object sender, System.EventArgs e)
        {
            // Saves without asking whenever the window loses activation.
            SaveData();
        }
        public override void VereinChanged(int iLandId, int iVereinId) {
            // Only a change to the exact country and club shown here is acted on, with Reload,
            // InitLandDatas and LoadData in that order.
            if (iLandId == this.iLand_ID && iVereinId == this.iVerein_ID) {
                Reload();
                InitLandDatas();
                LoadData();
            }
        }
        #endregion
    }
}
