/*
 * Edits all data for one country through a set of child controls: association, two trainer panels,
 * clubs and players, two sponsor panels and leagues. The constructor fills the article list and
 * then runs InitDatas, which builds the country dropdown and initialises every child control.
 * LoadData, SaveData and the Activated handler each pass the shared iLand_ID, which starts at 12,
 * to those controls. Every database pass is bracketed by DBConnection.BeginBusy and EndBusy. The
 * current country's data is saved when the form is deactivated and before the country dropdown
 * changes to a real index.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using AnstossEditor;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
    /// Zusammenfassung für Euro_Laender.
	/// </summary>
	public partial class EuroLaender : LV_Form
	{
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private GenericLoka cGenericLoka = new GenericLoka();
        private DBMisc cDBMisc = new DBMisc();
        private DBTables cDBTables = new DBTables();
        private Utils cUtils = new Utils();
        private Waitform ctrlWaitform = new Waitform();

        private bool bInitMode = false;
        private int iLanguage = 1;
        private int iLand_ID = 12;

        private ArrayList myLandAL = new ArrayList();
        private ArrayList myLigaAL = new ArrayList();

        public EuroLaender()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// Selects the first tab before the data load, so the form opens on that page.
			tabAllgemeines.Select();
			
			bInitMode = true;
			// bInitMode stays true through the whole setup; InitDatas also sets it and clears it
			// itself.
			SetupLokalisation(iLanguage);
			InitDatas();
			bInitMode = false;

		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Callers subscribe straight to ligaControl's event; this form keeps no handler list of
        /// its own.
        /// </summary>
        public event Controls.OnLigaChangedHandler OnLigaChanged
        {
            add
            {
                ligaControl.OnLigaChanged += value;
            }
            remove
            {
                ligaControl.OnLigaChanged -= value;
            }
        }
			
		/// <summary>
		/// iTransLanguage is not read; each call adds the three articles to cUtils.myDDD_AL again.
		/// </summary>
		public void SetupLokalisation(int iTransLanguage)
		{

			cUtils.myDDD_AL.Add("der");
			cUtils.myDDD_AL.Add("die");
			cUtils.myDDD_AL.Add("das");

        }

        private void ReadMyLandDropdown()
        {
            //--- Länder holen 
            myLandAL = cDBMisc.ReadLaender(1);
            // The combo is filled from the list read with argument 1, and "n/a" is passed as the
            // extra entry.
            cDBMisc.FillCB(cbLand, myLandAL, "n/a");
            // myLandAL is then replaced by the list read with -1, so the child controls in
            // InitDatas get a different list from the one shown in cbLand.
            myLandAL = cDBMisc.ReadLaender(-1);

        }

        /// <summary>
        /// ReadMyLandDropdown must run first, because verbandControl and vereinSpielerControl are
        /// initialised with the myLandAL it leaves behind.
        /// </summary>
        private void InitDatas()
        {
            DBConnection.BeginBusy();
            bInitMode = true;

            ReadMyLandDropdown();

            //-->Verband init
            verbandControl.InitDatas(myLandAL);

            //-->Teams von lokal und gast
            trainerControl1.TrainerControlVereinslos = trainerControl2;
            // trainerControl2 is linked to trainerControl1 before either is initialised, and both
            // have Historie set before their InitData call.
            trainerControl1.Historie = true;
            trainerControl1.InitData(true);
            trainerControl2.Historie = true;
            trainerControl2.InitData(true);

            vereinSpielerControl.InitDatas(myLandAL);

            //-->Sponsoren init
            satControl.InitDatas();
            sepControl.InitDatas();

            //-->Ligendaten
            ligaControl.InitDatas();

            bInitMode = false;
            DBConnection.EndBusy();
		}

		/// <summary>
		/// Alle Controls mit neuen Ligadaten bedienen!
		/// </summary>
		private void LoadData() 
		{
            ctrlWaitform.Text = "Länderdaten werden eingelesen...";
            // The range 0 to 7 matches the seven PerformStep calls below, so the bar is full just
            // before the wait form hides.
            ctrlWaitform.Init(0, 7, 1);
            ctrlWaitform.Show();
            DBConnection.BeginBusy();

			//-->Verband init
			verbandControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();

			//-->Teams von Nationalmannschaft
			trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			ctrlWaitform.PerformStep();			
			trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			ctrlWaitform.PerformStep();

			//-->vereine & spieler init
			vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);
			ctrlWaitform.PerformStep();

			//-->Sponsoren init
			satControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();
			sepControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();

			//-->ligendaten
			ligaControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();

			//-->fin !!
			ctrlWaitform.Hide();
            DBConnection.EndBusy();

		}


		/// <summary>
		/// Writes the child controls back in the same order LoadData reads them.
		/// </summary>
		private void SaveData() 
		{
            DBConnection.BeginBusy();
            //--- Neue Daten an DB versenden
			verbandControl.SaveDatas();
			trainerControl1.SaveData();			
			trainerControl2.SaveData();

			vereinSpielerControl.SaveDatas();

			//-->Sponsoren save
			satControl.SaveDatas();
			sepControl.SaveDatas();

			//-->Ligendaten in Subs speichern
			ligaControl.SaveDatas();

            DBConnection.EndBusy();
        }


		private void cbLand_BeforeIndexChanged(object sender, int index) 
		{
			// An index of -1 means no real selection, so nothing is saved. Otherwise the current
			// country is saved before the switch.
			if (-1 != index) 
			{
			    SaveData();
			}
		}

		private void EuroLaender_Activated(object sender, System.EventArgs e)
		{

            DBConnection.BeginBusy();
            // Only the country name, the clubs and players and the national team trainers are
            // reloaded on activation. The sponsor, association and league panels keep their
            // current state.
            cbLand.Text = cDBMisc.GetLandName(iLand_ID);
			
			//-->Vereins und Spielerdaten
			vereinSpielerControl.LoadDatas(iLand_ID,0,0);

			//-->Nationalmannschaft
			trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
            DBConnection.EndBusy();
        }

		private void EuroLaender_Deactivate(object sender, System.EventArgs e)
		{
			SaveData();
		}

	}
}
