/*
 * Edits the international associations in the game database: the world association, the European
 * association and the associations of continents 2 to 6. Each has an article, a name and its
 * competitions; world and Europe also have a logo, an official and hosts for the next two
 * tournaments. Every activation of the form reloads all of this from the VERBAND, TURNIER and
 * AUSRICHTER tables (LoadData), and every deactivation writes it back (SaveData). Each continent
 * is keyed by its KONTINENT number and each competition by its lfnr, and every reader and its
 * writer use the same pair. Loading must come before saving, because it fills the VERBAND_ID
 * fields that the save WHERE clauses use. The host combo boxes are linked through ExcludeCB and
 * CheckCB, which keep the last selection of each box in a string field.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Pridenor.Controls;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für Verbaende.
	/// </summary>
	public class Int_Verbaende : Form
	{
		/// <summary>
		/// WM and EM serve as TURNIER_ID in AUSRICHTER and also as the lfnr of the association's
		/// own competition in TURNIER. The world reader uses lfnr 2 and the European reader lfnr 4.
		/// </summary>
		private const int WM	= 2;
		private const int EM	= 4;
		/// <summary>
		/// Continent numbers as stored in VERBAND.KONTINENT and TURNIER.kontinent_id, also passed
		/// to ReadLaender. Continents 2 to 6 are passed as literals.
		/// </summary>
		private const int EUROPA	= 1;
		private const int WELT	= 0;
		/// <summary>
		/// Placeholder item for "no country" in each host box; ExcludeCB turns it into a null
		/// selection.
		/// </summary>
		private const string strNone = "---";

		/// <summary>
		/// Database and utility helpers shared by every reader and writer of the form.
		/// </summary>
		Codes.DBMisc cDBMisc = new Codes.DBMisc();
		Codes.Grafics cGrafics = new Codes.Grafics();
		Codes.Utils cUtils = new Codes.Utils();
		Codes.DBTables cDBTables = new Codes.DBTables();

    // 5 Jahreswertung
		FuenfJahre ctrlFuenfJahre = new FuenfJahre();
		/// <summary>
		/// Dialogs created once with the form and reused for every opening.
		/// </summary>
		HistoryWM ctrlHistoryWM = new HistoryWM();
		Fehlermeldung ctrlFehler = new Fehlermeldung();
    
    private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label_sonstige_kontinentalverbaende;

		private System.Windows.Forms.Button buttonDDD_wwWettbewerbe1;
		private System.Windows.Forms.Button buttonDDD_wwWettbewerbe2;
		private System.Windows.Forms.Button buttonDDD_wwEuroWettbewerbe1;
		private System.Windows.Forms.Button buttonDDD_wwEuroWettbewerbe2;
		private System.Windows.Forms.Button buttonDDD_wwEuroWettbewerbe3;
		private System.Windows.Forms.Button buttonDDD_wwEuroWettbewerbe4;
		private System.Windows.Forms.Button buttonDDD_wwAsienWettbewerbe1;
		private System.Windows.Forms.Button buttonDDD_wwSuedAmWettbewerbe1;
		private System.Windows.Forms.Button buttonDDD_wwNordMitAmWettbewerbe1;
		private System.Windows.Forms.Button buttonDDD_wwOzeanienWettbewerbe1;
		private System.Windows.Forms.Button buttonDDD_wwAsienWettbewerbe2;
		private System.Windows.Forms.Button buttonDDD_wwSuedAmWettbewerbe2;
		private System.Windows.Forms.Button buttonDDD_wwNordMitAmWettbewerbe2;
		private System.Windows.Forms.Button buttonDDD_wwOzeanienWettbewerbe2;
		private System.Windows.Forms.GroupBox groupBox_wwWM;
		private System.Windows.Forms.GroupBox groupBox_wwWettbewerbe;
		private System.Windows.Forms.Label labelwmNextAusrichter;
		private System.Windows.Forms.Label labelwmAusrichter;
		private System.Windows.Forms.Label labelww8Laender;
		private System.Windows.Forms.Label labelwwPokal;
		private System.Windows.Forms.Label labelemAusrichter;
		private System.Windows.Forms.Label labelemNextAusrichter;
		private System.Windows.Forms.GroupBox groupBox_wwPraesident;
		private System.Windows.Forms.GroupBox groupBox_emPraesident;
		private System.Windows.Forms.Label labelemMeisterpokal;
		private System.Windows.Forms.Label labelemEndspiel;
		private System.Windows.Forms.Label labelemInterQualiPokal;
		private System.Windows.Forms.Label labelemInterVereinspokal;
		private System.Windows.Forms.Label labelVerbandsnameOzeanien;
		private System.Windows.Forms.Label labelVerbandsnameAsien;
		private System.Windows.Forms.Label labelVerbandsnameSuedAm;
		private System.Windows.Forms.Label labelVerbandsnameNordMitAm;
		private System.Windows.Forms.Label labelInterVereinspokalOzeanien;
		private System.Windows.Forms.Label labelInterVereinspokalAsien;
		private System.Windows.Forms.Label labelInterVereinspokalSuedAm;
		private System.Windows.Forms.Label labelInterVereinspokalNordMitAm;
		private System.Windows.Forms.Button buttonem5Jahre;
		private System.Windows.Forms.TextBox textBox_OzeanienVerband;
		private System.Windows.Forms.TextBox textBox_AsienVerband;
		private System.Windows.Forms.TextBox textBox_SuedAmVerband;
		private System.Windows.Forms.TextBox textBox_NordMitVerband;
		private System.Windows.Forms.TextBox textBox_OzeanienPokal;
		private System.Windows.Forms.TextBox textBox_AsienPokal;
		private System.Windows.Forms.TextBox textBox_SuedAmPokal;
		private System.Windows.Forms.TextBox textBox_NordMitPokal;
		private System.Windows.Forms.TextBox textBox_wwVereinspokal;
		private System.Windows.Forms.TextBox textBox_wwAchtLaenderPokalKuerzel;
		private System.Windows.Forms.TextBox textBox_wwAchtLaenderPokal;
		private System.Windows.Forms.TextBox textBox_EuroSuperpokalKuerzel;
		private System.Windows.Forms.TextBox textBox_EuroSuperpokal;
		private System.Windows.Forms.TextBox textBox_EuroIntQualipokalKuerzel;
		private System.Windows.Forms.TextBox textBox_EuroMeisterpokalKuerzel;
		private System.Windows.Forms.TextBox textBox_EuroIntVereinspokalKuerzel;
		private System.Windows.Forms.TextBox textBox_EuroIntQualipokal;
		private System.Windows.Forms.TextBox textBox_EuroIntVereinspokal;
		private System.Windows.Forms.TextBox textBox_EuroMeisterpokal;
		private Pridenor.Controls.AEComboBox cbEuroNaechsterCoAusrichter;
		private Pridenor.Controls.AEComboBox cbEuroCoAusrichter;
		private Pridenor.Controls.AEComboBox cbEuroNaechsterAusrichter;
		private Pridenor.Controls.AEComboBox cbEuroAusrichter;
		private System.Windows.Forms.TextBox textBox_wwVereinspokalKuerzel;
		private System.Windows.Forms.ToolTip toolTipVerbaende;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Button buttonDDD_wwAfrikaWettbewerbe2;
		private System.Windows.Forms.Button buttonDDD_wwAfrikaWettbewerbe1;
		private System.Windows.Forms.Label labelInterVereinspokalAfrika;
		private System.Windows.Forms.TextBox textBox_AfrikaPokal;
		private System.Windows.Forms.Label labelVerbandsnameAfrika;
		private System.Windows.Forms.TextBox textBox_AfrikaVerband;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button buttonDDD_wwEuroVerband;
		private System.Windows.Forms.TextBox textBox_wwEuroVerband;
		private System.Windows.Forms.Label label_europaeischer_verband;
		private System.Windows.Forms.GroupBox groupBox_wwLogo;
		private System.Windows.Forms.GroupBox groupBox_wwVerband;
		private System.Windows.Forms.Button buttonDDD_wwVerband;
		private System.Windows.Forms.TextBox textBox_wwVerband;
		private System.Windows.Forms.Label label_weltweiter_verband;
		private ImagePicker imagePickerWWVerbandLogo;
		private ImagePicker imagePickerEuroVerbandLogo;
		private OkCancel okCancel1;

		/// <summary>
		/// VERBAND_ID of the world and European rows, set by the readers and used as the WHERE key
		/// when saving. Each stays 0, or keeps its last value, when no row is found.
		/// </summary>
		private int 			iWeltVerband_ID = 0;
		private int 			iEuroVerband_ID = 0;

		/// <summary>
		/// VERBAND_IDs returned by LeseSonstigeverbandDaten for continents 2 to 6, passed as update
		/// keys by the matching Bearbeite methods.
		/// </summary>
		private int 			iVerbandId_Afrika = 0;
		private int 			iVerbandId_Asien = 0;
		private int 			iVerbandId_SuedAm = 0;
		private int 			iVerbandId_NordMitAm = 0;
		private int 			iVerbandId_Ozeanien = 0;

		/// <summary>
		/// Both LeseWeltverbandDaten and LeseEuroverbandDaten write these fields, so after a full
		/// load they hold the European row's values when that row exists.
		/// </summary>
		private int 			iLand_ID = 0;
		private int 			iHoehererVerband_ID = 0;
		private int 			iKontinent_ID = 0;
		/// <summary>
		/// LeseAusrichter sets these from the AUSRICHTER row it reads, and the Bearbeite methods
		/// reassign iJahr, iAusrichter and iCoAusrichter before each save.
		/// </summary>
		private int 			iAusrichter = 0;
		private int 			iCoAusrichter = 0;
		private int 			iJahr = 2000;
		/// <summary>
		/// UpdateAusrichterDaten reads this field directly. Without a co-host it keeps its last
		/// value, from LeseAusrichter or from an earlier UpdateAusrichterDaten call.
		/// </summary>
		private int 			iCoVerband_ID = 0;
		private string		strPokal = "";
		private Boolean 	bInternational = false;
		/// <summary>
		/// Country list last read by ReadMyLandDropdown; after construction it holds the EUROPA
		/// list.
		/// </summary>
		public ArrayList myLandAL = new ArrayList();

		private Person personWelt;
		private Person personEuro;
		private Pridenor.Controls.AEComboBox cbWmNaechsterCoAusrichter;
		private Pridenor.Controls.AEComboBox cbWmCoAusrichter;
		private Pridenor.Controls.AEComboBox cbWmNaechsterAusrichter;
		private Pridenor.Controls.AEComboBox cbWmAusrichter;
		private System.Windows.Forms.Button buttonEuroHistorie;
		private System.Windows.Forms.Button buttonWmHistorie;
		private System.Windows.Forms.Button buttonDDD_wwEuroWettbewerbe0;
		private System.Windows.Forms.TextBox textBox_EuroLaenderpokalKuerzel;
		private System.Windows.Forms.Label labelemPokal;
		private System.Windows.Forms.TextBox textBox_EuroLaenderpokal;

		/// <summary>
		/// The four WM and four EM host boxes, in the order host, co-host, next host, next co-host.
		/// ReadMyLandDropdown builds both arrays, and they are handed as groups to
		/// cDBMisc.ExcludeCBs.
		/// </summary>
		ComboBox[] cbWMAusrichter;
		ComboBox[] cbEMAusrichter;

		/// <summary>
		/// Last real selection of each host box, or null for none. ExcludeCB updates them by ref,
		/// and CheckCB reads the host values to enable the co-host boxes.
		/// </summary>
		private string sWmAusrichter;
		private string sWmCoAusrichter;
		private string sWmNaechsterAusrichter;
		private string sWmNaechsterCoAusrichter;
		private string sEuroAusrichter;
		private string sEuroCoAusrichter;
		private string sEuroNaechsterAusrichter;
		private string sEuroNaechsterCoAusrichter;

		public Int_Verbaende()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// Fills cUtils.myDDD_AL with the three articles. The article buttons pass their
			// current text to cUtils.waehleDerDieDas and show what it returns.
			cUtils.myDDD_AL.Add("der");
			cUtils.myDDD_AL.Add("die");
			cUtils.myDDD_AL.Add("das");
			// Must run after InitializeComponent, because it puts the designer-created combo boxes
			// into the two arrays and replaces their design-time items.
			ReadMyLandDropdown();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Int_Verbaende));
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.labelemNextAusrichter = new System.Windows.Forms.Label();
			this.labelemAusrichter = new System.Windows.Forms.Label();
			this.cbEuroNaechsterCoAusrichter = new Pridenor.Controls.AEComboBox();
			this.cbEuroCoAusrichter = new Pridenor.Controls.AEComboBox();
			this.cbEuroNaechsterAusrichter = new Pridenor.Controls.AEComboBox();
			this.cbEuroAusrichter = new Pridenor.Controls.AEComboBox();
			this.buttonEuroHistorie = new System.Windows.Forms.Button();
			this.groupBox_wwWM = new System.Windows.Forms.GroupBox();
			this.cbWmNaechsterCoAusrichter = new Pridenor.Controls.AEComboBox();
			this.cbWmCoAusrichter = new Pridenor.Controls.AEComboBox();
			this.cbWmNaechsterAusrichter = new Pridenor.Controls.AEComboBox();
			this.labelwmNextAusrichter = new System.Windows.Forms.Label();
			this.labelwmAusrichter = new System.Windows.Forms.Label();
			this.cbWmAusrichter = new Pridenor.Controls.AEComboBox();
			this.buttonWmHistorie = new System.Windows.Forms.Button();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwOzeanienWettbewerbe2 = new System.Windows.Forms.Button();
			this.buttonDDD_wwOzeanienWettbewerbe1 = new System.Windows.Forms.Button();
			this.labelInterVereinspokalOzeanien = new System.Windows.Forms.Label();
			this.textBox_OzeanienPokal = new System.Windows.Forms.TextBox();
			this.labelVerbandsnameOzeanien = new System.Windows.Forms.Label();
			this.textBox_OzeanienVerband = new System.Windows.Forms.TextBox();
			this.label_sonstige_kontinentalverbaende = new System.Windows.Forms.Label();
			this.groupBox_wwWettbewerbe = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwWettbewerbe2 = new System.Windows.Forms.Button();
			this.buttonDDD_wwWettbewerbe1 = new System.Windows.Forms.Button();
			this.textBox_wwAchtLaenderPokalKuerzel = new System.Windows.Forms.TextBox();
			this.textBox_wwVereinspokalKuerzel = new System.Windows.Forms.TextBox();
			this.labelww8Laender = new System.Windows.Forms.Label();
			this.textBox_wwAchtLaenderPokal = new System.Windows.Forms.TextBox();
			this.labelwwPokal = new System.Windows.Forms.Label();
			this.textBox_wwVereinspokal = new System.Windows.Forms.TextBox();
			this.groupBox_wwPraesident = new System.Windows.Forms.GroupBox();
			this.personWelt = new Person();
			this.groupBox_emPraesident = new System.Windows.Forms.GroupBox();
			this.personEuro = new Person();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwEuroWettbewerbe4 = new System.Windows.Forms.Button();
			this.buttonDDD_wwEuroWettbewerbe3 = new System.Windows.Forms.Button();
			this.buttonDDD_wwEuroWettbewerbe2 = new System.Windows.Forms.Button();
			this.buttonDDD_wwEuroWettbewerbe1 = new System.Windows.Forms.Button();
			this.textBox_EuroSuperpokalKuerzel = new System.Windows.Forms.TextBox();
			this.labelemEndspiel = new System.Windows.Forms.Label();
			this.textBox_EuroSuperpokal = new System.Windows.Forms.TextBox();
			this.textBox_EuroIntQualipokalKuerzel = new System.Windows.Forms.TextBox();
			this.textBox_EuroMeisterpokalKuerzel = new System.Windows.Forms.TextBox();
			this.textBox_EuroIntVereinspokalKuerzel = new System.Windows.Forms.TextBox();
			this.labelemInterQualiPokal = new System.Windows.Forms.Label();
			this.textBox_EuroIntQualipokal = new System.Windows.Forms.TextBox();
			this.labelemInterVereinspokal = new System.Windows.Forms.Label();
			this.textBox_EuroIntVereinspokal = new System.Windows.Forms.TextBox();
			this.labelemMeisterpokal = new System.Windows.Forms.Label();
			this.textBox_EuroMeisterpokal = new System.Windows.Forms.TextBox();
			this.buttonem5Jahre = new System.Windows.Forms.Button();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwAsienWettbewerbe2 = new System.Windows.Forms.Button();
			this.buttonDDD_wwAsienWettbewerbe1 = new System.Windows.Forms.Button();
			this.labelInterVereinspokalAsien = new System.Windows.Forms.Label();
			this.textBox_AsienPokal = new System.Windows.Forms.TextBox();
			this.labelVerbandsnameAsien = new System.Windows.Forms.Label();
			this.textBox_AsienVerband = new System.Windows.Forms.TextBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwSuedAmWettbewerbe2 = new System.Windows.Forms.Button();
			this.buttonDDD_wwSuedAmWettbewerbe1 = new System.Windows.Forms.Button();
			this.labelInterVereinspokalSuedAm = new System.Windows.Forms.Label();
			this.textBox_SuedAmPokal = new System.Windows.Forms.TextBox();
			this.labelVerbandsnameSuedAm = new System.Windows.Forms.Label();
			this.textBox_SuedAmVerband = new System.Windows.Forms.TextBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwNordMitAmWettbewerbe2 = new System.Windows.Forms.Button();
			this.buttonDDD_wwNordMitAmWettbewerbe1 = new System.Windows.Forms.Button();
			this.labelInterVereinspokalNordMitAm = new System.Windows.Forms.Label();
			this.textBox_NordMitPokal = new System.Windows.Forms.TextBox();
			this.labelVerbandsnameNordMitAm = new System.Windows.Forms.Label();
			this.textBox_NordMitVerband = new System.Windows.Forms.TextBox();
			this.toolTipVerbaende = new System.Windows.Forms.ToolTip(this.components);
			this.buttonDDD_wwVerband = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwAfrikaWettbewerbe2 = new System.Windows.Forms.Button();
			this.buttonDDD_wwAfrikaWettbewerbe1 = new System.Windows.Forms.Button();
			this.labelInterVereinspokalAfrika = new System.Windows.Forms.Label();
			this.textBox_AfrikaPokal = new System.Windows.Forms.TextBox();
			this.labelVerbandsnameAfrika = new System.Windows.Forms.Label();
			this.textBox_AfrikaVerband = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.imagePickerEuroVerbandLogo = new AnstossEditor.Controls.ImagePicker();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.buttonDDD_wwEuroVerband = new System.Windows.Forms.Button();
			this.textBox_wwEuroVerband = new System.Windows.Forms.TextBox();
			this.label_europaeischer_verband = new System.Windows.Forms.Label();
			this.groupBox_wwLogo = new System.Windows.Forms.GroupBox();
			this.imagePickerWWVerbandLogo = new AnstossEditor.Controls.ImagePicker();
			this.groupBox_wwVerband = new System.Windows.Forms.GroupBox();
			this.textBox_wwVerband = new System.Windows.Forms.TextBox();
			this.label_weltweiter_verband = new System.Windows.Forms.Label();
			this.okCancel1 = new AnstossEditor.Controls.OkCancel();
			this.buttonDDD_wwEuroWettbewerbe0 = new System.Windows.Forms.Button();
			this.textBox_EuroLaenderpokalKuerzel = new System.Windows.Forms.TextBox();
			this.labelemPokal = new System.Windows.Forms.Label();
			this.textBox_EuroLaenderpokal = new System.Windows.Forms.TextBox();
			this.groupBox15.SuspendLayout();
			this.groupBox_wwWM.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox_wwWettbewerbe.SuspendLayout();
			this.groupBox_wwPraesident.SuspendLayout();
			this.groupBox_emPraesident.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox_wwLogo.SuspendLayout();
			this.groupBox_wwVerband.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.labelemNextAusrichter);
			this.groupBox15.Controls.Add(this.labelemAusrichter);
			this.groupBox15.Controls.Add(this.cbEuroNaechsterCoAusrichter);
			this.groupBox15.Controls.Add(this.cbEuroCoAusrichter);
			this.groupBox15.Controls.Add(this.cbEuroNaechsterAusrichter);
			this.groupBox15.Controls.Add(this.cbEuroAusrichter);
			this.groupBox15.Controls.Add(this.buttonEuroHistorie);
			this.groupBox15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox15.Location = new System.Drawing.Point(816, 280);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(152, 208);
			this.groupBox15.TabIndex = 11;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Europameisterschaft";
			// 
			// labelemNextAusrichter
			// 
			this.labelemNextAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelemNextAusrichter.Location = new System.Drawing.Point(8, 104);
			this.labelemNextAusrichter.Name = "labelemNextAusrichter";
			this.labelemNextAusrichter.Size = new System.Drawing.Size(136, 12);
			this.labelemNextAusrichter.TabIndex = 3;
			this.labelemNextAusrichter.Text = "Übernächste(r) Ausrichter";
			// 
			// labelemAusrichter
			// 
			this.labelemAusrichter.BackColor = System.Drawing.Color.Transparent;
			this.labelemAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelemAusrichter.Location = new System.Drawing.Point(8, 24);
			this.labelemAusrichter.Name = "labelemAusrichter";
			this.labelemAusrichter.Size = new System.Drawing.Size(112, 12);
			this.labelemAusrichter.TabIndex = 0;
			this.labelemAusrichter.Text = "Nächste(r) Ausrichter";
			// 
			// cbEuroNaechsterCoAusrichter
			// 
			this.cbEuroNaechsterCoAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEuroNaechsterCoAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbEuroNaechsterCoAusrichter.Items.AddRange(new object[] {
																																		 "Schweden"});
			this.cbEuroNaechsterCoAusrichter.Location = new System.Drawing.Point(8, 144);
			this.cbEuroNaechsterCoAusrichter.Name = "cbEuroNaechsterCoAusrichter";
			this.cbEuroNaechsterCoAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbEuroNaechsterCoAusrichter.Sorted = true;
			this.cbEuroNaechsterCoAusrichter.TabIndex = 5;
			this.cbEuroNaechsterCoAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroNaechsterCoAusrichter_BeforeIndexChanged);
			this.cbEuroNaechsterCoAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroNaechsterCoAusrichter_AfterIndexChanged);
			// 
			// cbEuroCoAusrichter
			// 
			this.cbEuroCoAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEuroCoAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbEuroCoAusrichter.Items.AddRange(new object[] {
																													 "Schweden"});
			this.cbEuroCoAusrichter.Location = new System.Drawing.Point(8, 64);
			this.cbEuroCoAusrichter.Name = "cbEuroCoAusrichter";
			this.cbEuroCoAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbEuroCoAusrichter.Sorted = true;
			this.cbEuroCoAusrichter.TabIndex = 2;
			this.cbEuroCoAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroCoAusrichter_BeforeIndexChanged);
			this.cbEuroCoAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroCoAusrichter_AfterIndexChanged);
			// 
			// cbEuroNaechsterAusrichter
			// 
			this.cbEuroNaechsterAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEuroNaechsterAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbEuroNaechsterAusrichter.Items.AddRange(new object[] {
																														"Schweden"});
			this.cbEuroNaechsterAusrichter.Location = new System.Drawing.Point(8, 120);
			this.cbEuroNaechsterAusrichter.Name = "cbEuroNaechsterAusrichter";
			this.cbEuroNaechsterAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbEuroNaechsterAusrichter.Sorted = true;
			this.cbEuroNaechsterAusrichter.TabIndex = 4;
			this.cbEuroNaechsterAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroNaechsterAusrichter_BeforeIndexChanged);
			this.cbEuroNaechsterAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroNaechsterAusrichter_AfterIndexChanged);
			// 
			// cbEuroAusrichter
			// 
			this.cbEuroAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEuroAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbEuroAusrichter.Items.AddRange(new object[] {
																												 "Schweden"});
			this.cbEuroAusrichter.Location = new System.Drawing.Point(8, 40);
			this.cbEuroAusrichter.Name = "cbEuroAusrichter";
			this.cbEuroAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbEuroAusrichter.Sorted = true;
			this.cbEuroAusrichter.TabIndex = 1;
			this.cbEuroAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroAusrichter_BeforeIndexChanged);
			this.cbEuroAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbEuroAusrichter_AfterIndexChanged);
			// 
			// buttonEuroHistorie
			// 
			this.buttonEuroHistorie.BackColor = System.Drawing.SystemColors.Control;
			this.buttonEuroHistorie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonEuroHistorie.Location = new System.Drawing.Point(8, 176);
			this.buttonEuroHistorie.Name = "buttonEuroHistorie";
			this.buttonEuroHistorie.Size = new System.Drawing.Size(136, 24);
			this.buttonEuroHistorie.TabIndex = 6;
			this.buttonEuroHistorie.Text = "EM Historie";
			this.buttonEuroHistorie.Click += new System.EventHandler(this.buttonEuroHistorie_Click);
			// 
			// groupBox_wwWM
			// 
			this.groupBox_wwWM.Controls.Add(this.cbWmNaechsterCoAusrichter);
			this.groupBox_wwWM.Controls.Add(this.cbWmCoAusrichter);
			this.groupBox_wwWM.Controls.Add(this.cbWmNaechsterAusrichter);
			this.groupBox_wwWM.Controls.Add(this.labelwmNextAusrichter);
			this.groupBox_wwWM.Controls.Add(this.labelwmAusrichter);
			this.groupBox_wwWM.Controls.Add(this.cbWmAusrichter);
			this.groupBox_wwWM.Controls.Add(this.buttonWmHistorie);
			this.groupBox_wwWM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox_wwWM.Location = new System.Drawing.Point(816, 40);
			this.groupBox_wwWM.Name = "groupBox_wwWM";
			this.groupBox_wwWM.Size = new System.Drawing.Size(152, 208);
			this.groupBox_wwWM.TabIndex = 5;
			this.groupBox_wwWM.TabStop = false;
			this.groupBox_wwWM.Text = "Weltmeisterschaft";
			// 
			// cbWmNaechsterCoAusrichter
			// 
			this.cbWmNaechsterCoAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWmNaechsterCoAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbWmNaechsterCoAusrichter.Items.AddRange(new object[] {
																																	 "Schweden"});
			this.cbWmNaechsterCoAusrichter.Location = new System.Drawing.Point(8, 144);
			this.cbWmNaechsterCoAusrichter.Name = "cbWmNaechsterCoAusrichter";
			this.cbWmNaechsterCoAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbWmNaechsterCoAusrichter.Sorted = true;
			this.cbWmNaechsterCoAusrichter.TabIndex = 5;
			this.cbWmNaechsterCoAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmNaechsterCoAusrichter_BeforeIndexChanged);
			this.cbWmNaechsterCoAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmNaechsterCoAusrichter_AfterIndexChanged);
			// 
			// cbWmCoAusrichter
			// 
			this.cbWmCoAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWmCoAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbWmCoAusrichter.Items.AddRange(new object[] {
																													"Schweden"});
			this.cbWmCoAusrichter.Location = new System.Drawing.Point(8, 64);
			this.cbWmCoAusrichter.Name = "cbWmCoAusrichter";
			this.cbWmCoAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbWmCoAusrichter.Sorted = true;
			this.cbWmCoAusrichter.TabIndex = 2;
			this.cbWmCoAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmCoAusrichter_BeforeIndexChanged);
			this.cbWmCoAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmCoAusrichter_AfterIndexChanged);
			// 
			// cbWmNaechsterAusrichter
			// 
			this.cbWmNaechsterAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWmNaechsterAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbWmNaechsterAusrichter.Items.AddRange(new object[] {
																														 "Schweden"});
			this.cbWmNaechsterAusrichter.Location = new System.Drawing.Point(8, 120);
			this.cbWmNaechsterAusrichter.Name = "cbWmNaechsterAusrichter";
			this.cbWmNaechsterAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbWmNaechsterAusrichter.Sorted = true;
			this.cbWmNaechsterAusrichter.TabIndex = 4;
			this.cbWmNaechsterAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmNaechsterAusrichter_BeforeIndexChanged);
			this.cbWmNaechsterAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmNaechsterAusrichter_AfterIndexChanged);
			// 
			// labelwmNextAusrichter
			// 
			this.labelwmNextAusrichter.BackColor = System.Drawing.Color.Transparent;
			this.labelwmNextAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelwmNextAusrichter.Location = new System.Drawing.Point(8, 104);
			this.labelwmNextAusrichter.Name = "labelwmNextAusrichter";
			this.labelwmNextAusrichter.Size = new System.Drawing.Size(136, 12);
			this.labelwmNextAusrichter.TabIndex = 3;
			this.labelwmNextAusrichter.Text = "Übernächste(r) Ausrichter";
			// 
			// labelwmAusrichter
			// 
			this.labelwmAusrichter.BackColor = System.Drawing.Color.Transparent;
			this.labelwmAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelwmAusrichter.Location = new System.Drawing.Point(8, 20);
			this.labelwmAusrichter.Name = "labelwmAusrichter";
			this.labelwmAusrichter.Size = new System.Drawing.Size(112, 12);
			this.labelwmAusrichter.TabIndex = 0;
			this.labelwmAusrichter.Text = "Nächste(r) Ausrichter";
			// 
			// cbWmAusrichter
			// 
			this.cbWmAusrichter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWmAusrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbWmAusrichter.Items.AddRange(new object[] {
																												"Schweden"});
			this.cbWmAusrichter.Location = new System.Drawing.Point(8, 40);
			this.cbWmAusrichter.Name = "cbWmAusrichter";
			this.cbWmAusrichter.Size = new System.Drawing.Size(136, 21);
			this.cbWmAusrichter.Sorted = true;
			this.cbWmAusrichter.TabIndex = 1;
			this.cbWmAusrichter.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmAusrichter_BeforeIndexChanged);
			this.cbWmAusrichter.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbWmAusrichter_AfterIndexChanged);
			// 
			// buttonWmHistorie
			// 
			this.buttonWmHistorie.BackColor = System.Drawing.SystemColors.Control;
			this.buttonWmHistorie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonWmHistorie.Location = new System.Drawing.Point(8, 176);
			this.buttonWmHistorie.Name = "buttonWmHistorie";
			this.buttonWmHistorie.Size = new System.Drawing.Size(136, 24);
			this.buttonWmHistorie.TabIndex = 6;
			this.buttonWmHistorie.Text = "WM Historie";
			this.buttonWmHistorie.Click += new System.EventHandler(this.buttonWmHistorie_Click);
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.buttonDDD_wwOzeanienWettbewerbe2);
			this.groupBox13.Controls.Add(this.buttonDDD_wwOzeanienWettbewerbe1);
			this.groupBox13.Controls.Add(this.labelInterVereinspokalOzeanien);
			this.groupBox13.Controls.Add(this.textBox_OzeanienPokal);
			this.groupBox13.Controls.Add(this.labelVerbandsnameOzeanien);
			this.groupBox13.Controls.Add(this.textBox_OzeanienVerband);
			this.groupBox13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox13.Location = new System.Drawing.Point(776, 520);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(192, 120);
			this.groupBox13.TabIndex = 17;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Ozeanien";
			// 
			// buttonDDD_wwOzeanienWettbewerbe2
			// 
			this.buttonDDD_wwOzeanienWettbewerbe2.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwOzeanienWettbewerbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwOzeanienWettbewerbe2.Location = new System.Drawing.Point(16, 80);
			this.buttonDDD_wwOzeanienWettbewerbe2.Name = "buttonDDD_wwOzeanienWettbewerbe2";
			this.buttonDDD_wwOzeanienWettbewerbe2.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwOzeanienWettbewerbe2.TabIndex = 4;
			this.buttonDDD_wwOzeanienWettbewerbe2.Text = "die";
			this.buttonDDD_wwOzeanienWettbewerbe2.Click += new System.EventHandler(this.buttonDDD_wwOzeanienWettbewerbe2_Click);
			// 
			// buttonDDD_wwOzeanienWettbewerbe1
			// 
			this.buttonDDD_wwOzeanienWettbewerbe1.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwOzeanienWettbewerbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwOzeanienWettbewerbe1.Location = new System.Drawing.Point(16, 40);
			this.buttonDDD_wwOzeanienWettbewerbe1.Name = "buttonDDD_wwOzeanienWettbewerbe1";
			this.buttonDDD_wwOzeanienWettbewerbe1.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwOzeanienWettbewerbe1.TabIndex = 1;
			this.buttonDDD_wwOzeanienWettbewerbe1.Text = "die";
			this.buttonDDD_wwOzeanienWettbewerbe1.Click += new System.EventHandler(this.buttonDDD_wwOzeanienWettbewerbe1_Click);
			// 
			// labelInterVereinspokalOzeanien
			// 
			this.labelInterVereinspokalOzeanien.BackColor = System.Drawing.Color.Transparent;
			this.labelInterVereinspokalOzeanien.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelInterVereinspokalOzeanien.Location = new System.Drawing.Point(12, 64);
			this.labelInterVereinspokalOzeanien.Name = "labelInterVereinspokalOzeanien";
			this.labelInterVereinspokalOzeanien.Size = new System.Drawing.Size(164, 16);
			this.labelInterVereinspokalOzeanien.TabIndex = 3;
			this.labelInterVereinspokalOzeanien.Text = "Intern. Vereinspokal";
			// 
			// textBox_OzeanienPokal
			// 
			this.textBox_OzeanienPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_OzeanienPokal.Location = new System.Drawing.Point(64, 80);
			this.textBox_OzeanienPokal.MaxLength = 21;
			this.textBox_OzeanienPokal.Name = "textBox_OzeanienPokal";
			this.textBox_OzeanienPokal.Size = new System.Drawing.Size(120, 21);
			this.textBox_OzeanienPokal.TabIndex = 5;
			this.textBox_OzeanienPokal.Text = "21 Zeichen";
			// 
			// labelVerbandsnameOzeanien
			// 
			this.labelVerbandsnameOzeanien.BackColor = System.Drawing.Color.Transparent;
			this.labelVerbandsnameOzeanien.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelVerbandsnameOzeanien.Location = new System.Drawing.Point(12, 24);
			this.labelVerbandsnameOzeanien.Name = "labelVerbandsnameOzeanien";
			this.labelVerbandsnameOzeanien.Size = new System.Drawing.Size(136, 16);
			this.labelVerbandsnameOzeanien.TabIndex = 0;
			this.labelVerbandsnameOzeanien.Text = "Verbandsname";
			// 
			// textBox_OzeanienVerband
			// 
			this.textBox_OzeanienVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_OzeanienVerband.Location = new System.Drawing.Point(64, 40);
			this.textBox_OzeanienVerband.MaxLength = 8;
			this.textBox_OzeanienVerband.Name = "textBox_OzeanienVerband";
			this.textBox_OzeanienVerband.Size = new System.Drawing.Size(120, 21);
			this.textBox_OzeanienVerband.TabIndex = 2;
			this.textBox_OzeanienVerband.Text = "8 Zeichen";
			// 
			// label_sonstige_kontinentalverbaende
			// 
			this.label_sonstige_kontinentalverbaende.BackColor = System.Drawing.Color.Transparent;
			this.label_sonstige_kontinentalverbaende.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label_sonstige_kontinentalverbaende.Location = new System.Drawing.Point(8, 488);
			this.label_sonstige_kontinentalverbaende.Name = "label_sonstige_kontinentalverbaende";
			this.label_sonstige_kontinentalverbaende.Size = new System.Drawing.Size(352, 32);
			this.label_sonstige_kontinentalverbaende.TabIndex = 12;
			this.label_sonstige_kontinentalverbaende.Text = "Weitere Kontinentalverbände";
			// 
			// groupBox_wwWettbewerbe
			// 
			this.groupBox_wwWettbewerbe.Controls.Add(this.buttonDDD_wwWettbewerbe2);
			this.groupBox_wwWettbewerbe.Controls.Add(this.buttonDDD_wwWettbewerbe1);
			this.groupBox_wwWettbewerbe.Controls.Add(this.textBox_wwAchtLaenderPokalKuerzel);
			this.groupBox_wwWettbewerbe.Controls.Add(this.textBox_wwVereinspokalKuerzel);
			this.groupBox_wwWettbewerbe.Controls.Add(this.labelww8Laender);
			this.groupBox_wwWettbewerbe.Controls.Add(this.textBox_wwAchtLaenderPokal);
			this.groupBox_wwWettbewerbe.Controls.Add(this.labelwwPokal);
			this.groupBox_wwWettbewerbe.Controls.Add(this.textBox_wwVereinspokal);
			this.groupBox_wwWettbewerbe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox_wwWettbewerbe.Location = new System.Drawing.Point(528, 40);
			this.groupBox_wwWettbewerbe.Name = "groupBox_wwWettbewerbe";
			this.groupBox_wwWettbewerbe.Size = new System.Drawing.Size(264, 144);
			this.groupBox_wwWettbewerbe.TabIndex = 4;
			this.groupBox_wwWettbewerbe.TabStop = false;
			this.groupBox_wwWettbewerbe.Text = "Wettbewerbe";
			// 
			// buttonDDD_wwWettbewerbe2
			// 
			this.buttonDDD_wwWettbewerbe2.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwWettbewerbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwWettbewerbe2.Location = new System.Drawing.Point(24, 94);
			this.buttonDDD_wwWettbewerbe2.Name = "buttonDDD_wwWettbewerbe2";
			this.buttonDDD_wwWettbewerbe2.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwWettbewerbe2.TabIndex = 5;
			this.buttonDDD_wwWettbewerbe2.Text = "die";
			this.buttonDDD_wwWettbewerbe2.Click += new System.EventHandler(this.buttonDDD_wwWettbewerbe2_Click);
			// 
			// buttonDDD_wwWettbewerbe1
			// 
			this.buttonDDD_wwWettbewerbe1.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwWettbewerbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwWettbewerbe1.Location = new System.Drawing.Point(24, 40);
			this.buttonDDD_wwWettbewerbe1.Name = "buttonDDD_wwWettbewerbe1";
			this.buttonDDD_wwWettbewerbe1.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwWettbewerbe1.TabIndex = 1;
			this.buttonDDD_wwWettbewerbe1.Text = "die";
			this.buttonDDD_wwWettbewerbe1.Click += new System.EventHandler(this.buttonDDD_wwWettbewerbe1_Click);
			// 
			// textBox_wwAchtLaenderPokalKuerzel
			// 
			this.textBox_wwAchtLaenderPokalKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_wwAchtLaenderPokalKuerzel.Location = new System.Drawing.Point(216, 96);
			this.textBox_wwAchtLaenderPokalKuerzel.MaxLength = 4;
			this.textBox_wwAchtLaenderPokalKuerzel.Name = "textBox_wwAchtLaenderPokalKuerzel";
			this.textBox_wwAchtLaenderPokalKuerzel.Size = new System.Drawing.Size(40, 21);
			this.textBox_wwAchtLaenderPokalKuerzel.TabIndex = 7;
			this.textBox_wwAchtLaenderPokalKuerzel.Text = "4 Zeichen";
			// 
			// textBox_wwVereinspokalKuerzel
			// 
			this.textBox_wwVereinspokalKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_wwVereinspokalKuerzel.Location = new System.Drawing.Point(216, 42);
			this.textBox_wwVereinspokalKuerzel.MaxLength = 4;
			this.textBox_wwVereinspokalKuerzel.Name = "textBox_wwVereinspokalKuerzel";
			this.textBox_wwVereinspokalKuerzel.Size = new System.Drawing.Size(40, 21);
			this.textBox_wwVereinspokalKuerzel.TabIndex = 3;
			this.textBox_wwVereinspokalKuerzel.Text = "4 Zeichen";
			// 
			// labelww8Laender
			// 
			this.labelww8Laender.BackColor = System.Drawing.Color.Transparent;
			this.labelww8Laender.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelww8Laender.Location = new System.Drawing.Point(16, 80);
			this.labelww8Laender.Name = "labelww8Laender";
			this.labelww8Laender.Size = new System.Drawing.Size(136, 16);
			this.labelww8Laender.TabIndex = 4;
			this.labelww8Laender.Text = "Acht Länder Turnier";
			// 
			// textBox_wwAchtLaenderPokal
			// 
			this.textBox_wwAchtLaenderPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_wwAchtLaenderPokal.Location = new System.Drawing.Point(72, 96);
			this.textBox_wwAchtLaenderPokal.MaxLength = 21;
			this.textBox_wwAchtLaenderPokal.Name = "textBox_wwAchtLaenderPokal";
			this.textBox_wwAchtLaenderPokal.Size = new System.Drawing.Size(136, 21);
			this.textBox_wwAchtLaenderPokal.TabIndex = 6;
			this.textBox_wwAchtLaenderPokal.Text = "21 Zeichen";
			// 
			// labelwwPokal
			// 
			this.labelwwPokal.BackColor = System.Drawing.Color.Transparent;
			this.labelwwPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelwwPokal.Location = new System.Drawing.Point(16, 24);
			this.labelwwPokal.Name = "labelwwPokal";
			this.labelwwPokal.Size = new System.Drawing.Size(136, 16);
			this.labelwwPokal.TabIndex = 0;
			this.labelwwPokal.Text = "Verbandspokal";
			// 
			// textBox_wwVereinspokal
			// 
			this.textBox_wwVereinspokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_wwVereinspokal.Location = new System.Drawing.Point(72, 42);
			this.textBox_wwVereinspokal.MaxLength = 21;
			this.textBox_wwVereinspokal.Name = "textBox_wwVereinspokal";
			this.textBox_wwVereinspokal.Size = new System.Drawing.Size(136, 21);
			this.textBox_wwVereinspokal.TabIndex = 2;
			this.textBox_wwVereinspokal.Text = "21 Zeichen";
			// 
			// groupBox_wwPraesident
			// 
			this.groupBox_wwPraesident.Controls.Add(this.personWelt);
			this.groupBox_wwPraesident.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox_wwPraesident.Location = new System.Drawing.Point(208, 40);
			this.groupBox_wwPraesident.Name = "groupBox_wwPraesident";
			this.groupBox_wwPraesident.Size = new System.Drawing.Size(288, 208);
			this.groupBox_wwPraesident.TabIndex = 3;
			this.groupBox_wwPraesident.TabStop = false;
			this.groupBox_wwPraesident.Text = "Funktionär";
			// 
			// personWelt
			// 
			this.personWelt.ArchivePath = "Data.A2006/Faces/praesident_";
			this.personWelt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.personWelt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.personWelt.Location = new System.Drawing.Point(3, 17);
			this.personWelt.Name = "personWelt";
			this.personWelt.Size = new System.Drawing.Size(282, 188);
			this.personWelt.TabIndex = 0;
			this.personWelt.ZeigeBeruf = false;
			this.personWelt.ZeigeBild = true;
			this.personWelt.ZeigeGeburtsdatum = true;
			this.personWelt.ZeigeHerkunft = true;
			// 
			// groupBox_emPraesident
			// 
			this.groupBox_emPraesident.Controls.Add(this.personEuro);
			this.groupBox_emPraesident.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox_emPraesident.Location = new System.Drawing.Point(208, 280);
			this.groupBox_emPraesident.Name = "groupBox_emPraesident";
			this.groupBox_emPraesident.Size = new System.Drawing.Size(288, 208);
			this.groupBox_emPraesident.TabIndex = 9;
			this.groupBox_emPraesident.TabStop = false;
			this.groupBox_emPraesident.Text = "Funktionär";
			// 
			// personEuro
			// 
			this.personEuro.ArchivePath = "Data.A2006/Faces/praesident_";
			this.personEuro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.personEuro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.personEuro.Location = new System.Drawing.Point(3, 17);
			this.personEuro.Name = "personEuro";
			this.personEuro.Size = new System.Drawing.Size(282, 188);
			this.personEuro.TabIndex = 0;
			this.personEuro.ZeigeBeruf = false;
			this.personEuro.ZeigeBild = true;
			this.personEuro.ZeigeGeburtsdatum = true;
			this.personEuro.ZeigeHerkunft = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.buttonDDD_wwEuroWettbewerbe0);
			this.groupBox8.Controls.Add(this.textBox_EuroLaenderpokalKuerzel);
			this.groupBox8.Controls.Add(this.labelemPokal);
			this.groupBox8.Controls.Add(this.textBox_EuroLaenderpokal);
			this.groupBox8.Controls.Add(this.buttonDDD_wwEuroWettbewerbe4);
			this.groupBox8.Controls.Add(this.buttonDDD_wwEuroWettbewerbe3);
			this.groupBox8.Controls.Add(this.buttonDDD_wwEuroWettbewerbe2);
			this.groupBox8.Controls.Add(this.buttonDDD_wwEuroWettbewerbe1);
			this.groupBox8.Controls.Add(this.textBox_EuroSuperpokalKuerzel);
			this.groupBox8.Controls.Add(this.labelemEndspiel);
			this.groupBox8.Controls.Add(this.textBox_EuroSuperpokal);
			this.groupBox8.Controls.Add(this.textBox_EuroIntQualipokalKuerzel);
			this.groupBox8.Controls.Add(this.textBox_EuroMeisterpokalKuerzel);
			this.groupBox8.Controls.Add(this.textBox_EuroIntVereinspokalKuerzel);
			this.groupBox8.Controls.Add(this.labelemInterQualiPokal);
			this.groupBox8.Controls.Add(this.textBox_EuroIntQualipokal);
			this.groupBox8.Controls.Add(this.labelemInterVereinspokal);
			this.groupBox8.Controls.Add(this.textBox_EuroIntVereinspokal);
			this.groupBox8.Controls.Add(this.labelemMeisterpokal);
			this.groupBox8.Controls.Add(this.textBox_EuroMeisterpokal);
			this.groupBox8.Controls.Add(this.buttonem5Jahre);
			this.groupBox8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox8.Location = new System.Drawing.Point(528, 224);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(264, 288);
			this.groupBox8.TabIndex = 10;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Wettbewerbe";
			// 
			// buttonDDD_wwEuroWettbewerbe4
			// 
			this.buttonDDD_wwEuroWettbewerbe4.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwEuroWettbewerbe4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwEuroWettbewerbe4.Location = new System.Drawing.Point(24, 232);
			this.buttonDDD_wwEuroWettbewerbe4.Name = "buttonDDD_wwEuroWettbewerbe4";
			this.buttonDDD_wwEuroWettbewerbe4.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwEuroWettbewerbe4.TabIndex = 13;
			this.buttonDDD_wwEuroWettbewerbe4.Text = "die";
			this.buttonDDD_wwEuroWettbewerbe4.Click += new System.EventHandler(this.buttonDDD_wwEuroWettbewerbe4_Click);
			// 
			// buttonDDD_wwEuroWettbewerbe3
			// 
			this.buttonDDD_wwEuroWettbewerbe3.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwEuroWettbewerbe3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwEuroWettbewerbe3.Location = new System.Drawing.Point(24, 184);
			this.buttonDDD_wwEuroWettbewerbe3.Name = "buttonDDD_wwEuroWettbewerbe3";
			this.buttonDDD_wwEuroWettbewerbe3.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwEuroWettbewerbe3.TabIndex = 9;
			this.buttonDDD_wwEuroWettbewerbe3.Text = "die";
			this.buttonDDD_wwEuroWettbewerbe3.Click += new System.EventHandler(this.buttonDDD_wwEuroWettbewerbe3_Click);
			// 
			// buttonDDD_wwEuroWettbewerbe2
			// 
			this.buttonDDD_wwEuroWettbewerbe2.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwEuroWettbewerbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwEuroWettbewerbe2.Location = new System.Drawing.Point(24, 136);
			this.buttonDDD_wwEuroWettbewerbe2.Name = "buttonDDD_wwEuroWettbewerbe2";
			this.buttonDDD_wwEuroWettbewerbe2.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwEuroWettbewerbe2.TabIndex = 5;
			this.buttonDDD_wwEuroWettbewerbe2.Text = "die";
			this.buttonDDD_wwEuroWettbewerbe2.Click += new System.EventHandler(this.buttonDDD_wwEuroWettbewerbe2_Click);
			// 
			// buttonDDD_wwEuroWettbewerbe1
			// 
			this.buttonDDD_wwEuroWettbewerbe1.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwEuroWettbewerbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwEuroWettbewerbe1.Location = new System.Drawing.Point(24, 88);
			this.buttonDDD_wwEuroWettbewerbe1.Name = "buttonDDD_wwEuroWettbewerbe1";
			this.buttonDDD_wwEuroWettbewerbe1.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwEuroWettbewerbe1.TabIndex = 1;
			this.buttonDDD_wwEuroWettbewerbe1.Text = "die";
			this.buttonDDD_wwEuroWettbewerbe1.Click += new System.EventHandler(this.buttonDDD_wwEuroWettbewerbe1_Click);
			// 
			// textBox_EuroSuperpokalKuerzel
			// 
			this.textBox_EuroSuperpokalKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroSuperpokalKuerzel.Location = new System.Drawing.Point(216, 224);
			this.textBox_EuroSuperpokalKuerzel.MaxLength = 4;
			this.textBox_EuroSuperpokalKuerzel.Name = "textBox_EuroSuperpokalKuerzel";
			this.textBox_EuroSuperpokalKuerzel.Size = new System.Drawing.Size(40, 21);
			this.textBox_EuroSuperpokalKuerzel.TabIndex = 15;
			this.textBox_EuroSuperpokalKuerzel.Text = "4 Zeichen";
			// 
			// labelemEndspiel
			// 
			this.labelemEndspiel.BackColor = System.Drawing.Color.Transparent;
			this.labelemEndspiel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelemEndspiel.Location = new System.Drawing.Point(16, 208);
			this.labelemEndspiel.Name = "labelemEndspiel";
			this.labelemEndspiel.Size = new System.Drawing.Size(240, 16);
			this.labelemEndspiel.TabIndex = 12;
			this.labelemEndspiel.Text = "Endspiel Meisterpokal vs. Vereinspokal";
			// 
			// textBox_EuroSuperpokal
			// 
			this.textBox_EuroSuperpokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroSuperpokal.Location = new System.Drawing.Point(72, 224);
			this.textBox_EuroSuperpokal.MaxLength = 21;
			this.textBox_EuroSuperpokal.Name = "textBox_EuroSuperpokal";
			this.textBox_EuroSuperpokal.Size = new System.Drawing.Size(136, 21);
			this.textBox_EuroSuperpokal.TabIndex = 14;
			this.textBox_EuroSuperpokal.Text = "21 Zeichen";
			// 
			// textBox_EuroIntQualipokalKuerzel
			// 
			this.textBox_EuroIntQualipokalKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroIntQualipokalKuerzel.Location = new System.Drawing.Point(216, 184);
			this.textBox_EuroIntQualipokalKuerzel.MaxLength = 4;
			this.textBox_EuroIntQualipokalKuerzel.Name = "textBox_EuroIntQualipokalKuerzel";
			this.textBox_EuroIntQualipokalKuerzel.Size = new System.Drawing.Size(40, 21);
			this.textBox_EuroIntQualipokalKuerzel.TabIndex = 11;
			this.textBox_EuroIntQualipokalKuerzel.Text = "4 Zeichen";
			// 
			// textBox_EuroMeisterpokalKuerzel
			// 
			this.textBox_EuroMeisterpokalKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroMeisterpokalKuerzel.Location = new System.Drawing.Point(216, 88);
			this.textBox_EuroMeisterpokalKuerzel.MaxLength = 4;
			this.textBox_EuroMeisterpokalKuerzel.Name = "textBox_EuroMeisterpokalKuerzel";
			this.textBox_EuroMeisterpokalKuerzel.Size = new System.Drawing.Size(40, 21);
			this.textBox_EuroMeisterpokalKuerzel.TabIndex = 3;
			this.textBox_EuroMeisterpokalKuerzel.Text = "4 Zeichen";
			// 
			// textBox_EuroIntVereinspokalKuerzel
			// 
			this.textBox_EuroIntVereinspokalKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroIntVereinspokalKuerzel.Location = new System.Drawing.Point(216, 136);
			this.textBox_EuroIntVereinspokalKuerzel.MaxLength = 4;
			this.textBox_EuroIntVereinspokalKuerzel.Name = "textBox_EuroIntVereinspokalKuerzel";
			this.textBox_EuroIntVereinspokalKuerzel.Size = new System.Drawing.Size(40, 21);
			this.textBox_EuroIntVereinspokalKuerzel.TabIndex = 7;
			this.textBox_EuroIntVereinspokalKuerzel.Text = "4 Zeichen";
			// 
			// labelemInterQualiPokal
			// 
			this.labelemInterQualiPokal.BackColor = System.Drawing.Color.Transparent;
			this.labelemInterQualiPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelemInterQualiPokal.Location = new System.Drawing.Point(16, 168);
			this.labelemInterQualiPokal.Name = "labelemInterQualiPokal";
			this.labelemInterQualiPokal.Size = new System.Drawing.Size(240, 16);
			this.labelemInterQualiPokal.TabIndex = 8;
			this.labelemInterQualiPokal.Text = "Intern. Qualifikationspokal";
			// 
			// textBox_EuroIntQualipokal
			// 
			this.textBox_EuroIntQualipokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroIntQualipokal.Location = new System.Drawing.Point(72, 184);
			this.textBox_EuroIntQualipokal.MaxLength = 21;
			this.textBox_EuroIntQualipokal.Name = "textBox_EuroIntQualipokal";
			this.textBox_EuroIntQualipokal.Size = new System.Drawing.Size(136, 21);
			this.textBox_EuroIntQualipokal.TabIndex = 10;
			this.textBox_EuroIntQualipokal.Text = "21 Zeichen";
			// 
			// labelemInterVereinspokal
			// 
			this.labelemInterVereinspokal.BackColor = System.Drawing.Color.Transparent;
			this.labelemInterVereinspokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelemInterVereinspokal.Location = new System.Drawing.Point(16, 120);
			this.labelemInterVereinspokal.Name = "labelemInterVereinspokal";
			this.labelemInterVereinspokal.Size = new System.Drawing.Size(232, 16);
			this.labelemInterVereinspokal.TabIndex = 4;
			this.labelemInterVereinspokal.Text = "Intern. Vereinspokal";
			// 
			// textBox_EuroIntVereinspokal
			// 
			this.textBox_EuroIntVereinspokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroIntVereinspokal.Location = new System.Drawing.Point(72, 136);
			this.textBox_EuroIntVereinspokal.MaxLength = 21;
			this.textBox_EuroIntVereinspokal.Name = "textBox_EuroIntVereinspokal";
			this.textBox_EuroIntVereinspokal.Size = new System.Drawing.Size(136, 21);
			this.textBox_EuroIntVereinspokal.TabIndex = 6;
			this.textBox_EuroIntVereinspokal.Text = "21 Zeichen";
			// 
			// labelemMeisterpokal
			// 
			this.labelemMeisterpokal.BackColor = System.Drawing.Color.Transparent;
			this.labelemMeisterpokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelemMeisterpokal.Location = new System.Drawing.Point(16, 72);
			this.labelemMeisterpokal.Name = "labelemMeisterpokal";
			this.labelemMeisterpokal.Size = new System.Drawing.Size(232, 16);
			this.labelemMeisterpokal.TabIndex = 0;
			this.labelemMeisterpokal.Text = "Meisterpokal";
			// 
			// textBox_EuroMeisterpokal
			// 
			this.textBox_EuroMeisterpokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroMeisterpokal.Location = new System.Drawing.Point(72, 88);
			this.textBox_EuroMeisterpokal.MaxLength = 21;
			this.textBox_EuroMeisterpokal.Name = "textBox_EuroMeisterpokal";
			this.textBox_EuroMeisterpokal.Size = new System.Drawing.Size(136, 21);
			this.textBox_EuroMeisterpokal.TabIndex = 2;
			this.textBox_EuroMeisterpokal.Text = "21 Zeichen";
			// 
			// buttonem5Jahre
			// 
			this.buttonem5Jahre.BackColor = System.Drawing.SystemColors.Control;
			this.buttonem5Jahre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonem5Jahre.Location = new System.Drawing.Point(144, 256);
			this.buttonem5Jahre.Name = "buttonem5Jahre";
			this.buttonem5Jahre.Size = new System.Drawing.Size(112, 24);
			this.buttonem5Jahre.TabIndex = 16;
			this.buttonem5Jahre.Text = "5-Jahres-Wertung";
			this.buttonem5Jahre.Click += new System.EventHandler(this.buttonem5Jahre_Click);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.buttonDDD_wwAsienWettbewerbe2);
			this.groupBox10.Controls.Add(this.buttonDDD_wwAsienWettbewerbe1);
			this.groupBox10.Controls.Add(this.labelInterVereinspokalAsien);
			this.groupBox10.Controls.Add(this.textBox_AsienPokal);
			this.groupBox10.Controls.Add(this.labelVerbandsnameAsien);
			this.groupBox10.Controls.Add(this.textBox_AsienVerband);
			this.groupBox10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox10.Location = new System.Drawing.Point(200, 520);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(192, 120);
			this.groupBox10.TabIndex = 14;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Asien";
			// 
			// buttonDDD_wwAsienWettbewerbe2
			// 
			this.buttonDDD_wwAsienWettbewerbe2.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwAsienWettbewerbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwAsienWettbewerbe2.Location = new System.Drawing.Point(16, 80);
			this.buttonDDD_wwAsienWettbewerbe2.Name = "buttonDDD_wwAsienWettbewerbe2";
			this.buttonDDD_wwAsienWettbewerbe2.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwAsienWettbewerbe2.TabIndex = 4;
			this.buttonDDD_wwAsienWettbewerbe2.Text = "die";
			this.buttonDDD_wwAsienWettbewerbe2.Click += new System.EventHandler(this.buttonDDD_wwAsienWettbewerbe2_Click);
			// 
			// buttonDDD_wwAsienWettbewerbe1
			// 
			this.buttonDDD_wwAsienWettbewerbe1.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwAsienWettbewerbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwAsienWettbewerbe1.Location = new System.Drawing.Point(16, 40);
			this.buttonDDD_wwAsienWettbewerbe1.Name = "buttonDDD_wwAsienWettbewerbe1";
			this.buttonDDD_wwAsienWettbewerbe1.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwAsienWettbewerbe1.TabIndex = 1;
			this.buttonDDD_wwAsienWettbewerbe1.Text = "die";
			this.buttonDDD_wwAsienWettbewerbe1.Click += new System.EventHandler(this.buttonDDD_wwAsienWettbewerbe1_Click);
			// 
			// labelInterVereinspokalAsien
			// 
			this.labelInterVereinspokalAsien.BackColor = System.Drawing.Color.Transparent;
			this.labelInterVereinspokalAsien.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelInterVereinspokalAsien.Location = new System.Drawing.Point(12, 64);
			this.labelInterVereinspokalAsien.Name = "labelInterVereinspokalAsien";
			this.labelInterVereinspokalAsien.Size = new System.Drawing.Size(172, 16);
			this.labelInterVereinspokalAsien.TabIndex = 3;
			this.labelInterVereinspokalAsien.Text = "Intern. Vereinspokal";
			// 
			// textBox_AsienPokal
			// 
			this.textBox_AsienPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_AsienPokal.Location = new System.Drawing.Point(64, 80);
			this.textBox_AsienPokal.MaxLength = 21;
			this.textBox_AsienPokal.Name = "textBox_AsienPokal";
			this.textBox_AsienPokal.Size = new System.Drawing.Size(120, 21);
			this.textBox_AsienPokal.TabIndex = 5;
			this.textBox_AsienPokal.Text = "21 Zeichen";
			// 
			// labelVerbandsnameAsien
			// 
			this.labelVerbandsnameAsien.BackColor = System.Drawing.Color.Transparent;
			this.labelVerbandsnameAsien.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelVerbandsnameAsien.Location = new System.Drawing.Point(12, 24);
			this.labelVerbandsnameAsien.Name = "labelVerbandsnameAsien";
			this.labelVerbandsnameAsien.Size = new System.Drawing.Size(136, 16);
			this.labelVerbandsnameAsien.TabIndex = 0;
			this.labelVerbandsnameAsien.Text = "Verbandsname";
			// 
			// textBox_AsienVerband
			// 
			this.textBox_AsienVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_AsienVerband.Location = new System.Drawing.Point(64, 40);
			this.textBox_AsienVerband.MaxLength = 8;
			this.textBox_AsienVerband.Name = "textBox_AsienVerband";
			this.textBox_AsienVerband.Size = new System.Drawing.Size(120, 21);
			this.textBox_AsienVerband.TabIndex = 2;
			this.textBox_AsienVerband.Text = "8 Zeichen";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.buttonDDD_wwSuedAmWettbewerbe2);
			this.groupBox11.Controls.Add(this.buttonDDD_wwSuedAmWettbewerbe1);
			this.groupBox11.Controls.Add(this.labelInterVereinspokalSuedAm);
			this.groupBox11.Controls.Add(this.textBox_SuedAmPokal);
			this.groupBox11.Controls.Add(this.labelVerbandsnameSuedAm);
			this.groupBox11.Controls.Add(this.textBox_SuedAmVerband);
			this.groupBox11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox11.Location = new System.Drawing.Point(392, 520);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(192, 120);
			this.groupBox11.TabIndex = 15;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Südamerika";
			// 
			// buttonDDD_wwSuedAmWettbewerbe2
			// 
			this.buttonDDD_wwSuedAmWettbewerbe2.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwSuedAmWettbewerbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwSuedAmWettbewerbe2.Location = new System.Drawing.Point(16, 80);
			this.buttonDDD_wwSuedAmWettbewerbe2.Name = "buttonDDD_wwSuedAmWettbewerbe2";
			this.buttonDDD_wwSuedAmWettbewerbe2.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwSuedAmWettbewerbe2.TabIndex = 4;
			this.buttonDDD_wwSuedAmWettbewerbe2.Text = "die";
			this.buttonDDD_wwSuedAmWettbewerbe2.Click += new System.EventHandler(this.buttonDDD_wwSuedAmWettbewerbe2_Click);
			// 
			// buttonDDD_wwSuedAmWettbewerbe1
			// 
			this.buttonDDD_wwSuedAmWettbewerbe1.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwSuedAmWettbewerbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwSuedAmWettbewerbe1.Location = new System.Drawing.Point(16, 40);
			this.buttonDDD_wwSuedAmWettbewerbe1.Name = "buttonDDD_wwSuedAmWettbewerbe1";
			this.buttonDDD_wwSuedAmWettbewerbe1.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwSuedAmWettbewerbe1.TabIndex = 1;
			this.buttonDDD_wwSuedAmWettbewerbe1.Text = "die";
			this.buttonDDD_wwSuedAmWettbewerbe1.Click += new System.EventHandler(this.buttonDDD_wwSuedAmWettbewerbe1_Click);
			// 
			// labelInterVereinspokalSuedAm
			// 
			this.labelInterVereinspokalSuedAm.BackColor = System.Drawing.Color.Transparent;
			this.labelInterVereinspokalSuedAm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelInterVereinspokalSuedAm.Location = new System.Drawing.Point(12, 64);
			this.labelInterVereinspokalSuedAm.Name = "labelInterVereinspokalSuedAm";
			this.labelInterVereinspokalSuedAm.Size = new System.Drawing.Size(172, 16);
			this.labelInterVereinspokalSuedAm.TabIndex = 3;
			this.labelInterVereinspokalSuedAm.Text = "Intern. Vereinspokal";
			// 
			// textBox_SuedAmPokal
			// 
			this.textBox_SuedAmPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_SuedAmPokal.Location = new System.Drawing.Point(64, 80);
			this.textBox_SuedAmPokal.MaxLength = 21;
			this.textBox_SuedAmPokal.Name = "textBox_SuedAmPokal";
			this.textBox_SuedAmPokal.Size = new System.Drawing.Size(120, 21);
			this.textBox_SuedAmPokal.TabIndex = 5;
			this.textBox_SuedAmPokal.Text = "21 Zeichen";
			// 
			// labelVerbandsnameSuedAm
			// 
			this.labelVerbandsnameSuedAm.BackColor = System.Drawing.Color.Transparent;
			this.labelVerbandsnameSuedAm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelVerbandsnameSuedAm.Location = new System.Drawing.Point(12, 24);
			this.labelVerbandsnameSuedAm.Name = "labelVerbandsnameSuedAm";
			this.labelVerbandsnameSuedAm.Size = new System.Drawing.Size(136, 16);
			this.labelVerbandsnameSuedAm.TabIndex = 0;
			this.labelVerbandsnameSuedAm.Text = "Verbandsname";
			// 
			// textBox_SuedAmVerband
			// 
			this.textBox_SuedAmVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_SuedAmVerband.Location = new System.Drawing.Point(64, 40);
			this.textBox_SuedAmVerband.MaxLength = 8;
			this.textBox_SuedAmVerband.Name = "textBox_SuedAmVerband";
			this.textBox_SuedAmVerband.Size = new System.Drawing.Size(120, 21);
			this.textBox_SuedAmVerband.TabIndex = 2;
			this.textBox_SuedAmVerband.Text = "8 Zeichen";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.buttonDDD_wwNordMitAmWettbewerbe2);
			this.groupBox12.Controls.Add(this.buttonDDD_wwNordMitAmWettbewerbe1);
			this.groupBox12.Controls.Add(this.labelInterVereinspokalNordMitAm);
			this.groupBox12.Controls.Add(this.textBox_NordMitPokal);
			this.groupBox12.Controls.Add(this.labelVerbandsnameNordMitAm);
			this.groupBox12.Controls.Add(this.textBox_NordMitVerband);
			this.groupBox12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox12.Location = new System.Drawing.Point(584, 520);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(192, 120);
			this.groupBox12.TabIndex = 16;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Nord- und Mittelamerika";
			// 
			// buttonDDD_wwNordMitAmWettbewerbe2
			// 
			this.buttonDDD_wwNordMitAmWettbewerbe2.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwNordMitAmWettbewerbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwNordMitAmWettbewerbe2.Location = new System.Drawing.Point(16, 80);
			this.buttonDDD_wwNordMitAmWettbewerbe2.Name = "buttonDDD_wwNordMitAmWettbewerbe2";
			this.buttonDDD_wwNordMitAmWettbewerbe2.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwNordMitAmWettbewerbe2.TabIndex = 4;
			this.buttonDDD_wwNordMitAmWettbewerbe2.Text = "die";
			this.buttonDDD_wwNordMitAmWettbewerbe2.Click += new System.EventHandler(this.buttonDDD_wwNordMitAmWettbewerbe2_Click);
			// 
			// buttonDDD_wwNordMitAmWettbewerbe1
			// 
			this.buttonDDD_wwNordMitAmWettbewerbe1.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwNordMitAmWettbewerbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwNordMitAmWettbewerbe1.Location = new System.Drawing.Point(16, 40);
			this.buttonDDD_wwNordMitAmWettbewerbe1.Name = "buttonDDD_wwNordMitAmWettbewerbe1";
			this.buttonDDD_wwNordMitAmWettbewerbe1.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwNordMitAmWettbewerbe1.TabIndex = 1;
			this.buttonDDD_wwNordMitAmWettbewerbe1.Text = "die";
			this.buttonDDD_wwNordMitAmWettbewerbe1.Click += new System.EventHandler(this.buttonDDD_wwNordMitAmWettbewerbe1_Click);
			// 
			// labelInterVereinspokalNordMitAm
			// 
			this.labelInterVereinspokalNordMitAm.BackColor = System.Drawing.Color.Transparent;
			this.labelInterVereinspokalNordMitAm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelInterVereinspokalNordMitAm.Location = new System.Drawing.Point(12, 64);
			this.labelInterVereinspokalNordMitAm.Name = "labelInterVereinspokalNordMitAm";
			this.labelInterVereinspokalNordMitAm.Size = new System.Drawing.Size(172, 16);
			this.labelInterVereinspokalNordMitAm.TabIndex = 3;
			this.labelInterVereinspokalNordMitAm.Text = "Intern. Vereinspokal";
			// 
			// textBox_NordMitPokal
			// 
			this.textBox_NordMitPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_NordMitPokal.Location = new System.Drawing.Point(64, 80);
			this.textBox_NordMitPokal.MaxLength = 21;
			this.textBox_NordMitPokal.Name = "textBox_NordMitPokal";
			this.textBox_NordMitPokal.Size = new System.Drawing.Size(120, 21);
			this.textBox_NordMitPokal.TabIndex = 5;
			this.textBox_NordMitPokal.Text = "21 Zeichen";
			// 
			// labelVerbandsnameNordMitAm
			// 
			this.labelVerbandsnameNordMitAm.BackColor = System.Drawing.Color.Transparent;
			this.labelVerbandsnameNordMitAm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelVerbandsnameNordMitAm.Location = new System.Drawing.Point(12, 24);
			this.labelVerbandsnameNordMitAm.Name = "labelVerbandsnameNordMitAm";
			this.labelVerbandsnameNordMitAm.Size = new System.Drawing.Size(136, 16);
			this.labelVerbandsnameNordMitAm.TabIndex = 0;
			this.labelVerbandsnameNordMitAm.Text = "Verbandsname";
			// 
			// textBox_NordMitVerband
			// 
			this.textBox_NordMitVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_NordMitVerband.Location = new System.Drawing.Point(64, 40);
			this.textBox_NordMitVerband.MaxLength = 8;
			this.textBox_NordMitVerband.Name = "textBox_NordMitVerband";
			this.textBox_NordMitVerband.Size = new System.Drawing.Size(120, 21);
			this.textBox_NordMitVerband.TabIndex = 2;
			this.textBox_NordMitVerband.Text = "8 Zeichen";
			// 
			// buttonDDD_wwVerband
			// 
			this.buttonDDD_wwVerband.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwVerband.Location = new System.Drawing.Point(8, 24);
			this.buttonDDD_wwVerband.Name = "buttonDDD_wwVerband";
			this.buttonDDD_wwVerband.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwVerband.TabIndex = 0;
			this.buttonDDD_wwVerband.Text = "die";
			this.toolTipVerbaende.SetToolTip(this.buttonDDD_wwVerband, "Zum Umschalten des Textes");
			this.buttonDDD_wwVerband.Click += new System.EventHandler(this.buttonDDD_wwVerband_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.buttonDDD_wwAfrikaWettbewerbe2);
			this.groupBox9.Controls.Add(this.buttonDDD_wwAfrikaWettbewerbe1);
			this.groupBox9.Controls.Add(this.labelInterVereinspokalAfrika);
			this.groupBox9.Controls.Add(this.textBox_AfrikaPokal);
			this.groupBox9.Controls.Add(this.labelVerbandsnameAfrika);
			this.groupBox9.Controls.Add(this.textBox_AfrikaVerband);
			this.groupBox9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox9.Location = new System.Drawing.Point(16, 520);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(184, 120);
			this.groupBox9.TabIndex = 13;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Afrika";
			// 
			// buttonDDD_wwAfrikaWettbewerbe2
			// 
			this.buttonDDD_wwAfrikaWettbewerbe2.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwAfrikaWettbewerbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwAfrikaWettbewerbe2.Location = new System.Drawing.Point(16, 80);
			this.buttonDDD_wwAfrikaWettbewerbe2.Name = "buttonDDD_wwAfrikaWettbewerbe2";
			this.buttonDDD_wwAfrikaWettbewerbe2.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwAfrikaWettbewerbe2.TabIndex = 4;
			this.buttonDDD_wwAfrikaWettbewerbe2.Text = "die";
			this.buttonDDD_wwAfrikaWettbewerbe2.Click += new System.EventHandler(this.buttonDDD_wwAfrikaWettbewerbe2_Click);
			// 
			// buttonDDD_wwAfrikaWettbewerbe1
			// 
			this.buttonDDD_wwAfrikaWettbewerbe1.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwAfrikaWettbewerbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwAfrikaWettbewerbe1.Location = new System.Drawing.Point(16, 40);
			this.buttonDDD_wwAfrikaWettbewerbe1.Name = "buttonDDD_wwAfrikaWettbewerbe1";
			this.buttonDDD_wwAfrikaWettbewerbe1.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwAfrikaWettbewerbe1.TabIndex = 1;
			this.buttonDDD_wwAfrikaWettbewerbe1.Text = "die";
			this.buttonDDD_wwAfrikaWettbewerbe1.Click += new System.EventHandler(this.buttonDDD_wwAfrikaWettbewerbe1_Click);
			// 
			// labelInterVereinspokalAfrika
			// 
			this.labelInterVereinspokalAfrika.BackColor = System.Drawing.Color.Transparent;
			this.labelInterVereinspokalAfrika.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelInterVereinspokalAfrika.Location = new System.Drawing.Point(12, 64);
			this.labelInterVereinspokalAfrika.Name = "labelInterVereinspokalAfrika";
			this.labelInterVereinspokalAfrika.Size = new System.Drawing.Size(164, 16);
			this.labelInterVereinspokalAfrika.TabIndex = 3;
			this.labelInterVereinspokalAfrika.Text = "Intern. Vereinspokal";
			// 
			// textBox_AfrikaPokal
			// 
			this.textBox_AfrikaPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_AfrikaPokal.Location = new System.Drawing.Point(64, 80);
			this.textBox_AfrikaPokal.MaxLength = 21;
			this.textBox_AfrikaPokal.Name = "textBox_AfrikaPokal";
			this.textBox_AfrikaPokal.Size = new System.Drawing.Size(112, 21);
			this.textBox_AfrikaPokal.TabIndex = 5;
			this.textBox_AfrikaPokal.Text = "21 Zeichen";
			// 
			// labelVerbandsnameAfrika
			// 
			this.labelVerbandsnameAfrika.BackColor = System.Drawing.Color.Transparent;
			this.labelVerbandsnameAfrika.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelVerbandsnameAfrika.Location = new System.Drawing.Point(12, 24);
			this.labelVerbandsnameAfrika.Name = "labelVerbandsnameAfrika";
			this.labelVerbandsnameAfrika.Size = new System.Drawing.Size(136, 16);
			this.labelVerbandsnameAfrika.TabIndex = 0;
			this.labelVerbandsnameAfrika.Text = "Verbandsname";
			// 
			// textBox_AfrikaVerband
			// 
			this.textBox_AfrikaVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_AfrikaVerband.Location = new System.Drawing.Point(66, 40);
			this.textBox_AfrikaVerband.MaxLength = 8;
			this.textBox_AfrikaVerband.Name = "textBox_AfrikaVerband";
			this.textBox_AfrikaVerband.Size = new System.Drawing.Size(110, 21);
			this.textBox_AfrikaVerband.TabIndex = 2;
			this.textBox_AfrikaVerband.Text = "8 Zeichen";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.imagePickerEuroVerbandLogo);
			this.groupBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox6.Location = new System.Drawing.Point(24, 352);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(144, 136);
			this.groupBox6.TabIndex = 8;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Verbandslogo";
			// 
			// imagePickerEuroVerbandLogo
			// 
			this.imagePickerEuroVerbandLogo.PridenorAim = true;
			this.imagePickerEuroVerbandLogo.AutoSelectFromArchive = null;
			this.imagePickerEuroVerbandLogo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.imagePickerEuroVerbandLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagePickerEuroVerbandLogo.ImageSize = new System.Drawing.Size(64, 64);
			this.imagePickerEuroVerbandLogo.ImageStream = null;
			this.imagePickerEuroVerbandLogo.Location = new System.Drawing.Point(3, 17);
			this.imagePickerEuroVerbandLogo.Name = "imagePickerEuroVerbandLogo";
			this.imagePickerEuroVerbandLogo.Path = "Data.A2006\\Emblem\\64x64";
			this.imagePickerEuroVerbandLogo.Size = new System.Drawing.Size(138, 116);
			this.imagePickerEuroVerbandLogo.TabIndex = 0;
			this.imagePickerEuroVerbandLogo.SelectFromArchive += new AnstossEditor.Controls.ImagePicker.SelectFromArchiveHandler(this.imagePickerEuroVerbandLogo_SelectFromArchive);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.buttonDDD_wwEuroVerband);
			this.groupBox5.Controls.Add(this.textBox_wwEuroVerband);
			this.groupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox5.Location = new System.Drawing.Point(24, 280);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(144, 56);
			this.groupBox5.TabIndex = 7;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Verbandsname";
			// 
			// buttonDDD_wwEuroVerband
			// 
			this.buttonDDD_wwEuroVerband.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwEuroVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwEuroVerband.Location = new System.Drawing.Point(8, 24);
			this.buttonDDD_wwEuroVerband.Name = "buttonDDD_wwEuroVerband";
			this.buttonDDD_wwEuroVerband.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwEuroVerband.TabIndex = 0;
			this.buttonDDD_wwEuroVerband.Text = "die";
			this.buttonDDD_wwEuroVerband.Click += new System.EventHandler(this.buttonDDD_wwEuroVerband_Click);
			// 
			// textBox_wwEuroVerband
			// 
			this.textBox_wwEuroVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_wwEuroVerband.Location = new System.Drawing.Point(48, 24);
			this.textBox_wwEuroVerband.MaxLength = 8;
			this.textBox_wwEuroVerband.Name = "textBox_wwEuroVerband";
			this.textBox_wwEuroVerband.Size = new System.Drawing.Size(80, 21);
			this.textBox_wwEuroVerband.TabIndex = 1;
			this.textBox_wwEuroVerband.Text = "8 Zeichen";
			// 
			// label_europaeischer_verband
			// 
			this.label_europaeischer_verband.BackColor = System.Drawing.Color.Transparent;
			this.label_europaeischer_verband.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label_europaeischer_verband.Location = new System.Drawing.Point(8, 248);
			this.label_europaeischer_verband.Name = "label_europaeischer_verband";
			this.label_europaeischer_verband.Size = new System.Drawing.Size(248, 32);
			this.label_europaeischer_verband.TabIndex = 6;
			this.label_europaeischer_verband.Text = "Europäischer Verband";
			// 
			// groupBox_wwLogo
			// 
			this.groupBox_wwLogo.Controls.Add(this.imagePickerWWVerbandLogo);
			this.groupBox_wwLogo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox_wwLogo.Location = new System.Drawing.Point(24, 112);
			this.groupBox_wwLogo.Name = "groupBox_wwLogo";
			this.groupBox_wwLogo.Size = new System.Drawing.Size(144, 136);
			this.groupBox_wwLogo.TabIndex = 2;
			this.groupBox_wwLogo.TabStop = false;
			this.groupBox_wwLogo.Text = "Verbandslogo";
			// 
			// imagePickerWWVerbandLogo
			// 
			this.imagePickerWWVerbandLogo.PridenorAim = true;
			this.imagePickerWWVerbandLogo.AutoSelectFromArchive = null;
			this.imagePickerWWVerbandLogo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.imagePickerWWVerbandLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagePickerWWVerbandLogo.ImageSize = new System.Drawing.Size(64, 64);
			this.imagePickerWWVerbandLogo.ImageStream = null;
			this.imagePickerWWVerbandLogo.Location = new System.Drawing.Point(3, 17);
			this.imagePickerWWVerbandLogo.Name = "imagePickerWWVerbandLogo";
			this.imagePickerWWVerbandLogo.Path = "Data.A2006\\Emblem\\64x64";
			this.imagePickerWWVerbandLogo.Size = new System.Drawing.Size(138, 116);
			this.imagePickerWWVerbandLogo.TabIndex = 0;
			this.imagePickerWWVerbandLogo.SelectFromArchive += new AnstossEditor.Controls.ImagePicker.SelectFromArchiveHandler(this.imagePickerWWVerbandLogo_SelectFromArchive);
			// 
			// groupBox_wwVerband
			// 
			this.groupBox_wwVerband.Controls.Add(this.buttonDDD_wwVerband);
			this.groupBox_wwVerband.Controls.Add(this.textBox_wwVerband);
			this.groupBox_wwVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox_wwVerband.Location = new System.Drawing.Point(24, 40);
			this.groupBox_wwVerband.Name = "groupBox_wwVerband";
			this.groupBox_wwVerband.Size = new System.Drawing.Size(144, 56);
			this.groupBox_wwVerband.TabIndex = 1;
			this.groupBox_wwVerband.TabStop = false;
			this.groupBox_wwVerband.Text = "Verbandsname";
			// 
			// textBox_wwVerband
			// 
			this.textBox_wwVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_wwVerband.Location = new System.Drawing.Point(48, 24);
			this.textBox_wwVerband.MaxLength = 8;
			this.textBox_wwVerband.Name = "textBox_wwVerband";
			this.textBox_wwVerband.Size = new System.Drawing.Size(88, 21);
			this.textBox_wwVerband.TabIndex = 1;
			this.textBox_wwVerband.Text = "8 Zeichen";
			// 
			// label_weltweiter_verband
			// 
			this.label_weltweiter_verband.BackColor = System.Drawing.Color.Transparent;
			this.label_weltweiter_verband.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label_weltweiter_verband.Location = new System.Drawing.Point(16, 8);
			this.label_weltweiter_verband.Name = "label_weltweiter_verband";
			this.label_weltweiter_verband.Size = new System.Drawing.Size(240, 32);
			this.label_weltweiter_verband.TabIndex = 0;
			this.label_weltweiter_verband.Text = "Weltweiter Verband";
			// 
			// okCancel1
			// 
			this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel1.Location = new System.Drawing.Point(0, 648);
			this.okCancel1.Name = "okCancel1";
			this.okCancel1.Size = new System.Drawing.Size(984, 40);
			this.okCancel1.TabIndex = 18;
			// 
			// buttonDDD_wwEuroWettbewerbe0
			// 
			this.buttonDDD_wwEuroWettbewerbe0.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_wwEuroWettbewerbe0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonDDD_wwEuroWettbewerbe0.Location = new System.Drawing.Point(24, 40);
			this.buttonDDD_wwEuroWettbewerbe0.Name = "buttonDDD_wwEuroWettbewerbe0";
			this.buttonDDD_wwEuroWettbewerbe0.Size = new System.Drawing.Size(35, 20);
			this.buttonDDD_wwEuroWettbewerbe0.TabIndex = 18;
			this.buttonDDD_wwEuroWettbewerbe0.Text = "die";
			this.buttonDDD_wwEuroWettbewerbe0.Click += new System.EventHandler(this.buttonDDD_wwEuroWettbewerbe0_Click);
			// 
			// textBox_EuroLaenderpokalKuerzel
			// 
			this.textBox_EuroLaenderpokalKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroLaenderpokalKuerzel.Location = new System.Drawing.Point(216, 40);
			this.textBox_EuroLaenderpokalKuerzel.MaxLength = 4;
			this.textBox_EuroLaenderpokalKuerzel.Name = "textBox_EuroLaenderpokalKuerzel";
			this.textBox_EuroLaenderpokalKuerzel.Size = new System.Drawing.Size(40, 21);
			this.textBox_EuroLaenderpokalKuerzel.TabIndex = 20;
			this.textBox_EuroLaenderpokalKuerzel.Text = "4 Zeichen";
			// 
			// labelemPokal
			// 
			this.labelemPokal.BackColor = System.Drawing.Color.Transparent;
			this.labelemPokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelemPokal.Location = new System.Drawing.Point(16, 24);
			this.labelemPokal.Name = "labelemPokal";
			this.labelemPokal.Size = new System.Drawing.Size(136, 16);
			this.labelemPokal.TabIndex = 17;
			this.labelemPokal.Text = "Verbandspokal";
			// 
			// textBox_EuroLaenderpokal
			// 
			this.textBox_EuroLaenderpokal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBox_EuroLaenderpokal.Location = new System.Drawing.Point(72, 40);
			this.textBox_EuroLaenderpokal.MaxLength = 21;
			this.textBox_EuroLaenderpokal.Name = "textBox_EuroLaenderpokal";
			this.textBox_EuroLaenderpokal.Size = new System.Drawing.Size(136, 21);
			this.textBox_EuroLaenderpokal.TabIndex = 19;
			this.textBox_EuroLaenderpokal.Text = "21 Zeichen";
			// 
			// Int_Verbaende
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(984, 688);
			this.ControlBox = false;
			this.Controls.Add(this.okCancel1);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.label_europaeischer_verband);
			this.Controls.Add(this.groupBox_wwLogo);
			this.Controls.Add(this.groupBox_wwVerband);
			this.Controls.Add(this.label_weltweiter_verband);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.groupBox_wwWM);
			this.Controls.Add(this.groupBox13);
			this.Controls.Add(this.label_sonstige_kontinentalverbaende);
			this.Controls.Add(this.groupBox_wwWettbewerbe);
			this.Controls.Add(this.groupBox_wwPraesident);
			this.Controls.Add(this.groupBox_emPraesident);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.groupBox12);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Int_Verbaende";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Internationale Verbände";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.Int_Verbaende_Activated);
			this.Deactivate += new System.EventHandler(this.Int_Verbaende_Deactivate);
			this.groupBox15.ResumeLayout(false);
			this.groupBox_wwWM.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox_wwWettbewerbe.ResumeLayout(false);
			this.groupBox_wwPraesident.ResumeLayout(false);
			this.groupBox_emPraesident.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox_wwLogo.ResumeLayout(false);
			this.groupBox_wwVerband.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each article button replaces its own text with the result of cUtils.waehleDerDieDas for
		/// that text. The save methods later store the button text as the article.
		/// </summary>
		private void buttonDDD_wwVerband_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwVerband.Text = cUtils.waehleDerDieDas(buttonDDD_wwVerband.Text);
		}

		private void buttonDDD_wwWettbewerbe1_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwWettbewerbe1.Text = cUtils.waehleDerDieDas(buttonDDD_wwWettbewerbe1.Text);
		}

		private void buttonDDD_wwWettbewerbe2_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwWettbewerbe2.Text = cUtils.waehleDerDieDas(buttonDDD_wwWettbewerbe2.Text);
		}

		private void buttonDDD_wwEuroVerband_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwEuroVerband.Text = cUtils.waehleDerDieDas(buttonDDD_wwEuroVerband.Text);
		}

		/// <summary>
		/// Article of the European competition with lfnr 4, loaded and saved together with
		/// textBox_EuroLaenderpokal.
		/// </summary>
		private void buttonDDD_wwEuroWettbewerbe0_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwEuroWettbewerbe0.Text = cUtils.waehleDerDieDas(buttonDDD_wwEuroWettbewerbe0.Text);
		}

		private void buttonDDD_wwEuroWettbewerbe1_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwEuroWettbewerbe1.Text = cUtils.waehleDerDieDas(buttonDDD_wwEuroWettbewerbe1.Text);
		}


		private void buttonDDD_wwEuroWettbewerbe2_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwEuroWettbewerbe2.Text = cUtils.waehleDerDieDas(buttonDDD_wwEuroWettbewerbe2.Text);
		}

		private void buttonDDD_wwEuroWettbewerbe3_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwEuroWettbewerbe3.Text = cUtils.waehleDerDieDas(buttonDDD_wwEuroWettbewerbe3.Text);
		}

		private void buttonDDD_wwEuroWettbewerbe4_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwEuroWettbewerbe4.Text = cUtils.waehleDerDieDas(buttonDDD_wwEuroWettbewerbe4.Text);
		}

		/// <summary>
		/// For each continent, button ...Wettbewerbe1 holds the association's article and
		/// ...Wettbewerbe2 the article of its cup, as Sonstigeverbaende assigns them.
		/// </summary>
		private void buttonDDD_wwAfrikaWettbewerbe1_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwAfrikaWettbewerbe1.Text = cUtils.waehleDerDieDas(buttonDDD_wwAfrikaWettbewerbe1.Text);
		}

		private void buttonDDD_wwAfrikaWettbewerbe2_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwAfrikaWettbewerbe2.Text = cUtils.waehleDerDieDas(buttonDDD_wwAfrikaWettbewerbe2.Text);
		}

		private void buttonDDD_wwAsienWettbewerbe1_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwAsienWettbewerbe1.Text = cUtils.waehleDerDieDas(buttonDDD_wwAsienWettbewerbe1.Text);
		}

		private void buttonDDD_wwAsienWettbewerbe2_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwAsienWettbewerbe2.Text = cUtils.waehleDerDieDas(buttonDDD_wwAsienWettbewerbe2.Text);
		}

		private void buttonDDD_wwSuedAmWettbewerbe1_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwSuedAmWettbewerbe1.Text = cUtils.waehleDerDieDas(buttonDDD_wwSuedAmWettbewerbe1.Text);
		}

		private void buttonDDD_wwSuedAmWettbewerbe2_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwSuedAmWettbewerbe2.Text = cUtils.waehleDerDieDas(buttonDDD_wwSuedAmWettbewerbe2.Text);
		}

		private void buttonDDD_wwNordMitAmWettbewerbe1_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwNordMitAmWettbewerbe1.Text = cUtils.waehleDerDieDas(buttonDDD_wwNordMitAmWettbewerbe1.Text);
		}

		private void buttonDDD_wwNordMitAmWettbewerbe2_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwNordMitAmWettbewerbe2.Text = cUtils.waehleDerDieDas(buttonDDD_wwNordMitAmWettbewerbe2.Text);
		}

		private void buttonDDD_wwOzeanienWettbewerbe1_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwOzeanienWettbewerbe1.Text = cUtils.waehleDerDieDas(buttonDDD_wwOzeanienWettbewerbe1.Text);
		}

		private void buttonDDD_wwOzeanienWettbewerbe2_Click(object sender, System.EventArgs e)
		{
			buttonDDD_wwOzeanienWettbewerbe2.Text = cUtils.waehleDerDieDas(buttonDDD_wwOzeanienWettbewerbe2.Text);
		}

		/// <summary>
		/// Fills the WM host boxes with the countries from ReadLaender(WELT) and the EM boxes with
		/// those from ReadLaender(EUROPA). Each list is headed by strNone, and index 0 is selected
		/// in every box.
		/// </summary>
		private void ReadMyLandDropdown()
		{
			cbWMAusrichter = new ComboBox[] { cbWmAusrichter, cbWmCoAusrichter, 
				cbWmNaechsterAusrichter, cbWmNaechsterCoAusrichter };
			cbEMAusrichter = new ComboBox[] { cbEuroAusrichter, cbEuroCoAusrichter, 
				cbEuroNaechsterAusrichter, cbEuroNaechsterCoAusrichter };
			foreach(ComboBox cb in cbWMAusrichter)
			{
				// Clearing first drops the design-time items, so only strNone and the loaded
				// countries remain.
				cb.Items.Clear();
				cb.Items.Add(strNone);
			}

			// myLandAL is overwritten by the EUROPA read below; the WM boxes are filled from it
			// before that happens.
			myLandAL = cDBMisc.ReadLaender(WELT);
			foreach(ComboBox cb in cbWMAusrichter)
			{
				for( int i=0;i<myLandAL.Count; i++)
				{
					cb.Items.Add(myLandAL[i].ToString());
				}
				cb.SelectedIndex = 0;
			}
			foreach(ComboBox cb in cbEMAusrichter)
			{
				cb.Items.Clear();
				cb.Items.Add(strNone);
			}

			myLandAL = cDBMisc.ReadLaender(EUROPA);
			foreach(ComboBox cb in cbEMAusrichter)
			{
				for( int i=0;i<myLandAL.Count; i++)
				{
					cb.Items.Add(myLandAL[i].ToString());
				}
				cb.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Loads the world association: its VERBAND row, its two competitions (lfnr 2 and 18 on
		/// continent 0) and the current and next WM hosts.
		/// </summary>
		private void Weltverband()
		{
			int 	iKontinent = 0;
			// Daten aus der DB lesen...
			LeseWeltverbandDaten();

			// Daten an den Bildschirm transferieren
			//...sonstige Welt internationale Wettbewerbe
			LeseWettbewerbsdaten(iKontinent, 2
													,buttonDDD_wwWettbewerbe1
													,textBox_wwVereinspokal
													,textBox_wwVereinspokalKuerzel
													);
			LeseWettbewerbsdaten(iKontinent, 18
													,buttonDDD_wwWettbewerbe2
													,textBox_wwAchtLaenderPokal
													,textBox_wwAchtLaenderPokalKuerzel
													);
			// iNext 0 and 1 pick the first and second AUSRICHTER rows for TURNIER_ID 2 from the
			// next WM year on. BearbeiteWeltVerband saves these boxes to that year and to four
			// years later.
			LeseAusrichter(2, 0, cbWmAusrichter, cbWmCoAusrichter);
			LeseAusrichter(2, 1, cbWmNaechsterAusrichter, cbWmNaechsterCoAusrichter);
		}
		/// <summary>
		/// Same steps for Europe: continent 1, competitions with lfnr 4, 11, 12, 17 and 15, and the
		/// EM hosts of TURNIER_ID 4.
		/// </summary>
		private void Euroverband()
		{
			// Daten aus der DB lesen...
			LeseEuroverbandDaten();

			// Daten an den Bildschirm transferieren
			//...sonstige Welt internationale Wettbewerbe
			LeseWettbewerbsdaten(EUROPA, 4
													,buttonDDD_wwEuroWettbewerbe0
													,textBox_EuroLaenderpokal
													,textBox_EuroLaenderpokalKuerzel
													);
			LeseWettbewerbsdaten(EUROPA, 11
													,buttonDDD_wwEuroWettbewerbe1
													,textBox_EuroMeisterpokal
													,textBox_EuroMeisterpokalKuerzel
													);
			LeseWettbewerbsdaten(EUROPA, 12
													,buttonDDD_wwEuroWettbewerbe2
													,textBox_EuroIntVereinspokal
													,textBox_EuroIntVereinspokalKuerzel
													);
			LeseWettbewerbsdaten(EUROPA, 17
													,buttonDDD_wwEuroWettbewerbe3
													,textBox_EuroIntQualipokal
													,textBox_EuroIntQualipokalKuerzel
													);
			LeseWettbewerbsdaten(EUROPA, 15
													,buttonDDD_wwEuroWettbewerbe4
													,textBox_EuroSuperpokal
													,textBox_EuroSuperpokalKuerzel
													);
			LeseAusrichter(4, 0, cbEuroAusrichter, cbEuroCoAusrichter);
			LeseAusrichter(4, 1, cbEuroNaechsterAusrichter, cbEuroNaechsterCoAusrichter);
		}
		/// <summary>
		/// Loads continents 2 to 6 in turn. Each pairs a KONTINENT number with its cup's lfnr (2/6,
		/// 3/7, 4/8, 5/9, 6/10), the same pairs the Bearbeite methods write.
		/// </summary>
		private void Sonstigeverbaende()
		{
			// These continents have no abbreviation box, so the kuerzel read by
			// LeseWettbewerbsdaten goes into this control, which is never shown.
			Control k = new Control();

			// The returned VERBAND_ID is kept for saving. It is 0 when no VERBAND row exists for
			// the continent, and the controls then keep their text.
			iVerbandId_Afrika = LeseSonstigeverbandDaten(2
													,buttonDDD_wwAfrikaWettbewerbe1 
													,textBox_AfrikaVerband);
			LeseWettbewerbsdaten(2, 6
													, buttonDDD_wwAfrikaWettbewerbe2 
													, textBox_AfrikaPokal
													, k
													);
      
			iVerbandId_Asien = LeseSonstigeverbandDaten(3
													,buttonDDD_wwAsienWettbewerbe1 
													,textBox_AsienVerband);
			LeseWettbewerbsdaten(3, 7
													, buttonDDD_wwAsienWettbewerbe2 
													, textBox_AsienPokal
													, k
													);
      
			iVerbandId_SuedAm = LeseSonstigeverbandDaten(4
													,buttonDDD_wwSuedAmWettbewerbe1
													,textBox_SuedAmVerband);
			LeseWettbewerbsdaten(4, 8
													, buttonDDD_wwSuedAmWettbewerbe2 
													, textBox_SuedAmPokal
													, k
													);
      
			iVerbandId_NordMitAm = LeseSonstigeverbandDaten(5
													,buttonDDD_wwNordMitAmWettbewerbe1 
													,textBox_NordMitVerband);
			LeseWettbewerbsdaten(5, 9
													, buttonDDD_wwNordMitAmWettbewerbe2 
													, textBox_NordMitPokal
													, k
													);
      
			iVerbandId_Ozeanien = LeseSonstigeverbandDaten(6
													,buttonDDD_wwOzeanienWettbewerbe1 
													,textBox_OzeanienVerband);
			LeseWettbewerbsdaten(6, 10
													, buttonDDD_wwOzeanienWettbewerbe2 
													, textBox_OzeanienPokal
													, k
													);
		}

#region LeseDatenAusBD
		/// <summary>
		/// Reads the VERBAND row with LAND_ID=0 and KONTINENT=0 into the world controls and fields.
		/// Column indexes follow the select list, from 0 for VERBAND_ID to 10 for LOGO_BIN.
		/// </summary>
		private void LeseWeltverbandDaten()
		{
			int 	iDummy = 0;

			// General
			string 		strKonstanteSQLInhalt = "VERBAND_ID, LAND_ID, INTERNATIONAL, ANREDE, NAME, LOGO, HOEHERER_VERBAND, PRAESIDENT_ID, POKAL, KONTINENT, LOGO_BIN";
			string		strKonstanteSQLBedingung = "LAND_ID=0 AND KONTINENT=" + iDummy.ToString();
			string		strKonstanteSQLOrderBy = "";
			bool		bKonstanteIstUpdate = false;
			DataSet			dsVerband;
			DataTable		dtCodeVerband;
			DataRow			drVerband;
			
			dsVerband = cDBTables.TabelleSelect("VERBAND", strKonstanteSQLInhalt, strKonstanteSQLBedingung, strKonstanteSQLOrderBy, bKonstanteIstUpdate);
			
			dtCodeVerband = dsVerband.Tables[0];

			// Only the first matching row is used. With none, the controls keep their content and
			// iWeltVerband_ID keeps its value.
			if (dtCodeVerband.Rows.Count >= 1)
			{
				drVerband = dtCodeVerband.Rows[0];
				iWeltVerband_ID = Convert.ToInt32(drVerband[0]);
				iLand_ID = Convert.ToInt32(drVerband[1]);
				bInternational = Convert.ToBoolean(drVerband[2]);
				buttonDDD_wwVerband.Text =  Convert.ToString(drVerband[3]);
				textBox_wwVerband.Text = Convert.ToString(drVerband[4]);
				// A logo in LOGO_BIN takes precedence. The LOGO name is used only when
				// ImagePicker.IsImageStream rejects LOGO_BIN.
				if (ImagePicker.IsImageStream(drVerband[10]))
				{
					imagePickerWWVerbandLogo.ImageStream = Convert.ToString(drVerband[10]);
				}
				else
				{
					imagePickerWWVerbandLogo.ImageName = Convert.ToString(drVerband[5]);
				}
				iHoehererVerband_ID = Convert.ToInt32(drVerband[6]);
				personWelt.ID = Convert.ToInt32(drVerband[7]);
				strPokal = Convert.ToString(drVerband[8]);
				iKontinent_ID = Convert.ToInt32(drVerband[9]);
			}
			// Runs even when no row was found, so the official is then selected with the ID
			// personWelt already had.
			personWelt.SqlSelect();
		}

		/// <summary>
		/// Counterpart of LeseWeltverbandDaten for KONTINENT=1; it fills the European controls,
		/// iEuroVerband_ID and personEuro.
		/// </summary>
		private void LeseEuroverbandDaten()
		{
			int 		iKontinent = 1;

			// General
			string 		strKonstanteSQLInhalt = "VERBAND_ID, LAND_ID, INTERNATIONAL, ANREDE, NAME, LOGO, HOEHERER_VERBAND, PRAESIDENT_ID, POKAL, KONTINENT, LOGO_BIN";
			string		strKonstanteSQLBedingung = "LAND_ID=0 AND KONTINENT=" + iKontinent.ToString();
			string		strKonstanteSQLOrderBy = "";
			bool		bKonstanteIstUpdate = false;
			DataSet			dsVerband;
			DataTable		dtCodeVerband;
			DataRow			drVerband;
			
			dsVerband = cDBTables.TabelleSelect("VERBAND", strKonstanteSQLInhalt, strKonstanteSQLBedingung, strKonstanteSQLOrderBy, bKonstanteIstUpdate);
			
			dtCodeVerband = dsVerband.Tables[0];

			if (dtCodeVerband.Rows.Count >= 1)
			{
				drVerband = dtCodeVerband.Rows[0];
				iEuroVerband_ID = Convert.ToInt32(drVerband[0]);
				iLand_ID = Convert.ToInt32(drVerband[1]);
				bInternational = Convert.ToBoolean(drVerband[2]);
				buttonDDD_wwEuroVerband.Text =  Convert.ToString(drVerband[3]);
				textBox_wwEuroVerband.Text = Convert.ToString(drVerband[4]);
				if (ImagePicker.IsImageStream(drVerband[10]))
				{
					imagePickerEuroVerbandLogo.ImageStream = Convert.ToString(drVerband[10]);
				}
				else
				{
					imagePickerEuroVerbandLogo.ImageName = Convert.ToString(drVerband[5]);
				}

				iHoehererVerband_ID = Convert.ToInt32(drVerband[6]);
				personEuro.ID = Convert.ToInt32(drVerband[7]);
				strPokal = Convert.ToString(drVerband[8]);
				iKontinent_ID = Convert.ToInt32(drVerband[9]);
			}
			personEuro.SqlSelect();
		}

		/// <summary>
		/// Reads ANREDE and NAME of the continent's VERBAND row into the given controls and returns
		/// its VERBAND_ID. It returns 0 when no row matches or when iKontinent is 0 or 1, the
		/// continents the world and European readers cover.
		/// </summary>
		private int LeseSonstigeverbandDaten(int iKontinent
				, Control anrede
				, Control name)
		{
			int iRet = 0;

			if (iKontinent > EUROPA)
			{
				// General
				string SQLInhalt = "VERBAND_ID, ANREDE, NAME";
				string SQLBedingung = "LAND_ID=0 AND KONTINENT=" + iKontinent.ToString();
				string SQLOrderBy = "";
				bool Konstante = false;
				DataSet			ds;
				DataTable		dt;
				DataRow			dr;
			
				ds = cDBTables.TabelleSelect("VERBAND", SQLInhalt, SQLBedingung, SQLOrderBy, Konstante);
			
				dt = ds.Tables[0];

				if (dt.Rows.Count >= 1)
				{
					dr = dt.Rows[0];
					iRet = Convert.ToInt32(dr[0]);
					anrede.Text =  Convert.ToString(dr[1]);
					name.Text = Convert.ToString(dr[2]);
				}
			}
			return iRet;
		}

		/// <summary>
		/// Fills article, name and abbreviation from one TURNIER row with land_id=0. A negative
		/// argument or no match leaves the controls untouched.
		/// </summary>
		private void LeseWettbewerbsdaten(int iKontinent
				, int ilfnr
				, Control anrede
				, Control name
				, Control kuerzel)
		{
			if( (iKontinent >= 0) && (ilfnr >= 0))
			{
				// General
				string SQLInhalt = "lfnr, kontinent_id, anrede, name, kuerzel";
				// This matches on lfnr and kontinent_id together, as do UpdateWeltWettDaten and
				// UpdateSonstigeVerbandsdaten.
				string SQLBedingung = "land_id=0 AND lfnr=" + ilfnr.ToString() + " AND kontinent_id= " + iKontinent.ToString();
				string SQLOrderBy = "";
				bool Konstante = false;
				DataSet			ds;
				DataTable		dt;
				DataRow			dr;
			
				ds = cDBTables.TabelleSelect("TURNIER", SQLInhalt, SQLBedingung, SQLOrderBy, Konstante);
			
				dt = ds.Tables[0];

				if (dt.Rows.Count >= 1)
				{
					dr = dt.Rows[0];
					// Indexes start at 2 because columns 0 and 1 (lfnr and kontinent_id) are
					// selected but not shown.
					anrede.Text =  Convert.ToString(dr[2]);
					name.Text = Convert.ToString(dr[3]);
					kuerzel.Text = Convert.ToString(dr[4]);
				}
			}
		}

		/// <summary>
		/// Returns the VERBAND of the AUSRICHTER row at position iNext, or 0 when there is none. It
		/// also sets iJahr, iAusrichter, iCoVerband_ID and iCoAusrichter, and writes the controls
		/// only when they are not null.
		/// </summary>
		private int LeseAusrichter(int iTurnier, int iNext, Control ausrichter, Control coausrichter)
		{
			int 			iVerband_Id = 0;
			// globale Aus-Variablen setzen...
			//
			if( (iTurnier >= 0) && (iNext >= 0))
			{
				string		SQLInhalt = "JAHR, VERBAND, LAND, CoVerband, CoLand";
				string		SQLBedingung = "TURNIER_ID=" + iTurnier.ToString();
				// When filling controls, only years from the next tournament on are read, so iNext
				// counts from the first year that saving writes.
				if (ausrichter != null)
				{
					// The year filter depends only on ausrichter. The save path passes null and so
					// reads across all years of the tournament. For EM the start year goes through
					// GetNaechstesEuroJahr, for any other id through GetNaechstesWMJahr.
					SQLBedingung += " AND JAHR>=" + ((iTurnier == EM) ? cUtils.GetNaechstesEuroJahr(cDBMisc.GetStartJahr()) : cUtils.GetNaechstesWMJahr(cDBMisc.GetStartJahr()));
				}
				// ORDER BY JAHR makes iNext a position in year order: 0 is the earliest year
				// read and 1 is the next.
				string		SQLOrderBy = "ORDER BY JAHR";
				bool		bIstUpdate = false;
				DataSet		dsAusrichter;
				DataTable	dtAusrichter;

				dsAusrichter = cDBTables.TabelleSelect("AUSRICHTER", SQLInhalt, SQLBedingung, SQLOrderBy, bIstUpdate);
			
				dtAusrichter = dsAusrichter.Tables[0];

				// Rows.Count > iNext keeps Rows[iNext] in range; for example, iNext 1 needs at
				// least two rows.
				if (dtAusrichter.Rows.Count > iNext)
				{
					try
					{
						DataRow		drAusrichter = dtAusrichter.Rows[iNext];
						iJahr = Convert.ToInt32(drAusrichter[0]);
						iVerband_Id = Convert.ToInt32(drAusrichter[1]);
						iAusrichter = Convert.ToInt32(drAusrichter[2]);
						iCoVerband_ID = Convert.ToInt32(drAusrichter[3]);
						iCoAusrichter = Convert.ToInt32(drAusrichter[4]);

						// Daten auf den Screen transferieren...
						if (ausrichter != null)
						{
							// A country id below 1 means no host, so the box gets a fixed text
							// instead of a country name.
							if (iAusrichter < 1)
							{
								ausrichter.Text = "kein Ausrichter";
							}
							else
							{
								ausrichter.Text = cDBMisc.GetLandName(iAusrichter);
							}
						}
						if (coausrichter != null)
						{
							if (iCoAusrichter < 1)
							{
								coausrichter.Text = "kein Co-Ausrichter";
							}
							else
							{
								coausrichter.Text = cDBMisc.GetLandName(iCoAusrichter);
							}
						}
					}
					catch (IndexOutOfRangeException)
					{
					}
				}
			}
			return iVerband_Id;
		}		
#endregion 

#region ZuordnungZuRoutinen

		/// <summary>
		/// Writes the world association: its VERBAND row, two TURNIER rows (lfnr WM and 18 on
		/// continent 0) and the AUSRICHTER rows for the next two WM years. It always returns 1.
		/// </summary>
		private int BearbeiteWeltVerband(int iKontinent)
		{
			int iRet = 1;

			// 1. Instanz: Weltverband...
			UpdateWeltVerband();
			
			//...sonstige Welt internationale Wettbewerbe
			int		iTurnier_ID = WM;
			UpdateWeltWettDaten(iKontinent, iTurnier_ID
													, buttonDDD_wwWettbewerbe1.Text
													, textBox_wwVereinspokal.Text
													, textBox_wwVereinspokalKuerzel.Text
													);
			iTurnier_ID	= 18;
			UpdateWeltWettDaten(iKontinent, iTurnier_ID
													, buttonDDD_wwWettbewerbe2.Text
													, textBox_wwAchtLaenderPokal.Text
													, textBox_wwAchtLaenderPokalKuerzel.Text
													);
			
			// ...Welt, Ausrichter
			iTurnier_ID	= 2;
			// Called only for its return value and side effects. With no year filter, position 0
			// is the earliest AUSRICHTER row, and its VERBAND is used for both rows written below.
			// That row also sets the field iCoVerband_ID.
			int		iVerband_ID = LeseAusrichter(iTurnier_ID, 0, null, null);
			// Loading picks AUSRICHTER rows by position in year order from the next tournament
			// year on, and saving picks them by computed year.
			iJahr				= cUtils.GetNaechstesWMJahr(cDBMisc.GetStartJahr());
			iAusrichter			= cDBMisc.GetLandID(cbWmAusrichter.Text);
			iCoAusrichter		= cDBMisc.GetLandID(cbWmCoAusrichter.Text);
			UpdateAusrichterDaten( iVerband_ID, iTurnier_ID, iJahr, iAusrichter, iCoAusrichter);

			// ...Welt, Nächster Ausrichter
			iJahr				= cUtils.GetNaechstesWMJahr(cDBMisc.GetStartJahr()) + 4;
			// Example: if the next WM year is Y, the boxes above are saved with JAHR Y and these
			// with JAHR Y+4. Weltverband loads positions 0 and 1 from Y on, so these match
			// whenever rows for Y and Y+4 exist and none lies between them.
			iAusrichter			= cDBMisc.GetLandID(cbWmNaechsterAusrichter.Text);
			iCoAusrichter		= cDBMisc.GetLandID(cbWmNaechsterCoAusrichter.Text);
			UpdateAusrichterDaten( iVerband_ID, iTurnier_ID, iJahr, iAusrichter, iCoAusrichter);

			return iRet;
		}
		/// <summary>
		/// Same steps for Europe: EM and lfnr 11, 12, 17 and 15 on continent 1, then the EM host
		/// years, using GetNaechstesEuroJahr. It always returns 1.
		/// </summary>
		private int BearbeiteEuroVerband(int iKontinent)
		{
			// 1. Instanz: Europaverband...
			UpdateEuroVerband();
			
			//...sonstige Welt internationale Wettbewerbe
			int		iTurnier_ID = EM;
			UpdateWeltWettDaten(iKontinent, iTurnier_ID
													, buttonDDD_wwEuroWettbewerbe0.Text
													, textBox_EuroLaenderpokal.Text
													, textBox_EuroLaenderpokalKuerzel.Text
													);
			iTurnier_ID	= 11;
			UpdateWeltWettDaten(iKontinent, iTurnier_ID
													, buttonDDD_wwEuroWettbewerbe1.Text, 
													textBox_EuroMeisterpokal.Text
													, textBox_EuroMeisterpokalKuerzel.Text
													);
			iTurnier_ID	= 12;
			UpdateWeltWettDaten(iKontinent, iTurnier_ID
													, buttonDDD_wwEuroWettbewerbe2.Text
													, textBox_EuroIntVereinspokal.Text
													, textBox_EuroIntVereinspokalKuerzel.Text
													);
			iTurnier_ID	= 17;
			UpdateWeltWettDaten(iKontinent, iTurnier_ID
													, buttonDDD_wwEuroWettbewerbe3.Text
													, textBox_EuroIntQualipokal.Text
													, textBox_EuroIntQualipokalKuerzel.Text
													);
			iTurnier_ID	= 15;
			UpdateWeltWettDaten(iKontinent, iTurnier_ID
													, buttonDDD_wwEuroWettbewerbe4.Text
													, textBox_EuroSuperpokal.Text
													, textBox_EuroSuperpokalKuerzel.Text
													);
			
			// ...Europa, Ausrichter
			iTurnier_ID	= 4;
			int		iVerband_ID = LeseAusrichter(iTurnier_ID, 0, null, null);
			iJahr				= cUtils.GetNaechstesEuroJahr(cDBMisc.GetStartJahr());
			iAusrichter			= cDBMisc.GetLandID(cbEuroAusrichter.Text);
			iCoAusrichter		= cDBMisc.GetLandID(cbEuroCoAusrichter.Text);
			UpdateAusrichterDaten( iVerband_ID, iTurnier_ID, iJahr, iAusrichter, iCoAusrichter);

			// ...Europa, Nächster Ausrichter
			iJahr				= cUtils.GetNaechstesEuroJahr(cDBMisc.GetStartJahr()) + 4;
			iAusrichter			= cDBMisc.GetLandID(cbEuroNaechsterAusrichter.Text);
			iCoAusrichter		= cDBMisc.GetLandID(cbEuroNaechsterCoAusrichter.Text);
			
			UpdateAusrichterDaten(iVerband_ID, iTurnier_ID, iJahr, iAusrichter, iCoAusrichter);

			return 1;
		}
		/// <summary>
		/// Each continent writer passes its cup's lfnr and the VERBAND_ID kept from loading; the
		/// return value is always 1.
		/// </summary>
		private int BearbeiteAfrikaVerband(int iKontinent)
		{
			int iRet = 1;

			int		iTurnier_ID = 6;
			// Sonstige (Afrika, Asien, Suedamerika, Nordmittelamerika, Ozeanien)...
			UpdateSonstigeVerbandsdaten( iKontinent, iTurnier_ID
													,iVerbandId_Afrika
													,buttonDDD_wwAfrikaWettbewerbe1.Text
													,textBox_AfrikaVerband.Text
													,buttonDDD_wwAfrikaWettbewerbe2.Text
													,textBox_AfrikaPokal.Text);
			return iRet;
		}
		private int BearbeiteAsienVerband(int iKontinent)
		{
			int iRet = 1;

			int		iTurnier_ID = 7;
			// Sonstige (Afrika, Asien, Suedamerika, Nordmittelamerika, Ozeanien)...
			UpdateSonstigeVerbandsdaten( iKontinent, iTurnier_ID
													,iVerbandId_Asien
													,buttonDDD_wwAsienWettbewerbe1.Text
													,textBox_AsienVerband.Text
													,buttonDDD_wwAsienWettbewerbe2.Text
													,textBox_AsienPokal.Text);
			return iRet;
		}
		private int BearbeiteSuedAmVerband(int iKontinent)
		{
			int iRet = 1;

			int		iTurnier_ID = 8;
			// Sonstige (Afrika, Asien, Suedamerika, Nordmittelamerika, Ozeanien)...
			UpdateSonstigeVerbandsdaten( iKontinent, iTurnier_ID
													,iVerbandId_SuedAm
													,buttonDDD_wwSuedAmWettbewerbe1.Text
													,textBox_SuedAmVerband.Text
													,buttonDDD_wwSuedAmWettbewerbe2.Text
													,textBox_SuedAmPokal.Text);
			return iRet;
		}
		private int BearbeiteNordMitVerband(int iKontinent)
		{
			int iRet = 1;

			int		iTurnier_ID = 9;
			// Sonstige (Afrika, Asien, Suedamerika, Nordmittelamerika, Ozeanien)...
			UpdateSonstigeVerbandsdaten( iKontinent, iTurnier_ID
													,iVerbandId_NordMitAm
													,buttonDDD_wwNordMitAmWettbewerbe1.Text
													,textBox_NordMitVerband.Text
													,buttonDDD_wwNordMitAmWettbewerbe2.Text
													,textBox_NordMitPokal.Text);
			return iRet;
		}
		private int BearbeiteOzeanienVerband(int iKontinent)
		{
			int iRet = 1;

			int		iTurnier_ID = 10;
			// Sonstige (Afrika, Asien, Suedamerika, Nordmittelamerika, Ozeanien)...
			UpdateSonstigeVerbandsdaten( iKontinent, iTurnier_ID
													,iVerbandId_Ozeanien
													,buttonDDD_wwOzeanienWettbewerbe1.Text
													,textBox_OzeanienVerband.Text
													,buttonDDD_wwOzeanienWettbewerbe2.Text
													,textBox_OzeanienPokal.Text);
			return iRet;
		}

#endregion 

#region DatenHandling

		/// <summary>
		/// An empty article or name is replaced by "der" or "n/a" in the controls themselves, so
		/// the form shows what is saved. ANREDE and NAME pass through NormalisiereString before
		/// they go into the SET clause.
		/// </summary>
		private int UpdateWeltVerband()
		{
			int ret = 0;
			// Text für die Verbandsanrede
			if (string.Compare("", buttonDDD_wwVerband.Text) == 0)
			{
				buttonDDD_wwVerband.Text = "der";
			}
			// Wenn der Verbandsname leer ist
			if (string.Compare("", textBox_wwVerband.Text) == 0)
			{
				textBox_wwVerband.Text = "n/a";
			}
			string SQLWert = "ANREDE='" + cDBTables.NormalisiereString(buttonDDD_wwVerband.Text) + "', NAME='" + cDBTables.NormalisiereString(textBox_wwVerband.Text) + "', LOGO='" + imagePickerWWVerbandLogo.ImageName + "', LOGO_BIN='" + imagePickerWWVerbandLogo.ImageStream + "'";
			string SQLBedingung = "VERBAND_ID=" + iWeltVerband_ID;
			// The row is found by iWeltVerband_ID from the last load. The official is then saved
			// by personWelt whatever the update returned.
			ret = cDBTables.TabelleUpdate("VERBAND", SQLWert, SQLBedingung);

            personWelt.SqlUpdate();

			return ret;
		}

		/// <summary>
		/// Writes article, name and abbreviation to the TURNIER row keyed like
		/// LeseWettbewerbsdaten, with iWettbewerb as the lfnr. A value of 0 or less skips the write
		/// and returns 0. An empty article becomes "der", and an empty name or abbreviation becomes
		/// "n/a".
		/// </summary>
		private int UpdateWeltWettDaten(int iKontinent, int iWettbewerb
							, string strDdd1
							, string strVerbandText
							, string strKuerzel)
		{
			int ret = 0;
			if (iWettbewerb > 0)
			{
				// Text für die Verbandsanrede
				if (string.Compare("", strDdd1) == 0)
				{
					strDdd1 = "der";
				}
				// Wenn der Verbandsname leer ist
				if (string.Compare("", strVerbandText) == 0)
				{
					strVerbandText = "n/a";
				}
				// Wenn der Kuerzel leer ist
				if (string.Compare("", strKuerzel) == 0)
				{
					strKuerzel = "n/a";
				}
				string SQLWert = "anrede='" + cDBTables.NormalisiereString(strDdd1) + "', name='" + cDBTables.NormalisiereString(strVerbandText) + "', kuerzel='" + cDBTables.NormalisiereString(strKuerzel) + "'";
				string SQLBedingung = "land_id=0 AND lfnr=" + iWettbewerb + " AND kontinent_id= " + iKontinent;
				ret = cDBTables.TabelleUpdate("TURNIER", SQLWert, SQLBedingung);
			}
			return ret;
		}

		/// <summary>
		/// Counterpart of UpdateWeltVerband for the European row and personEuro, keyed by
		/// iEuroVerband_ID.
		/// </summary>
		private int UpdateEuroVerband()
		{
			int ret = 0;
			// Text für die Verbandsanrede
			if (string.Compare("", buttonDDD_wwEuroVerband.Text) == 0)
			{
				buttonDDD_wwEuroVerband.Text = "der";
			}
			// Wenn der Verbandsname leer ist
			if (string.Compare("", textBox_wwEuroVerband.Text) == 0)
			{
				textBox_wwEuroVerband.Text = "n/a";
			}
			string SQLWert = "ANREDE='" + cDBTables.NormalisiereString(buttonDDD_wwEuroVerband.Text) + "', NAME='" + cDBTables.NormalisiereString(textBox_wwEuroVerband.Text) + "', LOGO='" + imagePickerEuroVerbandLogo.ImageName + "', LOGO_BIN='" + imagePickerEuroVerbandLogo.ImageStream + "'";
			string SQLBedingung = "VERBAND_ID=" + iEuroVerband_ID;
			ret = cDBTables.TabelleUpdate("VERBAND", SQLWert, SQLBedingung);

            personEuro.SqlUpdate();
			return ret;
		}

		/// <summary>
		/// Writes two rows: ANREDE and NAME of VERBAND iVerband_ID, then the cup's anrede and name
		/// in TURNIER. The result is that of the TURNIER update only.
		/// </summary>
		private int UpdateSonstigeVerbandsdaten(int iKontinent, int iWettbewerb, int iVerband_ID, 
				string strDdd1, string strVerbandText, string strDdd2, string strWettText)
		{
			int ret = 0;
			if (iWettbewerb > 0)
			{
				// Text für die Verbandsanrede
				if (string.Compare("", strDdd1) == 0)
				{
					strDdd1 = "der";
				}
				// Wenn der Verbandsname leer ist
				if (string.Compare("", strVerbandText) == 0)
				{
					strVerbandText = "n/a";
				}
				// Text für die Verbandswettbewerbsanrede
				if (string.Compare("", strDdd2) == 0)
				{
					// An empty cup article becomes "n/a", not "der" as for the association
					// article.
					strDdd2 = "n/a";
				}
				// Wenn der Verbandswettbewerb leer ist
				if (string.Compare("", strWettText) == 0)
				{
					strWettText = "n/a";
				}
				string 		SQLWert = "ANREDE='" + cDBTables.NormalisiereString(strDdd1) + "', NAME='" + cDBTables.NormalisiereString(strVerbandText) + "'";
				string 		SQLBedingung = "VERBAND_ID=" + iVerband_ID;
				ret = cDBTables.TabelleUpdate("VERBAND", SQLWert, SQLBedingung);

				SQLWert = "anrede='" + cDBTables.NormalisiereString(strDdd2) + "', name='" + cDBTables.NormalisiereString(strWettText) + "'";
				SQLBedingung = "land_id=0 AND lfnr=" + iWettbewerb + " AND kontinent_id= " + iKontinent;
				ret = cDBTables.TabelleUpdate("TURNIER", SQLWert, SQLBedingung);
			}
			return ret;
		}

		/// <summary>
		/// Updates the AUSRICHTER row for the tournament and year, and inserts it when the update
		/// reports fewer than one row. The parameters hide the fields of the same names; only
		/// iCoVerband_ID is read from its field.
		/// </summary>
		private int UpdateAusrichterDaten(int iVerband_ID, int iTurnier_ID, int iJahr, int iAusrichter, int iCoAusrichter)
		{
			int ret = 0;
			if (iTurnier_ID > 0)
			{
				// Wenn es CoAusrichter gibt, setze den CoVerband auf den Verband...
				if (iCoAusrichter > 0)
				{
					// Without a co-host the field keeps its earlier value, such as the CoVerband
					// read by LeseAusrichter or the one set by the previous call.
					iCoVerband_ID = iVerband_ID;
				}
				string 		SQLWert = "VERBAND=" + iVerband_ID + ", LAND=" + iAusrichter + ", CoVerband=" + iCoVerband_ID + ", CoLand=" + iCoAusrichter;
				string 		SQLBedingung = "TURNIER_ID=" + iTurnier_ID + " AND JAHR=" + iJahr;
				ret = cDBTables.TabelleUpdate("AUSRICHTER", SQLWert, SQLBedingung);
					
				// AUSRICHTER neu hinzufügen
				if (ret < 1)
				{
					// Example: the first save for year Y+4 finds no row, the update returns below
					// 1, and this insert creates the row with all six values.
					string 		SQLIndex = "TURNIER_ID, JAHR, VERBAND, LAND, CoVerband, CoLand";
					string		SQLInhalt = iTurnier_ID.ToString() + ", " + iJahr + ", " + iVerband_ID + ", " + iAusrichter + ", " + iCoVerband_ID + ", " + iCoAusrichter;
					ret = cDBTables.TabelleInsert("AUSRICHTER", SQLIndex, @SQLInhalt);
				}
			}
			return ret;
		}
#endregion 

		/// <summary>
		/// Passes area, field and message to the shared ctrlFehler dialog and shows it modally with
		/// this form as owner.
		/// </summary>
		private void Fehlermeldung(string strFehlerbereich, string strFehlerfeld, string strMessage)
		{
			ctrlFehler.setFehlermeldung(strFehlerbereich, strFehlerfeld, strMessage);
			ctrlFehler.ShowDialog(this);
		}

		/// <summary>
		/// Both history buttons reuse ctrlHistoryWM. Each sets iTurnier and rebuilds the dialog's
		/// country dropdown and list for WM or EM before showing it modally.
		/// </summary>
		private void buttonWmHistorie_Click(object sender, System.EventArgs e)
		{
			ctrlHistoryWM.iTurnier = WM;
			ctrlHistoryWM.BuildLaenderDD(WM);
			ctrlHistoryWM.ShowTurnierListe();
			ctrlHistoryWM.ShowDialog();
		}

		private void buttonEuroHistorie_Click(object sender, System.EventArgs e)
		{
			ctrlHistoryWM.iTurnier = EM;
			ctrlHistoryWM.BuildLaenderDD(EM);
			ctrlHistoryWM.ShowTurnierListe();
			ctrlHistoryWM.ShowDialog();
		}

		/// <summary>
		/// The five-year list is refreshed before each modal opening.
		/// </summary>
		private void buttonem5Jahre_Click(object sender, System.EventArgs e)
		{
			//5 Jahres-Wertung
			ctrlFuenfJahre.Show5JahresListe();
			ctrlFuenfJahre.ShowDialog();
		}

		/// <summary>
		/// Lets the user pick an emblem from the archive at the picker's ImageSize; the returned
		/// string goes back to the ImagePicker through its SelectFromArchive event.
		/// </summary>
		string imagePickerEuroVerbandLogo_SelectFromArchive()
		{
			SelectFromArchive sfaForm = new SelectFromArchive();

			return sfaForm.Select(this, imagePickerEuroVerbandLogo.ImageSize, "DATA.A2006/EMBLEM/64X64");
		}

		string imagePickerWWVerbandLogo_SelectFromArchive()
		{
			SelectFromArchive sfaForm = new SelectFromArchive();

			return sfaForm.Select(this, imagePickerWWVerbandLogo.ImageSize, "DATA.A2006/EMBLEM/64X64");
		}

		/// <summary>
		/// Writes all seven associations: world and Europe first, then continents 2 to 6.
		/// </summary>
		private bool SaveData()
		{
			// Die Verbandsdaten
			BearbeiteWeltVerband(WELT);
			BearbeiteEuroVerband(EUROPA);
			BearbeiteAfrikaVerband(2);
			BearbeiteAsienVerband(3);
			BearbeiteSuedAmVerband(4);
			BearbeiteNordMitVerband(5);
			BearbeiteOzeanienVerband(6);

			return true;
		}

		/// <summary>
		/// Besides filling the controls, this sets the VERBAND_ID fields that SaveData uses as
		/// keys.
		/// </summary>
		private void LoadData()
		{
			Weltverband();
			Euroverband();
			Sonstigeverbaende();
		}

		/// <summary>
		/// Runs on every activation, so returning to the form reloads all controls from the
		/// database.
		/// </summary>
		private void Int_Verbaende_Activated(object sender, System.EventArgs e)
		{
			LoadData();
		}

		private void Int_Verbaende_Deactivate(object sender, System.EventArgs e)
		{
			// Saving runs whenever the form loses activation.
			if(!SaveData())
			{
				Activate();
			}
		}

		/// <summary>
		/// s still holds the box's previous selection when it is handed to ExcludeCBs, and is then
		/// set to the new text, or to null for strNone. Both groups are updated whichever box
		/// changed. The EM group gets s only when GetLandKontinent reports it as European, so a
		/// non-European WM host passes null there.
		/// </summary>
		private void ExcludeCB(ComboBox cb, ref string s)
		{
			// Set the other "Land"s Selection in/active
			cDBMisc.ExcludeCBs(cbWMAusrichter, cb, strNone, s);

			// Set the "Verband"s Selection in/active
			string continental = (s != null && EUROPA == cDBMisc.
				GetLandKontinent(s)) ? s : null;
			cDBMisc.ExcludeCBs(cbEMAusrichter, cb, strNone, continental);

			if (cb.Text != Int_Verbaende.strNone) {
				s = cb.Text;
			} else {
				s = null;
			}
		}
		/// <summary>
		/// Enables the co-host box only while its host has a real selection, and resets a disabled
		/// box to strNone.
		/// </summary>
		private void CheckCB(ComboBox cb, string s)
		{
			cb.Enabled = (s != null);
			if(!cb.Enabled)
			{
				cb.Text = strNone;
			}
		}

		#region user codings

		/// <summary>
		/// After a host change, the tooltip shows the selection, the other boxes are updated
		/// through ExcludeCB, and the matching co-host box is enabled or reset.
		/// </summary>
		private void cbWmAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbWmAusrichter, cbWmAusrichter.
				SelectedText);
			ExcludeCB(cbWmAusrichter, ref sWmAusrichter);
			CheckCB(cbWmCoAusrichter, sWmAusrichter);
		}

		/// <summary>
		/// Co-host boxes only run ExcludeCB; no other box's enabled state depends on them.
		/// </summary>
		private void cbWmCoAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbWmCoAusrichter, cbWmCoAusrichter.
				SelectedText);
			ExcludeCB(cbWmCoAusrichter, ref sWmCoAusrichter);
		}

		private void cbWmNaechsterAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbWmNaechsterAusrichter, cbWmNaechsterAusrichter.
				SelectedText);
			ExcludeCB(cbWmNaechsterAusrichter, ref sWmNaechsterAusrichter);
			CheckCB(cbWmNaechsterCoAusrichter, sWmNaechsterAusrichter);
		}

		private void cbWmNaechsterCoAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbWmNaechsterCoAusrichter, cbWmNaechsterCoAusrichter.
				SelectedText);
			ExcludeCB(cbWmNaechsterCoAusrichter, ref sWmNaechsterCoAusrichter);
		}

		private void cbEuroAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbEuroAusrichter, cbEuroAusrichter.
				SelectedText);
			ExcludeCB(cbEuroAusrichter, ref sEuroAusrichter);
			CheckCB(cbEuroCoAusrichter, sEuroAusrichter);
		}

		private void cbEuroCoAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbEuroCoAusrichter, cbEuroCoAusrichter.
				SelectedText);
			ExcludeCB(cbEuroCoAusrichter, ref sEuroCoAusrichter);
		}

		private void cbEuroNaechsterAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbEuroNaechsterAusrichter, cbEuroNaechsterAusrichter.
				SelectedText);
			ExcludeCB(cbEuroNaechsterAusrichter, ref sEuroNaechsterAusrichter);
			CheckCB(cbEuroNaechsterCoAusrichter, sEuroNaechsterAusrichter);
		}

		private void cbEuroNaechsterCoAusrichter_AfterIndexChanged(object sender, int index)
		{
			toolTipVerbaende.SetToolTip(cbEuroNaechsterCoAusrichter, cbEuroNaechsterCoAusrichter.
				SelectedText);
			ExcludeCB(cbEuroNaechsterCoAusrichter, ref sEuroNaechsterCoAusrichter);
		}

		/// <summary>
		/// The BeforeIndexChanged handlers are wired by the designer and do nothing.
		/// </summary>
		private void cbWmAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}

		private void cbWmCoAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}

		private void cbWmNaechsterAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}

		private void cbWmNaechsterCoAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}

		private void cbEuroAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}

		private void cbEuroCoAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}

		private void cbEuroNaechsterAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}

		private void cbEuroNaechsterCoAusrichter_BeforeIndexChanged(object sender, int index)
		{
		}
		#endregion
	}
}
