/*
 * Club editor form: choosing a country, then a league, then a club fills ten tab pages with that
 * club's data, and the data is written back through each page control's save method. Choosing a
 * country reloads the league list and sets the league combo to index 0. That change reloads the
 * club list and sets the club combo to index 0, and that change calls LoadData. Two flags link
 * these steps: bInitMode marks bulk filling, and the save_sema counter marks changes made by code,
 * so that only a change made by the user offers to save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	public class Vereine : LV_Form
	{
		/// <summary>
		/// Passed to ReadLaender to fill the country combo; myLandAL is read with -1 instead.
		/// </summary>
		private const int EUROPA = 1;

		private Pridenor.Controls.AEComboBox cbLand;
		private Pridenor.Controls.AEComboBox cbLiga;
		private Pridenor.Controls.AEComboBox cbVerein;
		private System.Windows.Forms.Button buttonVereinSpielervergleich;
		private System.Windows.Forms.Button buttonVereinSpielersuche;
		private System.Windows.Forms.Button buttonVereinCheck;
		private System.Windows.Forms.Button buttonVereinTeamvergleich;
		private System.Windows.Forms.TabPage tabPageAllgemein;
		private System.Windows.Forms.TabPage tabPageVorstand;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.TabPage tabPageTrainer;
		private System.Windows.Forms.TabPage tabHistorisches;
		private System.Windows.Forms.TabPage tabPageAngestellte;
		private System.Windows.Forms.TabPage tabPageAngestellte2;
		private System.Windows.Forms.TabPage tabPageSpieler;
		private System.Windows.Forms.TabPage tabPageJugend;
		private System.Windows.Forms.TabPage tabPageStadion;
		private System.Windows.Forms.TabPage tabPageStadt;
		private System.Windows.Forms.TabControl tabVerein;
		private System.Windows.Forms.Panel panel41;
		private System.Windows.Forms.Panel panel42;
		private System.Windows.Forms.Panel panel43;
		private System.Windows.Forms.Panel panel44;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.Panel panel46;
		private System.Windows.Forms.Panel panel47;
		private OkCancel okCancel1;
		private Vorstand vorstand1;
		private Vorstand vorstand2;

		private VereinControl vereinControl;
		private TrainerControl trainerControl;
		private VereinHistorieControl vereinHistorieControl;
		private VereinSpielerControl vereinSpielerControl;
		private AngestellteControl angestellteControl;
		private Angestellte2Control angestellte2Control;
		private JugendEhemaligeControl jugendEhemaligeControl;
		private StadionControl stadionControl;
		private StadtControl stadtControl;
		
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Lists read from cDBMisc: countries for the combo, countries handed to the player page,
		/// leagues of the country, clubs of the country, and clubs of the selected league.
		/// </summary>
		private ArrayList myEuroLandAL = new ArrayList();
		private ArrayList myLandAL = new ArrayList();
		private ArrayList myLigaAL = new ArrayList();
		private ArrayList myVereinAL = new ArrayList();
		private ArrayList myLigaVereineAL = new ArrayList();
			
		private Codes.GenericLoka cGenericLoka = new Codes.GenericLoka();
		private Codes.DBMisc cDBMisc = new Codes.DBMisc();
		private Codes.DBTables cDBTables = new Codes.DBTables();
		private Codes.Utils cUtils = new Codes.Utils();
		
		private Spielerliste ctrlSpielerliste = new Spielerliste();
		private Teamvergleich ctrlTeamvergleich = new Teamvergleich();
		private Doppelcheck ctrlDoppelcheck = new Doppelcheck();
		private Spielersuche ctrlSpielersuche = new Spielersuche();
		private Waitform ctrlWaitform = new Waitform();

		/// <summary>
		/// Default selection; InitDatas selects the country by the name looked up for iLand_ID.
		/// </summary>
		public int iLand_ID = 12;
		public int iLiga_ID = 18;
		public int iVerein_ID = 0;
		/// <summary>
		/// True while pages or lists are being filled; cbVerein_SelectedIndexChanged skips loading
		/// while it is set.
		/// </summary>
		private bool bInitMode = false;
		/// <summary>
		/// Counter rather than flag, so nested handlers can each raise and lower it; while above
		/// zero, LandLigaVereine_BeforeIndexChanged asks nothing and does not save.
		/// </summary>
		private int save_sema = 0;
		
		public Vereine()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			tabPageAllgemein.Select();

      // Must follow InitializeComponent because it fills the combos and page controls created
      // there.
      InitDatas();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.cbLand = new Pridenor.Controls.AEComboBox();
      this.cbLiga = new Pridenor.Controls.AEComboBox();
      this.cbVerein = new Pridenor.Controls.AEComboBox();
      this.buttonVereinSpielervergleich = new System.Windows.Forms.Button();
      this.buttonVereinSpielersuche = new System.Windows.Forms.Button();
      this.buttonVereinCheck = new System.Windows.Forms.Button();
      this.buttonVereinTeamvergleich = new System.Windows.Forms.Button();
      this.tabPageAllgemein = new System.Windows.Forms.TabPage();
      this.vereinControl = new VereinControl();
      this.tabPageVorstand = new System.Windows.Forms.TabPage();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.vorstand2 = new Vorstand();
      this.groupBox13 = new System.Windows.Forms.GroupBox();
      this.vorstand1 = new Vorstand();
      this.tabPageTrainer = new System.Windows.Forms.TabPage();
      this.trainerControl = new TrainerControl();
      this.tabHistorisches = new System.Windows.Forms.TabPage();
      this.vereinHistorieControl = new VereinHistorieControl();
      this.tabPageAngestellte = new System.Windows.Forms.TabPage();
      this.angestellteControl = new AngestellteControl();
      this.tabPageAngestellte2 = new System.Windows.Forms.TabPage();
      this.angestellte2Control = new Angestellte2Control();
      this.tabPageSpieler = new System.Windows.Forms.TabPage();
      this.vereinSpielerControl = new VereinSpielerControl();
      this.tabPageJugend = new System.Windows.Forms.TabPage();
      this.jugendEhemaligeControl = new JugendEhemaligeControl();
      this.tabPageStadion = new System.Windows.Forms.TabPage();
      this.stadionControl = new StadionControl();
      this.tabPageStadt = new System.Windows.Forms.TabPage();
      this.stadtControl = new StadtControl();
      this.tabVerein = new System.Windows.Forms.TabControl();
      this.panel41 = new System.Windows.Forms.Panel();
      this.panel42 = new System.Windows.Forms.Panel();
      this.panel43 = new System.Windows.Forms.Panel();
      this.panel44 = new System.Windows.Forms.Panel();
      this.panel45 = new System.Windows.Forms.Panel();
      this.panel46 = new System.Windows.Forms.Panel();
      this.panel47 = new System.Windows.Forms.Panel();
      this.okCancel1 = new OkCancel();
      this.tabPageAllgemein.SuspendLayout();
      this.tabPageVorstand.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox13.SuspendLayout();
      this.tabPageTrainer.SuspendLayout();
      this.tabHistorisches.SuspendLayout();
      this.tabPageAngestellte.SuspendLayout();
      this.tabPageAngestellte2.SuspendLayout();
      this.tabPageSpieler.SuspendLayout();
      this.tabPageJugend.SuspendLayout();
      this.tabPageStadion.SuspendLayout();
      this.tabPageStadt.SuspendLayout();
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
      this.cbLand.TabIndex = 0;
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
      this.cbLiga.TabIndex = 2;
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
      this.cbVerein.TabIndex = 4;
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
      this.buttonVereinSpielervergleich.TabIndex = 6;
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
      this.buttonVereinSpielersuche.TabIndex = 12;
      this.buttonVereinSpielersuche.Text = "Suche";
      this.buttonVereinSpielersuche.Visible = true;
      this.buttonVereinSpielersuche.Click += new System.EventHandler(this.buttonVereinSpielersuche_Click);
      // 
      // buttonVereinCheck
      // 
      this.buttonVereinCheck.BackColor = System.Drawing.SystemColors.Control;
      this.buttonVereinCheck.Dock = System.Windows.Forms.DockStyle.Left;
      this.buttonVereinCheck.Enabled = true;
      this.buttonVereinCheck.Location = new System.Drawing.Point(652, 8);
      this.buttonVereinCheck.Name = "buttonVereinCheck";
      this.buttonVereinCheck.Size = new System.Drawing.Size(88, 24);
      this.buttonVereinCheck.TabIndex = 10;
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
      this.buttonVereinTeamvergleich.TabIndex = 8;
      this.buttonVereinTeamvergleich.Text = "Teamvergleich";
      this.buttonVereinTeamvergleich.Click += new System.EventHandler(this.buttonVereinTeamvergleich_Click);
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
      this.vereinControl.ShowFull = true;
      this.vereinControl.Size = new System.Drawing.Size(888, 576);
      this.vereinControl.TabIndex = 0;
      // 
      // tabPageVorstand
      // 
      this.tabPageVorstand.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPageVorstand.Controls.Add(this.groupBox7);
      this.tabPageVorstand.Controls.Add(this.groupBox13);
      this.tabPageVorstand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.tabPageVorstand.Location = new System.Drawing.Point(4, 22);
      this.tabPageVorstand.Name = "tabPageVorstand";
      this.tabPageVorstand.Size = new System.Drawing.Size(1000, 584);
      this.tabPageVorstand.TabIndex = 2;
      this.tabPageVorstand.Text = "Vorstand";
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.vorstand2);
      this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.groupBox7.Location = new System.Drawing.Point(8, 232);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(704, 216);
      this.groupBox7.TabIndex = 2;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "Gegenkandidat";
      // 
      // vorstand2
      // 
      this.vorstand2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.vorstand2.Location = new System.Drawing.Point(3, 16);
      this.vorstand2.Name = "vorstand2";
      this.vorstand2.Size = new System.Drawing.Size(698, 197);
      this.vorstand2.TabIndex = 0;
      this.vorstand2.ZeigeEinfluss = false;
      // 
      // groupBox13
      // 
      this.groupBox13.BackColor = System.Drawing.Color.LightSteelBlue;
      this.groupBox13.Controls.Add(this.vorstand1);
      this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.groupBox13.Location = new System.Drawing.Point(8, 8);
      this.groupBox13.Name = "groupBox13";
      this.groupBox13.Size = new System.Drawing.Size(704, 216);
      this.groupBox13.TabIndex = 0;
      this.groupBox13.TabStop = false;
      this.groupBox13.Text = "Amtierender Präsident";
      // 
      // vorstand1
      // 
      this.vorstand1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.vorstand1.Location = new System.Drawing.Point(3, 16);
      this.vorstand1.Name = "vorstand1";
      this.vorstand1.Size = new System.Drawing.Size(698, 197);
      this.vorstand1.TabIndex = 0;
      this.vorstand1.ZeigeEinfluss = false;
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
      this.trainerControl.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.trainerControl.Historie = false;
      this.trainerControl.Location = new System.Drawing.Point(0, 0);
      this.trainerControl.Name = "trainerControl";
      this.trainerControl.NationalTrainer = false;
      this.trainerControl.Size = new System.Drawing.Size(1000, 584);
      this.trainerControl.TabIndex = 0;
      this.trainerControl.Vereinslos = false;
      // 
      // tabHistorisches
      // 
      this.tabHistorisches.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabHistorisches.Controls.Add(this.vereinHistorieControl);
      this.tabHistorisches.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.tabHistorisches.Location = new System.Drawing.Point(4, 22);
      this.tabHistorisches.Name = "tabHistorisches";
      this.tabHistorisches.Size = new System.Drawing.Size(1000, 584);
      this.tabHistorisches.TabIndex = 11;
      this.tabHistorisches.Text = "Historisches";
      // 
      // vereinHistorieControl
      // 
      this.vereinHistorieControl.Location = new System.Drawing.Point(8, 8);
      this.vereinHistorieControl.Name = "vereinHistorieControl";
      this.vereinHistorieControl.Size = new System.Drawing.Size(984, 584);
      this.vereinHistorieControl.TabIndex = 0;
      // 
      // tabPageAngestellte
      // 
      this.tabPageAngestellte.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPageAngestellte.Controls.Add(this.angestellteControl);
      this.tabPageAngestellte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.tabPageAngestellte.Location = new System.Drawing.Point(4, 22);
      this.tabPageAngestellte.Name = "tabPageAngestellte";
      this.tabPageAngestellte.Size = new System.Drawing.Size(1000, 584);
      this.tabPageAngestellte.TabIndex = 4;
      this.tabPageAngestellte.Text = "Angestellte";
      // 
      // angestellteControl
      // 
      this.angestellteControl.Location = new System.Drawing.Point(8, 8);
      this.angestellteControl.Name = "angestellteControl";
      this.angestellteControl.Size = new System.Drawing.Size(944, 560);
      this.angestellteControl.TabIndex = 0;
      // 
      // tabPageAngestellte2
      // 
      this.tabPageAngestellte2.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPageAngestellte2.Controls.Add(this.angestellte2Control);
      this.tabPageAngestellte2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.tabPageAngestellte2.Location = new System.Drawing.Point(4, 22);
      this.tabPageAngestellte2.Name = "tabPageAngestellte2";
      this.tabPageAngestellte2.Size = new System.Drawing.Size(1000, 584);
      this.tabPageAngestellte2.TabIndex = 5;
      this.tabPageAngestellte2.Text = "Angestellte 2";
      // 
      // angestellte2Control
      // 
      this.angestellte2Control.Location = new System.Drawing.Point(8, 8);
      this.angestellte2Control.Name = "angestellte2Control";
      this.angestellte2Control.Size = new System.Drawing.Size(840, 592);
      this.angestellte2Control.TabIndex = 0;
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
      this.vereinSpielerControl.ShowBothTeams = true;
      this.vereinSpielerControl.Size = new System.Drawing.Size(1000, 600);
      this.vereinSpielerControl.TabIndex = 0;
      // 
      // tabPageJugend
      // 
      this.tabPageJugend.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPageJugend.Controls.Add(this.jugendEhemaligeControl);
      this.tabPageJugend.Location = new System.Drawing.Point(4, 22);
      this.tabPageJugend.Name = "tabPageJugend";
      this.tabPageJugend.Size = new System.Drawing.Size(1000, 584);
      this.tabPageJugend.TabIndex = 8;
      this.tabPageJugend.Text = "Jugend/Ehemalige";
      // 
      // jugendEhemaligeControl
      // 
      this.jugendEhemaligeControl.Location = new System.Drawing.Point(8, 8);
      this.jugendEhemaligeControl.Name = "jugendEhemaligeControl";
      this.jugendEhemaligeControl.Size = new System.Drawing.Size(1000, 600);
      this.jugendEhemaligeControl.TabIndex = 0;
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
      // tabPageStadt
      // 
      this.tabPageStadt.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPageStadt.Controls.Add(this.stadtControl);
      this.tabPageStadt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.tabPageStadt.Location = new System.Drawing.Point(4, 22);
      this.tabPageStadt.Name = "tabPageStadt";
      this.tabPageStadt.Size = new System.Drawing.Size(1000, 584);
      this.tabPageStadt.TabIndex = 12;
      this.tabPageStadt.Text = "Stadt";
      // 
      // stadtControl
      // 
      this.stadtControl.Location = new System.Drawing.Point(8, 0);
      this.stadtControl.Name = "stadtControl";
      this.stadtControl.Size = new System.Drawing.Size(904, 600);
      this.stadtControl.TabIndex = 0;
      // 
      // tabVerein
      // 
      this.tabVerein.Controls.Add(this.tabPageAllgemein);
      this.tabVerein.Controls.Add(this.tabHistorisches);
      this.tabVerein.Controls.Add(this.tabPageVorstand);
      this.tabVerein.Controls.Add(this.tabPageTrainer);
      this.tabVerein.Controls.Add(this.tabPageSpieler);
      this.tabVerein.Controls.Add(this.tabPageJugend);
      this.tabVerein.Controls.Add(this.tabPageAngestellte);
      this.tabVerein.Controls.Add(this.tabPageAngestellte2);
      this.tabVerein.Controls.Add(this.tabPageStadion);
      this.tabVerein.Controls.Add(this.tabPageStadt);
      this.tabVerein.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tabVerein.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.tabVerein.HotTrack = true;
      this.tabVerein.ItemSize = new System.Drawing.Size(57, 18);
      this.tabVerein.Location = new System.Drawing.Point(0, 40);
      this.tabVerein.Multiline = true;
      this.tabVerein.Name = "tabVerein";
      this.tabVerein.SelectedIndex = 0;
      this.tabVerein.Size = new System.Drawing.Size(1008, 610);
      this.tabVerein.TabIndex = 1;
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
      this.panel41.TabIndex = 0;
      // 
      // panel42
      // 
      this.panel42.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel42.Location = new System.Drawing.Point(740, 8);
      this.panel42.Name = "panel42";
      this.panel42.Size = new System.Drawing.Size(8, 24);
      this.panel42.TabIndex = 11;
      // 
      // panel43
      // 
      this.panel43.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel43.Location = new System.Drawing.Point(644, 8);
      this.panel43.Name = "panel43";
      this.panel43.Size = new System.Drawing.Size(8, 24);
      this.panel43.TabIndex = 9;
      // 
      // panel44
      // 
      this.panel44.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel44.Location = new System.Drawing.Point(548, 8);
      this.panel44.Name = "panel44";
      this.panel44.Size = new System.Drawing.Size(8, 24);
      this.panel44.TabIndex = 7;
      // 
      // panel45
      // 
      this.panel45.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel45.Location = new System.Drawing.Point(444, 8);
      this.panel45.Name = "panel45";
      this.panel45.Size = new System.Drawing.Size(8, 24);
      this.panel45.TabIndex = 5;
      // 
      // panel46
      // 
      this.panel46.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel46.Location = new System.Drawing.Point(296, 8);
      this.panel46.Name = "panel46";
      this.panel46.Size = new System.Drawing.Size(8, 24);
      this.panel46.TabIndex = 3;
      // 
      // panel47
      // 
      this.panel47.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel47.Location = new System.Drawing.Point(148, 8);
      this.panel47.Name = "panel47";
      this.panel47.Size = new System.Drawing.Size(8, 24);
      this.panel47.TabIndex = 1;
      // 
      // okCancel1
      // 
      this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.okCancel1.Location = new System.Drawing.Point(0, 650);
      this.okCancel1.Name = "okCancel1";
      this.okCancel1.Size = new System.Drawing.Size(1008, 40);
      this.okCancel1.TabIndex = 2;
      // 
      // Vereine
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ClientSize = new System.Drawing.Size(1008, 690);
      this.Controls.Add(this.tabVerein);
      this.Controls.Add(this.panel41);
      this.Controls.Add(this.okCancel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "Vereine";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Europäische Vereine";
      this.Activated += new System.EventHandler(this.Vereine_Activated);
      this.Deactivate += new System.EventHandler(this.Vereine_Deactivate);
      this.tabPageAllgemein.ResumeLayout(false);
      this.tabPageVorstand.ResumeLayout(false);
      this.groupBox7.ResumeLayout(false);
      this.groupBox13.ResumeLayout(false);
      this.tabPageTrainer.ResumeLayout(false);
      this.tabHistorisches.ResumeLayout(false);
      this.tabPageAngestellte.ResumeLayout(false);
      this.tabPageAngestellte2.ResumeLayout(false);
      this.tabPageSpieler.ResumeLayout(false);
      this.tabPageJugend.ResumeLayout(false);
      this.tabPageStadion.ResumeLayout(false);
      this.tabPageStadt.ResumeLayout(false);
      this.tabVerein.ResumeLayout(false);
      this.panel41.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion

		/// <summary>
		/// Forwards subscriptions to vereinControl, so listeners receive its OnVereinChanged events
		/// directly.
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
		
		private void ReadMyLandDropdown()
		{
			myEuroLandAL = cDBMisc.ReadLaender(EUROPA);
			cDBMisc.FillCB(cbLand,myEuroLandAL,"n/a");

			myLandAL = cDBMisc.ReadLaender(-1);
		}

		private void ReadMyLigaDropdown(int iLand)
		{
			myLigaAL = cDBMisc.ReadLigen(iLand);
			cDBMisc.FillCB(cbLiga,myLigaAL,"n/a");

			myVereinAL = cDBMisc.ReadVereine(iLand);
		}

		private void ReadMyVereinDropdown(int iLand, int iLiga)
		{
			ArrayList tmpVereinAL = cDBMisc.ReadVereine(iLand, iLiga);
			// Empties the old list object before the field points at the new one, so any other
			// holder of the previous reference sees an empty list.
			myLigaVereineAL.Clear();
			myLigaVereineAL = tmpVereinAL;
			cDBMisc.FillCB(cbVerein,tmpVereinAL,"n/a");
		}

		/// <summary>
		/// Runs before any of the three combos changes. For a real index (not -1) and a change not
		/// caused by code, it saves the current club at once if EditorMain.AutoUebernehmen is set,
		/// and otherwise only when the user answers Yes.
		/// </summary>
		private void LandLigaVereine_BeforeIndexChanged(object sender, int index)
		{
			if (-1 != index)
			{
				if (false == bInitMode && save_sema == 0)
				{
					if ( EditorMain.AutoUebernehmen ||
						DialogResult.Yes ==
						MessageBox.Show(this, "Sollen die aktuellen Daten übernommen werden?", "Anstoss Editor",
										MessageBoxButtons.YesNo))
					{
						this.SaveData();
					}
				}
				// Resets bInitMode after any real index change, even when no save was offered.
				bInitMode = false;
			}
		}
		
		private void cbLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Codes.DBConnection.BeginBusy();
			cbLand.Enabled = false;
			cbLiga.Enabled = false;
				// Raised so that the programmatic league selection below does not offer to save
				// again.
				save_sema++;
			iLand_ID = cDBMisc.GetLandID(cbLand.Text);
			this.ReadMyLigaDropdown(iLand_ID);

			// Club-wide pages receive the new country's club list before a club is loaded.
			InitLandDatas();

			ctrlDoppelcheck.iSuchLandID = this.iLand_ID;
			// Selecting index 0 raises cbLiga_SelectedIndexChanged, which loads the clubs and then
			// the first club.
			cbLiga.SelectedIndex = 0;
				save_sema--;
			cbLiga.Enabled = true;
			cbLand.Enabled = true;
				Codes.DBConnection.EndBusy();

		}
		
		private void cbLiga_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Codes.DBConnection.BeginBusy();
			cbLand.Enabled = false;
			cbLiga.Enabled = false;
				save_sema++;
	
			// The league is looked up by its display text within the current country.
			iLiga_ID = cDBMisc.GetLigaID(iLand_ID, cbLiga.Text);
			
			this.ReadMyVereinDropdown(iLand_ID, iLiga_ID);
			InitLigaDatas();
			// Raises cbVerein_SelectedIndexChanged, which loads the first club of the league while
			// save_sema is still raised.
			cbVerein.SelectedIndex = 0;
				save_sema--;
			cbLiga.Enabled = true;
			cbLand.Enabled = true;
				Codes.DBConnection.EndBusy();

		}

		private void cbVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
				Codes.DBConnection.BeginBusy();
				save_sema++;
			if (false == bInitMode)
			{
				// The club id comes from the combo text and the country, not from the league.
				iVerein_ID = cDBMisc.GetVereinID(iLand_ID, cbVerein.Text);
				LoadData();
			}
				save_sema--;
				Codes.DBConnection.EndBusy();

		}

		private void buttonVereinSpielervergleich_Click(object sender, System.EventArgs e)
		{
			int iPosition =-1;
			ctrlSpielerliste.ShowSpielerliste(this.iVerein_ID, iPosition);
			ctrlSpielerliste.ShowDialog();
		}

		private void buttonVereinTeamvergleich_Click(object sender, System.EventArgs e)
		{
			ctrlTeamvergleich.ShowTeamvergleich(this.iLand_ID, this.iLiga_ID, myLigaVereineAL);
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
		
		/// <summary>
		/// Re-reads both club lists and selects the current club again by its name, after an
		/// outside change to that club.
		/// </summary>
		private void Reload()
		{
			Codes.DBConnection.BeginBusy();
			myVereinAL = cDBMisc.ReadVereine(this.iLand_ID);
			ReadMyVereinDropdown(iLand_ID, iLiga_ID);
			cbVerein.Text = cDBMisc.GetVereinName(iVerein_ID);
			Codes.DBConnection.EndBusy();
		}

		private void InitDatas()
		{
			Codes.DBConnection.BeginBusy();
			// Set so that filling the country combo does not load a club; it is cleared before the
			// default country is selected.
			bInitMode = true;
			this.ReadMyLandDropdown();

			//Vorstand 
			vorstand1.ZeigeEinfluss = true;

			//Trainer
			trainerControl.InitData(false);

			// Spielerliste
			vereinSpielerControl.InitDatas(myLandAL);

			//Angestellte 
			angestellteControl.InitDatas();

			//Angestellte 2
			angestellte2Control.InitDatas();

			//Jugend/Ehemalige
			jugendEhemaligeControl.InitDatas();

			//Stadt
			stadtControl.InitDatas();

			//Stadion
			stadionControl.InitDatas();

			//Set Combodefaults

			bInitMode = false;
				// Selecting the country by name starts the chain country, league, club with saving
				// suppressed.
				save_sema++;
			cbLand.Text = cDBMisc.GetLandName(iLand_ID);
				save_sema--;
			Codes.DBConnection.EndBusy();

		}

		/// <summary>
		/// Called whenever the country's club list changes, so these pages use the same list as
		/// myVereinAL.
		/// </summary>
		private void InitLandDatas()
		{
			vereinControl.InitDatas(myVereinAL);
			vereinHistorieControl.InitDatas(myVereinAL);
		}

		private void InitLigaDatas()
		{
			vereinSpielerControl.SetStaerkeStatistik(iLiga_ID);
		}

		/// <summary>
		/// Loads every page for the current country and club. The ten PerformStep calls, one per
		/// section, match the 10 passed to Init.
		/// </summary>
		private void LoadData()
		{
			ctrlWaitform.Text = "Vereinsdaten werden eingelesen...";
			ctrlWaitform.Init(0, 10, 1);
			ctrlWaitform.Show();
			Codes.DBConnection.BeginBusy();
			bInitMode = true;

			vereinControl.LoadDatas(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();

			// The history page gets the club list again before it loads the club.
			vereinHistorieControl.InitDatas(myVereinAL);
			vereinHistorieControl.LoadDatas(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();

			//Vorstand 
			vorstand1.LeseVorstand(iLand_ID, iVerein_ID, 43);
			vorstand2.LeseVorstand(iLand_ID, iVerein_ID, 44);
			ctrlWaitform.PerformStep();

			//Trainer
			trainerControl.Historie = true;
			trainerControl.LoadData(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();

			// Spielerliste
			vereinSpielerControl.LoadDatas(iLand_ID, iVerein_ID, iLiga_ID);
			ctrlWaitform.PerformStep();

			//Angestellte 
			angestellteControl.LoadDatas(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();

			//Angestellte 2
			angestellte2Control.LoadDatas(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();

			//Jugend/Ehemalige
			jugendEhemaligeControl.LoadDatas(iLand_ID, iVerein_ID);
			ctrlWaitform.PerformStep();

			//Stadt
			stadtControl.LoadDatas(iLand_ID, iVerein_ID, vereinControl.CitiesId);
			// Relies on vereinControl having loaded first, because the city and stadium ids come
			// from it.
			ctrlWaitform.PerformStep();

			//Stadion
			stadionControl.LoadDatas(iLand_ID, iVerein_ID, vereinControl.StadionId);
			ctrlWaitform.PerformStep();

			bInitMode = false;
			ctrlWaitform.Hide();
			Codes.DBConnection.EndBusy();
		}

		/// <summary>
		/// Writes every page back in the same section order as LoadData.
		/// </summary>
		private void SaveData()
		{
			Codes.DBConnection.BeginBusy();
			vereinControl.SaveDatas();
			vereinHistorieControl.SaveDatas();

			//Vorstand 
			vorstand1.SchreibeVorstand();
			vorstand2.SchreibeVorstand();

			//Trainer
			trainerControl.SaveData();

			// Spielerliste
			vereinSpielerControl.SaveDatas();

			//Angestellte 
			angestellteControl.SaveDatas();

			//Angestellte 2
			angestellte2Control.SaveDatas();

			//Jugnd/Ehemalige
			jugendEhemaligeControl.SaveDatas();
			
			//Stadt
			stadtControl.SaveDatas();
			
			//Stadion
			stadionControl.SaveDatas();
			
			Codes.DBConnection.EndBusy();
		}

		/// <summary>
		/// On return to the form with a club selected, the player and trainer pages are reloaded
		/// and the country name is shown again.
		/// </summary>
		private void Vereine_Activated(object sender, System.EventArgs e)
		{
			if (iVerein_ID > 0)
			{
				Codes.DBConnection.BeginBusy();
				cbLand.Text = cDBMisc.GetLandName(iLand_ID);
				vereinSpielerControl.LoadDatas(iLand_ID, iVerein_ID, this.iLiga_ID);
				trainerControl.LoadData(iLand_ID, iVerein_ID);
				Codes.DBConnection.EndBusy();
			}
		}
	
		/// <summary>
		/// Leaving the form always saves, with no question asked.
		/// </summary>
		private void Vereine_Deactivate(object sender, EventArgs e)
		{
			// Speichere Daten, wenn Vereinesmaske verlassen wird
			SaveData();
		}

		/// <summary>
		/// Shows the selected page's name in the window title.
		/// </summary>
		private void tabVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (null != tabVerein.SelectedTab)
				this.Text = "Europäische Vereine - "+ tabVerein.SelectedTab.Text;
		}
	
		/// <summary>
		/// Reacts only when the changed club is the one shown: it re-reads the lists, passes them
		/// to the club-wide pages, then reloads every page.
		/// </summary>
		public override void VereinChanged(int iLandId, int iVereinId)
		{
			if (iLandId == iLand_ID && iVereinId == iVerein_ID)
			{
				Reload();
				InitLandDatas();
				LoadData();
			}
		}
	}
}
