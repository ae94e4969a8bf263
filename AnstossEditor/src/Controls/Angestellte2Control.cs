/*
 * Provides an editor panel for one club's staff in three groups: medical staff and PR staff, each
 * shown in a list view with a detail editor, and a single sports director. LoadDatas stores the
 * country and club ids and rebuilds each group from the PERSON table. Within a group, changing the
 * list selection first writes the previous person back and then loads the next one. bInitMode
 * blocks that save-and-show cycle while a list is refilled. Buttons create, delete, fetch or move
 * persons through Person.Create, confirmation message boxes and the shared Personentransfer
 * dialog, then reread the affected group. InitDatas must run before LoadDatas, because the value
 * lists and the director combo array are built there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pridenor.Controls;
using AnstossEditor;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
  public class Angestellte2Control : System.Windows.Forms.UserControl
  {
    private const int MEDPERS = 1;
    private const int PRPERS = 2;
    private const int DIREKTOR = 3;
    /// <summary>
    /// Director traits; index 0 "---" means none. SaveDirektor stores a trait's position in this
    /// array as EXTRA1 or EXTRA2, so reordering entries changes the meaning of values already in
    /// the database.
    /// </summary>
    private string[] strSpez = { "---", "Identifikationsfigur", "Vereinsikone",
		                        "Große Medienerfahrung", "Kontakte ins Ausland",
		                        "Diplomatisches Geschick", "Starke Medienpräsenz",
		                        "Vertrauensperson"};

    private System.Windows.Forms.GroupBox groupBox36;
    private Person personDirektor;
    private System.Windows.Forms.Button buttonDirektorVerschieben;
    private System.Windows.Forms.Button buttonDirektorHolen;
    private System.Windows.Forms.ComboBox cbDirektorSpez2;
    private System.Windows.Forms.Label label108;
    private Pridenor.Controls.AENumericUpDown numericDirektorAnzahlLaenderSpiele;
    private System.Windows.Forms.Label label107;
    private Pridenor.Controls.AENumericUpDown numericDirektorAnzahlVereinSpiele;
    private System.Windows.Forms.ComboBox cbDirektorSpez1;
    private System.Windows.Forms.ComboBox cbDirektorTeam;
    private System.Windows.Forms.Label label89;
    private System.Windows.Forms.Label label92;
    private System.Windows.Forms.GroupBox groupBox35;
    private System.Windows.Forms.Button buttonPRLoeschen;
    private System.Windows.Forms.Button buttonPRVerschieben;
    private System.Windows.Forms.Button buttonPRHolen;
    private System.Windows.Forms.ComboBox cbPRSpez;
    private System.Windows.Forms.ComboBox cbPRTeam;
    private System.Windows.Forms.ComboBox cbPRRhetorik;
    private System.Windows.Forms.Label label98;
    private System.Windows.Forms.Label label99;
    private System.Windows.Forms.Label label100;
    private Pridenor.Controls.AEListView lvPR;
    private System.Windows.Forms.ColumnHeader cPRAmt;
    private System.Windows.Forms.ColumnHeader cPRName;
    private System.Windows.Forms.ColumnHeader cPRVorname;
    private System.Windows.Forms.GroupBox groupBox34;
    private Person personMed;
    private System.Windows.Forms.Button buttonMedPersLoeschen;
    private System.Windows.Forms.Button buttonMedPersVerschieben;
    private System.Windows.Forms.Button buttonMedPersHolen;
    private System.Windows.Forms.Label label90;
    private System.Windows.Forms.Label label91;
    private System.Windows.Forms.ComboBox cbMedPersSpez;
    private System.Windows.Forms.ComboBox cbMedPersTeam;
    private System.Windows.Forms.ComboBox cbMedPersKompetenz;
    private System.Windows.Forms.Label label94;
    private Pridenor.Controls.AEListView lvMedPers;
    private System.Windows.Forms.ColumnHeader cMedPersAmt;
    private System.Windows.Forms.ColumnHeader cMedPersName;
    private System.Windows.Forms.ColumnHeader cMedPersVorname;
    private Person personPR;
    private System.Windows.Forms.Button buttonDirektorLoeschen;
    private System.Windows.Forms.Button buttonDirektorNeu;
    private System.Windows.Forms.Button buttonPRNeu;
    private System.Windows.Forms.Button buttonMedPersNeu;

    /// <summary>
    /// Helper instances live for the whole control. ctrlPersonentransfer is a single dialog reused
    /// for every transfer; ZeigeTransferDlg resets its Berufe and ShowPersonen before each use.
    /// </summary>
    private AnstossEditor.Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc ();
    private AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables ();
    private AnstossEditor.Codes.Utils cUtils = new AnstossEditor.Codes.Utils ();
    private Random cRandom = new Random ();
    private Personentransfer ctrlPersonentransfer = new Personentransfer ();

    /// <summary>
    /// Set by LoadDatas. While iLand_ID is 0 or below, the three reading methods return at once and
    /// leave their controls untouched.
    /// </summary>
    public int iLand_ID = 0;
    public int iVerein_ID = 0;

    /// <summary>
    /// Beruf code taken from column 4 of the selected row by the Holen handlers.
    /// </summary>
    private int iBeruf_ID = -1;
    /// <summary>
    /// Scratch fields overwritten row by row in LeseMedPers and LesePR, so after a pass they hold
    /// the values of the last row read; iLetztePerson_ID likewise ends as the last id read.
    /// </summary>
    private int iLetztePerson_ID = 0;
    private int iPersBeruf = 0;
    private int iPersExtra1 = 0;
    private int iPersExtra2 = 0;
    private int iPersExtra3 = 0;
    private int iPersExtra4 = 0;
    private int iPersHaarfarbe = 0;
    private int iPersHaartype = 0;
    private int iPersKompetenz = 1;
    private int iPersTeamfaehigkeit = 0;
    private int iPersTypus = 0;
    private int iPersVariante = 0;
    private int iPerson_ID = -1;

    private string strPersFacetextur = "";
    private string strPersName = "";
    private string strPersVorname = "";
    private string strResourceString = "";

    private DateTime dtPersGebDate;
    /// <summary>
    /// True while a list view is being cleared and refilled. The Before/After index handlers check
    /// it so that rebuilding neither saves a half-loaded person nor shows one.
    /// </summary>
    private bool bInitMode = false;

    /// <summary>
    /// Both director trait boxes, built in InitDDs and handed to DBMisc.ExcludeCBs so a trait
    /// chosen in one box is handled against the other.
    /// </summary>
    private ComboBox[] cbDirektorSpez;
    /// <summary>
    /// Current non-"---" text of each trait box, or null when "---" is chosen; a null strSpez1
    /// disables the second box through CheckSpez.
    /// </summary>
    private string strSpez1;
    private string strSpez2;

    #region Component Designer-generierter Code
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Only builds the designer layout; the combo value lists are filled later by InitDatas.
    /// </summary>
    public Angestellte2Control()
    {
      InitializeComponent();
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
      base.Dispose( disposing );
    }

    #region Vom Komponenten-Designer generierter Code
    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
		this.groupBox36 = new System.Windows.Forms.GroupBox();
		this.buttonDirektorLoeschen = new System.Windows.Forms.Button();
		this.buttonDirektorNeu = new System.Windows.Forms.Button();
		this.personDirektor = new AnstossEditor.Controls.Person();
		this.buttonDirektorVerschieben = new System.Windows.Forms.Button();
		this.buttonDirektorHolen = new System.Windows.Forms.Button();
		this.cbDirektorSpez2 = new System.Windows.Forms.ComboBox();
		this.label108 = new System.Windows.Forms.Label();
		this.numericDirektorAnzahlLaenderSpiele = new Pridenor.Controls.AENumericUpDown();
		this.label107 = new System.Windows.Forms.Label();
		this.numericDirektorAnzahlVereinSpiele = new Pridenor.Controls.AENumericUpDown();
		this.cbDirektorSpez1 = new System.Windows.Forms.ComboBox();
		this.cbDirektorTeam = new System.Windows.Forms.ComboBox();
		this.label89 = new System.Windows.Forms.Label();
		this.label92 = new System.Windows.Forms.Label();
		this.groupBox35 = new System.Windows.Forms.GroupBox();
		this.personPR = new AnstossEditor.Controls.Person();
		this.buttonPRNeu = new System.Windows.Forms.Button();
		this.buttonPRLoeschen = new System.Windows.Forms.Button();
		this.buttonPRVerschieben = new System.Windows.Forms.Button();
		this.buttonPRHolen = new System.Windows.Forms.Button();
		this.cbPRSpez = new System.Windows.Forms.ComboBox();
		this.cbPRTeam = new System.Windows.Forms.ComboBox();
		this.cbPRRhetorik = new System.Windows.Forms.ComboBox();
		this.label98 = new System.Windows.Forms.Label();
		this.label99 = new System.Windows.Forms.Label();
		this.label100 = new System.Windows.Forms.Label();
		this.lvPR = new Pridenor.Controls.AEListView();
		this.cPRAmt = new System.Windows.Forms.ColumnHeader();
		this.cPRName = new System.Windows.Forms.ColumnHeader();
		this.cPRVorname = new System.Windows.Forms.ColumnHeader();
		this.groupBox34 = new System.Windows.Forms.GroupBox();
		this.personMed = new AnstossEditor.Controls.Person();
		this.buttonMedPersNeu = new System.Windows.Forms.Button();
		this.buttonMedPersLoeschen = new System.Windows.Forms.Button();
		this.buttonMedPersVerschieben = new System.Windows.Forms.Button();
		this.buttonMedPersHolen = new System.Windows.Forms.Button();
		this.label90 = new System.Windows.Forms.Label();
		this.label91 = new System.Windows.Forms.Label();
		this.cbMedPersSpez = new System.Windows.Forms.ComboBox();
		this.cbMedPersTeam = new System.Windows.Forms.ComboBox();
		this.cbMedPersKompetenz = new System.Windows.Forms.ComboBox();
		this.label94 = new System.Windows.Forms.Label();
		this.lvMedPers = new Pridenor.Controls.AEListView();
		this.cMedPersAmt = new System.Windows.Forms.ColumnHeader();
		this.cMedPersName = new System.Windows.Forms.ColumnHeader();
		this.cMedPersVorname = new System.Windows.Forms.ColumnHeader();
		this.groupBox36.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericDirektorAnzahlLaenderSpiele)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDirektorAnzahlVereinSpiele)).BeginInit();
		this.groupBox35.SuspendLayout();
		this.groupBox34.SuspendLayout();
		this.SuspendLayout();
		// 
		// groupBox36
		// 
		this.groupBox36.Controls.Add(this.buttonDirektorLoeschen);
		this.groupBox36.Controls.Add(this.buttonDirektorNeu);
		this.groupBox36.Controls.Add(this.personDirektor);
		this.groupBox36.Controls.Add(this.buttonDirektorVerschieben);
		this.groupBox36.Controls.Add(this.buttonDirektorHolen);
		this.groupBox36.Controls.Add(this.cbDirektorSpez2);
		this.groupBox36.Controls.Add(this.label108);
		this.groupBox36.Controls.Add(this.numericDirektorAnzahlLaenderSpiele);
		this.groupBox36.Controls.Add(this.label107);
		this.groupBox36.Controls.Add(this.numericDirektorAnzahlVereinSpiele);
		this.groupBox36.Controls.Add(this.cbDirektorSpez1);
		this.groupBox36.Controls.Add(this.cbDirektorTeam);
		this.groupBox36.Controls.Add(this.label89);
		this.groupBox36.Controls.Add(this.label92);
		this.groupBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.groupBox36.Location = new System.Drawing.Point(8, 392);
		this.groupBox36.Name = "groupBox36";
		this.groupBox36.Size = new System.Drawing.Size(824, 192);
		this.groupBox36.TabIndex = 2;
		this.groupBox36.TabStop = false;
		this.groupBox36.Text = "Sportdirektor";
		// 
		// buttonDirektorLoeschen
		// 
		this.buttonDirektorLoeschen.BackColor = System.Drawing.SystemColors.Control;
		this.buttonDirektorLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonDirektorLoeschen.Location = new System.Drawing.Point(536, 152);
		this.buttonDirektorLoeschen.Name = "buttonDirektorLoeschen";
		this.buttonDirektorLoeschen.Size = new System.Drawing.Size(80, 24);
		this.buttonDirektorLoeschen.TabIndex = 12;
		this.buttonDirektorLoeschen.Text = "Löschen";
		this.buttonDirektorLoeschen.Click += new System.EventHandler(this.buttonDirektorLoeschen_Click);
		// 
		// buttonDirektorNeu
		// 
		this.buttonDirektorNeu.BackColor = System.Drawing.SystemColors.Control;
		this.buttonDirektorNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonDirektorNeu.Location = new System.Drawing.Point(616, 152);
		this.buttonDirektorNeu.Name = "buttonDirektorNeu";
		this.buttonDirektorNeu.Size = new System.Drawing.Size(80, 24);
		this.buttonDirektorNeu.TabIndex = 13;
		this.buttonDirektorNeu.Text = "Hinzufügen";
		this.buttonDirektorNeu.Click += new System.EventHandler(this.buttonDirektorNeu_Click);
		// 
		// personDirektor
		// 
		this.personDirektor.ArchivePath = "Data.A2006/Faces/manager_";
		this.personDirektor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.personDirektor.Location = new System.Drawing.Point(16, 32);
		this.personDirektor.Name = "personDirektor";
		this.personDirektor.Size = new System.Drawing.Size(312, 144);
		this.personDirektor.TabIndex = 0;
		this.personDirektor.ZeigeBeruf = false;
		this.personDirektor.ZeigeBild = true;
		this.personDirektor.ZeigeGeburtsdatum = true;
		this.personDirektor.ZeigeHerkunft = false;
		this.personDirektor.Changed += new System.EventHandler(this.personDirektor_Changed);
		// 
		// buttonDirektorVerschieben
		// 
		this.buttonDirektorVerschieben.BackColor = System.Drawing.SystemColors.Control;
		this.buttonDirektorVerschieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonDirektorVerschieben.Location = new System.Drawing.Point(440, 152);
		this.buttonDirektorVerschieben.Name = "buttonDirektorVerschieben";
		this.buttonDirektorVerschieben.Size = new System.Drawing.Size(80, 24);
		this.buttonDirektorVerschieben.TabIndex = 11;
		this.buttonDirektorVerschieben.Text = "Verschieben";
		this.buttonDirektorVerschieben.Click += new System.EventHandler(this.buttonDirektorVerschieben_Click);
		// 
		// buttonDirektorHolen
		// 
		this.buttonDirektorHolen.BackColor = System.Drawing.SystemColors.Control;
		this.buttonDirektorHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonDirektorHolen.Location = new System.Drawing.Point(360, 152);
		this.buttonDirektorHolen.Name = "buttonDirektorHolen";
		this.buttonDirektorHolen.Size = new System.Drawing.Size(80, 24);
		this.buttonDirektorHolen.TabIndex = 10;
		this.buttonDirektorHolen.Text = "Holen";
		this.buttonDirektorHolen.Click += new System.EventHandler(this.buttonDirektorHolen_Click);
		// 
		// cbDirektorSpez2
		// 
		this.cbDirektorSpez2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbDirektorSpez2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbDirektorSpez2.Items.AddRange(new object[] {
															 ""});
		this.cbDirektorSpez2.Location = new System.Drawing.Point(360, 104);
		this.cbDirektorSpez2.Name = "cbDirektorSpez2";
		this.cbDirektorSpez2.Size = new System.Drawing.Size(176, 21);
		this.cbDirektorSpez2.Sorted = true;
		this.cbDirektorSpez2.TabIndex = 5;
		this.cbDirektorSpez2.SelectedIndexChanged += new System.EventHandler(this.cbDirektorSpez2_SelectedIndexChanged);
		// 
		// label108
		// 
		this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label108.Location = new System.Drawing.Point(664, 88);
		this.label108.Name = "label108";
		this.label108.Size = new System.Drawing.Size(112, 16);
		this.label108.TabIndex = 8;
		this.label108.Text = "Anzahl Länderspiele";
		this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// numericDirektorAnzahlLaenderSpiele
		// 
		this.numericDirektorAnzahlLaenderSpiele.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.numericDirektorAnzahlLaenderSpiele.Location = new System.Drawing.Point(688, 104);
		this.numericDirektorAnzahlLaenderSpiele.Maximum = new System.Decimal(new int[] {
																						   250,
																						   0,
																						   0,
																						   0});
		this.numericDirektorAnzahlLaenderSpiele.Name = "numericDirektorAnzahlLaenderSpiele";
		this.numericDirektorAnzahlLaenderSpiele.Size = new System.Drawing.Size(56, 20);
		this.numericDirektorAnzahlLaenderSpiele.TabIndex = 9;
		this.numericDirektorAnzahlLaenderSpiele.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// label107
		// 
		this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label107.Location = new System.Drawing.Point(552, 72);
		this.label107.Name = "label107";
		this.label107.Size = new System.Drawing.Size(112, 24);
		this.label107.TabIndex = 6;
		this.label107.Text = "Anzahl Spiele für den aktuellen Verein";
		this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// numericDirektorAnzahlVereinSpiele
		// 
		this.numericDirektorAnzahlVereinSpiele.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.numericDirektorAnzahlVereinSpiele.Location = new System.Drawing.Point(576, 104);
		this.numericDirektorAnzahlVereinSpiele.Maximum = new System.Decimal(new int[] {
																						   999,
																						   0,
																						   0,
																						   0});
		this.numericDirektorAnzahlVereinSpiele.Name = "numericDirektorAnzahlVereinSpiele";
		this.numericDirektorAnzahlVereinSpiele.Size = new System.Drawing.Size(56, 20);
		this.numericDirektorAnzahlVereinSpiele.TabIndex = 7;
		this.numericDirektorAnzahlVereinSpiele.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// cbDirektorSpez1
		// 
		this.cbDirektorSpez1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbDirektorSpez1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbDirektorSpez1.Items.AddRange(new object[] {
															 ""});
		this.cbDirektorSpez1.Location = new System.Drawing.Point(360, 80);
		this.cbDirektorSpez1.Name = "cbDirektorSpez1";
		this.cbDirektorSpez1.Size = new System.Drawing.Size(176, 21);
		this.cbDirektorSpez1.Sorted = true;
		this.cbDirektorSpez1.TabIndex = 4;
		this.cbDirektorSpez1.SelectedIndexChanged += new System.EventHandler(this.cbDirektorSpez1_SelectedIndexChanged);
		// 
		// cbDirektorTeam
		// 
		this.cbDirektorTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbDirektorTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbDirektorTeam.Items.AddRange(new object[] {
															""});
		this.cbDirektorTeam.Location = new System.Drawing.Point(360, 32);
		this.cbDirektorTeam.Name = "cbDirektorTeam";
		this.cbDirektorTeam.Size = new System.Drawing.Size(176, 21);
		this.cbDirektorTeam.TabIndex = 2;
		// 
		// label89
		// 
		this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label89.Location = new System.Drawing.Point(360, 64);
		this.label89.Name = "label89";
		this.label89.Size = new System.Drawing.Size(136, 16);
		this.label89.TabIndex = 3;
		this.label89.Text = "Sonstige Eigenschaften";
		// 
		// label92
		// 
		this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label92.Location = new System.Drawing.Point(360, 16);
		this.label92.Name = "label92";
		this.label92.Size = new System.Drawing.Size(136, 16);
		this.label92.TabIndex = 1;
		this.label92.Text = "Teamfähigkeit";
		// 
		// groupBox35
		// 
		this.groupBox35.Controls.Add(this.personPR);
		this.groupBox35.Controls.Add(this.buttonPRNeu);
		this.groupBox35.Controls.Add(this.buttonPRLoeschen);
		this.groupBox35.Controls.Add(this.buttonPRVerschieben);
		this.groupBox35.Controls.Add(this.buttonPRHolen);
		this.groupBox35.Controls.Add(this.cbPRSpez);
		this.groupBox35.Controls.Add(this.cbPRTeam);
		this.groupBox35.Controls.Add(this.cbPRRhetorik);
		this.groupBox35.Controls.Add(this.label98);
		this.groupBox35.Controls.Add(this.label99);
		this.groupBox35.Controls.Add(this.label100);
		this.groupBox35.Controls.Add(this.lvPR);
		this.groupBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.groupBox35.Location = new System.Drawing.Point(8, 200);
		this.groupBox35.Name = "groupBox35";
		this.groupBox35.Size = new System.Drawing.Size(824, 176);
		this.groupBox35.TabIndex = 1;
		this.groupBox35.TabStop = false;
		this.groupBox35.Text = "PR-Mitarbeiter";
		// 
		// personPR
		// 
		this.personPR.ArchivePath = "Data.A2006/Faces/manager_";
		this.personPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.personPR.Location = new System.Drawing.Point(360, 16);
		this.personPR.Name = "personPR";
		this.personPR.Size = new System.Drawing.Size(256, 152);
		this.personPR.TabIndex = 5;
		this.personPR.ZeigeBeruf = false;
		this.personPR.ZeigeBild = true;
		this.personPR.ZeigeGeburtsdatum = true;
		this.personPR.ZeigeHerkunft = false;
		this.personPR.Changed += new System.EventHandler(this.personPR_Changed);
		// 
		// buttonPRNeu
		// 
		this.buttonPRNeu.BackColor = System.Drawing.SystemColors.Control;
		this.buttonPRNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonPRNeu.Location = new System.Drawing.Point(264, 144);
		this.buttonPRNeu.Name = "buttonPRNeu";
		this.buttonPRNeu.Size = new System.Drawing.Size(80, 24);
		this.buttonPRNeu.TabIndex = 4;
		this.buttonPRNeu.Text = "Hinzufügen";
		this.buttonPRNeu.Click += new System.EventHandler(this.buttonPRNeu_Click);
		// 
		// buttonPRLoeschen
		// 
		this.buttonPRLoeschen.BackColor = System.Drawing.SystemColors.Control;
		this.buttonPRLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonPRLoeschen.Location = new System.Drawing.Point(184, 144);
		this.buttonPRLoeschen.Name = "buttonPRLoeschen";
		this.buttonPRLoeschen.Size = new System.Drawing.Size(80, 24);
		this.buttonPRLoeschen.TabIndex = 3;
		this.buttonPRLoeschen.Text = "Löschen";
		this.buttonPRLoeschen.Click += new System.EventHandler(this.buttonPRLoeschen_Click);
		// 
		// buttonPRVerschieben
		// 
		this.buttonPRVerschieben.BackColor = System.Drawing.SystemColors.Control;
		this.buttonPRVerschieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonPRVerschieben.Location = new System.Drawing.Point(88, 144);
		this.buttonPRVerschieben.Name = "buttonPRVerschieben";
		this.buttonPRVerschieben.Size = new System.Drawing.Size(80, 24);
		this.buttonPRVerschieben.TabIndex = 2;
		this.buttonPRVerschieben.Text = "Verschieben";
		this.buttonPRVerschieben.Click += new System.EventHandler(this.buttonPRVerschieben_Click);
		// 
		// buttonPRHolen
		// 
		this.buttonPRHolen.BackColor = System.Drawing.SystemColors.Control;
		this.buttonPRHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonPRHolen.Location = new System.Drawing.Point(8, 144);
		this.buttonPRHolen.Name = "buttonPRHolen";
		this.buttonPRHolen.Size = new System.Drawing.Size(80, 24);
		this.buttonPRHolen.TabIndex = 1;
		this.buttonPRHolen.Text = "Holen";
		this.buttonPRHolen.Click += new System.EventHandler(this.buttonPRHolen_Click);
		// 
		// cbPRSpez
		// 
		this.cbPRSpez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbPRSpez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbPRSpez.Items.AddRange(new object[] {
													  ""});
		this.cbPRSpez.Location = new System.Drawing.Point(632, 144);
		this.cbPRSpez.Name = "cbPRSpez";
		this.cbPRSpez.Size = new System.Drawing.Size(176, 21);
		this.cbPRSpez.TabIndex = 11;
		// 
		// cbPRTeam
		// 
		this.cbPRTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbPRTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbPRTeam.Items.AddRange(new object[] {
													  ""});
		this.cbPRTeam.Location = new System.Drawing.Point(632, 96);
		this.cbPRTeam.Name = "cbPRTeam";
		this.cbPRTeam.Size = new System.Drawing.Size(176, 21);
		this.cbPRTeam.TabIndex = 9;
		// 
		// cbPRRhetorik
		// 
		this.cbPRRhetorik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbPRRhetorik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbPRRhetorik.Items.AddRange(new object[] {
														  ""});
		this.cbPRRhetorik.Location = new System.Drawing.Point(632, 48);
		this.cbPRRhetorik.Name = "cbPRRhetorik";
		this.cbPRRhetorik.Size = new System.Drawing.Size(176, 21);
		this.cbPRRhetorik.TabIndex = 7;
		// 
		// label98
		// 
		this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label98.Location = new System.Drawing.Point(632, 128);
		this.label98.Name = "label98";
		this.label98.Size = new System.Drawing.Size(136, 16);
		this.label98.TabIndex = 10;
		this.label98.Text = "Spezialfähigkeit";
		// 
		// label99
		// 
		this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label99.Location = new System.Drawing.Point(632, 80);
		this.label99.Name = "label99";
		this.label99.Size = new System.Drawing.Size(136, 16);
		this.label99.TabIndex = 8;
		this.label99.Text = "Teamfähigkeit";
		// 
		// label100
		// 
		this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label100.Location = new System.Drawing.Point(632, 32);
		this.label100.Name = "label100";
		this.label100.Size = new System.Drawing.Size(136, 16);
		this.label100.TabIndex = 6;
		this.label100.Text = "Rhetorische Fähigkeit";
		// 
		// lvPR
		// 
		this.lvPR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																			  this.cPRAmt,
																			  this.cPRName,
																			  this.cPRVorname});
		this.lvPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lvPR.FullRowSelect = true;
		this.lvPR.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.lvPR.HideSelection = false;
		this.lvPR.Location = new System.Drawing.Point(8, 24);
		this.lvPR.MultiSelect = false;
		this.lvPR.Name = "lvPR";
		this.lvPR.Size = new System.Drawing.Size(336, 112);
		this.lvPR.TabIndex = 0;
		this.lvPR.View = System.Windows.Forms.View.Details;
		this.lvPR.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvPR_BeforeIndexChanged);
		this.lvPR.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvPR_AfterIndexChanged);
		// 
		// cPRAmt
		// 
		this.cPRAmt.Text = "Amt";
		this.cPRAmt.Width = 115;
		// 
		// cPRName
		// 
		this.cPRName.Text = "Name";
		this.cPRName.Width = 100;
		// 
		// cPRVorname
		// 
		this.cPRVorname.Text = "Vorname";
		this.cPRVorname.Width = 90;
		// 
		// groupBox34
		// 
		this.groupBox34.Controls.Add(this.personMed);
		this.groupBox34.Controls.Add(this.buttonMedPersNeu);
		this.groupBox34.Controls.Add(this.buttonMedPersLoeschen);
		this.groupBox34.Controls.Add(this.buttonMedPersVerschieben);
		this.groupBox34.Controls.Add(this.buttonMedPersHolen);
		this.groupBox34.Controls.Add(this.label90);
		this.groupBox34.Controls.Add(this.label91);
		this.groupBox34.Controls.Add(this.cbMedPersSpez);
		this.groupBox34.Controls.Add(this.cbMedPersTeam);
		this.groupBox34.Controls.Add(this.cbMedPersKompetenz);
		this.groupBox34.Controls.Add(this.label94);
		this.groupBox34.Controls.Add(this.lvMedPers);
		this.groupBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.groupBox34.Location = new System.Drawing.Point(8, 8);
		this.groupBox34.Name = "groupBox34";
		this.groupBox34.Size = new System.Drawing.Size(824, 176);
		this.groupBox34.TabIndex = 0;
		this.groupBox34.TabStop = false;
		this.groupBox34.Text = "Medizinisches Personal";
		// 
		// personMed
		// 
		this.personMed.ArchivePath = "Data.A2006/Faces/arzt_";
		this.personMed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.personMed.Location = new System.Drawing.Point(360, 16);
		this.personMed.Name = "personMed";
		this.personMed.Size = new System.Drawing.Size(256, 152);
		this.personMed.TabIndex = 5;
		this.personMed.ZeigeBeruf = false;
		this.personMed.ZeigeBild = true;
		this.personMed.ZeigeGeburtsdatum = true;
		this.personMed.ZeigeHerkunft = false;
		this.personMed.Changed += new System.EventHandler(this.personMed_Changed);
		// 
		// buttonMedPersNeu
		// 
		this.buttonMedPersNeu.BackColor = System.Drawing.SystemColors.Control;
		this.buttonMedPersNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonMedPersNeu.Location = new System.Drawing.Point(264, 144);
		this.buttonMedPersNeu.Name = "buttonMedPersNeu";
		this.buttonMedPersNeu.Size = new System.Drawing.Size(80, 24);
		this.buttonMedPersNeu.TabIndex = 4;
		this.buttonMedPersNeu.Text = "Hinzufügen";
		this.buttonMedPersNeu.Click += new System.EventHandler(this.buttonMedPersNeu_Click);
		// 
		// buttonMedPersLoeschen
		// 
		this.buttonMedPersLoeschen.BackColor = System.Drawing.SystemColors.Control;
		this.buttonMedPersLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonMedPersLoeschen.Location = new System.Drawing.Point(184, 144);
		this.buttonMedPersLoeschen.Name = "buttonMedPersLoeschen";
		this.buttonMedPersLoeschen.Size = new System.Drawing.Size(80, 24);
		this.buttonMedPersLoeschen.TabIndex = 3;
		this.buttonMedPersLoeschen.Text = "Löschen";
		this.buttonMedPersLoeschen.Click += new System.EventHandler(this.buttonMedPersLoeschen_Click);
		// 
		// buttonMedPersVerschieben
		// 
		this.buttonMedPersVerschieben.BackColor = System.Drawing.SystemColors.Control;
		this.buttonMedPersVerschieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonMedPersVerschieben.Location = new System.Drawing.Point(88, 144);
		this.buttonMedPersVerschieben.Name = "buttonMedPersVerschieben";
		this.buttonMedPersVerschieben.Size = new System.Drawing.Size(80, 24);
		this.buttonMedPersVerschieben.TabIndex = 2;
		this.buttonMedPersVerschieben.Text = "Verschieben";
		this.buttonMedPersVerschieben.Click += new System.EventHandler(this.buttonMedPersVerschieben_Click);
		// 
		// buttonMedPersHolen
		// 
		this.buttonMedPersHolen.BackColor = System.Drawing.SystemColors.Control;
		this.buttonMedPersHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonMedPersHolen.Location = new System.Drawing.Point(8, 144);
		this.buttonMedPersHolen.Name = "buttonMedPersHolen";
		this.buttonMedPersHolen.Size = new System.Drawing.Size(80, 24);
		this.buttonMedPersHolen.TabIndex = 1;
		this.buttonMedPersHolen.Text = "Holen";
		this.buttonMedPersHolen.Click += new System.EventHandler(this.buttonMedPersHolen_Click);
		// 
		// label90
		// 
		this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label90.Location = new System.Drawing.Point(632, 120);
		this.label90.Name = "label90";
		this.label90.Size = new System.Drawing.Size(136, 16);
		this.label90.TabIndex = 10;
		this.label90.Text = "Spezialgebiet";
		// 
		// label91
		// 
		this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label91.Location = new System.Drawing.Point(632, 24);
		this.label91.Name = "label91";
		this.label91.Size = new System.Drawing.Size(136, 16);
		this.label91.TabIndex = 6;
		this.label91.Text = "Fachliche Kompetenz";
		// 
		// cbMedPersSpez
		// 
		this.cbMedPersSpez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbMedPersSpez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbMedPersSpez.Items.AddRange(new object[] {
														   ""});
		this.cbMedPersSpez.Location = new System.Drawing.Point(632, 136);
		this.cbMedPersSpez.Name = "cbMedPersSpez";
		this.cbMedPersSpez.Size = new System.Drawing.Size(176, 21);
		this.cbMedPersSpez.TabIndex = 11;
		// 
		// cbMedPersTeam
		// 
		this.cbMedPersTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbMedPersTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbMedPersTeam.Items.AddRange(new object[] {
														   ""});
		this.cbMedPersTeam.Location = new System.Drawing.Point(632, 88);
		this.cbMedPersTeam.Name = "cbMedPersTeam";
		this.cbMedPersTeam.Size = new System.Drawing.Size(176, 21);
		this.cbMedPersTeam.TabIndex = 9;
		// 
		// cbMedPersKompetenz
		// 
		this.cbMedPersKompetenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbMedPersKompetenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cbMedPersKompetenz.Items.AddRange(new object[] {
																""});
		this.cbMedPersKompetenz.Location = new System.Drawing.Point(632, 40);
		this.cbMedPersKompetenz.Name = "cbMedPersKompetenz";
		this.cbMedPersKompetenz.Size = new System.Drawing.Size(176, 21);
		this.cbMedPersKompetenz.TabIndex = 7;
		// 
		// label94
		// 
		this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label94.Location = new System.Drawing.Point(632, 72);
		this.label94.Name = "label94";
		this.label94.Size = new System.Drawing.Size(136, 16);
		this.label94.TabIndex = 8;
		this.label94.Text = "Teamfähigkeit";
		// 
		// lvMedPers
		// 
		this.lvMedPers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				   this.cMedPersAmt,
																				   this.cMedPersName,
																				   this.cMedPersVorname});
		this.lvMedPers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lvMedPers.FullRowSelect = true;
		this.lvMedPers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.lvMedPers.HideSelection = false;
		this.lvMedPers.Location = new System.Drawing.Point(8, 24);
		this.lvMedPers.MultiSelect = false;
		this.lvMedPers.Name = "lvMedPers";
		this.lvMedPers.Size = new System.Drawing.Size(336, 112);
		this.lvMedPers.TabIndex = 0;
		this.lvMedPers.View = System.Windows.Forms.View.Details;
		this.lvMedPers.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvMedPers_BeforeIndexChanged);
		this.lvMedPers.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvMedPers_AfterIndexChanged);
		// 
		// cMedPersAmt
		// 
		this.cMedPersAmt.Text = "Amt";
		this.cMedPersAmt.Width = 115;
		// 
		// cMedPersName
		// 
		this.cMedPersName.Text = "Name";
		this.cMedPersName.Width = 100;
		// 
		// cMedPersVorname
		// 
		this.cMedPersVorname.Text = "Vorname";
		this.cMedPersVorname.Width = 90;
		// 
		// Angestellte2Control
		// 
		this.Controls.Add(this.groupBox36);
		this.Controls.Add(this.groupBox35);
		this.Controls.Add(this.groupBox34);
		this.Name = "Angestellte2Control";
		this.Size = new System.Drawing.Size(840, 592);
		this.groupBox36.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.numericDirektorAnzahlLaenderSpiele)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDirektorAnzahlVereinSpiele)).EndInit();
		this.groupBox35.ResumeLayout(false);
		this.groupBox34.ResumeLayout(false);
		this.ResumeLayout(false);

	}
    #endregion
    #endregion

    /// <summary>
    /// Passes the stored trait number through cUtils.VerifyIndex with bounds 0 and strSpez.Length -
    /// 1 (here 7) before using it as an array index, then returns the trait text.
    /// </summary>
    string GetSpez(int iSpez)
    {
      iSpez = cUtils.VerifyIndex(iSpez, 0, this.strSpez.Length - 1);
      return this.strSpez[iSpez];
    }

    /// <summary>
    /// Fills the rating combos with "1" to "12", so index i stands for rating i + 1; the Save
    /// methods write SelectedIndex + 1 back. The medical specialty list is only cleared here,
    /// because its entries depend on the person's Beruf and come from InitMedSpez. PR specialties
    /// are stored as their position 0 to 3.
    /// </summary>
    private void InitDDs ()
    {
      string[] strWindows2 = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
      cbMedPersKompetenz.Items.Clear ();
      cbMedPersKompetenz.Items.AddRange (strWindows2);
      cbMedPersKompetenz.SelectedIndex = 0;
      cbMedPersTeam.Items.Clear ();
      cbMedPersTeam.Items.AddRange (strWindows2);
      cbMedPersTeam.SelectedIndex = 0;
      cbMedPersSpez.Items.Clear ();

      cbPRRhetorik.Items.Clear ();
      cbPRRhetorik.Items.AddRange (strWindows2);
      cbPRRhetorik.SelectedIndex = 0;
      cbPRTeam.Items.Clear ();
      cbPRTeam.Items.AddRange (strWindows2);
      cbPRTeam.SelectedIndex = 0;
      cbPRSpez.Items.Clear ();
      cbPRSpez.Items.Add ("Konfliktmanagement");
      cbPRSpez.Items.Add ("Fanwerbung");
      cbPRSpez.Items.Add ("Mediensicherheit");
      cbPRSpez.Items.Add ("Identifikationsfigur");
      cbPRSpez.SelectedIndex = 0;

      cbDirektorTeam.Items.Clear ();
      cbDirektorTeam.Items.AddRange (strWindows2);
      cbDirektorTeam.SelectedIndex = 0;
      // This array exists only after InitDDs has run, and the director trait handlers rely on it.
      this.cbDirektorSpez = new ComboBox[] { this.cbDirektorSpez1, this.cbDirektorSpez2 };
      foreach (ComboBox cb in this.cbDirektorSpez)
      {
        // Both director boxes get the same trait list. Because they are Sorted in the designer, a
        // combo index does not match a strSpez position, which is why SaveDirektor looks the text
        // up instead.
        cb.Items.Clear();
        cb.Items.AddRange(this.strSpez);
        cb.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Chooses the specialty list by Beruf code (33, 34 or 38). Any other code leaves the box
    /// empty. EXTRA1 is stored as an index into whichever list applies, so the same number means
    /// different specialties for different codes.
    /// </summary>
    private void InitMedSpez(int iBeruf)
    {
      cbMedPersSpez.Items.Clear();
      string[] strArray = null;
      switch (iBeruf)
      {
        case 33:
          strArray = new string[3]
            {
              "Rehabilitationstraining",
              "Verletzungsvorbeugung",
              "Muskelaufbautraining"
            };
          break;
        case 34:
          strArray = new string[6]
            {
              "Integrationshilfe",
              "Motivationshilfe",
              "Krisenmanagement",
              "Hypnose",
              "Lebensalltag",
              "Frustrationsbewältigung"
            };
          break;
        case 38:
          strArray = new string[4]
            {
              "Muskelverletzungen",
              "Bänderverletzungen",
              "Knochenbrüche",
              "Gelenkverletzungen"
            };
          break;
      }
      
		// Selecting index 0 in an empty ComboBox would throw, so selection happens only when a
		// list was found.
		if (strArray != null)
        {
          cbMedPersSpez.Items.AddRange(strArray);
          cbMedPersSpez.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Rebuilds lvMedPers for Beruf codes 38, 33 and 34. One query fetches this club's persons with
    /// any of these codes, ordered by BERUF, and each row becomes a 13-column item. The hashtable
    /// records which codes got a row, and each code without one gets a placeholder row afterwards,
    /// so every code is listed at least once. Finally the first item is selected so the detail
    /// editor shows it.
    /// </summary>
    private void LeseMedPers ()
    {
      if (iLand_ID <= 0)
        return;

      // The order of this array sets the order in which placeholder rows are appended after the
      // real rows.
      int[] ai = {38, 33, 34};
      bInitMode = true;
      Hashtable hashtable = new Hashtable ();
      int[] _ai = ai;
      for (int i = 0; i < _ai.Length; i++)
      {
        int k = _ai[i];
        hashtable.Add (k, false);
      }
      string s1 = "PERSON_ID, NAME, VORNAME, GEBURTSDATUM, KOMPETENZ, BERUF, EXTRA1, EXTRA2, VARIANTE, TYPUS, HAARTYPE, HAARFARBE, FACETEXTUR, teamfaehigkeit, extra3, extra4";
      string s2 = string.Concat("VEREIN=" , iVerein_ID.ToString(), " AND " , cDBTables.OrStr("BERUF", ai));
      string s3 = "ORDER BY BERUF";
      bool flag = false;
      DataSet dsPersModelle = cDBTables.TabelleSelect ("PERSON", s1, s2, s3, flag);
      DataTable dtPersModelle = dsPersModelle.Tables[0];
      this.lvMedPers.Clear();
      this.lvMedPers.Columns[0].Width = 120;
      this.lvMedPers.Columns[1].Width = 100;
      this.lvMedPers.Columns[2].Width = 90;
      for (int i = 0; i < dtPersModelle.Rows.Count; i++)
      {
        DataRow drPersModelle = dtPersModelle.Rows[i];
        this.iPerson_ID = Convert.ToInt32(drPersModelle["PERSON_ID"]);
        this.strPersName = Convert.ToString(drPersModelle["NAME"]);
        this.strPersVorname = Convert.ToString(drPersModelle["VORNAME"]);
        this.dtPersGebDate = Convert.ToDateTime(drPersModelle["GEBURTSDATUM"]);
        // KOMPETENZ is stored 1-based and shifted down here to the 0-based combo index: a stored 5
        // becomes "4", which is the position of entry "5".
        this.iPersKompetenz = Convert.ToInt16(drPersModelle["KOMPETENZ"]) - 1;
        this.iPersBeruf = Convert.ToInt16(drPersModelle["BERUF"]);
        this.iPersExtra1 = Convert.ToInt16(drPersModelle["EXTRA1"]);
        this.iPersExtra2 = Convert.ToInt16(drPersModelle["EXTRA2"]);
        this.iPersVariante = Convert.ToInt16(drPersModelle["VARIANTE"]);
        this.iPersTypus = Convert.ToInt16(drPersModelle["TYPUS"]);
        this.iPersHaartype = Convert.ToInt16(drPersModelle["HAARTYPE"]);
        this.iPersHaarfarbe = Convert.ToInt16(drPersModelle["HAARFARBE"]);
        this.strPersFacetextur = Convert.ToString(drPersModelle["FACETEXTUR"]);
        this.iPersTeamfaehigkeit = Convert.ToInt16(drPersModelle["teamfaehigkeit"]);
        this.iPersExtra3 = Convert.ToInt16(drPersModelle["extra3"]);
        this.iPersExtra4 = Convert.ToInt16(drPersModelle["extra4"]);
        this.strResourceString = this.cUtils.GetAmt (this.iPersBeruf);
        // A second person with the same code sets the flag again; both persons are listed and no
        // placeholder is added for that code.
        hashtable[this.iPersBeruf] = true;
        // Column order is relied on elsewhere: column 3 holds PERSON_ID and column 4 the Beruf
        // code, and both are read by the button handlers and by ZeigeMedPers.
        ListViewItem listViewItem = new ListViewItem(new string[13]
        {
          this.strResourceString,
          this.strPersName,
          this.strPersVorname,
          this.iPerson_ID.ToString(),
          this.iPersBeruf.ToString(),
          this.dtPersGebDate.ToShortDateString(),
          this.iPersKompetenz.ToString(),
          this.iPersTeamfaehigkeit.ToString(),
          this.iPersExtra1.ToString(),
          this.iPersExtra2.ToString(),
          this.iPersExtra3.ToString(),
          this.iPersExtra4.ToString(),
          this.strPersFacetextur
        });
        this.lvMedPers.Items.Add(listViewItem);
        this.iLetztePerson_ID = this.iPerson_ID;
      }
      _ai = ai;
      for (int i = 0; i < _ai.Length; i++)
      {
        int _Amt = _ai[i];
        if (!(bool)hashtable[_Amt])
          AddLeeresAmtMed( _Amt );
      }
		// With no persons at all, the rating boxes return to their first entry. The specialty box
		// is cleared to -1, since its list depends on a Beruf that no loaded row has set.
		if (dtPersModelle.Rows.Count == 0)
      {
        cbMedPersKompetenz.SelectedIndex = 0;
        cbMedPersTeam.SelectedIndex = 0;
        cbMedPersSpez.SelectedIndex = -1;
      }

      // The flag is cleared before SelectItem so the index handlers run and load the first row
      // into the editor.
      this.bInitMode = false;
      if (this.lvMedPers.Items.Count > 0)
        this.lvMedPers.SelectItem(0);
    }

		/// <summary>
		/// A vacant-slot row has only five columns: column 3 is empty, which the handlers treat as
		/// "no person", and column 4 carries the Beruf code for creating or fetching someone.
		/// </summary>
		private void AddLeeresAmtMed (int _Amt)
		{
			this.strResourceString = this.cUtils.GetAmt (_Amt);
			ListViewItem listViewItem;

			listViewItem = new ListViewItem (new string[5] { this.strResourceString, "", "", "", _Amt.ToString() });
			lvMedPers.Items.Add (listViewItem);
		}

    /// <summary>
    /// Saves the current edits, then asks through DeleteOrTransferPerson what should happen to the
    /// person shown in personMed. That call returns true at once for a vacant slot. The transfer
    /// dialog then opens in selection mode (-1) for the row's Beruf, with a forced reload, because
    /// the old person may already have been removed.
    /// </summary>
    private void buttonMedPersHolen_Click (object sender, EventArgs e)
    {
      SaveMedPers ();

      if (lvMedPers.SelectedItems.Count > 0)
      {
        ListViewItem  lvi = lvMedPers.SelectedItems[0];

        if (DeleteOrTransferPerson (personMed, "Mediziner"))
        {
          string  strValue = lvi.SubItems[4].Text;

          if (String.Compare (strValue, "") != 0)
          {
            iBeruf_ID = Convert.ToInt32 (strValue);
            ZeigeMedTransferDlg (-1, iBeruf_ID, true);
          }
        }
      }
    }

    /// <summary>
    /// Only rows with a real id above 0 can be moved. The dialog opens in country/club mode for
    /// that id, and the list is reread only if the dialog was confirmed.
    /// </summary>
    private void buttonMedPersVerschieben_Click(object sender, EventArgs e)
    {
      SaveMedPers ();

      if (lvMedPers.SelectedItems.Count > 0)
      {
        ListViewItem  lvi = lvMedPers.SelectedItems[0];
        string        strId = lvi.SubItems[3].Text;
        string        strBeruf = lvi.SubItems[4].Text;

        if (String.Compare (strId, "") != 0)
        {
          int id = Convert.ToInt32( strId );

          if( id > 0 )
                        ZeigeMedTransferDlg (id, Convert.ToInt32 (strBeruf), false);
        }
      }
    }

		/// <summary>
		/// ZeigeMedPers disables this button on vacant rows, so personMed holds the selected person
		/// here. The list is rebuilt only after a confirmed delete.
		/// </summary>
		private void buttonMedPersLoeschen_Click (object sender, EventArgs e)
		{
			SaveMedPers ();

			if (lvMedPers.SelectedItems.Count >= 1)
				if (DeletePerson (personMed, "Mediziner"))
					LeseMedPers ();
		}

  /// <summary>
  /// The Beruf defaults to 38 unless the selected row supplies one in column 4, so pressing
  /// Hinzufügen on a vacant row fills that slot's code. The name culture comes from the club's
  /// country, with 1 used when none is found. Medical staff are created with type 5, PR staff and
  /// directors with 0.
  /// </summary>
  private void buttonMedPersNeu_Click(object sender, EventArgs e)
  {
    SaveMedPers();

    int iBeruf = 38;

    if (this.lvMedPers.SelectedItems.Count > 0)
    {
      ListViewItem listViewItem = this.lvMedPers.SelectedItems[0];
      string s = listViewItem.SubItems[4].Text;
      if (string.Compare (s, "") != 0)
        iBeruf = Convert.ToInt32 (s);
    }
        int iKultur = this.cDBMisc.GetKulturkreis( this.iLand_ID );
    if( iKultur <= 0 )
				iKultur = 1;

    ArrayList list = this.cDBMisc.GetVorZuNameAusPoolFuerPersonen (iKultur);
    int iTyp = 5;

    Person person = Person.Create (Convert.ToString (list[0]), Convert.ToString (list[1]), this.iLand_ID, this.iVerein_ID, iBeruf, iTyp);

    // An id of 0 or below means creation failed; in that case nothing is loaded and the list stays
    // as it was.
    if (person.ID > 0)
    {
      personMed.ID = person.ID;
      personMed.SqlSelect ();
      this.personMed.Enabled = true;

			LeseMedPers ();
    }
  }

		/// <summary>
		/// The allowed codes limit what the dialog offers. The list is reread when the dialog
		/// applied a change or when the caller forces it.
		/// </summary>
		private void ZeigeMedTransferDlg (int _PersID, int _Beruf, bool bReload)
		{
			int[] ai = { Utils.VEREINSARZT, Utils.PHYSIOTHERAPEUT, Utils.PSYCHOLOGE };

			if (ZeigeTransferDlg (_PersID, _Beruf, ai, personMed) || bReload)
				LeseMedPers();
		}


    /// <summary>
    /// personMed still holds the person of the row being left, so its edits are written back and
    /// the name columns of the item at the reported index are refreshed.
    /// </summary>
    private void lvMedPers_BeforeIndexChanged(object sender, int index)
    {
      if (!this.bInitMode )
        this.SaveMedPers(index);
    }

    private void lvMedPers_AfterIndexChanged(object sender, int index)
    {
      if (!this.bInitMode)
        this.ZeigeMedPers();
    }

    /// <summary>
    /// A vacant row disables every editor and enables only Hinzufügen, leaving personMed.ID at -1
    /// so later saves do nothing. A real row is reloaded from the database, not from the list
    /// columns. InitMedSpez must run before EXTRA1 is selected, since that index refers to the list
    /// for this person's Beruf. A stored KOMPETENZ of 7 selects index 6, entry "7".
    /// </summary>
    private bool ZeigeMedPers()
    {
      if (this.lvMedPers.SelectedItems.Count < 1)
        return false;
      string text = this.lvMedPers.SelectedItems[0].SubItems[3].Text;
      if (string.Compare(text, "") != 0)
      {
        this.iPerson_ID = Convert.ToInt32(text);
        this.personMed.Enabled = true;
        this.cbMedPersKompetenz.Enabled = true;
        this.cbMedPersTeam.Enabled = true;
        this.cbMedPersSpez.Enabled = true;
        this.buttonMedPersVerschieben.Enabled = true;
        this.buttonMedPersLoeschen.Enabled = true;
        this.buttonMedPersNeu.Enabled = false;
      }
      else
      {
        this.personMed.ID = -1;
        this.personMed.Enabled = false;
        this.cbMedPersKompetenz.Enabled = false;
        this.cbMedPersTeam.Enabled = false;
        this.cbMedPersSpez.Enabled = false;
        this.buttonMedPersVerschieben.Enabled = false;
        this.buttonMedPersLoeschen.Enabled = false;
        this.buttonMedPersNeu.Enabled = true;
        return false;
      }
      this.personMed.ID = this.iPerson_ID;
      this.personMed.SqlSelect();
      this.InitMedSpez(this.personMed.ToInt32("BERUF"));
      this.iPersKompetenz = this.personMed.ToInt32("KOMPETENZ");
      this.iPersTeamfaehigkeit = this.personMed.ToInt32("TEAMFAEHIGKEIT");
      this.iPersExtra1 = this.personMed.ToInt32("EXTRA1");
      this.cDBMisc.SelectIndex(this.cbMedPersKompetenz, this.iPersKompetenz - 1);
      this.cDBMisc.SelectIndex(this.cbMedPersTeam, this.iPersTeamfaehigkeit - 1);
      this.cDBMisc.SelectIndex(this.cbMedPersSpez, this.iPersExtra1);
      return true;
    }

    /// <summary>
    /// Saves against the current selection; without a selection there is no row to refresh, so
    /// nothing is written.
    /// </summary>
    private void SaveMedPers()
    {
      if (this.lvMedPers.SelectedIndices.Count <= 0)
        return;
      this.SaveMedPers(this.lvMedPers.SelectedIndices[0]);
    }

    /// <summary>
    /// Nothing is written when the index is negative or when personMed has no id. The combo values
    /// are copied into personMed before the NAME check, so with an empty NAME they stay only in
    /// memory and no SqlUpdate happens. After updating, the row's name columns mirror the stored
    /// name.
    /// </summary>
    private void SaveMedPers(int iIndex)
    {
      if (iIndex < 0 || this.personMed.ID <= 0)
        return;
      this.personMed["KOMPETENZ"] = this.cbMedPersKompetenz.SelectedIndex + 1;
      this.personMed["TEAMFAEHIGKEIT"] = this.cbMedPersTeam.SelectedIndex + 1;
      this.personMed["EXTRA1"] = this.cbMedPersSpez.SelectedIndex;
      if (String.Compare(this.personMed.ToString("NAME"), "") == 0)
        return;
      this.personMed.SqlUpdate();
      ListViewItem listViewItem = this.lvMedPers.Items[iIndex];
      listViewItem.SubItems[1].Text = this.personMed.ToString("NAME");
      listViewItem.SubItems[2].Text = this.personMed.ToString("VORNAME");
    }

    /// <summary>
    /// Same rebuild as LeseMedPers for Beruf codes 35 and 36. The only difference is the empty
    /// case: the PR specialty list is fixed, so index 0 is selected instead of -1.
    /// </summary>
    private void LesePR()
    {
      if (this.iLand_ID <= 0)
        return;
      int[] ai = new int[2]{35, 36};
      this.bInitMode = true;
      Hashtable hashtable = new Hashtable();
      foreach (int key in ai)
        hashtable.Add(key, false);
      DataTable table = this.cDBTables.TabelleSelect("PERSON", "PERSON_ID, NAME, VORNAME, GEBURTSDATUM, KOMPETENZ, BERUF, EXTRA1, EXTRA2, VARIANTE, TYPUS, HAARTYPE, HAARFARBE, FACETEXTUR, teamfaehigkeit, extra3, extra4", "VEREIN=" + this.iVerein_ID.ToString() + " AND " + this.cDBTables.OrStr("BERUF", ai), "ORDER BY BERUF", false).Tables[0];
      this.lvPR.Clear();
      this.lvPR.Columns[0].Width = 120;
      this.lvPR.Columns[1].Width = 100;
      this.lvPR.Columns[2].Width = 90;
      for (int index = 0; index < table.Rows.Count; ++index)
      {
        DataRow row = table.Rows[index];
        this.iPerson_ID = Convert.ToInt32(row["PERSON_ID"]);
        this.strPersName = Convert.ToString(row["NAME"]);
        this.strPersVorname = Convert.ToString(row["VORNAME"]);
        this.dtPersGebDate = Convert.ToDateTime(row["GEBURTSDATUM"]);
        this.iPersKompetenz = Convert.ToInt16(row["KOMPETENZ"]) - 1;
        this.iPersBeruf = Convert.ToInt16(row["BERUF"]);
        this.iPersExtra1 = Convert.ToInt16(row["EXTRA1"]);
        this.iPersExtra2 = Convert.ToInt16(row["EXTRA2"]);
        this.iPersVariante = Convert.ToInt16(row["VARIANTE"]);
        this.iPersTypus = Convert.ToInt16(row["TYPUS"]);
        this.iPersHaartype = Convert.ToInt16(row["HAARTYPE"]);
        this.iPersHaarfarbe = Convert.ToInt16(row["HAARFARBE"]);
        this.strPersFacetextur = Convert.ToString(row["FACETEXTUR"]);
        this.iPersTeamfaehigkeit = Convert.ToInt16(row["teamfaehigkeit"]);
        this.iPersExtra3 = Convert.ToInt16(row["extra3"]);
        this.iPersExtra4 = Convert.ToInt16(row["extra4"]);
        this.strResourceString = this.cUtils.GetAmt(this.iPersBeruf);
        hashtable[this.iPersBeruf] = true;
        ListViewItem listViewItem = new ListViewItem(new string[13]{this.strResourceString, this.strPersName, this.strPersVorname, this.iPerson_ID.ToString(), this.iPersBeruf.ToString(), this.dtPersGebDate.ToShortDateString(), this.iPersKompetenz.ToString(), this.iPersTeamfaehigkeit.ToString(), this.iPersExtra1.ToString(), this.iPersExtra2.ToString(), this.iPersExtra3.ToString(), this.iPersExtra4.ToString(), this.strPersFacetextur});
        this.lvPR.Items.Add(listViewItem);
        this.iLetztePerson_ID = this.iPerson_ID;
      }
      foreach (int _Amt in ai)
      {
        if (!(bool) hashtable[_Amt])
          this.AddLeeresAmtPR(_Amt);
      }
      if (table.Rows.Count == 0)
      {
        this.cbPRRhetorik.SelectedIndex = 0;
        this.cbPRTeam.SelectedIndex = 0;
        this.cbPRSpez.SelectedIndex = 0;
      }
      this.bInitMode = false;
      if (this.lvPR.Items.Count <= 0)
        return;
      this.lvPR.SelectItem(0);
    }

    /// <summary>
    /// Placeholder row for a PR code without a person, with the same five-column layout as
    /// AddLeeresAmtMed.
    /// </summary>
    private void AddLeeresAmtPR(int _Amt)
    {
      this.strResourceString = this.cUtils.GetAmt(_Amt);
      ListViewItem listViewItem = new ListViewItem(new string[5]
      {
        this.strResourceString,
        "",
        "",
        "",
        _Amt.ToString()
      });
      this.lvPR.Items.Add(listViewItem);
    }

    /// <summary>
    /// Same sequence as the medical Holen button: save, resolve the current person, then pick a
    /// replacement for the row's code with a forced reload.
    /// </summary>
    private void buttonPRHolen_Click(object sender, EventArgs e)
    {
      this.SavePR();
      if (this.lvPR.SelectedItems.Count <= 0)
        return;
      ListViewItem listViewItem = this.lvPR.SelectedItems[0];
      if (!this.DeleteOrTransferPerson(this.personPR, "PR-Mitarbeiter"))
        return;
      string text = listViewItem.SubItems[4].Text;
      if (string.Compare(text, "") == 0)
        return;
      this.iBeruf_ID = Convert.ToInt32(text);
      this.ZeigePRTransferDlg(-1, this.iBeruf_ID, true);
    }

    /// <summary>
    /// Moves only a row with a real positive id and rereads the list only when the dialog was
    /// confirmed.
    /// </summary>
    private void buttonPRVerschieben_Click(object sender, EventArgs e)
    {
      this.SavePR();
      if (this.lvPR.SelectedItems.Count <= 0)
        return;
      ListViewItem listViewItem = this.lvPR.SelectedItems[0];
      string strId = listViewItem.SubItems[3].Text;
      string strBeruf = listViewItem.SubItems[4].Text;
      if (string.Compare(strId, "") == 0)
        return;
      int id = Convert.ToInt32(strId);
      if (id <= 0)
        return;
      this.ZeigePRTransferDlg(id, Convert.ToInt32(strBeruf), false);
    }

    /// <summary>
    /// Rereads the list only after a confirmed delete.
    /// </summary>
    private void buttonPRLoeschen_Click(object sender, EventArgs e)
    {
      this.SavePR();
      if (this.lvPR.SelectedItems.Count < 1 || !this.DeletePerson(this.personPR, "PR-Mitarbeiter"))
        return;
      this.LesePR();
    }

    /// <summary>
    /// The Beruf defaults to 36 unless the selected row supplies a code; otherwise this follows the
    /// medical Hinzufügen path with type 0.
    /// </summary>
    private void buttonPRNeu_Click(object sender, EventArgs e)
    {
      this.SavePR();
      int iBeruf = 36;
      if (this.lvPR.SelectedItems.Count > 0)
      {
        string text = this.lvPR.SelectedItems[0].SubItems[4].Text;
        if (string.Compare(text, "") != 0)
          iBeruf = Convert.ToInt32(text);
      }
      int iKultur = this.cDBMisc.GetKulturkreis( this.iLand_ID);
      if (iKultur <= 0)
				iKultur = 1;

      ArrayList pool = this.cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKultur);
      int iTyp = 0;
      Person newPerson = Person.Create(Convert.ToString(pool[0]), Convert.ToString(pool[1]), this.iLand_ID, this.iVerein_ID, iBeruf, iTyp);
      if (newPerson.ID <= 0)
        return;
      this.personPR.ID = newPerson.ID;
      this.personPR.SqlSelect();
      this.personPR.Enabled = true;
      this.LesePR();
    }

    private void lvPR_BeforeIndexChanged(object sender, int index)
    {
      if (this.bInitMode)
        return;
      this.SavePR(index);
    }

    private void lvPR_AfterIndexChanged(object sender, int index)
    {
      if (this.bInitMode)
        return;
      this.ZeigePR();
    }

    /// <summary>
    /// The PR codes allowed in the dialog come from the Utils constants rather than the literals
    /// used in LesePR.
    /// </summary>
    private void ZeigePRTransferDlg(int _PersID, int _Beruf, bool bReload)
    {
      int[] ai = new int[2]{ Utils.FANBEAUFTRAGTER, Utils.PRESSESPRECHER };
      if (!this.ZeigeTransferDlg(_PersID, _Beruf, ai, this.personPR) && !bReload)
        return;
      this.LesePR();
    }

    /// <summary>
    /// Works like ZeigeMedPers, except that KOMPETENZ is edited through the rhetoric box and the
    /// specialty list does not depend on Beruf, so no list rebuild is needed before selecting
    /// EXTRA1.
    /// </summary>
    private bool ZeigePR()
    {
      if (this.lvPR.SelectedItems.Count < 1)
        return false;
      string text = this.lvPR.SelectedItems[0].SubItems[3].Text;
      if (string.Compare(text, "") != 0)
      {
        this.iPerson_ID = Convert.ToInt32(text);
        this.personPR.Enabled = true;
        this.cbPRRhetorik.Enabled = true;
        this.cbPRTeam.Enabled = true;
        this.cbPRSpez.Enabled = true;
        this.buttonPRVerschieben.Enabled = true;
        this.buttonPRLoeschen.Enabled = true;
        this.buttonPRNeu.Enabled = false;
      }
      else
      {
        this.personPR.ID = -1;
        this.personPR.Enabled = false;
        this.cbPRRhetorik.Enabled = false;
        this.cbPRTeam.Enabled = false;
        this.cbPRSpez.Enabled = false;
        this.buttonPRVerschieben.Enabled = false;
        this.buttonPRLoeschen.Enabled = false;
        this.buttonPRNeu.Enabled = true;
        return false;
      }
      this.personPR.ID = this.iPerson_ID;
      this.personPR.SqlSelect();
      this.iPersKompetenz = this.personPR.ToInt32("KOMPETENZ");
      this.iPersTeamfaehigkeit = this.personPR.ToInt32("TEAMFAEHIGKEIT");
      this.iPersExtra1 = this.personPR.ToInt32("EXTRA1");
      this.cDBMisc.SelectIndex(this.cbPRRhetorik, this.iPersKompetenz - 1);
      this.cDBMisc.SelectIndex(this.cbPRTeam, this.iPersTeamfaehigkeit - 1);
      this.cDBMisc.SelectIndex(this.cbPRSpez, this.iPersExtra1);
      return true;
    }

    private void SavePR()
    {
      if (this.lvPR.SelectedIndices.Count <= 0)
        return;
      this.SavePR(this.lvPR.SelectedIndices[0]);
    }

    /// <summary>
    /// Same write-back rules as SaveMedPers: skipped without an index or id, and the database is
    /// only updated when NAME is not empty.
    /// </summary>
    private void SavePR(int iIndex)
    {
      if (iIndex < 0 || this.personPR.ID <= 0)
        return;
      this.personPR["KOMPETENZ"] = this.cbPRRhetorik.SelectedIndex + 1;
      this.personPR["TEAMFAEHIGKEIT"] = this.cbPRTeam.SelectedIndex + 1;
      this.personPR["EXTRA1"] = this.cbPRSpez.SelectedIndex;
      if (string.Compare(this.personPR.ToString("NAME"), "") == 0)
        return;
      this.personPR.SqlUpdate();
      ListViewItem listViewItem = this.lvPR.Items[iIndex];
      listViewItem.SubItems[1].Text = this.personPR.ToString("NAME");
      listViewItem.SubItems[2].Text = this.personPR.ToString("VORNAME");
    }

    /// <summary>
    /// Only the first PERSON row of this club with the director code is used. If one is found, it
    /// is loaded and every director control is filled and enabled; otherwise the controls are reset
    /// to defaults and only Hinzufügen stays usable. cbDirektorSpez2 is not enabled here; it is
    /// enabled only through CheckSpez when cbDirektorSpez1's selection changes.
    /// </summary>
    private void LeseSportdirektor()
    {
      if (this.iLand_ID <= 0)
        return;
      DataTable table = this.cDBTables.TabelleSelect("PERSON", "PERSON_ID", "VEREIN=" + this.iVerein_ID.ToString() + " AND (BERUF=" + Utils.SPORTDIREKTOR.ToString() + ")", "", false).Tables[0];
      if (table.Rows.Count > 0)
      {
        DataRow dataRow = table.Rows[0];
        this.iPerson_ID = Convert.ToInt32(dataRow["PERSON_ID"]);
        this.strResourceString = "Sportdirektor";
        this.iLetztePerson_ID = this.iPerson_ID;
        this.personDirektor.ID = this.iPerson_ID;
        this.personDirektor.SqlSelect();
        this.personDirektor.Enabled = true;
        this.cbDirektorTeam.Enabled = true;
        this.cbDirektorSpez1.Enabled = true;
        this.numericDirektorAnzahlVereinSpiele.Enabled = true;
        this.numericDirektorAnzahlLaenderSpiele.Enabled = true;
        this.cDBMisc.SelectIndex(this.cbDirektorTeam, this.personDirektor.ToInt32("TEAMFAEHIGKEIT") - 1);
        // Traits are set by text, not by index, because the boxes are sorted; GetSpez turns the
        // stored number into that text.
        this.cDBMisc.SetExcludeCBText(this.cbDirektorSpez1, this.GetSpez(this.personDirektor.ToInt32("EXTRA1")));
        this.cDBMisc.SetExcludeCBText(this.cbDirektorSpez2, this.GetSpez(this.personDirektor.ToInt32("EXTRA2")));
        // A negative stored count is shown as 0.
        this.numericDirektorAnzahlVereinSpiele.Value = Math.Max(this.personDirektor.ToInt32("EXTRA3"), 0);
        this.numericDirektorAnzahlLaenderSpiele.Value = Math.Max(this.personDirektor.ToInt32("EXTRA4"), 0);
        this.buttonDirektorVerschieben.Enabled = true;
        this.buttonDirektorLoeschen.Enabled = true;
        this.buttonDirektorNeu.Enabled = false;
      }
      else
      {
        this.personDirektor.ID = -1;
        this.personDirektor.Enabled = false;
        this.cbDirektorTeam.SelectedIndex = 0;
        this.cbDirektorSpez1.SelectedIndex = 0;
        this.cbDirektorSpez2.SelectedIndex = 0;
        this.numericDirektorAnzahlVereinSpiele.Value = new Decimal(0);
        this.numericDirektorAnzahlLaenderSpiele.Value = new Decimal(0);
        this.cbDirektorTeam.Enabled = false;
        this.cbDirektorSpez1.Enabled = false;
        this.cbDirektorSpez2.Enabled = false;
        this.numericDirektorAnzahlVereinSpiele.Enabled = false;
        this.numericDirektorAnzahlLaenderSpiele.Enabled = false;
        this.buttonDirektorVerschieben.Enabled = false;
        this.buttonDirektorLoeschen.Enabled = false;
        this.buttonDirektorNeu.Enabled = true;
      }
    }

    /// <summary>
    /// Writes Teamfähigkeit 1-based. Each trait is stored as the position of the box text in
    /// strSpez, where text not in the array gives -1. The two counts are stored as the decimal
    /// values of the numeric boxes. As with the other Save methods, an empty NAME prevents
    /// SqlUpdate.
    /// </summary>
    private void SaveDirektor()
    {
      if (this.personDirektor.ID <= 0)
        return;
      this.personDirektor["TEAMFAEHIGKEIT"] = this.cbDirektorTeam.SelectedIndex + 1;
      this.personDirektor["EXTRA1"] = Array.IndexOf<string>(this.strSpez, this.cbDirektorSpez1.Text);
      this.personDirektor["EXTRA2"] = Array.IndexOf<string>(this.strSpez, this.cbDirektorSpez2.Text);
      this.personDirektor["EXTRA3"] = this.numericDirektorAnzahlVereinSpiele.Value;
      this.personDirektor["EXTRA4"] = this.numericDirektorAnzahlLaenderSpiele.Value;
      if (string.Compare(this.personDirektor.ToString("NAME"), "") == 0)
        return;
      this.personDirektor.SqlUpdate();
    }

    /// <summary>
    /// A new director is created with the fixed director code and type 0, then LeseSportdirektor
    /// reloads all director controls from the database.
    /// </summary>
    private void buttonDirektorNeu_Click(object sender, EventArgs e)
    {
      int iKultur = this.cDBMisc.GetKulturkreis( this.iLand_ID);
      if (iKultur <= 0)
				iKultur = 1;

      ArrayList pool = this.cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKultur);
      int iTyp = 0;
      Person newPerson = Person.Create(Convert.ToString(pool[0]), Convert.ToString(pool[1]), this.iLand_ID, this.iVerein_ID, Utils.SPORTDIREKTOR, iTyp);
      if (newPerson.ID <= 0)
        return;
      this.personDirektor.ID = newPerson.ID;
      this.personDirektor.SqlSelect();
      this.personDirektor.Enabled = true;
      this.LeseSportdirektor();
    }

    /// <summary>
    /// LeseSportdirektor rereads only after a confirmed delete, which resets the controls when no
    /// director remains.
    /// </summary>
    private void buttonDirektorLoeschen_Click(object sender, EventArgs e)
    {
      if (!this.DeletePerson(this.personDirektor, "Sportdirektor"))
        return;
      this.LeseSportdirektor();
    }

    /// <summary>
    /// After the current director is deleted or released, the selection dialog opens. The reread
    /// afterwards runs even if the dialog was cancelled, because the old director may already be
    /// gone.
    /// </summary>
    private void buttonDirektorHolen_Click(object sender, EventArgs e)
    {
      if (!this.DeleteOrTransferPerson(this.personDirektor, "Sportdirektor"))
        return;
      this.ZeigeDirektorTransferDlg(-1, Utils.SPORTDIREKTOR);
      this.LeseSportdirektor();
    }

    /// <summary>
    /// Moving needs a loaded director; without one the button does nothing.
    /// </summary>
    private void buttonDirektorVerschieben_Click(object sender, EventArgs e)
    {
      int iID = this.personDirektor.ID;
      if (iID <= 0)
        return;
      this.ZeigeDirektorTransferDlg(iID, Utils.SPORTDIREKTOR);
    }

    private void ZeigeDirektorTransferDlg(int _PersID, int _Beruf)
    {
      int[] ai = new int[1]{ Utils.SPORTDIREKTOR };
      if (!this.ZeigeTransferDlg(_PersID, _Beruf, ai, this.personDirektor))
        return;
      this.LeseSportdirektor();
    }

    /// <summary>
    /// Hands all director boxes, the changed box, the "---" entry and the previous trait s to
    /// DBMisc.ExcludeCBs, then records the new trait, with null for "---", for the next change.
    /// </summary>
    private void ExcludeSpez(ComboBox cb, ref string s)
    {
      this.cDBMisc.ExcludeCBs(this.cbDirektorSpez, cb, this.strSpez[0], s);
      if (cb.Text != this.strSpez[0])
        s = cb.Text;
      else
        s = null;
    }

    /// <summary>
    /// A second trait is only allowed while a first one is chosen. When s is null the box is
    /// disabled and reset to "---".
    /// </summary>
    private void CheckSpez(ComboBox cb, string s)
    {
      cb.Enabled = s != null;
      if (cb.Enabled)
        return;
      cb.Text = this.strSpez[0];
    }

    /// <summary>
    /// The first box's trait is updated before CheckSpez reads it, so choosing "---" there disables
    /// and clears the second box.
    /// </summary>
    private void cbDirektorSpez1_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.ExcludeSpez(this.cbDirektorSpez1, ref this.strSpez1);
      this.CheckSpez(this.cbDirektorSpez2, this.strSpez1);
    }

    private void cbDirektorSpez2_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.ExcludeSpez(this.cbDirektorSpez2, ref this.strSpez2);
    }

    /// <summary>
    /// Opens the shared dialog limited to _Berufe, listing persons only when no id is given. On OK,
    /// with an id the person moves to the country and club named in the dialog. Without an id, the
    /// person's id is cut from the bracketed part of the chosen entry's text and the person joins
    /// this club. Length is used as an end position: with "(" at 12 and Length 16, the substring is
    /// taken from 13 for 3 characters. The chosen person is loaded into the given editor, and
    /// LAND_ID, VEREIN and BERUF are written. Returning true tells callers to reread.
    /// </summary>
    private bool ZeigeTransferDlg(int _PersID, int _Beruf, int[] _Berufe, Person person)
    {
      this.ctrlPersonentransfer.Berufe = _Berufe;
      this.ctrlPersonentransfer.ShowPersonen = _PersID <= 0;
      if (this.ctrlPersonentransfer.ShowDialog(this) == DialogResult.OK)
      {
        int iPersID = 0;
        int iLand = 0;
        int _Verein = 0;
        if (_PersID > 0)
        {
          iPersID = _PersID;
          iLand = this.cDBMisc.GetLandID(this.ctrlPersonentransfer.Land);
          _Verein = this.cDBMisc.GetVereinID(iLand, this.ctrlPersonentransfer.Verein);
        }
        else
        {
          string text = this.ctrlPersonentransfer.Person;
          int StartIndex ;
					int Length ;

          Utils.FindeKlammern (text, out StartIndex, out Length );
          if (StartIndex > 0)
          {
						StartIndex++;
            string str = text.Substring(StartIndex, Length - StartIndex);
            if (string.Compare(str, "") != 0)
            {
              if (Convert.ToInt32(str) > 0)
                iPersID = Convert.ToInt32(str);
              iLand = this.iLand_ID;
              _Verein = this.iVerein_ID;
            }
            else
              return false;
          }
          else
            return false;
        }
        person.ID = iPersID;
        person.SqlSelect();
        person["LAND_ID"] = iLand;
        person["VEREIN"] = _Verein;
        person["BERUF"] = _Beruf;
        person.SqlUpdate();
        return true;
      }
      return false;
    }

    /// <summary>
    /// Decides the fate of the person currently shown before a replacement is fetched; it returns
    /// true at once when nobody is loaded. Yes deletes the record, No sets VEREIN to 0, which moves
    /// the person into the club-less pool, and Cancel returns false so the caller stops.
    /// </summary>
    private bool DeleteOrTransferPerson(Person person, string strBeruf)
    {
      int id = person.ID;
      if (id <= 0)
        return true;
      string strMessage1 = "Achtung! Durch diese Aktion wird der aktuelle " + strBeruf + " " + person.ToString("NAME") + " nicht mehr benötigt.";
      string strMessage2 = "Soll der " + strBeruf + " gelöscht werden?\n\n Ja   => alter " + strBeruf + " wird aus dem Datensatz gelöscht!\nNein => alter " + strBeruf + " wird in den Pool der vereinslosen verschoben.";
      MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNoCancel;
      DialogResult returnValue;
      if ((returnValue = MessageBox.Show(this, strMessage2, strMessage1, messageBoxButtons)) == DialogResult.Cancel)
        return false;
      if (returnValue == DialogResult.Yes)
        person.SqlDelete();
      else if (returnValue == DialogResult.No)
      {
        person["VEREIN"] = 0;
        person.SqlUpdate();
      }
      return true;
    }

    /// <summary>
    /// Only an explicit Yes deletes. No check on person.ID is made here, so callers rely on the
    /// button being disabled when nobody is loaded.
    /// </summary>
    private bool DeletePerson(Person person, string strBeruf)
    {
      string str1 = person.ToString("NAME");
      string strMessage = "Soll der " + strBeruf + " " + str1 + " gelöscht werden?\n";
      string caption = "Löschen";
      MessageBoxButtons buttons = MessageBoxButtons.YesNo;
      if (MessageBox.Show(this, strMessage, caption, buttons) != DialogResult.Yes)
        return false;
      person.SqlDelete();
      return true;
    }

    /// <summary>
    /// Initialisiert die Auswahllisten.
    /// </summary>
    public void InitDatas ()
    {
      // Must run before LoadDatas so the combos have entries and the director trait array exists.
      this.InitDDs ();
    }

		/// <summary>
		/// Die Methode wird aufgerufen, wenn sich der Verein ändert.
		/// Danach lädt der Control die zugehörigen Angestellten aus der DB.
		/// </summary>
		/// <param name="iLandId">ID des aktuellen Landes.</param>
		/// <param name="iVereinId">ID des aktuellen Vereins.</param>
    public bool LoadDatas(int iLandId, int iVereinId )
    {
      // The ids are stored first because each reading method uses them for its query and returns
      // early when iLand_ID is 0 or below; the method always returns true.
      iLand_ID = iLandId;
      iVerein_ID = iVereinId;

      LeseMedPers();
	  LesePR();
      LeseSportdirektor();

      return true;
    }

		/// <summary>
		/// Legt die veraenderten Daten in der Datenbank ab.
		/// </summary>
    public void SaveDatas()
    {
      // Saves the selected medical and PR persons and the director, each skipped when nothing is
      // loaded.
      SaveMedPers();
	  SavePR();
      SaveDirektor();
    }

    /// <summary>
    /// Edits made in the Person editor are saved straight away rather than waiting for a selection
    /// change or SaveDatas.
    /// </summary>
    private void personMed_Changed(object sender, EventArgs e)
    {
      SaveMedPers();
    }

    private void personPR_Changed(object sender, EventArgs e)
    {
      SavePR();
    }

    private void personDirektor_Changed(object sender, EventArgs e)
    {
      SaveDirektor();
    }

  }
}
