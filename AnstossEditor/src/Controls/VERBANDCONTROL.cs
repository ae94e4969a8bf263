/*
 * A WinForms user control for viewing and editing one country's football federation. It covers the
 * federation's name and article, logo, president, country abbreviation, cup names and
 * abbreviations, and cup final stadium. It also holds World and continental title counts, up to
 * five preferred scouting countries and a nested referee control. InitDatas must run once before
 * LoadDatas, because it fills the number and scouting dropdowns and builds the scouting array.
 * LoadDatas reads the LAND row and the president's PERSON row into fields and copies them into the
 * controls. SaveDatas writes the controls back with one UPDATE per table and then saves the
 * referee control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Keeps the values read by LeseLand and LesePerson in private fields between load and save, so
	/// the same instance must load a country before saving it.
	/// </summary>
	public class VerbandControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Placeholder entry meaning "no country" in the scouting dropdowns; ExcludeCB and CheckCB
		/// compare against it, and GetScoutlandName returns it for id 0.
		/// </summary>
		private const string strNone = "-";

		private SelectTrikot selectTrikot1;
		private System.Windows.Forms.GroupBox groupBoxTitelgewinne;
		private System.Windows.Forms.ComboBox cbWMAnzahl;
		private System.Windows.Forms.Label labelWMAnzahl;
		private System.Windows.Forms.GroupBox groupBoxScouting;
		private System.Windows.Forms.ComboBox cbScoutland5;
		private System.Windows.Forms.ComboBox cbScoutland4;
		private System.Windows.Forms.ComboBox cbScoutland3;
		private System.Windows.Forms.ComboBox cbScoutland2;
		private System.Windows.Forms.ComboBox cbScoutland1;
		private System.Windows.Forms.GroupBox groupBoxLandeskuerzel;
		private System.Windows.Forms.TextBox textBoxLaenderkuerzel;
		private System.Windows.Forms.GroupBox groupBoxWettbewerbe;
		private System.Windows.Forms.ComboBox cbEndspielStadion;
		private System.Windows.Forms.Label labelEndspielstadion;
		private System.Windows.Forms.Button buttonDDDNebenpokalname;
		private System.Windows.Forms.Button buttonDDDHauptpokalname;
		private System.Windows.Forms.TextBox textBoxNebenpokalKuerzel;
		private System.Windows.Forms.TextBox textBoxHauptpokalKuerzel;
		private System.Windows.Forms.Label labelNebenpokal;
		private System.Windows.Forms.TextBox textBoxNebenpokalname;
		private System.Windows.Forms.Label labelHauptpokal;
		private System.Windows.Forms.TextBox textBoxHauptpokalname;
		private System.Windows.Forms.GroupBox groupBoxLandesfahne;
		private ImagePicker imagePickerLandesFahneKlein;
		private ImagePicker imagePickerLandesFahneGross;
		private System.Windows.Forms.GroupBox groupBoxVerbandspraesident;
		private ImagePicker imagePickerVerbPraesi;
		private System.Windows.Forms.Label labelVPGebtag;
		private System.Windows.Forms.Label labelVPNachname;
		private System.Windows.Forms.TextBox textBoxVerbPraesiNachname;
		private System.Windows.Forms.Label labelVPVorname;
		private System.Windows.Forms.TextBox textBoxVerbPraesiVorname;
		private Pridenor.Controls.AEDatePicker dateVerbPraesi;
		private System.Windows.Forms.GroupBox groupBoxVerbandsname;
		private System.Windows.Forms.Button buttonDDDVerbandsname;
		private System.Windows.Forms.TextBox textBoxVerbandsname;
		private System.Windows.Forms.GroupBox groupBoxVerbandsLogo;
		private ImagePicker imagePickerVerbandsLogo;
		private SchiedsrichterControl schiedsrichterControl;
		private System.Windows.Forms.ComboBox cbKMAnzahl;
		private System.Windows.Forms.Label labelKMAnzahl;

		private System.ComponentModel.Container components = null;

		private DBMisc cDBMisc = new DBMisc();
		private DBTables cDBTables = new DBTables();
		private Codes.Utils cUtils = new Codes.Utils();

		private ArrayList myDDD_AL = new ArrayList();
		/// <summary>
		/// Names of the stadiums in the current country, rebuilt by each ReadMyStadionDropdown
		/// call.
		/// </summary>
		private ArrayList myStadionAL = new ArrayList();

		private int iKontinent_ID = 1;
		/// <summary>
		/// Current country id, replaced by LoadDatas and used in every WHERE condition of the reads
		/// and updates.
		/// </summary>
		private int iLand_ID = 12;
		private bool bNordhalbkugel = true;
		private bool bSommersaison = false;
		private int iKlimazone = 0;
		private int iWetter = 0;
		private int iLigastaerke = 0;

		private int iModusPokal1 = 0;
		private int iModusPokal2 = 0;
		private int iPokalendspiel = 0;
		
		/// <summary>
		/// PERSON_ID of the federation president as read from LAND; UpdatePersonenDaten targets
		/// this row.
		/// </summary>
		private int iPraesident_ID = 0;
		private int iWinterpause = 0;
		private int iSommerpause = 0;
		private int iSpielfreiVor = 0;
		private int iSpielfreiNach = 0;
		private int iSpielstaerke = 0;
		private int iSprache = 0;

		private int iIntVerbandID = 0;


		private string strAnrede = "";
		private string strName = "";
		private string strKuerzel = "";

		private string strLigapokalname = "";
		private string strVerband = "";
		private string strVerbandPokalname = "";
		private string strVerbandsLogo = "";
		private string strVerbandsLogo_bin = "";
		private string strLandesfahneGross = "";
		private string strLandesfahneKlein = "";
		private string strAnredeHauptpokal = "";
		private string strHauptpokalKuerzel = "";
		private string strNebenpokalKuerzel = "";
		private string strAnredeNebenpokal = "";

		/// <summary>
		/// President data from LesePerson. The appearance values (variant, type, hair) are not
		/// editable here and are written back unchanged by UpdatePersonenDaten.
		/// </summary>
		private string strPersName = "";
		private string strPersVorname = "";
		private string strPersFacetextur = "";
		private string strPersFacetextur_bin = "";
		private int iPersLand_ID = 0;
		private int iPersVariante = 0;
		private int iPersTypus = 0;
		private int iPersHaartype = 0;
		private int iPersHaarfarbe = 0;
		private int iPersStaatID = 0;
		private int iPersKompetenz = 0;
		private int iPersGehalt = 0;
		private int iPersBeruf = 0;
		private int iPersVerein = 0;
		private int iPersExtra1 = 0;
		private int iPersExtra2 = 0;
		private System.DateTime dtPersGebDate;

		private int iAnzahlWMTitel = 0;
		private int iAnzahlKMTitel = 0;

		private int iScoutland1 = 0;
		private int iScoutland2 = 0;
		private int iScoutland3 = 0;
		private int iScoutland4 = 0;
		private int iScoutland5 = 0;
        private bool showscoutings = true;

		/// <summary>
		/// The five scouting dropdowns in chain order, built in InitDatas; CheckCB uses the array
		/// index as the position in the chain.
		/// </summary>
		private ComboBox[] cbScoutlands;
		/// <summary>
		/// Last recorded selection of each scouting dropdown, or null when the placeholder is
		/// chosen; ExcludeCB updates these.
		/// </summary>
		string sScoutland1, sScoutland2, sScoutland3, sScoutland4, sScoutland5;

		public VerbandControl()
		{
			InitializeComponent();
			DBMisc dbMisc = new DBMisc();
			int iStartJahr = dbMisc.GetStartJahr();
			// Limits the president's birth date to the 100 years before the start year, e.g. start
			// year 2006 gives 1 Jan 1906 to 31 Dec 2005 23:59:59.
			dateVerbPraesi.MaxDate = new DateTime(iStartJahr - 1, 12, 31, 23, 59, 59);

			dateVerbPraesi.MinDate = new DateTime(iStartJahr - 100, 1, 1, 0, 0, 0);

			// Adds the three German articles to the list in cUtils that the article buttons use.
			SetupLokalisation(0);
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.selectTrikot1 = new SelectTrikot();
			this.groupBoxTitelgewinne = new System.Windows.Forms.GroupBox();
			this.labelWMAnzahl = new System.Windows.Forms.Label();
			this.cbWMAnzahl = new System.Windows.Forms.ComboBox();
			this.labelKMAnzahl = new System.Windows.Forms.Label();
			this.cbKMAnzahl = new System.Windows.Forms.ComboBox();
			this.groupBoxScouting = new System.Windows.Forms.GroupBox();
			this.cbScoutland5 = new System.Windows.Forms.ComboBox();
			this.cbScoutland4 = new System.Windows.Forms.ComboBox();
			this.cbScoutland3 = new System.Windows.Forms.ComboBox();
			this.cbScoutland2 = new System.Windows.Forms.ComboBox();
			this.cbScoutland1 = new System.Windows.Forms.ComboBox();
			this.groupBoxLandeskuerzel = new System.Windows.Forms.GroupBox();
			this.textBoxLaenderkuerzel = new System.Windows.Forms.TextBox();
			this.groupBoxWettbewerbe = new System.Windows.Forms.GroupBox();
			this.cbEndspielStadion = new System.Windows.Forms.ComboBox();
			this.labelEndspielstadion = new System.Windows.Forms.Label();
			this.buttonDDDNebenpokalname = new System.Windows.Forms.Button();
			this.buttonDDDHauptpokalname = new System.Windows.Forms.Button();
			this.textBoxNebenpokalKuerzel = new System.Windows.Forms.TextBox();
			this.textBoxHauptpokalKuerzel = new System.Windows.Forms.TextBox();
			this.labelNebenpokal = new System.Windows.Forms.Label();
			this.textBoxNebenpokalname = new System.Windows.Forms.TextBox();
			this.labelHauptpokal = new System.Windows.Forms.Label();
			this.textBoxHauptpokalname = new System.Windows.Forms.TextBox();
			this.groupBoxLandesfahne = new System.Windows.Forms.GroupBox();
			this.imagePickerLandesFahneKlein = new ImagePicker();
			this.imagePickerLandesFahneGross = new ImagePicker();
			this.groupBoxVerbandspraesident = new System.Windows.Forms.GroupBox();
			this.imagePickerVerbPraesi = new ImagePicker();
			this.labelVPGebtag = new System.Windows.Forms.Label();
			this.labelVPNachname = new System.Windows.Forms.Label();
			this.textBoxVerbPraesiNachname = new System.Windows.Forms.TextBox();
			this.labelVPVorname = new System.Windows.Forms.Label();
			this.textBoxVerbPraesiVorname = new System.Windows.Forms.TextBox();
			this.dateVerbPraesi = new Pridenor.Controls.AEDatePicker();
			this.groupBoxVerbandsname = new System.Windows.Forms.GroupBox();
			this.buttonDDDVerbandsname = new System.Windows.Forms.Button();
			this.textBoxVerbandsname = new System.Windows.Forms.TextBox();
			this.groupBoxVerbandsLogo = new System.Windows.Forms.GroupBox();
			this.imagePickerVerbandsLogo = new ImagePicker();
			this.schiedsrichterControl = new AnstossEditor.Controls.SchiedsrichterControl();
			this.groupBoxTitelgewinne.SuspendLayout();
			this.groupBoxScouting.SuspendLayout();
			this.groupBoxLandeskuerzel.SuspendLayout();
			this.groupBoxWettbewerbe.SuspendLayout();
			this.groupBoxLandesfahne.SuspendLayout();
			this.groupBoxVerbandspraesident.SuspendLayout();
			this.groupBoxVerbandsname.SuspendLayout();
			this.groupBoxVerbandsLogo.SuspendLayout();
			this.SuspendLayout();
			// 
			// selectTrikot1
			// 
			this.selectTrikot1.Location = new System.Drawing.Point(760, 16);
			this.selectTrikot1.Name = "selectTrikot1";
			this.selectTrikot1.Size = new System.Drawing.Size(168, 220);
			this.selectTrikot1.TabIndex = 7;
			this.selectTrikot1.Visible = false;
			// 
			// groupBoxTitelgewinne
			// 
			this.groupBoxTitelgewinne.Controls.Add(this.labelWMAnzahl);
			this.groupBoxTitelgewinne.Controls.Add(this.cbWMAnzahl);
			this.groupBoxTitelgewinne.Controls.Add(this.labelKMAnzahl);
			this.groupBoxTitelgewinne.Controls.Add(this.cbKMAnzahl);
			this.groupBoxTitelgewinne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxTitelgewinne.Location = new System.Drawing.Point(760, 232);
			this.groupBoxTitelgewinne.Name = "groupBoxTitelgewinne";
			this.groupBoxTitelgewinne.Size = new System.Drawing.Size(168, 80);
			this.groupBoxTitelgewinne.TabIndex = 8;
			this.groupBoxTitelgewinne.TabStop = false;
			this.groupBoxTitelgewinne.Text = "Titelgewinne";
			// 
			// labelWMAnzahl
			// 
			this.labelWMAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelWMAnzahl.Location = new System.Drawing.Point(8, 20);
			this.labelWMAnzahl.Name = "labelWMAnzahl";
			this.labelWMAnzahl.Size = new System.Drawing.Size(104, 16);
			this.labelWMAnzahl.TabIndex = 0;
			this.labelWMAnzahl.Text = "Weltmeister";
			// 
			// cbWMAnzahl
			// 
			this.cbWMAnzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWMAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbWMAnzahl.Location = new System.Drawing.Point(112, 16);
			this.cbWMAnzahl.Name = "cbWMAnzahl";
			this.cbWMAnzahl.Size = new System.Drawing.Size(40, 21);
			this.cbWMAnzahl.TabIndex = 1;
			// 
			// labelKMAnzahl
			// 
			this.labelKMAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelKMAnzahl.Location = new System.Drawing.Point(8, 52);
			this.labelKMAnzahl.Name = "labelKMAnzahl";
			this.labelKMAnzahl.Size = new System.Drawing.Size(104, 16);
			this.labelKMAnzahl.TabIndex = 2;
			this.labelKMAnzahl.Text = "Kontinentalmeister";
			// 
			// cbKMAnzahl
			// 
			this.cbKMAnzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKMAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbKMAnzahl.Location = new System.Drawing.Point(112, 48);
			this.cbKMAnzahl.Name = "cbKMAnzahl";
			this.cbKMAnzahl.Size = new System.Drawing.Size(40, 21);
			this.cbKMAnzahl.TabIndex = 3;
			// 
			// groupBoxScouting
			// 
			this.groupBoxScouting.Controls.Add(this.cbScoutland5);
			this.groupBoxScouting.Controls.Add(this.cbScoutland4);
			this.groupBoxScouting.Controls.Add(this.cbScoutland3);
			this.groupBoxScouting.Controls.Add(this.cbScoutland2);
			this.groupBoxScouting.Controls.Add(this.cbScoutland1);
			this.groupBoxScouting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxScouting.Location = new System.Drawing.Point(760, 328);
			this.groupBoxScouting.Name = "groupBoxScouting";
			this.groupBoxScouting.Size = new System.Drawing.Size(168, 192);
			this.groupBoxScouting.TabIndex = 9;
			this.groupBoxScouting.TabStop = false;
			this.groupBoxScouting.Text = "Bevorzugte Scoutingländer";
			// 
			// cbScoutland5
			// 
			this.cbScoutland5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScoutland5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbScoutland5.Location = new System.Drawing.Point(32, 160);
			this.cbScoutland5.Name = "cbScoutland5";
			this.cbScoutland5.Size = new System.Drawing.Size(120, 21);
			this.cbScoutland5.TabIndex = 4;
			this.cbScoutland5.SelectedIndexChanged += new System.EventHandler(this.cbScoutland5_SelectedIndexChanged);
			// 
			// cbScoutland4
			// 
			this.cbScoutland4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScoutland4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbScoutland4.Location = new System.Drawing.Point(32, 128);
			this.cbScoutland4.Name = "cbScoutland4";
			this.cbScoutland4.Size = new System.Drawing.Size(120, 21);
			this.cbScoutland4.TabIndex = 3;
			this.cbScoutland4.SelectedIndexChanged += new System.EventHandler(this.cbScoutland4_SelectedIndexChanged);
			// 
			// cbScoutland3
			// 
			this.cbScoutland3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScoutland3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbScoutland3.Location = new System.Drawing.Point(32, 96);
			this.cbScoutland3.Name = "cbScoutland3";
			this.cbScoutland3.Size = new System.Drawing.Size(120, 21);
			this.cbScoutland3.TabIndex = 2;
			this.cbScoutland3.SelectedIndexChanged += new System.EventHandler(this.cbScoutland3_SelectedIndexChanged);
			// 
			// cbScoutland2
			// 
			this.cbScoutland2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScoutland2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbScoutland2.Location = new System.Drawing.Point(32, 64);
			this.cbScoutland2.Name = "cbScoutland2";
			this.cbScoutland2.Size = new System.Drawing.Size(120, 21);
			this.cbScoutland2.TabIndex = 1;
			this.cbScoutland2.SelectedIndexChanged += new System.EventHandler(this.cbScoutland2_SelectedIndexChanged);
			// 
			// cbScoutland1
			// 
			this.cbScoutland1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScoutland1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbScoutland1.Location = new System.Drawing.Point(32, 32);
			this.cbScoutland1.Name = "cbScoutland1";
			this.cbScoutland1.Size = new System.Drawing.Size(120, 21);
			this.cbScoutland1.TabIndex = 0;
			this.cbScoutland1.SelectedIndexChanged += new System.EventHandler(this.cbScoutland1_SelectedIndexChanged);
			// 
			// groupBoxLandeskuerzel
			// 
			this.groupBoxLandeskuerzel.Controls.Add(this.textBoxLaenderkuerzel);
			this.groupBoxLandeskuerzel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxLandeskuerzel.Location = new System.Drawing.Point(496, 16);
			this.groupBoxLandeskuerzel.Name = "groupBoxLandeskuerzel";
			this.groupBoxLandeskuerzel.Size = new System.Drawing.Size(184, 56);
			this.groupBoxLandeskuerzel.TabIndex = 4;
			this.groupBoxLandeskuerzel.TabStop = false;
			this.groupBoxLandeskuerzel.Text = "Länderkürzel";
			// 
			// textBoxLaenderkuerzel
			// 
			this.textBoxLaenderkuerzel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxLaenderkuerzel.Location = new System.Drawing.Point(69, 24);
			this.textBoxLaenderkuerzel.MaxLength = 3;
			this.textBoxLaenderkuerzel.Name = "textBoxLaenderkuerzel";
			this.textBoxLaenderkuerzel.Size = new System.Drawing.Size(40, 20);
			this.textBoxLaenderkuerzel.TabIndex = 0;
			this.textBoxLaenderkuerzel.Text = "3 Zeichen";
			// 
			// groupBoxWettbewerbe
			// 
			this.groupBoxWettbewerbe.Controls.Add(this.cbEndspielStadion);
			this.groupBoxWettbewerbe.Controls.Add(this.labelEndspielstadion);
			this.groupBoxWettbewerbe.Controls.Add(this.buttonDDDNebenpokalname);
			this.groupBoxWettbewerbe.Controls.Add(this.buttonDDDHauptpokalname);
			this.groupBoxWettbewerbe.Controls.Add(this.textBoxNebenpokalKuerzel);
			this.groupBoxWettbewerbe.Controls.Add(this.textBoxHauptpokalKuerzel);
			this.groupBoxWettbewerbe.Controls.Add(this.labelNebenpokal);
			this.groupBoxWettbewerbe.Controls.Add(this.textBoxNebenpokalname);
			this.groupBoxWettbewerbe.Controls.Add(this.labelHauptpokal);
			this.groupBoxWettbewerbe.Controls.Add(this.textBoxHauptpokalname);
			this.groupBoxWettbewerbe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxWettbewerbe.Location = new System.Drawing.Point(16, 232);
			this.groupBoxWettbewerbe.Name = "groupBoxWettbewerbe";
			this.groupBoxWettbewerbe.Size = new System.Drawing.Size(240, 288);
			this.groupBoxWettbewerbe.TabIndex = 5;
			this.groupBoxWettbewerbe.TabStop = false;
			this.groupBoxWettbewerbe.Text = "Wettbewerbe";
			// 
			// cbEndspielStadion
			// 
			this.cbEndspielStadion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEndspielStadion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbEndspielStadion.Location = new System.Drawing.Point(40, 80);
			this.cbEndspielStadion.Name = "cbEndspielStadion";
			this.cbEndspielStadion.Size = new System.Drawing.Size(136, 21);
			this.cbEndspielStadion.TabIndex = 5;
			// 
			// labelEndspielstadion
			// 
			this.labelEndspielstadion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelEndspielstadion.Location = new System.Drawing.Point(40, 64);
			this.labelEndspielstadion.Name = "labelEndspielstadion";
			this.labelEndspielstadion.Size = new System.Drawing.Size(136, 16);
			this.labelEndspielstadion.TabIndex = 4;
			this.labelEndspielstadion.Text = "Endspielstadion";
			// 
			// buttonDDDNebenpokalname
			// 
			this.buttonDDDNebenpokalname.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDDNebenpokalname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonDDDNebenpokalname.Location = new System.Drawing.Point(8, 160);
			this.buttonDDDNebenpokalname.Name = "buttonDDDNebenpokalname";
			this.buttonDDDNebenpokalname.Size = new System.Drawing.Size(32, 17);
			this.buttonDDDNebenpokalname.TabIndex = 7;
			this.buttonDDDNebenpokalname.Text = "der";
			this.buttonDDDNebenpokalname.Click += new System.EventHandler(this.buttonDDDNebenpokalname_Click);
			// 
			// buttonDDDHauptpokalname
			// 
			this.buttonDDDHauptpokalname.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDDHauptpokalname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonDDDHauptpokalname.Location = new System.Drawing.Point(8, 44);
			this.buttonDDDHauptpokalname.Name = "buttonDDDHauptpokalname";
			this.buttonDDDHauptpokalname.Size = new System.Drawing.Size(32, 17);
			this.buttonDDDHauptpokalname.TabIndex = 1;
			this.buttonDDDHauptpokalname.Text = "der";
			this.buttonDDDHauptpokalname.Click += new System.EventHandler(this.buttonDDDHauptpokalname_Click);
			// 
			// textBoxNebenpokalKuerzel
			// 
			this.textBoxNebenpokalKuerzel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxNebenpokalKuerzel.Location = new System.Drawing.Point(176, 160);
			this.textBoxNebenpokalKuerzel.MaxLength = 6;
			this.textBoxNebenpokalKuerzel.Name = "textBoxNebenpokalKuerzel";
			this.textBoxNebenpokalKuerzel.Size = new System.Drawing.Size(56, 20);
			this.textBoxNebenpokalKuerzel.TabIndex = 9;
			this.textBoxNebenpokalKuerzel.Text = "6 Zeichen";
			// 
			// textBoxHauptpokalKuerzel
			// 
			this.textBoxHauptpokalKuerzel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxHauptpokalKuerzel.Location = new System.Drawing.Point(176, 42);
			this.textBoxHauptpokalKuerzel.MaxLength = 6;
			this.textBoxHauptpokalKuerzel.Name = "textBoxHauptpokalKuerzel";
			this.textBoxHauptpokalKuerzel.Size = new System.Drawing.Size(56, 20);
			this.textBoxHauptpokalKuerzel.TabIndex = 3;
			this.textBoxHauptpokalKuerzel.Text = "6 Zeichen";
			// 
			// labelNebenpokal
			// 
			this.labelNebenpokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelNebenpokal.Location = new System.Drawing.Point(8, 144);
			this.labelNebenpokal.Name = "labelNebenpokal";
			this.labelNebenpokal.Size = new System.Drawing.Size(168, 16);
			this.labelNebenpokal.TabIndex = 6;
			this.labelNebenpokal.Text = "Nebenpokal";
			// 
			// textBoxNebenpokalname
			// 
			this.textBoxNebenpokalname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxNebenpokalname.Location = new System.Drawing.Point(40, 160);
			this.textBoxNebenpokalname.MaxLength = 21;
			this.textBoxNebenpokalname.Name = "textBoxNebenpokalname";
			this.textBoxNebenpokalname.Size = new System.Drawing.Size(136, 20);
			this.textBoxNebenpokalname.TabIndex = 8;
			this.textBoxNebenpokalname.Text = "21 Zeichen";
			// 
			// labelHauptpokal
			// 
			this.labelHauptpokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHauptpokal.Location = new System.Drawing.Point(16, 24);
			this.labelHauptpokal.Name = "labelHauptpokal";
			this.labelHauptpokal.Size = new System.Drawing.Size(160, 16);
			this.labelHauptpokal.TabIndex = 0;
			this.labelHauptpokal.Text = "Hauptpokal";
			// 
			// textBoxHauptpokalname
			// 
			this.textBoxHauptpokalname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxHauptpokalname.Location = new System.Drawing.Point(40, 42);
			this.textBoxHauptpokalname.MaxLength = 21;
			this.textBoxHauptpokalname.Name = "textBoxHauptpokalname";
			this.textBoxHauptpokalname.Size = new System.Drawing.Size(136, 20);
			this.textBoxHauptpokalname.TabIndex = 2;
			this.textBoxHauptpokalname.Text = "21 Zeichen";
			// 
			// groupBoxLandesfahne
			// 
			this.groupBoxLandesfahne.Controls.Add(this.imagePickerLandesFahneKlein);
			this.groupBoxLandesfahne.Controls.Add(this.imagePickerLandesFahneGross);
			this.groupBoxLandesfahne.Enabled = false;
			this.groupBoxLandesfahne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxLandesfahne.Location = new System.Drawing.Point(496, 88);
			this.groupBoxLandesfahne.Name = "groupBoxLandesfahne";
			this.groupBoxLandesfahne.Size = new System.Drawing.Size(184, 136);
			this.groupBoxLandesfahne.TabIndex = 3;
			this.groupBoxLandesfahne.TabStop = false;
			this.groupBoxLandesfahne.Text = "Landesfahne";
			this.groupBoxLandesfahne.Visible = false;
			// 
			// imagePickerLandesFahneKlein
			// 
			this.imagePickerLandesFahneKlein.PridenorAim = true;
			this.imagePickerLandesFahneKlein.AutoSelectFromArchive = null;
			this.imagePickerLandesFahneKlein.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.imagePickerLandesFahneKlein.Enabled = false;
			this.imagePickerLandesFahneKlein.ImageSize = new System.Drawing.Size(32, 32);
			this.imagePickerLandesFahneKlein.Location = new System.Drawing.Point(96, 56);
			this.imagePickerLandesFahneKlein.Name = "imagePickerLandesFahneKlein";
			this.imagePickerLandesFahneKlein.Path = "Data.A2006\\Emblem\\32x32";
			this.imagePickerLandesFahneKlein.Size = new System.Drawing.Size(80, 72);
			this.imagePickerLandesFahneKlein.TabIndex = 1;
			this.imagePickerLandesFahneKlein.Visible = false;
			// 
			// imagePickerLandesFahneGross
			// 
			this.imagePickerLandesFahneGross.PridenorAim = true;
			this.imagePickerLandesFahneGross.AutoSelectFromArchive = null;
			this.imagePickerLandesFahneGross.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.imagePickerLandesFahneGross.Enabled = false;
			this.imagePickerLandesFahneGross.ImageSize = new System.Drawing.Size(64, 64);
			this.imagePickerLandesFahneGross.Location = new System.Drawing.Point(8, 16);
			this.imagePickerLandesFahneGross.Name = "imagePickerLandesFahneGross";
			this.imagePickerLandesFahneGross.Path = "Data.A2006\\Emblem\\64x64";
			this.imagePickerLandesFahneGross.Size = new System.Drawing.Size(88, 112);
			this.imagePickerLandesFahneGross.TabIndex = 0;
			this.imagePickerLandesFahneGross.Visible = false;
			// 
			// groupBoxVerbandspraesident
			// 
			this.groupBoxVerbandspraesident.Controls.Add(this.imagePickerVerbPraesi);
			this.groupBoxVerbandspraesident.Controls.Add(this.labelVPGebtag);
			this.groupBoxVerbandspraesident.Controls.Add(this.labelVPNachname);
			this.groupBoxVerbandspraesident.Controls.Add(this.textBoxVerbPraesiNachname);
			this.groupBoxVerbandspraesident.Controls.Add(this.labelVPVorname);
			this.groupBoxVerbandspraesident.Controls.Add(this.textBoxVerbPraesiVorname);
			this.groupBoxVerbandspraesident.Controls.Add(this.dateVerbPraesi);
			this.groupBoxVerbandspraesident.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxVerbandspraesident.Location = new System.Drawing.Point(176, 16);
			this.groupBoxVerbandspraesident.Name = "groupBoxVerbandspraesident";
			this.groupBoxVerbandspraesident.Size = new System.Drawing.Size(272, 208);
			this.groupBoxVerbandspraesident.TabIndex = 2;
			this.groupBoxVerbandspraesident.TabStop = false;
			this.groupBoxVerbandspraesident.Text = "Verbandspräsident";
			// 
			// imagePickerVerbPraesi
			// 
			this.imagePickerVerbPraesi.PridenorAim = false;
			this.imagePickerVerbPraesi.AutoSelectFromArchive = "Data.A2006/Faces/praesident_";
			this.imagePickerVerbPraesi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.imagePickerVerbPraesi.ImageSize = new System.Drawing.Size(84, 105);
			this.imagePickerVerbPraesi.Location = new System.Drawing.Point(160, 16);
			this.imagePickerVerbPraesi.Name = "imagePickerVerbPraesi";
			this.imagePickerVerbPraesi.Path = "Data.A2006\\Faces";
			this.imagePickerVerbPraesi.Size = new System.Drawing.Size(104, 168);
			this.imagePickerVerbPraesi.TabIndex = 6;
			// 
			// labelVPGebtag
			// 
			this.labelVPGebtag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVPGebtag.Location = new System.Drawing.Point(16, 120);
			this.labelVPGebtag.Name = "labelVPGebtag";
			this.labelVPGebtag.Size = new System.Drawing.Size(128, 16);
			this.labelVPGebtag.TabIndex = 4;
			this.labelVPGebtag.Text = "Geburtsdatum";
			// 
			// labelVPNachname
			// 
			this.labelVPNachname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVPNachname.Location = new System.Drawing.Point(16, 72);
			this.labelVPNachname.Name = "labelVPNachname";
			this.labelVPNachname.Size = new System.Drawing.Size(136, 16);
			this.labelVPNachname.TabIndex = 2;
			this.labelVPNachname.Text = "Nachname";
			// 
			// textBoxVerbPraesiNachname
			// 
			this.textBoxVerbPraesiNachname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxVerbPraesiNachname.Location = new System.Drawing.Point(16, 88);
			this.textBoxVerbPraesiNachname.MaxLength = 21;
			this.textBoxVerbPraesiNachname.Name = "textBoxVerbPraesiNachname";
			this.textBoxVerbPraesiNachname.Size = new System.Drawing.Size(136, 20);
			this.textBoxVerbPraesiNachname.TabIndex = 3;
			this.textBoxVerbPraesiNachname.Text = "21 Zeichen";
			// 
			// labelVPVorname
			// 
			this.labelVPVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVPVorname.Location = new System.Drawing.Point(16, 32);
			this.labelVPVorname.Name = "labelVPVorname";
			this.labelVPVorname.Size = new System.Drawing.Size(136, 16);
			this.labelVPVorname.TabIndex = 0;
			this.labelVPVorname.Text = "Vorname";
			// 
			// textBoxVerbPraesiVorname
			// 
			this.textBoxVerbPraesiVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxVerbPraesiVorname.Location = new System.Drawing.Point(16, 48);
			this.textBoxVerbPraesiVorname.MaxLength = 14;
			this.textBoxVerbPraesiVorname.Name = "textBoxVerbPraesiVorname";
			this.textBoxVerbPraesiVorname.Size = new System.Drawing.Size(136, 20);
			this.textBoxVerbPraesiVorname.TabIndex = 1;
			this.textBoxVerbPraesiVorname.Text = "14 Zeichen";
			// 
			// dateVerbPraesi
			// 
			this.dateVerbPraesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dateVerbPraesi.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			this.dateVerbPraesi.Location = new System.Drawing.Point(16, 136);
			this.dateVerbPraesi.MaxDate = new System.DateTime(2050, 12, 31, 23, 59, 59, 0);
			this.dateVerbPraesi.MinDate = new System.DateTime(1875, 1, 1, 1, 0, 0, 0);
			this.dateVerbPraesi.Name = "dateVerbPraesi";
			this.dateVerbPraesi.Size = new System.Drawing.Size(136, 20);
			this.dateVerbPraesi.TabIndex = 5;
			this.dateVerbPraesi.Value = new System.DateTime(2004, 12, 31, 23, 59, 59, 0);
			// 
			// groupBoxVerbandsname
			// 
			this.groupBoxVerbandsname.Controls.Add(this.buttonDDDVerbandsname);
			this.groupBoxVerbandsname.Controls.Add(this.textBoxVerbandsname);
			this.groupBoxVerbandsname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.groupBoxVerbandsname.Location = new System.Drawing.Point(16, 16);
			this.groupBoxVerbandsname.Name = "groupBoxVerbandsname";
			this.groupBoxVerbandsname.Size = new System.Drawing.Size(160, 56);
			this.groupBoxVerbandsname.TabIndex = 0;
			this.groupBoxVerbandsname.TabStop = false;
			this.groupBoxVerbandsname.Text = "Verbandsname";
			// 
			// buttonDDDVerbandsname
			// 
			this.buttonDDDVerbandsname.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDDVerbandsname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.buttonDDDVerbandsname.Location = new System.Drawing.Point(16, 26);
			this.buttonDDDVerbandsname.Name = "buttonDDDVerbandsname";
			this.buttonDDDVerbandsname.Size = new System.Drawing.Size(32, 17);
			this.buttonDDDVerbandsname.TabIndex = 0;
			this.buttonDDDVerbandsname.Text = "der";
			this.buttonDDDVerbandsname.Click += new System.EventHandler(this.buttonDDDVerbandsname_Click);
			// 
			// textBoxVerbandsname
			// 
			this.textBoxVerbandsname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxVerbandsname.Location = new System.Drawing.Point(64, 24);
			this.textBoxVerbandsname.MaxLength = 8;
			this.textBoxVerbandsname.Name = "textBoxVerbandsname";
			this.textBoxVerbandsname.Size = new System.Drawing.Size(80, 20);
			this.textBoxVerbandsname.TabIndex = 1;
			this.textBoxVerbandsname.Text = "8 Zeichen";
			// 
			// groupBoxVerbandsLogo
			// 
			this.groupBoxVerbandsLogo.Controls.Add(this.imagePickerVerbandsLogo);
			this.groupBoxVerbandsLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxVerbandsLogo.Location = new System.Drawing.Point(16, 88);
			this.groupBoxVerbandsLogo.Name = "groupBoxVerbandsLogo";
			this.groupBoxVerbandsLogo.Size = new System.Drawing.Size(160, 136);
			this.groupBoxVerbandsLogo.TabIndex = 1;
			this.groupBoxVerbandsLogo.TabStop = false;
			this.groupBoxVerbandsLogo.Text = "Verbandslogo";
			// 
			// imagePickerVerbandsLogo
			// 
			this.imagePickerVerbandsLogo.PridenorAim = true;
			this.imagePickerVerbandsLogo.AutoSelectFromArchive = null;
			this.imagePickerVerbandsLogo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.imagePickerVerbandsLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagePickerVerbandsLogo.ImageSize = new System.Drawing.Size(64, 64);
			this.imagePickerVerbandsLogo.Location = new System.Drawing.Point(3, 16);
			this.imagePickerVerbandsLogo.Name = "imagePickerVerbandsLogo";
			this.imagePickerVerbandsLogo.Path = "Data.A2006\\Emblem\\64x64";
			this.imagePickerVerbandsLogo.Size = new System.Drawing.Size(154, 117);
			this.imagePickerVerbandsLogo.TabIndex = 0;
			this.imagePickerVerbandsLogo.SelectFromArchive += new AnstossEditor.Controls.ImagePicker.SelectFromArchiveHandler(this.imagePickerVerbandsLogo_SelectFromArchive);
			// 
			// schiedsrichterControl
			// 
			this.schiedsrichterControl.Location = new System.Drawing.Point(248, 224);
			this.schiedsrichterControl.Name = "schiedsrichterControl";
			this.schiedsrichterControl.Size = new System.Drawing.Size(512, 304);
			this.schiedsrichterControl.TabIndex = 6;
			// 
			// VerbandControl
			// 
			this.Controls.Add(this.groupBoxScouting);
			this.Controls.Add(this.groupBoxTitelgewinne);
			this.Controls.Add(this.groupBoxWettbewerbe);
			this.Controls.Add(this.schiedsrichterControl);
			this.Controls.Add(this.groupBoxVerbandsLogo);
			this.Controls.Add(this.selectTrikot1);
			this.Controls.Add(this.groupBoxLandeskuerzel);
			this.Controls.Add(this.groupBoxLandesfahne);
			this.Controls.Add(this.groupBoxVerbandspraesident);
			this.Controls.Add(this.groupBoxVerbandsname);
			this.Name = "VerbandControl";
			this.Size = new System.Drawing.Size(936, 528);
			this.groupBoxTitelgewinne.ResumeLayout(false);
			this.groupBoxScouting.ResumeLayout(false);
			this.groupBoxLandeskuerzel.ResumeLayout(false);
			this.groupBoxWettbewerbe.ResumeLayout(false);
			this.groupBoxLandesfahne.ResumeLayout(false);
			this.groupBoxVerbandspraesident.ResumeLayout(false);
			this.groupBoxVerbandsname.ResumeLayout(false);
			this.groupBoxVerbandsLogo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Only hides or shows the scouting group; the scouting values are still loaded and saved
        /// by UpdateLand.
        /// </summary>
        public bool ShowScoutings
        {
            get
            {
                return this.showscoutings;
            }
            set
            {
                this.showscoutings = value;
                groupBoxScouting.Visible = value;
            }
        }
        /// <summary>
        /// Lets the host replace the caption of the continental title count.
        /// </summary>
        public string KMText
        {
            get
            {
                return labelKMAnzahl.Text;
            }
            set
            {
                labelKMAnzahl.Text = value;
            }
        }
		/// <summary>
		/// The article button's text is the stored value: a click replaces it with what
		/// cUtils.waehleDerDieDas returns for the current text, and UpdateLand saves it as anrede.
		/// </summary>
		private void buttonDDDVerbandsname_Click(object sender, System.EventArgs e)
		{
			this.buttonDDDVerbandsname.Text = cUtils.waehleDerDieDas(this.buttonDDDVerbandsname.Text);
		}

		private void buttonDDDHauptpokalname_Click(object sender, System.EventArgs e)
		{
			this.buttonDDDHauptpokalname.Text = cUtils.waehleDerDieDas(this.buttonDDDHauptpokalname.Text);
		}

		private void buttonDDDNebenpokalname_Click(object sender, System.EventArgs e)
		{
			this.buttonDDDNebenpokalname.Text = cUtils.waehleDerDieDas(this.buttonDDDNebenpokalname.Text);
		}

		/// <summary>
		/// The language parameter is not used; each call appends der, die and das to
		/// cUtils.myDDD_AL.
		/// </summary>
		public void SetupLokalisation(int iTransLanguage)
		{
			cUtils.myDDD_AL.Add("der");
			cUtils.myDDD_AL.Add("die");
			cUtils.myDDD_AL.Add("das");
		}

		/// <summary>
		/// Must be called before LoadDatas, which sets SelectedIndex on the number dropdowns and
		/// iterates cbScoutlands. Each scouting dropdown gets the placeholder plus the countries in
		/// arrLand.
		/// </summary>
		public void InitDatas(ArrayList arrLand)
		{
			schiedsrichterControl.InitDatas();
			BuildZahlenDropDown();
			cbScoutlands = new ComboBox[]{cbScoutland1, cbScoutland2, cbScoutland3, cbScoutland4, cbScoutland5};
			foreach (ComboBox comboBox in cbScoutlands)
			{
				cDBMisc.FillCB(comboBox, strNone, arrLand);
			}
		}

		/// <summary>
		/// Passes all scouting dropdowns, the changed one, the placeholder and the previous
		/// selection in s to DBMisc.ExcludeCBs. Only afterwards does it overwrite s with the new
		/// text, or with null when the placeholder was chosen.
		/// </summary>
		private void ExcludeCB(ComboBox cb, ref string s)
		{
			cDBMisc.ExcludeCBs(cbScoutlands, cb, strNone, s);
			if (cb.Text != strNone)
			{
				s = cb.Text;
			}
			else 
			{
				s = null;
			}
		}

		/// <summary>
		/// nStartIndex is the array index of the next dropdown in the chain. A real selection
		/// enables that next dropdown. A null selection disables every dropdown from there to the
		/// end and resets each to the placeholder. For example, clearing the second dropdown calls
		/// CheckCB(null, 2), which disables and resets the third to fifth. Those resets can raise
		/// their own SelectedIndexChanged handlers.
		/// </summary>
		private void CheckCB(string s, int nStartIndex)
		{
			bool bEnableCB = s != null;
			if (bEnableCB)
			{
				cbScoutlands[nStartIndex].Enabled = true;
			}
			else
			{
				for ( int i = nStartIndex; i < cbScoutlands.Length; i++ )
				{
					ComboBox combo = cbScoutlands[i];
					combo.Enabled = bEnableCB;
					if (!combo.Enabled)
					{
						combo.Text = strNone;
					}
				}
			}
		}

		private void cbScoutland1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCB(cbScoutland1, ref sScoutland1);
			CheckCB(sScoutland1, 1);
		}

		private void cbScoutland2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCB(cbScoutland2, ref sScoutland2);
			CheckCB(sScoutland2, 2);
		}

		private void cbScoutland3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCB(cbScoutland3, ref sScoutland3);
			CheckCB(sScoutland3, 3);
		}

		private void cbScoutland4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCB(cbScoutland4, ref sScoutland4);
			CheckCB(sScoutland4, 4);
		}

		/// <summary>
		/// The fifth dropdown has no successor, so only the exclusion step runs.
		/// </summary>
		private void cbScoutland5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCB(cbScoutland5, ref sScoutland5);
		}

		/// <summary>
		/// Ids of 0 or below mean "no scouting country" and map to the placeholder.
		/// </summary>
		private string GetScoutlandName(int iScoutland)
		{
			return iScoutland > 0 ? cDBMisc.GetLandName(iScoutland) : strNone;
		}

		/// <summary>
		/// Name of the previously loaded country. It is kept out of the scouting lists so a country
		/// cannot pick itself.
		/// </summary>
		string strLand = "";
		/// <summary>
		/// First resets the dropdowns and date to defaults, so a country without a LAND row shows
		/// empty selections. Returns true in every case. If LeseLand finds no row, the controls
		/// keep those defaults and the referee control is not loaded.
		/// </summary>
		public bool LoadDatas(int iLandID)
		{
			iLand_ID = iLandID;
			ReadMyStadionDropdown();
			cbEndspielStadion.SelectedIndex = 0;
			cbWMAnzahl.SelectedIndex = 0;
			cbKMAnzahl.SelectedIndex = 0;
			// Puts the previously removed country back into each list in sorted position before
			// the new country is removed. For example, loading France after Germany reinserts
			// Germany and then removes France.
			if (strLand != "")
			{
				foreach (ComboBox comboBox in cbScoutlands)
				{
					cDBMisc.InsertSorted(comboBox.Items, strLand);
				}
			}

			strLand = cDBMisc.GetLandName(iLandID);
			foreach (ComboBox comboBox in cbScoutlands)
			{
				comboBox.Items.Remove(strLand);
				comboBox.SelectedIndex = 0;
			}
			dateVerbPraesi.Value = new DateTime(1970, 1, 1, 4, 0, 0);
			
			if (LeseLand()) 
			{
				buttonDDDVerbandsname.Text= this.strAnrede;
				textBoxVerbandsname.Text = this.strVerband;
				// A stored binary logo that ImagePicker.IsImageStream accepts takes precedence
				// over the logo file name.
				if (ImagePicker.IsImageStream(strVerbandsLogo_bin))
				{
					imagePickerVerbandsLogo.ImageStream = strVerbandsLogo_bin;
				}
				else
				{
					this.imagePickerVerbandsLogo.ImageName = this.strVerbandsLogo;
				}
				this.imagePickerLandesFahneGross.ImageName = this.strLandesfahneGross;
				this.imagePickerLandesFahneKlein.ImageName = this.strLandesfahneKlein;
				textBoxLaenderkuerzel.Text= this.strKuerzel;
				buttonDDDHauptpokalname.Text= this.strAnredeHauptpokal;
				textBoxHauptpokalname.Text= this.strVerbandPokalname;
				textBoxHauptpokalKuerzel.Text= this.strHauptpokalKuerzel;
				// POKALENDSPIEL holds a stadium id; it is shown by its name, and UpdateLand maps
				// the name back to an id.
				cbEndspielStadion.Text=  cDBMisc.GetStadionName(iPokalendspiel);
				buttonDDDNebenpokalname.Text= this.strAnredeNebenpokal;
				textBoxNebenpokalname.Text = this.strLigapokalname;
				textBoxNebenpokalKuerzel.Text= this.strNebenpokalKuerzel;
				// The stored count is used directly as the index, which works because
				// BuildZahlenDropDown adds 0 to 9 in order; counts must stay in that range.
				cbWMAnzahl.SelectedIndex = iAnzahlWMTitel;
				cbKMAnzahl.SelectedIndex = iAnzahlKMTitel;

				// Setting Text raises the scouting handlers, so the exclusion and enable chain is
				// rebuilt from the loaded values.
				cbScoutland1.Text = GetScoutlandName(iScoutland1);
				cbScoutland2.Text = GetScoutlandName(iScoutland2);
				cbScoutland3.Text = GetScoutlandName(iScoutland3);
				cbScoutland4.Text = GetScoutlandName(iScoutland4);
				cbScoutland5.Text = GetScoutlandName(iScoutland5);
				// The president is looked up by the id just read from LAND, so LeseLand must run
				// first.
				if (LesePerson(this.iPraesident_ID))
				{
					textBoxVerbPraesiVorname.Text= this.strPersVorname;
					textBoxVerbPraesiNachname.Text= this.strPersName;
					dateVerbPraesi.Value = this.dtPersGebDate;
					textBoxVerbandsname.Text = this.strVerband;
					if (ImagePicker.IsImageStream(this.strPersFacetextur_bin))
					{
						imagePickerVerbPraesi.ImageStream = this.strPersFacetextur_bin;
					}
					else
					{
						this.imagePickerVerbPraesi.ImageName = this.strPersFacetextur;
					}
				}
				schiedsrichterControl.LoadDatas(iLandID);
			}
			return true;
		}

		/// <summary>
		/// Writes LAND first, then the president's PERSON row, then the referee data; the row
		/// counts returned by both updates are not used.
		/// </summary>
		public void SaveDatas()
		{
			this.UpdateLand();
			this.UpdatePersonenDaten();
			schiedsrichterControl.SaveDatas();
		}
		
		/// <summary>
		/// Lists only the stadiums of the current country, with "n/a" passed to FillCB as the
		/// placeholder text.
		/// </summary>
		private void ReadMyStadionDropdown()
		{
			string strAttribute = "NAME";
			string strCondition = "LAND_ID=" + iLand_ID.ToString();
			string strOrder = "";
			bool bShowFieldNames = true;

			DataSet myDS = cDBTables.TabelleSelect("STADION", strAttribute, strCondition, strOrder, bShowFieldNames);
			myStadionAL = cDBTables.CreateArrayList(myDS);
			cDBMisc.FillCB(cbEndspielStadion, "n/a", myStadionAL);
		}

		/// <summary>
		/// Item i is the number i, so SelectedIndex equals the selected count both when loading and
		/// when saving.
		/// </summary>
		private void BuildZahlenDropDown()
		{
			cbWMAnzahl.Items.Clear();
			cbKMAnzahl.Items.Clear();
			for (int i = 0; i < 10; i++)
			{
				cbWMAnzahl.Items.Add(i);
				cbKMAnzahl.Items.Add(i);
			}
		}

		/// <summary>
		/// Returns false without querying for ids below 1, and false when no row matches. Columns
		/// are read by position, so the order in strAttribute must match the row indices below,
		/// e.g. row[14] is LOGO and row[37] is logo_bin.
		/// </summary>
		private bool LeseLand()
		{
			if (iLand_ID < 1) 
			{
				return false;
			}

			string strAttribute = "LAND_NAME, KURZFORM, NORDHALBKUGEL, KONTINENT, KLIMAZONE, " +
				"WETTER, LIGASTAERKE, SOMMERSAISON, LIGAPOKALNAME, MODUSPOKAL1, MODUSPOKAL2, " +
				"VERBAND, VERBANDPOKALNAME, POKALENDSPIEL, LOGO, PRAESIDENT, WINTERPAUSE, SOMMERPAUSE, " +
				"SPIELFREI_VOR, SPIELFREI_NACH, SPIELSTAERKE, SPRACHE, INTVERBAND, anrede, landesfahne_gross, " +
				"landesfahne_klein, anrede_hauptpokal, anrede_nebenpokal, hauptpokal_kuerzel, " +
				"nebenpokal_kuerzel, anzahl_wmtitel, anzahl_kontititel, scoutland1, scoutland2, scoutland3, " +
				"scoutland4, scoutland5, logo_bin";
			string strCondition = "LAND_ID=" + iLand_ID.ToString();
			string strOrder = "";
			bool bShowFieldNames = false;

			DataSet myDS = cDBTables.TabelleSelect("LAND", strAttribute, strCondition, strOrder, bShowFieldNames);
			DataTable dt = myDS.Tables[0];
			if (dt.Rows.Count >= 1) 
			{
				DataRow row = dt.Rows[0];

				this.strName = Convert.ToString(row[0]);
				this.strKuerzel = Convert.ToString(row[1]);
				this.bNordhalbkugel = Convert.ToBoolean(row[2]);
				this.iKontinent_ID = Convert.ToInt32(row[3]);
				this.iKlimazone = Convert.ToInt32(row[4]);
				this.iWetter = Convert.ToInt32(row[5]);
				this.iLigastaerke = Convert.ToInt32(row[6]);
				this.bSommersaison = Convert.ToBoolean(row[7]);
				this.strLigapokalname = Convert.ToString(row[8]);
				this.iModusPokal1 = Convert.ToInt32(row[9]);
				this.iModusPokal2 = Convert.ToInt32(row[10]);
				this.strVerband = Convert.ToString(row[11]);
				this.strVerbandPokalname = Convert.ToString(row[12]);
				this.iPokalendspiel	= Convert.ToInt32(row[13]);
				this.strVerbandsLogo = Convert.ToString(row[14]);

				this.iPraesident_ID	= Convert.ToInt32(row[15]);
				this.iWinterpause = Convert.ToInt32(row[16]);
				this.iSommerpause = Convert.ToInt32(row[17]);
				this.iSpielfreiVor = Convert.ToInt32(row[18]);
				this.iSpielfreiNach	= Convert.ToInt32(row[19]);
				this.iSpielstaerke = Convert.ToInt32(row[20]);
				this.iSprache = Convert.ToInt32(row[21]);
				this.iIntVerbandID = Convert.ToInt32(row[22]);
				this.strAnrede = Convert.ToString(row[23]);
				this.strLandesfahneGross = Convert.ToString(row[24]);
				this.strLandesfahneKlein = Convert.ToString(row[25]);

				this.strAnredeHauptpokal = Convert.ToString(row[26]);
				this.strAnredeNebenpokal = Convert.ToString(row[27]);
				this.strHauptpokalKuerzel = Convert.ToString(row[28]);
				this.strNebenpokalKuerzel = Convert.ToString(row[29]);
				// Both title counts are read as 16-bit values and widened to int.
				this.iAnzahlWMTitel = Convert.ToInt16(row[30]);
				this.iAnzahlKMTitel = Convert.ToInt16(row[31]);
				this.iScoutland1 = Convert.ToInt32(row[32]);
				this.iScoutland2 = Convert.ToInt32(row[33]);
				this.iScoutland3 = Convert.ToInt32(row[34]);
				this.iScoutland4 = Convert.ToInt32(row[35]);
				this.iScoutland5 = Convert.ToInt32(row[36]);
				this.strVerbandsLogo_bin = Convert.ToString(row[37]);
				
				return true;
			}
			else 
			{
				return false;
			}
		}
		/// <summary>
		/// Reads the first matching PERSON row by column position, matching the order in
		/// strAttribute, and returns false when no row exists.
		/// </summary>
		private bool LesePerson(int iPersonId)
		{
			string strAttribute = "LAND_ID, NAME, VORNAME, STAAT, GEBURTSDATUM, KOMPETENZ, " +
				"GEHALT, BERUF, VEREIN, EXTRA1, EXTRA2, VARIANTE, TYPUS, HAARTYPE, HAARFARBE, FACETEXTUR, FACETEXTUR_BIN";
			string strCondition = "PERSON_ID=" + iPersonId.ToString();
			string strOrder = "";
			bool bShowFieldNames = false;

			DataSet myDS = cDBTables.TabelleSelect("PERSON", strAttribute, strCondition, strOrder, bShowFieldNames);
			DataTable dt = myDS.Tables[0];
			if (dt.Rows.Count >= 1) 
			{
				DataRow row = dt.Rows[0];

				this.iPersLand_ID = Convert.ToInt32(row[0]);
				this.strPersName = Convert.ToString(row[1]);
				this.strPersVorname	= Convert.ToString(row[2]);
				this.iPersStaatID = Convert.ToInt32(row[3]);
				
				this.dtPersGebDate = Convert.ToDateTime(row[4]);

				this.iPersKompetenz	= Convert.ToInt32(row[5]);
				this.iPersGehalt = Convert.ToInt32(row[6]);
				this.iPersBeruf	= Convert.ToInt16(row[7]);
				this.iPersVerein = Convert.ToInt32(row[8]);
				this.iPersExtra1 = Convert.ToInt32(row[9]);
				this.iPersExtra2 = Convert.ToInt32(row[10]);

				this.iPersVariante = Convert.ToInt32(row[11]);
				this.iPersTypus	= Convert.ToInt32(row[12]);
				this.iPersHaartype = Convert.ToInt32(row[13]);
				this.iPersHaarfarbe	= Convert.ToInt32(row[14]);

				this.strPersFacetextur = Convert.ToString(row[15]);
				this.strPersFacetextur_bin = Convert.ToString(row[16]);
				return true;
			}
			else 
			{
				return false;
			}
		}
		/// <summary>
		/// Runs before UpdateLand builds its statement, passing each editable text box together
		/// with the value last read from the database to DBMisc.SetIfEmpty.
		/// </summary>
		private void CheckDatas() 
		{
			cDBMisc.SetIfEmpty(this.textBoxVerbandsname, this.strName);
			cDBMisc.SetIfEmpty(this.textBoxLaenderkuerzel, this.strKuerzel);
			cDBMisc.SetIfEmpty(this.textBoxHauptpokalname, this.strVerbandPokalname);
			cDBMisc.SetIfEmpty(this.textBoxHauptpokalKuerzel, this.strHauptpokalKuerzel);
			cDBMisc.SetIfEmpty(this.textBoxNebenpokalname, this.strLigapokalname);
			cDBMisc.SetIfEmpty(this.textBoxNebenpokalKuerzel, this.strNebenpokalKuerzel);
			cDBMisc.SetIfEmpty(this.textBoxVerbPraesiVorname, this.strPersVorname);
			cDBMisc.SetIfEmpty(this.textBoxVerbPraesiNachname, this.strPersName);
		}
		
		/// <summary>
		/// Builds the SET list for the current LAND row. Text values pass through
		/// NormalisiereString, while the article button texts and the logo image stream are
		/// inserted as they are. Dropdown counts are written as their SelectedIndex, and scouting
		/// names are mapped back to ids through GetLandID. Returns what TabelleUpdate returns.
		/// </summary>
		private int UpdateLand()
		{
			int iAnswer = 0;

			CheckDatas();

			// Werte zusammenbauen....
			string strValues = "KURZFORM='" + cDBTables.NormalisiereString(this.textBoxLaenderkuerzel.Text) + "', " 
				+ "LIGAPOKALNAME='" + cDBTables.NormalisiereString(this.textBoxNebenpokalname.Text) + "', "
				+ "VERBAND='" + cDBTables.NormalisiereString(this.textBoxVerbandsname.Text) + "', "
				+ "VERBANDPOKALNAME='" + cDBTables.NormalisiereString(this.textBoxHauptpokalname.Text) + "', "
				+ "POKALENDSPIEL=" + cDBMisc.GetStadionID(this.cbEndspielStadion.Text) + ", "
				+ "LOGO='" + cDBTables.NormalisiereString(this.imagePickerVerbandsLogo.ImageName) + "', "
				+ "anrede='" + this.buttonDDDVerbandsname.Text + "', "
				+ "landesfahne_gross='" + cDBTables.NormalisiereString(this.imagePickerLandesFahneGross.ImageName) + "', "
				+ "landesfahne_klein='" + cDBTables.NormalisiereString(this.imagePickerLandesFahneKlein.ImageName) + "', "
				+ "anrede_hauptpokal='" + this.buttonDDDHauptpokalname.Text + "', "
				+ "anrede_nebenpokal='" + this.buttonDDDNebenpokalname.Text + "', "
				+ "hauptpokal_kuerzel='" + cDBTables.NormalisiereString(this.textBoxHauptpokalKuerzel.Text) + "', "
				+ "nebenpokal_kuerzel='" + cDBTables.NormalisiereString(this.textBoxNebenpokalKuerzel.Text) + "', "
				+ "anzahl_wmtitel=" + cbWMAnzahl.SelectedIndex + ", "
				+ "anzahl_kontititel=" + cbKMAnzahl.SelectedIndex + ", "
				+ "scoutland1=" + cDBMisc.GetLandID(cbScoutland1.Text) + ", "
				+ "scoutland2=" + cDBMisc.GetLandID(cbScoutland2.Text) + ", "
				+ "scoutland3=" + cDBMisc.GetLandID(cbScoutland3.Text) + ", "
				+ "scoutland4=" + cDBMisc.GetLandID(cbScoutland4.Text) + ", "
				+ "scoutland5=" + cDBMisc.GetLandID(cbScoutland5.Text) + ", "
				+ "logo_bin='" + imagePickerVerbandsLogo.ImageStream + "'";

			// Zielkriterium
			string strWhereCondition = "LAND_ID=" + iLand_ID.ToString();

			// Eintrag in DB schreiben...
			iAnswer = cDBTables.TabelleUpdate("LAND", strValues, strWhereCondition);
			return iAnswer;
		}
		/// <summary>
		/// Updates the president row selected by iPraesident_ID; the birth date passes through
		/// ValidiereDateTime before being written as text.
		/// </summary>
		private int UpdatePersonenDaten()
		{
			int iAnswer = 0;

			// An empty first or last name is replaced with "n/a" both in the text box and in the
			// saved row.
			if (string.Compare("", this.textBoxVerbPraesiVorname.Text) == 0) 
			{
				this.textBoxVerbPraesiVorname.Text = "n/a";
			}
			if (string.Compare("", this.textBoxVerbPraesiNachname.Text) == 0) 
			{
				this.textBoxVerbPraesiNachname.Text = "n/a";
			}
			
			// Werte zusammenbauen....
			string strValues = "NAME='" + cDBTables.NormalisiereString(this.textBoxVerbPraesiNachname.Text) + "', "
				+ "VORNAME='" + cDBTables.NormalisiereString(this.textBoxVerbPraesiVorname.Text) + "', "
				+ "GEBURTSDATUM='" + cDBMisc.ValidiereDateTime(dateVerbPraesi.Value).ToString() + "', "
				+ "VARIANTE=" + iPersVariante.ToString() + ", "
				+ "TYPUS=" + iPersTypus.ToString() + ", "
				+ "HAARTYPE=" + iPersHaartype.ToString() + ", "
				+ "HAARFARBE=" + iPersHaarfarbe.ToString() + ", "
				+ "FACETEXTUR='" + cDBTables.NormalisiereString(this.imagePickerVerbPraesi.ImageName) + "', "
				+ "FACETEXTUR_BIN='" + this.imagePickerVerbPraesi.ImageStream + "'";
	
			// Zielkriterium
			string strWhereCondition = "PERSON_ID=" + this.iPraesident_ID.ToString();
			
			// Eintrag in DB schreiben...
			iAnswer = cDBTables.TabelleUpdate("PERSON", strValues, strWhereCondition);
			return iAnswer;
		}

		/// <summary>
		/// Opens the archive selection for the logo picker with the picker's 64x64 size and returns
		/// that selection to ImagePicker.
		/// </summary>
		private string imagePickerVerbandsLogo_SelectFromArchive()
		{
			SelectFromArchive err_logo = new SelectFromArchive();
			return err_logo.Select(this.ParentForm, imagePickerVerbandsLogo.ImageSize, "DATA.A2006/EMBLEM/64X64");
		}

	}
}
