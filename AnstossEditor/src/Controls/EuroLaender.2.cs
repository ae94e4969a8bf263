/*
 * Country editor form that loads a country list into cbLand, hands the list to its child controls
 * and keeps every child control on one country ID. Before the selected country changes, every
 * child control is saved. Outside init mode, all of them are then reloaded for the new ID.
 * Deactivating the form also saves. Activation reloads only the club-player control and both
 * trainer controls. bInitMode is shared state that stops the filling of cbLand from triggering a
 * load.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für Laender.
	/// </summary>
	public partial class EuroLaender : LV_Form
	{
		
		private GenericLoka cGenericLoka = new GenericLoka();
		private DBMisc cDBMisc = new DBMisc();
		private DBTables cDBTables = new DBTables();
		private Utils cUtils = new Utils();
		private Waitform ctrlWaitform = new Waitform();
		private bool bInitMode = false;
		private int iLanguage = 1;
		/// <summary>
		/// Starting country ID, used by EuroLaender_Activated until the user picks another country.
		/// </summary>
		private int iLand_ID = 12;
		private ArrayList myLandAL = new ArrayList();
		private ArrayList myLigaAL = new ArrayList();
		
#region Anstoss - Standards
		
		public EuroLaender()
		{
			//
			// Für die Windows Form-Designerunterstützung ist der folgende Aufruf erforderlich.
			//
			
			components = null;
			
			InitializeComponent();
			
			tabAllgemeines.Select();
			
			// Held true during construction so that filling the dropdown does not reach LoadData
			// through cbLand_AfterIndexChanged.
			bInitMode = true;
			
			// Sprach-Kram setzen
			SetupLokalisation(iLanguage);
			// hier muss die initiale Datenbasis geladen werden
			InitDatas();
			
			bInitMode = false;
		}
		
		
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		
#endregion
		
		
#region IObserver-Methoden
		
		/// <summary>
		/// Subscriptions are forwarded to ligaControl, so the handlers are stored on that child
		/// control rather than on this form.
		/// </summary>
		public event OnLigaChangedHandler OnLigaChanged
		{
			add
			{
				this.ligaControl.OnLigaChanged += value;
			}
			remove
			{
				this.ligaControl.OnLigaChanged -= value;
			}
		}
		
#endregion
		
		
		/// <summary>
		/// Allgemeine Programmeinstellungen für die Sprachenunterstützung verwenden
		/// </summary>
		public void SetupLokalisation(int iTransLanguage)
		{
			// Appends the three German articles on each call, so calling again adds them to
			// cUtils.myDDD_AL a second time.
			cUtils.myDDD_AL.Add("der");
			cUtils.myDDD_AL.Add("die");
			cUtils.myDDD_AL.Add("das");
		}
		
		// #####################################################################
		
		private void ReadMyLandDropdown()
		{
			this.myLandAL = cDBMisc.ReadLaender(1);
			cDBMisc.FillCB(cbLand, this.myLandAL, "n/a");
			// The dropdown shows the ReadLaender(1) list, but myLandAL is then replaced by the
			// ReadLaender(-1) list, and that is the list InitDatas passes to verbandControl and
			// vereinSpielerControl.
			this.myLandAL = cDBMisc.ReadLaender((-1));
		}
		
		// #####################################################################
		
		private void InitDatas()
		{
			DBConnection.BeginBusy();
			
			bInitMode = true;
			// Dropdown-Liste füllen und die zugehörige Länder-ID ermitteln
			ReadMyLandDropdown();
			
			verbandControl.InitDatas(myLandAL);
			// Links the second trainer control to the first before either InitData call runs.
			trainerControl1.TrainerControlVereinslos = this.trainerControl2;
			trainerControl1.Historie = true;
			trainerControl1.InitData(true);
			trainerControl2.Historie = true;
			trainerControl2.InitData(true);
			vereinSpielerControl.InitDatas(myLandAL);
			satControl.InitDatas();
			sepControl.InitDatas();
			ligaControl.InitDatas();
			
			bInitMode = false;
			
			DBConnection.EndBusy();
		}
		
		// #####################################################################
		
		// Anhand der Länder-ID alle anzeigbaren Daten einlesen
		private void LoadData()
		{
			ctrlWaitform.Text = "Länderdaten werden eingelesen...";
			// A range of 0 to 7 with step 1 matches the seven PerformStep calls below, one per
			// child control.
			ctrlWaitform.Init(0, 7, 1);
			ctrlWaitform.Show();
			
			DBConnection.BeginBusy();
			
			verbandControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();
			trainerControl1.LoadData(
				iLand_ID,
				cDBMisc.GetNationalmannschaftsID(iLand_ID));
			ctrlWaitform.PerformStep();
			trainerControl2.LoadData(
				iLand_ID,
				cDBMisc.GetNationalmannschaftsID(iLand_ID));
			ctrlWaitform.PerformStep();
			vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);
			ctrlWaitform.PerformStep();
			satControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();
			sepControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();
			ligaControl.LoadDatas(iLand_ID);
			ctrlWaitform.PerformStep();
			
			ctrlWaitform.Hide();
			
			DBConnection.EndBusy();
		}
		
		// Alle geänderten Daten zurück schreiben
		private void SaveData()
		{
			// Writes back the child controls in the same order LoadData reads them, without the
			// progress window.
			DBConnection.BeginBusy();
			
			verbandControl.SaveDatas();
			trainerControl1.SaveData();
			trainerControl2.SaveData();
			vereinSpielerControl.SaveDatas();
			satControl.SaveDatas();
			sepControl.SaveDatas();
			ligaControl.SaveDatas();
			
			DBConnection.EndBusy();
		}
		
		
#region ComboBox.IndexChanged-Handling
		
		private void cbLand_BeforeIndexChanged(object sender, int index)
		{
			// Saves only when the passed index is not -1; saving before the switch sends the edits
			// to the old country ID.
			if(-1 != index)
				// "Speichern"-Schaltfläche wird aus Gründen der Bedienerfreundlichkeit
				// bei Land-Wechsel nicht angeboten
				SaveData();
		}
		
		private void cbLand_AfterIndexChanged(object sender, int index)
		{
			if(!bInitMode)
			{
				// The new ID is looked up from the displayed name, so cbLand.Text must be a
				// country name that GetLandID knows.
				iLand_ID = cDBMisc.GetLandID(cbLand.Text);
				LoadData();
			}
		}
		
		
#endregion
		
		private void EuroLaender_Activated(object sender, EventArgs e)
		{
			DBConnection.BeginBusy();
			
			cbLand.Text = cDBMisc.GetLandName(iLand_ID);
			vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);
			trainerControl1.LoadData(
				iLand_ID,
				cDBMisc.GetNationalmannschaftsID(iLand_ID));
			trainerControl2.LoadData(
				iLand_ID,
				cDBMisc.GetNationalmannschaftsID(iLand_ID));
			
			DBConnection.EndBusy();
		}
		
		private void EuroLaender_Deactivate(object sender, EventArgs e)
		{
			SaveData();
		}
	}
}
