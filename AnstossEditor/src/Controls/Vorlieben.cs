/*
 * Runs a Windows Forms dialog where a user picks a liked and a hated club and trainer, plus a
 * liked fellow player, each narrowed by country. The caller sets the public iPref ids and
 * iSpieler_ID, then calls SetDDs with the country list; SetDDs fills the country dropdowns and
 * presets every dropdown from those ids. Changing a country or club reloads the dependent list
 * from the database through cDBMisc and cDBTables. On OK, the texts shown are turned back into ids
 * and stored in the public iPref fields, and the form is only hidden, so the caller can still read
 * them.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data; 
	using System.Data.OleDb;

	public class Vorlieben : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBoxVorlieben;
		private System.Windows.Forms.Button buttonPrefsCancel;
		private System.Windows.Forms.Button buttonPrefsOk;
		/// <summary>
		/// First entry put into the club, trainer and player lists; ExcludeCBVerein and
		/// ExcludeCBTrainer compare against it to tell that nothing is chosen.
		/// </summary>
		private const string strNone = "---";

		/// <summary>
		/// Id of the player being edited; BuildSpielerDD leaves that player's own "NAME, VORNAME"
		/// out of the fellow player list, so the caller should set it before the lists are built.
		/// </summary>
		public int iSpieler_ID = 0;
		/// <summary>
		/// Country whose name BuildLandDD preselects in all five country dropdowns; set by SetDDs.
		/// </summary>
		private int iLand_ID = 0;
		private System.Windows.Forms.ComboBox cbPrefsTrainerHass;
		private System.Windows.Forms.ComboBox cbPrefsLandTrainerHass;
		private System.Windows.Forms.ComboBox cbPrefsVereinHass;
		private System.Windows.Forms.ComboBox cbPrefsLandVereinHass;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbPrefsSpielerLand;
		private System.Windows.Forms.ComboBox cbPrefsSpielerVerein;
		private System.Windows.Forms.ComboBox cbPrefsSpieler;
		private System.Windows.Forms.ComboBox cbPrefsTrainer;
		private System.Windows.Forms.ComboBox cbPrefsLandTrainer;
		private System.Windows.Forms.ComboBox cbPrefsVerein;
		private System.Windows.Forms.ComboBox cbPrefsLandVerein;
		private System.Windows.Forms.Label label211;
		private System.Windows.Forms.Label label147;
		private System.Windows.Forms.Label label146;
		private System.Windows.Forms.Label label145;
		/// <summary>
		/// Liked/hated pairs handed together to cDBMisc.ExcludeCBs; they stay null until BuildDDs
		/// runs, which the constructor skips in design mode.
		/// </summary>
		private System.Windows.Forms.ComboBox[] cbVereine;
		private System.Windows.Forms.ComboBox[] cbTrainer;
		/// <summary>
		/// True only while BuildDDs runs; the player country and player club handlers do nothing
		/// while it is set.
		/// </summary>
		private bool bInitMode = false;
		private System.Collections.ArrayList myLandAL = new ArrayList();

		AnstossEditor.Codes.GenericLoka cGenericLoka = new AnstossEditor.Codes.GenericLoka();
		AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();
		AnstossEditor.Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc();
		
		
		/// <summary>
		/// Read by SetDDs to preset the dropdowns and overwritten by the OK handler; a trainer or
		/// player whose text has no comma is stored as 0.
		/// </summary>
		public int iPrefVereinLandId = 0;
		public int iPrefVereinId = 0;
		public int iPrefTrainerLandId = 0;
		public int iPrefTrainerId = 0;
		public int iPrefSpielerLandId = 0;
		public int iPrefSpielerVereinId = 0;
		public int iPrefSpielerId = 0;
		public int iPrefVereinLandIdHass = 0;
		public int iPrefVereinIdHass = 0;
		public int iPrefTrainerLandIdHass = 0;
		public int iPrefTrainerIdHass = 0;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Last selection of each club or trainer list, passed back into ExcludeCBs on the next
		/// change and reset to null when the list shows strNone.
		/// </summary>
		private string strVerein;
		private string strVereinHass;
		private string strTrainer;
		private string strTrainerHass;

		public Vorlieben()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Skipped in the designer so that no database-backed setup runs there.
			if (!AnstossEditor.Codes.Helper.DesignMode)
			{
				BuildDDs();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.groupBoxVorlieben = new System.Windows.Forms.GroupBox();
			this.cbPrefsTrainerHass = new System.Windows.Forms.ComboBox();
			this.cbPrefsLandTrainerHass = new System.Windows.Forms.ComboBox();
			this.cbPrefsVereinHass = new System.Windows.Forms.ComboBox();
			this.cbPrefsLandVereinHass = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbPrefsSpieler = new System.Windows.Forms.ComboBox();
			this.cbPrefsSpielerVerein = new System.Windows.Forms.ComboBox();
			this.cbPrefsSpielerLand = new System.Windows.Forms.ComboBox();
			this.cbPrefsTrainer = new System.Windows.Forms.ComboBox();
			this.cbPrefsLandTrainer = new System.Windows.Forms.ComboBox();
			this.cbPrefsVerein = new System.Windows.Forms.ComboBox();
			this.cbPrefsLandVerein = new System.Windows.Forms.ComboBox();
			this.label211 = new System.Windows.Forms.Label();
			this.label147 = new System.Windows.Forms.Label();
			this.label146 = new System.Windows.Forms.Label();
			this.label145 = new System.Windows.Forms.Label();
			this.buttonPrefsCancel = new System.Windows.Forms.Button();
			this.buttonPrefsOk = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBoxVorlieben.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxVorlieben
			// 
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsTrainerHass);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsLandTrainerHass);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsVereinHass);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsLandVereinHass);
			this.groupBoxVorlieben.Controls.Add(this.label2);
			this.groupBoxVorlieben.Controls.Add(this.label4);
			this.groupBoxVorlieben.Controls.Add(this.label5);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsSpieler);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsSpielerVerein);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsSpielerLand);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsTrainer);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsLandTrainer);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsVerein);
			this.groupBoxVorlieben.Controls.Add(this.cbPrefsLandVerein);
			this.groupBoxVorlieben.Controls.Add(this.label211);
			this.groupBoxVorlieben.Controls.Add(this.label147);
			this.groupBoxVorlieben.Controls.Add(this.label146);
			this.groupBoxVorlieben.Controls.Add(this.label145);
			this.groupBoxVorlieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxVorlieben.Location = new System.Drawing.Point(16, 16);
			this.groupBoxVorlieben.Name = "groupBoxVorlieben";
			this.groupBoxVorlieben.Size = new System.Drawing.Size(440, 240);
			this.groupBoxVorlieben.TabIndex = 0;
			this.groupBoxVorlieben.TabStop = false;
			this.groupBoxVorlieben.Text = "Präferenzen";
			// 
			// cbPrefsTrainerHass
			// 
			this.cbPrefsTrainerHass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsTrainerHass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsTrainerHass.Location = new System.Drawing.Point(288, 120);
			this.cbPrefsTrainerHass.Name = "cbPrefsTrainerHass";
			this.cbPrefsTrainerHass.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsTrainerHass.TabIndex = 13;
			this.cbPrefsTrainerHass.SelectedIndexChanged += new System.EventHandler(this.cbPrefsTrainerHass_SelectedIndexChanged);
			// 
			// cbPrefsLandTrainerHass
			// 
			this.cbPrefsLandTrainerHass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsLandTrainerHass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsLandTrainerHass.Location = new System.Drawing.Point(288, 96);
			this.cbPrefsLandTrainerHass.Name = "cbPrefsLandTrainerHass";
			this.cbPrefsLandTrainerHass.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsLandTrainerHass.TabIndex = 12;
			this.cbPrefsLandTrainerHass.SelectedIndexChanged += new System.EventHandler(this.cbPrefsLandTrainerHass_SelectedIndexChanged);
			// 
			// cbPrefsVereinHass
			// 
			this.cbPrefsVereinHass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsVereinHass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsVereinHass.Location = new System.Drawing.Point(288, 64);
			this.cbPrefsVereinHass.Name = "cbPrefsVereinHass";
			this.cbPrefsVereinHass.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsVereinHass.TabIndex = 7;
			this.cbPrefsVereinHass.SelectedIndexChanged += new System.EventHandler(this.cbPrefsVereinHass_SelectedIndexChanged);
			// 
			// cbPrefsLandVereinHass
			// 
			this.cbPrefsLandVereinHass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsLandVereinHass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsLandVereinHass.Location = new System.Drawing.Point(288, 40);
			this.cbPrefsLandVereinHass.Name = "cbPrefsLandVereinHass";
			this.cbPrefsLandVereinHass.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsLandVereinHass.TabIndex = 6;
			this.cbPrefsLandVereinHass.SelectedIndexChanged += new System.EventHandler(this.cbPrefsLandVereinHass_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(232, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Gehasst";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(232, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 11;
			this.label4.Text = "Trainer";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(232, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 5;
			this.label5.Text = "Verein";
			// 
			// cbPrefsSpieler
			// 
			this.cbPrefsSpieler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsSpieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsSpieler.Location = new System.Drawing.Point(72, 200);
			this.cbPrefsSpieler.Name = "cbPrefsSpieler";
			this.cbPrefsSpieler.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsSpieler.TabIndex = 17;
			// 
			// cbPrefsSpielerVerein
			// 
			this.cbPrefsSpielerVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsSpielerVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsSpielerVerein.Location = new System.Drawing.Point(72, 176);
			this.cbPrefsSpielerVerein.Name = "cbPrefsSpielerVerein";
			this.cbPrefsSpielerVerein.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsSpielerVerein.TabIndex = 16;
			this.cbPrefsSpielerVerein.SelectedIndexChanged += new System.EventHandler(this.cbPrefsSpielerVerein_SelectedIndexChanged);
			// 
			// cbPrefsSpielerLand
			// 
			this.cbPrefsSpielerLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsSpielerLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsSpielerLand.Location = new System.Drawing.Point(72, 152);
			this.cbPrefsSpielerLand.Name = "cbPrefsSpielerLand";
			this.cbPrefsSpielerLand.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsSpielerLand.TabIndex = 15;
			this.cbPrefsSpielerLand.SelectedIndexChanged += new System.EventHandler(this.cbPrefsSpielerLand_SelectedIndexChanged);
			// 
			// cbPrefsTrainer
			// 
			this.cbPrefsTrainer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsTrainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsTrainer.Location = new System.Drawing.Point(72, 120);
			this.cbPrefsTrainer.Name = "cbPrefsTrainer";
			this.cbPrefsTrainer.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsTrainer.TabIndex = 10;
			this.cbPrefsTrainer.SelectedIndexChanged += new System.EventHandler(this.cbPrefsTrainer_SelectedIndexChanged);
			// 
			// cbPrefsLandTrainer
			// 
			this.cbPrefsLandTrainer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsLandTrainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsLandTrainer.Location = new System.Drawing.Point(72, 96);
			this.cbPrefsLandTrainer.Name = "cbPrefsLandTrainer";
			this.cbPrefsLandTrainer.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsLandTrainer.TabIndex = 9;
			this.cbPrefsLandTrainer.SelectedIndexChanged += new System.EventHandler(this.cbPrefsLandTrainer_SelectedIndexChanged);
			// 
			// cbPrefsVerein
			// 
			this.cbPrefsVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsVerein.Location = new System.Drawing.Point(72, 64);
			this.cbPrefsVerein.Name = "cbPrefsVerein";
			this.cbPrefsVerein.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsVerein.TabIndex = 4;
			this.cbPrefsVerein.SelectedIndexChanged += new System.EventHandler(this.cbPrefsVerein_SelectedIndexChanged);
			// 
			// cbPrefsLandVerein
			// 
			this.cbPrefsLandVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrefsLandVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbPrefsLandVerein.Location = new System.Drawing.Point(72, 40);
			this.cbPrefsLandVerein.Name = "cbPrefsLandVerein";
			this.cbPrefsLandVerein.Size = new System.Drawing.Size(136, 21);
			this.cbPrefsLandVerein.TabIndex = 3;
			this.cbPrefsLandVerein.SelectedIndexChanged += new System.EventHandler(this.cbPrefsLandVerein_SelectedIndexChanged);
			// 
			// label211
			// 
			this.label211.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label211.Location = new System.Drawing.Point(16, 24);
			this.label211.Name = "label211";
			this.label211.Size = new System.Drawing.Size(56, 16);
			this.label211.TabIndex = 0;
			this.label211.Text = "Geliebt";
			// 
			// label147
			// 
			this.label147.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label147.Location = new System.Drawing.Point(16, 152);
			this.label147.Name = "label147";
			this.label147.Size = new System.Drawing.Size(104, 16);
			this.label147.TabIndex = 14;
			this.label147.Text = "Mitspieler";
			// 
			// label146
			// 
			this.label146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label146.Location = new System.Drawing.Point(16, 96);
			this.label146.Name = "label146";
			this.label146.Size = new System.Drawing.Size(104, 16);
			this.label146.TabIndex = 8;
			this.label146.Text = "Trainer";
			// 
			// label145
			// 
			this.label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label145.Location = new System.Drawing.Point(16, 48);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(80, 16);
			this.label145.TabIndex = 2;
			this.label145.Text = "Verein";
			// 
			// buttonPrefsCancel
			// 
			this.buttonPrefsCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonPrefsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonPrefsCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonPrefsCancel.Location = new System.Drawing.Point(378, 8);
			this.buttonPrefsCancel.Name = "buttonPrefsCancel";
			this.buttonPrefsCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonPrefsCancel.TabIndex = 2;
			this.buttonPrefsCancel.Text = "Abbrechen";
			this.buttonPrefsCancel.Click += new System.EventHandler(this.buttonPrefsCancel_Click);
			// 
			// buttonPrefsOk
			// 
			this.buttonPrefsOk.BackColor = System.Drawing.SystemColors.Control;
			this.buttonPrefsOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonPrefsOk.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonPrefsOk.Location = new System.Drawing.Point(288, 8);
			this.buttonPrefsOk.Name = "buttonPrefsOk";
			this.buttonPrefsOk.Size = new System.Drawing.Size(80, 24);
			this.buttonPrefsOk.TabIndex = 0;
			this.buttonPrefsOk.Text = "Ok";
			this.buttonPrefsOk.Click += new System.EventHandler(this.buttonPrefsOk_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonPrefsOk);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonPrefsCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 264);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(466, 40);
			this.panel1.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(368, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(10, 24);
			this.panel2.TabIndex = 1;
			// 
			// Vorlieben
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(466, 304);
			this.Controls.Add(this.groupBoxVorlieben);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(474, 330);
			this.Name = "Vorlieben";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vorlieben";
			this.groupBoxVorlieben.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void BuildDDs()
		{
			bInitMode = true;

			// Fixed order, liked then hated, for both arrays.
			this.cbVereine = new ComboBox[2]{this.cbPrefsVerein, this.cbPrefsVereinHass};

			this.cbTrainer = new ComboBox[2]{this.cbPrefsTrainer, this.cbPrefsTrainerHass};

			bInitMode = false;
		}

		private void BuildLandDD()
		{
			// Every country dropdown gets the same list, the same "n/a" entry and the same
			// preselected name, taken from iLand_ID.
			string strTeam = cDBMisc.GetLandName(iLand_ID);
			FillCB(this.cbPrefsLandVerein, this.myLandAL, "n/a", strTeam);
			FillCB(this.cbPrefsLandVereinHass, this.myLandAL, "n/a", strTeam);
			FillCB(this.cbPrefsLandTrainer, this.myLandAL, "n/a", strTeam);
			FillCB(this.cbPrefsLandTrainerHass, this.myLandAL, "n/a", strTeam);
			FillCB(this.cbPrefsSpielerLand, this.myLandAL, "n/a", strTeam);
		}

		private void FillCB(ComboBox cb, ArrayList al, string sNA, string sEntry)
		{
			cDBMisc.FillCB(cb, al, sNA);
			// An empty country list leaves the text alone, so only the "n/a" entry added by
			// cDBMisc.FillCB would remain.
			if (al.Count > 0)
			{
				cb.Text = sEntry;
			}
		}

		private void BuildVereinDD(ComboBox cb, int iLand)
		{
			ArrayList alVereine = cDBMisc.ReadVereine(iLand);
			// Note the argument order of this FillCB overload (placeholder before list), unlike
			// the country one (list before "n/a").
			cDBMisc.FillCB(cb, strNone, alVereine);
		}

		private void BuildVereinGutDD(int iLand)
		{
			BuildVereinDD(this.cbPrefsVerein, iLand);
		}

		private void BuildVereinHassDD(int iLand)
		{
			BuildVereinDD(this.cbPrefsVereinHass, iLand);
		}

		private void BuildVereinSpielerDD(int iLand)
		{
			BuildVereinDD(this.cbPrefsSpielerVerein, iLand);
		}

		private ArrayList ReadTrainer(int iLand)
		{
			// Selects PERSON rows with this country and BERUF 16, sorted by NAME; each entry
			// becomes "NAME, VORNAME", the form the OK handler later splits on the comma.
			string strFields = "NAME, VORNAME";
			string strWhere = "LAND_ID=" + iLand.ToString() 
							+ " AND BERUF=" + 16.ToString();
			string strOrderby = "ORDER BY NAME";
			bool bDistinct = false; 
			DataSet ds = cDBTables.TabelleSelect("PERSON", strFields, strWhere, strOrderby, bDistinct);
			DataTable myTable = ds.Tables[0];
			string sName = "";
			string sVorname = "";
			ArrayList alTrainer = new ArrayList();
			for (int i = 0; i < myTable.Rows.Count; i++) 
			{
				DataRow row = myTable.Rows[i];
				sName = Convert.ToString(row["NAME"]);
				sVorname = Convert.ToString(row["VORNAME"]);

				alTrainer.Add( sName + ", " + sVorname);
			}
			return alTrainer;
		}

		private void BuildTrainerDD(int iLand)
		{
			ArrayList alTrainer = ReadTrainer(iLand);
			cDBMisc.FillCB(this.cbPrefsTrainer, strNone, alTrainer);
		}

		private void BuildTrainerHassDD(int iLand)
		{
			ArrayList alTrainer = ReadTrainer(iLand);
			cDBMisc.FillCB(this.cbPrefsTrainerHass, strNone, alTrainer);
		}

		private void BuildSpielerDD(int iLand, int iVerein)
		{
			string strFields = "NAME, VORNAME";
			string strWhere = "LAND_ID=" + iLand.ToString() 
							+ " AND VEREIN=" + iVerein.ToString();
			string strOrderby = "ORDER BY NAME";
			bool bDistinct = false; 
			DataSet ds = cDBTables.TabelleSelect("SPIELER", strFields, strWhere, strOrderby, bDistinct);
			DataTable myTable = ds.Tables[0];
			string sName = "";
			string sVorname = "";
			string sVornameName= "";
			
			// The edited player's own name is fetched once; rows whose "NAME, VORNAME" matches it
			// exactly, case included, are skipped.
			string strSpieler = cDBMisc.GetSpielerNameVorname(this.iSpieler_ID);
			ArrayList alSpieler = new ArrayList();
			for (int i = 0; i < myTable.Rows.Count; i++) 
			{
				DataRow row = myTable.Rows[i];
				sName = Convert.ToString(row["NAME"]);
				sVorname = Convert.ToString(row["VORNAME"]);
				sVornameName = sName + ", " + sVorname;
				if (0 != string.Compare(strSpieler, sVornameName))
				{
					alSpieler.Add(sVornameName);
				}
			}
			cDBMisc.FillCB(this.cbPrefsSpieler, strNone, alSpieler);
		}

		/// <summary>
		/// Order matters: setting Text on a DropDownList combo selects the matching item and fires
		/// SelectedIndexChanged, so each country is set first to reload its club or trainer list
		/// before that list's Text is set; a name not in the list leaves the selection unchanged.
		/// </summary>
		public void SetDDs(ArrayList landAL, int iLandId)
		{
			this.myLandAL = landAL;
			this.iLand_ID = iLandId;
			BuildLandDD();

			this.cbPrefsLandVerein.Text = cDBMisc.GetLandName(iPrefVereinLandId);
			this.cbPrefsVerein.Text = cDBMisc.GetVereinName(iPrefVereinId);

			this.cbPrefsLandTrainer.Text = cDBMisc.GetLandName(iPrefTrainerLandId);
			this.cbPrefsTrainer.Text = cDBMisc.GetPersonNameVorname(iPrefTrainerId);				

			this.cbPrefsSpielerLand.Text = cDBMisc.GetLandName(iPrefSpielerLandId);
			this.cbPrefsSpielerVerein.Text = cDBMisc.GetVereinName(iPrefSpielerVereinId);
			this.cbPrefsSpieler.Text = cDBMisc.GetSpielerNameVorname(iPrefSpielerId);

			this.cbPrefsLandVereinHass.Text = cDBMisc.GetLandName(iPrefVereinLandIdHass);
			this.cbPrefsVereinHass.Text = cDBMisc.GetVereinName(iPrefVereinIdHass);

			this.cbPrefsLandTrainerHass.Text = cDBMisc.GetLandName(iPrefTrainerLandIdHass);
			this.cbPrefsTrainerHass.Text = cDBMisc.GetPersonNameVorname(iPrefTrainerIdHass);				
		}

		private void buttonPrefsOk_Click(object sender, System.EventArgs e)
		{

			// Each club id is looked up inside the country chosen next to it, so a club name used
			// in several countries resolves to the one shown.
			this.iPrefVereinLandId = cDBMisc.GetLandID(this.cbPrefsLandVerein.Text);
			this.iPrefVereinId = cDBMisc.GetVereinID(iPrefVereinLandId, this.cbPrefsVerein.Text);

			this.iPrefVereinLandIdHass = cDBMisc.GetLandID(this.cbPrefsLandVereinHass.Text);
			this.iPrefVereinIdHass = cDBMisc.GetVereinID(iPrefVereinLandIdHass, this.cbPrefsVereinHass.Text);

			this.iPrefTrainerLandId = cDBMisc.GetLandID(this.cbPrefsLandTrainer.Text);
			string[] sStrings;
			// A trainer entry "A, B" splits into "A" and " B"; only the second part is trimmed,
			// extra parts from further commas are ignored, and GetPersonID gets 0 as its third
			// argument.
			sStrings = this.cbPrefsTrainer.Text.Split(new char[] {','});
			if (sStrings.Length >= 2)
			{
				this.iPrefTrainerId = cDBMisc.GetPersonID(sStrings[0].ToString(), sStrings[1].ToString().Trim(), 0);
			}
			else
			{
				this.iPrefTrainerId = 0;
			}

			this.iPrefTrainerLandIdHass = cDBMisc.GetLandID(this.cbPrefsLandTrainerHass.Text);
			sStrings = this.cbPrefsTrainerHass.Text.Split(new char[] {','});
			if (sStrings.Length >= 2)
			{
				this.iPrefTrainerIdHass = cDBMisc.GetPersonID(sStrings[0].ToString(), sStrings[1].ToString().Trim(), 0);
			}
			else
			{
				this.iPrefTrainerIdHass = 0;
			}

			this.iPrefSpielerLandId = cDBMisc.GetLandID(this.cbPrefsSpielerLand.Text);
			this.iPrefSpielerVereinId = cDBMisc.GetVereinID(this.iPrefSpielerLandId, this.cbPrefsSpielerVerein.Text);
			sStrings = this.cbPrefsSpieler.Text.Split(new char[] {','});
			if (sStrings.Length >= 2)
			{
				// Players are resolved by name and first name only, without country or club.
				this.iPrefSpielerId = cDBMisc.GetSpielerIDAllgemein(sStrings[0].ToString(), sStrings[1].ToString().Trim());
			}
			else
			{
				this.iPrefSpielerId = 0;
			}

			// Hidden rather than closed and disposed, so the caller can still read the iPref
			// fields afterwards.
			this.Hide();	// not disposed
		}

		private void buttonPrefsCancel_Click(object sender, System.EventArgs e)
		{
			// Asks first; the button's DialogResult is Cancel, so answering No sets DialogResult
			// to None to keep a modal form open.
			string strMsgCaption = "Möchten Sie wirklich abbrechen?";
			string strMsg = "Damit werden alle Änderungen verworfen?";
			MessageBoxButtons myMsgBoxButtons = MessageBoxButtons.YesNo;

			DialogResult myDialogResult = MessageBox.Show(this, strMsg, strMsgCaption, myMsgBoxButtons);
			if (DialogResult.Yes == myDialogResult)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Hide();	// not disposed
			}
			else
			{
				this.DialogResult = DialogResult.None;
			}
		}

		private void cbPrefsLandVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 while nothing is selected, so the club list is only rebuilt for
			// a real country choice.
			if (cbPrefsLandVerein.SelectedIndex >= 0)
			{
				int iLand = cDBMisc.GetLandID(this.cbPrefsLandVerein.Text);
				BuildVereinGutDD(iLand);
			}
		}

		private void cbPrefsLandVereinHass_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbPrefsLandVereinHass.SelectedIndex >= 0)
			{
				int iLand = cDBMisc.GetLandID(this.cbPrefsLandVereinHass.Text);
				BuildVereinHassDD(iLand);
			}
		}

		private void ExcludeCBVerein(ComboBox cb, ref string s)
		{
			// Liked and hated clubs are only cross-checked when both sides show the same country
			// text; otherwise the remembered selection is left as it was.
			if (this.cbPrefsLandVerein.Text != this.cbPrefsLandVereinHass.Text)
			{
				return; // Nothing to do
			}

			cDBMisc.ExcludeCBs(this.cbVereine, cb, strNone, s);

			// Remembers the new pick so it can be given to ExcludeCBs on the next change; strNone
			// counts as no pick.
			if (cb.Text != strNone)
			{
				s = cb.Text;
			}
			else
			{
				s = null;
			}
		}

		private void cbPrefsVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBVerein(this.cbPrefsVerein, ref strVerein);
		}

		private void cbPrefsVereinHass_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBVerein(this.cbPrefsVereinHass, ref strVereinHass);
		}

		/// <summary>
		/// Same rule as ExcludeCBVerein, applied to the trainer pair and compared on the two
		/// trainer country texts.
		/// </summary>
		private void ExcludeCBTrainer(ComboBox cb, ref string s)
		{
			if (this.cbPrefsLandTrainer.Text != this.cbPrefsLandTrainerHass.Text)
			{
				return; // Nothing to do
			}

			cDBMisc.ExcludeCBs(this.cbTrainer, cb, strNone, s);

			if (cb.Text != strNone)
			{
				s = cb.Text;
			}
			else
			{
				s = null;
			}
		}

		private void cbPrefsTrainer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBTrainer(this.cbPrefsTrainer, ref strTrainer);
		}

		private void cbPrefsTrainerHass_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBTrainer(this.cbPrefsTrainerHass, ref strTrainerHass);
		}

		private void cbPrefsLandTrainer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unlike the club handlers there is no SelectedIndex check, so the trainer list is
			// reloaded on every change, using whatever id GetLandID returns for the text shown.
			int iLand = cDBMisc.GetLandID(this.cbPrefsLandTrainer.Text);
			BuildTrainerDD(iLand);
		}

		private void cbPrefsLandTrainerHass_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int iLand = cDBMisc.GetLandID(this.cbPrefsLandTrainerHass.Text);
			BuildTrainerHassDD(iLand);
		}

		private void cbPrefsSpielerLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Rebuilds the player club list only outside BuildDDs and only for a real country
			// selection; the player list itself is reloaded when a club is then chosen.
			if ((true != bInitMode) && (cbPrefsSpielerLand.SelectedIndex >= 0))
			{
				int iLand = cDBMisc.GetLandID(this.cbPrefsSpielerLand.Text);
				BuildVereinSpielerDD(iLand);
			}
		}

		private void cbPrefsSpielerVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ((true != bInitMode) && (cbPrefsSpielerLand.SelectedIndex >= 0))
			{
				// The club id is looked up within the country in the player country dropdown;
				// BuildSpielerDD then lists the players of that country and club.
				int iLand = cDBMisc.GetLandID(this.cbPrefsSpielerLand.Text);
				int iVerein = cDBMisc.GetVereinID(iLand, this.cbPrefsSpielerVerein.Text);
				BuildSpielerDD(iLand, iVerein);
			}
		}
	}
}
