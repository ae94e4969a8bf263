/*
 * Edits clubs from countries outside the continent with ID 1, through three cascading combo boxes
 * and four tab controls for club, coach, players and stadium. Picking a country loads its leagues
 * and selects the first one. The league handler then loads that league's clubs and selects the
 * first club, and the club handler loads all four controls. While the form changes these boxes
 * itself it raises save_sema, so the save prompt runs only for user changes. Data is also saved
 * when the form is deactivated, and league or club reloads are driven by LigaChanged and
 * VereinChanged.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenor.Controls;
using AnstossEditor.Codes;


namespace AnstossEditor.Controls
{
	public class NonEuroVereine : LV_Form
	{
		private DBMisc cDBMisc = new DBMisc();
		private DBTables cDBTables = new DBTables();
		private Spielerliste ctrlSpielerliste = new Spielerliste();
		private Teamvergleich ctrlTeamvergleich = new Teamvergleich();
		private Doppelcheck ctrlDoppelcheck = new Doppelcheck();
		private Spielersuche ctrlSpielersuche = new Spielersuche();
		private Waitform ctrlWaitform = new Waitform();
		private Container components = null;

		private AEComboBox cbLand;
		private AEComboBox cbLiga;
		private AEComboBox cbVerein;

		private ArrayList myLandAL = new ArrayList();
		private ArrayList myLigaAL = new ArrayList();
		private ArrayList myVereinAL = new ArrayList();
		/// <summary>
		/// Clubs of the selected league only, passed to the team comparison; myVereinAL holds all
		/// clubs of the country.
		/// </summary>
		private ArrayList myLigaVereineAL = new ArrayList();

		public int iLand_ID = 3;
		public int iLiga_ID = 0;
		public int iVerein_ID = 0;

		private bool bInitMode = false;
		private bool bReloadLiga = false;

		private Button buttonVereinSpielervergleich;
		private Button buttonVereinSpielersuche;
		private Button buttonVereinCheck;
		private Button buttonVereinTeamvergleich;
		private ToolTip toolTipVerein;
		private ColorDialog colorDialogVereinsfarbe;
		private TabPage tabPageAllgemein;
		private TabPage tabPageTrainer;
		private TabPage tabPageSpieler;
		private TabPage tabPageStadion;
		private TabControl tabVerein;
		private Panel panel41;
		private Panel panel42;
		private Panel panel43;
		private Panel panel44;
		private Panel panel45;
		private Panel panel46;
		private Panel panel47;
		private VereinControl vereinControl;
		private const int iKontinent_ID = 1;
		/// <summary>
		/// Nesting counter for changes the form makes itself: a country change runs the league
		/// handler and then the club handler, taking it from 1 up to 3, and only 0 allows the save
		/// prompt.
		/// </summary>
		private int save_sema = 0;
		private TrainerControl trainerControl;
		private StadionControl stadionControl;
		private VereinSpielerControl vereinSpielerControl;
		private OkCancel okCancel1;

		public NonEuroVereine()
		{
			InitializeComponent();
			
			// Hier mit Allgemein beginnen
			tabPageAllgemein.Select();

			InitDatas();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NonEuroVereine));
			this.cbLand = new Pridenor.Controls.AEComboBox();
			this.cbLiga = new Pridenor.Controls.AEComboBox();
			this.cbVerein = new Pridenor.Controls.AEComboBox();
			this.buttonVereinSpielervergleich = new System.Windows.Forms.Button();
			this.buttonVereinSpielersuche = new System.Windows.Forms.Button();
			this.buttonVereinCheck = new System.Windows.Forms.Button();
			this.buttonVereinTeamvergleich = new System.Windows.Forms.Button();
			this.toolTipVerein = new System.Windows.Forms.ToolTip(this.components);
			this.colorDialogVereinsfarbe = new System.Windows.Forms.ColorDialog();
			this.tabPageAllgemein = new System.Windows.Forms.TabPage();
			this.vereinControl = new AnstossEditor.Controls.VereinControl();
			this.tabPageTrainer = new System.Windows.Forms.TabPage();
			this.trainerControl = new AnstossEditor.Controls.TrainerControl();
			this.tabPageSpieler = new System.Windows.Forms.TabPage();
			this.vereinSpielerControl = new AnstossEditor.Controls.VereinSpielerControl();
			this.tabPageStadion = new System.Windows.Forms.TabPage();
			this.stadionControl = new AnstossEditor.Controls.StadionControl();
			this.tabVerein = new System.Windows.Forms.TabControl();
			this.panel41 = new System.Windows.Forms.Panel();
			this.panel42 = new System.Windows.Forms.Panel();
			this.panel43 = new System.Windows.Forms.Panel();
			this.panel44 = new System.Windows.Forms.Panel();
			this.panel45 = new System.Windows.Forms.Panel();
			this.panel46 = new System.Windows.Forms.Panel();
			this.panel47 = new System.Windows.Forms.Panel();
			this.okCancel1 = new AnstossEditor.Controls.OkCancel();
			this.tabPageAllgemein.SuspendLayout();
			this.tabPageTrainer.SuspendLayout();
			this.tabPageSpieler.SuspendLayout();
			this.tabPageStadion.SuspendLayout();
			this.tabVerein.SuspendLayout();
			this.panel41.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbLand
			// 
			this.cbLand.Dock = System.Windows.Forms.DockStyle.Left;
			this.cbLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLand.Location = new System.Drawing.Point(8, 8);
			this.cbLand.MaxDropDownItems = 20;
			this.cbLand.Name = "cbLand";
			this.cbLand.Size = new System.Drawing.Size(140, 21);
			this.cbLand.TabIndex = 59;
			this.cbLand.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.LandLigaVereine_BeforeIndexChanged);
			this.cbLand.SelectedIndexChanged += new System.EventHandler(this.cbLand_SelectedIndexChanged);
			// 
			// cbLiga
			// 
			this.cbLiga.Dock = System.Windows.Forms.DockStyle.Left;
			this.cbLiga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLiga.Location = new System.Drawing.Point(156, 8);
			this.cbLiga.MaxDropDownItems = 20;
			this.cbLiga.Name = "cbLiga";
			this.cbLiga.Size = new System.Drawing.Size(140, 21);
			this.cbLiga.TabIndex = 60;
			this.cbLiga.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.LandLigaVereine_BeforeIndexChanged);
			this.cbLiga.SelectedIndexChanged += new System.EventHandler(this.cbLiga_SelectedIndexChanged);
			// 
			// cbVerein
			// 
			this.cbVerein.Dock = System.Windows.Forms.DockStyle.Left;
			this.cbVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerein.Location = new System.Drawing.Point(304, 8);
			this.cbVerein.MaxDropDownItems = 20;
			this.cbVerein.Name = "cbVerein";
			this.cbVerein.Size = new System.Drawing.Size(140, 21);
			this.cbVerein.TabIndex = 61;
			this.cbVerein.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.LandLigaVereine_BeforeIndexChanged);
			this.cbVerein.SelectedIndexChanged += new System.EventHandler(this.cbVerein_SelectedIndexChanged);
			// 
			// buttonVereinSpielervergleich
			// 
			this.buttonVereinSpielervergleich.BackColor = System.Drawing.SystemColors.Control;
			this.buttonVereinSpielervergleich.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonVereinSpielervergleich.Location = new System.Drawing.Point(452, 8);
			this.buttonVereinSpielervergleich.Name = "buttonVereinSpielervergleich";
			this.buttonVereinSpielervergleich.Size = new System.Drawing.Size(96, 24);
			this.buttonVereinSpielervergleich.TabIndex = 69;
			this.buttonVereinSpielervergleich.Text = "Spielervergleich";
			this.buttonVereinSpielervergleich.Click += new System.EventHandler(this.buttonVereinSpielervergleich_Click);
			// 
			// buttonVereinSpielersuche
			// 
			this.buttonVereinSpielersuche.BackColor = System.Drawing.SystemColors.Control;
			this.buttonVereinSpielersuche.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonVereinSpielersuche.Location = new System.Drawing.Point(748, 8);
			this.buttonVereinSpielersuche.Name = "buttonVereinSpielersuche";
			this.buttonVereinSpielersuche.Size = new System.Drawing.Size(88, 24);
			this.buttonVereinSpielersuche.TabIndex = 68;
			this.buttonVereinSpielersuche.Text = "Suche";
			this.buttonVereinSpielersuche.Visible = true;
			this.buttonVereinSpielersuche.Click += new System.EventHandler(this.buttonVereinSpielersuche_Click);
			// 
			// buttonVereinCheck
			// 
			this.buttonVereinCheck.BackColor = System.Drawing.SystemColors.Control;
			this.buttonVereinCheck.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonVereinCheck.Location = new System.Drawing.Point(652, 8);
			this.buttonVereinCheck.Name = "buttonVereinCheck";
			this.buttonVereinCheck.Size = new System.Drawing.Size(88, 24);
			this.buttonVereinCheck.TabIndex = 66;
			this.buttonVereinCheck.Text = "Check";
			this.buttonVereinCheck.Visible = true;
			this.buttonVereinCheck.Click += new System.EventHandler(this.buttonVereinCheck_Click);
			// 
			// buttonVereinTeamvergleich
			// 
			this.buttonVereinTeamvergleich.BackColor = System.Drawing.SystemColors.Control;
			this.buttonVereinTeamvergleich.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonVereinTeamvergleich.Location = new System.Drawing.Point(556, 8);
			this.buttonVereinTeamvergleich.Name = "buttonVereinTeamvergleich";
			this.buttonVereinTeamvergleich.Size = new System.Drawing.Size(88, 24);
			this.buttonVereinTeamvergleich.TabIndex = 65;
			this.buttonVereinTeamvergleich.Text = "Teamvergleich";
			this.buttonVereinTeamvergleich.Click += new System.EventHandler(this.buttonVereinTeamvergleich_Click);
			// 
			// colorDialogVereinsfarbe
			// 
			this.colorDialogVereinsfarbe.AnyColor = true;
			this.colorDialogVereinsfarbe.FullOpen = true;
			// 
			// tabPageAllgemein
			// 
			this.tabPageAllgemein.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabPageAllgemein.Controls.Add(this.vereinControl);
			this.tabPageAllgemein.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPageAllgemein.Location = new System.Drawing.Point(4, 22);
			this.tabPageAllgemein.Name = "tabPageAllgemein";
			this.tabPageAllgemein.Size = new System.Drawing.Size(1000, 584);
			this.tabPageAllgemein.TabIndex = 0;
			this.tabPageAllgemein.Text = "Allgemein";
			// 
			// vereinControl
			// 
			this.vereinControl.Location = new System.Drawing.Point(8, 8);
			this.vereinControl.Name = "vereinControl";
			this.vereinControl.ShowFull = false;
			this.vereinControl.Size = new System.Drawing.Size(888, 576);
			this.vereinControl.TabIndex = 0;
			// 
			// tabPageTrainer
			// 
			this.tabPageTrainer.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabPageTrainer.Controls.Add(this.trainerControl);
			this.tabPageTrainer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPageTrainer.Location = new System.Drawing.Point(4, 22);
			this.tabPageTrainer.Name = "tabPageTrainer";
			this.tabPageTrainer.Size = new System.Drawing.Size(1000, 584);
			this.tabPageTrainer.TabIndex = 3;
			this.tabPageTrainer.Text = "Trainer";
			// 
			// trainerControl
			// 
			this.trainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trainerControl.Historie = false;
			this.trainerControl.Location = new System.Drawing.Point(0, 0);
			this.trainerControl.Name = "trainerControl";
			this.trainerControl.NationalTrainer = false;
			this.trainerControl.Size = new System.Drawing.Size(1000, 584);
			this.trainerControl.TabIndex = 0;
			this.trainerControl.Vereinslos = false;
			// 
			// tabPageSpieler
			// 
			this.tabPageSpieler.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabPageSpieler.Controls.Add(this.vereinSpielerControl);
			this.tabPageSpieler.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPageSpieler.Location = new System.Drawing.Point(4, 22);
			this.tabPageSpieler.Name = "tabPageSpieler";
			this.tabPageSpieler.Size = new System.Drawing.Size(1000, 584);
			this.tabPageSpieler.TabIndex = 6;
			this.tabPageSpieler.Text = "Spieler";
			// 
			// vereinSpielerControl
			// 
			this.vereinSpielerControl.Location = new System.Drawing.Point(8, 8);
			this.vereinSpielerControl.Name = "vereinSpielerControl";
			this.vereinSpielerControl.ShowBothTeams = false;
			this.vereinSpielerControl.Size = new System.Drawing.Size(1000, 600);
			this.vereinSpielerControl.TabIndex = 0;
			// 
			// tabPageStadion
			// 
			this.tabPageStadion.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabPageStadion.Controls.Add(this.stadionControl);
			this.tabPageStadion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPageStadion.Location = new System.Drawing.Point(4, 22);
			this.tabPageStadion.Name = "tabPageStadion";
			this.tabPageStadion.Size = new System.Drawing.Size(1000, 584);
			this.tabPageStadion.TabIndex = 9;
			this.tabPageStadion.Text = "Stadion";
			// 
			// stadionControl
			// 
			this.stadionControl.Location = new System.Drawing.Point(8, 8);
			this.stadionControl.Name = "stadionControl";
			this.stadionControl.Size = new System.Drawing.Size(968, 560);
			this.stadionControl.TabIndex = 0;
			// 
			// tabVerein
			// 
			this.tabVerein.Controls.Add(this.tabPageAllgemein);
			this.tabVerein.Controls.Add(this.tabPageTrainer);
			this.tabVerein.Controls.Add(this.tabPageSpieler);
			this.tabVerein.Controls.Add(this.tabPageStadion);
			this.tabVerein.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabVerein.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabVerein.HotTrack = true;
			this.tabVerein.ItemSize = new System.Drawing.Size(57, 18);
			this.tabVerein.Location = new System.Drawing.Point(0, 40);
			this.tabVerein.Multiline = true;
			this.tabVerein.Name = "tabVerein";
			this.tabVerein.SelectedIndex = 0;
			this.tabVerein.Size = new System.Drawing.Size(1008, 610);
			this.tabVerein.TabIndex = 70;
			this.tabVerein.SelectedIndexChanged += new System.EventHandler(this.tabVerein_SelectedIndexChanged);
			// 
			// panel41
			// 
			this.panel41.Controls.Add(this.buttonVereinSpielersuche);
			this.panel41.Controls.Add(this.panel42);
			this.panel41.Controls.Add(this.buttonVereinCheck);
			this.panel41.Controls.Add(this.panel43);
			this.panel41.Controls.Add(this.buttonVereinTeamvergleich);
			this.panel41.Controls.Add(this.panel44);
			this.panel41.Controls.Add(this.buttonVereinSpielervergleich);
			this.panel41.Controls.Add(this.panel45);
			this.panel41.Controls.Add(this.cbVerein);
			this.panel41.Controls.Add(this.panel46);
			this.panel41.Controls.Add(this.cbLiga);
			this.panel41.Controls.Add(this.panel47);
			this.panel41.Controls.Add(this.cbLand);
			this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel41.DockPadding.All = 8;
			this.panel41.Location = new System.Drawing.Point(0, 0);
			this.panel41.Name = "panel41";
			this.panel41.Size = new System.Drawing.Size(1008, 40);
			this.panel41.TabIndex = 71;
			// 
			// panel42
			// 
			this.panel42.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel42.Location = new System.Drawing.Point(740, 8);
			this.panel42.Name = "panel42";
			this.panel42.Size = new System.Drawing.Size(8, 24);
			this.panel42.TabIndex = 69;
			// 
			// panel43
			// 
			this.panel43.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel43.Location = new System.Drawing.Point(644, 8);
			this.panel43.Name = "panel43";
			this.panel43.Size = new System.Drawing.Size(8, 24);
			this.panel43.TabIndex = 70;
			// 
			// panel44
			// 
			this.panel44.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel44.Location = new System.Drawing.Point(548, 8);
			this.panel44.Name = "panel44";
			this.panel44.Size = new System.Drawing.Size(8, 24);
			this.panel44.TabIndex = 71;
			// 
			// panel45
			// 
			this.panel45.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel45.Location = new System.Drawing.Point(444, 8);
			this.panel45.Name = "panel45";
			this.panel45.Size = new System.Drawing.Size(8, 24);
			this.panel45.TabIndex = 72;
			// 
			// panel46
			// 
			this.panel46.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel46.Location = new System.Drawing.Point(296, 8);
			this.panel46.Name = "panel46";
			this.panel46.Size = new System.Drawing.Size(8, 24);
			this.panel46.TabIndex = 73;
			// 
			// panel47
			// 
			this.panel47.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel47.Location = new System.Drawing.Point(148, 8);
			this.panel47.Name = "panel47";
			this.panel47.Size = new System.Drawing.Size(8, 24);
			this.panel47.TabIndex = 74;
			// 
			// okCancel1
			// 
			this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel1.Location = new System.Drawing.Point(0, 650);
			this.okCancel1.Name = "okCancel1";
			this.okCancel1.Size = new System.Drawing.Size(1008, 40);
			this.okCancel1.TabIndex = 72;
			// 
			// NonEuroVereine
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(1008, 690);
			this.Controls.Add(this.tabVerein);
			this.Controls.Add(this.panel41);
			this.Controls.Add(this.okCancel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NonEuroVereine";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Außereuropäische Vereine";
			this.Activated += new System.EventHandler(this.NonEuroVereine_Activated);
			this.Deactivate += new System.EventHandler(this.NonEuroVereine_Deactivate);
			this.tabPageAllgemein.ResumeLayout(false);
			this.tabPageTrainer.ResumeLayout(false);
			this.tabPageSpieler.ResumeLayout(false);
			this.tabPageStadion.ResumeLayout(false);
			this.tabVerein.ResumeLayout(false);
			this.panel41.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Forwards subscriptions straight to vereinControl, so this form raises no such event
		/// itself.
		/// </summary>
		public event OnVereinChangedHandler OnVereinChanged
		{
			add
			{
				this.vereinControl.OnVereinChanged += value;
			}
			remove
			{
				this.vereinControl.OnVereinChanged -= value;
			}
		}
		private void ReadMyLandDropdown()
		{
			string fields = "LAND_NAME";
			// Excludes the countries of continent iKontinent_ID from the dropdown.
			string where  = "KONTINENT<>" + iKontinent_ID.ToString();
			string order = "ORDER BY LAND_NAME";
			bool distinct = false;

			System.Data.DataSet ds = cDBTables.TabelleSelect("LAND", fields, where, order, distinct);
			myLandAL = cDBTables.CreateArrayList(ds);

			cDBMisc.FillCB(cbLand, myLandAL, "n/a");
			// The combo box is already filled, so the list is swapped for the ReadLaender result
			// that InitDatas hands to vereinSpielerControl.
			myLandAL = cDBMisc.ReadLaender(-1);
		}

		private void ReadMyLigaDropdown(int iLand)
		{
			myLigaAL = cDBMisc.ReadLigen(iLand);
			cDBMisc.FillCB(cbLiga, myLigaAL, "n/a");
		}

		private void ReadMyVereinDropdown(int iLand, int iLiga)
		{
			myVereinAL = cDBMisc.ReadVereine(iLand, iLiga);
			cDBMisc.FillCB(cbVerein, myVereinAL, "n/a");
			// Clears the previous league list before the name is pointed at the new one.
			myLigaVereineAL.Clear();
			myLigaVereineAL = myVereinAL;

			// After the dropdown is filled, myVereinAL is widened to every club of the country.
			myVereinAL = cDBMisc.ReadVereine(iLand);
		}

		private void LandLigaVereine_BeforeIndexChanged(object sender, int index)
		{
			// Index -1 and changes made by the form's own handlers (save_sema above 0) neither
			// prompt nor save.
			if (-1 != index && save_sema == 0) {
				// With AutoUebernehmen set, the data is saved without asking.
				if (EditorMain.AutoUebernehmen || DialogResult.Yes == MessageBox.Show(this,"Sollen die aktuellen Daten übernommen werden?","Anstoss Editor",MessageBoxButtons.YesNo)) {
					SaveData();
				}
			}
		}

		private void cbLand_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			cbLand.Enabled = false;
			cbLiga.Enabled = false;

			save_sema++;

			iLand_ID = cDBMisc.GetLandID(cbLand.Text);
			ReadMyLigaDropdown(iLand_ID);

			ctrlDoppelcheck.iSuchLandID = iLand_ID;     
			// Selecting the first league, when this changes the index, runs
			// cbLiga_SelectedIndexChanged while save_sema is still raised.
			cbLiga.SelectedIndex = 0;

			save_sema--;

			cbLiga.Enabled = true;
			cbLand.Enabled = true;

			Cursor.Current = Cursors.Default;
		}

		private void cbLiga_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			cbLand.Enabled = false;
			cbLiga.Enabled = false;

			save_sema++;

			// League names are only looked up within the current country.
			iLiga_ID = cDBMisc.GetLigaID(iLand_ID, cbLiga.Text);

			ReadMyVereinDropdown(iLand_ID, iLiga_ID);
			// Can trigger the club handler, which loads the first club of the new league.
			cbVerein.SelectedIndex = 0;
			InitLigaDatas();

			save_sema--;

			cbLiga.Enabled = true;
			cbLand.Enabled = true;

			Cursor.Current = Cursors.Default;
		}

		private void cbVerein_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			save_sema++;

			// While bInitMode is set, changes to the club box come from init or load code and must
			// not start another LoadData.
			if (!bInitMode)
			{
				iVerein_ID = cDBMisc.GetVereinID(iLand_ID, cbVerein.Text);
				LoadData();
			}

			save_sema--;
			Cursor.Current = Cursors.Default;
		}
   
		private void buttonVereinSpielervergleich_Click(object sender, EventArgs e)
		{
			int iMode = -1;

			// Spielervergleich Verein
			ctrlSpielerliste.ShowSpielerliste(iVerein_ID, iMode);
			ctrlSpielerliste.ShowDialog();
		}
		private void buttonVereinTeamvergleich_Click(object sender, EventArgs e)
		{
			ctrlTeamvergleich.ShowTeamvergleich(iLand_ID, iLiga_ID, myLigaVereineAL);
			ctrlTeamvergleich.ShowDialog();
		}
		private void buttonVereinCheck_Click(object sender, EventArgs e)
		{
			ctrlDoppelcheck.ShowDialog();
		}
		private void buttonVereinSpielersuche_Click(object sender, EventArgs e)
		{
			ctrlSpielersuche.ShowDialog();
		}

		/// <summary>
		/// Runs from Activated once LigaChanged has set bReloadLiga, and re-selects the first
		/// league.
		/// </summary>
		private void ReloadLiga()
		{
			DBConnection.BeginBusy();
			ReadMyLigaDropdown(iLand_ID);
			cbLiga.SelectedIndex = 0;
			bReloadLiga = false;
			DBConnection.EndBusy();
		}
		private void ReloadVerein()
		{
			DBConnection.BeginBusy();
			myVereinAL = cDBMisc.ReadVereine(iLand_ID);
			ReadMyVereinDropdown(iLand_ID,iLiga_ID);
			// Selects the current club again by its name in the reloaded list.
			cbVerein.Text = cDBMisc.GetVereinName(iVerein_ID);
			DBConnection.EndBusy();
		}
		private void InitDatas()
		{
			DBConnection.BeginBusy();
			bInitMode = true;

			ReadMyLandDropdown();

			vereinControl.InitDatas(myVereinAL);
			trainerControl.InitData(false);
			vereinSpielerControl.InitDatas(myLandAL);
			stadionControl.InitDatas();

			bInitMode = false;
			// Setting the country text starts the country, league and club cascade without a save
			// prompt, so the first club is loaded.
			save_sema++;
			cbLand.Text = cDBMisc.GetLandName(iLand_ID);
			save_sema--;
			DBConnection.EndBusy();
		}
		private void InitLigaDatas()
		{
			vereinSpielerControl.SetStaerkeStatistik(iLiga_ID);
		}
		private void LoadData()
		{
			ctrlWaitform.Text = "Vereinsdaten werden eingelesen...";
			// Progress for four steps, one for each control loaded below.
			ctrlWaitform.Init(0, 4, 1);
			ctrlWaitform.Show();

			DBConnection.BeginBusy();
			bInitMode = true;
			vereinControl.LoadDatas(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();
			trainerControl.LoadData(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();
			vereinSpielerControl.LoadDatas(iLand_ID, iVerein_ID, iLiga_ID);
			ctrlWaitform.PerformStep();
			// The stadium ID is read from vereinControl, so vereinControl must be loaded before
			// stadionControl.
			int iStadion_ID = vereinControl.StadionId;
			stadionControl.LoadDatas(iLand_ID, iVerein_ID, iStadion_ID);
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
			if (bReloadLiga)
			{
				ReloadLiga();
			}

		}

		/// <summary>
		/// Saves the four controls every time the form loses activation, without asking.
		/// </summary>
		private void NonEuroVereine_Deactivate(object sender, EventArgs e)
		{
			SaveData();
		}

		private void tabVerein_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabVerein.SelectedTab!=null)
				this.Text = "Außereuropäische Vereine - " + tabVerein.SelectedTab.Text;
		}


		/// <summary>
		/// Only marks the league for a reload when the form is next activated, and only when it is
		/// the league being shown.
		/// </summary>
		public override void LigaChanged(int iLandId, int iLigaId)
		{
			if (iLandId == iLand_ID &&
				 iLigaId == iLiga_ID)
			{
				bReloadLiga = true;
			}
		}
		/// <summary>
		/// Reloads the club lists at once, but only for the club currently shown.
		/// </summary>
		public override void VereinChanged(int iLandId, int iVereinId)
		{
			if (iLandId == iLand_ID &&
				 iVereinId == iVerein_ID)
			{
				ReloadVerein();
			}
		}
	}
}
