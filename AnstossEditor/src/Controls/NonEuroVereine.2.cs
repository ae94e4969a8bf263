/*
 * Edits one club of a country, with the club's data split across four embedded controls (club,
 * trainer, players, stadium) that are always loaded and saved together. Picking a club in cbVerein
 * looks up iVerein_ID and loads all four controls. The BeforeIndexChanged handler saves first,
 * either automatically or after a yes/no prompt, but only while save_sema is zero. bInitMode keeps
 * the club handler from reacting while data is being filled in. Leaving the form saves. A league
 * change for the shown league is deferred until the next activation, while a change to the shown
 * club reloads it at once.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Pridenor.AEControls;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für NonEuroVereine.
	/// </summary>
	public partial class NonEuroVereine : LV_Form
	{
		public NonEuroVereine()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			ctrlSpielerliste = new Spielerliste();
			ctrlTeamvergleich = new Teamvergleich();
			ctrlDoppelcheck = new Doppelcheck();
			ctrlSpielersuche = new Spielersuche();
			ctrlWaitform = new Waitform();
			myLandAL = new ArrayList();
			myLigaAL = new ArrayList();
			myVereinAL = new ArrayList();
			myLigaVereineAL = new ArrayList();
			// The starting country is a fixed ID, and its name is put into cbLand at the end of
			// InitDatas.
			iLand_ID = 3;
			iLiga_ID = 0;
			iVerein_ID = 0;
			bInitMode = false;
			bReloadLiga = false;
			save_sema = 0;
			InitializeComponent();
			this.tabPageAllgemein.Select();
			InitDatas();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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
		#region Events

		public event OnVereinChangedHandler OnVereinChanged
		{
			add
			{
				// Subscribers are forwarded to vereinControl, so only that control raises this
				// event.
				this.vereinControl.OnVereinChanged += value;
			}
			remove
			{
				this.vereinControl.OnVereinChanged -=value;
			}
		}
		#endregion

		void ReadMyLigaDropdown( int iLand )
		{
			myLigaAL = cDBMisc.ReadLigen( iLand);
			cDBMisc.FillCB( cbLiga, myLigaAL, "n/a");
		}

		void ReadMyVereinDropdown( int iLand, int iLiga )
		{
			myVereinAL = cDBMisc.ReadVereine( iLand, iLiga);
			cDBMisc.FillCB( cbVerein, myVereinAL, "n/a");
			// das sind die aktuellen, innerhalb der liga angezeigten Vereine
			myLigaVereineAL.Clear();
			// myLigaVereineAL keeps only the clubs of the chosen league, for the team comparison.
			// myVereinAL is then reloaded with every club of the country.
			myLigaVereineAL = myVereinAL;
			// das sind wieder alle Vereine
			myVereinAL = cDBMisc.ReadVereine(iLand);
		}

		private void LandLigaVereine_BeforeIndexChanged(object sender, int index)
		{
			if( -1 != index)
			{
				if( save_sema == 0)
				{			
					// frage, obs gespeichert werden soll, wenn gewollt
					if( EditorMain.AutoUebernehmen || DialogResult.Yes == MessageBox.Show( this, "Sollen die aktuellen Daten übernommen werden?",
						"Anstoss Editor", MessageBoxButtons.YesNo ) )
					{
						SaveData();
					}
				}
			}
			return;
		}

		private void cbVerein_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// While the counter is above zero, any BeforeIndexChanged raised during loading skips
			// saving, so the record being loaded is not written back.
			save_sema ++; // angehalten, werden soll ein bestehender Datensatz
			if( bInitMode == false)
			{
				// The club ID is found from the country and the displayed club name.
				iVerein_ID = cDBMisc.GetVereinID( iLand_ID, cbVerein.Text);
				LoadData();
			}	
			save_sema--; // wieder an
			Cursor.Current = Cursors.Default;
		}

		private void buttonVereinSpielervergleich_Click(object sender, EventArgs e)
		{
			// -1 reaches the default case in ShowSpielerliste, which checks the field-player radio
			// button.
			int iAufstellung = -1; //Feldspieler
			ctrlSpielerliste.ShowSpielerliste( iVerein_ID, iAufstellung);
			ctrlSpielerliste.ShowDialog();
		}

		private void buttonVereinTeamvergleich_Click(object sender, System.EventArgs e)
		{
			ctrlTeamvergleich.ShowTeamvergleich( iLand_ID, iLiga_ID, myLigaVereineAL);
			ctrlTeamvergleich.ShowDialog();
		}

		private void buttonVereinCheck_Click(object sender, System.EventArgs e)
		{
			ctrlDoppelcheck.ShowDialog();
		}

		private void buttonVereinSpielersuche_Click(object sender, EventArgs e)
		{
			ctrlSpielersuche.ShowDialog();
		}


		private void InitDatas()
		{
			DBConnection.BeginBusy();
			bInitMode = true;
			// zuerst die entsprechenden Dropdowns befüllen
			ReadMyLandDropdown();
			vereinControl.InitDatas( myVereinAL);
			trainerControl.InitData( false);
			vereinSpielerControl.InitDatas( myLandAL);
			stadionControl.InitDatas();
			bInitMode = false;
			cbLand.Text = cDBMisc.GetLandName( iLand_ID);
			DBConnection.EndBusy();
		}

		// Initdaten, die sich auf die Liga beziehen
		private void InitLigaDatas()
		{
			vereinSpielerControl.SetStaerkeStatistik( iLiga_ID);
		}

		private void LoadData()
		{
			ctrlWaitform.Text = "Vereinsdaten werden eingelesen...";
			// Four steps, one per control loaded below.
			ctrlWaitform.Init( 0, 4, 1);
			ctrlWaitform.Show();
			DBConnection.BeginBusy();
			bInitMode = true;
			vereinControl.LoadDatas( iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();
			trainerControl.LoadData( iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();
			vereinSpielerControl.LoadDatas( iLand_ID, iVerein_ID, iLiga_ID);
			ctrlWaitform.PerformStep();
			// The stadium must be loaded after vereinControl, because its ID comes from the club
			// data just read.
			int iStadiumID = vereinControl.StadionId;
			stadionControl.LoadDatas( iLand_ID, iVerein_ID, iStadiumID);
			ctrlWaitform.PerformStep();
			bInitMode = false;
			ctrlWaitform.Hide();
			DBConnection.EndBusy();
		}

		private void SaveData()
		{			
			DBConnection.BeginBusy();
			vereinControl.SaveDatas();
			trainerControl.SaveData();
			vereinSpielerControl.SaveDatas();
			stadionControl.SaveDatas();
			DBConnection.EndBusy();
		}

		private void NonEuroVereine_Activated(object sender, EventArgs e)
		{
			if( bReloadLiga == true)
				ReloadLiga();
		}

		private void NonEuroVereine_Deactivate(object sender, System.EventArgs e)
		{
			// This saves on every deactivation without asking, regardless of AutoUebernehmen.
			SaveData();
		}

		#region ILVChangedHandling
		public override void LigaChanged( int iLandId, int iLigaId)
		{
		// Only a flag is set here; ReloadLiga runs on the next Activated.
		if( iLandId == iLand_ID && iLigaId == iLiga_ID)
				bReloadLiga = true;
		}

		public override void VereinChanged( int iLandId, int iVereinId)
		{
			if( iLandId == iLand_ID && iVereinId == iVerein_ID)
				ReloadVerein();
		}
		#endregion
	}
}
