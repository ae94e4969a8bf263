/*
 * Edits the staff of one club in two parallel sections: manager roles at the top and observer
 * roles below. LoadDatas stores the country and club ids, then LeseManager and LeseBeobachter
 * query PERSON rows for a fixed list of role codes. Each list gets one row per person, plus a
 * placeholder row for each role that no person holds. Selecting a row loads that person into a
 * Person control and fills the combo boxes; leaving the row writes the combo values back and calls
 * SqlUpdate. The buttons create, delete, fetch or move persons, and each action ends by re-reading
 * the list. InitDatas must run first, because it fills the boxes and creates the combo arrays that
 * the selection handlers use.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pridenor.Controls;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Both sections share the scratch fields, bInitMode and the transfer dialog, so only one
	/// section is read or saved at a time.
	/// </summary>
	public class AngestellteControl : UserControl
    {
        #region Declarations

        /// <summary>
        /// Dispose releases this container when it is non-null; InitializeComponent never assigns
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        DBMisc       cDBMisc   = new DBMisc();
        DBTables     cDBTables = new DBTables();
        Utils        cUtils    = new Utils();
        Random       cRandom   = new Random();
        /// <summary>
        /// A single transfer dialog is reused for both sections; ZeigeTransferDlg sets its Berufe
        /// and ShowPersonen properties before each ShowDialog call.
        /// </summary>
        Personentransfer ctrlPersonentransfer = new Personentransfer();

        /// <summary>
        /// Passed to ReadRegionen to get the list for the two European contact boxes; the call with
        /// -1 supplies the list for the world contact box.
        /// </summary>
        const int EUROPA = 1;
        /// <summary>
        /// Set by LoadDatas. Both Lese methods return without touching the lists while this is 0 or
        /// less, and new persons are created in this country.
        /// </summary>
        public int iLand_ID = 0;
        /// <summary>
        /// Used as the VEREIN filter when loading, and as the club of persons created or fetched
        /// here.
        /// </summary>
        public int iVerein_ID = 0;

        /// <summary>
        /// Set by the Holen handlers to the role code of the selected row, just before the picking
        /// dialog opens.
        /// </summary>
        int iBeruf_ID          = -1;
        int iLetztePerson_ID   = 0;
        int iPersBeruf         = 0;
        int iPersEuroKontakt1  = 0;
        int iPersEuroKontakt2  = 0;
        int iPersExtra1        = 0;
        int iPersExtra2        = 0;
        int iPersExtra3        = 0;
        int iPersExtra4        = 0;
        int iPersHaarfarbe     = 0;
        int iPersHaartype      = 0;
        int iPersKompetenz     = 1;
        int iPersPotential     = 0;
        int iPersSichtung      = 0;
        int iPersStaerke       = 0;
        int iPersTalent        = 0;
        int iPersTeamfaehigkeit = 0;
        int iPersTransfer      = 0;
        int iPersTypus         = 0;
        int iPersVariante      = 0;
        int iPersWeltKontakt   = 0;
        /// <summary>
        /// Scratch id that the load loops overwrite and that ZeigeManager or ZeigeBeobachter set to
        /// the selected person; both sections share it.
        /// </summary>
        int iPerson_ID         = -1;
        string strPersFacetextur = "";
        string strPersName       = "";
        string strPersVorname    = "";
        string strResourceString = "";
        /// <summary>
        /// True while a list is being rebuilt, so the Before/AfterIndexChanged handlers neither
        /// save nor display rows that are half filled.
        /// </summary>
        bool bInitMode = false;

        /// <summary>
        /// First entry of the European contact boxes, meaning no region; the exclusion helpers
        /// treat it as an empty choice.
        /// </summary>
        const string strNone = "---";
        /// <summary>
        /// Position in this array is the value stored in EXTRA3/EXTRA4, and index 0 "-" means no
        /// specialisation. Both boxes are sorted, so the code maps their text through Array.IndexOf
        /// instead of using SelectedIndex.
        /// </summary>
        string[] strSpezArts = { "-",
                                   "Kontakte zur Bauwirtschaft",
                                   "Kontakte zur Werbewirtschaft",
                                   "Kontakte zu Sportartikelherstellern",
                                   "Kontakte in den Handel",
                                   "Verbindungen in die Sportwelt",
                                   "Verbindungen in die Politik",
                                   "Kontakte zu ausländischen Vereinen",
                                   "Kontakte zum Verband",
                                   "Kontakte zur Industrie" };
        /// <summary>
        /// Six rating texts for talent, potential and strength. They are stored 1-based, so 1 is
        /// "ausgewürfelt" and 6 is "ziemlich präzise".
        /// </summary>
        string[] strTPS = { "ausgewürfelt",
                              "mäßig",
                              "über den Daumen gepeilt",
                              "brauchbar",
                              "gut umrissen",
                              "ziemlich präzise" };
        /// <summary>
        /// These fields hold the choice each box currently withholds from its sibling boxes, or
        /// null when it withholds nothing. strSpezArt1 also decides whether the second
        /// specialisation pair is enabled.
        /// </summary>
        string strSpezArt1     = null;
        string strSpezArt2     = null;
        string strEuroKontakt1 = null;
        string strEuroKontakt2 = null;
        string strTalent       = null;
        string strPotential    = null;
        string strStaerke      = null;

        #endregion

        #region Construction

        /// <summary>
        /// Builds only the designer controls; the item lists are filled later by InitDatas.
        /// </summary>
        public AngestellteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// then the base class runs.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Lays out the manager group at the top and the observer group below, each with a list, a
        /// Person control, four buttons and rating boxes, and wires the event handlers. Most combo
        /// boxes get one empty item that InitDDs later replaces. Both specialisation boxes are set
        /// to Sorted.
        /// </summary>
        private void InitializeComponent() {
			this.groupBoxVereinBeobachter = new System.Windows.Forms.GroupBox();
			this.personBeobachter = new AnstossEditor.Controls.Person();
			this.panel20 = new System.Windows.Forms.Panel();
			this.buttonBeobachterLoeschen = new System.Windows.Forms.Button();
			this.buttonBeobachterVerschieben = new System.Windows.Forms.Button();
			this.buttonBeobachterNeu = new System.Windows.Forms.Button();
			this.buttonBeobachterHolen = new System.Windows.Forms.Button();
			this.cbBeobachterEuroKontakt2 = new System.Windows.Forms.ComboBox();
			this.label66 = new System.Windows.Forms.Label();
			this.cbBeobachterEuroKontakt1 = new System.Windows.Forms.ComboBox();
			this.cbBeobachterWeltKontakt = new System.Windows.Forms.ComboBox();
			this.label88 = new System.Windows.Forms.Label();
			this.cbBeobachterTransfer = new System.Windows.Forms.ComboBox();
			this.cbBeobachterStaerke = new System.Windows.Forms.ComboBox();
			this.label86 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.cbBeobachterPotential = new System.Windows.Forms.ComboBox();
			this.cbBeobachterTalent = new System.Windows.Forms.ComboBox();
			this.cbBeobachterSichtung = new System.Windows.Forms.ComboBox();
			this.label73 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.lvVereinBeobachter = new Pridenor.Controls.AEListView();
			this.cBeobachterAmt = new System.Windows.Forms.ColumnHeader();
			this.cBeobachterName = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.groupBoxVereinManager = new System.Windows.Forms.GroupBox();
			this.panel19 = new System.Windows.Forms.Panel();
			this.buttonManagerVerschieben = new System.Windows.Forms.Button();
			this.buttonManagerLoeschen = new System.Windows.Forms.Button();
			this.buttonManagerHolen = new System.Windows.Forms.Button();
			this.buttonManagerNeu = new System.Windows.Forms.Button();
			this.personManager = new AnstossEditor.Controls.Person();
			this.cbManagerSpezQualitaet2 = new System.Windows.Forms.ComboBox();
			this.cbManagerSpezArt2 = new System.Windows.Forms.ComboBox();
			this.cbManagerSpezQualitaet1 = new System.Windows.Forms.ComboBox();
			this.cbManagerSpezArt1 = new System.Windows.Forms.ComboBox();
			this.cbManagerTeamfaehigkeit = new System.Windows.Forms.ComboBox();
			this.cbManagerKompetenz = new System.Windows.Forms.ComboBox();
			this.label80 = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.lvVereinManager = new Pridenor.Controls.AEListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.groupBoxVereinBeobachter.SuspendLayout();
			this.panel20.SuspendLayout();
			this.groupBoxVereinManager.SuspendLayout();
			this.panel19.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxVereinBeobachter
			// 
			this.groupBoxVereinBeobachter.Controls.Add(this.personBeobachter);
			this.groupBoxVereinBeobachter.Controls.Add(this.panel20);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterEuroKontakt2);
			this.groupBoxVereinBeobachter.Controls.Add(this.label66);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterEuroKontakt1);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterWeltKontakt);
			this.groupBoxVereinBeobachter.Controls.Add(this.label88);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterTransfer);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterStaerke);
			this.groupBoxVereinBeobachter.Controls.Add(this.label86);
			this.groupBoxVereinBeobachter.Controls.Add(this.label87);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterPotential);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterTalent);
			this.groupBoxVereinBeobachter.Controls.Add(this.cbBeobachterSichtung);
			this.groupBoxVereinBeobachter.Controls.Add(this.label73);
			this.groupBoxVereinBeobachter.Controls.Add(this.label81);
			this.groupBoxVereinBeobachter.Controls.Add(this.label82);
			this.groupBoxVereinBeobachter.Controls.Add(this.lvVereinBeobachter);
			this.groupBoxVereinBeobachter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxVereinBeobachter.Location = new System.Drawing.Point(8, 264);
			this.groupBoxVereinBeobachter.Name = "groupBoxVereinBeobachter";
			this.groupBoxVereinBeobachter.Size = new System.Drawing.Size(928, 288);
			this.groupBoxVereinBeobachter.TabIndex = 1;
			this.groupBoxVereinBeobachter.TabStop = false;
			this.groupBoxVereinBeobachter.Text = "Beobachter";
			// 
			// personBeobachter
			// 
			this.personBeobachter.ArchivePath = "Data.A2006/Faces/manager_";
			this.personBeobachter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.personBeobachter.Location = new System.Drawing.Point(360, 24);
			this.personBeobachter.Name = "personBeobachter";
			this.personBeobachter.Size = new System.Drawing.Size(264, 168);
			this.personBeobachter.TabIndex = 1;
			this.personBeobachter.ZeigeBeruf = false;
			this.personBeobachter.ZeigeBild = true;
			this.personBeobachter.ZeigeGeburtsdatum = true;
			this.personBeobachter.ZeigeHerkunft = false;
			this.personBeobachter.Changed += new System.EventHandler(this.personBeobachter_Changed);
			// 
			// panel20
			// 
			this.panel20.Controls.Add(this.buttonBeobachterLoeschen);
			this.panel20.Controls.Add(this.buttonBeobachterVerschieben);
			this.panel20.Controls.Add(this.buttonBeobachterNeu);
			this.panel20.Controls.Add(this.buttonBeobachterHolen);
			this.panel20.Location = new System.Drawing.Point(8, 248);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(336, 24);
			this.panel20.TabIndex = 1;
			// 
			// buttonBeobachterLoeschen
			// 
			this.buttonBeobachterLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonBeobachterLoeschen.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonBeobachterLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonBeobachterLoeschen.Location = new System.Drawing.Point(176, 0);
			this.buttonBeobachterLoeschen.Name = "buttonBeobachterLoeschen";
			this.buttonBeobachterLoeschen.Size = new System.Drawing.Size(80, 24);
			this.buttonBeobachterLoeschen.TabIndex = 2;
			this.buttonBeobachterLoeschen.Text = "Löschen";
			this.buttonBeobachterLoeschen.Click += new System.EventHandler(this.buttonBeobachterLoeschen_Click);
			// 
			// buttonBeobachterVerschieben
			// 
			this.buttonBeobachterVerschieben.BackColor = System.Drawing.SystemColors.Control;
			this.buttonBeobachterVerschieben.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonBeobachterVerschieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonBeobachterVerschieben.Location = new System.Drawing.Point(80, 0);
			this.buttonBeobachterVerschieben.Name = "buttonBeobachterVerschieben";
			this.buttonBeobachterVerschieben.Size = new System.Drawing.Size(80, 24);
			this.buttonBeobachterVerschieben.TabIndex = 1;
			this.buttonBeobachterVerschieben.Text = "Verschieben";
			this.buttonBeobachterVerschieben.Click += new System.EventHandler(this.buttonBeobachterVerschieben_Click);
			// 
			// buttonBeobachterNeu
			// 
			this.buttonBeobachterNeu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonBeobachterNeu.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonBeobachterNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonBeobachterNeu.Location = new System.Drawing.Point(256, 0);
			this.buttonBeobachterNeu.Name = "buttonBeobachterNeu";
			this.buttonBeobachterNeu.Size = new System.Drawing.Size(80, 24);
			this.buttonBeobachterNeu.TabIndex = 3;
			this.buttonBeobachterNeu.Text = "Hinzufügen";
			this.buttonBeobachterNeu.Click += new System.EventHandler(this.buttonBeobachterNeu_Click);
			// 
			// buttonBeobachterHolen
			// 
			this.buttonBeobachterHolen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonBeobachterHolen.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonBeobachterHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonBeobachterHolen.Location = new System.Drawing.Point(0, 0);
			this.buttonBeobachterHolen.Name = "buttonBeobachterHolen";
			this.buttonBeobachterHolen.Size = new System.Drawing.Size(80, 24);
			this.buttonBeobachterHolen.TabIndex = 0;
			this.buttonBeobachterHolen.Text = "Holen";
			this.buttonBeobachterHolen.Click += new System.EventHandler(this.buttonBeobachterHolen_Click);
			// 
			// cbBeobachterEuroKontakt2
			// 
			this.cbBeobachterEuroKontakt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterEuroKontakt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterEuroKontakt2.Items.AddRange(new object[] {
																		  ""});
			this.cbBeobachterEuroKontakt2.Location = new System.Drawing.Point(352, 248);
			this.cbBeobachterEuroKontakt2.Name = "cbBeobachterEuroKontakt2";
			this.cbBeobachterEuroKontakt2.Size = new System.Drawing.Size(176, 21);
			this.cbBeobachterEuroKontakt2.TabIndex = 4;
			this.cbBeobachterEuroKontakt2.SelectedIndexChanged += new System.EventHandler(this.cbBeobachterEuroKontakt2_SelectedIndexChanged);
			// 
			// label66
			// 
			this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label66.Location = new System.Drawing.Point(352, 208);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(136, 16);
			this.label66.TabIndex = 2;
			this.label66.Text = "Europäische Kontakte";
			// 
			// cbBeobachterEuroKontakt1
			// 
			this.cbBeobachterEuroKontakt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterEuroKontakt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterEuroKontakt1.Items.AddRange(new object[] {
																		  ""});
			this.cbBeobachterEuroKontakt1.Location = new System.Drawing.Point(352, 224);
			this.cbBeobachterEuroKontakt1.Name = "cbBeobachterEuroKontakt1";
			this.cbBeobachterEuroKontakt1.Size = new System.Drawing.Size(176, 21);
			this.cbBeobachterEuroKontakt1.TabIndex = 3;
			this.cbBeobachterEuroKontakt1.SelectedIndexChanged += new System.EventHandler(this.cbBeobachterEuroKontakt1_SelectedIndexChanged);
			// 
			// cbBeobachterWeltKontakt
			// 
			this.cbBeobachterWeltKontakt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterWeltKontakt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterWeltKontakt.Items.AddRange(new object[] {
																		 ""});
			this.cbBeobachterWeltKontakt.Location = new System.Drawing.Point(552, 224);
			this.cbBeobachterWeltKontakt.Name = "cbBeobachterWeltKontakt";
			this.cbBeobachterWeltKontakt.Size = new System.Drawing.Size(168, 21);
			this.cbBeobachterWeltKontakt.TabIndex = 6;
			// 
			// label88
			// 
			this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label88.Location = new System.Drawing.Point(552, 208);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(152, 16);
			this.label88.TabIndex = 5;
			this.label88.Text = "Außereuropäische Kontakte";
			// 
			// cbBeobachterTransfer
			// 
			this.cbBeobachterTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterTransfer.Items.AddRange(new object[] {
																	  ""});
			this.cbBeobachterTransfer.Location = new System.Drawing.Point(744, 248);
			this.cbBeobachterTransfer.Name = "cbBeobachterTransfer";
			this.cbBeobachterTransfer.Size = new System.Drawing.Size(176, 21);
			this.cbBeobachterTransfer.TabIndex = 16;
			// 
			// cbBeobachterStaerke
			// 
			this.cbBeobachterStaerke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterStaerke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterStaerke.Items.AddRange(new object[] {
																	 ""});
			this.cbBeobachterStaerke.Location = new System.Drawing.Point(744, 200);
			this.cbBeobachterStaerke.Name = "cbBeobachterStaerke";
			this.cbBeobachterStaerke.Size = new System.Drawing.Size(176, 21);
			this.cbBeobachterStaerke.TabIndex = 14;
			this.cbBeobachterStaerke.SelectedIndexChanged += new System.EventHandler(this.cbBeobachterStaerke_SelectedIndexChanged);
			// 
			// label86
			// 
			this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label86.Location = new System.Drawing.Point(744, 136);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(136, 16);
			this.label86.TabIndex = 11;
			this.label86.Text = "Gegnerbeobachtung";
			// 
			// label87
			// 
			this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label87.Location = new System.Drawing.Point(744, 32);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(136, 16);
			this.label87.TabIndex = 7;
			this.label87.Text = "Sichtungstempo";
			// 
			// cbBeobachterPotential
			// 
			this.cbBeobachterPotential.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterPotential.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterPotential.Items.AddRange(new object[] {
																	   ""});
			this.cbBeobachterPotential.Location = new System.Drawing.Point(744, 152);
			this.cbBeobachterPotential.Name = "cbBeobachterPotential";
			this.cbBeobachterPotential.Size = new System.Drawing.Size(176, 21);
			this.cbBeobachterPotential.TabIndex = 12;
			this.cbBeobachterPotential.SelectedIndexChanged += new System.EventHandler(this.cbBeobachterPotential_SelectedIndexChanged);
			// 
			// cbBeobachterTalent
			// 
			this.cbBeobachterTalent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterTalent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterTalent.Items.AddRange(new object[] {
																	""});
			this.cbBeobachterTalent.Location = new System.Drawing.Point(744, 96);
			this.cbBeobachterTalent.Name = "cbBeobachterTalent";
			this.cbBeobachterTalent.Size = new System.Drawing.Size(176, 21);
			this.cbBeobachterTalent.TabIndex = 10;
			this.cbBeobachterTalent.SelectedIndexChanged += new System.EventHandler(this.cbBeobachterTalent_SelectedIndexChanged);
			// 
			// cbBeobachterSichtung
			// 
			this.cbBeobachterSichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeobachterSichtung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBeobachterSichtung.Items.AddRange(new object[] {
																	  ""});
			this.cbBeobachterSichtung.Location = new System.Drawing.Point(744, 48);
			this.cbBeobachterSichtung.Name = "cbBeobachterSichtung";
			this.cbBeobachterSichtung.Size = new System.Drawing.Size(176, 21);
			this.cbBeobachterSichtung.TabIndex = 8;
			// 
			// label73
			// 
			this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label73.Location = new System.Drawing.Point(744, 232);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(136, 16);
			this.label73.TabIndex = 15;
			this.label73.Text = "Transfervorbereitung";
			// 
			// label81
			// 
			this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label81.Location = new System.Drawing.Point(744, 184);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(136, 16);
			this.label81.TabIndex = 13;
			this.label81.Text = "Stärkenerkennung";
			// 
			// label82
			// 
			this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label82.Location = new System.Drawing.Point(744, 80);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(136, 16);
			this.label82.TabIndex = 9;
			this.label82.Text = "Talenteinschätzung";
			// 
			// lvVereinBeobachter
			// 
			this.lvVereinBeobachter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.cBeobachterAmt,
																								 this.cBeobachterName,
																								 this.columnHeader2});
			this.lvVereinBeobachter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvVereinBeobachter.FullRowSelect = true;
			this.lvVereinBeobachter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvVereinBeobachter.HideSelection = false;
			this.lvVereinBeobachter.Location = new System.Drawing.Point(8, 24);
			this.lvVereinBeobachter.MultiSelect = false;
			this.lvVereinBeobachter.Name = "lvVereinBeobachter";
			this.lvVereinBeobachter.Size = new System.Drawing.Size(336, 216);
			this.lvVereinBeobachter.TabIndex = 0;
			this.lvVereinBeobachter.View = System.Windows.Forms.View.Details;
			this.lvVereinBeobachter.BeforeIndexChanged += new AEListView.IndexChangedHandler(this.lvVereinBeobachter_BeforeIndexChanged);
			this.lvVereinBeobachter.AfterIndexChanged += new AEListView.IndexChangedHandler(this.lvVereinBeobachter_AfterIndexChanged);
			// 
			// cBeobachterAmt
			// 
			this.cBeobachterAmt.Text = "Amt";
			this.cBeobachterAmt.Width = 100;
			// 
			// cBeobachterName
			// 
			this.cBeobachterName.Text = "Name";
			this.cBeobachterName.Width = 115;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Vorname";
			this.columnHeader2.Width = 100;
			// 
			// groupBoxVereinManager
			// 
			this.groupBoxVereinManager.Controls.Add(this.panel19);
			this.groupBoxVereinManager.Controls.Add(this.personManager);
			this.groupBoxVereinManager.Controls.Add(this.cbManagerSpezQualitaet2);
			this.groupBoxVereinManager.Controls.Add(this.cbManagerSpezArt2);
			this.groupBoxVereinManager.Controls.Add(this.cbManagerSpezQualitaet1);
			this.groupBoxVereinManager.Controls.Add(this.cbManagerSpezArt1);
			this.groupBoxVereinManager.Controls.Add(this.cbManagerTeamfaehigkeit);
			this.groupBoxVereinManager.Controls.Add(this.cbManagerKompetenz);
			this.groupBoxVereinManager.Controls.Add(this.label80);
			this.groupBoxVereinManager.Controls.Add(this.label79);
			this.groupBoxVereinManager.Controls.Add(this.label74);
			this.groupBoxVereinManager.Controls.Add(this.lvVereinManager);
			this.groupBoxVereinManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxVereinManager.Location = new System.Drawing.Point(8, 8);
			this.groupBoxVereinManager.Name = "groupBoxVereinManager";
			this.groupBoxVereinManager.Size = new System.Drawing.Size(928, 248);
			this.groupBoxVereinManager.TabIndex = 0;
			this.groupBoxVereinManager.TabStop = false;
			this.groupBoxVereinManager.Text = "Manager";
			// 
			// panel19
			// 
			this.panel19.Controls.Add(this.buttonManagerVerschieben);
			this.panel19.Controls.Add(this.buttonManagerLoeschen);
			this.panel19.Controls.Add(this.buttonManagerHolen);
			this.panel19.Controls.Add(this.buttonManagerNeu);
			this.panel19.Location = new System.Drawing.Point(8, 208);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(336, 24);
			this.panel19.TabIndex = 1;
			// 
			// buttonManagerVerschieben
			// 
			this.buttonManagerVerschieben.BackColor = System.Drawing.SystemColors.Control;
			this.buttonManagerVerschieben.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonManagerVerschieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonManagerVerschieben.Location = new System.Drawing.Point(80, 0);
			this.buttonManagerVerschieben.Name = "buttonManagerVerschieben";
			this.buttonManagerVerschieben.Size = new System.Drawing.Size(80, 24);
			this.buttonManagerVerschieben.TabIndex = 1;
			this.buttonManagerVerschieben.Text = "Verschieben";
			this.buttonManagerVerschieben.Click += new System.EventHandler(this.buttonManagerVerschieben_Click);
			// 
			// buttonManagerLoeschen
			// 
			this.buttonManagerLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonManagerLoeschen.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonManagerLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonManagerLoeschen.Location = new System.Drawing.Point(176, 0);
			this.buttonManagerLoeschen.Name = "buttonManagerLoeschen";
			this.buttonManagerLoeschen.Size = new System.Drawing.Size(80, 24);
			this.buttonManagerLoeschen.TabIndex = 2;
			this.buttonManagerLoeschen.Text = "Löschen";
			this.buttonManagerLoeschen.Click += new System.EventHandler(this.buttonManagerLoeschen_Click);
			// 
			// buttonManagerHolen
			// 
			this.buttonManagerHolen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonManagerHolen.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonManagerHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonManagerHolen.Location = new System.Drawing.Point(0, 0);
			this.buttonManagerHolen.Name = "buttonManagerHolen";
			this.buttonManagerHolen.Size = new System.Drawing.Size(80, 24);
			this.buttonManagerHolen.TabIndex = 0;
			this.buttonManagerHolen.Text = "Holen";
			this.buttonManagerHolen.Click += new System.EventHandler(this.buttonManagerHolen_Click);
			// 
			// buttonManagerNeu
			// 
			this.buttonManagerNeu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonManagerNeu.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonManagerNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonManagerNeu.Location = new System.Drawing.Point(256, 0);
			this.buttonManagerNeu.Name = "buttonManagerNeu";
			this.buttonManagerNeu.Size = new System.Drawing.Size(80, 24);
			this.buttonManagerNeu.TabIndex = 3;
			this.buttonManagerNeu.Text = "Hinzufügen";
			this.buttonManagerNeu.Click += new System.EventHandler(this.buttonManagerNeu_Click);
			// 
			// personManager
			// 
			this.personManager.ArchivePath = "Data.A2006/Faces/manager_";
			this.personManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.personManager.Location = new System.Drawing.Point(360, 24);
			this.personManager.Name = "personManager";
			this.personManager.Size = new System.Drawing.Size(264, 216);
			this.personManager.TabIndex = 1;
			this.personManager.ZeigeBeruf = false;
			this.personManager.ZeigeBild = true;
			this.personManager.ZeigeGeburtsdatum = true;
			this.personManager.ZeigeHerkunft = false;
			this.personManager.Changed += new System.EventHandler(this.personManager_Changed);
			// 
			// cbManagerSpezQualitaet2
			// 
			this.cbManagerSpezQualitaet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbManagerSpezQualitaet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbManagerSpezQualitaet2.Location = new System.Drawing.Point(640, 192);
			this.cbManagerSpezQualitaet2.Name = "cbManagerSpezQualitaet2";
			this.cbManagerSpezQualitaet2.Size = new System.Drawing.Size(96, 21);
			this.cbManagerSpezQualitaet2.TabIndex = 9;
			// 
			// cbManagerSpezArt2
			// 
			this.cbManagerSpezArt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbManagerSpezArt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbManagerSpezArt2.Location = new System.Drawing.Point(640, 216);
			this.cbManagerSpezArt2.Name = "cbManagerSpezArt2";
			this.cbManagerSpezArt2.Size = new System.Drawing.Size(280, 21);
			this.cbManagerSpezArt2.Sorted = true;
			this.cbManagerSpezArt2.TabIndex = 10;
			this.cbManagerSpezArt2.SelectedIndexChanged += new System.EventHandler(this.cbManagerSpezArt2_SelectedIndexChanged);
			// 
			// cbManagerSpezQualitaet1
			// 
			this.cbManagerSpezQualitaet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbManagerSpezQualitaet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbManagerSpezQualitaet1.Location = new System.Drawing.Point(640, 144);
			this.cbManagerSpezQualitaet1.Name = "cbManagerSpezQualitaet1";
			this.cbManagerSpezQualitaet1.Size = new System.Drawing.Size(96, 21);
			this.cbManagerSpezQualitaet1.TabIndex = 7;
			// 
			// cbManagerSpezArt1
			// 
			this.cbManagerSpezArt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbManagerSpezArt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbManagerSpezArt1.Location = new System.Drawing.Point(640, 168);
			this.cbManagerSpezArt1.Name = "cbManagerSpezArt1";
			this.cbManagerSpezArt1.Size = new System.Drawing.Size(280, 21);
			this.cbManagerSpezArt1.Sorted = true;
			this.cbManagerSpezArt1.TabIndex = 8;
			this.cbManagerSpezArt1.SelectedIndexChanged += new System.EventHandler(this.cbManagerSpezArt1_SelectedIndexChanged);
			// 
			// cbManagerTeamfaehigkeit
			// 
			this.cbManagerTeamfaehigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbManagerTeamfaehigkeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbManagerTeamfaehigkeit.Items.AddRange(new object[] {
																		 ""});
			this.cbManagerTeamfaehigkeit.Location = new System.Drawing.Point(640, 96);
			this.cbManagerTeamfaehigkeit.Name = "cbManagerTeamfaehigkeit";
			this.cbManagerTeamfaehigkeit.Size = new System.Drawing.Size(40, 21);
			this.cbManagerTeamfaehigkeit.TabIndex = 5;
			// 
			// cbManagerKompetenz
			// 
			this.cbManagerKompetenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbManagerKompetenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbManagerKompetenz.Items.AddRange(new object[] {
																	""});
			this.cbManagerKompetenz.Location = new System.Drawing.Point(640, 48);
			this.cbManagerKompetenz.Name = "cbManagerKompetenz";
			this.cbManagerKompetenz.Size = new System.Drawing.Size(40, 21);
			this.cbManagerKompetenz.TabIndex = 3;
			// 
			// label80
			// 
			this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label80.Location = new System.Drawing.Point(640, 128);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(136, 16);
			this.label80.TabIndex = 6;
			this.label80.Text = "Spezialfähigkeit";
			// 
			// label79
			// 
			this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label79.Location = new System.Drawing.Point(640, 80);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(136, 16);
			this.label79.TabIndex = 4;
			this.label79.Text = "Teamfähigkeit";
			// 
			// label74
			// 
			this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label74.Location = new System.Drawing.Point(640, 32);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(136, 16);
			this.label74.TabIndex = 2;
			this.label74.Text = "Verhandlungskompetenz";
			// 
			// lvVereinManager
			// 
			this.lvVereinManager.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeader5,
																							   this.columnHeader10,
																							   this.columnHeader1});
			this.lvVereinManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvVereinManager.FullRowSelect = true;
			this.lvVereinManager.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvVereinManager.HideSelection = false;
			this.lvVereinManager.Location = new System.Drawing.Point(8, 24);
			this.lvVereinManager.MultiSelect = false;
			this.lvVereinManager.Name = "lvVereinManager";
			this.lvVereinManager.Size = new System.Drawing.Size(336, 176);
			this.lvVereinManager.TabIndex = 0;
			this.lvVereinManager.View = System.Windows.Forms.View.Details;
			this.lvVereinManager.BeforeIndexChanged += new AEListView.IndexChangedHandler(this.lvVereinManager_BeforeIndexChanged);
			this.lvVereinManager.AfterIndexChanged += new AEListView.IndexChangedHandler(this.lvVereinManager_AfterIndexChanged);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Amt";
			this.columnHeader5.Width = 100;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Name";
			this.columnHeader10.Width = 115;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Vorname";
			this.columnHeader1.Width = 100;
			// 
			// AngestellteControl
			// 
			this.Controls.Add(this.groupBoxVereinBeobachter);
			this.Controls.Add(this.groupBoxVereinManager);
			this.Name = "AngestellteControl";
			this.Size = new System.Drawing.Size(944, 560);
			this.groupBoxVereinBeobachter.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.groupBoxVereinManager.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #endregion

        #region Auxiliaries

        //---------------------------------------------------------------------------

        private string GetSpezArt( int iSpezArt )
        {
            // Passes the bounds 0 and 9 to VerifyIndex and uses its result directly as the index.
            // For example, EXTRA3 = 3 yields "Kontakte zu Sportartikelherstellern".
            iSpezArt = cUtils.VerifyIndex(iSpezArt, 0, strSpezArts.Length - 1 );
            return strSpezArts[iSpezArt];
        }

        //------------------------------------------------------------------

        private string GetTPS( int iTPS )
        {
            // Converts a 1-based stored value to its text: 4 passes the bounds 1..6 and returns
            // strTPS[3], "brauchbar".
            iTPS = cUtils.VerifyIndex(iTPS, 1, strTPS.Length );
            return strTPS[iTPS - 1];
        }

        //------------------------------------------------------------------
        private int GetTPS(string sTPS )
        {
            // Inverse of the overload above: "brauchbar" gives 3 + 1 = 4. Text not in the list,
            // such as an empty box, gives -1 + 1 = 0.
            return Array.IndexOf( strTPS, sTPS ) + 1;
        }

        /// <summary>
        /// Fills every combo box and creates the three combo arrays. It must run before any row is
        /// shown, because the exclusion handlers iterate those arrays.
        /// </summary>
        private void InitDDs()
        {
            // Used for competence and team ability. SelectedIndex i stands for stored value i + 1,
            // so "12" is index 11.
            string[] iZahlen = {"1","2","3","4","5","6","7","8","9","10","11","12"};
            // Quality levels whose SelectedIndex is stored directly as EXTRA1/EXTRA2, with 0 "-"
            // meaning none.
            string[] sSpezQ  = {"-",
                                  "vereinzelte",
                                  "einige",
                                  "gute",
                                  "sehr gute",
                                  "hervorragende"};

            cbManagerKompetenz.Items.Clear();
            cbManagerKompetenz.Items.AddRange(iZahlen);
            cbManagerKompetenz.SelectedIndex = 0;

            cbManagerTeamfaehigkeit.Items.Clear();
            cbManagerTeamfaehigkeit.Items.AddRange(iZahlen);
            cbManagerTeamfaehigkeit.SelectedIndex = 0;

            // Created before the specialisation boxes are filled. Setting SelectedIndex below
            // fires their SelectedIndexChanged handlers, and those handlers pass this array to
            // ExcludeCBs.
            cbManagerSpezArts = new[] { cbManagerSpezArt1,
                                          cbManagerSpezArt2 };

            cbManagerSpezQualitaet1.Items.Clear();
            cbManagerSpezQualitaet1.Items.AddRange(sSpezQ);
            cbManagerSpezQualitaet1.SelectedIndex = 0;

            cbManagerSpezArt1.Items.Clear();
            cbManagerSpezArt1.Items.AddRange(strSpezArts);
            // This raises cbManagerSpezArt1_SelectedIndexChanged, which also enables or disables
            // the second pair.
            cbManagerSpezArt1.SelectedIndex = 0;

            cbManagerSpezQualitaet2.Items.Clear();
            cbManagerSpezQualitaet2.Items.AddRange(sSpezQ);
            cbManagerSpezQualitaet2.SelectedIndex = 0;

            cbManagerSpezArt2.Items.Clear();
            cbManagerSpezArt2.Items.AddRange(strSpezArts);
            cbManagerSpezArt2.SelectedIndex = 0;

            // Scouting speed levels, stored as SelectedIndex + 1 (1..6).
            string[] sSichtungstempo = {"sehr langsam",
                                          "gemächlich",
                                          "schleppend",
                                          "zügig",
                                          "fix",
                                          "schnell"};
            cbBeobachterSichtung.Items.Clear();
            cbBeobachterSichtung.Items.AddRange(sSichtungstempo);

            // The three rating boxes that ExcludeTPS keeps in step with each other. Each gets a
            // full copy of strTPS.
            cbBeobachterTPS = new[] { cbBeobachterTalent,
                                        cbBeobachterPotential,
                                        cbBeobachterStaerke };
            foreach(ComboBox cb in cbBeobachterTPS)
            {
                cb.Items.Clear();
                cb.Items.AddRange(strTPS);
            }

            // Transfer preparation levels, stored as SelectedIndex + 1 (1..6).
            string[] sTransfervorb = {"ungeeignet",
                                        "ohne Fingerspitzengefühl",
                                        "brauchbar",
                                        "gute Unterstützung",
                                        "sehr nützlich",
                                        "sehr große Überzeugungskraft"};
            cbBeobachterTransfer.Items.Clear();
            cbBeobachterTransfer.Items.AddRange(sTransfervorb);

            // Assigned before FillCB, because the SelectedIndexChanged handlers of these boxes
            // pass this array to ExcludeCBs.
            cbBeobachterEuroKontakte = new[] { cbBeobachterEuroKontakt1,
                                                 cbBeobachterEuroKontakt2 };
            ArrayList alRegionen = cDBMisc.ReadRegionen(EUROPA);
            foreach(ComboBox cb in cbBeobachterEuroKontakte)
            {
                // The same European region list and the strNone entry go into both European boxes.
                cDBMisc.FillCB(cb, strNone, alRegionen);
            }

            // The world contact box is filled from the list read with -1, and without a strNone
            // entry.
            alRegionen = cDBMisc.ReadRegionen(-1);
            cDBMisc.FillCB(cbBeobachterWeltKontakt, alRegionen);
        }

        #endregion

        #region Manager

        //--------------------------------------------------------------
        private void LeseManager()
        {
            // With no country chosen, the list keeps its previous rows.
            if (iLand_ID <= 0)
            {
                return;
            }

            // The manager role codes. Every code here ends up in the list, either as a person row
            // or as a placeholder. ZeigeManagerTransferDlg repeats the same set.
            int[] aBerufe = new int[] { 42, 50, 37, 54, 55 };
            bInitMode = true;
            // Maps each role code to whether a person was found for it; codes still false at the
            // end get placeholder rows.
            Hashtable hBerufe = new Hashtable();
            foreach (int i in aBerufe)
            {
                hBerufe.Add(i, false);
            }

            string sFields = "PERSON_ID, NAME, VORNAME, GEBURTSDATUM, KOMPETENZ, " +
                "BERUF, EXTRA1, EXTRA2, VARIANTE, TYPUS, " +
                "HAARTYPE, HAARFARBE, FACETEXTUR, teamfaehigkeit, extra3, extra4";
            // Selects persons of this club whose BERUF is any of the listed codes; OrStr builds
            // that part of the condition.
            string sFilter = "VEREIN=" + iVerein_ID.ToString() + " AND " + cDBTables.OrStr("BERUF", aBerufe);
            string sSort = "ORDER BY BERUF";
            bool bNurEinmal = false;

            DataSet dsManager = cDBTables.TabelleSelect("PERSON", sFields, sFilter, sSort, bNurEinmal);
            DataTable dtManager = dsManager.Tables[0];

            // The list is rebuilt from scratch on every read, and the three visible columns get
            // fixed widths.
            lvVereinManager.Clear();
            lvVereinManager.Columns[0].Width = 120;
            lvVereinManager.Columns[1].Width = 100;
            lvVereinManager.Columns[2].Width = 90;

            ListViewItem liPerson;
            int i2;
            // Each row's sub-items are laid out as role text, name, first name, PERSON_ID, BERUF,
            // then birth date and values. Other methods read sub-items 3 (id) and 4 (role), so
            // this order must not change.
            for (i2 = 0; i2 < dtManager.Rows.Count; i2++)
            {
                DataRow drManager = dtManager.Rows[i2];
                iPerson_ID = Convert.ToInt32(drManager["PERSON_ID"]);
                strPersName = Convert.ToString(drManager["NAME"]);
                strPersVorname = Convert.ToString(drManager["VORNAME"]);
                dtPersGebDate = Convert.ToDateTime(drManager["GEBURTSDATUM"]);
                // Kept zero-based in the row only. ZeigeManager reads KOMPETENZ again through
                // personManager and does not use this row value.
                iPersKompetenz = Convert.ToInt16(drManager["KOMPETENZ"]) - 1;
                iPersBeruf = Convert.ToInt16(drManager["BERUF"]);
                iPersExtra1 = Convert.ToInt16(drManager["EXTRA1"]); // Spezialisierungsgrad 1
                iPersExtra2 = Convert.ToInt16(drManager["EXTRA2"]); // Spezialisierungsgrad 2
                iPersVariante = Convert.ToInt16(drManager["VARIANTE"]);
                iPersTypus = Convert.ToInt16(drManager["TYPUS"]);
                iPersHaartype = Convert.ToInt16(drManager["HAARTYPE"]);
                iPersHaarfarbe = Convert.ToInt16(drManager["HAARFARBE"]);
                strPersFacetextur = Convert.ToString(drManager["FACETEXTUR"]);
                iPersTeamfaehigkeit = Convert.ToInt16(drManager["teamfaehigkeit"]);
                iPersExtra3 = Convert.ToInt16(drManager["extra3"]); // Spezialbereich 1
                iPersExtra4 = Convert.ToInt16(drManager["extra4"]); // Spezialbereich 2
                strResourceString = cUtils.GetAmt(iPersBeruf);
                // Marks the role as filled. A role held by two persons gets two rows and no
                // placeholder.
                hBerufe[iPersBeruf] = true;
                liPerson = new ListViewItem(new[]{strResourceString,
                                                    strPersName,
                                                    strPersVorname,
                                                    iPerson_ID.ToString(),
                                                    iPersBeruf.ToString(),
                                                    dtPersGebDate.ToShortDateString(),
                                                    iPersKompetenz.ToString(),
                                                    iPersTeamfaehigkeit.ToString(),
                                                    iPersExtra1.ToString(),
                                                    iPersExtra2.ToString(),
                                                    iPersExtra3.ToString(),
                                                    iPersExtra4.ToString(),
                                                    strPersFacetextur});
                // Rows arrive sorted by BERUF, so persons of the same role sit together.
                lvVereinManager.Items.Add(liPerson);
                iLetztePerson_ID = iPerson_ID;
            }

            // Placeholders are appended after all person rows, in the order of aBerufe.
            foreach (int aBeruf in aBerufe )
            {
                if (!(bool)hBerufe[aBeruf])
                {
                    AddLeeresAmtManager(aBeruf);
                }
            }
            // With no manager at all, every manager box returns to its first entry, so values from
            // another club do not remain.
            if (dtManager.Rows.Count == 0)    //kein Manager, dann noch gundlegene sachen setzen
            {
                cbManagerKompetenz.SelectedIndex = 0;
                cbManagerTeamfaehigkeit.SelectedIndex = 0;
                cbManagerSpezQualitaet1.SelectedIndex = 0;
                cbManagerSpezQualitaet2.SelectedIndex = 0;
                cbManagerSpezArt1.SelectedIndex = 0;
                cbManagerSpezArt2.SelectedIndex = 0;
            }
            // Cleared before ZeigeManager, so later list events save and show rows again.
            bInitMode = false;
            if (lvVereinManager.Items.Count > 0)
            {
                // ZeigeManager returns at once when no row is selected.
                ZeigeManager();
            }
        }

        //---------------------------------------------------------------------------
        private void AddLeeresAmtManager(int _Amt)
        {
            // A placeholder has empty name, first name and id, and keeps the role code in sub-item
            // 4. ZeigeManager sees the empty id and offers Hinzufügen, and Neu/Holen read the role
            // from sub-item 4.
            strResourceString = cUtils.GetAmt(_Amt);
            ListViewItem liPerson = new ListViewItem(new[]{strResourceString,
                                                             "",
                                                             "",
                                                             "",
                                                             _Amt.ToString()});
            lvVereinManager.Items.Add(liPerson);
        }

        /// <summary>
        /// Writes the edits of the row at index before the selection moves; this is skipped while
        /// bInitMode is set.
        /// </summary>
        private void lvVereinManager_BeforeIndexChanged(object sender, int index)
        {
            if (bInitMode) { return; }
            SaveManager(index);
        }
        /// <summary>
        /// Loads the newly selected row into the editor; this is skipped while bInitMode is set.
        /// </summary>
        private void lvVereinManager_AfterIndexChanged(object sender, int index)
        {
            if (bInitMode) { return; }
            ZeigeManager();
        }

        /// <summary>
        /// ExcludeCBs receives the previous choice s and the box's new text, with "-" as the
        /// neutral entry. Afterwards s holds the new text, or null when "-" is chosen, so the next
        /// call knows what this box withholds.
        /// </summary>
        private void ExcludeSpezArt( ComboBox cb, ref string s )
        {
            cDBMisc.ExcludeCBs(cbManagerSpezArts, cb, strSpezArts[0], s);
            if (cb.Text != strSpezArts[0])
                s = cb.Text;
            else
                s = null;
        }

        /// <summary>
        /// When s is null the box is disabled and reset to "-", so no value can be kept for a
        /// disabled box.
        /// </summary>
        private void CheckSpezArt(ComboBox cb, string s)
        {
            cb.Enabled = s != null;
            if (!cb.Enabled)
                cb.Text = strSpezArts[0];
        }

        /// <summary>
        /// A chosen specialisation raises its quality to at least "vereinzelte" (index 1). The
        /// second specialisation and its quality stay disabled until the first is set.
        /// </summary>
        private void cbManagerSpezArt1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ExcludeSpezArt(cbManagerSpezArt1, ref strSpezArt1);
            if (cbManagerSpezArt1.SelectedIndex > 0 && cbManagerSpezQualitaet1.SelectedIndex < 1)
                cbManagerSpezQualitaet1.SelectedIndex = 1;
            CheckSpezArt(cbManagerSpezArt2, strSpezArt1);
            CheckSpezArt(cbManagerSpezQualitaet2, strSpezArt1);
        }

        /// <summary>
        /// Same as the first specialisation, without enabling any further box.
        /// </summary>
        private void cbManagerSpezArt2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ExcludeSpezArt(cbManagerSpezArt2, ref strSpezArt2);
            if (cbManagerSpezArt2.SelectedIndex > 0 && cbManagerSpezQualitaet2.SelectedIndex < 1)
                cbManagerSpezQualitaet2.SelectedIndex = 1;
        }

        /// <summary>
        /// Returns true only when a real person was loaded. A placeholder row switches the editor
        /// to add mode and returns false.
        /// </summary>
        private bool ZeigeManager()
        {
            if (lvVereinManager.SelectedItems.Count < 1)
            {
                return false;
            }

            ListViewItem liPerson = lvVereinManager.SelectedItems[0];
            string strPersonID = liPerson.SubItems[3].Text;
            // A non-empty id column marks a person row; placeholders have "" here.
            if (String.Compare(strPersonID, "") != 0)
            {
                iPerson_ID = Convert.ToInt32(strPersonID);
                personManager.Enabled = true;
                cbManagerKompetenz.Enabled = true;
                cbManagerTeamfaehigkeit.Enabled = true;
                // The second specialisation pair is not enabled here; the SpezArt1 handler enables
                // it once a first specialisation is set.
                cbManagerSpezQualitaet1.Enabled = true;
                cbManagerSpezArt1.Enabled = true;
                buttonManagerVerschieben.Enabled = true;
                buttonManagerLoeschen.Enabled = true;
                // Hinzufügen stays off for filled rows, so new persons are created only on empty
                // roles.
                buttonManagerNeu.Enabled = false;
            }
            else
            {
                // ID -1 makes SaveManager skip writing while a placeholder is selected.
                personManager.ID = -1;
                personManager.Enabled = false;
                cbManagerKompetenz.Enabled = false;
                cbManagerTeamfaehigkeit.Enabled = false;
                cbManagerSpezQualitaet1.Enabled = false;
                cbManagerSpezQualitaet2.Enabled = false;
                cbManagerSpezArt1.Enabled = false;
                cbManagerSpezArt2.Enabled = false;
                buttonManagerVerschieben.Enabled = false;
                buttonManagerLoeschen.Enabled = false;
                buttonManagerNeu.Enabled = true;
                return false;
            }

            personManager.ID = iPerson_ID;
            // Values are reloaded from the database through the Person control, not from the list
            // row's sub-items.
            personManager.SqlSelect();
            iPersKompetenz = personManager.ToInt32("KOMPETENZ");
            iPersTeamfaehigkeit = personManager.ToInt32("TEAMFAEHIGKEIT");
            iPersExtra1 = personManager.ToInt32("EXTRA1");
            iPersExtra2 = personManager.ToInt32("EXTRA2");
            iPersExtra3 = personManager.ToInt32("EXTRA3");
            iPersExtra4 = personManager.ToInt32("EXTRA4");
            // A quality of 0 forces the area to 0 ("-"), so an area without a quality is never
            // shown.
            if (iPersExtra1 < 1) iPersExtra3 = 0;
            if (iPersExtra2 < 1) iPersExtra4 = 0;

            // Stored values are 1-based: KOMPETENZ 5 selects index 4, which is "5".
            cDBMisc.SelectIndex(cbManagerKompetenz, iPersKompetenz - 1);
            cDBMisc.SelectIndex(cbManagerTeamfaehigkeit, iPersTeamfaehigkeit - 1);

            cDBMisc.SelectIndex(cbManagerSpezQualitaet1, iPersExtra1);
            // SetExcludeCBText goes through the helper, and the resulting SelectedIndexChanged
            // updates the exclusion and enabling of the second pair.
            cDBMisc.SetExcludeCBText(cbManagerSpezArt1, GetSpezArt(iPersExtra3));
            cDBMisc.SelectIndex(cbManagerSpezQualitaet2, iPersExtra2);
            cDBMisc.SetExcludeCBText(cbManagerSpezArt2, GetSpezArt(iPersExtra4));

            return true;
        }

        //---------------------------------------------------------------------------
        private void SaveManager()
        {
            // Saves the currently selected row, if any. Button handlers call this before they act,
            // so pending edits are not lost.
            if (lvVereinManager.SelectedIndices.Count > 0)
            {
                SaveManager(lvVereinManager.SelectedIndices[0]);
            }
        }

        private void SaveManager(int iIndex)
        {
            // Skips placeholders (ID -1) and calls with no row.
            if (iIndex < 0 || personManager.ID <= 0)
            {
                return;
            }

            // Inverse of ZeigeManager: index 4 becomes KOMPETENZ 5.
            personManager["KOMPETENZ"] = cbManagerKompetenz.SelectedIndex + 1;
            personManager["TEAMFAEHIGKEIT"] = cbManagerTeamfaehigkeit.SelectedIndex + 1;
            personManager["EXTRA1"] = cbManagerSpezQualitaet1.SelectedIndex;
            personManager["EXTRA2"] = cbManagerSpezQualitaet2.SelectedIndex;
            // Looked up by text because the boxes are sorted. "-" or any text not in the array
            // gives 0 or -1.
            int iSpezArt1 = Array.IndexOf( strSpezArts, cbManagerSpezArt1.Text );
            int iSpezArt2 = Array.IndexOf( strSpezArts, cbManagerSpezArt2.Text );
            personManager["EXTRA3"] = iSpezArt1;
            personManager["EXTRA4"] = iSpezArt2;
            // The values are already assigned to personManager, but with an empty NAME no
            // SqlUpdate follows and the row is not refreshed.
            if (String.Compare(personManager.ToString("NAME"), "") == 0)
            {
                return;
            }
            personManager.SqlUpdate();

            // nun muss noch im Listview der Name geändert werden
            ListViewItem liPerson;
            // Copies name edits made in the Person control into the list row so it matches the
            // database.
            liPerson = lvVereinManager.Items[iIndex];
            liPerson.SubItems[1].Text = personManager.ToString("NAME");
            liPerson.SubItems[2].Text = personManager.ToString("VORNAME");
        }

        /// <summary>
        /// Fetches a person into the selected role. The current holder is first deleted or released
        /// (Cancel aborts), then the picking dialog opens for the row's role, and the list is
        /// always reloaded.
        /// </summary>
        private void buttonManagerHolen_Click(object sender, System.EventArgs e)
        {
            SaveManager();
            if (lvVereinManager.SelectedItems.Count > 0)
            {
                ListViewItem liPerson = lvVereinManager.SelectedItems[0];
                if (DeleteOrTransferPerson(personManager, "Manager"))
                {
                    string strOldBeruf = liPerson.SubItems[4].Text;
                    // Placeholders also carry the role in sub-item 4, so an empty role can be
                    // filled this way. DeleteOrTransferPerson returns true without asking when no
                    // person is loaded.
                    if (String.Compare(strOldBeruf, "") != 0)
                    {
                        iBeruf_ID = Convert.ToInt32(strOldBeruf);
                        ZeigeManagerTransferDlg(-1, iBeruf_ID, true);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected person to another country and club; the list is reloaded only if the
        /// dialog is confirmed, since bReload is false.
        /// </summary>
        private void buttonManagerVerschieben_Click(object sender, System.EventArgs e)
        {
            SaveManager();
            if (lvVereinManager.SelectedItems.Count > 0)
            {
                ListViewItem liPerson = lvVereinManager.SelectedItems[0];
                string strPersonID = liPerson.SubItems[3].Text;
                string strOldBeruf = liPerson.SubItems[4].Text;
                if (String.Compare(strPersonID, "") != 0)
                {
                    int iPersonID = Convert.ToInt32(strPersonID);
                    if (iPersonID > 0)
                        ZeigeManagerTransferDlg(iPersonID, Convert.ToInt32(strOldBeruf), false);
                }
            }
        }

        /// <summary>
        /// After confirmation the person is deleted and the list rebuilt, which brings back a
        /// placeholder for the freed role.
        /// </summary>
        private void buttonManagerLoeschen_Click(object sender, System.EventArgs e)
        {
            SaveManager();
            if (lvVereinManager.SelectedItems.Count >= 1)
            {
                if (DeletePerson(personManager, "Manager"))
                {
                    LeseManager();
                }
            }
        }

        /// <summary>
        /// Creates a person for the selected role, or for code 50 when nothing is selected or the
        /// row has no role. On success the list is reloaded.
        /// </summary>
        private void buttonManagerNeu_Click(object sender, System.EventArgs e)
        {
            SaveManager();
            int iBeruf = 50;
            if (lvVereinManager.SelectedItems.Count > 0)
            {
                ListViewItem liPerson = lvVereinManager.SelectedItems[0];
                // Despite its name, this holds the role code from sub-item 4.
                string strSelRegion = liPerson.SubItems[4].Text;
                if (String.Compare(strSelRegion, "") != 0)
                {
                    iBeruf = Convert.ToInt32(strSelRegion);
                }
            }
            // The culture group is raised to at least 1 before a name pair is drawn from the pool;
            // the first two entries become Person.Create's name arguments.
            int iKulturkreis = Math.Max(cDBMisc.GetKulturkreis(iLand_ID), 1);
            ArrayList vorUndZuNamen = cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKulturkreis);
            int iVariante = 0;
            Person person = Person.Create(Convert.ToString(vorUndZuNamen[0]), Convert.ToString(vorUndZuNamen[1]), iLand_ID, iVerein_ID, iBeruf, iVariante);
            // Only a positive id counts as created; otherwise nothing changes.
            if (person.ID > 0)
            {
                personManager.ID = person.ID;
                personManager.SqlSelect();
                personManager.Enabled = true;
                LeseManager();
            }
        }

        /// <summary>
        /// Must list the same codes as LeseManager, so the dialog offers exactly the manager roles.
        /// </summary>
        private void ZeigeManagerTransferDlg(int _PersID, int _Beruf, bool bReload)
        {
            int[] aBerufe = new int[] { 42, 50, 37, 54, 55 };
            if (ZeigeTransferDlg(_PersID, _Beruf, aBerufe, personManager) || bReload)
                LeseManager();
        }

        /// <summary>
        /// Edits in the Person control are saved immediately, not only when the row changes.
        /// </summary>
        private void personManager_Changed(object sender, System.EventArgs e)
        {
            SaveManager();
        }

        #endregion

        #region Beobachter

        //--------------------------------------------------------------
        private void LeseBeobachter()
        {
            if (iLand_ID <= 0)
            {
                return;
            }

            // The observer role codes; ZeigeBeobachterTransferDlg repeats the same set.
            int[] aBerufe = new int[] { 56, 57, 58, 59, 60, 61 };
            bInitMode = true;
            Hashtable hBerufe = new Hashtable();
            foreach (int i in aBerufe)
            {
                hBerufe.Add(i, false);
            }

            // Reads the contact, scouting and rating columns that this section edits.
            string sFields = "PERSON_ID, NAME, VORNAME, GEBURTSDATUM, BERUF, " +
                "VARIANTE, TYPUS, HAARTYPE, HAARFARBE, FACETEXTUR, " +
                "eurokontakt1, eurokontakt2, weltkontakt, sichtung, talent, potential, staerke, transfer";
            string sFilter = "VEREIN=" + iVerein_ID.ToString() + " AND " + cDBTables.OrStr("BERUF", aBerufe);
            string sSort = "ORDER BY BERUF";
            bool bNurEinmal = false;

            DataSet dsBeobachter = cDBTables.TabelleSelect("PERSON", sFields, sFilter, sSort, bNurEinmal);
            DataTable dtBeobachter = dsBeobachter.Tables[0];

            // Rebuilt from scratch with the same column widths as the manager list.
            lvVereinBeobachter.Clear();
            lvVereinBeobachter.Columns[0].Width = 120;
            lvVereinBeobachter.Columns[1].Width = 100;
            lvVereinBeobachter.Columns[2].Width = 90;

            ListViewItem liPerson;
            int i2;
            for (i2 = 0; i2 < dtBeobachter.Rows.Count; i2++)
            {
                DataRow drBeobachter = dtBeobachter.Rows[i2];
                iPerson_ID = Convert.ToInt32(drBeobachter["PERSON_ID"]);
                strPersName = Convert.ToString(drBeobachter["NAME"]);
                strPersVorname = Convert.ToString(drBeobachter["VORNAME"]);
                dtPersGebDate = Convert.ToDateTime(drBeobachter["GEBURTSDATUM"]);
                iPersBeruf = Convert.ToInt16(drBeobachter["BERUF"]);
                iPersVariante = Convert.ToInt16(drBeobachter["VARIANTE"]);
                iPersTypus = Convert.ToInt16(drBeobachter["TYPUS"]);
                iPersHaartype = Convert.ToInt16(drBeobachter["HAARTYPE"]);
                iPersHaarfarbe = Convert.ToInt16(drBeobachter["HAARFARBE"]);
                strPersFacetextur = Convert.ToString(drBeobachter["FACETEXTUR"]);
                iPersEuroKontakt1 = Convert.ToInt16(drBeobachter["eurokontakt1"]);
                iPersEuroKontakt2 = Convert.ToInt16(drBeobachter["eurokontakt2"]);
                iPersWeltKontakt = Convert.ToInt16(drBeobachter["weltkontakt"]);
                iPersSichtung = Convert.ToInt16(drBeobachter["sichtung"]);
                iPersTalent = Convert.ToInt16(drBeobachter["talent"]);
                iPersPotential = Convert.ToInt16(drBeobachter["potential"]);
                iPersStaerke = Convert.ToInt16(drBeobachter["staerke"]);
                iPersTransfer = Convert.ToInt16(drBeobachter["transfer"]);
                strResourceString = cUtils.GetAmt(iPersBeruf);
                hBerufe[iPersBeruf] = true;
                // The first five sub-items follow the same layout as the manager rows (role, name,
                // first name, id, BERUF), which the shared button logic relies on.
                liPerson = new ListViewItem(new[]{strResourceString,
                                                    strPersName,
                                                    strPersVorname,
                                                    iPerson_ID.ToString(),
                                                    iPersBeruf.ToString(),
                                                    dtPersGebDate.ToShortDateString(),
                                                    iPersEuroKontakt1.ToString(),
                                                    iPersEuroKontakt2.ToString(),
                                                    iPersWeltKontakt.ToString(),
                                                    iPersSichtung.ToString(),
                                                    iPersTalent.ToString(),
                                                    iPersPotential.ToString(),
                                                    iPersStaerke.ToString(),
                                                    iPersTransfer.ToString(),
                                                    strPersFacetextur});
                lvVereinBeobachter.Items.Add(liPerson);
                iLetztePerson_ID = iPerson_ID;
            }

            // Every observer role without a person gets a placeholder row after the person rows.
            foreach (int aBeruf in aBerufe)
            {
                if (!(bool)hBerufe[aBeruf])
                {
                    AddLeeresAmtBeobachter(aBeruf);
                }
            }

            // Cleared before ZeigeBeobachter, so later list events save and show rows again.
            bInitMode = false;
            if (lvVereinBeobachter.Items.Count > 0)
            {
                ZeigeBeobachter();
            }
        }

        //-------------------------------------------------
        public void AddLeeresAmtBeobachter(int _Amt)
        {
            // Same as AddLeeresAmtManager but for the observer list; this one is public.
            strResourceString = cUtils.GetAmt(_Amt);
            ListViewItem liPerson = new ListViewItem(new[]{strResourceString,
                                                             "",
                                                             "",
                                                             "",
                                                             _Amt.ToString()});
            lvVereinBeobachter.Items.Add(liPerson);
        }

        /// <summary>
        /// Saves the row at index before the selection moves, except while the list is being
        /// rebuilt.
        /// </summary>
        private void lvVereinBeobachter_BeforeIndexChanged(object sender, int index)
        {
            if (bInitMode){ return; }
            SaveBeobachter(index);
        }
        /// <summary>
        /// Shows the newly selected observer, except while the list is being rebuilt.
        /// </summary>
        private void lvVereinBeobachter_AfterIndexChanged(object sender, int index)
        {
            if (bInitMode){ return; }
            ZeigeBeobachter();
        }

        /// <summary>
        /// Same pattern as ExcludeSpezArt, with strNone as the neutral entry and the two European
        /// boxes as the group.
        /// </summary>
        private void ExcludeEuroKontakte( ComboBox cb, ref string s )
        {
            cDBMisc.ExcludeCBs(cbBeobachterEuroKontakte, cb, strNone, s);
            if( cb.Text != strNone )
                s = cb.Text;
            else
                s = null;
        }

        /// <summary>
        /// With no first European contact, the second box is disabled and reset to strNone.
        /// </summary>
        private void CheckEuroKontakte( ComboBox cb, string s )
        {
           cb.Enabled = s != null;
           if( !cb.Enabled )
             cb.Text = strNone;
        }
    
        /// <summary>
        /// The second European contact can be chosen only after the first one is set.
        /// </summary>
        private void cbBeobachterEuroKontakt1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ExcludeEuroKontakte(cbBeobachterEuroKontakt1, ref strEuroKontakt1);
            CheckEuroKontakte(cbBeobachterEuroKontakt2, strEuroKontakt1);
        }

        private void cbBeobachterEuroKontakt2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ExcludeEuroKontakte(cbBeobachterEuroKontakt2, ref strEuroKontakt2);
        }

        /// <summary>
        /// Only the two best ratings (index 4 or 5) are unique across the three boxes. The previous
        /// choice s goes back into each sibling at its master position, or is appended when the
        /// sibling has fewer items. Example: Talent set to "ziemlich präzise" gives i = 5, b true,
        /// and the text is removed from Potential and Strength. Talent then changed to "mäßig" puts
        /// it back and sets strTalent to null.
        /// </summary>
        private void ExcludeTPS( ComboBox cb, ref string s )
        {
            int i = Array.IndexOf( strTPS, cb.Text );
            // Text not in strTPS gives i = -1, so b is false and nothing is removed.
            bool b = i >= strTPS.Length - 2;
            foreach( ComboBox cb2 in cbBeobachterTPS )
            {
                if( cb != cb2 )
                {
                    if( s != null )
                    {
                        int iPos = Array.IndexOf( strTPS, s );
                        if( iPos <= cb2.Items.Count )
                            cb2.Items.Insert(iPos, s);
                        else
                            cb2.Items.Add(s);
                    }
                    if( b )
                        cb2.Items.Remove(strTPS[i]);
                }
            }

            if( b )
                s = cb.Text;
            else
                s = null;
        }

        /// <summary>
        /// The three rating handlers each pass their own field, so each box remembers its own
        /// withheld rating.
        /// </summary>
        private void cbBeobachterTalent_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ExcludeTPS(cbBeobachterTalent, ref strTalent );
        }

        private void cbBeobachterPotential_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ExcludeTPS(cbBeobachterPotential, ref strPotential );
        }

        private void cbBeobachterStaerke_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ExcludeTPS(cbBeobachterStaerke, ref strStaerke );
        }

        /// <summary>
        /// Mirrors ZeigeManager: a placeholder disables editing and returns false, and a person row
        /// loads its values through personBeobachter.
        /// </summary>
        private bool ZeigeBeobachter()
        {
            if( lvVereinBeobachter.SelectedItems.Count < 1)
            {
                return false;
            }

            ListViewItem liPerson = lvVereinBeobachter.SelectedItems[0];
            string strPersonID = liPerson.SubItems[3].Text;
            if (String.Compare(strPersonID, "") != 0)
            {
                iPerson_ID = Convert.ToInt32(strPersonID);
                personBeobachter.Enabled = true;
                // The second European box is left to CheckEuroKontakte, which enables it only when
                // the first has a region.
                cbBeobachterEuroKontakt1.Enabled = true;
                cbBeobachterWeltKontakt.Enabled = true;
                cbBeobachterSichtung.Enabled = true;
                cbBeobachterTalent.Enabled = true;
                cbBeobachterPotential.Enabled = true;
                cbBeobachterStaerke.Enabled = true;
                cbBeobachterTransfer.Enabled = true;
                buttonBeobachterVerschieben.Enabled = true;
                buttonBeobachterLoeschen.Enabled = true;
                buttonBeobachterNeu.Enabled = false;
            }
            else
            {
                personBeobachter.ID = -1;
                personBeobachter.Enabled = false;
                cbBeobachterEuroKontakt1.Enabled = false;
                cbBeobachterEuroKontakt2.Enabled = false;
                cbBeobachterWeltKontakt.Enabled = false;
                cbBeobachterSichtung.Enabled = false;
                cbBeobachterTalent.Enabled = false;
                cbBeobachterPotential.Enabled = false;
                cbBeobachterStaerke.Enabled = false;
                cbBeobachterTransfer.Enabled = false;
                buttonBeobachterVerschieben.Enabled = false;
                buttonBeobachterLoeschen.Enabled = false;
                buttonBeobachterNeu.Enabled = true;
                return false;
            }

            personBeobachter.ID = iPerson_ID;
            personBeobachter.SqlSelect();
            personBeobachter.Enabled = true;
            // Negative contact ids are raised to 0 before they are looked up by name.
            iPersEuroKontakt1 = Math.Max(personBeobachter.ToInt32("eurokontakt1"), 0);
            iPersEuroKontakt2 = Math.Max(personBeobachter.ToInt32("eurokontakt2"), 0);
            iPersWeltKontakt = personBeobachter.ToInt32("weltkontakt");
            iPersSichtung = personBeobachter.ToInt32("sichtung");

            iPersTalent = personBeobachter.ToInt32("talent");
            iPersPotential = personBeobachter.ToInt32("potential");
            iPersStaerke = personBeobachter.ToInt32("staerke");
            iPersTransfer = personBeobachter.ToInt32("transfer");

            // Both European boxes go back to their first entry before the region names are set, so
            // the last observer's values do not remain if a name is not found.
            cDBMisc.SelectIndex(cbBeobachterEuroKontakt1, 0);
            cDBMisc.SelectIndex(cbBeobachterEuroKontakt2, 0);
            cbBeobachterEuroKontakt1.SelectedIndex = 0;
            cbBeobachterEuroKontakt2.SelectedIndex = 0;
            cbBeobachterEuroKontakt1.Text = cDBMisc.GetRegionName( iPersEuroKontakt1 );
            cbBeobachterEuroKontakt2.Text = cDBMisc.GetRegionName( iPersEuroKontakt2 );

            cbBeobachterWeltKontakt.Text = cDBMisc.GetRegionName( iPersWeltKontakt );
            // All three rating boxes get the full list again and the withheld texts are cleared,
            // so exclusions from the last observer do not carry over. SetExcludeCBText then
            // reapplies them.
            foreach(ComboBox cb in cbBeobachterTPS)
            {
                cb.Items.Clear();
                cb.Items.AddRange(strTPS);
            }
            strTalent = strPotential = strStaerke = null;
            // Stored 1-based: sichtung 3 selects index 2, "schleppend".
            cDBMisc.SelectIndex(cbBeobachterSichtung, iPersSichtung-1);
            cDBMisc.SetExcludeCBText(cbBeobachterTalent, GetTPS(iPersTalent));
            cDBMisc.SetExcludeCBText(cbBeobachterPotential, GetTPS(iPersPotential));
            cDBMisc.SetExcludeCBText(cbBeobachterStaerke, GetTPS(iPersStaerke));
            cDBMisc.SelectIndex(cbBeobachterTransfer, iPersTransfer-1);
            return true;
        }

        //---------------------------------------------------------------------------
        private void SaveBeobachter()
        {
            if (lvVereinBeobachter.SelectedIndices.Count > 0)
            {
                SaveBeobachter(lvVereinBeobachter.SelectedIndices[0]);
            }
        }

        private void SaveBeobachter(int iIndex)
        {
            // Skips placeholders (ID -1) and calls with no row.
            if (iIndex < 0 || personBeobachter.ID <= 0)
            {
                return;
            }

            // Region names in the boxes are turned back into ids with GetRegionID.
            personBeobachter["eurokontakt1"] = cDBMisc.GetRegionID(cbBeobachterEuroKontakt1.Text);
            personBeobachter["eurokontakt2"] = cDBMisc.GetRegionID(cbBeobachterEuroKontakt2.Text);
            personBeobachter["weltkontakt"] = cDBMisc.GetRegionID(cbBeobachterWeltKontakt.Text);
            personBeobachter["sichtung"] = cbBeobachterSichtung.SelectedIndex + 1;
            // Text back to 1..6; an empty rating box stores 0.
            personBeobachter["talent"] = GetTPS(cbBeobachterTalent.Text);
            personBeobachter["potential"] = GetTPS(cbBeobachterPotential.Text);
            personBeobachter["staerke"] = GetTPS(cbBeobachterStaerke.Text);
            personBeobachter["transfer"] = cbBeobachterTransfer.SelectedIndex + 1;
            // With an empty NAME the values stay assigned but are not written, and the row keeps
            // its old names.
            if (String.Compare(personBeobachter.ToString("NAME"), "") == 0)
            {
                return;
            }
            personBeobachter.SqlUpdate();

            // nun muss noch im Listview der Name geändert werden
            ListViewItem liPerson;
            liPerson = lvVereinBeobachter.Items[iIndex];
            liPerson.SubItems[1].Text = personBeobachter.ToString("NAME");
            liPerson.SubItems[2].Text = personBeobachter.ToString("VORNAME");
        }

        /// <summary>
        /// Same flow as the manager fetch: release or delete the current holder, then pick a person
        /// for the row's role and reload.
        /// </summary>
        private void buttonBeobachterHolen_Click(object sender, System.EventArgs e)
        {
            SaveBeobachter();
            if (lvVereinBeobachter.SelectedItems.Count > 0)
            {
                ListViewItem liPerson = lvVereinBeobachter.SelectedItems[0];
                if (DeleteOrTransferPerson(personBeobachter, "Beobachter"))
                {
                    string strOldBeruf = liPerson.SubItems[4].Text;
                    if (String.Compare(strOldBeruf, "") != 0)
                    {
                        iBeruf_ID = Convert.ToInt32(strOldBeruf);
                        ZeigeBeobachterTransferDlg(-1, iBeruf_ID, true);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the manager version, this passes bReload true, so the list is reloaded even if
        /// the dialog is cancelled.
        /// </summary>
        private void buttonBeobachterVerschieben_Click(object sender, System.EventArgs e)
        {
            SaveBeobachter();
            if (lvVereinBeobachter.SelectedItems.Count > 0)
            {
                ListViewItem liPerson = lvVereinBeobachter.SelectedItems[0];
                string strPersonID = liPerson.SubItems[3].Text;
                string strOldBeruf = liPerson.SubItems[4].Text;
                if (String.Compare(strPersonID, "") != 0)
                {
                    int iPersonID = Convert.ToInt32(strPersonID);
                    if (iPersonID > 0)
                        ZeigeBeobachterTransferDlg(iPersonID, Convert.ToInt32(strOldBeruf), true);
                }
            }
        }

        private void buttonBeobachterLoeschen_Click(object sender, System.EventArgs e)
        {
            SaveBeobachter();
            if (lvVereinBeobachter.SelectedItems.Count >= 1)
            {
                if (DeletePerson(personBeobachter, "Beobachter"))
                {
                    LeseBeobachter();
                }
            }
        }

        /// <summary>
        /// Creates an observer for the selected role, or for code 56 by default, with a name from
        /// the country's pool.
        /// </summary>
        private void buttonBeobachterNeu_Click(object sender, System.EventArgs e)
        {
            SaveBeobachter();
            int iBeruf = 56;
            if (lvVereinBeobachter.SelectedItems.Count > 0)
            {
                ListViewItem liPerson = lvVereinBeobachter.SelectedItems[0];
                string strSelRegion = liPerson.SubItems[4].Text;
                if (String.Compare(strSelRegion, "") != 0)
                {
                    iBeruf = Convert.ToInt32(strSelRegion);
                }
            }
            int iKulturkreis = Math.Max(cDBMisc.GetKulturkreis(iLand_ID), 1);
            ArrayList vorUndZuNamen = cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKulturkreis);
            int iVariante = 0;
            Person person = Person.Create(Convert.ToString(vorUndZuNamen[0]), Convert.ToString(vorUndZuNamen[1]), iLand_ID, iVerein_ID, iBeruf, iVariante);
            if (person.ID > 0)
            {
                personBeobachter.ID = person.ID;
                personBeobachter.SqlSelect();
                personBeobachter.Enabled = true;
                LeseBeobachter();
            }
        }

        /// <summary>
        /// Must list the same codes as LeseBeobachter.
        /// </summary>
        private void ZeigeBeobachterTransferDlg(int _PersID, int _Beruf, bool bReload)
        {
            int[] aBerufe = new int[] { 56, 57, 58, 59, 60, 61 };
            if (ZeigeTransferDlg(_PersID, _Beruf, aBerufe, personBeobachter) || bReload)
                LeseBeobachter();

        }

        /// <summary>
        /// Edits in the observer's Person control are saved immediately.
        /// </summary>
        private void personBeobachter_Changed(object sender, System.EventArgs e)
        {
            SaveBeobachter();
        }

        #endregion

        #region Common

        // ------------------------------------------------------------------------------------
        private bool ZeigeTransferDlg(int _PersID, int _Beruf, int[] _Berufe, Person person )
        {
            // _PersID at or below 0 means pick mode: the dialog shows a person list to choose
            // from. A positive id means move mode.
            ctrlPersonentransfer.Berufe = _Berufe;
            ctrlPersonentransfer.ShowPersonen = _PersID <= 0;
            if (ctrlPersonentransfer.ShowDialog(this) == DialogResult.OK)
            {
                int iTargetPersonId = 0;
                int iTargetLandId = 0;
                int iTargetVereinId = 0;
                // Move mode: the country and club names chosen in the dialog are turned into ids;
                // the person keeps the id it was given.
                if (_PersID > 0)
                {
                    iTargetPersonId = _PersID;
                    iTargetLandId = cDBMisc.GetLandID(ctrlPersonentransfer.Land);
                    iTargetVereinId = cDBMisc.GetVereinID(iTargetLandId, ctrlPersonentransfer.Verein);
                }
                else
                {
                    // Pick mode: the id is taken from the chosen entry's text between the two
                    // positions that FindeKlammern returns. Position 0 or an empty id aborts with
                    // false.
                    String sSource = ctrlPersonentransfer.Person;
                    int iPos1;
                    int iPos2;
                    Utils.FindeKlammern(sSource, out iPos1, out iPos2);
                    if (iPos1 > 0)
                    {
                        iPos1++;
                        // After skipping the character at iPos1, the text up to iPos2 is parsed,
                        // for example "123" from "Name (123)" when the positions mark the
                        // brackets.
                        String sTemp = sSource.Substring(iPos1, iPos2 - iPos1);
                        if (String.Compare(sTemp, "") != 0)
                        {
                            iTargetPersonId = Convert.ToInt32(sTemp);
                            iTargetLandId = iLand_ID;
                            iTargetVereinId = iVerein_ID;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // The section's Person control is reused to load and rewrite the target, which
                // gets the country, club and role of the slot. Afterwards the control holds that
                // person.
                person.ID = iTargetPersonId;
                person.SqlSelect();
                person["LAND_ID"] = iTargetLandId;
                person["VEREIN"] = iTargetVereinId;
                person["BERUF"] = _Beruf;
                person.SqlUpdate();
                return true;
            }
            return false;
        }

        // ------------------------------------------------------------------------------------
        private bool DeleteOrTransferPerson(Person person, String strBeruf )
        {
            // With no person loaded this returns true without asking, so an empty role can be
            // filled directly. Yes deletes the person, No sets VEREIN 0 to move them into the pool
            // of persons without a club, and Cancel returns false.
            int iPersId = person.ID;
            if (iPersId > 0)
            {
                String strPersName = person.ToString("NAME");
                String strMessage = "Achtung! Durch diese Aktion wird der aktuelle " + strBeruf + " " + strPersName + " nicht mehr benötigt.";
                String strQuestion = "Soll der " + strBeruf + " gelöscht werden?\n" +
                    "\n Ja   => alter " + strBeruf + " wird aus dem Datensatz gelöscht!" +
                    "\nNein => alter " + strBeruf + " wird in den Pool der vereinslosen verschoben.";
                MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                DialogResult result = MessageBox.Show(this, strQuestion, strMessage, buttons);
                if (result == DialogResult.Cancel)
                    return false;
                else if (result == DialogResult.Yes)
                    person.SqlDelete();
                else if (result == DialogResult.No)
                {
                    person["VEREIN"] = 0;
                    person.SqlUpdate();
                }
            }
            return true;
        }

        // ------------------------------------------------------------------------------------
        private bool DeletePerson(Person person, String strBeruf )
        {
            // Asks once. Only Yes deletes the person and returns true, and only then do the
            // callers reload the list.
            String strPersName = person.ToString("NAME");
            String strQuestion = "Soll der " + strBeruf + " " + strPersName + " gelöscht werden?\n";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(this, strQuestion, "Löschen", buttons);
            if (result == DialogResult.Yes)
            {
                person.SqlDelete();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Populates controls
        /// </summary>
        public void InitDatas()
        {
            // Must be called once before LoadDatas, so the combo arrays and item lists exist.
            InitDDs();
        }

        /// <summary>
        /// Loads data for use with land and verein.
        /// </summary>
        /// <param name="iLandId">0 if no land selected.</param>
        /// <param name="iVereinId">0 if no verein selected.</param>
        /// <returns>true is load was successful, false otherwise.</returns>
        public bool LoadDatas(int iLandId, int iVereinId)
        {
            // The ids are stored first because both Lese methods read them. It always returns
            // true, even when iLand_ID is 0 and nothing is loaded.
            iLand_ID = iLandId;
            iVerein_ID = iVereinId;
            LeseManager();
            LeseBeobachter();
            return true;
        }

        public void SaveDatas()
        {
            // Writes the selected manager row, then the selected observer row; placeholders are
            // skipped inside each Save method.
            SaveManager();
            SaveBeobachter();
        }

        #endregion

        #region Manual additions

        private GroupBox groupBoxVereinBeobachter;
        private Person personBeobachter;
        private Panel panel20;
        private Button buttonBeobachterLoeschen;
        private Button buttonBeobachterVerschieben;
        private Button buttonBeobachterNeu;
        private Button buttonBeobachterHolen;
        private ComboBox cbBeobachterEuroKontakt2;
        private Label label66;
        private ComboBox cbBeobachterEuroKontakt1;
        private ComboBox cbBeobachterWeltKontakt;
        private Label label88;
        private ComboBox cbBeobachterTransfer;
        private ComboBox cbBeobachterStaerke;
        private Label label86;
        private Label label87;
        private ComboBox cbBeobachterPotential;
        private ComboBox cbBeobachterTalent;
        private ComboBox cbBeobachterSichtung;
        private Label label73;
        private Label label81;
        private Label label82;
        private AEListView lvVereinBeobachter;
        private ColumnHeader cBeobachterAmt;
        private ColumnHeader cBeobachterName;
        private ColumnHeader columnHeader2;
        private GroupBox groupBoxVereinManager;
        private Panel panel19;
        private Button buttonManagerVerschieben;
        private Button buttonManagerLoeschen;
        private Button buttonManagerHolen;
        private Button buttonManagerNeu;
        private Person personManager;
        private ComboBox cbManagerSpezArt2;
        private ComboBox cbManagerSpezArt1;
        private ComboBox cbManagerTeamfaehigkeit;
        private ComboBox cbManagerKompetenz;
        private Label label80;
        private Label label79;
        private Label label74;
        private AEListView lvVereinManager;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader1;
        private ComboBox cbManagerSpezQualitaet2;
        private ComboBox cbManagerSpezQualitaet1;

        #endregion
        /// <summary>
        /// Scratch birth date, filled for each row in the load loops and shown in sub-item 5.
        /// </summary>
        private DateTime dtPersGebDate;
        
        /// <summary>
        /// Created in InitDDs and null before it; ExcludeSpezArt passes it to ExcludeCBs.
        /// </summary>
        private ComboBox[] cbManagerSpezArts;
        
        /// <summary>
        /// Created in InitDDs; ExcludeEuroKontakte passes it to ExcludeCBs.
        /// </summary>
        private ComboBox[] cbBeobachterEuroKontakte;
        
        /// <summary>
        /// Created in InitDDs; ExcludeTPS and ZeigeBeobachter iterate it, so it must be set before
        /// any observer is shown.
        /// </summary>
        private ComboBox[] cbBeobachterTPS;
    }
}
