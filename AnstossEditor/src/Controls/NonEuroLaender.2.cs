/*
 * Edits one country, keyed by iLand_ID, across several sub-controls: association, two trainer
 * controls, clubs and players, and leagues. The constructor starts on country 3 and initializes
 * every sub-control. Choosing another country first offers to save the current one, then loads the
 * new one. Deactivating the form saves all sub-controls, while activating it reloads only the
 * trainers and the clubs and players.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	

	using AnstossEditor.Codes;

	public partial class NonEuroLaender : LV_Form
	{
		/// <summary>
		/// Forwards subscriptions to ligaControl, so handlers attach directly to that control's
		/// event.
		/// </summary>
		public event OnLigaChangedHandler OnLigaChanged
		{
			add { this.ligaControl.OnLigaChanged += value; }
			remove { this.ligaControl.OnLigaChanged -= value; }
		}

		private void NonEuroLaender_Activated(System.Object sender, System.EventArgs e)
		{
			DBConnection.BeginBusy();
			cbLand.Text = cDBMisc.GetLandName(iLand_ID);
			trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);
			DBConnection.EndBusy();
		}


		private void NonEuroLaender_Deactivate(System.Object sender, System.EventArgs e)
		{
			SaveDatas();
		}


		public NonEuroLaender()
		{
			//
			// Required for Windows Form Designer support
			//
			components = null; // only for GEN2000
			cGenericLoka = new GenericLoka();
			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			cUtils = new Utils();
			ctrlWaitform = new Waitform();

			bInitMode = false;
			iLanguage = 1;	// deutsch
			iLand_ID = 3;

			myLandAL = new ArrayList();
			myLigaAL = new ArrayList();

			InitializeComponent();
			tabAllgemeines.Select();
			SetupLokalisation(iLanguage);
			InitDatas();
		}

		/// <summary>
		/// The parameter is not used; each call appends the same three strings to cUtils.myDDD_AL.
		/// </summary>
		public void SetupLokalisation(int iTransLanguage)
		{
			cUtils.myDDD_AL.Add("der");
			cUtils.myDDD_AL.Add("die");
			cUtils.myDDD_AL.Add("das");
		}

		private void InitDatas()
		{
			DBConnection.BeginBusy();

			// bInitMode keeps cbLand_AfterIndexChanged from loading a country while the dropdown
			// is being filled.
			bInitMode = true;
			ReadMyLandDropdown();
			verbandControl.InitDatas(myLandAL);
			
			// trainerControl2 is linked to trainerControl1 before either InitData call runs.
			this.trainerControl1.TrainerControlVereinslos = trainerControl2;
			this.trainerControl1.InitData(true);
			this.trainerControl2.InitData(true);

			vereinSpielerControl.InitDatas(myLandAL);
			ligaControl.InitDatas();

			bInitMode = false;
			DBConnection.EndBusy();
		}


		private void LoadDatas()
		{
			// Progress reporter
			this.ctrlWaitform.Text = "Länderdaten werden eingelesen...";
			// The range 0 to 5 with step 1 matches the five PerformStep calls below, one per
			// loaded sub-control.
			this.ctrlWaitform.Init(0, 5, 1);
			this.ctrlWaitform.Show();

			DBConnection.BeginBusy();

			verbandControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();

			trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			ctrlWaitform.PerformStep();

			trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			ctrlWaitform.PerformStep();

			vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);
			ctrlWaitform.PerformStep();

			ligaControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();

			this.ctrlWaitform.Hide();

			DBConnection.EndBusy();
		}


		private void SaveDatas()
		{
			DBConnection.BeginBusy();

			verbandControl.SaveDatas();
			trainerControl1.SaveData();
			trainerControl2.SaveData();
			vereinSpielerControl.SaveDatas();
			ligaControl.SaveDatas();
			
			DBConnection.EndBusy();
		}


		private void cbLand_BeforeIndexChanged(System.Object sender, int index)
		{
			// An index of -1 means no selection, so nothing is saved. Saving happens before the
			// change because iLand_ID still names the country whose data is in the controls.
			if (index != - 1)
			{
				if(EditorMain.AutoUebernehmen || (DialogResult.Yes == MessageBox.Show(this, "Sollen die aktuellen Daten übernommen werden?", "Anstoss Editor", MessageBoxButtons.YesNo)))
				{
					// do the update
					this.SaveDatas();
				}
			}
		}


		private void cbLand_AfterIndexChanged(System.Object sender, int index)
		{
			if (bInitMode == false)
			{
				// iLand_ID changes only after the selection changes, taken from the combo box's
				// new text, so LoadDatas reads the newly chosen country.
				iLand_ID = cDBMisc.GetLandID(cbLand.Text);
				this.LoadDatas();
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(this.components == null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
