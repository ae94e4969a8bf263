/*
 * Edits one club record from the VEREIN table: it reads the row into private fields, shows them in
 * text boxes, combo boxes, colour panels and two emblem pickers, and writes everything back with
 * one UPDATE. A caller first hands over the list of club names with InitDatas, then calls
 * LoadDatas with a country and club id, which fills the fan dropdowns (BuildDDs) and then reads
 * and displays the row (VereinDaten, which calls LeseVerein). SaveDatas and the rename button both
 * write through UpdateVerein. Club and jersey colours are stored as ARGB integers and matched to
 * combo positions through the static Farben palette. The jersey editor dialog works on the same
 * kit fields and copies its results back only when closed with OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	public class VereinControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Country ids compared with iLand_ID; only these two countries get the association
		/// dropdown, and DEUTSCHLAND also picks the large wealth list for the top league.
		/// </summary>
		private const int DEUTSCHLAND = 12;
		private const int OESTERREICH = 56;
		
		/// <summary>
		/// Placeholder entry in the fan combos; when it is selected, ExcludeCBFans stores null
		/// instead of a club name.
		/// </summary>
		private const string strNone = "---";

		/// <summary>
		/// One dialog instance per control, so every click on the jersey button reuses and reloads
		/// the same editor.
		/// </summary>
		Trikoteditor ctrlTrikoteditor = new Trikoteditor();

		/// <summary>
		/// The order here must match both the Farben entries and the twelve colour names in each
		/// cbFarbe list, because combo positions, enum values and palette indexes are used
		/// interchangeably; MaxFarben is only the count (12).
		/// </summary>
		private enum F { Gelb, Hellblau, Dunkelblau, Gruen, Hellgruen, Dunkelgruen, Braun, Orange, Rot, Lila, Schwarz, Weiss, MaxFarben };
		/// <summary>
		/// GetFarbIndex compares ARGB values against these entries exactly, so a stored colour maps
		/// to an index only if all four channels match; every entry has alpha 255.
		/// </summary>
		static private Color[] Farben = new Color[(int)F.MaxFarben]{ Color.FromArgb(255,255,255,0),Color.FromArgb(255,127,127,255),Color.FromArgb(255,0,0,255),
																	 Color.FromArgb(255,0,255,0),Color.FromArgb(255,127,255,127),Color.FromArgb(255,0,127,0),
																	 Color.FromArgb(255,104,62,0),Color.FromArgb(255,255,159,56),Color.FromArgb(255,255,0,0),
																	 Color.FromArgb(255,255,0,255),Color.FromArgb(255,0,0,0),Color.FromArgb(255,255,255,255) };

		/// <summary>
		/// Raised with the country id and club id after a successful rename, so listeners can
		/// refresh their club lists.
		/// </summary>
		public event OnVereinChangedHandler OnVereinChanged;
		
		private bool	bInitMode = false;

		private Codes.DBMisc	cDBMisc = new Codes.DBMisc();
		private Codes.DBTables	cDBTables = new Codes.DBTables();
		/// <summary>
		/// Per-instance helper whose myDDD_AL and myGrammatik_AL lists are filled by
		/// SetupLokalisation.
		/// </summary>
		private Codes.Utils		cUtils = new Codes.Utils();

		private int	iStadion;
		private int iInvestBereit;
		private int	iRegion;
		private int iAmateurteam;
		private int iProfiteam;
		private int iLandesverband;
		/// <summary>
		/// Kit fields: the colour fields hold ARGB integers and the type fields hold numbers taken
		/// from and handed back to the VEREIN row and the Trikoteditor dialog; an ARGB value of 0
		/// counts as "not set" in the club colour handlers.
		/// </summary>
		private int	iHeimhosenHauptfarbe;						
		private int	iHeimhosenNebenfarbe;						
		private int	iHeimhosenTyp;							
		private int	iHeimstutzenHauptfarbe;					
		private int	iHeimstutzenNebenfarbe;					
		private int	iHeimstutzenTyp; 							
		private int	iHeimtrikotHauptfarbe;					
		private int	iHeimtrikotNebenfarbe;					
		private int	iHeimtrikotTyp;							
		private int iAuswaertshosenHauptfarbe;					
		private int	iAuswaertshosenNebenfarbe;				
		private int	iAuswaertshosenTyp;						
		private int	iAuswaertsstutzenHauptfarbe;				
		private int	iAuswaertsstutzenNebenfarbe;				
		private int	iAuswaertsstutzenTyp;						
		private int	iAuswaertstrikotHauptfarbe;				
		private int	iAuswaertstrikotNebenfarbe;				
		private int	iAuswaertstrikotTyp;						
		private int	iSponsor;									
		private int	iAusruester;								
		private int	iRivale1;									
		private int	iFreundschaft;							
		private int	iIntensitaetErzrivale;					
		private int	iIntensitaetFanfreund;					
		private int	iInvestitionspotential;					
		private int iSponsorRest;								
		private int	iAusruesterRest;							
		private int	iFanAufkommen;							
		/// <summary>
		/// The three club colours as ARGB values, kept alongside their palette positions below;
		/// both are written back by UpdateVerein.
		/// </summary>
		private int	iVereinsFarbe1;
		private int	iVereinsFarbe2;
		private int	iVereinsFarbe3;
		private int	iVereinsFarbIndex1;
		private int	iVereinsFarbIndex2;
		private int	iVereinsFarbIndex3;
		/// <summary>
		/// Loaded from the row and shown formatted; the save path reads the wealth from the combo
		/// text, not from this field.
		/// </summary>
		private int	iVermoegen;								
		private int	iCities_ID;								

		private int	iPixelX;									
		private int	iPixelY;									
		private bool	bVereinIstAG;							
		private bool	bNationalmannschaft;						

		private string	strName;
		private string	strKurzname;
		private string	strKuerzel;
		private string	strWappenKlein;
		private string	strWappenGross;
		/// <summary>
		/// Emblem image data as strings; when ImagePicker.IsImageStream accepts one, it is shown
		/// instead of the image file name.
		/// </summary>
		private string	strWappenKlein_bin;
		private string	strWappenGross_bin;
		private string	strDDD;
		private string	strHeimeigenTextur;						
		private string	strAuswaertseigenTextur;					
		private string	strFanclub;								
		private string	strStadt;								
		private string	strStadionAmateure;						
		private string	strGrammatik;
		private string	strMehrzahl;
		private string	strEinzahl;
		private string	strAlt1;
		private string	strAlt2;
		private string	strAlt3;

		/// <summary>
		/// Set only by LoadDatas; every query and the UPDATE key on these two.
		/// </summary>
		private int	iLand_ID;
		private int	iVerein_ID;
		/// <summary>
		/// League depth minus one, as computed in VereinDaten; ReadMyVermoegenDropdown treats
		/// values below 1 as the top level.
		/// </summary>
		private int	iLigaebene;

		/// <summary>
		/// The caller's list of club names, set by InitDatas; it must be set before LoadDatas
		/// because BuildDDs fills the fan combos from it.
		/// </summary>
		private System.Collections.ArrayList myVereinAL;
		private ArrayList myVermoegen_AL = new ArrayList();
		private ArrayList mySponsor_AL = new ArrayList();

		/// <summary>
		/// Groups of combos rebuilt by BuildDDs and handed as a whole to cDBMisc.ExcludeCBs.
		/// </summary>
		private ComboBox[]	cbFans;
		private ComboBox[]	cbFarben;
		/// <summary>
		/// Last remembered selections of the two fan combos, or null for the placeholder;
		/// ExcludeCBFans passes the old value before replacing it.
		/// </summary>
		private string		sFanFreundschaft;
		private string		sFanRivalen1;

		/// <summary>
		/// Backing field of ShowFull; defaults to showing all group boxes.
		/// </summary>
		private bool		bShowFull = true;

		private GroupBox groupBoxVerband;
		private ComboBox cbVereinVerband;
		private SelectTrikot selectTrikot1;
		private GroupBox groupBoxFinanzen;
		private ComboBox cbVereinSponsorRestdauer;
		private Label labelVereinSponsor;
		private CheckBox checkBoxVereinAG;
		private ComboBox cbVereinVermoegen;
		private Label labelVereinVermoegen;
		private GroupBox groupBoxFans;
		private ComboBox cbFanAufkommen;
		private Label labelFansAufkommen;
		private ComboBox cbFanRivalen2;
		private Label labelFansRivalen;
		private ComboBox cbFanFreundschaft;
		private Label labelFansFreundschaft;
		private TextBox textBoxFanclub;
		private Label labelFansClub;
		private GroupBox groupBoxName;
		private Label labelGrammatikVerein;
		private Label labelGrammatikname;
		private Label labelVereinGrammatik;
		private Button button_VereinGrammatik;
		private TextBox textBoxKurzname;
		private TextBox textBoxKuerzel;
		private Label labelVereinKuerzel;
		private TextBox textBoxName;
		private Label labelVereinName;
		private Label labelVereinKurzname;
		private Button buttonDDD_VereinName;
		private TextBox textBoxEinzahl;
		private TextBox textBoxMehrzahl;
		private TextBox textBoxAlt2;
		private TextBox textBoxAlt1;
		private Label labelVereinMehrzahl;
		private Label labelVereinAlt;
		private TextBox textBoxAlt3;
		private Label labelVereinEinzahl;
		private GroupBox groupBoxFarben;
		private ComboBox cbFarbe2;
		private ComboBox cbFarbe1;
		private Label labelFarbe3;
		private Label labelFarbe2;
		private Label labelFarbe1;
		private GroupBox groupBoxWappen;
		private ImagePicker imagePickerWappenKlein;
		private ImagePicker imagePickerWappenGross;
		private Panel panelVereinFarbe1;
		private Panel panelVereinFarbe2;
		private Panel panelVereinFarbe3;
		private Button buttonTrikoteditor;
		private ComboBox cbFanRivalen1;
		private ComboBox cbVereinSponsor;
		private ComboBox cbFarbe3;
		private Button buttonVereinUmbenennen;
		private System.ComponentModel.Container components = null;

		public VereinControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs a table select through DBTables during construction, so the salutation list is
			// ready before any club is loaded.
			SetupLokalisation(1);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the Trikoteditor dialog is not part of
			// that container.
			if( disposing )
			{
				if(components != null)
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
			this.groupBoxVerband = new System.Windows.Forms.GroupBox();
			this.cbVereinVerband = new System.Windows.Forms.ComboBox();
			this.selectTrikot1 = new AnstossEditor.Controls.SelectTrikot();
			this.groupBoxFinanzen = new System.Windows.Forms.GroupBox();
			this.cbVereinSponsorRestdauer = new System.Windows.Forms.ComboBox();
			this.cbVereinSponsor = new System.Windows.Forms.ComboBox();
			this.labelVereinSponsor = new System.Windows.Forms.Label();
			this.checkBoxVereinAG = new System.Windows.Forms.CheckBox();
			this.cbVereinVermoegen = new System.Windows.Forms.ComboBox();
			this.labelVereinVermoegen = new System.Windows.Forms.Label();
			this.groupBoxFans = new System.Windows.Forms.GroupBox();
			this.cbFanAufkommen = new System.Windows.Forms.ComboBox();
			this.labelFansAufkommen = new System.Windows.Forms.Label();
			this.cbFanRivalen2 = new System.Windows.Forms.ComboBox();
			this.cbFanRivalen1 = new System.Windows.Forms.ComboBox();
			this.labelFansRivalen = new System.Windows.Forms.Label();
			this.cbFanFreundschaft = new System.Windows.Forms.ComboBox();
			this.labelFansFreundschaft = new System.Windows.Forms.Label();
			this.textBoxFanclub = new System.Windows.Forms.TextBox();
			this.labelFansClub = new System.Windows.Forms.Label();
			this.groupBoxName = new System.Windows.Forms.GroupBox();
			this.buttonVereinUmbenennen = new System.Windows.Forms.Button();
			this.labelGrammatikVerein = new System.Windows.Forms.Label();
			this.labelGrammatikname = new System.Windows.Forms.Label();
			this.labelVereinGrammatik = new System.Windows.Forms.Label();
			this.button_VereinGrammatik = new System.Windows.Forms.Button();
			this.textBoxKurzname = new System.Windows.Forms.TextBox();
			this.textBoxKuerzel = new System.Windows.Forms.TextBox();
			this.labelVereinKuerzel = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelVereinName = new System.Windows.Forms.Label();
			this.labelVereinKurzname = new System.Windows.Forms.Label();
			this.buttonDDD_VereinName = new System.Windows.Forms.Button();
			this.textBoxEinzahl = new System.Windows.Forms.TextBox();
			this.textBoxMehrzahl = new System.Windows.Forms.TextBox();
			this.textBoxAlt2 = new System.Windows.Forms.TextBox();
			this.textBoxAlt1 = new System.Windows.Forms.TextBox();
			this.labelVereinMehrzahl = new System.Windows.Forms.Label();
			this.labelVereinAlt = new System.Windows.Forms.Label();
			this.textBoxAlt3 = new System.Windows.Forms.TextBox();
			this.labelVereinEinzahl = new System.Windows.Forms.Label();
			this.groupBoxFarben = new System.Windows.Forms.GroupBox();
			this.panelVereinFarbe3 = new System.Windows.Forms.Panel();
			this.panelVereinFarbe2 = new System.Windows.Forms.Panel();
			this.panelVereinFarbe1 = new System.Windows.Forms.Panel();
			this.cbFarbe3 = new System.Windows.Forms.ComboBox();
			this.cbFarbe2 = new System.Windows.Forms.ComboBox();
			this.cbFarbe1 = new System.Windows.Forms.ComboBox();
			this.labelFarbe3 = new System.Windows.Forms.Label();
			this.labelFarbe2 = new System.Windows.Forms.Label();
			this.labelFarbe1 = new System.Windows.Forms.Label();
			this.groupBoxWappen = new System.Windows.Forms.GroupBox();
			this.imagePickerWappenKlein = new AnstossEditor.Controls.ImagePicker();
			this.imagePickerWappenGross = new AnstossEditor.Controls.ImagePicker();
			this.buttonTrikoteditor = new System.Windows.Forms.Button();
			this.groupBoxVerband.SuspendLayout();
			this.groupBoxFinanzen.SuspendLayout();
			this.groupBoxFans.SuspendLayout();
			this.groupBoxName.SuspendLayout();
			this.groupBoxFarben.SuspendLayout();
			this.groupBoxWappen.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxVerband
			// 
			this.groupBoxVerband.Controls.Add(this.cbVereinVerband);
			this.groupBoxVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxVerband.Location = new System.Drawing.Point(584, 136);
			this.groupBoxVerband.Name = "groupBoxVerband";
			this.groupBoxVerband.Size = new System.Drawing.Size(296, 64);
			this.groupBoxVerband.TabIndex = 7;
			this.groupBoxVerband.TabStop = false;
			this.groupBoxVerband.Text = "Landesverband";
			// 
			// cbVereinVerband
			// 
			this.cbVereinVerband.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVereinVerband.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbVereinVerband.Location = new System.Drawing.Point(16, 24);
			this.cbVereinVerband.Name = "cbVereinVerband";
			this.cbVereinVerband.Size = new System.Drawing.Size(264, 21);
			this.cbVereinVerband.TabIndex = 0;
			// 
			// selectTrikot1
			// 
			this.selectTrikot1.Enabled = false;
			this.selectTrikot1.Location = new System.Drawing.Point(328, 328);
			this.selectTrikot1.Name = "selectTrikot1";
			this.selectTrikot1.Size = new System.Drawing.Size(232, 200);
			this.selectTrikot1.TabIndex = 4;
			this.selectTrikot1.Visible = false;
			// 
			// groupBoxFinanzen
			// 
			this.groupBoxFinanzen.Controls.Add(this.cbVereinSponsorRestdauer);
			this.groupBoxFinanzen.Controls.Add(this.cbVereinSponsor);
			this.groupBoxFinanzen.Controls.Add(this.labelVereinSponsor);
			this.groupBoxFinanzen.Controls.Add(this.checkBoxVereinAG);
			this.groupBoxFinanzen.Controls.Add(this.cbVereinVermoegen);
			this.groupBoxFinanzen.Controls.Add(this.labelVereinVermoegen);
			this.groupBoxFinanzen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxFinanzen.Location = new System.Drawing.Point(584, 8);
			this.groupBoxFinanzen.Name = "groupBoxFinanzen";
			this.groupBoxFinanzen.Size = new System.Drawing.Size(296, 112);
			this.groupBoxFinanzen.TabIndex = 6;
			this.groupBoxFinanzen.TabStop = false;
			this.groupBoxFinanzen.Text = "Finanzen";
			// 
			// cbVereinSponsorRestdauer
			// 
			this.cbVereinSponsorRestdauer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVereinSponsorRestdauer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbVereinSponsorRestdauer.ItemHeight = 13;
			this.cbVereinSponsorRestdauer.Items.AddRange(new object[] {
																		  "fest gebunden",
																		  "noch 1 Jahr",
																		  "noch 2 Jahre",
																		  "noch 3 Jahre",
																		  "noch 4 Jahre",
																		  "noch 5 Jahre"});
			this.cbVereinSponsorRestdauer.Location = new System.Drawing.Point(144, 72);
			this.cbVereinSponsorRestdauer.Name = "cbVereinSponsorRestdauer";
			this.cbVereinSponsorRestdauer.Size = new System.Drawing.Size(136, 21);
			this.cbVereinSponsorRestdauer.TabIndex = 5;
			// 
			// cbVereinSponsor
			// 
			this.cbVereinSponsor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVereinSponsor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbVereinSponsor.ItemHeight = 13;
			this.cbVereinSponsor.Location = new System.Drawing.Point(144, 48);
			this.cbVereinSponsor.Name = "cbVereinSponsor";
			this.cbVereinSponsor.Size = new System.Drawing.Size(136, 21);
			this.cbVereinSponsor.TabIndex = 4;
			this.cbVereinSponsor.SelectedIndexChanged += new System.EventHandler(this.cbVereinSponsor_SelectedIndexChanged);
			// 
			// labelVereinSponsor
			// 
			this.labelVereinSponsor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinSponsor.Location = new System.Drawing.Point(144, 32);
			this.labelVereinSponsor.Name = "labelVereinSponsor";
			this.labelVereinSponsor.Size = new System.Drawing.Size(136, 16);
			this.labelVereinSponsor.TabIndex = 3;
			this.labelVereinSponsor.Text = "Aktueller Hauptsponsor";
			// 
			// checkBoxVereinAG
			// 
			this.checkBoxVereinAG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.checkBoxVereinAG.Location = new System.Drawing.Point(16, 80);
			this.checkBoxVereinAG.Name = "checkBoxVereinAG";
			this.checkBoxVereinAG.Size = new System.Drawing.Size(120, 16);
			this.checkBoxVereinAG.TabIndex = 2;
			this.checkBoxVereinAG.Text = "Aktiengesellschaft";
			// 
			// cbVereinVermoegen
			// 
			this.cbVereinVermoegen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbVereinVermoegen.ItemHeight = 13;
			this.cbVereinVermoegen.Location = new System.Drawing.Point(16, 48);
			this.cbVereinVermoegen.Name = "cbVereinVermoegen";
			this.cbVereinVermoegen.Size = new System.Drawing.Size(104, 21);
			this.cbVereinVermoegen.TabIndex = 1;
			// 
			// labelVereinVermoegen
			// 
			this.labelVereinVermoegen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinVermoegen.Location = new System.Drawing.Point(16, 32);
			this.labelVereinVermoegen.Name = "labelVereinVermoegen";
			this.labelVereinVermoegen.Size = new System.Drawing.Size(96, 16);
			this.labelVereinVermoegen.TabIndex = 0;
			this.labelVereinVermoegen.Text = "Vermögen";
			// 
			// groupBoxFans
			// 
			this.groupBoxFans.Controls.Add(this.cbFanAufkommen);
			this.groupBoxFans.Controls.Add(this.labelFansAufkommen);
			this.groupBoxFans.Controls.Add(this.cbFanRivalen2);
			this.groupBoxFans.Controls.Add(this.cbFanRivalen1);
			this.groupBoxFans.Controls.Add(this.labelFansRivalen);
			this.groupBoxFans.Controls.Add(this.cbFanFreundschaft);
			this.groupBoxFans.Controls.Add(this.labelFansFreundschaft);
			this.groupBoxFans.Controls.Add(this.textBoxFanclub);
			this.groupBoxFans.Controls.Add(this.labelFansClub);
			this.groupBoxFans.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxFans.Location = new System.Drawing.Point(8, 432);
			this.groupBoxFans.Name = "groupBoxFans";
			this.groupBoxFans.Size = new System.Drawing.Size(288, 136);
			this.groupBoxFans.TabIndex = 1;
			this.groupBoxFans.TabStop = false;
			this.groupBoxFans.Text = "Fans";
			// 
			// cbFanAufkommen
			// 
			this.cbFanAufkommen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFanAufkommen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFanAufkommen.ItemHeight = 13;
			this.cbFanAufkommen.Items.AddRange(new object[] {
																"Fans?",
																"Wenige",
																"Nennenswert",
																"Sehr viele",
																"Wahre Horden"});
			this.cbFanAufkommen.Location = new System.Drawing.Point(144, 32);
			this.cbFanAufkommen.Name = "cbFanAufkommen";
			this.cbFanAufkommen.Size = new System.Drawing.Size(128, 21);
			this.cbFanAufkommen.TabIndex = 3;
			// 
			// labelFansAufkommen
			// 
			this.labelFansAufkommen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFansAufkommen.Location = new System.Drawing.Point(144, 16);
			this.labelFansAufkommen.Name = "labelFansAufkommen";
			this.labelFansAufkommen.Size = new System.Drawing.Size(96, 16);
			this.labelFansAufkommen.TabIndex = 2;
			this.labelFansAufkommen.Text = "Fanaufkommen";
			// 
			// cbFanRivalen2
			// 
			this.cbFanRivalen2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFanRivalen2.Enabled = false;
			this.cbFanRivalen2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFanRivalen2.ItemHeight = 13;
			this.cbFanRivalen2.Location = new System.Drawing.Point(144, 104);
			this.cbFanRivalen2.Name = "cbFanRivalen2";
			this.cbFanRivalen2.Size = new System.Drawing.Size(128, 21);
			this.cbFanRivalen2.TabIndex = 8;
			this.cbFanRivalen2.Visible = false;
			// 
			// cbFanRivalen1
			// 
			this.cbFanRivalen1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFanRivalen1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFanRivalen1.ItemHeight = 13;
			this.cbFanRivalen1.Location = new System.Drawing.Point(144, 80);
			this.cbFanRivalen1.Name = "cbFanRivalen1";
			this.cbFanRivalen1.Size = new System.Drawing.Size(128, 21);
			this.cbFanRivalen1.TabIndex = 7;
			this.cbFanRivalen1.SelectedIndexChanged += new System.EventHandler(this.cbFanRivalen1_SelectedIndexChanged);
			// 
			// labelFansRivalen
			// 
			this.labelFansRivalen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFansRivalen.Location = new System.Drawing.Point(144, 64);
			this.labelFansRivalen.Name = "labelFansRivalen";
			this.labelFansRivalen.Size = new System.Drawing.Size(96, 16);
			this.labelFansRivalen.TabIndex = 6;
			this.labelFansRivalen.Text = "Erzrivalen";
			// 
			// cbFanFreundschaft
			// 
			this.cbFanFreundschaft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFanFreundschaft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFanFreundschaft.ItemHeight = 13;
			this.cbFanFreundschaft.Location = new System.Drawing.Point(8, 80);
			this.cbFanFreundschaft.Name = "cbFanFreundschaft";
			this.cbFanFreundschaft.Size = new System.Drawing.Size(128, 21);
			this.cbFanFreundschaft.TabIndex = 5;
			this.cbFanFreundschaft.SelectedIndexChanged += new System.EventHandler(this.cbFanFreundschaft_SelectedIndexChanged);
			// 
			// labelFansFreundschaft
			// 
			this.labelFansFreundschaft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFansFreundschaft.Location = new System.Drawing.Point(8, 64);
			this.labelFansFreundschaft.Name = "labelFansFreundschaft";
			this.labelFansFreundschaft.Size = new System.Drawing.Size(96, 16);
			this.labelFansFreundschaft.TabIndex = 4;
			this.labelFansFreundschaft.Text = "Fanfreundschaft";
			// 
			// textBoxFanclub
			// 
			this.textBoxFanclub.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxFanclub.Location = new System.Drawing.Point(8, 32);
			this.textBoxFanclub.MaxLength = 21;
			this.textBoxFanclub.Name = "textBoxFanclub";
			this.textBoxFanclub.Size = new System.Drawing.Size(128, 21);
			this.textBoxFanclub.TabIndex = 1;
			this.textBoxFanclub.Text = "";
			// 
			// labelFansClub
			// 
			this.labelFansClub.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFansClub.Location = new System.Drawing.Point(8, 16);
			this.labelFansClub.Name = "labelFansClub";
			this.labelFansClub.Size = new System.Drawing.Size(84, 16);
			this.labelFansClub.TabIndex = 0;
			this.labelFansClub.Text = "Hauptfanclub";
			// 
			// groupBoxName
			// 
			this.groupBoxName.Controls.Add(this.buttonVereinUmbenennen);
			this.groupBoxName.Controls.Add(this.labelGrammatikVerein);
			this.groupBoxName.Controls.Add(this.labelGrammatikname);
			this.groupBoxName.Controls.Add(this.labelVereinGrammatik);
			this.groupBoxName.Controls.Add(this.button_VereinGrammatik);
			this.groupBoxName.Controls.Add(this.textBoxKurzname);
			this.groupBoxName.Controls.Add(this.textBoxKuerzel);
			this.groupBoxName.Controls.Add(this.labelVereinKuerzel);
			this.groupBoxName.Controls.Add(this.textBoxName);
			this.groupBoxName.Controls.Add(this.labelVereinName);
			this.groupBoxName.Controls.Add(this.labelVereinKurzname);
			this.groupBoxName.Controls.Add(this.buttonDDD_VereinName);
			this.groupBoxName.Controls.Add(this.textBoxEinzahl);
			this.groupBoxName.Controls.Add(this.textBoxMehrzahl);
			this.groupBoxName.Controls.Add(this.textBoxAlt2);
			this.groupBoxName.Controls.Add(this.textBoxAlt1);
			this.groupBoxName.Controls.Add(this.labelVereinMehrzahl);
			this.groupBoxName.Controls.Add(this.labelVereinAlt);
			this.groupBoxName.Controls.Add(this.textBoxAlt3);
			this.groupBoxName.Controls.Add(this.labelVereinEinzahl);
			this.groupBoxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxName.Location = new System.Drawing.Point(8, 8);
			this.groupBoxName.Name = "groupBoxName";
			this.groupBoxName.Size = new System.Drawing.Size(288, 416);
			this.groupBoxName.TabIndex = 0;
			this.groupBoxName.TabStop = false;
			this.groupBoxName.Text = "Name und Bezeichnung";
			// 
			// buttonVereinUmbenennen
			// 
			this.buttonVereinUmbenennen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonVereinUmbenennen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonVereinUmbenennen.Location = new System.Drawing.Point(200, 48);
			this.buttonVereinUmbenennen.Name = "buttonVereinUmbenennen";
			this.buttonVereinUmbenennen.Size = new System.Drawing.Size(80, 23);
			this.buttonVereinUmbenennen.TabIndex = 3;
			this.buttonVereinUmbenennen.Text = "Umbenennen";
			this.buttonVereinUmbenennen.Click += new System.EventHandler(this.buttonVereinUmbenennen_Click);
			// 
			// labelGrammatikVerein
			// 
			this.labelGrammatikVerein.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelGrammatikVerein.Location = new System.Drawing.Point(112, 192);
			this.labelGrammatikVerein.Name = "labelGrammatikVerein";
			this.labelGrammatikVerein.Size = new System.Drawing.Size(152, 16);
			this.labelGrammatikVerein.TabIndex = 11;
			this.labelGrammatikVerein.Text = "Vereinsname";
			this.labelGrammatikVerein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelGrammatikVerein.Visible = false;
			// 
			// labelGrammatikname
			// 
			this.labelGrammatikname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelGrammatikname.Location = new System.Drawing.Point(104, 168);
			this.labelGrammatikname.Name = "labelGrammatikname";
			this.labelGrammatikname.Size = new System.Drawing.Size(160, 16);
			this.labelGrammatikname.TabIndex = 9;
			this.labelGrammatikname.Text = ": ...Harzendorf wechselte";
			this.labelGrammatikname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelGrammatikname.Visible = false;
			// 
			// labelVereinGrammatik
			// 
			this.labelVereinGrammatik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinGrammatik.Location = new System.Drawing.Point(24, 168);
			this.labelVereinGrammatik.Name = "labelVereinGrammatik";
			this.labelVereinGrammatik.Size = new System.Drawing.Size(72, 16);
			this.labelVereinGrammatik.TabIndex = 8;
			this.labelVereinGrammatik.Text = "Grammatik";
			this.labelVereinGrammatik.Visible = false;
			// 
			// button_VereinGrammatik
			// 
			this.button_VereinGrammatik.BackColor = System.Drawing.SystemColors.Control;
			this.button_VereinGrammatik.Enabled = false;
			this.button_VereinGrammatik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button_VereinGrammatik.Location = new System.Drawing.Point(24, 192);
			this.button_VereinGrammatik.Name = "button_VereinGrammatik";
			this.button_VereinGrammatik.Size = new System.Drawing.Size(64, 17);
			this.button_VereinGrammatik.TabIndex = 10;
			this.button_VereinGrammatik.Text = "vom";
			this.button_VereinGrammatik.Visible = false;
			this.button_VereinGrammatik.Click += new System.EventHandler(this.button_VereinGrammatik_Click);
			// 
			// textBoxKurzname
			// 
			this.textBoxKurzname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxKurzname.Location = new System.Drawing.Point(64, 96);
			this.textBoxKurzname.MaxLength = 10;
			this.textBoxKurzname.Name = "textBoxKurzname";
			this.textBoxKurzname.Size = new System.Drawing.Size(120, 21);
			this.textBoxKurzname.TabIndex = 5;
			this.textBoxKurzname.Text = "";
			// 
			// textBoxKuerzel
			// 
			this.textBoxKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxKuerzel.Location = new System.Drawing.Point(64, 141);
			this.textBoxKuerzel.MaxLength = 5;
			this.textBoxKuerzel.Name = "textBoxKuerzel";
			this.textBoxKuerzel.Size = new System.Drawing.Size(56, 21);
			this.textBoxKuerzel.TabIndex = 7;
			this.textBoxKuerzel.Text = "";
			// 
			// labelVereinKuerzel
			// 
			this.labelVereinKuerzel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinKuerzel.Location = new System.Drawing.Point(16, 125);
			this.labelVereinKuerzel.Name = "labelVereinKuerzel";
			this.labelVereinKuerzel.Size = new System.Drawing.Size(136, 16);
			this.labelVereinKuerzel.TabIndex = 6;
			this.labelVereinKuerzel.Text = "Kürzel";
			// 
			// textBoxName
			// 
			this.textBoxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxName.Location = new System.Drawing.Point(80, 48);
			this.textBoxName.MaxLength = 21;
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(120, 21);
			this.textBoxName.TabIndex = 2;
			this.textBoxName.Text = "";
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// labelVereinName
			// 
			this.labelVereinName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinName.Location = new System.Drawing.Point(16, 32);
			this.labelVereinName.Name = "labelVereinName";
			this.labelVereinName.Size = new System.Drawing.Size(136, 16);
			this.labelVereinName.TabIndex = 0;
			this.labelVereinName.Text = "Voller Name des Vereins";
			// 
			// labelVereinKurzname
			// 
			this.labelVereinKurzname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinKurzname.Location = new System.Drawing.Point(16, 80);
			this.labelVereinKurzname.Name = "labelVereinKurzname";
			this.labelVereinKurzname.Size = new System.Drawing.Size(160, 16);
			this.labelVereinKurzname.TabIndex = 4;
			this.labelVereinKurzname.Text = "Kurzform des Vereinsnamens";
			// 
			// buttonDDD_VereinName
			// 
			this.buttonDDD_VereinName.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDDD_VereinName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonDDD_VereinName.Location = new System.Drawing.Point(8, 48);
			this.buttonDDD_VereinName.Name = "buttonDDD_VereinName";
			this.buttonDDD_VereinName.Size = new System.Drawing.Size(72, 20);
			this.buttonDDD_VereinName.TabIndex = 1;
			this.buttonDDD_VereinName.Text = "der";
			this.buttonDDD_VereinName.Click += new System.EventHandler(this.buttonDDD_VereinName_Click);
			// 
			// textBoxEinzahl
			// 
			this.textBoxEinzahl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxEinzahl.Location = new System.Drawing.Point(64, 280);
			this.textBoxEinzahl.MaxLength = 14;
			this.textBoxEinzahl.Name = "textBoxEinzahl";
			this.textBoxEinzahl.Size = new System.Drawing.Size(120, 21);
			this.textBoxEinzahl.TabIndex = 15;
			this.textBoxEinzahl.Text = "";
			// 
			// textBoxMehrzahl
			// 
			this.textBoxMehrzahl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxMehrzahl.Location = new System.Drawing.Point(64, 232);
			this.textBoxMehrzahl.MaxLength = 14;
			this.textBoxMehrzahl.Name = "textBoxMehrzahl";
			this.textBoxMehrzahl.Size = new System.Drawing.Size(120, 21);
			this.textBoxMehrzahl.TabIndex = 13;
			this.textBoxMehrzahl.Text = "";
			// 
			// textBoxAlt2
			// 
			this.textBoxAlt2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxAlt2.Location = new System.Drawing.Point(64, 360);
			this.textBoxAlt2.MaxLength = 21;
			this.textBoxAlt2.Name = "textBoxAlt2";
			this.textBoxAlt2.Size = new System.Drawing.Size(120, 21);
			this.textBoxAlt2.TabIndex = 18;
			this.textBoxAlt2.Text = "";
			// 
			// textBoxAlt1
			// 
			this.textBoxAlt1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxAlt1.Location = new System.Drawing.Point(64, 336);
			this.textBoxAlt1.MaxLength = 21;
			this.textBoxAlt1.Name = "textBoxAlt1";
			this.textBoxAlt1.Size = new System.Drawing.Size(120, 21);
			this.textBoxAlt1.TabIndex = 17;
			this.textBoxAlt1.Text = "";
			// 
			// labelVereinMehrzahl
			// 
			this.labelVereinMehrzahl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinMehrzahl.Location = new System.Drawing.Point(8, 216);
			this.labelVereinMehrzahl.Name = "labelVereinMehrzahl";
			this.labelVereinMehrzahl.Size = new System.Drawing.Size(272, 16);
			this.labelVereinMehrzahl.TabIndex = 12;
			this.labelVereinMehrzahl.Text = "Bezeichnung für mehrere Angehörige des Vereins";
			// 
			// labelVereinAlt
			// 
			this.labelVereinAlt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinAlt.Location = new System.Drawing.Point(8, 320);
			this.labelVereinAlt.Name = "labelVereinAlt";
			this.labelVereinAlt.Size = new System.Drawing.Size(200, 16);
			this.labelVereinAlt.TabIndex = 16;
			this.labelVereinAlt.Text = "Alternative Bezeichnungen (Mehrzahl)";
			// 
			// textBoxAlt3
			// 
			this.textBoxAlt3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxAlt3.Location = new System.Drawing.Point(64, 384);
			this.textBoxAlt3.MaxLength = 21;
			this.textBoxAlt3.Name = "textBoxAlt3";
			this.textBoxAlt3.Size = new System.Drawing.Size(120, 21);
			this.textBoxAlt3.TabIndex = 19;
			this.textBoxAlt3.Text = "";
			// 
			// labelVereinEinzahl
			// 
			this.labelVereinEinzahl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVereinEinzahl.Location = new System.Drawing.Point(8, 264);
			this.labelVereinEinzahl.Name = "labelVereinEinzahl";
			this.labelVereinEinzahl.Size = new System.Drawing.Size(272, 16);
			this.labelVereinEinzahl.TabIndex = 14;
			this.labelVereinEinzahl.Text = "Bezeichnung für einen Angehörigen des Vereins";
			// 
			// groupBoxFarben
			// 
			this.groupBoxFarben.Controls.Add(this.panelVereinFarbe3);
			this.groupBoxFarben.Controls.Add(this.panelVereinFarbe2);
			this.groupBoxFarben.Controls.Add(this.panelVereinFarbe1);
			this.groupBoxFarben.Controls.Add(this.cbFarbe3);
			this.groupBoxFarben.Controls.Add(this.cbFarbe2);
			this.groupBoxFarben.Controls.Add(this.cbFarbe1);
			this.groupBoxFarben.Controls.Add(this.labelFarbe3);
			this.groupBoxFarben.Controls.Add(this.labelFarbe2);
			this.groupBoxFarben.Controls.Add(this.labelFarbe1);
			this.groupBoxFarben.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxFarben.Location = new System.Drawing.Point(328, 152);
			this.groupBoxFarben.Name = "groupBoxFarben";
			this.groupBoxFarben.Size = new System.Drawing.Size(232, 168);
			this.groupBoxFarben.TabIndex = 3;
			this.groupBoxFarben.TabStop = false;
			this.groupBoxFarben.Text = "Vereinsfarben";
			// 
			// panelVereinFarbe3
			// 
			this.panelVereinFarbe3.BackColor = System.Drawing.Color.Black;
			this.panelVereinFarbe3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVereinFarbe3.Location = new System.Drawing.Point(144, 136);
			this.panelVereinFarbe3.Name = "panelVereinFarbe3";
			this.panelVereinFarbe3.Size = new System.Drawing.Size(72, 21);
			this.panelVereinFarbe3.TabIndex = 11;
			this.panelVereinFarbe3.Visible = false;
			// 
			// panelVereinFarbe2
			// 
			this.panelVereinFarbe2.BackColor = System.Drawing.Color.White;
			this.panelVereinFarbe2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVereinFarbe2.Location = new System.Drawing.Point(144, 88);
			this.panelVereinFarbe2.Name = "panelVereinFarbe2";
			this.panelVereinFarbe2.Size = new System.Drawing.Size(72, 21);
			this.panelVereinFarbe2.TabIndex = 10;
			// 
			// panelVereinFarbe1
			// 
			this.panelVereinFarbe1.BackColor = System.Drawing.Color.Blue;
			this.panelVereinFarbe1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVereinFarbe1.Location = new System.Drawing.Point(144, 40);
			this.panelVereinFarbe1.Name = "panelVereinFarbe1";
			this.panelVereinFarbe1.Size = new System.Drawing.Size(72, 21);
			this.panelVereinFarbe1.TabIndex = 9;
			// 
			// cbFarbe3
			// 
			this.cbFarbe3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFarbe3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFarbe3.ItemHeight = 13;
			this.cbFarbe3.Items.AddRange(new object[] {
														  "Gelb",
														  "Hellblau",
														  "Dunkelblau",
														  "Grün",
														  "Hellgrün",
														  "Dunkelgrün",
														  "Braun",
														  "Orange",
														  "Rot",
														  "Lila",
														  "Schwarz",
														  "Weiß"});
			this.cbFarbe3.Location = new System.Drawing.Point(8, 136);
			this.cbFarbe3.MaxDropDownItems = 12;
			this.cbFarbe3.Name = "cbFarbe3";
			this.cbFarbe3.Size = new System.Drawing.Size(120, 21);
			this.cbFarbe3.TabIndex = 7;
			this.cbFarbe3.Visible = false;
			this.cbFarbe3.SelectedIndexChanged += new System.EventHandler(this.cbFarbe3_SelectedIndexChanged);
			// 
			// cbFarbe2
			// 
			this.cbFarbe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFarbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFarbe2.ItemHeight = 13;
			this.cbFarbe2.Items.AddRange(new object[] {
														  "Gelb",
														  "Hellblau",
														  "Dunkelblau",
														  "Grün",
														  "Hellgrün",
														  "Dunkelgrün",
														  "Braun",
														  "Orange",
														  "Rot",
														  "Lila",
														  "Schwarz",
														  "Weiß"});
			this.cbFarbe2.Location = new System.Drawing.Point(8, 88);
			this.cbFarbe2.MaxDropDownItems = 12;
			this.cbFarbe2.Name = "cbFarbe2";
			this.cbFarbe2.Size = new System.Drawing.Size(120, 21);
			this.cbFarbe2.TabIndex = 4;
			this.cbFarbe2.SelectedIndexChanged += new System.EventHandler(this.cbFarbe2_SelectedIndexChanged);
			// 
			// cbFarbe1
			// 
			this.cbFarbe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFarbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbFarbe1.ItemHeight = 13;
			this.cbFarbe1.Items.AddRange(new object[] {
														  "Gelb",
														  "Hellblau",
														  "Dunkelblau",
														  "Grün",
														  "Hellgrün",
														  "Dunkelgrün",
														  "Braun",
														  "Orange",
														  "Rot",
														  "Lila",
														  "Schwarz",
														  "Weiß"});
			this.cbFarbe1.Location = new System.Drawing.Point(8, 40);
			this.cbFarbe1.MaxDropDownItems = 12;
			this.cbFarbe1.Name = "cbFarbe1";
			this.cbFarbe1.Size = new System.Drawing.Size(120, 21);
			this.cbFarbe1.TabIndex = 1;
			this.cbFarbe1.SelectedIndexChanged += new System.EventHandler(this.cbFarbe1_SelectedIndexChanged);
			// 
			// labelFarbe3
			// 
			this.labelFarbe3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFarbe3.Location = new System.Drawing.Point(8, 120);
			this.labelFarbe3.Name = "labelFarbe3";
			this.labelFarbe3.Size = new System.Drawing.Size(128, 16);
			this.labelFarbe3.TabIndex = 6;
			this.labelFarbe3.Text = "Dritte Farbe";
			this.labelFarbe3.Visible = false;
			// 
			// labelFarbe2
			// 
			this.labelFarbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFarbe2.Location = new System.Drawing.Point(8, 72);
			this.labelFarbe2.Name = "labelFarbe2";
			this.labelFarbe2.Size = new System.Drawing.Size(128, 16);
			this.labelFarbe2.TabIndex = 3;
			this.labelFarbe2.Text = "Zweite Farbe";
			// 
			// labelFarbe1
			// 
			this.labelFarbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFarbe1.Location = new System.Drawing.Point(8, 24);
			this.labelFarbe1.Name = "labelFarbe1";
			this.labelFarbe1.Size = new System.Drawing.Size(128, 16);
			this.labelFarbe1.TabIndex = 0;
			this.labelFarbe1.Text = "Hauptfarbe des Vereins";
			// 
			// groupBoxWappen
			// 
			this.groupBoxWappen.Controls.Add(this.imagePickerWappenKlein);
			this.groupBoxWappen.Controls.Add(this.imagePickerWappenGross);
			this.groupBoxWappen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxWappen.Location = new System.Drawing.Point(328, 8);
			this.groupBoxWappen.Name = "groupBoxWappen";
			this.groupBoxWappen.Size = new System.Drawing.Size(232, 136);
			this.groupBoxWappen.TabIndex = 2;
			this.groupBoxWappen.TabStop = false;
			this.groupBoxWappen.Text = "Vereinswappen";
			// 
			// imagePickerWappenKlein
			// 
			this.imagePickerWappenKlein.PridenorAim = true;
			this.imagePickerWappenKlein.AutoSelectFromArchive = null;
			this.imagePickerWappenKlein.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.imagePickerWappenKlein.ImageSize = new System.Drawing.Size(32, 32);
			this.imagePickerWappenKlein.Location = new System.Drawing.Point(120, 52);
			this.imagePickerWappenKlein.Name = "imagePickerWappenKlein";
			this.imagePickerWappenKlein.Path = "Data.A2006\\Emblem\\32x32";
			this.imagePickerWappenKlein.Size = new System.Drawing.Size(80, 72);
			this.imagePickerWappenKlein.TabIndex = 1;
			this.imagePickerWappenKlein.SelectFromArchive += new AnstossEditor.Controls.ImagePicker.SelectFromArchiveHandler(this.SelectFromArchive_Emblem_32x32);
			// 
			// imagePickerWappenGross
			// 
			this.imagePickerWappenGross.PridenorAim = true;
			this.imagePickerWappenGross.AutoSelectFromArchive = null;
			this.imagePickerWappenGross.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.imagePickerWappenGross.ImageSize = new System.Drawing.Size(64, 64);
			this.imagePickerWappenGross.Location = new System.Drawing.Point(32, 12);
			this.imagePickerWappenGross.Name = "imagePickerWappenGross";
			this.imagePickerWappenGross.Path = "Data.A2006\\Emblem\\64x64";
			this.imagePickerWappenGross.Size = new System.Drawing.Size(88, 112);
			this.imagePickerWappenGross.TabIndex = 0;
			this.imagePickerWappenGross.SelectFromArchive += new AnstossEditor.Controls.ImagePicker.SelectFromArchiveHandler(this.SelectFromArchive_Emblem_64x64);
			// 
			// buttonTrikoteditor
			// 
			this.buttonTrikoteditor.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTrikoteditor.Enabled = false;
			this.buttonTrikoteditor.Location = new System.Drawing.Point(376, 536);
			this.buttonTrikoteditor.Name = "buttonTrikoteditor";
			this.buttonTrikoteditor.Size = new System.Drawing.Size(136, 24);
			this.buttonTrikoteditor.TabIndex = 5;
			this.buttonTrikoteditor.Text = "Ändern";
			this.buttonTrikoteditor.Visible = false;
			this.buttonTrikoteditor.Click += new System.EventHandler(this.buttonTrikoteditor_Click);
			// 
			// VereinControl
			// 
			this.Controls.Add(this.buttonTrikoteditor);
			this.Controls.Add(this.groupBoxVerband);
			this.Controls.Add(this.selectTrikot1);
			this.Controls.Add(this.groupBoxFinanzen);
			this.Controls.Add(this.groupBoxFans);
			this.Controls.Add(this.groupBoxName);
			this.Controls.Add(this.groupBoxFarben);
			this.Controls.Add(this.groupBoxWappen);
			this.Name = "VereinControl";
			this.Size = new System.Drawing.Size(888, 576);
			this.groupBoxVerband.ResumeLayout(false);
			this.groupBoxFinanzen.ResumeLayout(false);
			this.groupBoxFans.ResumeLayout(false);
			this.groupBoxName.ResumeLayout(false);
			this.groupBoxFarben.ResumeLayout(false);
			this.groupBoxWappen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hides or shows the fans, finances and association boxes together; VereinDaten later sets
		/// groupBoxVerband.Visible from the country alone, so that box follows whichever of the two
		/// ran last.
		/// </summary>
		public bool ShowFull
		{
			get {return bShowFull;}
			set
			{
				bShowFull = value;
				groupBoxFans.Visible	= bShowFull;
				groupBoxFinanzen.Visible= bShowFull;
				groupBoxVerband.Visible = bShowFull;
			}
		}

		/// <summary>
		/// Fills cUtils.myDDD_AL with every value of the ANREDEN column "anreden" and adds four
		/// fixed grammar words to cUtils.myGrammatik_AL.
		/// </summary>
		private void SetupLokalisation(int iTransLanguage)
		{
            string strTableName = "ANREDEN";
            string strFieldName = "anreden";
			string strWhere = "";
			string strOrderBy = "";
			bool bClientside = true;

			DataSet myDataSet = cDBTables.TabelleSelect(strTableName,strFieldName,strWhere,strOrderBy,bClientside);

			DataTable dataTable1 = myDataSet.Tables[0];
			// Cleared so repeated calls do not duplicate the salutations.
			cUtils.myDDD_AL.Clear();
			for(int i = 0; i < dataTable1.Rows.Count; i++)
			{
				DataRow dataRow1 = dataTable1.Rows[i];
				cUtils.myDDD_AL.Add(dataRow1.ItemArray[0]);	
			}
			// Not cleared first; since cUtils is per instance and this runs once from the
			// constructor, the list holds these four words once.
			cUtils.myGrammatik_AL.Add("vom");
			cUtils.myGrammatik_AL.Add("von");
			cUtils.myGrammatik_AL.Add("den");
			cUtils.myGrammatik_AL.Add("der");
		}
		
		
		// Holt Verband aus DB
		private void ReadMyVerbandDropdown()
		{
			// For other countries the association combo is left as it is; VereinDaten hides it for
			// them anyway.
			if( (iLand_ID == DEUTSCHLAND) || ( iLand_ID == OESTERREICH ) )
			{
				string strTableName = "VERBAND";
                string strFieldName = "NAME";
                // Restricts the association names to the current country, sorted by name.
                string strWhere = "LAND_ID=" + iLand_ID.ToString();
				string strOrderBy = "ORDER BY NAME";
				bool bClientside = true;

				DataSet myDataSet = cDBTables.TabelleSelect(strTableName,strFieldName,strWhere,strOrderBy,bClientside);

				DataTable dataTable1 = myDataSet.Tables[0];
				ArrayList myVerband_AL = new ArrayList();

				for(int i = 0; i < dataTable1.Rows.Count; i++)
				{
					DataRow dataRow1 = dataTable1.Rows[i];
					myVerband_AL.Add(dataRow1.ItemArray[0]);

				}			
							
				// Cleared before refilling so loading a second club of the same country does not
				// duplicate entries.
				cbVereinVerband.Items.Clear();
				for(int i=0;i<myVerband_AL.Count;i++)
				{
					cbVereinVerband.Items.Add(myVerband_AL[i]);

				}
			}
		}

		/// <summary>
		/// Replaces the button text with whatever cUtils.waehleDerDieDas returns for the current
		/// text; on save GetDDDEnum turns this text back into an ANREDEN number.
		/// </summary>
		private void buttonDDD_VereinName_Click(object sender, System.EventArgs e)
		{
			buttonDDD_VereinName.Text = cUtils.waehleDerDieDas(buttonDDD_VereinName.Text);
		}

		/// <summary>
		/// The text chosen here is written unchanged into the GRAMMATIK column on save.
		/// </summary>
		private void button_VereinGrammatik_Click(object sender, System.EventArgs e)
		{
			button_VereinGrammatik.Text = cUtils.waehleGrammatik(button_VereinGrammatik.Text);
		}

		/// <summary>
		/// Compares against strName, the last loaded or saved name, so putting the loaded name back
		/// into the box disables the button again.
		/// </summary>
		private void textBoxName_TextChanged(object sender, System.EventArgs e)
		{
			if( textBoxName.Text != strName )
				buttonVereinUmbenennen.Enabled = true;
			else
				buttonVereinUmbenennen.Enabled = false;
		}

		///Vereinsnamen ändern
		private void buttonVereinUmbenennen_Click(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only name is rejected by restoring the stored name; the
			// restore also disables the button through textBoxName_TextChanged.
			if (string.Compare(textBoxName.Text.Trim(),"")==0)
			{
				textBoxName.Text = strName;
				return;
			}

			// An unchanged name does nothing and asks no question.
			if( string.Compare( textBoxName.Text, strName ) != 0 )
			{
				string sCaption = "Achtung! Durch diese Aktion wird der VEREINSNAME geändert.";
				string sMsg = "Soll der Vereinsname geändert werden?";
				MessageBoxButtons buttonsOK;
				buttonsOK = MessageBoxButtons.YesNo;

                // Verarbeitet das Ergebnis des MessageBox-Aufrufs.
				DialogResult dlgRes = MessageBox.Show( this, sMsg, sCaption, buttonsOK );

				if( dlgRes == DialogResult.Yes )
				{
					// A lookup result below 1 means no club with this name exists, so the rename
					// may proceed.
					int iExVereinID = cDBMisc.GetVereinID(textBoxName.Text);
					if( iExVereinID < 1 )
					{
						// strName is updated before saving so the TextChanged comparison matches
						// the new name; UpdateVerein itself reads the name from the text box and
						// also writes every other pending edit of the control.
						strName = textBoxName.Text;
						UpdateVerein();
						buttonVereinUmbenennen.Enabled = false;
						if( OnVereinChanged != null )
						{
							OnVereinChanged(iLand_ID, iVerein_ID );
						}
					}
					else
					{
						// Duplicate name: the user is told and the box goes back to the stored
						// name.
						sCaption = "Achtung! Fehler bei VEREINSNAME.";
						sMsg = "Dieser Vereinsname existiert bereits in der Datenbank";
						buttonsOK = MessageBoxButtons.OK;
						MessageBox.Show( this, sMsg, sCaption, buttonsOK );
						textBoxName.Text = strName;
					}
				}
				else if( dlgRes == DialogResult.No )
				{
					// Declining the question also restores the stored name.
					textBoxName.Text = strName;
				}
			}
		}

		/// <summary>
		/// Shared handler for both fan combos: ExcludeCBs receives all fan combos, the changed one,
		/// the placeholder and the previous selection, and only afterwards is the remembered value
		/// replaced by the new text, or by null for the placeholder.
		/// </summary>
		private void ExcludeCBFans(ComboBox cb, ref string s)
		{
			cDBMisc.ExcludeCBs(cbFans, cb, strNone, s);
			if(cb.Text != strNone)
			{
				s = cb.Text;
			}
			else
			{
				s = null;
			}
		}

		private void cbFanFreundschaft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBFans(cbFanFreundschaft, ref sFanFreundschaft);
		}

		private void cbFanRivalen1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBFans(cbFanRivalen1, ref sFanRivalen1);
		}


		private void ExcludeCBFarben(ComboBox cb, ref string s)
		{
			cDBMisc.ExcludeCBs(cbFarben, cb, strNone, s);
			if(cb.Text != strNone)
			{
				s = cb.Text;
			}
			else
			{
				s = null;
			}
		}

		/// <summary>
		/// Paints the preview panel, then reads the colour back from the panel as ARGB, so
		/// iVereinsFarbe1 is always a palette colour; for example choosing Rot (index 8) stores
		/// 0xFFFF0000, which is -65536 as an int.
		/// </summary>
		private void cbFarbe1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!bInitMode)
			{
				SetColor(cbFarbe1.SelectedIndex, panelVereinFarbe1);
				iVereinsFarbe1 = panelVereinFarbe1.BackColor.ToArgb();

				iVereinsFarbIndex1 = cbFarbe1.SelectedIndex;

				// Seeds the home shirt main colour only while it is still 0, so an existing kit
				// colour is never overwritten.
				if(iHeimtrikotHauptfarbe==0)
					iHeimtrikotHauptfarbe = iVereinsFarbe1;
			}
		}

		private void cbFarbe2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!bInitMode)
			{
				SetColor(cbFarbe2.SelectedIndex, panelVereinFarbe2);
				iVereinsFarbe2 = panelVereinFarbe2.BackColor.ToArgb();

				iVereinsFarbIndex2 = cbFarbe2.SelectedIndex;

				// Same seeding for the home shirt secondary colour.
				if(iHeimtrikotNebenfarbe==0)
					iHeimtrikotNebenfarbe = iVereinsFarbe2;
			}
		}

		/// <summary>
		/// Unlike the first two colours, the third one seeds no kit colour.
		/// </summary>
		private void cbFarbe3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!bInitMode)
			{
				SetColor(cbFarbe3.SelectedIndex, panelVereinFarbe3);
				iVereinsFarbe3 = panelVereinFarbe3.BackColor.ToArgb();

				iVereinsFarbIndex3 = cbFarbe3.SelectedIndex;
			}
		}

		/// <summary>
		/// Any index outside 0..11, including -1 for an empty selection, falls back to white:
		/// SetColor(-1, p) paints p with the Weiss entry (index 11).
		/// </summary>
		private void SetColor(int iIndex, Control ctrl)
		{
			if(iIndex<0 || iIndex>=(int)F.MaxFarben)
				iIndex = (int)F.Weiss;
			ctrl.BackColor = Farben[iIndex];
		}

		/// <summary>
		/// Uses white as the fallback, so a kit colour that is not in the palette opens in the
		/// jersey editor as index 11.
		/// </summary>
		private int GetFarbIndex(int _Farbcode)
		{
			return GetFarbIndex(_Farbcode, F.Weiss);
		}

		/// <summary>
		/// Linear search of the palette for an exact ARGB match; for example -65536 returns 8
		/// (Rot), while 0 or any colour not in the palette returns the given default.
		/// </summary>
		private int GetFarbIndex(int _Farbcode, F _Default)
		{
			Color Farbe = Color.FromArgb(_Farbcode);
			for(int i=0;i<(int)F.MaxFarben;i++)
			{
				if(Farbe == Farben[i])
					return i;
			}
			return (int)_Default;
		}

		private void buttonTrikoteditor_Click(object sender, System.EventArgs e)
		{
			// Both kits are handed over twice, as a palette index and as the raw ARGB value, so
			// colours outside the palette still reach the dialog unchanged.
			ctrlTrikoteditor.Heim.iTrikotTyp = iHeimtrikotTyp;
			ctrlTrikoteditor.Heim.iHosenTyp = iHeimhosenTyp;
			ctrlTrikoteditor.Heim.iStutzenTyp = iHeimstutzenTyp;

			ctrlTrikoteditor.Heim.iShirtFarbe1 = GetFarbIndex(iHeimtrikotHauptfarbe);
			ctrlTrikoteditor.Heim.iShirtARGBFarbe1 = iHeimtrikotHauptfarbe;
			ctrlTrikoteditor.Heim.iShirtFarbe2 = GetFarbIndex(iHeimtrikotNebenfarbe);
			ctrlTrikoteditor.Heim.iShirtARGBFarbe2 = iHeimtrikotNebenfarbe;

			ctrlTrikoteditor.Heim.iHoseFarbe1 = GetFarbIndex(iHeimhosenHauptfarbe);
			ctrlTrikoteditor.Heim.iHoseARGBFarbe1 = iHeimhosenHauptfarbe;
			ctrlTrikoteditor.Heim.iHoseFarbe2 = GetFarbIndex(iHeimhosenNebenfarbe);
			ctrlTrikoteditor.Heim.iHoseARGBFarbe2 = iHeimhosenNebenfarbe;

			ctrlTrikoteditor.Heim.iStutzenFarbe1  = GetFarbIndex(iHeimstutzenHauptfarbe);
			ctrlTrikoteditor.Heim.iStutzenARGBFarbe1  = iHeimstutzenHauptfarbe;
			ctrlTrikoteditor.Heim.iStutzenFarbe2  = GetFarbIndex(iHeimstutzenNebenfarbe);
			ctrlTrikoteditor.Heim.iStutzenARGBFarbe2  = iHeimstutzenNebenfarbe;

			ctrlTrikoteditor.Auswaerts.iTrikotTyp = iAuswaertstrikotTyp;
			ctrlTrikoteditor.Auswaerts.iHosenTyp  = iAuswaertshosenTyp;
			ctrlTrikoteditor.Auswaerts.iStutzenTyp  = iAuswaertsstutzenTyp;

			ctrlTrikoteditor.Auswaerts.iShirtFarbe1  = GetFarbIndex(iAuswaertstrikotHauptfarbe);
			ctrlTrikoteditor.Auswaerts.iShirtARGBFarbe1 = iAuswaertstrikotHauptfarbe;
			ctrlTrikoteditor.Auswaerts.iShirtFarbe2  = GetFarbIndex(iAuswaertstrikotNebenfarbe);
			ctrlTrikoteditor.Auswaerts.iShirtARGBFarbe2 = iAuswaertstrikotNebenfarbe;

			ctrlTrikoteditor.Auswaerts.iHoseFarbe1  = GetFarbIndex(iAuswaertshosenHauptfarbe);
			ctrlTrikoteditor.Auswaerts.iHoseARGBFarbe1 = iAuswaertshosenHauptfarbe;
			ctrlTrikoteditor.Auswaerts.iHoseFarbe2  = GetFarbIndex(iAuswaertshosenNebenfarbe);
			ctrlTrikoteditor.Auswaerts.iHoseARGBFarbe2 = iAuswaertshosenNebenfarbe;

			ctrlTrikoteditor.Auswaerts.iStutzenFarbe1  = GetFarbIndex(iAuswaertsstutzenHauptfarbe);
			ctrlTrikoteditor.Auswaerts.iStutzenARGBFarbe1 = iAuswaertsstutzenHauptfarbe;
			ctrlTrikoteditor.Auswaerts.iStutzenFarbe2  = GetFarbIndex(iAuswaertsstutzenNebenfarbe);
			ctrlTrikoteditor.Auswaerts.iStutzenARGBFarbe2  = iAuswaertsstutzenNebenfarbe;
			
			// Only OK copies values back; cancelling leaves every kit field as it was.
			if(ctrlTrikoteditor.ShowDialog(this) == DialogResult.OK)
			{
				iHeimtrikotTyp = ctrlTrikoteditor.Heim.iTrikotTyp;
				iHeimhosenTyp = ctrlTrikoteditor.Heim.iHosenTyp;
				iHeimstutzenTyp = ctrlTrikoteditor.Heim.iStutzenTyp;
				// Only the ARGB values and types are read back; the palette indexes the dialog
				// holds are ignored.
				iHeimtrikotHauptfarbe = ctrlTrikoteditor.Heim.iShirtARGBFarbe1;
				iHeimtrikotNebenfarbe = ctrlTrikoteditor.Heim.iShirtARGBFarbe2;
				iHeimhosenHauptfarbe = ctrlTrikoteditor.Heim.iHoseARGBFarbe1;
				iHeimhosenNebenfarbe = ctrlTrikoteditor.Heim.iHoseARGBFarbe2;
				iHeimstutzenHauptfarbe = ctrlTrikoteditor.Heim.iStutzenARGBFarbe1;
				iHeimstutzenNebenfarbe = ctrlTrikoteditor.Heim.iStutzenARGBFarbe2;

				iAuswaertstrikotTyp = ctrlTrikoteditor.Auswaerts.iTrikotTyp;
				iAuswaertshosenTyp = ctrlTrikoteditor.Auswaerts.iHosenTyp;
				iAuswaertsstutzenTyp = ctrlTrikoteditor.Auswaerts.iStutzenTyp;
				iAuswaertstrikotHauptfarbe = ctrlTrikoteditor.Auswaerts.iShirtARGBFarbe1;
				iAuswaertstrikotNebenfarbe = ctrlTrikoteditor.Auswaerts.iShirtARGBFarbe2;
				iAuswaertshosenHauptfarbe = ctrlTrikoteditor.Auswaerts.iHoseARGBFarbe1;
				iAuswaertshosenNebenfarbe = ctrlTrikoteditor.Auswaerts.iHoseARGBFarbe2;
				iAuswaertsstutzenHauptfarbe = ctrlTrikoteditor.Auswaerts.iStutzenARGBFarbe1;
				iAuswaertsstutzenNebenfarbe = ctrlTrikoteditor.Auswaerts.iStutzenARGBFarbe2;
			}
		}

		private void cbVereinSponsor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is treated as "no sponsor", so a contract duration can be chosen only for a
			// real sponsor.
			if(cbVereinSponsor.SelectedIndex>0)
				cbVereinSponsorRestdauer.Enabled = true;
			else
				cbVereinSponsorRestdauer.Enabled = false;
		}

		/// <summary>
		/// Picks the list of wealth amounts offered for the country and league level; the combo is
		/// editable, so any typed amount is also accepted and later cleaned by
		/// GetVermoegenOhneSeparator.
		/// </summary>
		private void ReadMyVermoegenDropdown(int iLand, int iLiga)
		{
			string[] arrVermoegen_;
			switch (iLand)
			{
				// These five countries, DEUTSCHLAND among them, get the 22-entry list only at the
				// top level (iLiga below 1); at lower levels they jump to the default branch.
				case 1:
				case 6:
				case 7:
				case 10:
				case DEUTSCHLAND:
					if(iLiga<1)		//1.Liga
					{
						arrVermoegen_ = new string[] {"-10.000.000","-2.000.000","-500.000","-100.000","-25.000","0","25.000","100.000","250.000","500.000","750.000","1.000.000",
													  "2.000.000","5.000.000","7.500.000","10.000.000","15.000.000","25.000.000","50.000.000","100.000.000","150.000.000","300.000.000" };
						break;
					}
					// Example: DEUTSCHLAND with iLiga 1 falls through here and gets the 12-entry
					// list.
					goto default;
				default:
					// iLiga 0 or 1 gives the 12 amounts from -500.000 to 5.000.000; 2 or more
					// gives the 7 amounts from -100.000 to 500.000.
					if(iLiga<2) 
					{
						arrVermoegen_ = new string[12] {"-500.000","-100.000","-25.000","0","25.000","100.000","250.000","500.000","750.000","1.000.000",
													  "2.000.000","5.000.000" };
					}
					else
					{
						arrVermoegen_ = new string[] {"-100.000","-25.000","0","25.000","100.000","250.000","500.000"};
					}
					break;
			}

			// The old list is cleared so switching clubs never mixes lists of two countries.
			cbVereinVermoegen.Items.Clear();
			cbVereinVermoegen.Items.AddRange(arrVermoegen_);
		}

		private void ReadMySponsorDropdown(int iLand)
		{
			string strTableName = "SPONSOR";
            string strFieldName = "NAME";
			// Offers sponsors flagged SPONSOR=1 that either belong to this country or have
			// ENGAGEMENT=2, sorted by name.
			string strWhere = "SPONSOR=1 AND (LAND_ID=" + iLand.ToString() + " OR ENGAGEMENT=2)";
			string strOrderBy = "ORDER BY NAME";
			bool bClientside = true;

			DataSet myDataSet = cDBTables.TabelleSelect(strTableName,strFieldName,strWhere,strOrderBy,bClientside);
			mySponsor_AL = cDBTables.CreateArrayList(myDataSet);
			// "n/a" is the extra entry passed to FillCB; GetSponsor returns the same text when no
			// sponsor is found, so the display can select it.
			cDBMisc.FillCB(cbVereinSponsor, (object)"n/a", mySponsor_AL);
		}


		/// <summary>
		/// Negative ids return "n/a" without any query; an id with no matching row also gives
		/// "n/a".
		/// </summary>
		private string GetSponsor(int iSponsor)
		{
			string strSponsor = "n/a";
			if(iSponsor>=0)
			{
				string strTableName = "SPONSOR";
                string strFieldName = "NAME";
				string strWhere = "SPONSOR_ID=" + iSponsor.ToString();
				string strOrderBy = "";
				bool bClientside = false;

				DataSet myDataSet = cDBTables.TabelleSelect(strTableName,strFieldName,strWhere,strOrderBy,bClientside);

				DataTable dataTable = myDataSet.Tables[0];
				if(dataTable.Rows.Count>=1)
				{
					DataRow dataRow = dataTable.Rows[0];
					strSponsor = Convert.ToString(dataRow.ItemArray[0]);
				}
			}
			return strSponsor;
		}

		/// <summary>
		/// Returns 0 for an empty name or for a name with no matching row, so the "n/a" entry is
		/// saved as sponsor 0 unless a sponsor row carries that name.
		/// </summary>
		private int GetSponsorID(string strName)
		{
			int iSponsor_ID = 0;

			if(string.Compare(strName,"")!=0)
			{
				string strTableName = "SPONSOR";
                string strFieldName = "SPONSOR_ID";
                string strWhere = "NAME='" + cDBTables.NormalisiereString(strName) + "'";
				string strOrderBy = "";
				bool bClientside = false;

				DataSet myDataSet = cDBTables.TabelleSelect(strTableName,strFieldName,strWhere,strOrderBy,bClientside);
				DataTable dataTable = myDataSet.Tables[0];
				if(dataTable.Rows.Count>=1)
				{
					DataRow dataRow = dataTable.Rows[0];
					iSponsor_ID = Convert.ToInt32(dataRow.ItemArray[0]);
				}
			}
			return iSponsor_ID;
		}

		/// <summary>
		/// Order matters: fields are read first, the dropdowns are refilled next, and only then are
		/// the combo texts and indexes set, because those assignments need the new item lists.
		/// </summary>
		private bool VereinDaten()
		{
			// A club id below 1 stops here before any control is touched.
			if((LeseVerein())==false)
			{
				return false;
			}

			// The club is removed from its own friendship and rival choices; this relies on
			// BuildDDs having filled these combos beforehand.
			cbFanFreundschaft.Items.Remove(strName); //entferne eigenen Verein aus Freundschaftsauswahl
			cbFanRivalen1.Items.Remove(strName);

			// Example: a professional team whose league depth is 1 gives iLigaebene 0, which
			// selects the top-level wealth list.
			iLigaebene = cDBMisc.GetLigentiefe(iProfiteam)-1;
			
			ReadMyVerbandDropdown();
			ReadMyVermoegenDropdown(iLand_ID,  iLigaebene);

			ReadMySponsorDropdown(iLand_ID);
            
            // Disabled again here because filling textBoxName below only keeps it disabled if the
            // text equals strName.
            buttonVereinUmbenennen.Enabled = false;

			// The association controls are shown only for the two countries whose associations
			// ReadMyVerbandDropdown loads.
			bool verband = iLand_ID==DEUTSCHLAND||iLand_ID==OESTERREICH;
			cbVereinVerband.Enabled =verband;
			cbVereinVerband.Visible =verband;
			groupBoxVerband.Visible =verband;


			// The salutation is stored as a number and shown on the button as text.
			string ddd = GetDDDText(strDDD);
			buttonDDD_VereinName.Text = ddd;

			textBoxName.Text = strName;
			textBoxKurzname.Text = strKurzname;
			textBoxKuerzel.Text = strKuerzel;

			labelGrammatikname.Text = ":... Schmidt wechselte";
			button_VereinGrammatik.Text = strGrammatik;

			// Preview text built from the loaded name; the grammar labels themselves start hidden.
			labelGrammatikVerein.Text = strName + " zu ...";

			textBoxMehrzahl.Text = strMehrzahl;
			textBoxEinzahl.Text = strEinzahl;
			textBoxAlt1.Text = strAlt1;
			textBoxAlt2.Text = strAlt2;
			textBoxAlt3.Text = strAlt3;
			
			// Load Logos
			if(ImagePicker.IsImageStream(strWappenGross_bin))
				imagePickerWappenGross.ImageStream = strWappenGross_bin;
			else
				imagePickerWappenGross.ImageName = strWappenGross;
			
			// Same choice as for the large emblem: stored image data wins over the file name when
			// IsImageStream accepts it.
			if(ImagePicker.IsImageStream(strWappenKlein_bin))
				imagePickerWappenKlein.ImageStream = strWappenKlein_bin;
			else
				imagePickerWappenKlein.ImageName = strWappenKlein;
			
			// Setting these indexes raises the colour handlers when the index changes, which
			// recomputes the ARGB club colours from the palette and may seed empty kit colours;
			// the indexes come from GetFarbIndex and so are always 0..11.
			cbFarbe1.SelectedIndex = iVereinsFarbIndex1;
		    cbFarbe2.SelectedIndex = iVereinsFarbIndex2;
			cbFarbe3.SelectedIndex = iVereinsFarbIndex3;

			// Shown with digit grouping; the value need not be one of the list entries because the
			// combo is editable.
			cbVereinVermoegen.Text = GetVermoegenText(iVermoegen);
			cbVereinSponsor.Text = GetSponsor(iSponsor);
            // Must lie between -1 and 5, the six duration entries; any other stored value makes
            // the assignment throw.
            cbVereinSponsorRestdauer.SelectedIndex = iSponsorRest;
			checkBoxVereinAG.Checked = bVereinIstAG;
			textBoxFanclub.Text = strFanclub; 
			// Must lie between -1 and 4, the five fan count entries, for the same reason.
			cbFanAufkommen.SelectedIndex = iFanAufkommen;
			// Rival and friendship ids are turned into names and selected by text.
			cbFanFreundschaft.Text = cDBMisc.GetVereinName(iFreundschaft);
			cbFanRivalen1.Text = cDBMisc.GetVereinName(iRivale1);
            // Evaluated again here because the sponsor assignment above raises no
            // SelectedIndexChanged when the index does not change.
            if(cbVereinSponsor.SelectedIndex>0)
				cbVereinSponsorRestdauer.Enabled = true;
			else
				cbVereinSponsorRestdauer.Enabled = false;
			cbVereinVerband.Text = cDBMisc.GetVerbandName(iLandesverband);
			return true;
		}

		/// <summary>
		/// Returns false only for a club id below 1; when no row matches, every field keeps its
		/// previous value and true is still returned.
		/// </summary>
		private bool LeseVerein()
		{
			if(iVerein_ID<1) return false;

			string strTableName = "VEREIN";
			string strFieldName = "VEREIN_ID, LAND_ID, "+
									"NAME, KURZFORM, KUERZEL, "+
								    "WAPPENKLEIN, WAPPENGROSS, STADION, "+
									"INVESTITIONSBEREITSCHAFT, KONTINENT, REGION, "+
									"AMATEURTEAM, ANREDE, PROFITEAM, LANDESVERBAND, "+
									"HEIMTRIKOTHAUPTFARBE, HEIMTRIKOTNEBENFARBE, HEIMTRIKOTTYP, "+
									"HEIMHOSEHAUPTFARBE, HEIMHOSENEBENFARBE, HEIMHOSETYP, "+
									"HEIMSTUTZENHAUPTFARBE, HEIMSTUTZENNEBENFARBE, HEIMSTUTZENTYP, HEIMEIGENETEXTUR, "+
									"AUSWAERTSTRIKOTHAUPTFARBE, AUSWAERTSTRIKOTNEBENFARBE, AUSWAERTSTRIKOTTYP, "+
									"AUSWAERTSHOSEHAUPTFARBE, AUSWAERTSHOSENEBENFARBE, AUSWAERTSHOSETYP, "+
									"AUSWAERTSSTUTZENHAUPTFARBE, AUSWAERTSSTUTZENNEBENFARBE, AUSWAERTSSTUTZENTYP, AUSWAERTSEIGENETEXTUR, "+
									"PIXEL_KOORDINATE_X, PIXEL_KOORDINATE_Y, "+
									"SPONSOR, AUSRUESTER, ERZRIVALE, FANFREUNDSCHAFT, "+
									"INTENSITAETERZRIVALE, INTENSITAETFANFREUNDSCHAFT, INVESTITIONSPOTENTZIAL, "+
									"LAUFZEITSPONSOR, LAUFZEITAUSRUESTER, AKTIENGESELLSCHAFT, "+
									"FANAUFKOMMEN, HAUPTFANCLUB, STADTNAME, "+
									"VEREINSFARBE1, VEREINSFARBE2, NATIONALMANNSCHAFT, "+
									"STADIONAMATEURE, GRAMMATIK, BEZ_MEHRZAHL, "+
									"BEZ_EINZAHL, BEZ_ALT1, BEZ_ALT2, "+
									"BEZ_ALT3, VEREINSFARBE3, " +
									"VEREINSFARBINDEX1, VEREINSFARBINDEX2, VEREINSFARBINDEX3, VEREINSVERMOEGEN, " +
									"CITIES_ID, WAPPENKLAEIN_BIN, WAPPENGROSS_BIN";
			
			// The result columns are read by position, so adding or reordering a name in the field
			// list above means shifting every ItemArray index below.
			string strWhere = "VEREIN_ID=" + iVerein_ID.ToString();
			string strOrderBy = "";
			bool bClientside = false;

			DataSet myDataSet = cDBTables.TabelleSelect(strTableName,strFieldName,strWhere,strOrderBy,bClientside);
			DataTable dataTable = myDataSet.Tables[0];
			if(dataTable.Rows.Count>0)
			{
				DataRow dataRow = dataTable.Rows[0];

				// Convert.ToString turns a DBNull into an empty string, while the Convert.ToInt32,
				// ToInt16 and ToBoolean calls below throw on DBNull, and ToInt16 also throws for
				// values outside the short range.
				strName = Convert.ToString(dataRow.ItemArray[2]);
				strKurzname = Convert.ToString(dataRow.ItemArray[3]);
				strKuerzel = Convert.ToString(dataRow.ItemArray[4]);
				strWappenKlein = Convert.ToString(dataRow.ItemArray[5]);
				strWappenGross = Convert.ToString(dataRow.ItemArray[6]);
				iStadion = Convert.ToInt32(dataRow.ItemArray[7]);
				iInvestBereit = Convert.ToInt16(dataRow.ItemArray[8]);
				iRegion = Convert.ToInt32(dataRow.ItemArray[10]);
				iAmateurteam = Convert.ToInt32(dataRow.ItemArray[11]);
				strDDD = Convert.ToString(dataRow.ItemArray[12]);
				iProfiteam = Convert.ToInt32(dataRow.ItemArray[13]);
				iLandesverband = Convert.ToInt32(dataRow.ItemArray[14]);
				iHeimtrikotHauptfarbe = Convert.ToInt32(dataRow.ItemArray[15]);
				iHeimtrikotNebenfarbe = Convert.ToInt32(dataRow.ItemArray[16]);
				iHeimtrikotTyp = Convert.ToInt32(dataRow.ItemArray[17]);
				iHeimhosenHauptfarbe = Convert.ToInt32(dataRow.ItemArray[18]);
				iHeimhosenNebenfarbe = Convert.ToInt32(dataRow.ItemArray[19]);
				iHeimhosenTyp = Convert.ToInt32(dataRow.ItemArray[20]);
				iHeimstutzenHauptfarbe = Convert.ToInt32(dataRow.ItemArray[21]);
				iHeimstutzenNebenfarbe = Convert.ToInt32(dataRow.ItemArray[22]);
				iHeimstutzenTyp = Convert.ToInt32(dataRow.ItemArray[23]);
				strHeimeigenTextur = Convert.ToString(dataRow.ItemArray[24]);
				iAuswaertstrikotHauptfarbe = Convert.ToInt32(dataRow.ItemArray[25]);
				iAuswaertstrikotNebenfarbe = Convert.ToInt32(dataRow.ItemArray[26]);
				iAuswaertstrikotTyp = Convert.ToInt32(dataRow.ItemArray[27]);
				iAuswaertshosenHauptfarbe = Convert.ToInt32(dataRow.ItemArray[28]);
				iAuswaertshosenNebenfarbe = Convert.ToInt32(dataRow.ItemArray[29]);
				iAuswaertshosenTyp = Convert.ToInt32(dataRow.ItemArray[30]);
				iAuswaertsstutzenHauptfarbe = Convert.ToInt32(dataRow.ItemArray[31]);
				iAuswaertsstutzenNebenfarbe = Convert.ToInt32(dataRow.ItemArray[32]);
				iAuswaertsstutzenTyp = Convert.ToInt32(dataRow.ItemArray[33]);
				strAuswaertseigenTextur = Convert.ToString(dataRow.ItemArray[34]);
				iPixelX = Convert.ToInt16(dataRow.ItemArray[35]);
				iPixelY = Convert.ToInt16(dataRow.ItemArray[36]);
				iSponsor = Convert.ToInt32(dataRow.ItemArray[37]);
				iAusruester = Convert.ToInt32(dataRow.ItemArray[38]);
				iRivale1 = Convert.ToInt32(dataRow.ItemArray[39]);
				iFreundschaft = Convert.ToInt32(dataRow.ItemArray[40]);
				iIntensitaetErzrivale = Convert.ToInt16(dataRow.ItemArray[41]);
				iIntensitaetFanfreund = Convert.ToInt16(dataRow.ItemArray[42]);
				iInvestitionspotential = Convert.ToInt16(dataRow.ItemArray[43]);
				iSponsorRest = Convert.ToInt16(dataRow.ItemArray[44]);
				iAusruesterRest = Convert.ToInt16(dataRow.ItemArray[45]);
				bVereinIstAG = Convert.ToBoolean(dataRow.ItemArray[46]);
				iFanAufkommen = Convert.ToInt16(dataRow.ItemArray[47]);
				strFanclub = Convert.ToString(dataRow.ItemArray[48]);
				strStadt = Convert.ToString(dataRow.ItemArray[49]);
				iVereinsFarbe1 = Convert.ToInt32(dataRow.ItemArray[50]);
				iVereinsFarbe2 = Convert.ToInt32(dataRow.ItemArray[51]);
				bNationalmannschaft = Convert.ToBoolean(dataRow.ItemArray[52]);
				strStadionAmateure = Convert.ToString(dataRow.ItemArray[53]);
				strGrammatik = Convert.ToString(dataRow.ItemArray[54]);
				strMehrzahl = Convert.ToString(dataRow.ItemArray[55]);
				strEinzahl = Convert.ToString(dataRow.ItemArray[56]);
				strAlt1 = Convert.ToString(dataRow.ItemArray[57]);
				strAlt2 = Convert.ToString(dataRow.ItemArray[58]);
				strAlt3 = Convert.ToString(dataRow.ItemArray[59]);
				iVereinsFarbe3 = Convert.ToInt32(dataRow.ItemArray[60]);
				iVereinsFarbIndex1 = Convert.ToInt32(dataRow.ItemArray[61]);
				iVereinsFarbIndex2 = Convert.ToInt32(dataRow.ItemArray[62]);
				iVereinsFarbIndex3 = Convert.ToInt32(dataRow.ItemArray[63]);
				iVermoegen = Convert.ToInt32(dataRow.ItemArray[64]);
				iCities_ID = Convert.ToInt32(dataRow.ItemArray[65]);
				strWappenKlein_bin = Convert.ToString(dataRow.ItemArray[66]);
				strWappenGross_bin = Convert.ToString(dataRow.ItemArray[67]);

				// The stored index columns are replaced by a search for the ARGB colours, so the
				// colour itself wins; for example VEREINSFARBE1 = -65536 gives index 8, and a
				// colour outside the palette gives Dunkelblau, Weiss or Schwarz.
				iVereinsFarbIndex1 = GetFarbIndex(iVereinsFarbe1, F.Dunkelblau);
				iVereinsFarbIndex2 = GetFarbIndex(iVereinsFarbe2, F.Weiss);
				iVereinsFarbIndex3 = GetFarbIndex(iVereinsFarbe3, F.Schwarz);
			}
			return true;
		}

		/// <summary>
		/// Uses the current culture's group separator: 2500000 becomes "2,500,000" under en-US and
		/// "2.500.000" under de-DE, 0 stays "0", and negatives keep a leading minus.
		/// </summary>
		private string GetVermoegenText(int iVermoegen)
		{
			return iVermoegen.ToString("###,###,##0");
		}

		/// <summary>
		/// Keeps only the digits, and a minus sign only when it is the first character after
		/// trimming; for example " -2.000.000" gives "-2000000", "" or "abc" gives "0", and "1,5"
		/// gives "15".
		/// </summary>
		private string GetVermoegenOhneSeparator(string strVermoegen)
		{
			string strResult = "";
			
			strVermoegen = strVermoegen.Trim();
			for(int i=0;i<strVermoegen.Length;i++)
			{
				if(Char.IsDigit(strVermoegen[i]))
					strResult = strResult + strVermoegen[i];
			}
			if(strVermoegen == "" || strResult == "")
				return "0";

			if(strVermoegen[0]=='-')
				return "-" + strResult;
			else
				return strResult;
		}
		
		/// <summary>
		/// Looks up the ANREDEN lfnr for the salutation text on the button, the reverse of
		/// GetDDDText, with "1" passed as the last argument.
		/// </summary>
		private string GetDDDEnum(string _Buttontext)
		{
			string strFieldName="lfnr";
			string strWhere = "anreden='" + cDBTables.NormalisiereString(_Buttontext) + "'";
			return cDBMisc.GetTableValue_Str("ANREDEN", strFieldName, strWhere, "1");
		}

		/// <summary>
		/// Turns the stored salutation number into its text: "3" looks up lfnr=3, a non-numeric
		/// string such as "" makes Convert throw and keeps the default 1, and a null string
		/// converts to 0.
		/// </summary>
		private string GetDDDText(string strDDDEnum)
		{
			string strTableName="anreden";
			int iDDDEnum=1;
			string strWhere="";

			try
			{
				iDDDEnum = Convert.ToInt32(strDDDEnum);
			}
			catch(Exception)
			{
			}
			strWhere = "lfnr=" + iDDDEnum.ToString();
			
			// Despite its name, strTableName holds the column "anreden"; the table itself is
			// ANREDEN.
			return cDBMisc.GetTableValue_Str("ANREDEN", strTableName, strWhere, "keine");
		}

		/// <summary>
		/// Writes the whole club row in one UPDATE and returns the number of affected rows; some
		/// values come from the controls and others straight from fields that only the jersey
		/// editor or LeseVerein set.
		/// </summary>
		private int UpdateVerein()
		{
			int iRowAffected = 0;

			// The association id changes only when the combo has entries and a non-empty
			// selection, so for countries without associations the loaded id is written back
			// unchanged.
			if(cbVereinVerband.Items.Count > 0)
			{
				if(string.Compare(cbVereinVerband.Text,"")!=0)
					iLandesverband = cDBMisc.GetVerbandID(cbVereinVerband.Text);
			}

			string strVermoegen = GetVermoegenOhneSeparator(cbVereinVermoegen.Text);
			// The button text is turned back into its lfnr and inserted quoted but without
			// NormalisiereString.
			string strDDD = GetDDDEnum(buttonDDD_VereinName.Text);

			String strTableName = "VEREIN";
			// Sponsor, rival and friendship are resolved from the selected names at save time, so
			// each of those combos needs a selected item or SelectedItem.ToString() throws; the
			// bool is written as the text of Checked.ToString().
			String strFieldName =
				"LAND_ID=" + iLand_ID.ToString()+
				", NAME='" + cDBTables.NormalisiereString(textBoxName.Text) + "'"+
				", KURZFORM='" + cDBTables.NormalisiereString(textBoxKurzname.Text) + "'"+
				", KUERZEL='" + cDBTables.NormalisiereString(textBoxKuerzel.Text) + "'"+
				", WAPPENKLEIN='" + cDBTables.NormalisiereString(imagePickerWappenKlein.ImageName) + "'"+
				", WAPPENGROSS='" + cDBTables.NormalisiereString(imagePickerWappenGross.ImageName) + "'"+
				", ANREDE='" + strDDD + "'"+
				", HEIMTRIKOTHAUPTFARBE=" + iHeimtrikotHauptfarbe.ToString()+
				", HEIMTRIKOTNEBENFARBE=" + iHeimtrikotNebenfarbe.ToString()+
				", HEIMTRIKOTTYP=" + iHeimtrikotTyp.ToString()+
				", HEIMHOSEHAUPTFARBE=" + iHeimhosenHauptfarbe.ToString()+
				", HEIMHOSENEBENFARBE=" + iHeimhosenNebenfarbe.ToString()+
				", HEIMHOSETYP=" + iHeimhosenTyp.ToString()+
				", HEIMSTUTZENHAUPTFARBE=" + iHeimstutzenHauptfarbe.ToString()+
				", HEIMSTUTZENNEBENFARBE=" + iHeimstutzenNebenfarbe.ToString()+
				", HEIMSTUTZENTYP=" + iHeimstutzenTyp.ToString()+
				", HEIMEIGENETEXTUR='" + cDBTables.NormalisiereString(strHeimeigenTextur) + "'"+
				", AUSWAERTSTRIKOTHAUPTFARBE=" + iAuswaertstrikotHauptfarbe.ToString()+
				", AUSWAERTSTRIKOTNEBENFARBE=" + iAuswaertstrikotNebenfarbe.ToString()+
				", AUSWAERTSTRIKOTTYP=" + iAuswaertstrikotTyp.ToString()+
				", AUSWAERTSHOSEHAUPTFARBE=" + iAuswaertshosenHauptfarbe.ToString()+
				", AUSWAERTSHOSENEBENFARBE=" + iAuswaertshosenNebenfarbe.ToString()+
				", AUSWAERTSHOSETYP=" + iAuswaertshosenTyp.ToString()+
				", AUSWAERTSSTUTZENHAUPTFARBE=" + iAuswaertsstutzenHauptfarbe.ToString()+
				", AUSWAERTSSTUTZENNEBENFARBE=" + iAuswaertsstutzenNebenfarbe.ToString()+
				", AUSWAERTSSTUTZENTYP=" + iAuswaertsstutzenTyp.ToString()+
				", AUSWAERTSEIGENETEXTUR='" + cDBTables.NormalisiereString(strAuswaertseigenTextur) + "'"+
				", SPONSOR=" + GetSponsorID(cbVereinSponsor.SelectedItem.ToString())+
				", AUSRUESTER=" + iAusruester.ToString()+
				", ERZRIVALE=" + cDBMisc.GetVereinID(iLand_ID, cbFanRivalen1.SelectedItem.ToString())+
				", FANFREUNDSCHAFT=" + cDBMisc.GetVereinID(iLand_ID,cbFanFreundschaft.SelectedItem.ToString())+
				", LAUFZEITSPONSOR=" + cbVereinSponsorRestdauer.SelectedIndex.ToString()+
				", LAUFZEITAUSRUESTER=" + iAusruesterRest.ToString()+
				", AKTIENGESELLSCHAFT=" + checkBoxVereinAG.Checked.ToString()+
				", FANAUFKOMMEN=" + cbFanAufkommen.SelectedIndex.ToString()+
				", HAUPTFANCLUB='" + cDBTables.NormalisiereString(textBoxFanclub.Text) + "'"+
				", GRAMMATIK='" + cDBTables.NormalisiereString(button_VereinGrammatik.Text) + "'"+
				", BEZ_MEHRZAHL='" + cDBTables.NormalisiereString(textBoxMehrzahl.Text) + "'"+
				", BEZ_EINZAHL='" + cDBTables.NormalisiereString(textBoxEinzahl.Text) + "'"+
				", BEZ_ALT1='" + cDBTables.NormalisiereString(textBoxAlt1.Text) + "'"+
				", BEZ_ALT2='" + cDBTables.NormalisiereString(textBoxAlt2.Text) + "'"+
				", BEZ_ALT3='" + cDBTables.NormalisiereString(textBoxAlt3.Text) + "'"+
				", VEREINSFARBE1=" + iVereinsFarbe1.ToString()+
				", VEREINSFARBE2=" + iVereinsFarbe2.ToString()+
				", VEREINSFARBE3=" + iVereinsFarbe3.ToString()+
				", VEREINSFARBINDEX1=" + iVereinsFarbIndex1.ToString()+
				", VEREINSFARBINDEX2=" + iVereinsFarbIndex2.ToString()+
				", VEREINSFARBINDEX3=" + iVereinsFarbIndex3.ToString()+
				", LANDESVERBAND=" + iLandesverband.ToString()+
				", VEREINSVERMOEGEN=" + strVermoegen+
				", WAPPENKLAEIN_BIN='" + imagePickerWappenKlein.ImageStream + "'"+
				", WAPPENGROSS_BIN='" + imagePickerWappenGross.ImageStream + "'";

			// Limits the UPDATE to the loaded club.
			String strWhere = "VEREIN_ID=" + iVerein_ID.ToString();

			// Brackets the update between DBConnection.BeginBusy and EndBusy.
			AnstossEditor.Codes.DBConnection.BeginBusy();
			iRowAffected = cDBTables.TabelleUpdate( strTableName, strFieldName, strWhere );
			AnstossEditor.Codes.DBConnection.EndBusy();
			return iRowAffected;		
		}


		/// <summary>
		/// Wired to the small emblem picker; opens the archive chooser for 32x32 images under the
		/// given path prefix and returns what SelectForm.Select returns.
		/// </summary>
		private string SelectFromArchive_Emblem_32x32()
		{
			SelectFromArchive SelectForm = new SelectFromArchive();
			return SelectForm.Select(ParentForm, new Size(32,32), "DATA.A2006/EMBLEM/32X32/W_");
		}

		/// <summary>
		/// Same for the large emblem picker with 64x64 images.
		/// </summary>
		private string SelectFromArchive_Emblem_64x64()
		{
			SelectFromArchive SelectForm = new SelectFromArchive();
			return SelectForm.Select(ParentForm, new Size(64,64), "DATA.A2006/EMBLEM/64X64/W_");
		}

		private string SelectFromArchive_Gfx_64x64()
		{
			SelectFromArchive SelectForm = new SelectFromArchive();
            
            return  SelectForm.Select(ParentForm, new Size(64,64), "DATA.A2006/GFX/ASC");
		}

        
		/// <summary>
		/// Value from the last LeseVerein call; 0 before any club has been loaded.
		/// </summary>
		public int CitiesId
		{
			get {return iCities_ID;}
		}

		/// <summary>
		/// Stadium id from the last LeseVerein call; 0 before any club has been loaded.
		/// </summary>
		public int StadionId
		{
			get { return iStadion; }
		}


		/// <summary>
		/// Keeps the caller's list itself, so changes made to it later show up the next time
		/// BuildDDs runs.
		/// </summary>
		public void InitDatas(System.Collections.ArrayList arrVerein)
		{
			myVereinAL = arrVerein;
		}

		/// <summary>
		/// Returns true even when VereinDaten stops early for an invalid club id.
		/// </summary>
		public bool LoadDatas(int iLandId, int iVereinId)
		{
			this.iLand_ID = iLandId;
			this.iVerein_ID = iVereinId;
			BuildDDs();
			VereinDaten();
			return true;
		}
		/// <summary>
		/// The affected row count from UpdateVerein is not passed on.
		/// </summary>
		public void SaveDatas()
		{
			UpdateVerein();
		}

		/// <summary>
		/// Rebuilt on every load; each fan combo gets the placeholder plus every club in
		/// myVereinAL, and VereinDaten later removes the loaded club from two of them.
		/// </summary>
		private void BuildDDs()
		{
			cbFans		= new ComboBox[(int)2]{cbFanFreundschaft,cbFanRivalen1};
			cbFarben	= new ComboBox[(int)3]{cbFarbe1,cbFarbe2,cbFarbe3};

			cDBMisc.FillCB(cbFanFreundschaft,strNone, myVereinAL);
			cDBMisc.FillCB(cbFanRivalen1,strNone, myVereinAL);
			cDBMisc.FillCB(cbFanRivalen2,strNone, myVereinAL);
		}
	}
}
