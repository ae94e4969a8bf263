/*
 * Edits one club at a time by way of three linked dropdowns: country, then league, then club.
 * Choosing a country reloads the leagues and selects the first one. That loads the league's clubs
 * and selects the first club, which loads its data into four inherited sub-controls: club,
 * trainer, players and stadium. The save_sema counter marks index changes caused by this chain, so
 * that only changes made by the user ask whether to save. bInitMode stops a club from loading
 * while the controls are being filled. Broadcasts from other editors either mark the league for
 * reload on the next activation or reload the club at once.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using AnstossEditor.Codes;

	///<summary>
	/// Nicht-Euro-Vereine.
	///</summary>
	public partial class NonEuroVereine : LV_Form 
	{
		/// <summary>
		/// The fields are set before InitializeComponent and InitDatas because InitDatas reads
		/// iLand_ID and uses cDBMisc; the starting country id 3 is what InitDatas finally writes
		/// into cbLand.
		/// </summary>
		public NonEuroVereine()
		{
			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			ctrlSpielerliste  = new Spielerliste();
			ctrlTeamvergleich = new Teamvergleich();
			ctrlDoppelcheck   = new Doppelcheck();
			ctrlSpielersuche  = new Spielersuche();
			ctrlWaitform      = new Waitform();
			myLandAL  = new ArrayList();
			myLigaAL  = new ArrayList();
			myVereinAL = new ArrayList();
			myLigaVereineAL = new ArrayList();
			iLand_ID  = 3;
			iLiga_ID  = 0;
			iVerein_ID = 0;
			bInitMode = false;
			bReloadLiga = false;
			save_sema = 0;
			InitializeComponent();
			base.tabPageAllgemein.Select();
			InitDatas();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Subscriptions are passed straight through to vereinControl, so handlers attach to that
		/// control's event and not to this form.
		/// </summary>
		public event OnVereinChangedHandler OnVereinChanged
		{
			add
			{
				vereinControl.OnVereinChanged += value;
			}
			remove
			{
				vereinControl.OnVereinChanged -= value;
			}
		}

		#region DropDowns

		private void ReadMyLigaDropdown(int iLand)
		{
			myLigaAL = cDBMisc.ReadLigen(iLand);
			cDBMisc.FillCB(cbLiga, myLigaAL, "n/a");
		}

		private void ReadMyVereinDropdown(int iLand, int iLiga)
		{
			// The league's clubs fill cbVerein and are kept in myLigaVereineAL for the team
			// comparison; myVereinAL is then replaced by every club of the country.
			myVereinAL = cDBMisc.ReadVereine(iLand, iLiga);
			cDBMisc.FillCB(cbVerein, myVereinAL, "n/a");
			myLigaVereineAL.Clear();
			myLigaVereineAL = myVereinAL;
			myVereinAL = cDBMisc.ReadVereine(iLand);

		}
		#endregion DropDowns

		#region Event-Handler

		private void LandLigaVereine_BeforeIndexChanged(object sender, int index)
		{
			// Index -1 means there is no current entry to save; a nonzero save_sema means the
			// change comes from the dropdown chain and not from the user.
			if ((-1 != index) && (save_sema==0))
			{
				if (EditorMain.AutoUebernehmen || (DialogResult.Yes == MessageBox.Show(this, "Sollen die aktuellen Daten übernommen werden?", "Anstoss Editor", MessageBoxButtons.YesNo)))
				{
					SaveData();
				}
			}
		}

		private void cbLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			cbLand.Enabled=false;
			cbLiga.Enabled=false;
			// Disabling both combos blocks new selections while reloading; raising save_sema keeps
			// the cascading index changes below from prompting to save.
			save_sema++;
			iLand_ID = cDBMisc.GetLandID(cbLand.Text);
			ReadMyLigaDropdown(iLand_ID);
			ctrlDoppelcheck.iSuchLandID = iLand_ID;
			// When the index actually changes, this raises cbLiga_SelectedIndexChanged, which in
			// turn selects and loads the first club.
			cbLiga.SelectedIndex=0;
			save_sema--;
			cbLiga.Enabled=true;
			cbLand.Enabled=true;
			Cursor.Current = Cursors.Default;
		}

		private void cbLiga_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			cbLand.Enabled=false;
			cbLiga.Enabled=false;
			save_sema++;
			iLiga_ID = cDBMisc.GetLigaID(iLand_ID, cbLiga.Text);
			ReadMyVereinDropdown(iLand_ID, iLiga_ID);
			cbVerein.SelectedIndex=0;
			InitLigaDatas();
			save_sema--;
			cbLiga.Enabled=true;
			cbLand.Enabled=true;
			Cursor.Current = Cursors.Default;
		}

		private void cbVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			save_sema++;
			// During InitDatas and LoadData the club combo changes as a side effect, and reloading
			// at that point would reenter LoadData.
			if (!bInitMode)
			{
				iVerein_ID = cDBMisc.GetVereinID(iLand_ID, cbVerein.Text);
				LoadData();
			}
			save_sema--;
			Cursor.Current = Cursors.Default;
		}


		private void buttonVereinSpielervergleich_Click(object sender, System.EventArgs e)
		{
			// -1 falls to the default case in Spielerliste, which selects all field players.
			int iMannschaftsTeil = -1;
			ctrlSpielerliste.ShowSpielerliste(iVerein_ID, iMannschaftsTeil);
			ctrlSpielerliste.ShowDialog();
		}

		private void buttonVereinTeamvergleich_Click(object sender, System.EventArgs e)
		{
			// myLigaVereineAL holds the clubs of the current league only, not the whole country.
			ctrlTeamvergleich.ShowTeamvergleich(iLand_ID, iLiga_ID, myLigaVereineAL);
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
		#endregion Event-Handler

		#region Initialisierung

		private void ReloadLiga()
		{
			// Resetting the league to its first entry runs the full chain again, so the club list
			// and the loaded club come from fresh data.
			DBConnection.BeginBusy();
			ReadMyLigaDropdown(iLand_ID);
			cbLiga.SelectedIndex=0;
			bReloadLiga = false;
			DBConnection.EndBusy();
		}

		private void InitDatas()
		{
			DBConnection.BeginBusy();
			// bInitMode stays set while the sub-controls are filled, so index changes made during
			// that time do not load a club.
			bInitMode = true;
			ReadMyLandDropdown();


			base.vereinControl.InitDatas(myVereinAL);
			base.trainerControl.InitData(false);
			base.vereinSpielerControl.InitDatas(myLandAL);
			base.stadionControl.InitDatas();

			bInitMode = false;
			// This is set after bInitMode is cleared so that the resulting country change can run
			// the whole chain down to loading the first club.
			cbLand.Text = cDBMisc.GetLandName(iLand_ID);
			DBConnection.EndBusy();
		}
		#endregion Initialisierung

		#region Load+Save

		private void LoadData()
		{				
			ctrlWaitform.Text = "Vereinsdaten werden eingelesen...";
			// The wait form counts four steps, one for each sub-control loaded below.
			ctrlWaitform.Init(0,4,1);
			ctrlWaitform.Show();
			DBConnection.BeginBusy();
			bInitMode  = true;
			base.vereinControl.LoadDatas(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();
			base.trainerControl.LoadData(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();
			base.vereinSpielerControl.LoadDatas(iLand_ID, iVerein_ID, iLiga_ID);
			ctrlWaitform.PerformStep();
			// The stadium id is read from vereinControl after it has loaded, so the stadium must
			// load last.
			int iStadionId = base.vereinControl.StadionId;
			base.stadionControl.LoadDatas(iLand_ID, iVerein_ID, iStadionId);
			ctrlWaitform.PerformStep();
			bInitMode = false;
			ctrlWaitform.Hide();
			DBConnection.EndBusy();
		}

		private void SaveData()
		{
			DBConnection.BeginBusy();
			base.vereinControl.SaveDatas();
			base.trainerControl.SaveData();
			base.vereinSpielerControl.SaveDatas();
			base.stadionControl.SaveDatas();
			DBConnection.EndBusy();
		}

		private void NonEuroVereine_Activated(object sender, System.EventArgs e)
		{
			if (bReloadLiga)
			{
				ReloadLiga();
			}
		}

		private void NonEuroVereine_Deactivate(object sender, System.EventArgs e)
		{
			// Leaving the form always saves all four sub-controls, with no prompt and no check of
			// save_sema.
			SaveData();
		}
		#endregion Load+Save

		#region Broadcast events

		///<summary>
		/// Another editor of the AnstossEditor changed the Liga.
		///</summary>
		public override void LigaChanged(int iLandId, int iLigaId)
		{
			// Only a change to the league shown here counts, and the reload waits until the form
			// is next activated.
			if ( (iLandId==iLand_ID) && (iLigaId==iLiga_ID) )
			{
				bReloadLiga = true;
			}
		}

		///<summary>
		/// Another editor of the AnstossEditor changed the Verein.
		///</summary>
		public override void VereinChanged(int iLandId, int iVereinId)
		{
			// Only the club currently loaded is reloaded, and at once rather than on activation.
			if ( (iLandId==iLand_ID) && (iVereinId==iVerein_ID) )
			{
				ReloadVerein();
			}
		}
		#endregion Broadcast events
	}
}
