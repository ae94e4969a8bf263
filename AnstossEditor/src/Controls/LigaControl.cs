/*
 * A WinForms user control that edits which teams belong to each league of one country and in what
 * table position. LoadDatas fills the league combo box from the LIGA table. Selecting a league
 * rebuilds the left list as numbered slots ("N. Name"), one per place, and the right list with the
 * country's teams that have no league. Before the combo switches league, UpdateLigaZusammensetzung
 * writes the left list back to TEAM, keeping each row's high-byte flags and putting the slot
 * number in the low byte of STATUS. Moving teams between the lists and setting cup markers update
 * the database at once. The slot text is the only record of which team sits where, so every
 * handler parses it back with ExtractPosAndTeam.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.IO;
using Pridenor.Controls;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// The handlers share the land, league and count fields below, so a league must be loaded
	/// through Ligazusammensetzung before the buttons act on it.
	/// </summary>
	public class LigaControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each control owns its own helper instances; all database reads and writes go through
		/// cDBTables and cDBMisc.
		/// </summary>
		private AnstossEditor.Codes.DBMisc			cDBMisc				= new AnstossEditor.Codes.DBMisc();
		private AnstossEditor.Codes.DBTables		cDBTables			= new AnstossEditor.Codes.DBTables();
		private AnstossEditor.Codes.Utils			cUtils				= new AnstossEditor.Codes.Utils();
		private AnstossEditor.Codes.ExcelXML		cExcelXML			= new AnstossEditor.Codes.ExcelXML();

		/// <summary>
		/// Land ID for which second teams are held to league level 2 or lower instead of level 1 or
		/// lower, in both TeamZuLiga and LeseTeamsRest.
		/// </summary>
		private const int DEUTSCHLAND = 12;
		/// <summary>
		/// STATUS keeps the table place in its low byte and markers in its high byte, so a cup
		/// winner on place 3 is stored as 0x0103.
		/// </summary>
		private const UInt16 usPokalsieger = 0x0100;
		private const UInt16 usPokalfinalist = 0x0200;

		private System.Windows.Forms.Button buttonTeamZuLiga;
		private System.Windows.Forms.ImageList imageListTabellenStatus;
		private System.Windows.Forms.Button buttonTeamZuRestTeams;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ListView lvRestTeams;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ListView lvLigaTeams;
		private System.Windows.Forms.Button buttonTeamDown;
		private System.Windows.Forms.Button buttonTeamUp;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonLigaAdd;
		private System.Windows.Forms.TextBox textBoxLigaName;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ContextMenu contextMenuFlags;
		private System.Windows.Forms.ColumnHeader colRestTeam;
		private System.Windows.Forms.ColumnHeader colLigaTeam;
		private Pridenor.Controls.AEComboBox cbLiga;
		private System.Windows.Forms.Button buttonLigaRename;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button buttonTeamZuRestTeamsALLE;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Raised after a successful rename with the land ID and the LIGA_ID.
		/// </summary>
		public event OnLigaChangedHandler OnLigaChanged;

		/// <summary>
		/// LAND value used in every query; values below 1 make the read methods return early.
		/// </summary>
		private int      iLand_ID				= 0;
		/// <summary>
		/// LIGA_ID of the league currently shown; UpdateLigaZusammensetzung writes the list rows
		/// back under this ID.
		/// </summary>
		private int      iLiga_ID				= 0;
		/// <summary>
		/// League level; the league above has level minus one, as used in LeseTeamsLiga.
		/// </summary>
		private int      iLigaEbene				= 0;
		/// <summary>
		/// Number of slots in the left list; UpdateLigaZusammensetzung briefly reuses it to count
		/// occupied slots and then resets it to the row count.
		/// </summary>
		private int      iAnzahlTeams			= 0;
		private int      iAnzahlAufgestiegen	= 0;
		private int      iAnzahlAbgestiegen		= 0;
		/// <summary>
		/// Row indexes in lvLigaTeams of the marked cup teams, or -1 when no row carries the
		/// marker.
		/// </summary>
		private int		 iPokalsiegerIndex		= -1;
		private int		 iPokalfinalistIndex	= -1;
		private String   strTabelle				= "TEAM";
		/// <summary>
		/// Snapshot of the TEAM table, written by ErzeugeTeamXml only while the file is absent and
		/// deleted by UpdateLigaZusammensetzung once no league is short of teams.
		/// </summary>
		private String   strTargetFile			= Directory.GetCurrentDirectory() + "\\TEAM.xml";

		/// <summary>
		/// League names of the current land in LIGA, NAME order; combo indexes refer to this order.
		/// </summary>
		private ArrayList myLigaAL				= new ArrayList();
		/// <summary>
		/// Boxed LIGA_IDs of leagues saved with fewer teams than their capacity; an ID can appear
		/// more than once, which is why it is removed in a loop.
		/// </summary>
		private ArrayList myLigaKaputt			= new ArrayList();

		/// <summary>
		/// While true, the combo index handlers neither save nor reload, so UpdateLigaName can
		/// replace the selected item without triggering a save.
		/// </summary>
		private bool bInitMode = false;

		public LigaControl()
		{
			InitializeComponent();
			// The table-status pictures are not shipped: blank placeholders keep the image indexes
			// of the buttons (up to 19) and the team flags valid.
			while (imageListTabellenStatus.Images.Count < 20)
				imageListTabellenStatus.Images.Add(new Bitmap(16, 16));
			// Runs before any league is loaded; the query does not depend on the land or league
			// fields.
			ErzeugeTeamXml();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LigaControl));
			this.buttonTeamZuLiga = new System.Windows.Forms.Button();
			this.imageListTabellenStatus = new System.Windows.Forms.ImageList(this.components);
			this.buttonTeamZuRestTeams = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lvRestTeams = new System.Windows.Forms.ListView();
			this.colRestTeam = new System.Windows.Forms.ColumnHeader();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lvLigaTeams = new System.Windows.Forms.ListView();
			this.colLigaTeam = new System.Windows.Forms.ColumnHeader();
			this.contextMenuFlags = new System.Windows.Forms.ContextMenu();
			this.buttonTeamDown = new System.Windows.Forms.Button();
			this.buttonTeamUp = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonLigaRename = new System.Windows.Forms.Button();
			this.buttonLigaAdd = new System.Windows.Forms.Button();
			this.textBoxLigaName = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.cbLiga = new Pridenor.Controls.AEComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonTeamZuRestTeamsALLE = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonTeamZuLiga
			// 
			this.buttonTeamZuLiga.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTeamZuLiga.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonTeamZuLiga.ImageIndex = 18;
			this.buttonTeamZuLiga.ImageList = this.imageListTabellenStatus;
			this.buttonTeamZuLiga.Location = new System.Drawing.Point(328, 256);
			this.buttonTeamZuLiga.Name = "buttonTeamZuLiga";
			this.buttonTeamZuLiga.Size = new System.Drawing.Size(40, 40);
			this.buttonTeamZuLiga.TabIndex = 3;
			this.buttonTeamZuLiga.Click += new System.EventHandler(this.buttonTeamZuLiga_Click);
			// 
			// imageListTabellenStatus
			// 
			this.imageListTabellenStatus.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListTabellenStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTabellenStatus.ImageStream")));
			this.imageListTabellenStatus.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// buttonTeamZuRestTeams
			// 
			this.buttonTeamZuRestTeams.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTeamZuRestTeams.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonTeamZuRestTeams.ImageIndex = 17;
			this.buttonTeamZuRestTeams.ImageList = this.imageListTabellenStatus;
			this.buttonTeamZuRestTeams.Location = new System.Drawing.Point(328, 200);
			this.buttonTeamZuRestTeams.Name = "buttonTeamZuRestTeams";
			this.buttonTeamZuRestTeams.Size = new System.Drawing.Size(40, 40);
			this.buttonTeamZuRestTeams.TabIndex = 2;
			this.buttonTeamZuRestTeams.Click += new System.EventHandler(this.buttonTeamZuRestTeams_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.lvRestTeams);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox3.Location = new System.Drawing.Point(384, 72);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(300, 456);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Übrige Vereine";
			// 
			// lvRestTeams
			// 
			this.lvRestTeams.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.colRestTeam});
			this.lvRestTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lvRestTeams.FullRowSelect = true;
			this.lvRestTeams.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvRestTeams.HideSelection = false;
			this.lvRestTeams.Location = new System.Drawing.Point(22, 24);
			this.lvRestTeams.MultiSelect = false;
			this.lvRestTeams.Name = "lvRestTeams";
			this.lvRestTeams.Size = new System.Drawing.Size(256, 424);
			this.lvRestTeams.TabIndex = 0;
			this.lvRestTeams.View = System.Windows.Forms.View.Details;
			// 
			// colRestTeam
			// 
			this.colRestTeam.Text = "Team";
			this.colRestTeam.Width = 200;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lvLigaTeams);
			this.groupBox2.Controls.Add(this.buttonTeamDown);
			this.groupBox2.Controls.Add(this.buttonTeamUp);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(8, 72);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(300, 456);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Vereine der Liga";
			// 
			// lvLigaTeams
			// 
			this.lvLigaTeams.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.colLigaTeam});
			this.lvLigaTeams.ContextMenu = this.contextMenuFlags;
			this.lvLigaTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lvLigaTeams.FullRowSelect = true;
			this.lvLigaTeams.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvLigaTeams.HideSelection = false;
			this.lvLigaTeams.LargeImageList = this.imageListTabellenStatus;
			this.lvLigaTeams.Location = new System.Drawing.Point(32, 24);
			this.lvLigaTeams.MultiSelect = false;
			this.lvLigaTeams.Name = "lvLigaTeams";
			this.lvLigaTeams.Size = new System.Drawing.Size(256, 424);
			this.lvLigaTeams.SmallImageList = this.imageListTabellenStatus;
			this.lvLigaTeams.TabIndex = 0;
			this.lvLigaTeams.View = System.Windows.Forms.View.Details;
			// 
			// colLigaTeam
			// 
			this.colLigaTeam.Text = "Team";
			this.colLigaTeam.Width = 200;
			// 
			// contextMenuFlags
			// 
			this.contextMenuFlags.Popup += new System.EventHandler(this.contextMenuFlags_Popup);
			// 
			// buttonTeamDown
			// 
			this.buttonTeamDown.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTeamDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonTeamDown.ImageIndex = 16;
			this.buttonTeamDown.ImageList = this.imageListTabellenStatus;
			this.buttonTeamDown.Location = new System.Drawing.Point(8, 232);
			this.buttonTeamDown.Name = "buttonTeamDown";
			this.buttonTeamDown.Size = new System.Drawing.Size(24, 216);
			this.buttonTeamDown.TabIndex = 2;
			this.buttonTeamDown.Click += new System.EventHandler(this.buttonTeamDown_Click);
			// 
			// buttonTeamUp
			// 
			this.buttonTeamUp.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTeamUp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonTeamUp.ImageIndex = 15;
			this.buttonTeamUp.ImageList = this.imageListTabellenStatus;
			this.buttonTeamUp.Location = new System.Drawing.Point(8, 24);
			this.buttonTeamUp.Name = "buttonTeamUp";
			this.buttonTeamUp.Size = new System.Drawing.Size(24, 208);
			this.buttonTeamUp.TabIndex = 1;
			this.buttonTeamUp.Click += new System.EventHandler(this.buttonTeamUp_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonLigaRename);
			this.groupBox1.Controls.Add(this.buttonLigaAdd);
			this.groupBox1.Controls.Add(this.textBoxLigaName);
			this.groupBox1.Controls.Add(this.label41);
			this.groupBox1.Controls.Add(this.label40);
			this.groupBox1.Controls.Add(this.cbLiga);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(8, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(944, 64);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Liga-Auswahl";
			// 
			// buttonLigaRename
			// 
			this.buttonLigaRename.BackColor = System.Drawing.SystemColors.Control;
			this.buttonLigaRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonLigaRename.Location = new System.Drawing.Point(576, 32);
			this.buttonLigaRename.Name = "buttonLigaRename";
			this.buttonLigaRename.Size = new System.Drawing.Size(80, 20);
			this.buttonLigaRename.TabIndex = 4;
			this.buttonLigaRename.Text = "Umbenennen";
			this.buttonLigaRename.Click += new System.EventHandler(this.buttonLigaRename_Click);
			// 
			// buttonLigaAdd
			// 
			this.buttonLigaAdd.BackColor = System.Drawing.SystemColors.Control;
			this.buttonLigaAdd.Enabled = false;
			this.buttonLigaAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonLigaAdd.Location = new System.Drawing.Point(752, 32);
			this.buttonLigaAdd.Name = "buttonLigaAdd";
			this.buttonLigaAdd.Size = new System.Drawing.Size(160, 20);
			this.buttonLigaAdd.TabIndex = 5;
			this.buttonLigaAdd.Text = "Ligaebene hinzufügen";
			this.buttonLigaAdd.Visible = false;
			this.buttonLigaAdd.Click += new System.EventHandler(this.buttonLigaAdd_Click);
			// 
			// textBoxLigaName
			// 
			this.textBoxLigaName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textBoxLigaName.Location = new System.Drawing.Point(312, 32);
			this.textBoxLigaName.MaxLength = 21;
			this.textBoxLigaName.Name = "textBoxLigaName";
			this.textBoxLigaName.Size = new System.Drawing.Size(248, 20);
			this.textBoxLigaName.TabIndex = 3;
			this.textBoxLigaName.Text = "";
			// 
			// label41
			// 
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label41.Location = new System.Drawing.Point(312, 16);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(248, 16);
			this.label41.TabIndex = 2;
			this.label41.Text = "Name";
			// 
			// label40
			// 
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label40.Location = new System.Drawing.Point(40, 16);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(248, 16);
			this.label40.TabIndex = 0;
			this.label40.Text = "Liga";
			// 
			// cbLiga
			// 
			this.cbLiga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLiga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbLiga.Location = new System.Drawing.Point(40, 32);
			this.cbLiga.Name = "cbLiga";
			this.cbLiga.Size = new System.Drawing.Size(248, 21);
			this.cbLiga.TabIndex = 1;
			this.cbLiga.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbLiga_BeforeIndexChanged);
			this.cbLiga.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbLiga_AfterIndexChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.pictureBox8);
			this.groupBox4.Controls.Add(this.pictureBox6);
			this.groupBox4.Controls.Add(this.pictureBox5);
			this.groupBox4.Controls.Add(this.pictureBox4);
			this.groupBox4.Controls.Add(this.pictureBox3);
			this.groupBox4.Controls.Add(this.pictureBox2);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBox4.Location = new System.Drawing.Point(736, 72);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(216, 456);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Legende";
			// 
			// pictureBox8
			// 
			this.pictureBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(40, 284);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(16, 16);
			this.pictureBox8.TabIndex = 23;
			this.pictureBox8.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(40, 236);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(16, 16);
			this.pictureBox6.TabIndex = 22;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(40, 188);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.TabIndex = 21;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(40, 140);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.TabIndex = 20;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(40, 92);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 19;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 44);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 18;
			this.pictureBox2.TabStop = false;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(64, 280);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 24);
			this.label7.TabIndex = 5;
			this.label7.Text = "Pokalfinalist";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(64, 232);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(136, 24);
			this.label6.TabIndex = 4;
			this.label6.Text = "Absteiger";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(64, 184);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(136, 24);
			this.label5.TabIndex = 3;
			this.label5.Text = "Aufsteiger";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(64, 136);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(136, 24);
			this.label4.TabIndex = 2;
			this.label4.Text = "Pokalsieger";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(64, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 24);
			this.label3.TabIndex = 1;
			this.label3.Text = "Vize - Meister";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(64, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 24);
			this.label2.TabIndex = 0;
			this.label2.Text = "Meister";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonTeamZuRestTeamsALLE
			// 
			this.buttonTeamZuRestTeamsALLE.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTeamZuRestTeamsALLE.Enabled = false;
			this.buttonTeamZuRestTeamsALLE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.buttonTeamZuRestTeamsALLE.ImageIndex = 19;
			this.buttonTeamZuRestTeamsALLE.ImageList = this.imageListTabellenStatus;
			this.buttonTeamZuRestTeamsALLE.Location = new System.Drawing.Point(328, 96);
			this.buttonTeamZuRestTeamsALLE.Name = "buttonTeamZuRestTeamsALLE";
			this.buttonTeamZuRestTeamsALLE.Size = new System.Drawing.Size(40, 40);
			this.buttonTeamZuRestTeamsALLE.TabIndex = 6;
			this.buttonTeamZuRestTeamsALLE.Visible = false;
			this.buttonTeamZuRestTeamsALLE.Click += new System.EventHandler(this.buttonTeamZuRestTeamsALLE_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(312, 296);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "einzeln";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(312, 136);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 16);
			this.label8.TabIndex = 8;
			this.label8.Text = "alle";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label8.Visible = false;
			// 
			// LigaControl
			// 
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonTeamZuRestTeamsALLE);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.buttonTeamZuLiga);
			this.Controls.Add(this.buttonTeamZuRestTeams);
			this.Name = "LigaControl";
			this.Size = new System.Drawing.Size(960, 536);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region ComboBox Events
		private void cbLiga_BeforeIndexChanged(object sender, int index)
		{
			// Saves the list of the league still shown, because iLiga_ID still refers to it at
			// this point.
			if (!bInitMode && index >= 0)
			{
				DBConnection.BeginBusy();
				UpdateLigaZusammensetzung();
				DBConnection.EndBusy();
			}
		}

		/// <summary>
		/// Rebuilds both lists for the newly selected league and recreates the TEAM.xml snapshot if
		/// a previous save deleted it.
		/// </summary>
		private void cbLiga_AfterIndexChanged(object sender, int index)
		{
			if (!bInitMode)
			{
				lvLigaTeams.Items.Clear();
				if (index >= 0 ) // muss geprüft werden, wenn der Anwender Buchstaben statt Zahlen im Coboboxtextfeld eintippt
				{
					DBConnection.BeginBusy();
					ErzeugeTeamXml();
					Ligazusammensetzung(index);
					DBConnection.EndBusy();
				}
			}
		}
		#endregion

		#region Button Events
		private void buttonLigaRename_Click(object sender, System.EventArgs e)
		{
			UpdateLigaName();
		}

		/// <summary>
		/// Inserts a new LIGA row with fixed defaults (STAFFEL 0, VERBAND_ID 0, TEAMS 10,
		/// RELEGATION 0) and reloads the combo; the button is created disabled and hidden.
		/// </summary>
		private void buttonLigaAdd_Click(object sender, System.EventArgs e)
		{
			//zunächst finde ich heraus, wieviele Ligen es in diesem Land gibt
			int iAnzahlLigen = cbLiga.Items.Count;
			int hoehereLiga = 0;
			if (iAnzahlLigen > 0)//hier  wird also eine neue Liga nach einer bereits vorhandenen hinzugefügt.
			{
				// Postfix decrement: with 3 leagues listed, hoehereLiga becomes 3 and iAnzahlLigen
				// 2, so the new row gets LIGA=2 and HOEHERE_LIGA_ID=3; with no leagues both stay
				// 0.
				hoehereLiga = iAnzahlLigen--;
			}
			//nun erzeugen ich die zusätzliche Liga
			String table			= "LIGA";
			String columns			= "LAND, LIGA, STAFFEL, NAME, VERBAND_ID, HOEHERE_LIGA_ID, TEAMS, RELEGATION";
			String values			= iLand_ID + ", " + iAnzahlLigen  + ", 0" + ", '" + cDBTables.NormalisiereString(textBoxLigaName.Text) + "', 0" + ", " + hoehereLiga + ", 10" + ", 0";
			cDBTables.TabelleInsert(table, columns, values);
			ReadMyLigaDropdown();
		}

		/// <summary>
		/// Swaps the selected row with the one above; the top row cannot move up.
		/// </summary>
		private void buttonTeamUp_Click(object sender, System.EventArgs e)
		{
			if (lvLigaTeams.SelectedItems.Count < 1)
				return;
			int iIndex = lvLigaTeams.SelectedIndices[0];
			if (iIndex > 0)
				SwapTeams(iIndex, iIndex-1);
		}

		private void buttonTeamDown_Click(object sender, System.EventArgs e)
		{
			if (lvLigaTeams.SelectedItems.Count < 1)
				return;
			int iIndex = lvLigaTeams.SelectedIndices[0];
			// Uses the slot count from the last load or save to keep the bottom row in place.
			if (iIndex < iAnzahlTeams-1)
				SwapTeams(iIndex, iIndex+1);
		}

		/// <summary>
		/// Exchanges two neighbouring rows of lvLigaTeams in the list only; the new places reach
		/// the database later through UpdateLigaZusammensetzung.
		/// </summary>
		private void SwapTeams(int iIndex1, int iIndex2)
		{
			// Is +1 when moving down and -1 when moving up, because the callers pass the neighbour
			// as the second index.
			int      iPosDiff   = iIndex2 - iIndex1;
			String   sText1     = "";
			String   sText2     = "";

			iAnzahlTeams = lvLigaTeams.Items.Count;
			sText1  = lvLigaTeams.Items[iIndex1].Text;
			sText2  = lvLigaTeams.Items[iIndex2].Text;

			int    iPlatz1;
			String sTeam1;
			ExtractPosAndTeam(sText1, out iPlatz1, out sTeam1);
			int    iPlatz2;
			String sTeam2;
			ExtractPosAndTeam(sText2, out iPlatz2, out sTeam2);

			// An unparsable neighbour gets its place derived from the selected row's place.
			if (iPlatz2 == 0)
				iPlatz2 = iPlatz1 + iPosDiff;

			// Team1 takes the neighbour's place; the row index is that place minus one because
			// places start at 1.
			int      iIndex2a = iPlatz2;
			int      iIndex1a = iIndex2a - 1;

			// The place byte of the stored status is shifted by one so the flag image matches the
			// new place. Example: team on place 5 moving down, status 0x0105, becomes 0x0106 for
			// place 6, and the neighbour's 0x0006 becomes 0x0005. Empty slots are left at whatever
			// status the lookup returns.
			UInt16   usTeam1  = cDBMisc.GetTeamStatus(sTeam1);
			if (sTeam1 != "")
				usTeam1   += (UInt16) iPosDiff;
			UInt16   teamflag1 = cUtils.ErmittleTeamFlag(iLigaEbene, iIndex2a, usTeam1, iAnzahlTeams, iAnzahlAbgestiegen, iAnzahlAufgestiegen);

			int      iIndex1b = iPlatz1;
			int      iIndex2b = iIndex1b - 1;

			UInt16   usTeam2  = cDBMisc.GetTeamStatus(sTeam2);
			if (sTeam2 != "")
				usTeam2   -= (UInt16) iPosDiff;
			UInt16   teamflag2 = cUtils.ErmittleTeamFlag(iLigaEbene, iIndex1b, usTeam2, iAnzahlTeams, iAnzahlAbgestiegen, iAnzahlAufgestiegen);

			// Moves a cup marker index along with its team.
			CheckPokalIndex(usTeam1, iIndex1a);
			CheckPokalIndex(usTeam2, iIndex2b);
			
			// Both rows are rewritten with the swapped names, and the moved team stays selected so
			// repeated clicks keep moving it.
			SetTeam(lvLigaTeams, iIndex1a, TeamPosAndName(iIndex2a, sTeam1), teamflag1);
			SetTeam(lvLigaTeams, iIndex2b, TeamPosAndName(iIndex1b, sTeam2), teamflag2);
			SelectItem(lvLigaTeams, iIndex1a);
		}

		/// <summary>
		/// Parses "12. F.C. Name" into 12 and "F.C. Name"; the first dot ends the number and the
		/// two characters ". " are skipped. Text without a dot after the first character, such as
		/// an item of the right list, yields 0 and "".
		/// </summary>
		private void ExtractPosAndTeam(String s, out int nPlatz, out String sTeamName)
		{
			int iDotPos = s.IndexOf('.');
			if (iDotPos > 0)
			{
				nPlatz = Convert.ToInt32(s.Substring(0, iDotPos));
				// An empty slot "3. " gives an empty name, which the callers treat as a free
				// place.
				sTeamName = s.Substring(iDotPos + 2);
			}
			else
			{
				nPlatz = 0;
				sTeamName = "";
			}
		}

		/// <summary>
		/// Ignores indexes outside the list, so callers may pass an index past the last row after a
		/// removal.
		/// </summary>
		private void SelectItem(ListView lv, int nIndex)
		{
			if ((nIndex >= 0) && (nIndex < lv.Items.Count))
			{
				ListViewItem item = lv.Items[nIndex];
				item.Selected = true;
				item.Focused  = true;
				item.EnsureVisible();
			}
		}

		/// <summary>
		/// ListView has no setter for text and image together, so the row is removed and reinserted
		/// at the same index with usStatus as its image index.
		/// </summary>
		private void SetTeam(ListView lv, int nIndex, String sName, UInt16 usStatus)
		{
			lv.Items.RemoveAt(nIndex);
			lv.Items.Insert(nIndex, sName, (int) usStatus);
		}

		private String TeamPosAndName(int nPlatz, String sName)
		{
			return nPlatz + ". " + sName;
		}

		/// <summary>
		/// Only sets an index and never clears one; LeseTeamsLiga resets both to -1 before reading.
		/// </summary>
		private void CheckPokalIndex(UInt16 usTeamStatus, int index)
		{
			if ((usTeamStatus & usPokalsieger) > 0)
				iPokalsiegerIndex = index;
			if ((usTeamStatus & usPokalfinalist) > 0)
				iPokalfinalistIndex = index;
		}

		/// <summary>
		/// Releases the selected team from the league: the database row is cleared at once, and the
		/// slot stays in the list with its number and no name.
		/// </summary>
		private void buttonTeamZuRestTeams_Click(object sender, System.EventArgs e)
		{
			if (lvLigaTeams.SelectedItems.Count < 1)
				return;
			String strText = lvLigaTeams.SelectedItems[0].Text;
			int    iPlatz;
			String strTeam;
			ExtractPosAndTeam(strText, out iPlatz, out strTeam);
			if ((iPlatz == 0) || (strTeam == ""))
				return;

			// Status zurücksetzen
			int nTeamId = cDBMisc.GetTeamId(strTeam);
			// LIGA=0 and STATUS=0 also drop any cup marker, and the team then matches the query
			// used by LeseTeamsRest.
			String sSQLCommand = "UPDATE TEAM SET LIGA=0, STATUS=0 WHERE TEAM_ID=" + nTeamId;
			cDBTables.TabelleExecute(sSQLCommand);

			int iIndex = lvLigaTeams.SelectedIndices[0];
			UInt16 usFlags = cUtils.ErmittleTeamFlag(iLigaEbene, iPlatz, 0, iAnzahlTeams, iAnzahlAbgestiegen, iAnzahlAufgestiegen);
			// Status 0 gives the flag of an empty place.
			SetTeam(lvLigaTeams, iIndex, TeamPosAndName(iPlatz, ""), usFlags);
			// Team der Liste der nicht zugewiesenen Teams hinzufügen
			lvRestTeams.Items.Add(strTeam);
			SelectItem(lvLigaTeams, iIndex);
		}

		/// <summary>
		/// Puts the selected unassigned team into the first free slot; nothing happens when every
		/// slot is taken.
		/// </summary>
		private void buttonTeamZuLiga_Click(object sender, System.EventArgs e)
		{
			if (lvRestTeams.SelectedItems.Count < 1)
				return;

			String stri;
			int iPos;
			int iPlatz = 0;
			for (int i=0; i < lvLigaTeams.Items.Count; i++)
			{
				ExtractPosAndTeam(lvLigaTeams.Items[i].Text, out iPos, out stri);
				if (String.Compare("", stri) == 0)
				{
					iPlatz = iPos;
					break;
				}
			}
			if (iPlatz == 0)
				return;

			// After the removal the same index shows the next team, so repeated clicks fill the
			// league from the sorted list.
			int iLast = lvRestTeams.SelectedIndices[0];
			TeamZuLiga(iLast, iPlatz);
			SelectItem(lvRestTeams, iLast);
			
		}

		/// <summary>
		/// Refusals are silent: the method returns without a message and both lists stay unchanged.
		/// </summary>
		private void TeamZuLiga(int iRestTeamsIndex, int iPlatz)// hier wird sicher gestellt, das keine 2 Mannschaften mit der selben Muter in die gleiche Falsche Liga bzw. eine Ligastufe zu hoch gelangen.
		{
			String sTeamName = lvRestTeams.Items[iRestTeamsIndex].Text;
			int nTeamId = cDBMisc.GetTeamId(sTeamName);

			int nLigaLevel = cDBMisc.GetLigaLevel(iLiga_ID);
			bool bIsZweiteMannschaft = cDBMisc.IstTeamZweiteMannschaft(nTeamId);
			// A second team is refused in the top league or leagues; the number of excluded levels
			// depends on the land.
			if (bIsZweiteMannschaft && nLigaLevel < 2 && iLand_ID == DEUTSCHLAND)//hier ist die Abfrage für Deutschland
				return;
			if (bIsZweiteMannschaft && nLigaLevel < 1 && iLand_ID != DEUTSCHLAND)
				return;
			// The club's first and second team are looked up so that two teams of one club do not
			// end up on the same level.
			int nVereinId = cDBMisc.GetVereinID(nTeamId);
			int nFirstTeamId = cDBMisc.GetTeamIdFromVerein(nVereinId, false);
			int nFirstTeamLiga = cDBMisc.GetLigaFromTeam(nFirstTeamId);
			int nFirstTeamLigaLevel = cDBMisc.GetLigaLevel(nFirstTeamLiga);
			// The first team must play in a league with a smaller level number than the target,
			// unless its level is 0.
			if (nTeamId != nFirstTeamId && nFirstTeamLigaLevel == nLigaLevel)
				return;
			if (nFirstTeamLigaLevel > 0 && nFirstTeamLigaLevel >= nLigaLevel)
				return;
			// The second team must play in a league with a larger level number than the target,
			// unless its level is 0.
			int nSecondTeamId = cDBMisc.GetTeamIdFromVerein(nVereinId, true);
			int nSecondTeamLiga = cDBMisc.GetLigaFromTeam(nSecondTeamId);
			int nSecondTeamLigaLevel = cDBMisc.GetLigaLevel(nSecondTeamLiga);
			if (nTeamId != nSecondTeamId && nSecondTeamLigaLevel == nLigaLevel)
				return;
			if (nSecondTeamLigaLevel > 0 && nSecondTeamLigaLevel <= nLigaLevel)
				return;
			// STATUS becomes the bare place, so no cup marker carries over from earlier data.
			String   sSQLCommand = "UPDATE TEAM SET LIGA=" + iLiga_ID + ", STATUS=" + iPlatz + " WHERE TEAM_ID=" + nTeamId;
			cDBTables.TabelleExecute(sSQLCommand);
			
			UInt16   teamflag = cUtils.ErmittleTeamFlag(iLigaEbene, iPlatz, 0, iAnzahlTeams, iAnzahlAbgestiegen, iAnzahlAufgestiegen);
			// The free slot found by the caller is at row index place minus one.
			SetTeam(lvLigaTeams, iPlatz-1, TeamPosAndName(iPlatz, sTeamName), teamflag);
			lvRestTeams.Items.RemoveAt(iRestTeamsIndex);
		}
		#endregion

		#region ContextMenu Events

		/// <summary>
		/// The menu is rebuilt on every popup, so the handlers are attached to fresh items and
		/// never pile up.
		/// </summary>
		private void contextMenuFlags_Popup(object sender, System.EventArgs e)
		{
			MenuItem menuItem1 = new MenuItem("Pokalsieger"); 
			MenuItem menuItem2 = new MenuItem("Pokalfinalist");
			MenuItem menuItem3 = new MenuItem("-");
			MenuItem menuItem4 = new MenuItem("Markierung entfernen");
			MenuItem menuItem5 = new MenuItem("-");
			MenuItem menuItem6 = new MenuItem("Achtung: ältere Einstellungen in anderen Ligen werden nicht gelöscht.");

			contextMenuFlags.MenuItems.Clear();
			contextMenuFlags.MenuItems.Add(menuItem1);
			contextMenuFlags.MenuItems.Add(menuItem2 );
			contextMenuFlags.MenuItems.Add(menuItem3);
			contextMenuFlags.MenuItems.Add(menuItem4);
			contextMenuFlags.MenuItems.Add(menuItem5);
			contextMenuFlags.MenuItems.Add(menuItem6);
			// Index 5 is the warning text; it is shown but cannot be clicked.
			contextMenuFlags.MenuItems[5].Enabled = false;

			menuItem1.Click += new EventHandler(Flag_menuItem1_Click);
			menuItem2.Click += new EventHandler(Flag_menuItem2_Click);
			menuItem4.Click += new EventHandler(Flag_menuItem4_Click);
		}

		/// <summary>
		/// Moves the cup winner marker to the selected team: the old holder's status is reset to
		/// its bare place, then the new status gets 0x0100 plus the place.
		/// </summary>
		private void Flag_menuItem1_Click(object sender, System.EventArgs e)
		{
			if (lvLigaTeams.SelectedItems.Count < 1)
				return;

			int index = lvLigaTeams.SelectedIndices[0];
			
			UpdateTeamStatus(iPokalsiegerIndex, 0);
			if (UpdateTeamStatus(index, usPokalsieger))
			{
				iPokalsiegerIndex = index;
				// The new status replaces the whole value and removes the finalist marker, so the
				// finalist index no longer points to a marked team.
				if (iPokalsiegerIndex == iPokalfinalistIndex)
					iPokalfinalistIndex = -1;
			}
		}

		private void Flag_menuItem2_Click(object sender, System.EventArgs e)
		{
			if (lvLigaTeams.SelectedItems.Count < 1)
				return;

			int index = lvLigaTeams.SelectedIndices[0];

			UpdateTeamStatus(iPokalfinalistIndex, 0);
			if (UpdateTeamStatus(index, usPokalfinalist))
			{
				iPokalfinalistIndex = index;
				if (iPokalfinalistIndex == iPokalsiegerIndex)
					iPokalsiegerIndex = -1;
			}
		}

		/// <summary>
		/// Writes the bare place, removing every high-byte marker of the selected team.
		/// </summary>
		private void Flag_menuItem4_Click(object sender, System.EventArgs e)
		{
			if (lvLigaTeams.SelectedItems.Count < 1)
				return;

			int index = lvLigaTeams.SelectedIndices[0];

			UpdateTeamStatus(index, 0);
		}

		/// <summary>
		/// Replaces the team's STATUS with usStatus plus the row's place and refreshes its flag
		/// image. Example: finalist on place 4 gives 0x0200 + 4 = 0x0204. Returns false only for a
		/// negative index or a failed update.
		/// </summary>
		private bool UpdateTeamStatus(int nIndex, UInt16 usStatus)
		{
			if (nIndex < 0)
				return false;

			ListViewItem item		= lvLigaTeams.Items[nIndex];
			String		 sText		= item.Text;

			int    nPlatz;
			String sTeam;
			ExtractPosAndTeam(sText, out nPlatz, out sTeam);
			int nTeamId = cDBMisc.GetTeamId(sTeam);

			if (nTeamId > 0)
			{
				// The place is added rather than ORed, which gives the same result because the
				// markers lie only in the high byte.
				usStatus		+= (UInt16) nPlatz;

				if (!DoUpdateTeamStatus(nTeamId, usStatus))
					return false;

				item.ImageIndex = (int) cUtils.ErmittleTeamFlag(iLigaEbene, nPlatz, usStatus, iAnzahlTeams, iAnzahlAbgestiegen, iAnzahlAufgestiegen);
			}
			return true;
		}

		/// <summary>
		/// True when at least one row was updated.
		/// </summary>
		private bool DoUpdateTeamStatus(int iTeamId, UInt16 usStatus)
		{
			String sSQLCommand = "UPDATE TEAM SET STATUS=" + usStatus + " WHERE TEAM_ID=" + iTeamId;
			int iRowCount = cDBTables.TabelleExecute(sSQLCommand);
			return iRowCount > 0;
		}
		#endregion

		/// <summary>
		/// Loads the league names of the current land into the combo; an empty result disables
		/// renaming.
		/// </summary>
		private void ReadMyLigaDropdown()
		{
			String columns			= "NAME";
			String orderby			= "ORDER BY LIGA, NAME";
			String condition		= "LAND=" + iLand_ID;
			bool bCountOnly			= false;
			DataSet dsLigaNames		= cDBTables.TabelleSelect("LIGA", columns, condition, orderby, bCountOnly);
			DataTable table			= dsLigaNames.Tables[0];
			myLigaAL				= cDBTables.CreateArrayList(dsLigaNames);
			cDBMisc.FillCB(cbLiga, myLigaAL);

			bool bEnable			= myLigaAL.Count > 0;
			textBoxLigaName.Enabled	= bEnable;
			buttonLigaRename.Enabled = bEnable;
		}
		
		/// <summary>
		/// Shows the league at the given combo index; the defaults of 1 promoted, 0 relegated and
		/// level 0 stay in place if LeseTeamsLiga stops early.
		/// </summary>
		private void Ligazusammensetzung(int _ligaDDindex)
		{//hier wird die zusammensetzung der Ligen erzeugt.
			// iLiga_ID abhängige Sachen
			iAnzahlAufgestiegen  = 1;
			iAnzahlAbgestiegen   = 0;
			iLigaEbene           = 0;

			String strLigaName = "";
			if (cbLiga.Items.Count> 0)
				strLigaName = Convert.ToString(cbLiga.Items[_ligaDDindex]);
			textBoxLigaName.Text = strLigaName;
			// The league is found by land and name, so the combo text must match the LIGA NAME.
			iLiga_ID = cDBMisc.GetLigaID(iLand_ID, strLigaName);
			LeseTeamsLiga(iLand_ID, iLiga_ID);
			LeseTeamsRest(iLand_ID, iLiga_ID);
		}

		/// <summary>
		/// Builds one slot per team place, then fills the slots from TEAM rows of this league.
		/// Returns false for no land, no league, zero capacity or a read error; an invalid land
		/// leaves the old list in place.
		/// </summary>
		private bool LeseTeamsLiga(int _Land, int _Liga)
		{//liest alle Teams der angegebenen Liga ein.
			if (_Land < 1) 
				return false;
			if (_Liga < 1)
			{
				lvLigaTeams.Items.Clear();
				return false;
			}
			
			// The capacity, not the number of stored teams, decides how many slots appear.
			iAnzahlTeams  = cDBMisc.GetAnzahlTeamsDieserLiga(_Liga);
			iLigaEbene    = cDBMisc.GetLigaLevel(_Liga);
			
			// Liga Tabelle einlesen
			try
			{
				String   strQuery = 
							  "SELECT TEAM.TEAM_ID, TEAM.LAND, TEAM.VEREIN, TEAM.LIGA, " +
							  "TEAM.STATUS, VEREIN.NAME  FROM TEAM INNER JOIN VEREIN ON " +
							  "TEAM.VEREIN = VEREIN.VEREIN_ID WHERE ((TEAM.LAND=" + _Land + ") AND (TEAM.LIGA=" + _Liga + "))";
				DataSet   dataSet = cDBTables.TabelleSelect(strQuery);
				DataTable table   = dataSet.Tables[0];

				lvLigaTeams.Items.Clear();
				iPokalsiegerIndex = -1;
				iPokalfinalistIndex = -1;

				String     strTeamName;
				if (iAnzahlTeams > 0)
				{
					// Auf- und Absteiger berechnen: unterhalb der obersten Ebene ergibt sich die Anzahl
					// der Abgestiegenen aus den Absteigern der darueber liegenden Liga.
					if(iLigaEbene >0)
					{//es wird ein vorhandener Absteiger der darueber liegenden Liga verwendet
						// The relegation count is scaled by the ratio of parallel leagues and
						// rounded down by integer division. Example: 3 relegated above, 1 parallel
						// league above, 2 on this level gives 3*1/2 = 1.
						int  Absteiger_darueber = LeseLigaAbsteiger(iLigaEbene - 1);
						//die maximalen Teams in der Liga darueber abrufen.
						int AnzahlamaxTeamsDrueber = LeseLigaParallel(iLigaEbene - 1);
						//die maximalen Teams in der eigenen Liga abrufen.
						int AnzahlamaxTeamsliga = LeseLigaParallel(iLigaEbene);
						//die berechnung der Absteiger abhängig von den Parallelen Teams.
						int Absteiger_drueberTheo = Absteiger_darueber * AnzahlamaxTeamsDrueber/ AnzahlamaxTeamsliga;
						iAnzahlAbgestiegen = Absteiger_drueberTheo;
						if (iAnzahlAbgestiegen < 1)//Mindestens aber ein team steigt auf jedenfall ab.
							iAnzahlAbgestiegen = 1;
					}
					// The number of promoted places is read from the ABSTEIGER value of this
					// league's own level.
					iAnzahlAufgestiegen = LeseLigaAbsteiger(iLigaEbene);
					//leere Tabellenplätze vorbelegen
					for (int i = 0; i < iAnzahlTeams; i++)//loop von 0 bis Anzahl der Teams -1
					{
						// Places are 1-based, while list indexes are 0-based.
						int naechstesTeam = i + 1;
					    // Team Flag zuweisen
						UInt16 usTeamFlag = cUtils.ErmittleTeamFlag(iLigaEbene, naechstesTeam, 0, iAnzahlTeams, iAnzahlAbgestiegen, iAnzahlAufgestiegen);
						// Team einhängen
						lvLigaTeams.Items.Add(TeamPosAndName(naechstesTeam, ""), (int) usTeamFlag);
					}//Den Ursprünglichen Ligastatus auslesen.
					  for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
					{
						DataRow currentRow      = table.Rows[i];
						 int nTeamId = Convert.ToInt32(currentRow[0]);
						UInt16 usTeamStatus = Convert.ToUInt16(currentRow[4]);
						// A team with place 0 stays in the league in the database but gets no
						// slot.
						int userfriendlynumber = usTeamStatus & 255;//die unteren 8 Bit enthalten den Tabellenplatz.
						// When two rows carry the same place, the later row overwrites the earlier
						// one in the list.
						if (userfriendlynumber != 0)//nur Teams mit Tabellenplatz werden eingetragen.
						{
							strTeamName = Convert.ToString(currentRow[5]);
							// A second team is shown with the suffix " II".
							if (cDBMisc.IstTeamZweiteMannschaft(nTeamId))
							{
								strTeamName = strTeamName + " II";
							}
							// Team Flag zuweisen
							UInt16 usTeamFlag = cUtils.ErmittleTeamFlag(iLigaEbene, userfriendlynumber, usTeamStatus, iAnzahlTeams, iAnzahlAbgestiegen, iAnzahlAufgestiegen);
					    // Pokalsieger/Finalisten als solche Markieren, wenn vorhanden.
						CheckPokalIndex(usTeamStatus, userfriendlynumber - 1);
						// Team einhängen, mit der richtigen Fahne.
						SetTeam(lvLigaTeams, userfriendlynumber - 1, TeamPosAndName(userfriendlynumber, strTeamName), usTeamFlag);
					}
				  }
					
				}
				else
				{
					return false;
				}
			}
			catch (Exception e)
			{
				new ExceptionDialog(e);
				return false;
			}

			SelectItem(lvLigaTeams, 0);
			return true;
		}

		/// <summary>
		/// Lists the land's teams without a league, sorted by club name. Second teams appear only
		/// when the current league may take them, using the same level limits as TeamZuLiga.
		/// </summary>
		private bool LeseTeamsRest(int _Land, int _Liga)
		{
			if (_Land < 1) 
			{
				lvRestTeams.Items.Clear();
				return false;
			}

			// Liga Tabelle einlesen
			String strQuery   = "SELECT TEAM.TEAM_ID, TEAM.LAND, TEAM.VEREIN, TEAM.LIGA, TEAM.STATUS, TEAM.SPIELERLISTE, VEREIN.NAME FROM TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE ((TEAM.LAND=" + _Land + ") AND (TEAM.LIGA=0)) ORDER BY VEREIN.NAME";
			// Returns false and leaves the list empty when no unassigned teams exist.
			DataSet   dataSet = cDBTables.TabelleSelect(strQuery);

			DataTable table	  = dataSet.Tables[0];
			
			lvRestTeams.Items.Clear();
			String strTeamName;
			UInt16  usTeamStatus    = 0;

			if (table.Rows.Count > 0) 
			{
				int pos = 0;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					// Team Flag setzen
					DataRow currentRow  = table.Rows[i];
					int nTeamId = Convert.ToInt32(currentRow[0]);
					strTeamName = Convert.ToString(currentRow[6]);
					if (cDBMisc.IstTeamZweiteMannschaft(nTeamId))
					{
						strTeamName = strTeamName + " II";
						if ((cDBMisc.GetLigaLevel(_Liga) < 2 && iLand_ID == DEUTSCHLAND) || 
							(cDBMisc.GetLigaLevel(_Liga) < 1 && iLand_ID != DEUTSCHLAND))//zweite Mannschaften werden in Deutschland anders behandelt.
							continue;
					}

					// pos counts only the items actually added, so it always equals the index of
					// the item just appended, which SetTeam then rewrites with the same text and
					// image 0.
					lvRestTeams.Items.Add(strTeamName, (int) usTeamStatus);
					SetTeam(lvRestTeams, pos, strTeamName, usTeamStatus);
					pos++;
				}
			} 
			else // leere Tabelle
			{
				return false;
			}
			
			SelectItem(lvRestTeams, 0);
			return true;
		}

		/// <summary>
		/// ABSTEIGER of the LIGATYP row for this land and level; 0 when the land is unset or no row
		/// exists.
		/// </summary>
		private int LeseLigaAbsteiger(int iEbene)
		{ //liefert die Anzahl der Absteigermannschaften der angegebene Liga
			if (iLand_ID < 1) return 0;
			String   columns	= "ABSTEIGER";
			String   condition	= "((LAND=" + iLand_ID + ") AND (LIGA=" + iEbene + "))";
			String   orderby	= "";
			bool	 bCountOnly	= false;
			DataSet  dataSet	= cDBTables.TabelleSelect("LIGATYP", columns, condition, orderby, bCountOnly);

			DataTable table = dataSet.Tables[0];
			if (table.Rows.Count > 0)
				{
					DataRow currentRow = table.Rows[0];
					return Convert.ToInt32(currentRow[0]);
				}
			else
				return 0;
		}

		/// <summary>
		/// Defaults to 1 when no LIGATYP row exists, so the division in LeseTeamsLiga still has a
		/// divisor.
		/// </summary>
		private int LeseLigaParallel(int iEbene)
		{ //liefert die Anzahl der parallelen Ligen der angegebenen Ebene
			if (iLand_ID < 1) return 1;
			String   columns	= "PARALLEL";
			String   condition	= "((LAND=" + iLand_ID + ") AND (LIGA=" + iEbene + "))";
			String   orderby	= "";
			bool	 bCountOnly	= false;
			DataSet  dataSet	= cDBTables.TabelleSelect("LIGATYP", columns, condition, orderby, bCountOnly);

			DataTable table = dataSet.Tables[0];
			if (table.Rows.Count > 0)
			{
				DataRow currentRow = table.Rows[0];
				return Convert.ToInt32(currentRow[0]);
			}
			else
				return 1;
		}

		/// <summary>
		/// Renames the selected league in LIGA and in the combo; an empty name, no selection or an
		/// unchanged name does nothing.
		/// </summary>
		private void UpdateLigaName()
		{
			int     iIndex = cbLiga.SelectedIndex;
			String  strName = textBoxLigaName.Text.Trim();
			if (iIndex >= 0 && strName != "" && strName != cbLiga.Text)
			{
				String columns		= "NAME='" + cDBTables.NormalisiereString(strName) + "'";
				String condition	= "LIGA_ID=" + iLiga_ID;
				int iRowCount = cDBTables.TabelleUpdate("LIGA", columns, condition);
				if (iRowCount > 0)
				{
					// Replacing the selected item changes the combo index, so the index handlers
					// are muted to keep them from saving and reloading.
					bInitMode = true;
					cbLiga.Items.RemoveAt(iIndex);
					cbLiga.Items.Insert(iIndex, strName);
					cbLiga.SelectedIndex = iIndex;

					// LigaNamen in LigaComboBox auf Page1 auf dem aktuellen Stand halten
					if (OnLigaChanged != null)
						OnLigaChanged(iLand_ID, iLiga_ID);

					bInitMode = false;
				}
			}
		}

		/// <summary>
		/// Writes the left list back to TEAM and tracks leagues that hold fewer teams than their
		/// capacity. Each row keeps its stored high-byte markers and gets its slot number as the
		/// low byte; for example, stored 0x0107 on slot 2 becomes 0x0102.
		/// </summary>
		private void UpdateLigaZusammensetzung()
		{
			// The first loop counts only the slots that hold a name.
			iAnzahlTeams               = 0;
			String          sTeamStr   = "";
			String			teamstring = "";

			//zuerst die belegten Tabellenplätze zählen.
			int i;
			int nPlatz = 0;
			for (i = 0; i < lvLigaTeams.Items.Count; i++)
			{
				sTeamStr = lvLigaTeams.Items[i].Text;
				ExtractPosAndTeam(sTeamStr, out nPlatz, out teamstring);
				if (String.Compare("", teamstring) != 0)
					iAnzahlTeams++;
			}
			// A shortfall only warns and records the league; the rows are still written below.
			int iMaxAnzahlTeams = cDBMisc.GetAnzahlTeamsDieserLiga(iLiga_ID);
			//hier wir geprüft, ob die Teams, welche in die Ligen integriert werden wollen auch passen.
			if (iAnzahlTeams < iMaxAnzahlTeams)
			{
				myLigaKaputt.Add(iLiga_ID);
				String sCaption = "Achtung! Teamsanzahl pro Liga ist falsch.";
				String sMessage = "Sie habe zuwenig Teams in diese Liga gestellt. Bitte ändern Sie das, bevor Sie die Daten speichern.";
				if (DialogResult.OK == MessageBox.Show(this, sMessage, sCaption, MessageBoxButtons.OK))
				{}
			}
			else
			{
				Object obj = new Object();
				obj = iLiga_ID;
				// Remove deletes one occurrence at a time, and boxed ints compare by value, so the
				// loop clears every entry for this league.
				while (myLigaKaputt.Contains(obj))
				{
					myLigaKaputt.Remove(obj);
				}
			}
			// With no short league left, the snapshot is deleted so the next selection writes a
			// new one from the current table.
			if (myLigaKaputt.Count < 1 && File.Exists(strTargetFile))
				File.Delete(strTargetFile);	

			// iAnzahlTeams is reset to the full slot count, which the move buttons and flag
			// calculation expect.
			iAnzahlTeams = lvLigaTeams.Items.Count;
			for (i = 0; i < iAnzahlTeams; i++)
			{
				sTeamStr = lvLigaTeams.Items[i].Text;
				ExtractPosAndTeam(sTeamStr, out nPlatz, out teamstring);
					
				int nTeamId = cDBMisc.GetTeamId(teamstring);
				UInt16 usStatus = cDBMisc.GetTeamStatus(teamstring);
				// Keeps the markers and replaces the place.
				usStatus &= 0xff00;
				usStatus |= (UInt16) nPlatz;
				String sqlSetColum   = "LIGA=" + iLiga_ID + ", STATUS=" + usStatus;
				String sqlWhereQuery = "TEAM_ID=" + nTeamId;
				int iRowCount = cDBTables.TabelleUpdate("TEAM", sqlSetColum, sqlWhereQuery);
			}
		}
		
		/// <summary>
		/// buttonLigaAdd and buttonTeamZuRestTeamsALLE are not included.
		/// </summary>
		private void EnableDatas(bool bEnabled)
		{
			cbLiga.Enabled				= bEnabled;
			textBoxLigaName.Enabled		= bEnabled;
			buttonLigaRename.Enabled	= bEnabled;
			lvLigaTeams.Enabled			= bEnabled;
			buttonTeamDown.Enabled		= bEnabled;
			buttonTeamUp.Enabled		= bEnabled;
			buttonTeamZuLiga.Enabled	= bEnabled;
			buttonTeamZuRestTeams.Enabled = bEnabled;
		}

		public void InitDatas()
		{
			bInitMode = true;

			bInitMode = false;
		}

		/// <summary>
		/// Switches to another land. The league is loaded by the cbLiga index handlers when
		/// SelectedIndex is set, not in this method. Always returns true.
		/// </summary>
		public bool LoadDatas(int iLandID)
		{
			iLand_ID = iLandID;
			ReadMyLigaDropdown();
			
			if (cbLiga.Items.Count > 0)
			{
				EnableDatas(true);
				cbLiga.SelectedIndex = 0;
			}
			else
			{
				EnableDatas(false);
				// With no leagues the combo is empty, so Ligazusammensetzung looks up an empty
				// name and clears or keeps the lists according to LeseTeamsLiga and LeseTeamsRest.
				Ligazusammensetzung(0); ;
			}
			return true;
		}

		/// <summary>
		/// Saves the shown league; without a selection nothing is written.
		/// </summary>
		public void SaveDatas()
		{
			if (cbLiga.SelectedIndex >= 0)
				UpdateLigaZusammensetzung();
		}

		/// <summary>
		/// Releases every team of the league; the button is created disabled and hidden.
		/// </summary>
		private void buttonTeamZuRestTeamsALLE_Click(object sender, System.EventArgs e)
		{
			if (lvLigaTeams.Items.Count < 1)
				return;
			String sTeamName;
			int    iPlatz;
			String strTeam;
			foreach (ListViewItem it in lvLigaTeams.Items)
			{
				sTeamName = it.Text;
				ExtractPosAndTeam(sTeamName, out iPlatz, out strTeam);
				// Stops at the first empty slot: teams before it are already released and listed
				// on the right, but the left list is not cleared in that case.
				if ((iPlatz == 0) || (strTeam == ""))
					return;
				
				// Status zurücksetzen
				int nTeamId = cDBMisc.GetTeamId(strTeam);
				String sSQLCommand = "UPDATE TEAM SET LIGA=0, STATUS=0 WHERE TEAM_ID=" + nTeamId;
				cDBTables.TabelleExecute(sSQLCommand);
				
				// Team der Liste der nicht zugewiesenen Teams hinzufügen
				lvRestTeams.Items.Add(strTeam);
			}
			
			// Reached only when every slot was occupied; the league then shows no slots at all.
			lvLigaTeams.Items.Clear();
		}

		/// <summary>
		/// Writes every column of the whole TEAM table to strTargetFile through ExcelXML.
		/// </summary>
		private void ErzeugeTeamXml()
		{
			String   columns		= "*";
			String   condition		= "";
			String   orderby		= "";
			bool	 bCountOnly		= false;
			// An existing file is never overwritten, so the snapshot keeps the data from its first
			// write until UpdateLigaZusammensetzung deletes it.
			if (!File.Exists(strTargetFile)) //hier sind ja zuerst noch keine Ligen vorhanden.
			{
				DataSet  dataSet		= cDBTables.TabelleSelect(strTabelle, columns, condition, orderby, bCountOnly);
				cExcelXML.WriteToFile(dataSet, strTargetFile);
			}
		}
	}
}
