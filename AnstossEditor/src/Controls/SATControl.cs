/*
 * Edits three kinds of rows in the SPONSOR table (sponsors, outfitters and TV channels), each in
 * its own list with a Sponsoren detail editor beneath it. LoadDatas stores the country id and
 * fills all three lists. Picking a row writes the editor's values back into the row being left,
 * then loads the newly picked record into the editor. The "Neu" and "Löschen" buttons create or
 * delete a record and refresh that list. The three lists share the bInitMode and
 * bGeradeGeloeschtOderAngelegt flags, which decide when a selection change should save; SaveDatas
 * saves the current row of each list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for SATControl.
	/// </summary>
	public class SATControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Values stored in the SPONSOR column that tell the three kinds apart; they match the Art
		/// value each editor is given in InitializeComponent.
		/// </summary>
		public const int AUSRUESTER = 0;
		public const int SPONSOR = 1;
		public const int TVSENDER = 2;

		private System.Windows.Forms.GroupBox groupBoxSATSender;
		private System.Windows.Forms.GroupBox groupBoxSATSenderEdit;
		private AnstossEditor.Controls.Sponsoren tvsenderData;
		private Pridenor.Controls.AEListView lvSATSender;
		private System.Windows.Forms.Button buttonSATSenderNeu;
		private System.Windows.Forms.Button buttonSATSenderDelete;
		private System.Windows.Forms.ColumnHeader cSATTVName;
		private System.Windows.Forms.ColumnHeader cSATTVSparte;
		private System.Windows.Forms.GroupBox groupBoxSATAusruester;
		private System.Windows.Forms.GroupBox groupBoxSATAusruesterEdit;
		private AnstossEditor.Controls.Sponsoren ausruesterData;
		private Pridenor.Controls.AEListView lvSATAusruester;
		private System.Windows.Forms.Button buttonSATAusruesterNeu;
		private System.Windows.Forms.Button buttonSATAusruesterDelete;
		private System.Windows.Forms.ColumnHeader cSATAusruesterName;
		private System.Windows.Forms.ColumnHeader cSATAusruesterEnga;
		private System.Windows.Forms.GroupBox groupBoxSATSponsoren;
		private System.Windows.Forms.GroupBox groupBoxSATSponsorenEdit;
		private AnstossEditor.Controls.Sponsoren sponsorenData;
		private Pridenor.Controls.AEListView lvSATSponsoren;
		private System.Windows.Forms.Button buttonSATSponsorenNeu;
		private System.Windows.Forms.Button buttonSATSponsorenDelete;
		private System.Windows.Forms.ColumnHeader cSATSponsorName;
		private System.Windows.Forms.ColumnHeader cSATSponsorenEnga;
		private System.Windows.Forms.ColumnHeader cSATTVFinanzkraft;
		/// <summary>
		/// Lookup texts indexed by the number stored in the database; the Get helpers below map any
		/// index outside an array's range to entry 0.
		/// </summary>
		private static string[] strEngagements = new string[]{"lokal", "national", "international"};
		private static string[] strFinanzkraefte = new string[]{"klein", "normal", "groß"};
		private static string[] strSparten = new string[]{"staatlich", "privat", "Pay-TV", "Sport-TV", "lokal"};
		private System.ComponentModel.Container components = null;

		DBMisc    cDBMisc   = new DBMisc();
		DBTables  cDBTables = new DBTables();
		/// <summary>
		/// Country id that every list query filters on and that new records receive; LoadDatas
		/// replaces it before anything is read.
		/// </summary>
		int      iLand_ID   = 12;
		/// <summary>
		/// This flag is shared by all three lists. It is set by create and delete and cleared by
		/// the next BeforeIndexChanged of any list, or by the Lese readers.
		/// </summary>
		bool     bGeradeGeloeschtOderAngelegt = false;
		/// <summary>
		/// True while a list is being refilled, so that the index-change handlers ignore the
		/// changes caused by the refill itself.
		/// </summary>
		bool     bInitMode  = false;

		public SATControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                      "RUM",
                                                                                                                      "groß",
                                                                                                                      "Privat"}, -1);
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                      "ASE",
                                                                                                                      "sehr groß",
                                                                                                                      "Staatlich"}, -1);
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                      "DTG",
                                                                                                                      "normal",
                                                                                                                      "Sportfernsehn"}, -1);
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                      "Primus",
                                                                                                                      "sehr groß",
                                                                                                                      "Pay-TV"}, -1);
            System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                       "Nile",
                                                                                                                       "International"}, -1);
            System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                       "Amolas",
                                                                                                                       "International"}, -1);
            System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                       "Auge",
                                                                                                                       "groß",
                                                                                                                       "Auto",
                                                                                                                       "Automobilhersteller"}, -1);
            System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                       "BNX",
                                                                                                                       "groß",
                                                                                                                       "Auto",
                                                                                                                       "Automobilhersteller"}, -1);
            System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem(new string[] {
                                                                                                                       "ALARM",
                                                                                                                       "normal",
                                                                                                                       "Auto",
                                                                                                                       "Mineralölkonzern"}, -1);
            this.groupBoxSATSender = new System.Windows.Forms.GroupBox();
            this.groupBoxSATSenderEdit = new System.Windows.Forms.GroupBox();
            this.tvsenderData = new AnstossEditor.Controls.Sponsoren();
            this.lvSATSender = new Pridenor.Controls.AEListView();
            this.cSATTVName = new System.Windows.Forms.ColumnHeader();
            this.cSATTVFinanzkraft = new System.Windows.Forms.ColumnHeader();
            this.cSATTVSparte = new System.Windows.Forms.ColumnHeader();
            this.buttonSATSenderNeu = new System.Windows.Forms.Button();
            this.buttonSATSenderDelete = new System.Windows.Forms.Button();
            this.groupBoxSATAusruester = new System.Windows.Forms.GroupBox();
            this.groupBoxSATAusruesterEdit = new System.Windows.Forms.GroupBox();
            this.ausruesterData = new AnstossEditor.Controls.Sponsoren();
            this.lvSATAusruester = new Pridenor.Controls.AEListView();
            this.cSATAusruesterName = new System.Windows.Forms.ColumnHeader();
            this.cSATAusruesterEnga = new System.Windows.Forms.ColumnHeader();
            this.buttonSATAusruesterNeu = new System.Windows.Forms.Button();
            this.buttonSATAusruesterDelete = new System.Windows.Forms.Button();
            this.groupBoxSATSponsoren = new System.Windows.Forms.GroupBox();
            this.groupBoxSATSponsorenEdit = new System.Windows.Forms.GroupBox();
            this.sponsorenData = new AnstossEditor.Controls.Sponsoren();
            this.lvSATSponsoren = new Pridenor.Controls.AEListView();
            this.cSATSponsorName = new System.Windows.Forms.ColumnHeader();
            this.cSATSponsorenEnga = new System.Windows.Forms.ColumnHeader();
            this.buttonSATSponsorenNeu = new System.Windows.Forms.Button();
            this.buttonSATSponsorenDelete = new System.Windows.Forms.Button();
            this.groupBoxSATSender.SuspendLayout();
            this.groupBoxSATSenderEdit.SuspendLayout();
            this.groupBoxSATAusruester.SuspendLayout();
            this.groupBoxSATAusruesterEdit.SuspendLayout();
            this.groupBoxSATSponsoren.SuspendLayout();
            this.groupBoxSATSponsorenEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSATSender
            // 
            this.groupBoxSATSender.Controls.Add(this.groupBoxSATSenderEdit);
            this.groupBoxSATSender.Controls.Add(this.lvSATSender);
            this.groupBoxSATSender.Controls.Add(this.buttonSATSenderNeu);
            this.groupBoxSATSender.Controls.Add(this.buttonSATSenderDelete);
            this.groupBoxSATSender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxSATSender.Location = new System.Drawing.Point(648, 8);
            this.groupBoxSATSender.Name = "groupBoxSATSender";
            this.groupBoxSATSender.Size = new System.Drawing.Size(304, 544);
            this.groupBoxSATSender.TabIndex = 2;
            this.groupBoxSATSender.TabStop = false;
            this.groupBoxSATSender.Text = "TV-Sender";
            // 
            // groupBoxSATSenderEdit
            // 
            this.groupBoxSATSenderEdit.Controls.Add(this.tvsenderData);
            this.groupBoxSATSenderEdit.Location = new System.Drawing.Point(8, 248);
            this.groupBoxSATSenderEdit.Name = "groupBoxSATSenderEdit";
            this.groupBoxSATSenderEdit.Size = new System.Drawing.Size(288, 264);
            this.groupBoxSATSenderEdit.TabIndex = 1;
            this.groupBoxSATSenderEdit.TabStop = false;
            this.groupBoxSATSenderEdit.Text = "Details";
            // 
            // tvsenderData
            // 
            this.tvsenderData.Art = 2;
            this.tvsenderData.AutoSelectFromArchive = "Data.A2006/Gfx/?tv_";
            this.tvsenderData.AutoSelectFromArchive2 = null;
            this.tvsenderData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvsenderData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tvsenderData.Location = new System.Drawing.Point(3, 16);
            this.tvsenderData.Name = "tvsenderData";
            this.tvsenderData.Size = new System.Drawing.Size(282, 245);
            this.tvsenderData.TabIndex = 0;
            this.tvsenderData.ZeigeBild2 = false;
            this.tvsenderData.ZeigeSparte = true;
            // 
            // lvSATSender
            // 
            this.lvSATSender.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                           this.cSATTVName,
                                                                                           this.cSATTVFinanzkraft,
                                                                                           this.cSATTVSparte});
            this.lvSATSender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvSATSender.FullRowSelect = true;
            this.lvSATSender.HideSelection = false;
            this.lvSATSender.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                         listViewItem26,
                                                                                         listViewItem27,
                                                                                         listViewItem28,
                                                                                         listViewItem29});
            this.lvSATSender.Location = new System.Drawing.Point(8, 32);
            this.lvSATSender.MultiSelect = false;
            this.lvSATSender.Name = "lvSATSender";
            this.lvSATSender.Size = new System.Drawing.Size(288, 208);
            this.lvSATSender.TabIndex = 0;
            this.lvSATSender.View = System.Windows.Forms.View.Details;
            this.lvSATSender.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSATSender_BeforeIndexChanged);
            this.lvSATSender.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSATSender_AfterIndexChanged);
            // 
            // cSATTVName
            // 
            this.cSATTVName.Text = "Name";
            this.cSATTVName.Width = 120;
            // 
            // cSATTVFinanzkraft
            // 
            this.cSATTVFinanzkraft.Text = "Finanzkraft";
            this.cSATTVFinanzkraft.Width = 70;
            // 
            // cSATTVSparte
            // 
            this.cSATTVSparte.Text = "Sparte";
            this.cSATTVSparte.Width = 70;
            // 
            // buttonSATSenderNeu
            // 
            this.buttonSATSenderNeu.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSATSenderNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonSATSenderNeu.Location = new System.Drawing.Point(8, 512);
            this.buttonSATSenderNeu.Name = "buttonSATSenderNeu";
            this.buttonSATSenderNeu.Size = new System.Drawing.Size(144, 24);
            this.buttonSATSenderNeu.TabIndex = 2;
            this.buttonSATSenderNeu.Text = "Neu";
            this.buttonSATSenderNeu.Click += new System.EventHandler(this.buttonSATSenderNeu_Click);
            // 
            // buttonSATSenderDelete
            // 
            this.buttonSATSenderDelete.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSATSenderDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonSATSenderDelete.Location = new System.Drawing.Point(152, 512);
            this.buttonSATSenderDelete.Name = "buttonSATSenderDelete";
            this.buttonSATSenderDelete.Size = new System.Drawing.Size(144, 24);
            this.buttonSATSenderDelete.TabIndex = 3;
            this.buttonSATSenderDelete.Text = "Löschen";
            this.buttonSATSenderDelete.Click += new System.EventHandler(this.buttonSATSenderDelete_Click);
            // 
            // groupBoxSATAusruester
            // 
            this.groupBoxSATAusruester.Controls.Add(this.groupBoxSATAusruesterEdit);
            this.groupBoxSATAusruester.Controls.Add(this.lvSATAusruester);
            this.groupBoxSATAusruester.Controls.Add(this.buttonSATAusruesterNeu);
            this.groupBoxSATAusruester.Controls.Add(this.buttonSATAusruesterDelete);
            this.groupBoxSATAusruester.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxSATAusruester.Location = new System.Drawing.Point(328, 8);
            this.groupBoxSATAusruester.Name = "groupBoxSATAusruester";
            this.groupBoxSATAusruester.Size = new System.Drawing.Size(304, 544);
            this.groupBoxSATAusruester.TabIndex = 1;
            this.groupBoxSATAusruester.TabStop = false;
            this.groupBoxSATAusruester.Text = "Ausrüster";
            // 
            // groupBoxSATAusruesterEdit
            // 
            this.groupBoxSATAusruesterEdit.Controls.Add(this.ausruesterData);
            this.groupBoxSATAusruesterEdit.Location = new System.Drawing.Point(8, 248);
            this.groupBoxSATAusruesterEdit.Name = "groupBoxSATAusruesterEdit";
            this.groupBoxSATAusruesterEdit.Size = new System.Drawing.Size(288, 264);
            this.groupBoxSATAusruesterEdit.TabIndex = 1;
            this.groupBoxSATAusruesterEdit.TabStop = false;
            this.groupBoxSATAusruesterEdit.Text = "Details";
            // 
            // ausruesterData
            // 
            this.ausruesterData.Art = 0;
            this.ausruesterData.AutoSelectFromArchive = "Data.A2006/Gfx/sport_";
            this.ausruesterData.AutoSelectFromArchive2 = null;
            this.ausruesterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ausruesterData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ausruesterData.Location = new System.Drawing.Point(3, 16);
            this.ausruesterData.Name = "ausruesterData";
            this.ausruesterData.Size = new System.Drawing.Size(282, 245);
            this.ausruesterData.TabIndex = 0;
            this.ausruesterData.ZeigeBild2 = false;
            this.ausruesterData.ZeigeSparte = false;
            // 
            // lvSATAusruester
            // 
            this.lvSATAusruester.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                               this.cSATAusruesterName,
                                                                                               this.cSATAusruesterEnga});
            this.lvSATAusruester.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvSATAusruester.FullRowSelect = true;
            this.lvSATAusruester.HideSelection = false;
            this.lvSATAusruester.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                             listViewItem30,
                                                                                             listViewItem31});
            this.lvSATAusruester.Location = new System.Drawing.Point(8, 32);
            this.lvSATAusruester.MultiSelect = false;
            this.lvSATAusruester.Name = "lvSATAusruester";
            this.lvSATAusruester.Size = new System.Drawing.Size(288, 208);
            this.lvSATAusruester.TabIndex = 0;
            this.lvSATAusruester.View = System.Windows.Forms.View.Details;
            this.lvSATAusruester.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSATAusruester_BeforeIndexChanged);
            this.lvSATAusruester.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSATAusruester_AfterIndexChanged);
            // 
            // cSATAusruesterName
            // 
            this.cSATAusruesterName.Text = "Name";
            this.cSATAusruesterName.Width = 170;
            // 
            // cSATAusruesterEnga
            // 
            this.cSATAusruesterEnga.Text = "Engagement";
            this.cSATAusruesterEnga.Width = 90;
            // 
            // buttonSATAusruesterNeu
            // 
            this.buttonSATAusruesterNeu.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSATAusruesterNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonSATAusruesterNeu.Location = new System.Drawing.Point(8, 512);
            this.buttonSATAusruesterNeu.Name = "buttonSATAusruesterNeu";
            this.buttonSATAusruesterNeu.Size = new System.Drawing.Size(144, 24);
            this.buttonSATAusruesterNeu.TabIndex = 2;
            this.buttonSATAusruesterNeu.Text = "Neu";
            this.buttonSATAusruesterNeu.Click += new System.EventHandler(this.buttonSATAusruesterNeu_Click);
            // 
            // buttonSATAusruesterDelete
            // 
            this.buttonSATAusruesterDelete.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSATAusruesterDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonSATAusruesterDelete.Location = new System.Drawing.Point(152, 512);
            this.buttonSATAusruesterDelete.Name = "buttonSATAusruesterDelete";
            this.buttonSATAusruesterDelete.Size = new System.Drawing.Size(144, 24);
            this.buttonSATAusruesterDelete.TabIndex = 3;
            this.buttonSATAusruesterDelete.Text = "Löschen";
            this.buttonSATAusruesterDelete.Click += new System.EventHandler(this.buttonSATAusruesterDelete_Click);
            // 
            // groupBoxSATSponsoren
            // 
            this.groupBoxSATSponsoren.Controls.Add(this.groupBoxSATSponsorenEdit);
            this.groupBoxSATSponsoren.Controls.Add(this.lvSATSponsoren);
            this.groupBoxSATSponsoren.Controls.Add(this.buttonSATSponsorenNeu);
            this.groupBoxSATSponsoren.Controls.Add(this.buttonSATSponsorenDelete);
            this.groupBoxSATSponsoren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxSATSponsoren.Location = new System.Drawing.Point(8, 8);
            this.groupBoxSATSponsoren.Name = "groupBoxSATSponsoren";
            this.groupBoxSATSponsoren.Size = new System.Drawing.Size(304, 544);
            this.groupBoxSATSponsoren.TabIndex = 0;
            this.groupBoxSATSponsoren.TabStop = false;
            this.groupBoxSATSponsoren.Text = "Sponsoren";
            // 
            // groupBoxSATSponsorenEdit
            // 
            this.groupBoxSATSponsorenEdit.Controls.Add(this.sponsorenData);
            this.groupBoxSATSponsorenEdit.Location = new System.Drawing.Point(8, 248);
            this.groupBoxSATSponsorenEdit.Name = "groupBoxSATSponsorenEdit";
            this.groupBoxSATSponsorenEdit.Size = new System.Drawing.Size(288, 264);
            this.groupBoxSATSponsorenEdit.TabIndex = 1;
            this.groupBoxSATSponsorenEdit.TabStop = false;
            this.groupBoxSATSponsorenEdit.Text = "Details";
            // 
            // sponsorenData
            // 
            this.sponsorenData.Art = 1;
            this.sponsorenData.AutoSelectFromArchive = "Data.A2006/Gfx/corp_";
            this.sponsorenData.AutoSelectFromArchive2 = "Data.A2006/Gfx/corp_";
            this.sponsorenData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sponsorenData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.sponsorenData.Location = new System.Drawing.Point(3, 16);
            this.sponsorenData.Name = "sponsorenData";
            this.sponsorenData.Size = new System.Drawing.Size(282, 245);
            this.sponsorenData.TabIndex = 0;
            this.sponsorenData.ZeigeBild2 = true;
            this.sponsorenData.ZeigeSparte = false;
            this.sponsorenData.Changed += new System.EventHandler(this.sponsorenData_Changed);
            // 
            // lvSATSponsoren
            // 
            this.lvSATSponsoren.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                              this.cSATSponsorName,
                                                                                              this.cSATSponsorenEnga});
            this.lvSATSponsoren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvSATSponsoren.FullRowSelect = true;
            this.lvSATSponsoren.HideSelection = false;
            this.lvSATSponsoren.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                            listViewItem32,
                                                                                            listViewItem33,
                                                                                            listViewItem34});
            this.lvSATSponsoren.Location = new System.Drawing.Point(8, 32);
            this.lvSATSponsoren.MultiSelect = false;
            this.lvSATSponsoren.Name = "lvSATSponsoren";
            this.lvSATSponsoren.Size = new System.Drawing.Size(288, 208);
            this.lvSATSponsoren.TabIndex = 0;
            this.lvSATSponsoren.View = System.Windows.Forms.View.Details;
            this.lvSATSponsoren.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSATSponsoren_BeforeIndexChanged);
            this.lvSATSponsoren.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSATSponsoren_AfterIndexChanged);
            // 
            // cSATSponsorName
            // 
            this.cSATSponsorName.Text = "Name";
            this.cSATSponsorName.Width = 170;
            // 
            // cSATSponsorenEnga
            // 
            this.cSATSponsorenEnga.Text = "Engagement";
            this.cSATSponsorenEnga.Width = 90;
            // 
            // buttonSATSponsorenNeu
            // 
            this.buttonSATSponsorenNeu.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSATSponsorenNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonSATSponsorenNeu.Location = new System.Drawing.Point(8, 512);
            this.buttonSATSponsorenNeu.Name = "buttonSATSponsorenNeu";
            this.buttonSATSponsorenNeu.Size = new System.Drawing.Size(144, 24);
            this.buttonSATSponsorenNeu.TabIndex = 2;
            this.buttonSATSponsorenNeu.Text = "Neu";
            this.buttonSATSponsorenNeu.Click += new System.EventHandler(this.buttonSATSponsorenNeu_Click);
            // 
            // buttonSATSponsorenDelete
            // 
            this.buttonSATSponsorenDelete.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSATSponsorenDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonSATSponsorenDelete.Location = new System.Drawing.Point(152, 512);
            this.buttonSATSponsorenDelete.Name = "buttonSATSponsorenDelete";
            this.buttonSATSponsorenDelete.Size = new System.Drawing.Size(144, 24);
            this.buttonSATSponsorenDelete.TabIndex = 3;
            this.buttonSATSponsorenDelete.Text = "Löschen";
            this.buttonSATSponsorenDelete.Click += new System.EventHandler(this.buttonSATSponsorenDelete_Click);
            // 
            // SATControl
            // 
            this.Controls.Add(this.groupBoxSATSender);
            this.Controls.Add(this.groupBoxSATAusruester);
            this.Controls.Add(this.groupBoxSATSponsoren);
            this.Name = "SATControl";
            this.Size = new System.Drawing.Size(952, 552);
            this.groupBoxSATSender.ResumeLayout(false);
            this.groupBoxSATSenderEdit.ResumeLayout(false);
            this.groupBoxSATAusruester.ResumeLayout(false);
            this.groupBoxSATAusruesterEdit.ResumeLayout(false);
            this.groupBoxSATSponsoren.ResumeLayout(false);
            this.groupBoxSATSponsorenEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// Refills the three lists one after another; each refill selects its first row, which
		/// loads that record into the matching editor.
		/// </summary>
		private void LeseSAT()
		{
			LeseSponsoren();
			LeseAusruester();
			LeseTVSender();
		}

		/// <summary>
		/// For example, 1 gives "national", while 5 or -1 fall back to "lokal".
		/// </summary>
		private string GetEngagement( int iEngagement )
		{
			if (iEngagement < 0 || iEngagement >= strEngagements.Length) {
				iEngagement = 0;
			}
			return strEngagements[ iEngagement ];
		}

		/// <summary>
		/// Used for the TV-channel list, where the ENGAGEMENT column is shown as financial
		/// strength: 2 gives "groß", 3 gives "klein".
		/// </summary>
		private string GetFinanzkraft( int iFinanzkraft )
		{
			if (iFinanzkraft < 0 || iFinanzkraft >= strFinanzkraefte.Length) {
				iFinanzkraft = 0;
			}
			return strFinanzkraefte[ iFinanzkraft ];
		}

		/// <summary>
		/// For example, 3 gives "Sport-TV"; any value outside 0 to 4 gives "staatlich".
		/// </summary>
		private string GetTVSparte( int iSparte )
		{
			if (iSparte < 0 || iSparte >= strSparten.Length) {
				iSparte = 0;
			}
			return strSparten[ iSparte ];
		}

		/// <summary>
		/// When iLand_ID is not positive, nothing is queried and the list keeps what it already
		/// showed; the shared flag is cleared in either case.
		/// </summary>
		private void LeseSponsoren()
		{
			if (iLand_ID > 0){
				bInitMode = true;
				int    iArt                  = SPONSOR;
				string strFeldNamen          = "SPONSOR_ID, NAME, ENGAGEMENT";
				// With iLand_ID 12 this builds "((LAND_ID=12) OR (Engagement=2)) AND SPONSOR=1",
				// so sponsors of this country are listed together with every international
				// sponsor.
				string strFeldZusatzBedingung = "((LAND_ID=" + iLand_ID.ToString() + ") OR (Engagement=2)) AND SPONSOR=" + iArt.ToString();
				string strFeldNachZusatz     = "ORDER BY NAME";
				bool    bFeldCaseSensitive    = false;
				
				DataSet		ds		= cDBTables.TabelleSelect("SPONSOR", strFeldNamen, strFeldZusatzBedingung, strFeldNachZusatz, bFeldCaseSensitive);         
				DataTable	dt		= ds.Tables[0];
			
				lvSATSponsoren.BeginUpdate();
				lvSATSponsoren.Enabled = false;
				sponsorenData.Enabled  = false;
				lvSATSponsoren.Clear();
				// The widths are set again after clearing so the name and engagement columns keep
				// their layout; the ID is added as a third sub-item that has no column of its own.
				lvSATSponsoren.Columns[0].Width = 170;
				lvSATSponsoren.Columns[1].Width = 90;
				for (int i = 0; i < dt.Rows.Count; i ++)
				{
					DataRow dRow = dt.Rows[i];						
					String[] rgSub = 
					{
						dRow["NAME"].ToString(),
						GetEngagement( Convert.ToInt32( dRow["ENGAGEMENT"].ToString() ) ),
						dRow["SPONSOR_ID"].ToString(),
					};
					ListViewItem lvi = new ListViewItem(rgSub);
					lvSATSponsoren.Items.Add( lvi );					
				}
				// The flag is cleared before the first row is selected, so that this selection
				// runs the handlers and loads the record into the editor.
				bInitMode = false;
				if (lvSATSponsoren.Items.Count > 0) {
					lvSATSponsoren.SelectItem( 0 );
				}
				sponsorenData.Enabled  = true;
				lvSATSponsoren.Enabled = true;
				lvSATSponsoren.EndUpdate();
			}
			bGeradeGeloeschtOderAngelegt = false;
		}

		private void lvSATSponsoren_BeforeIndexChanged(object sender, int index)
		{
			// The index is checked against the item count because the handler uses it to write
			// into the row being left.
			if (!bInitMode && index >= 0 && index < lvSATSponsoren.Items.Count) {
				// After a create or delete the editor no longer holds that row's record, so saving
				// is skipped once and the flag is cleared.
				if (!bGeradeGeloeschtOderAngelegt) {
					SpeicherSATSponsoren( index );
				}
				bGeradeGeloeschtOderAngelegt = false;
			}
		}

		private void lvSATSponsoren_AfterIndexChanged(object sender, int index)
		{
			if (!bInitMode && index >= 0) {
				ListViewItem lvi = lvSATSponsoren.Items[index];
				// The record id is read from the hidden third sub-item that LeseSponsoren and the
				// create handler store.
				sponsorenData.ID = Convert.ToInt32( lvi.SubItems[2].Text );
				sponsorenData.SqlSelect();
			}
		}

		/// <summary>
		/// Saves the editor into the selected row; nothing happens when no row is selected.
		/// </summary>
		private void SpeicherSATSponsoren()
		{
			if (lvSATSponsoren.SelectedIndices.Count > 0) {
				SpeicherSATSponsoren( lvSATSponsoren.SelectedIndices[0] );
			}
		}

		/// <summary>
		/// Writes the editor to the database first, then copies the stored name and engagement back
		/// into the list row.
		/// </summary>
		private void SpeicherSATSponsoren( int index )
		{
			sponsorenData.SqlUpdate();
			// A local or national sponsor (engagement 0 or 1) without a country gets the current
			// one, because the list query only finds non-international rows through LAND_ID. For
			// example, ENGAGEMENT 1 and LAND_ID 0 with iLand_ID 12 is saved again with LAND_ID 12.
			if (sponsorenData.ToInt32("ENGAGEMENT") < 2 && sponsorenData.ToInt32("LAND_ID") < 1) {
				sponsorenData["LAND_ID"] = iLand_ID;
				sponsorenData.SqlUpdate();
			}
			ListViewItem lvi = lvSATSponsoren.Items[index];
			lvi.SubItems[0].Text = sponsorenData.ToString("NAME");
			lvi.SubItems[1].Text = GetEngagement( sponsorenData.ToInt32("ENGAGEMENT") );
		}

		private void buttonSATSponsorenNeu_Click(object sender, System.EventArgs e)
		{
			// Saves pending edits before the editor is switched to the new record.
			SpeicherSATSponsoren();
			string strNeu = "Neuer Sponsor";
			// No record is created when IstSATinDB reports an existing sponsor with the default
			// name.
			if (!cDBMisc.IstSATinDB( strNeu, SPONSOR )) {
				Sponsoren s = Sponsoren.Create( strNeu, iLand_ID, SPONSOR );
				if (s.ID > 0) {
					// The editor will already hold the new record when SelectItem moves the
					// selection, so the flag keeps the before-change handler from writing that
					// record's values into the previously selected row.
					bGeradeGeloeschtOderAngelegt = true;
					sponsorenData.ID = s.ID;
					sponsorenData.SqlSelect();
					// The id is appended to make the name distinct; for id 57 the name becomes
					// "Neuer Sponsor57".
					strNeu = strNeu + sponsorenData.ID;
					sponsorenData.tbBezeichnung.Text = strNeu;
					sponsorenData.SqlUpdate();
					string[] rgSub = 
					{
						sponsorenData.ToString("NAME"),
						GetEngagement( sponsorenData.ToInt32("ENGAGEMENT") ),
						sponsorenData.ID.ToString(),
					};
					ListViewItem lvi = new ListViewItem(rgSub);
					lvSATSponsoren.Items.Add( lvi );					
					lvSATSponsoren.SelectItem( lvi );
				}
			}
		}

		private void buttonSATSponsorenDelete_Click(object sender, System.EventArgs e)
		{
			if (lvSATSponsoren.SelectedItems.Count > 0) {
				// Deletes the record the editor currently holds, which is the selected row's
				// record, and then reloads the list from the database.
				sponsorenData.SqlDelete();
				bGeradeGeloeschtOderAngelegt = true;
				LeseSponsoren();
			}
		}
		
		/// <summary>
		/// Works like LeseSponsoren, but for outfitters (SPONSOR=0) and with the same
		/// country-or-international filter.
		/// </summary>
		private void LeseAusruester()
		{
			if (iLand_ID > 0){
				bInitMode = true;
				int    iArt                  = AUSRUESTER;
				string strFeldNamen          = "SPONSOR_ID, NAME, ENGAGEMENT";
				string strFeldZusatzBedingung = "((LAND_ID=" + iLand_ID.ToString() + ") OR (Engagement=2)) AND SPONSOR=" + iArt.ToString();
				string strFeldNachZusatz     = "ORDER BY NAME";
				bool    bFeldCaseSensitive    = false;
				
				DataSet		ds		= cDBTables.TabelleSelect("SPONSOR", strFeldNamen, strFeldZusatzBedingung, strFeldNachZusatz, bFeldCaseSensitive);         
				DataTable	dt		= ds.Tables[0];
			
				lvSATAusruester.BeginUpdate();
				lvSATAusruester.Enabled    = false;
				ausruesterData.Enabled     = false;
				lvSATAusruester.Clear();
				lvSATAusruester.Columns[0].Width = 170;
				lvSATAusruester.Columns[1].Width = 90;
				for (int i = 0; i < dt.Rows.Count; i ++)
				{
					DataRow dRow = dt.Rows[i];						
					String[] rgSub = 
					{
						dRow["NAME"].ToString(),
						GetEngagement( Convert.ToInt32( dRow["ENGAGEMENT"].ToString() ) ),
						dRow["SPONSOR_ID"].ToString(),
					};
					ListViewItem lvi = new ListViewItem(rgSub);
					lvSATAusruester.Items.Add( lvi );					
				}
				bInitMode = false;
				if (lvSATAusruester.Items.Count > 0) {
					lvSATAusruester.SelectItem( 0 );
				}
				lvSATAusruester.Enabled    = true;
				ausruesterData.Enabled     = true;
				lvSATAusruester.EndUpdate();
			}
			bGeradeGeloeschtOderAngelegt = false;
		}

		/// <summary>
		/// Same save-on-leave logic as the sponsor list, using the shared flag.
		/// </summary>
		private void lvSATAusruester_BeforeIndexChanged(object sender, int index)
		{
			if (!bInitMode && index >= 0 && index < lvSATAusruester.Items.Count) {
				if (!bGeradeGeloeschtOderAngelegt) {
					SpeicherSATAusruester( index );
				}
				bGeradeGeloeschtOderAngelegt = false;
			}
		}

		private void lvSATAusruester_AfterIndexChanged(object sender, int index)
		{
			if (!bInitMode && index >= 0) {
				ListViewItem lvi = lvSATAusruester.Items[index];
				// The id comes from the hidden third sub-item.
				ausruesterData.ID = Convert.ToInt32( lvi.SubItems[2].Text );
				ausruesterData.SqlSelect();
			}
		}

		private void SpeicherSATAusruester()
		{
			if (lvSATAusruester.SelectedIndices.Count > 0) {
				SpeicherSATAusruester( lvSATAusruester.SelectedIndices[0] );
			}
		}

		/// <summary>
		/// Unlike the sponsor version, this one leaves LAND_ID as the editor has it.
		/// </summary>
		private void SpeicherSATAusruester( int index )
		{
			ausruesterData.SqlUpdate();
			ListViewItem lvi = lvSATAusruester.Items[index];
			lvi.SubItems[0].Text = ausruesterData.ToString("NAME");
			lvi.SubItems[1].Text = GetEngagement( ausruesterData.ToInt32("ENGAGEMENT") );
		}

		private void buttonSATAusruesterNeu_Click(object sender, System.EventArgs e)
		{
			SpeicherSATAusruester();
			string strNeu = "Neuer Ausrüster";
			// Creates the record without first checking for an existing name; the id is appended
			// as in the sponsor case.
			Sponsoren s = Sponsoren.Create( strNeu, iLand_ID, AUSRUESTER );
			if (s.ID > 0) {
				bGeradeGeloeschtOderAngelegt = true;
				ausruesterData.ID = s.ID;
				ausruesterData.SqlSelect();
				strNeu = strNeu + ausruesterData.ID;
				ausruesterData.tbBezeichnung.Text = strNeu;
				ausruesterData.SqlUpdate();
				string[] rgSub = 
				{
					ausruesterData.ToString("NAME"),
					GetEngagement( ausruesterData.ToInt32("ENGAGEMENT") ),
					ausruesterData.ID.ToString(),
				};
				ListViewItem lvi = new ListViewItem(rgSub);
				lvSATAusruester.Items.Add( lvi );					
				lvSATAusruester.SelectItem( lvi );
			}
		}

		private void buttonSATAusruesterDelete_Click(object sender, System.EventArgs e)
		{
			if (lvSATAusruester.SelectedItems.Count > 0) {
				ausruesterData.SqlDelete();
				bGeradeGeloeschtOderAngelegt = true;
				LeseAusruester();
			}
		}
		
		/// <summary>
		/// TV channels also read SPARTE, and each row carries name, financial strength, category
		/// and the id in the fourth, hidden sub-item.
		/// </summary>
		private void LeseTVSender()
		{
			if (iLand_ID > 0){
				bInitMode = true;
				int    iArt                  = TVSENDER;
				string strFeldNamen          = "SPONSOR_ID, NAME, ENGAGEMENT, SPARTE";
				string strFeldZusatzBedingung = "((LAND_ID=" + iLand_ID.ToString() + ") OR (Engagement=2)) AND SPONSOR=" + iArt.ToString();
				string strFeldNachZusatz     = "ORDER BY NAME";
				bool    bFeldCaseSensitive    = false;
				
				DataSet		ds		= cDBTables.TabelleSelect("SPONSOR", strFeldNamen, strFeldZusatzBedingung, strFeldNachZusatz, bFeldCaseSensitive);         
				DataTable	dt		= ds.Tables[0];
			
				lvSATSender.BeginUpdate();
				lvSATSender.Enabled    = false;
				tvsenderData.Enabled   = false;
				lvSATSender.Clear();
				lvSATSender.Columns[0].Width = 120;
				lvSATSender.Columns[1].Width = 70;
				lvSATSender.Columns[2].Width = 70;
				for (int i = 0; i < dt.Rows.Count; i ++)
				{
					DataRow dRow = dt.Rows[i];						
					// ENGAGEMENT is shown as financial strength here, and SPARTE is mapped through
					// the category names.
					String[] rgSub = 
					{
						dRow["NAME"].ToString(),
						GetFinanzkraft( Convert.ToInt32( dRow["ENGAGEMENT"] ) ),
						GetTVSparte( Convert.ToInt32( dRow["SPARTE"] ) ),
						dRow["SPONSOR_ID"].ToString(),
					};
					ListViewItem lvi = new ListViewItem(rgSub);
					lvSATSender.Items.Add( lvi );					
				}
				bInitMode = false;
				if (lvSATSender.Items.Count > 0) {
					lvSATSender.SelectItem( 0 );
				}
				lvSATSender.Enabled    = true;
				tvsenderData.Enabled   = true;
				lvSATSender.EndUpdate();
			}
			bGeradeGeloeschtOderAngelegt = false;
		}

		private void lvSATSender_BeforeIndexChanged(object sender, int index)
		{
			if (!bInitMode && index >= 0 && index < lvSATSender.Items.Count) {
				if (!bGeradeGeloeschtOderAngelegt) {
					SpeicherSATTVSender( index );
				}
				bGeradeGeloeschtOderAngelegt = false;
			}
		}

		private void lvSATSender_AfterIndexChanged(object sender, int index)
		{
			if (!bInitMode && index >= 0) {
				ListViewItem lvi = lvSATSender.Items[index];
				// The id is the fourth sub-item, because TV rows have one more visible column than
				// the other lists.
				tvsenderData.ID = Convert.ToInt32( lvi.SubItems[3].Text );
				tvsenderData.SqlSelect();
			}
		}

		private void SpeicherSATTVSender()
		{
			if (lvSATSender.SelectedIndices.Count > 0) {
				SpeicherSATTVSender( lvSATSender.SelectedIndices[0] );
			}
		}

		/// <summary>
		/// Refreshes all three visible columns from the stored record after writing it.
		/// </summary>
		private void SpeicherSATTVSender( int index )
		{
			tvsenderData.SqlUpdate();
			ListViewItem lvi = lvSATSender.Items[index];
			lvi.SubItems[0].Text = tvsenderData.ToString("NAME");
			lvi.SubItems[1].Text = GetFinanzkraft( tvsenderData.ToInt32("ENGAGEMENT") );
			lvi.SubItems[2].Text = GetTVSparte( tvsenderData.ToInt32("SPARTE") );
		}

		/// <summary>
		/// Same create sequence as for sponsors, with the duplicate-name check for the default TV
		/// name.
		/// </summary>
		private void buttonSATSenderNeu_Click(object sender, System.EventArgs e)
		{
			SpeicherSATTVSender();
			string strNeu = "Neuer TV-Sender";
			if (!cDBMisc.IstSATinDB( strNeu, TVSENDER )) {
				Sponsoren s = Sponsoren.Create( strNeu, iLand_ID, TVSENDER );
				if (s.ID > 0) {
					bGeradeGeloeschtOderAngelegt = true;
					tvsenderData.ID = s.ID;
					tvsenderData.SqlSelect();
					strNeu = strNeu + tvsenderData.ID;
					tvsenderData.tbBezeichnung.Text = strNeu;
					tvsenderData.SqlUpdate();
					string[] rgSub = 
					{
						tvsenderData.ToString("NAME"),
						GetFinanzkraft( tvsenderData.ToInt32("ENGAGEMENT") ),
						GetTVSparte( tvsenderData.ToInt32("SPARTE") ),
						tvsenderData.ID.ToString(),
					};
					ListViewItem lvi = new ListViewItem(rgSub);
					lvSATSender.Items.Add( lvi );					
					lvSATSender.SelectItem( lvi );
				}
			}
		}

		/// <summary>
		/// Reloads the TV list after the delete; LeseTVSender clears the flag when it finishes.
		/// </summary>
		private void buttonSATSenderDelete_Click(object sender, System.EventArgs e)
		{
			if (lvSATSender.SelectedItems.Count > 0) {
				tvsenderData.SqlDelete();
				bGeradeGeloeschtOderAngelegt = true;
				LeseTVSender();
			}
		}
		
		/// <summary>
		/// Saves the selected row of each list, then clears the selections. With no row selected,
		/// the next pick has no row to write back into.
		/// </summary>
		private void UpdateSAT()
		{
			SpeicherSATSponsoren();
			SpeicherSATAusruester();
			SpeicherSATTVSender();
			lvSATSponsoren.ClearSelection();
			lvSATAusruester.ClearSelection();
			lvSATSender.ClearSelection();
		}

		public void InitDatas()
		{
			// Limits sponsor names to 21 characters.
			sponsorenData.tbBezeichnung.MaxLength = 21;
		}

		/// <summary>
		/// Returns true in every case; a country id of 0 or less leaves all three lists unchanged.
		/// </summary>
		public bool LoadDatas(int iLandId)
		{
			iLand_ID = iLandId;
			LeseSAT();
			return true;
		}

		/// <summary>
		/// Writes any pending editor changes of all three lists to the database.
		/// </summary>
		public void SaveDatas()
		{
			UpdateSAT();
		}

		private void sponsorenData_Changed(object sender, System.EventArgs e)
		{
		
		}
	}
}
