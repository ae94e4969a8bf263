/*
 * A Windows Forms user control edits two person lists for one club: youth players stored in
 * JUGENDPOOL and former players stored in EHEMALIGEPOOL. LoadDatas stores the country and club IDs
 * and rebuilds both list views through cDBTables. Selecting a row loads that record into the
 * detail control (jugend1 or ehemaligen1) and the position, status and count inputs. Before the
 * selection moves, the outgoing record is written back. The add, delete, fetch and move buttons
 * each save the current record, change the database, then rebuild the list. The shared bInitMode
 * flag keeps event handlers quiet while code fills controls, and InitDatas must run before
 * LoadDatas so the dropdowns have items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	public class JugendEhemaligeControl : System.Windows.Forms.UserControl
	{
		#region Controls
		private System.Windows.Forms.GroupBox groupBox59;
		private AnstossEditor.Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc();
		private Pridenor.Controls.AEListView lvEhemalige;
		private Pridenor.Controls.AENumericUpDown numericEhemSpiele;

		#endregion // Controls
		
		private System.ComponentModel.Container components = null;
		private AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();
		private AnstossEditor.Codes.Utils cUtils = new AnstossEditor.Codes.Utils();
		private Jugendtransfer ctrlJugendtransfer = new Jugendtransfer();
		private Ehemaligentransfer ctrlEhemaligentransfer = new Ehemaligentransfer();

		// INIT-Nummern
		public int iLand_ID = 0;
		/// <summary>
		/// Club whose pools are shown. Together with iLand_ID, which LoadDatas sets, it filters
		/// both pool queries as VEREINID and is written onto new or fetched records. A country ID
		/// of 0 or less makes both list rebuilds do nothing.
		/// </summary>
		public int iVerein_ID = 0;
		/// <summary>
		/// Scratch values for the youth row being read or shown. Jugendpool overwrites them once
		/// per row, and ZeigeJugend refreshes them from the loaded record.
		/// </summary>
		private int iJugend_ID = 0;
		private int iJugendLandID = 0;
		private int iJugendHerkunft = 0;
		private int iJugendMannschaftsteil = 0;
		private int iJugendVereinID = 0;
		private int iLetzteJugend_ID = 0;
		/// <summary>
		/// Per-row scratch values for the former-player pool. After Ehemaligepool's loop they hold
		/// the last row's data, which is why that row's game and goal counts briefly fill the
		/// numeric inputs.
		/// </summary>
		private int iEhemalige_ID = 0;
		private int iEhemaligeLandID = 0;
		private int iEhemaligeHerkunft = 0;
		private int iEhemaligeMannschaftsteil = 0;
		private int iEhemaligeVereinID = 0;
		private int iEhemaligeStatus = 0;
		private int iEhemaligeSpieleVerein = 0;
		private int iEhemaligeToreVerein = 0;
		private int iEhemaligeSpieleNT = 0;
		private int iEhemaligeToreNT = 0;
		private int iLetzteEhem_ID = 0;
		/// <summary>
		/// Index of the row last shown by ZeigeJugend or ZeigeEhemaligen. It is set to -1 when the
		/// selected row has no ID text.
		/// </summary>
		private int iLetzterIndex = -1;
		private string strJugendName = "";
		private string strJugendVorname = "";
		private string strJugendKuenstlername = "";
		private string strEhemaligeName = "";
		private string strEhemaligeVorname = "";
		private string strEhemaligeKuenstlername = "";
		private string strPersFacetextur = "";
		private string strResourceString = "";
		private DateTime dtEhemaligeDatum;

		/// <summary>
		/// While true, the list and combo handlers skip saving and reloading. List rebuilds and
		/// record display set it so that filling controls from code is not taken for a user edit.
		/// </summary>
		private bool bInitMode = false;
		/// <summary>
		/// Set after a youth player is fetched through the transfer dialog. The next JugendSave
		/// then copies the record's position into cbJugendMT instead of writing the combo's stale
		/// index over it.
		/// </summary>
		private bool bWurdeGeradeGeholt = false;

		#region Steuerelemente
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Button buttonEhemLoeschen;
		private System.Windows.Forms.Button buttonEhemVerschieben;
		private System.Windows.Forms.Button buttonEhemHolen;
		private System.Windows.Forms.Button buttonEhemHinzufuegen;
		private System.Windows.Forms.Label label275;
		private System.Windows.Forms.ComboBox cbEhemStatus;
		private Pridenor.Controls.AENumericUpDown numericEhemTore;
		private Pridenor.Controls.AENumericUpDown numericEhemToreNT;
		private Pridenor.Controls.AENumericUpDown numericEhemSpieleNT;
		private System.Windows.Forms.Label label274;
		private System.Windows.Forms.Label label273;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.GroupBox groupBox58;
		private Jugend jugend1;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.ComboBox cbJugendMT;
		private System.Windows.Forms.Button buttonJugendDelete;
		private System.Windows.Forms.Button buttonJugendVerschieben;
		private System.Windows.Forms.Button buttonJugendHolen;
		private System.Windows.Forms.Button buttonJugendHinzu;
		private Pridenor.Controls.AEListView lvJugendpool;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ComboBox cbEhemMT;
		private Ehemaligen ehemaligen1;
		#endregion // Steuerelemente


		/// <summary>
		/// Only builds the designer layout. The dropdowns are filled later by InitDatas, and data
		/// arrives through LoadDatas.
		/// </summary>
		public JugendEhemaligeControl()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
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

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox59 = new System.Windows.Forms.GroupBox();
			this.ehemaligen1 = new AnstossEditor.Controls.Ehemaligen();
			this.lvEhemalige = new Pridenor.Controls.AEListView();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label54 = new System.Windows.Forms.Label();
			this.cbEhemMT = new System.Windows.Forms.ComboBox();
			this.buttonEhemLoeschen = new System.Windows.Forms.Button();
			this.buttonEhemVerschieben = new System.Windows.Forms.Button();
			this.buttonEhemHolen = new System.Windows.Forms.Button();
			this.buttonEhemHinzufuegen = new System.Windows.Forms.Button();
			this.label275 = new System.Windows.Forms.Label();
			this.cbEhemStatus = new System.Windows.Forms.ComboBox();
			this.numericEhemTore = new Pridenor.Controls.AENumericUpDown();
			this.numericEhemToreNT = new Pridenor.Controls.AENumericUpDown();
			this.numericEhemSpieleNT = new Pridenor.Controls.AENumericUpDown();
			this.label274 = new System.Windows.Forms.Label();
			this.label273 = new System.Windows.Forms.Label();
			this.numericEhemSpiele = new Pridenor.Controls.AENumericUpDown();
			this.groupBox58 = new System.Windows.Forms.GroupBox();
			this.jugend1 = new AnstossEditor.Controls.Jugend();
			this.label53 = new System.Windows.Forms.Label();
			this.cbJugendMT = new System.Windows.Forms.ComboBox();
			this.buttonJugendDelete = new System.Windows.Forms.Button();
			this.buttonJugendVerschieben = new System.Windows.Forms.Button();
			this.buttonJugendHolen = new System.Windows.Forms.Button();
			this.buttonJugendHinzu = new System.Windows.Forms.Button();
			this.lvJugendpool = new Pridenor.Controls.AEListView();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.groupBox59.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericEhemTore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEhemToreNT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEhemSpieleNT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEhemSpiele)).BeginInit();
			this.groupBox58.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox59
			// 
			this.groupBox59.Controls.Add(this.ehemaligen1);
			this.groupBox59.Controls.Add(this.lvEhemalige);
			this.groupBox59.Controls.Add(this.label54);
			this.groupBox59.Controls.Add(this.cbEhemMT);
			this.groupBox59.Controls.Add(this.buttonEhemLoeschen);
			this.groupBox59.Controls.Add(this.buttonEhemVerschieben);
			this.groupBox59.Controls.Add(this.buttonEhemHolen);
			this.groupBox59.Controls.Add(this.buttonEhemHinzufuegen);
			this.groupBox59.Controls.Add(this.label275);
			this.groupBox59.Controls.Add(this.cbEhemStatus);
			this.groupBox59.Controls.Add(this.numericEhemTore);
			this.groupBox59.Controls.Add(this.numericEhemToreNT);
			this.groupBox59.Controls.Add(this.numericEhemSpieleNT);
			this.groupBox59.Controls.Add(this.label274);
			this.groupBox59.Controls.Add(this.label273);
			this.groupBox59.Controls.Add(this.numericEhemSpiele);
			this.groupBox59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox59.Location = new System.Drawing.Point(400, 8);
			this.groupBox59.Name = "groupBox59";
			this.groupBox59.Size = new System.Drawing.Size(512, 568);
			this.groupBox59.TabIndex = 1;
			this.groupBox59.TabStop = false;
			this.groupBox59.Text = "Ehemalige Identifikationsfiguren des Vereins";
			// 
			// ehemaligen1
			// 
			this.ehemaligen1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ehemaligen1.Location = new System.Drawing.Point(72, 17);
			this.ehemaligen1.Name = "ehemaligen1";
			this.ehemaligen1.Size = new System.Drawing.Size(360, 224);
			this.ehemaligen1.TabIndex = 0;
			this.ehemaligen1.ZeigeBild = true;
			this.ehemaligen1.ZeigeGeburtsdatum = true;
			this.ehemaligen1.ZeigeHerkunft = true;
			// 
			// lvEhemalige
			// 
			this.lvEhemalige.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnHeader23,
																						  this.columnHeader24,
																						  this.columnHeader6});
			this.lvEhemalige.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvEhemalige.FullRowSelect = true;
			this.lvEhemalige.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvEhemalige.HideSelection = false;
			this.lvEhemalige.Location = new System.Drawing.Point(16, 288);
			this.lvEhemalige.MultiSelect = false;
			this.lvEhemalige.Name = "lvEhemalige";
			this.lvEhemalige.Size = new System.Drawing.Size(328, 240);
			this.lvEhemalige.TabIndex = 5;
			this.lvEhemalige.View = System.Windows.Forms.View.Details;
			this.lvEhemalige.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvEhemalige_BeforeIndexChanged);
			this.lvEhemalige.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvEhemalige_AfterIndexChanged);
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = "MT";
			this.columnHeader23.Width = 36;
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "Name";
			this.columnHeader24.Width = 90;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Vorname";
			this.columnHeader6.Width = 85;
			// 
			// label54
			// 
			this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label54.Location = new System.Drawing.Point(16, 256);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(104, 16);
			this.label54.TabIndex = 1;
			this.label54.Text = "Mannschaftsteil";
			// 
			// cbEhemMT
			// 
			this.cbEhemMT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEhemMT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbEhemMT.ItemHeight = 13;
			this.cbEhemMT.Location = new System.Drawing.Point(120, 256);
			this.cbEhemMT.Name = "cbEhemMT";
			this.cbEhemMT.Size = new System.Drawing.Size(106, 21);
			this.cbEhemMT.TabIndex = 2;
			this.cbEhemMT.SelectedIndexChanged += new System.EventHandler(this.cbEhemMT_SelectedIndexChanged);
			// 
			// buttonEhemLoeschen
			// 
			this.buttonEhemLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonEhemLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonEhemLoeschen.Location = new System.Drawing.Point(184, 536);
			this.buttonEhemLoeschen.Name = "buttonEhemLoeschen";
			this.buttonEhemLoeschen.Size = new System.Drawing.Size(80, 24);
			this.buttonEhemLoeschen.TabIndex = 8;
			this.buttonEhemLoeschen.Text = "Löschen";
			this.buttonEhemLoeschen.Click += new System.EventHandler(this.buttonEhemLoeschen_Click);
			// 
			// buttonEhemVerschieben
			// 
			this.buttonEhemVerschieben.BackColor = System.Drawing.SystemColors.Control;
			this.buttonEhemVerschieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonEhemVerschieben.Location = new System.Drawing.Point(104, 536);
			this.buttonEhemVerschieben.Name = "buttonEhemVerschieben";
			this.buttonEhemVerschieben.Size = new System.Drawing.Size(80, 24);
			this.buttonEhemVerschieben.TabIndex = 7;
			this.buttonEhemVerschieben.Text = "Verschieben";
			this.buttonEhemVerschieben.Click += new System.EventHandler(this.buttonEhemVerschieben_Click);
			// 
			// buttonEhemHolen
			// 
			this.buttonEhemHolen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonEhemHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonEhemHolen.Location = new System.Drawing.Point(24, 536);
			this.buttonEhemHolen.Name = "buttonEhemHolen";
			this.buttonEhemHolen.Size = new System.Drawing.Size(80, 24);
			this.buttonEhemHolen.TabIndex = 6;
			this.buttonEhemHolen.Text = "Holen";
			this.buttonEhemHolen.Click += new System.EventHandler(this.buttonEhemHolen_Click);
			// 
			// buttonEhemHinzufuegen
			// 
			this.buttonEhemHinzufuegen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonEhemHinzufuegen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonEhemHinzufuegen.Location = new System.Drawing.Point(264, 536);
			this.buttonEhemHinzufuegen.Name = "buttonEhemHinzufuegen";
			this.buttonEhemHinzufuegen.Size = new System.Drawing.Size(88, 24);
			this.buttonEhemHinzufuegen.TabIndex = 9;
			this.buttonEhemHinzufuegen.Text = "Hinzufügen";
			this.buttonEhemHinzufuegen.Click += new System.EventHandler(this.buttonEhemHinzufuegen_Click);
			// 
			// label275
			// 
			this.label275.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label275.Location = new System.Drawing.Point(232, 256);
			this.label275.Name = "label275";
			this.label275.Size = new System.Drawing.Size(88, 16);
			this.label275.TabIndex = 3;
			this.label275.Text = "Status";
			this.label275.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbEhemStatus
			// 
			this.cbEhemStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEhemStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbEhemStatus.Location = new System.Drawing.Point(336, 256);
			this.cbEhemStatus.Name = "cbEhemStatus";
			this.cbEhemStatus.Size = new System.Drawing.Size(152, 21);
			this.cbEhemStatus.TabIndex = 4;
			// 
			// numericEhemTore
			// 
			this.numericEhemTore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEhemTore.Location = new System.Drawing.Point(432, 360);
			this.numericEhemTore.Maximum = new System.Decimal(new int[] {
																			999,
																			0,
																			0,
																			0});
			this.numericEhemTore.Name = "numericEhemTore";
			this.numericEhemTore.Size = new System.Drawing.Size(48, 20);
			this.numericEhemTore.TabIndex = 12;
			this.numericEhemTore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericEhemTore.Value = new System.Decimal(new int[] {
																		  32,
																		  0,
																		  0,
																		  0});
			// 
			// numericEhemToreNT
			// 
			this.numericEhemToreNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEhemToreNT.Location = new System.Drawing.Point(432, 424);
			this.numericEhemToreNT.Maximum = new System.Decimal(new int[] {
																			  250,
																			  0,
																			  0,
																			  0});
			this.numericEhemToreNT.Name = "numericEhemToreNT";
			this.numericEhemToreNT.Size = new System.Drawing.Size(48, 20);
			this.numericEhemToreNT.TabIndex = 15;
			this.numericEhemToreNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericEhemToreNT.Value = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			0});
			// 
			// numericEhemSpieleNT
			// 
			this.numericEhemSpieleNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEhemSpieleNT.Location = new System.Drawing.Point(376, 424);
			this.numericEhemSpieleNT.Maximum = new System.Decimal(new int[] {
																				250,
																				0,
																				0,
																				0});
			this.numericEhemSpieleNT.Name = "numericEhemSpieleNT";
			this.numericEhemSpieleNT.Size = new System.Drawing.Size(48, 20);
			this.numericEhemSpieleNT.TabIndex = 14;
			this.numericEhemSpieleNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericEhemSpieleNT.Value = new System.Decimal(new int[] {
																			  18,
																			  0,
																			  0,
																			  0});
			// 
			// label274
			// 
			this.label274.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label274.Location = new System.Drawing.Point(376, 392);
			this.label274.Name = "label274";
			this.label274.Size = new System.Drawing.Size(120, 24);
			this.label274.TabIndex = 13;
			this.label274.Text = "Spiele / Tore für die Nationalmannschaft";
			this.label274.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label273
			// 
			this.label273.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label273.Location = new System.Drawing.Point(376, 328);
			this.label273.Name = "label273";
			this.label273.Size = new System.Drawing.Size(112, 24);
			this.label273.TabIndex = 10;
			this.label273.Text = "Spiele / Tore für den Verein";
			this.label273.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// numericEhemSpiele
			// 
			this.numericEhemSpiele.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEhemSpiele.Location = new System.Drawing.Point(376, 360);
			this.numericEhemSpiele.Maximum = new System.Decimal(new int[] {
																			  999,
																			  0,
																			  0,
																			  0});
			this.numericEhemSpiele.Name = "numericEhemSpiele";
			this.numericEhemSpiele.Size = new System.Drawing.Size(48, 20);
			this.numericEhemSpiele.TabIndex = 11;
			this.numericEhemSpiele.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericEhemSpiele.Value = new System.Decimal(new int[] {
																			100,
																			0,
																			0,
																			0});
			// 
			// groupBox58
			// 
			this.groupBox58.Controls.Add(this.jugend1);
			this.groupBox58.Controls.Add(this.label53);
			this.groupBox58.Controls.Add(this.cbJugendMT);
			this.groupBox58.Controls.Add(this.buttonJugendDelete);
			this.groupBox58.Controls.Add(this.buttonJugendVerschieben);
			this.groupBox58.Controls.Add(this.buttonJugendHolen);
			this.groupBox58.Controls.Add(this.buttonJugendHinzu);
			this.groupBox58.Controls.Add(this.lvJugendpool);
			this.groupBox58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox58.Location = new System.Drawing.Point(8, 8);
			this.groupBox58.Name = "groupBox58";
			this.groupBox58.Size = new System.Drawing.Size(368, 568);
			this.groupBox58.TabIndex = 0;
			this.groupBox58.TabStop = false;
			this.groupBox58.Text = "Künftige und aktuelle Jugendspieler";
			// 
			// jugend1
			// 
			this.jugend1.Dock = System.Windows.Forms.DockStyle.Top;
			this.jugend1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.jugend1.Location = new System.Drawing.Point(3, 17);
			this.jugend1.Name = "jugend1";
			this.jugend1.Size = new System.Drawing.Size(362, 208);
			this.jugend1.TabIndex = 0;
			this.jugend1.ZeigeBild = true;
			this.jugend1.ZeigeHerkunft1 = true;
			this.jugend1.ZeigeNickname = true;
			// 
			// label53
			// 
			this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label53.Location = new System.Drawing.Point(16, 256);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(104, 16);
			this.label53.TabIndex = 1;
			this.label53.Text = "Mannschaftsteil";
			// 
			// cbJugendMT
			// 
			this.cbJugendMT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJugendMT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbJugendMT.Items.AddRange(new object[] {
															""});
			this.cbJugendMT.Location = new System.Drawing.Point(120, 254);
			this.cbJugendMT.Name = "cbJugendMT";
			this.cbJugendMT.Size = new System.Drawing.Size(106, 21);
			this.cbJugendMT.TabIndex = 2;
			this.cbJugendMT.SelectedIndexChanged += new System.EventHandler(this.cbJugendMT_SelectedIndexChanged);
			// 
			// buttonJugendDelete
			// 
			this.buttonJugendDelete.BackColor = System.Drawing.SystemColors.Control;
			this.buttonJugendDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonJugendDelete.Location = new System.Drawing.Point(180, 536);
			this.buttonJugendDelete.Name = "buttonJugendDelete";
			this.buttonJugendDelete.Size = new System.Drawing.Size(80, 24);
			this.buttonJugendDelete.TabIndex = 6;
			this.buttonJugendDelete.Text = "Löschen";
			this.buttonJugendDelete.Click += new System.EventHandler(this.buttonJugendDelete_Click);
			// 
			// buttonJugendVerschieben
			// 
			this.buttonJugendVerschieben.BackColor = System.Drawing.SystemColors.Control;
			this.buttonJugendVerschieben.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonJugendVerschieben.Location = new System.Drawing.Point(100, 536);
			this.buttonJugendVerschieben.Name = "buttonJugendVerschieben";
			this.buttonJugendVerschieben.Size = new System.Drawing.Size(80, 24);
			this.buttonJugendVerschieben.TabIndex = 5;
			this.buttonJugendVerschieben.Text = "Verschieben";
			this.buttonJugendVerschieben.Click += new System.EventHandler(this.buttonJugendVerschieben_Click);
			// 
			// buttonJugendHolen
			// 
			this.buttonJugendHolen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonJugendHolen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonJugendHolen.Location = new System.Drawing.Point(20, 536);
			this.buttonJugendHolen.Name = "buttonJugendHolen";
			this.buttonJugendHolen.Size = new System.Drawing.Size(80, 24);
			this.buttonJugendHolen.TabIndex = 4;
			this.buttonJugendHolen.Text = "Holen";
			this.buttonJugendHolen.Click += new System.EventHandler(this.buttonJugendHolen_Click);
			// 
			// buttonJugendHinzu
			// 
			this.buttonJugendHinzu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonJugendHinzu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonJugendHinzu.Location = new System.Drawing.Point(256, 536);
			this.buttonJugendHinzu.Name = "buttonJugendHinzu";
			this.buttonJugendHinzu.Size = new System.Drawing.Size(88, 24);
			this.buttonJugendHinzu.TabIndex = 7;
			this.buttonJugendHinzu.Text = "Hinzufügen";
			this.buttonJugendHinzu.Click += new System.EventHandler(this.buttonJugendHinzu_Click);
			// 
			// lvJugendpool
			// 
			this.lvJugendpool.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.columnHeader21,
																						   this.columnHeader22,
																						   this.columnHeader4});
			this.lvJugendpool.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvJugendpool.FullRowSelect = true;
			this.lvJugendpool.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvJugendpool.HideSelection = false;
			this.lvJugendpool.Location = new System.Drawing.Point(16, 288);
			this.lvJugendpool.MultiSelect = false;
			this.lvJugendpool.Name = "lvJugendpool";
			this.lvJugendpool.Size = new System.Drawing.Size(328, 240);
			this.lvJugendpool.TabIndex = 3;
			this.lvJugendpool.View = System.Windows.Forms.View.Details;
			this.lvJugendpool.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvJugendpool_BeforeIndexChanged);
			this.lvJugendpool.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvJugendpool_AfterIndexChanged);
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "MT";
			this.columnHeader21.Width = 35;
			// 
			// columnHeader22
			// 
			this.columnHeader22.Text = "Name";
			this.columnHeader22.Width = 90;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Vorname";
			this.columnHeader4.Width = 85;
			// 
			// JugendEhemaligeControl
			// 
			this.Controls.Add(this.groupBox59);
			this.Controls.Add(this.groupBox58);
			this.Name = "JugendEhemaligeControl";
			this.Size = new System.Drawing.Size(920, 584);
			this.groupBox59.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericEhemTore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEhemToreNT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEhemSpieleNT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEhemSpiele)).EndInit();
			this.groupBox58.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Both position combos get the same four entries, so a stored MANNSCHAFTSTEIL value is
		/// simply the combo index (0 is the first entry, 3 the last). Status uses its own four
		/// entries, with index 0 shown as "--". The save paths write SelectedIndex straight into
		/// the records, so the order of these entries matters.
		/// </summary>
		private void InitMyJugendEhemDD()
		{
			// Drop-Down für MT-Jugend
			string[] mtdd = new string[] { "Torwart", "Abwehr", "Mittelfeld", "Sturm" };
			cbJugendMT.Items.Clear();
			cbJugendMT.Items.AddRange(mtdd);
			cbJugendMT.SelectedIndex = 0;

			// Drop-Down für MT-Ehem
			cbEhemMT.Items.Clear();
			cbEhemMT.Items.AddRange(mtdd);
			cbEhemMT.SelectedIndex = 0;

			// Drop-Down für Status-Ehem
			cbEhemStatus.Items.Clear();
			cbEhemStatus.Items.AddRange(new object[] { "--", "Lichtgestalt", "Vereinsikone", "Identifikationsfigur" });
			cbEhemStatus.SelectedIndex = 0;
		}

		private void LeseJugendEhemalige()
		{
			// The youth pool is rebuilt before the former-player pool. Each rebuild sets and
			// clears bInitMode on its own.
			Jugendpool();
			Ehemaligepool();
		}


#region JugendpoolCode

		/// <summary>
		/// Reloads the club's youth players, sorted by position, into lvJugendpool and enables or
		/// disables the youth inputs depending on whether any rows came back.
		/// </summary>
		private void Jugendpool()
		{
			if (iLand_ID > 0)
			{
				bInitMode = true;

				string ssSelect = "JUGENDPOOL_ID, LAND_ID, VORNAME, NACHNAME, KUENSTLERNAME, NATIONALITAET, MANNSCHAFTSTEIL, VEREINID, FACETEXTUR";
				// The filter is built by string concatenation from the integer club ID. For
				// example, club 17 gives "VEREINID=17".
				string ssWhere = "VEREINID=" + iVerein_ID.ToString();
				string ssOrderBy = "ORDER BY MANNSCHAFTSTEIL";
				bool bBackBuffer = false;
				DataSet dsErgebnisListe = cDBTables.TabelleSelect("JUGENDPOOL", ssSelect, ssWhere, ssOrderBy, bBackBuffer);
				DataTable dtJugendpool = dsErgebnisListe.Tables[0];
				lvJugendpool.Clear();

				lvJugendpool.Columns[0].Width = 50;
				lvJugendpool.Columns[1].Width = 125;
				lvJugendpool.Columns[1].Width = 125;

				for (int i = 0; i < dtJugendpool.Rows.Count; ++i)
				{
					DataRow drUmlauf = dtJugendpool.Rows[i];

					iJugend_ID = Convert.ToInt32(drUmlauf["JUGENDPOOL_ID"]);
					iJugendLandID = Convert.ToInt32(drUmlauf["LAND_ID"]);
					strJugendName = Convert.ToString(drUmlauf["NACHNAME"]);
					strJugendVorname = Convert.ToString(drUmlauf["VORNAME"]);
					strJugendKuenstlername = Convert.ToString(drUmlauf["KUENSTLERNAME"]);
					iJugendHerkunft = Convert.ToInt16(drUmlauf["NATIONALITAET"]);
					iJugendMannschaftsteil = Convert.ToInt16(drUmlauf["MANNSCHAFTSTEIL"]);
					iJugendVereinID = Convert.ToInt16(drUmlauf["VEREINID"]);
					strPersFacetextur = Convert.ToString(drUmlauf["FACETEXTUR"]);

					strResourceString = cUtils.GetMTStr(iJugendMannschaftsteil);

					// Only the first three subitems (position text, last name, first name) have
					// column headers. The rest travel with the row: index 3 holds the record ID,
					// which ZeigeJugend and the move button read back.
					ListViewItem lvi = new ListViewItem(new string[]{strResourceString
																		,strJugendName
																		,strJugendVorname
																		,iJugend_ID.ToString()
																		,iJugendLandID.ToString()
																		,strJugendKuenstlername
																		,iJugendHerkunft.ToString()
																		,iJugendMannschaftsteil.ToString()
																		,iJugendVereinID.ToString()
																		,strPersFacetextur});
					lvJugendpool.Items.Add(lvi);
					iLetzteJugend_ID = iJugend_ID;
				}

				// With no rows, the detail area is disabled and the position combo is reset to
				// index 0. This index exists because of the designer's placeholder item or, after
				// InitDatas, the first position entry.
				if (dtJugendpool.Rows.Count > 0)
				{
					jugend1.Enabled = true;
					buttonJugendVerschieben.Enabled = true;
					buttonJugendDelete.Enabled = true;
					lvJugendpool.Enabled = true;
					cbJugendMT.Enabled = true;
				}
				else
				{
					jugend1.Enabled = false;
					buttonJugendVerschieben.Enabled = false;
					buttonJugendDelete.Enabled = false;
					lvJugendpool.Enabled = false;
					cbJugendMT.Enabled = false;
					cbJugendMT.SelectedIndex = 0;
				}
				// The flag is cleared before the first row is selected, so the list's index
				// handlers are not suppressed for that selection and can display the row.
				bInitMode = false;

				if (lvJugendpool.Items.Count > 0)
				{
					lvJugendpool.Items[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// Loads the selected youth row's record into jugend1 and mirrors its fields into the row
		/// and the position combo. It returns false if init mode is on, nothing is selected, or the
		/// row has no ID text.
		/// </summary>
		private bool ZeigeJugend()
		{
			if (!bInitMode)
			{
				if (lvJugendpool.SelectedItems.Count < 1)
					return false;

				ListViewItem lvwIT = lvJugendpool.SelectedItems[0];
				string strCurID = lvwIT.SubItems[3].Text;
				if (string.Compare(strCurID, "") != 0)
				{
					iJugend_ID = Convert.ToInt32(strCurID);
					iLetzterIndex = lvJugendpool.SelectedIndices[0];
					jugend1.Enabled = true;
					cbJugendMT.Enabled = true;
					lvJugendpool.Enabled = true;
					buttonJugendDelete.Enabled = true;
					buttonJugendVerschieben.Enabled = true;
				}
				else
				{
					// !Finde aktuell ausgewählten Spieler
					iLetzterIndex = -1;
					return false;
				}

				// Guards the SelectIndex call below. Without it, setting cbJugendMT would fire
				// cbJugendMT_SelectedIndexChanged, which saves the record and rebuilds the whole
				// list mid-display.
				bInitMode = true;

				jugend1.ID = iJugend_ID;
				jugend1.SqlSelect();

				iJugend_ID = jugend1.ToInt32("JUGENDPOOL_ID");
				iJugendLandID = jugend1.ToInt32("LAND_ID");
				strJugendName = jugend1.ToString("NACHNAME");
				strJugendVorname = jugend1.ToString("VORNAME");
				strJugendKuenstlername = jugend1.ToString("KUENSTLERNAME");
				iJugendHerkunft = jugend1.ToInt32("NATIONALITAET");
				iJugendMannschaftsteil = jugend1.ToInt32("MANNSCHAFTSTEIL");
				iJugendVereinID = jugend1.ToInt32("VEREINID");
				strPersFacetextur = jugend1.ToString("FACETEXTUR");

				lvwIT.SubItems[0].Text = cUtils.GetMTStr(iJugendMannschaftsteil);
				lvwIT.SubItems[1].Text = strJugendName;
				lvwIT.SubItems[2].Text = strJugendVorname;
				lvwIT.SubItems[3].Text = iJugend_ID.ToString();
				lvwIT.SubItems[4].Text = iJugendLandID.ToString();
				lvwIT.SubItems[5].Text = strJugendKuenstlername;
				lvwIT.SubItems[6].Text = iJugendHerkunft.ToString();
				lvwIT.SubItems[7].Text = iJugendVereinID.ToString();
				lvwIT.SubItems[8].Text = strPersFacetextur;

				cDBMisc.SelectIndex(cbJugendMT, iJugendMannschaftsteil);

				bInitMode = false;

				jugend1.Enabled = true;
				return true;
			}

			return false;
		}

		private void UpdateJugendFelder() 
		{
		}

		/// <summary>
		/// The list raises this before the selection moves. The given index goes to JugendSave,
		/// which stores jugend1 and refreshes that row's name columns.
		/// </summary>
		private void lvJugendpool_BeforeIndexChanged(object sender, int index)
		{
			if (!bInitMode)
				JugendSave(index);
		}

		private void lvJugendpool_AfterIndexChanged(object sender, int index)
		{
			if (!bInitMode)
				ZeigeJugend();
		}

		/// <summary>
		/// A user position change is written to the record at once. The list is then rebuilt so it
		/// re-sorts by position, and the first row ends up selected again.
		/// </summary>
		private void cbJugendMT_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitMode && lvJugendpool.SelectedIndices.Count > 0)
			{
				strResourceString = cUtils.GetMTStr(cbJugendMT.SelectedIndex);
				lvJugendpool.Items[lvJugendpool.SelectedIndices[0]].SubItems[0].Text = strResourceString;

				jugend1["MANNSCHAFTSTEIL"] = cbJugendMT.SelectedIndex;
				jugend1.SqlUpdate();
				jugend1.Enabled = true;
				Jugendpool();
			}
		}

		/// <summary>
		/// Saves the current record, then creates a new youth player for this country and club with
		/// a name drawn from a pool. The new player gets the position currently chosen in
		/// cbJugendMT.
		/// </summary>
		private void buttonJugendHinzu_Click(object sender, System.EventArgs e)
		{
			// Hole Jugendfelder
			JugendSave();

			// The culture group lookup is clamped to at least 1. For example, a result of 0 or -1
			// becomes 1 before the name pool is queried.
			int iKulturKreisID = Math.Max(cDBMisc.GetKulturkreis(iLand_ID),1);
			ArrayList strlNames = cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKulturKreisID);
			string strVor = Convert.ToString(strlNames[0]);
			string strNach = Convert.ToString(strlNames[1]);

			Jugend zGast = Jugend.Create(strVor, strNach, iLand_ID, iVerein_ID, cbJugendMT.SelectedIndex);

			if (zGast.ID > 0)
			{
				jugend1.ID = zGast.ID;
				jugend1.SqlSelect();
				jugend1.Enabled = true;
				Jugendpool();
			}
		}

		private void buttonJugendDelete_Click(object sender, System.EventArgs e)
		{
			// Hole Jugendfelder
			JugendSave();

			// The confirmation runs only when a record is loaded (ID above 0), and it shows the
			// last name from jugend1's field.
			if (jugend1.ID > 0 && AskForDelete( "der Jugendspieler " + jugend1.Nachname.Text ) )
			{
				jugend1.SqlDelete();
				Jugendpool();
			}
		}

		/// <summary>
		/// Passing -1 opens the transfer dialog in fetch mode, where the player is taken from the
		/// dialog's player text into this club.
		/// </summary>
		private void buttonJugendHolen_Click(object sender, System.EventArgs e)
		{
			JugendSave();

			if (ZeigeJugendTransferDlg(-1))
			{
				Jugendpool();
			}
		}

		/// <summary>
		/// Move mode needs a positive ID from the selected row's hidden subitem 3. Empty ID text
		/// leaves iJugendNr at 0, and the dialog is not shown.
		/// </summary>
		private void buttonJugendVerschieben_Click(object sender, System.EventArgs e)
		{
			JugendSave();

			if (lvJugendpool.SelectedItems.Count > 0)
			{
				int iJugendNr = 0;
				ListViewItem lvwIT = lvJugendpool.SelectedItems[0];
				string sJNr = lvwIT.SubItems[3].Text;
				if (string.Compare(sJNr, "") != 0)
				{
					iJugendNr = Convert.ToInt32(sJNr);
				}

				if (iJugendNr > 0)
				{
					if (ZeigeJugendTransferDlg(iJugendNr))
					{
						Jugendpool();
					}
				}
			}
		}

		/// <summary>
		/// Shows the youth transfer dialog for this country. On OK it reassigns one player's
		/// LAND_ID and VEREINID and returns true; on cancel or when no ID can be read from the
		/// player text, it returns false.
		/// </summary>
		private bool ZeigeJugendTransferDlg(int _PersID)
		{
			ctrlJugendtransfer.Land = iLand_ID;
			if (ctrlJugendtransfer.ShowDialog(this) == DialogResult.OK)
			{
				int iLandNr = 0;
				int iVereinNr = 0;
				int iSpielerNr = 0;

				// Move mode: the given player goes to the country and club named in the dialog's
				// fetch combos, resolved to IDs by text.
				if (_PersID > 0)
				{
					iSpielerNr = _PersID;
					iLandNr = cDBMisc.GetLandID(ctrlJugendtransfer.cbJTHolenLand.Text);
					iVereinNr = cDBMisc.GetVereinID(iLandNr, ctrlJugendtransfer.cbJTHolenVerein.Text);
				}
				else
				{
					// Fetch mode: the player ID is the text between the positions FindeKlammern
					// returns. Example: with i1 = 5 and i2 = 8, i1 becomes 6 and Substring(6, 2)
					// reads characters 6 and 7.
					string sSpielerString = ctrlJugendtransfer.cbJTHolenSpieler.Text;
					int i1 = 0;
					int i2 = 0;
					AnstossEditor.Codes.Utils.FindeKlammern(sSpielerString, out i1, out i2);
					if (i1 > 0)
					{
						i1 += 1;
						string sSNR = sSpielerString.Substring(i1, (i2 - i1));

						if (string.Compare(sSNR, "") != 0)
						{
							if (Convert.ToInt32(sSNR) > 0)
							{
								iSpielerNr = Convert.ToInt32(sSNR);
							}
							iLandNr = iLand_ID;
							iVereinNr = iVerein_ID;

							// Marks that jugend1 now holds a freshly fetched record, so the
							// following save takes its stored position rather than the combo's.
							bWurdeGeradeGeholt = true;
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

				// Reloads the chosen player, overwrites only the country and club fields, and
				// writes the change back.
				jugend1.ID = iSpielerNr;
				jugend1.SqlSelect();
				jugend1["LAND_ID"] = iLandNr;
				jugend1["VEREINID"] = iVereinNr;
				jugend1.SqlUpdate();

				return true;
			}

			return false;
		}

		/// <summary>
		/// Detaches a youth player from any club by setting VEREINID to 0 in a direct table update,
		/// then rebuilds the list. IDs of 0 or less do nothing.
		/// </summary>
		private void JugendVerschiebenVereinslos(int iJugendNr)
		{

			if (iJugendNr > 0)
			{
				string ssTable = "JUGENDPOOL";
				string ssUpdate = "";
				string ssWhere = "";

				ssUpdate = "VEREINID=0";
				ssWhere = "JUGENDPOOL_ID=" + iJugendNr.ToString();

				cDBTables.TabelleUpdate(ssTable, ssUpdate, ssWhere);
				Jugendpool();
			}
		}

		/// <summary>
		/// Saves against the selected row, or does nothing when no row is selected.
		/// </summary>
		private void JugendSave()
		{
			if (lvJugendpool.SelectedIndices.Count > 0)
				JugendSave(lvJugendpool.SelectedIndices[0]);
		}
		/// <summary>
		/// Writes jugend1 back to the database when the list has rows and a record is loaded. When
		/// index is 0 or more, it also copies the saved names into that list row.
		/// </summary>
		private void JugendSave(int index)
		{

			if (lvJugendpool.Items.Count > 0 && jugend1.ID > 0)
			{
				// Normal case: the combo's position goes into the record. Right after a fetch, the
				// direction is reversed once and the flag is cleared.
				if (bWurdeGeradeGeholt == false)
				{
					jugend1["MANNSCHAFTSTEIL"] = cbJugendMT.SelectedIndex;

				}
				else
				{
					cbJugendMT.SelectedIndex = Convert.ToInt32(jugend1["MANNSCHAFTSTEIL"]);
					bWurdeGeradeGeholt = false;
				}

				// A record with an empty last name is not written, and its row is not refreshed.
				if (string.Compare(jugend1.ToString("NACHNAME"), "") == 0)
					return;

				jugend1.SqlUpdate();

				if (index >= 0)
				{
					ListViewItem lvi = lvJugendpool.Items[index];

					lvi.SubItems[1].Text = jugend1.Nachname.Text;
					lvi.SubItems[2].Text = jugend1.Vorname.Text;

				}
			}
		}
#endregion // JugendpoolCode

#region EhemaligeCode

		/// <summary>
		/// Reloads the club's former players, sorted by position, into lvEhemalige. It then shows
		/// the first row via ZeigeEhemaligen, or disables and zeroes the inputs when the pool is
		/// empty.
		/// </summary>
		private void Ehemaligepool()
		{
			if (iLand_ID > 0)
			{
				bInitMode = true;

				string ssSelect = "ehemaligen_id, land_id, vorname, nachname, kuenstlername, herkunft, mannschaftsteil, vereinid, facetextur, geburtstag, status, spiele_verein, tore_verein, spiele_nt, tore_nt";
				string ssWhere = "vereinid=" + iVerein_ID.ToString();
				string ssOrderBy = "ORDER BY mannschaftsteil";
				bool bBackBuffer = false;
				DataSet dsErgebnisListe = cDBTables.TabelleSelect("EHEMALIGEPOOL", ssSelect, ssWhere, ssOrderBy, bBackBuffer);
				DataTable dtEhemaligepool = dsErgebnisListe.Tables[0];
				lvEhemalige.Clear();

				lvEhemalige.Columns[0].Width = 50;
				lvEhemalige.Columns[1].Width = 125;
				lvEhemalige.Columns[1].Width = 125;

				// Unlike the youth pool, each row also reads birth date, status and club and
				// national team counts. Birth date goes through Convert.ToDateTime.
				for (int i = 0; i < dtEhemaligepool.Rows.Count; ++i)
				{
					DataRow drUmlauf = dtEhemaligepool.Rows[i];

					iEhemalige_ID = Convert.ToInt32(drUmlauf["ehemaligen_id"]);
					iEhemaligeLandID = Convert.ToInt32(drUmlauf["land_id"]);
					strEhemaligeName = Convert.ToString(drUmlauf["nachname"]);
					strEhemaligeVorname = Convert.ToString(drUmlauf["vorname"]);
					strEhemaligeKuenstlername = Convert.ToString(drUmlauf["kuenstlername"]);
					iEhemaligeHerkunft = Convert.ToInt32(drUmlauf["herkunft"]);
					iEhemaligeMannschaftsteil = Convert.ToInt16(drUmlauf["mannschaftsteil"]);
					iEhemaligeVereinID = Convert.ToInt32(drUmlauf["vereinid"]);
					strPersFacetextur = Convert.ToString(drUmlauf["facetextur"]);
					dtEhemaligeDatum = Convert.ToDateTime(drUmlauf["geburtstag"]);
					iEhemaligeStatus = Convert.ToInt16(drUmlauf["status"]);
					iEhemaligeSpieleVerein = Convert.ToInt16(drUmlauf["spiele_verein"]);
					iEhemaligeToreVerein = Convert.ToInt16(drUmlauf["tore_verein"]);
					iEhemaligeSpieleNT = Convert.ToInt16(drUmlauf["spiele_nt"]);
					iEhemaligeToreNT = Convert.ToInt16(drUmlauf["tore_nt"]);

					strResourceString = cUtils.GetMTStr(iEhemaligeMannschaftsteil);

					ListViewItem lvi = new ListViewItem(new string[]{strResourceString
																		,strEhemaligeName
																		,strEhemaligeVorname
																		,iEhemalige_ID.ToString()
																		,iEhemaligeLandID.ToString()
																		,strEhemaligeKuenstlername
																		,iEhemaligeHerkunft.ToString()
																		,iEhemaligeMannschaftsteil.ToString()
																		,iEhemaligeVereinID.ToString()
																		,strPersFacetextur});
					lvEhemalige.Items.Add(lvi);
					iLetzteEhem_ID = iEhemalige_ID;
				}

				if (dtEhemaligepool.Rows.Count > 0)
				{
					ehemaligen1.Enabled = true;
					buttonEhemVerschieben.Enabled = true;
					buttonEhemLoeschen.Enabled = true;
					lvEhemalige.Enabled = true;
					cbEhemMT.Enabled = true;
					cbEhemStatus.Enabled = true;
					numericEhemSpiele.Enabled = true;
					numericEhemTore.Enabled = true;
					numericEhemSpieleNT.Enabled = true;
					numericEhemToreNT.Enabled = true;

					numericEhemSpiele.Value = iEhemaligeSpieleVerein;
					numericEhemTore.Value = iEhemaligeToreVerein;
					numericEhemSpieleNT.Value = iEhemaligeSpieleNT;
					numericEhemToreNT.Value = iEhemaligeToreNT;
				}
				else
				{
					ehemaligen1.Enabled = false;
					buttonEhemVerschieben.Enabled = false;
					buttonEhemLoeschen.Enabled = false;
					lvEhemalige.Enabled = false;
					cbEhemMT.Enabled = false;
					cbEhemStatus.Enabled = false;
					numericEhemSpiele.Enabled = false;
					numericEhemTore.Enabled = false;
					numericEhemSpieleNT.Enabled = false;
					numericEhemToreNT.Enabled = false;
					// Needs the items added by InitMyJugendEhemDD: cbEhemMT has no designer items,
					// so index 0 exists only after InitDatas.
					cbEhemMT.SelectedIndex = 0;
					cbEhemStatus.Text = "";
					numericEhemSpiele.Value = 0;
					numericEhemTore.Value = 0;
					numericEhemSpieleNT.Value = 0;
					numericEhemToreNT.Value = 0;
				}

				if (lvEhemalige.Items.Count > 0)
				{
					lvEhemalige.Items[0].Selected = true;
				} 

				// bInitMode is set for the whole rebuild, so the first-row selection above does not
				// run the save handler; the row is shown once the flag is cleared.
				bInitMode = false;
				ZeigeEhemaligen();
			}
		}
		private void lvEhemalige_BeforeIndexChanged(object sender, int index)
		{
			if (!bInitMode)
				EhemaligeSave(index);
		}

		/// <summary>
		/// No init-mode check here, because ZeigeEhemaligen does that check itself.
		/// </summary>
		private void lvEhemalige_AfterIndexChanged(object sender, int index)
		{
			ZeigeEhemaligen();
		}

		/// <summary>
		/// Loads the selected former player's record into ehemaligen1 and copies position, status
		/// and the four counts into the combos and numeric inputs. It returns false in init mode,
		/// with no selection, or when the row has no ID text.
		/// </summary>
		private bool ZeigeEhemaligen()
		{
			if (!bInitMode)
			{
				if (lvEhemalige.SelectedItems.Count < 1)
					return false;

				ListViewItem lvwIT = lvEhemalige.SelectedItems[0];
				string strCurID = lvwIT.SubItems[3].Text;
				if (string.Compare(strCurID, "") != 0)
				{
					iEhemalige_ID = Convert.ToInt32(strCurID);
					iLetzterIndex = lvEhemalige.SelectedIndices[0];
					ehemaligen1.Enabled = true;
					cbEhemMT.Enabled = true;
					cbEhemStatus.Enabled = true;
					numericEhemSpiele.Enabled = true;
					numericEhemTore.Enabled = true;
					numericEhemSpieleNT.Enabled = true;
					numericEhemToreNT.Enabled = true;
				}
				else
				{
					// !Finde aktuell ausgewählten Spieler
					iLetzterIndex = -1;
					return false;
				}

				// Prevents the SelectIndex calls below from triggering
				// cbEhemMT_SelectedIndexChanged, which would save and rebuild the list.
				bInitMode = true;

				ehemaligen1.ID = iEhemalige_ID;
				ehemaligen1.SqlSelect();
				iEhemaligeMannschaftsteil = ehemaligen1.ToInt32("MANNSCHAFTSTEIL");
				cDBMisc.SelectIndex(cbEhemMT, iEhemaligeMannschaftsteil);
				iEhemaligeStatus = ehemaligen1.ToInt32("STATUS");
				cDBMisc.SelectIndex(cbEhemStatus, iEhemaligeStatus);
				numericEhemSpiele.Value = ehemaligen1.ToInt32("SPIELE_VEREIN");
				numericEhemTore.Value = ehemaligen1.ToInt32("TORE_VEREIN");
				numericEhemSpieleNT.Value = ehemaligen1.ToInt32("SPIELE_NT");
				numericEhemToreNT.Value = ehemaligen1.ToInt32("TORE_NT");

				bInitMode = false;

				ehemaligen1.Enabled = true;
				return true;

			}

			return false;
		}

		/// <summary>
		/// Stores the new position immediately and rebuilds the list so it re-sorts. The first row
		/// is then selected and shown.
		/// </summary>
		private void cbEhemMT_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitMode && lvEhemalige.SelectedIndices.Count > 0)
			{
				ListViewItem lvwIT = lvEhemalige.SelectedItems[0];

				strResourceString = cUtils.GetMTStr(cbEhemMT.SelectedIndex);
				lvwIT.SubItems[0].Text = strResourceString;

				ehemaligen1["MANNSCHAFTSTEIL"] = cbEhemMT.SelectedIndex;
				ehemaligen1.SqlUpdate();
				ehemaligen1.Enabled = true;
				Ehemaligepool();
			}
		}

		private void buttonEhemHinzufuegen_Click(object sender, System.EventArgs e)
		{
			// Hole Ehemaligenfelder
			EhemaligeSave();

			int iKulturKreisID = Math.Max(cDBMisc.GetKulturkreis(iLand_ID),1);

			ArrayList strlNames = cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKulturKreisID);
			string strVor = Convert.ToString(strlNames[0]);
			string strNach = Convert.ToString(strlNames[1]);

			// Unlike the youth create call, no position is passed to Ehemaligen.Create.
			Ehemaligen zGast = Ehemaligen.Create(strVor, strNach, iLand_ID, iVerein_ID);

			if (zGast.ID > 0)
			{
				ehemaligen1.ID = zGast.ID;
				ehemaligen1.SqlSelect();
				ehemaligen1.Enabled = true;
				Ehemaligepool();
			}
		}

		private void buttonEhemHolen_Click(object sender, System.EventArgs e)
		{
			EhemaligeSave();
			if (ZeigeEhemTransferDlg(-1))
			{
				Ehemaligepool();
			}
		}

		/// <summary>
		/// Works like the youth move. A positive ID from hidden subitem 3 is required before the
		/// transfer dialog opens.
		/// </summary>
		private void buttonEhemVerschieben_Click(object sender, System.EventArgs e)
		{
			EhemaligeSave();
			if (lvEhemalige.SelectedItems.Count > 0)
			{
				ListViewItem lvwIT = lvEhemalige.SelectedItems[0];
				string sSNr = lvwIT.SubItems[3].Text;
				int iEhemNr = 0;
				if (string.Compare(sSNr, "") != 0)
				{
					iEhemNr = Convert.ToInt32(sSNr);
				}

				if (iEhemNr > 0)
				{
					if (ZeigeEhemTransferDlg(iEhemNr))
					{
						Ehemaligepool();
					}
				} 
			}

		}

		/// <summary>
		/// Sets vereinid to 0 for one former player with a direct table update and reloads the
		/// list. It does nothing for IDs of 0 or less.
		/// </summary>
		private void EhemaligeVerschiebenVereinslos(int iEhemNr)
		{

			if (iEhemNr > 0)
			{
				string ssTable = "EHEMALIGEPOOL";
				string ssUpdate = "";
				string ssWhere = "";

				ssUpdate = "vereinid=0"; 
				ssWhere = "ehemaligen_id=" + iEhemNr.ToString();

				cDBTables.TabelleUpdate(ssTable, ssUpdate, ssWhere);
					Ehemaligepool();
			}

		}


		private void buttonEhemLoeschen_Click(object sender, System.EventArgs e)
		{
			// Hole Ehemaligenfelder
			EhemaligeSave();

			if (ehemaligen1.ID > 0 && AskForDelete( "der Ehemalige " + ehemaligen1.Nachname.Text ) )
			{
				ehemaligen1.SqlDelete();
				Ehemaligepool();
			}
		}
		/// <summary>
		/// Former-player counterpart of ZeigeJugendTransferDlg with the same move and fetch rules
		/// and return values. It does not set bWurdeGeradeGeholt, because EhemaligeSave always
		/// writes the combos into the record.
		/// </summary>
		private bool ZeigeEhemTransferDlg(int _PersID)
		{
			ctrlEhemaligentransfer.Land = iLand_ID;
			if (ctrlEhemaligentransfer.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				int iLandNr = 0;
				int iVereinNr = 0;
				int iSpielerNr = 0;

				if (_PersID > 0)
				{
					iSpielerNr = _PersID;
					iLandNr = cDBMisc.GetLandID(ctrlEhemaligentransfer.cbETHolenLand.Text);
					iVereinNr = cDBMisc.GetVereinID(iLandNr, ctrlEhemaligentransfer.cbETHolenVerein.Text);
				}
				else
				{
					string sSpielerString = ctrlEhemaligentransfer.cbETHolenSpieler.Text;
					int i1 = 0;
					int i2 = 0;
					AnstossEditor.Codes.Utils.FindeKlammern(sSpielerString, out i1, out i2);
					// Same bracket parsing as the youth dialog. A start position of 0 or less, or
					// empty text between the brackets, aborts with false.
					if (i1 > 0)
					{
						i1 += 1;
						string sSNR = sSpielerString.Substring(i1, (i2 - i1));

						if (string.Compare(sSNR, "") != 0)
						{
							if (Convert.ToInt32(sSNR) > 0)
							{
								iSpielerNr = Convert.ToInt32(sSNR);
							}
							iLandNr = iLand_ID;
							iVereinNr = iVerein_ID;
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

				ehemaligen1.ID = iSpielerNr;
				ehemaligen1.SqlSelect();
				ehemaligen1["LAND_ID"] = iLandNr;
				ehemaligen1["VEREINID"] = iVereinNr;
				ehemaligen1.SqlUpdate();

				return true;
			}

			return false;
		}

		private void EhemaligeSave()
		{
			if (lvEhemalige.SelectedIndices.Count > 0)
				EhemaligeSave(lvEhemalige.SelectedIndices[0]);
		}
		/// <summary>
		/// Copies position, status and all four counts from the inputs into ehemaligen1 before
		/// saving. The numeric values are written as decimals from the inputs.
		/// </summary>
		private void EhemaligeSave(int index)
		{
			if (lvEhemalige.Items.Count > 0 && ehemaligen1.ID > 0)
			{
				ehemaligen1["MANNSCHAFTSTEIL"] = cbEhemMT.SelectedIndex;
				ehemaligen1["STATUS"] = cbEhemStatus.SelectedIndex;
				ehemaligen1["SPIELE_VEREIN"] = numericEhemSpiele.Value;
				ehemaligen1["TORE_VEREIN"] = numericEhemTore.Value;
				ehemaligen1["SPIELE_NT"] = numericEhemSpieleNT.Value;
				ehemaligen1["TORE_NT"] = numericEhemToreNT.Value;


				// An empty last name skips the database write and the row refresh, but the input
				// values stay in ehemaligen1.
				if (string.Compare(ehemaligen1.ToString("NACHNAME"), "") == 0)
					return;

				ehemaligen1.SqlUpdate();
				if (index >= 0)
				{
					ListViewItem lvi = lvEhemalige.Items[index];

					lvi.SubItems[1].Text = ehemaligen1.Nachname.Text;
					lvi.SubItems[2].Text = ehemaligen1.Vorname.Text;
				}
			}
		}

#endregion // EhemaligeCode

		/// <summary>
		/// Shows a Yes/No box naming the person and returns true only for Yes.
		/// </summary>
		private bool AskForDelete(string strName)
		{
			string sCaption = "Löschen";
			string sMessage = "Soll " + strName + " gelöscht werden?" + "\n";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			DialogResult result;
			result = MessageBox.Show(this, sMessage, sCaption, buttons);
			if (result == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}


		/// <summary>
		/// Must run before LoadDatas: the empty-pool branches set SelectedIndex 0 on combos that
		/// get their items only here.
		/// </summary>
		public void InitDatas()
		{
			InitMyJugendEhemDD();
		}

		/// <summary>
		/// Stores the country and club, then rebuilds both lists. It always returns true.
		/// </summary>
		public bool LoadDatas( int iLandId, int iVereinId )
		{
			iLand_ID = iLandId;
			iVerein_ID = iVereinId;

			LeseJugendEhemalige();
			return true;
		}

		/// <summary>
		/// Writes back whichever youth and former-player records are currently selected, youth
		/// first. Each save does nothing when its list has no selection.
		/// </summary>
		public void SaveDatas()
		{
			JugendSave();
			EhemaligeSave();
		}
	}
}
