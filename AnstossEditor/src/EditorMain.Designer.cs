namespace AnstossEditor
{
	using System.Windows.Forms;

	public partial class EditorMain
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemDatei;
		private System.Windows.Forms.MenuItem menuItemDateiLaden;
		private System.Windows.Forms.MenuItem menuItemDateiSpeichern;
		private System.Windows.Forms.MenuItem menuItemDateiSpeichernUnter;
		private System.Windows.Forms.MenuItem menuItemUndo;
		private System.Windows.Forms.MenuItem menuItemReload;
		private System.Windows.Forms.MenuItem menuItemDateiExport;
		private System.Windows.Forms.MenuItem menuItemDateiExportALLES_XML;
		private System.Windows.Forms.MenuItem menuItemDateiExportBereich_XML;
		private System.Windows.Forms.MenuItem menuItemDateiExportBereich_TXT;
		private System.Windows.Forms.MenuItem menuItemDateiImport;
		private System.Windows.Forms.MenuItem menuItemDateiImportALLES_XML;
		private System.Windows.Forms.MenuItem menuItemDateiExit;
		private System.Windows.Forms.MenuItem menuItemDaten;
		private System.Windows.Forms.MenuItem menuItemIntVerbaende;
		private System.Windows.Forms.MenuItem menuItemLand;
		private System.Windows.Forms.MenuItem menuItemVerein;
		private System.Windows.Forms.MenuItem menuItemNonEuroAllgemein;
		private System.Windows.Forms.MenuItem menuItemNonEuroVereine;
		private System.Windows.Forms.MenuItem menuItemSonstiges;
		private System.Windows.Forms.MenuItem menuItemSonst01;
		private System.Windows.Forms.MenuItem menuItemSonst02;
		private System.Windows.Forms.MenuItem menuItemSonst03;
		private System.Windows.Forms.MenuItem menuItemSonst04;
		private System.Windows.Forms.MenuItem menuItemDBGen;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem48;
		private System.Windows.Forms.MenuItem menuItem60;
		private System.Windows.Forms.MenuItem menuItemHilfe;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemForum;
		private System.Windows.Forms.MenuItem menuItemWiki;
		private System.Windows.Forms.MenuItem menuItemSupport1;
		private System.Windows.Forms.MenuItem menuItemSupport2;
		private System.Windows.Forms.MenuItem menuItemSupport3;
		private System.Windows.Forms.ComboBox cbLanguage;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemDatei = new System.Windows.Forms.MenuItem();
			this.menuItemDateiLaden = new System.Windows.Forms.MenuItem();
			this.menuItemDateiSpeichern = new System.Windows.Forms.MenuItem();
			this.menuItemDateiSpeichernUnter = new System.Windows.Forms.MenuItem();
			this.menuItemUndo = new System.Windows.Forms.MenuItem();
			this.menuItemReload = new System.Windows.Forms.MenuItem();
			this.menuItemDateiExport = new System.Windows.Forms.MenuItem();
			this.menuItemDateiExportALLES_XML = new System.Windows.Forms.MenuItem();
			this.menuItemDateiExportBereich_XML = new System.Windows.Forms.MenuItem();
			this.menuItemDateiExportBereich_TXT = new System.Windows.Forms.MenuItem();
			this.menuItemDateiImport = new System.Windows.Forms.MenuItem();
			this.menuItemDateiImportALLES_XML = new System.Windows.Forms.MenuItem();
			this.menuItemDateiExit = new System.Windows.Forms.MenuItem();
			this.menuItemDaten = new System.Windows.Forms.MenuItem();
			this.menuItemIntVerbaende = new System.Windows.Forms.MenuItem();
			this.menuItemLand = new System.Windows.Forms.MenuItem();
			this.menuItemVerein = new System.Windows.Forms.MenuItem();
			this.menuItemNonEuroAllgemein = new System.Windows.Forms.MenuItem();
			this.menuItemNonEuroVereine = new System.Windows.Forms.MenuItem();
			this.menuItemSonstiges = new System.Windows.Forms.MenuItem();
			this.menuItemSonst01 = new System.Windows.Forms.MenuItem();
			this.menuItemSonst02 = new System.Windows.Forms.MenuItem();
			this.menuItemSonst03 = new System.Windows.Forms.MenuItem();
			this.menuItemSonst04 = new System.Windows.Forms.MenuItem();
			this.menuItemDBGen = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem48 = new System.Windows.Forms.MenuItem();
			this.menuItem60 = new System.Windows.Forms.MenuItem();
			this.menuItemHilfe = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemForum = new System.Windows.Forms.MenuItem();
			this.menuItemWiki = new System.Windows.Forms.MenuItem();
			this.menuItemSupport1 = new System.Windows.Forms.MenuItem();
			this.menuItemSupport2 = new System.Windows.Forms.MenuItem();
			this.menuItemSupport3 = new System.Windows.Forms.MenuItem();
			this.cbLanguage = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemDatei,
				this.menuItemDaten,
				this.menuItemSonstiges,
				this.menuItemHilfe});
			// 
			// menuItemDatei
			// 
			this.menuItemDatei.Index = 0;
			this.menuItemDatei.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemDateiLaden,
				this.menuItemDateiSpeichern,
				this.menuItemDateiSpeichernUnter,
				this.menuItemUndo,
				this.menuItemReload,
				this.menuItemDateiExport,
				this.menuItemDateiImport,
				this.menuItemDateiExit});
			this.menuItemDatei.Text = "&Datei";
			// 
			// menuItemDateiLaden
			// 
			this.menuItemDateiLaden.Index = 0;
			this.menuItemDateiLaden.Text = "&Laden...";
			this.menuItemDateiLaden.Click += new System.EventHandler(this.menuItemDateiLaden_Click);
			// 
			// menuItemDateiSpeichern
			// 
			this.menuItemDateiSpeichern.Index = 1;
			this.menuItemDateiSpeichern.Text = "&Speichern";
			this.menuItemDateiSpeichern.Click += new System.EventHandler(this.menuItemDateiSpeichern_Click);
			// 
			// menuItemDateiSpeichernUnter
			// 
			this.menuItemDateiSpeichernUnter.Index = 2;
			this.menuItemDateiSpeichernUnter.Text = "Speichern &unter...";
			this.menuItemDateiSpeichernUnter.Click += new System.EventHandler(this.menuItemDateiSpeichernUnter_Click);
			// 
			// menuItemUndo
			// 
			this.menuItemUndo.Index = 3;
			this.menuItemUndo.Text = "&Rückgängig";
			this.menuItemUndo.Click += new System.EventHandler(this.menuItemUndo_Click);
			// 
			// menuItemReload
			// 
			this.menuItemReload.Index = 4;
			this.menuItemReload.Text = "Auslieferungszustand &wiederherstellen";
			this.menuItemReload.Click += new System.EventHandler(this.menuItemReload_Click);
			// 
			// menuItemDateiExport
			// 
			this.menuItemDateiExport.Index = 5;
			this.menuItemDateiExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemDateiExportALLES_XML,
				this.menuItemDateiExportBereich_XML,
				this.menuItemDateiExportBereich_TXT});
			this.menuItemDateiExport.Text = "&Export";
			// 
			// menuItemDateiExportALLES_XML
			// 
			this.menuItemDateiExportALLES_XML.Index = 0;
			this.menuItemDateiExportALLES_XML.Text = "Alles (XML)";
			// 
			// menuItemDateiExportBereich_XML
			// 
			this.menuItemDateiExportBereich_XML.Index = 1;
			this.menuItemDateiExportBereich_XML.Text = "Bereich (XML)...";
			this.menuItemDateiExportBereich_XML.Click += new System.EventHandler(this.menuItemDateiExportBereich_XML_Click);
			// 
			// menuItemDateiExportBereich_TXT
			// 
			this.menuItemDateiExportBereich_TXT.Index = 2;
			this.menuItemDateiExportBereich_TXT.Text = "Bereich (TXT)...";
			this.menuItemDateiExportBereich_TXT.Click += new System.EventHandler(this.menuItemDateiExportBereich_TXT_Click);
			// 
			// menuItemDateiImport
			// 
			this.menuItemDateiImport.Index = 6;
			this.menuItemDateiImport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemDateiImportALLES_XML});
			this.menuItemDateiImport.Text = "&Import";
			// 
			// menuItemDateiImportALLES_XML
			// 
			this.menuItemDateiImportALLES_XML.Index = 0;
			this.menuItemDateiImportALLES_XML.Text = "Alles (XML)";
			// 
			// menuItemDateiExit
			// 
			this.menuItemDateiExit.Index = 7;
			this.menuItemDateiExit.Text = "&Beenden";
			this.menuItemDateiExit.Click += new System.EventHandler(this.menuItemDateiExit_Click);
			// 
			// menuItemDaten
			// 
			this.menuItemDaten.Index = 1;
			this.menuItemDaten.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemIntVerbaende,
				this.menuItemLand,
				this.menuItemVerein,
				this.menuItemNonEuroAllgemein,
				this.menuItemNonEuroVereine});
			this.menuItemDaten.Text = "Bestehende &Daten";
			// 
			// menuItemIntVerbaende
			// 
			this.menuItemIntVerbaende.Index = 0;
			this.menuItemIntVerbaende.Text = "Int. Verbände";
			this.menuItemIntVerbaende.Click += new System.EventHandler(this.menuItemIntVerbaende_Click);
			// 
			// menuItemLand
			// 
			this.menuItemLand.Index = 1;
			this.menuItemLand.Text = "Euro Länder";
			this.menuItemLand.Click += new System.EventHandler(this.menuItemLand_Click);
			// 
			// menuItemVerein
			// 
			this.menuItemVerein.Index = 2;
			this.menuItemVerein.Text = "Euro Vereine";
			this.menuItemVerein.Click += new System.EventHandler(this.menuItemVerein_Click);
			// 
			// menuItemNonEuroAllgemein
			// 
			this.menuItemNonEuroAllgemein.Index = 3;
			this.menuItemNonEuroAllgemein.Text = "Non-Euro Länder";
			this.menuItemNonEuroAllgemein.Click += new System.EventHandler(this.menuItemNonEuroAllgemein_Click);
			// 
			// menuItemNonEuroVereine
			// 
			this.menuItemNonEuroVereine.Index = 4;
			this.menuItemNonEuroVereine.Text = "Non-Euro Vereine";
			this.menuItemNonEuroVereine.Click += new System.EventHandler(this.menuItemNonEuroVereine_Click);
			// 
			// menuItemSonstiges
			// 
			this.menuItemSonstiges.Index = 2;
			this.menuItemSonstiges.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemSonst01,
				this.menuItemSonst02,
				this.menuItemSonst03,
				this.menuItemSonst04,
				this.menuItemDBGen,
				this.menuItem11,
				this.menuItem48,
				this.menuItem60});
			this.menuItemSonstiges.Text = "&Sonstiges";
			// 
			// menuItemSonst01
			// 
			this.menuItemSonst01.Index = 0;
			this.menuItemSonst01.Text = "Namenspool";
			this.menuItemSonst01.Click += new System.EventHandler(this.menuItemSonst01_Click);
			// 
			// menuItemSonst02
			// 
			this.menuItemSonst02.Index = 1;
			this.menuItemSonst02.Text = "Start-Jahr";
			this.menuItemSonst02.Click += new System.EventHandler(this.menuItemSonst02_Click);
			// 
			// menuItemSonst03
			// 
			this.menuItemSonst03.Index = 2;
			this.menuItemSonst03.Text = "Verein löschen";
			this.menuItemSonst03.Click += new System.EventHandler(this.menuItemSonst03_Click);
			// 
			// menuItemSonst04
			// 
			this.menuItemSonst04.Index = 3;
			this.menuItemSonst04.Text = "Verein hinzufügen";
			this.menuItemSonst04.Click += new System.EventHandler(this.menuItemSonst04_Click);
			// 
			// menuItemDBGen
			// 
			this.menuItemDBGen.Index = 4;
			this.menuItemDBGen.Text = "Datenbank generieren";
			this.menuItemDBGen.Click += new System.EventHandler(this.menuItemDBGen_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 5;
			this.menuItem11.Text = "Testspieler generieren";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// menuItem48
			// 
			this.menuItem48.Index = 6;
			this.menuItem48.Text = "Daten automatisch übernehmen";
			this.menuItem48.Click += new System.EventHandler(this.menuItem48_Click);
			// 
			// menuItem60
			// 
			this.menuItem60.Index = 7;
			this.menuItem60.Text = "Loka-Texte";
			this.menuItem60.Click += new System.EventHandler(this.menuItem60_Click);
			// 
			// menuItemHilfe
			// 
			this.menuItemHilfe.Index = 3;
			this.menuItemHilfe.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemHelp,
				this.menuItemForum,
				this.menuItemWiki,
				this.menuItemSupport1,
				this.menuItemSupport2,
				this.menuItemSupport3});
			this.menuItemHilfe.Text = "&Hilfe";
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 0;
			this.menuItemHelp.Text = "&Über...";
			this.menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
			// 
			// menuItemForum
			// 
			this.menuItemForum.Index = 1;
			this.menuItemForum.Text = "Forum";
			this.menuItemForum.Click += new System.EventHandler(this.open_forum_Click);
			// 
			// menuItemWiki
			// 
			this.menuItemWiki.Index = 2;
			this.menuItemWiki.Text = "Wiki";
			this.menuItemWiki.Click += new System.EventHandler(this.open_wiki_Click);
			// 
			// menuItemSupport1
			// 
			this.menuItemSupport1.Index = 3;
			this.menuItemSupport1.Text = "Update";
			this.menuItemSupport1.Click += new System.EventHandler(this.menuItemSupport1_Click);
			// 
			// menuItemSupport2
			// 
			this.menuItemSupport2.Index = 4;
			this.menuItemSupport2.Text = "Fehler melden";
			this.menuItemSupport2.Click += new System.EventHandler(this.menuItemSupport2_Click);
			// 
			// menuItemSupport3
			// 
			this.menuItemSupport3.Index = 5;
			this.menuItemSupport3.Text = "Handbuch";
			this.menuItemSupport3.Click += new System.EventHandler(this.menuItemSupport3_Click);
			// 
			// cbLanguage
			// 
			this.cbLanguage.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLanguage.Name = "cbLanguage";
			this.cbLanguage.TabIndex = 0;
			// 
			// EditorMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1016, 713);
			this.Controls.Add(this.cbLanguage);
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu1;
			this.Name = "EditorMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Anstoss Editor";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EditorMain_Closing);
			this.Closed += new System.EventHandler(this.EditorMain_Closed);
			this.MdiChildActivate += new System.EventHandler(this.EditorMain_MdiChildActivate);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
