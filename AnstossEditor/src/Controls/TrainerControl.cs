/*
 * Lets the user edit coaches stored as PERSON rows, either for one team or, as coaches without a
 * club, for one country. For a team, LoadData first adds an empty line for each role and then
 * fills the lines from the query in BERUF order. ZeigeTrainer copies a line into the edit fields
 * and UebernehmeTrainer copies the fields back, with liAktuell linking the two, so every change of
 * selection keeps the old line's edits before new values are shown. SaveData writes the occupied
 * lines. Holen and Verschieben save this control and the linked control first, change LAND_ID,
 * VEREIN and BERUF in PERSON directly, and then reload both lists.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Edits the coaches of a club, of a national team (NationalTrainer) or the coaches without a
	/// club of a country (Vereinslos). Each post is a TrainerListViewItem that reads and writes its
	/// PERSON row; an empty post stays grey. Historie shows the selected coach's career stations.
	/// </summary>
	public class TrainerControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ListView lvTrainer;
		private System.Windows.Forms.ColumnHeader cAmt;
		private System.Windows.Forms.ColumnHeader cName;
		private System.Windows.Forms.Button buttonTrainerHolen;
		private System.Windows.Forms.Button buttonTrainerVerschieben;
		private System.Windows.Forms.Button buttonTrainerStationen;
		private System.Windows.Forms.GroupBox groupBoxTrainer;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label labelVorname;
		private System.Windows.Forms.TextBox tbVorname;
		private System.Windows.Forms.Label labelTraining;
		private System.Windows.Forms.NumericUpDown numTraining;
		private System.Windows.Forms.Label labelTaktik;
		private System.Windows.Forms.NumericUpDown numTaktik;
		private System.Windows.Forms.Label labelMotivation;
		private System.Windows.Forms.NumericUpDown numMotivation;
		private System.Windows.Forms.Label labelFitness;
		private System.Windows.Forms.NumericUpDown numFitness;
		private System.Windows.Forms.Label labelTorwart;
		private System.Windows.Forms.NumericUpDown numTorwart;
		private System.Windows.Forms.Label labelFoerderung;
		private System.Windows.Forms.NumericUpDown numFoerderung;
		private System.Windows.Forms.Label labelJungespieler;
		private System.Windows.Forms.NumericUpDown numJungespieler;
		private System.Windows.Forms.Label labelCharakter;
		private System.Windows.Forms.NumericUpDown numCharakter;
		private System.Windows.Forms.Label labelRuf;
		private System.Windows.Forms.NumericUpDown numRuf;
		private System.Windows.Forms.Label labelVertrag;
		private System.Windows.Forms.NumericUpDown numVertrag;
		private System.Windows.Forms.GroupBox groupBoxStationen;
		private System.Windows.Forms.ListView lvStationen;
		private System.Windows.Forms.ColumnHeader cVon;
		private System.Windows.Forms.ColumnHeader cBis;
		private System.Windows.Forms.ColumnHeader cTeam;
		private System.Windows.Forms.ColumnHeader cLand;
		/// <summary>
		/// Helpers below are created once per control; cDBTables builds the BERUF condition of the
		/// queries, cUtils the role names, cDBMisc looks up country and club ids from dialog texts.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private DBMisc cDBMisc = new DBMisc();
		private DBTables cDBTables = new DBTables();
		private Utils cUtils = new Utils();

		/// <summary>
		/// Keep the last LoadData arguments; Neuladen reloads with them, Holen uses them as the
		/// target country and club, and another TrainerControl reads them directly when it reloads
		/// this one.
		/// </summary>
		private int iLand_ID = 0;
		private int iTeam_ID = 0;
		private bool bHistorie = false;
		private bool bNationalTrainer = false;
		private bool bVereinslos = false;
		private TrainerControl trainerControlVereinslos = null;
		/// <summary>
		/// The line whose values are in the edit fields, or null when nothing is shown;
		/// UebernehmeTrainer writes the fields back into it, so it must change only through
		/// ZeigeTrainer.
		/// </summary>
		private TrainerListViewItem liAktuell = null;

		public TrainerControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// The numeric boxes allow 0 to 9999, which SetzeWert clamps to; the coach group starts
		/// disabled until ZeigeTrainer shows an occupied post, and the station parts stay hidden
		/// until Historie is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvTrainer = new System.Windows.Forms.ListView();
			this.cAmt = new System.Windows.Forms.ColumnHeader();
			this.cName = new System.Windows.Forms.ColumnHeader();
			this.buttonTrainerHolen = new System.Windows.Forms.Button();
			this.buttonTrainerVerschieben = new System.Windows.Forms.Button();
			this.buttonTrainerStationen = new System.Windows.Forms.Button();
			this.groupBoxTrainer = new System.Windows.Forms.GroupBox();
			this.labelName = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.labelVorname = new System.Windows.Forms.Label();
			this.tbVorname = new System.Windows.Forms.TextBox();
			this.labelTraining = new System.Windows.Forms.Label();
			this.numTraining = new System.Windows.Forms.NumericUpDown();
			this.labelTaktik = new System.Windows.Forms.Label();
			this.numTaktik = new System.Windows.Forms.NumericUpDown();
			this.labelMotivation = new System.Windows.Forms.Label();
			this.numMotivation = new System.Windows.Forms.NumericUpDown();
			this.labelFitness = new System.Windows.Forms.Label();
			this.numFitness = new System.Windows.Forms.NumericUpDown();
			this.labelTorwart = new System.Windows.Forms.Label();
			this.numTorwart = new System.Windows.Forms.NumericUpDown();
			this.labelFoerderung = new System.Windows.Forms.Label();
			this.numFoerderung = new System.Windows.Forms.NumericUpDown();
			this.labelJungespieler = new System.Windows.Forms.Label();
			this.numJungespieler = new System.Windows.Forms.NumericUpDown();
			this.labelCharakter = new System.Windows.Forms.Label();
			this.numCharakter = new System.Windows.Forms.NumericUpDown();
			this.labelRuf = new System.Windows.Forms.Label();
			this.numRuf = new System.Windows.Forms.NumericUpDown();
			this.labelVertrag = new System.Windows.Forms.Label();
			this.numVertrag = new System.Windows.Forms.NumericUpDown();
			this.groupBoxStationen = new System.Windows.Forms.GroupBox();
			this.lvStationen = new System.Windows.Forms.ListView();
			this.cVon = new System.Windows.Forms.ColumnHeader();
			this.cBis = new System.Windows.Forms.ColumnHeader();
			this.cTeam = new System.Windows.Forms.ColumnHeader();
			this.cLand = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.numTraining)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTaktik)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMotivation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFitness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTorwart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFoerderung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numJungespieler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCharakter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRuf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numVertrag)).BeginInit();
			this.groupBoxTrainer.SuspendLayout();
			this.groupBoxStationen.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvTrainer
			// 
			this.lvTrainer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.cAmt,
																						this.cName});
			this.lvTrainer.FullRowSelect = true;
			this.lvTrainer.HideSelection = false;
			this.lvTrainer.Location = new System.Drawing.Point(8, 8);
			this.lvTrainer.MultiSelect = false;
			this.lvTrainer.Name = "lvTrainer";
			this.lvTrainer.Size = new System.Drawing.Size(320, 248);
			this.lvTrainer.TabIndex = 0;
			this.lvTrainer.View = System.Windows.Forms.View.Details;
			this.lvTrainer.SelectedIndexChanged += new System.EventHandler(this.lvTrainer_SelectedIndexChanged);
			// 
			// cAmt
			// 
			this.cAmt.Text = "Amt";
			this.cAmt.Width = 130;
			// 
			// cName
			// 
			this.cName.Text = "Name";
			this.cName.Width = 180;
			// 
			// buttonTrainerHolen
			// 
			this.buttonTrainerHolen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTrainerHolen.Location = new System.Drawing.Point(8, 264);
			this.buttonTrainerHolen.Name = "buttonTrainerHolen";
			this.buttonTrainerHolen.Size = new System.Drawing.Size(96, 24);
			this.buttonTrainerHolen.TabIndex = 1;
			this.buttonTrainerHolen.Text = "Holen";
			this.buttonTrainerHolen.Click += new System.EventHandler(this.buttonTrainerHolen_Click);
			// 
			// buttonTrainerVerschieben
			// 
			this.buttonTrainerVerschieben.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTrainerVerschieben.Location = new System.Drawing.Point(120, 264);
			this.buttonTrainerVerschieben.Name = "buttonTrainerVerschieben";
			this.buttonTrainerVerschieben.Size = new System.Drawing.Size(96, 24);
			this.buttonTrainerVerschieben.TabIndex = 2;
			this.buttonTrainerVerschieben.Text = "Verschieben";
			this.buttonTrainerVerschieben.Click += new System.EventHandler(this.buttonTrainerVerschieben_Click);
			// 
			// buttonTrainerStationen
			// 
			this.buttonTrainerStationen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTrainerStationen.Location = new System.Drawing.Point(232, 264);
			this.buttonTrainerStationen.Name = "buttonTrainerStationen";
			this.buttonTrainerStationen.Size = new System.Drawing.Size(96, 24);
			this.buttonTrainerStationen.TabIndex = 3;
			this.buttonTrainerStationen.Text = "Stationen";
			this.buttonTrainerStationen.Visible = false;
			this.buttonTrainerStationen.Click += new System.EventHandler(this.buttonTrainerStationen_Click);
			// 
			// groupBoxTrainer
			// 
			this.groupBoxTrainer.Controls.Add(this.labelName);
			this.groupBoxTrainer.Controls.Add(this.tbName);
			this.groupBoxTrainer.Controls.Add(this.labelVorname);
			this.groupBoxTrainer.Controls.Add(this.tbVorname);
			this.groupBoxTrainer.Controls.Add(this.labelTraining);
			this.groupBoxTrainer.Controls.Add(this.numTraining);
			this.groupBoxTrainer.Controls.Add(this.labelTaktik);
			this.groupBoxTrainer.Controls.Add(this.numTaktik);
			this.groupBoxTrainer.Controls.Add(this.labelMotivation);
			this.groupBoxTrainer.Controls.Add(this.numMotivation);
			this.groupBoxTrainer.Controls.Add(this.labelFitness);
			this.groupBoxTrainer.Controls.Add(this.numFitness);
			this.groupBoxTrainer.Controls.Add(this.labelTorwart);
			this.groupBoxTrainer.Controls.Add(this.numTorwart);
			this.groupBoxTrainer.Controls.Add(this.labelFoerderung);
			this.groupBoxTrainer.Controls.Add(this.numFoerderung);
			this.groupBoxTrainer.Controls.Add(this.labelJungespieler);
			this.groupBoxTrainer.Controls.Add(this.numJungespieler);
			this.groupBoxTrainer.Controls.Add(this.labelCharakter);
			this.groupBoxTrainer.Controls.Add(this.numCharakter);
			this.groupBoxTrainer.Controls.Add(this.labelRuf);
			this.groupBoxTrainer.Controls.Add(this.numRuf);
			this.groupBoxTrainer.Controls.Add(this.labelVertrag);
			this.groupBoxTrainer.Controls.Add(this.numVertrag);
			this.groupBoxTrainer.Enabled = false;
			this.groupBoxTrainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxTrainer.Location = new System.Drawing.Point(344, 8);
			this.groupBoxTrainer.Name = "groupBoxTrainer";
			this.groupBoxTrainer.Size = new System.Drawing.Size(328, 376);
			this.groupBoxTrainer.TabIndex = 4;
			this.groupBoxTrainer.TabStop = false;
			this.groupBoxTrainer.Text = "Trainer";
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelName.Location = new System.Drawing.Point(16, 24);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(96, 20);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name";
			// 
			// tbName
			// 
			this.tbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbName.Location = new System.Drawing.Point(120, 24);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(192, 20);
			this.tbName.TabIndex = 1;
			// 
			// labelVorname
			// 
			this.labelVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVorname.Location = new System.Drawing.Point(16, 52);
			this.labelVorname.Name = "labelVorname";
			this.labelVorname.Size = new System.Drawing.Size(96, 20);
			this.labelVorname.TabIndex = 2;
			this.labelVorname.Text = "Vorname";
			// 
			// tbVorname
			// 
			this.tbVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbVorname.Location = new System.Drawing.Point(120, 52);
			this.tbVorname.Name = "tbVorname";
			this.tbVorname.Size = new System.Drawing.Size(192, 20);
			this.tbVorname.TabIndex = 3;
			// 
			// labelTraining
			// 
			this.labelTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTraining.Location = new System.Drawing.Point(16, 88);
			this.labelTraining.Name = "labelTraining";
			this.labelTraining.Size = new System.Drawing.Size(96, 20);
			this.labelTraining.TabIndex = 4;
			this.labelTraining.Text = "Training";
			// 
			// numTraining
			// 
			this.numTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numTraining.Location = new System.Drawing.Point(120, 88);
			this.numTraining.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numTraining.Name = "numTraining";
			this.numTraining.Size = new System.Drawing.Size(64, 20);
			this.numTraining.TabIndex = 5;
			// 
			// labelTaktik
			// 
			this.labelTaktik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTaktik.Location = new System.Drawing.Point(16, 116);
			this.labelTaktik.Name = "labelTaktik";
			this.labelTaktik.Size = new System.Drawing.Size(96, 20);
			this.labelTaktik.TabIndex = 6;
			this.labelTaktik.Text = "Taktik";
			// 
			// numTaktik
			// 
			this.numTaktik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numTaktik.Location = new System.Drawing.Point(120, 116);
			this.numTaktik.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numTaktik.Name = "numTaktik";
			this.numTaktik.Size = new System.Drawing.Size(64, 20);
			this.numTaktik.TabIndex = 7;
			// 
			// labelMotivation
			// 
			this.labelMotivation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMotivation.Location = new System.Drawing.Point(16, 144);
			this.labelMotivation.Name = "labelMotivation";
			this.labelMotivation.Size = new System.Drawing.Size(96, 20);
			this.labelMotivation.TabIndex = 8;
			this.labelMotivation.Text = "Motivation";
			// 
			// numMotivation
			// 
			this.numMotivation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numMotivation.Location = new System.Drawing.Point(120, 144);
			this.numMotivation.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numMotivation.Name = "numMotivation";
			this.numMotivation.Size = new System.Drawing.Size(64, 20);
			this.numMotivation.TabIndex = 9;
			// 
			// labelFitness
			// 
			this.labelFitness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFitness.Location = new System.Drawing.Point(16, 172);
			this.labelFitness.Name = "labelFitness";
			this.labelFitness.Size = new System.Drawing.Size(96, 20);
			this.labelFitness.TabIndex = 10;
			this.labelFitness.Text = "Fitness";
			// 
			// numFitness
			// 
			this.numFitness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numFitness.Location = new System.Drawing.Point(120, 172);
			this.numFitness.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numFitness.Name = "numFitness";
			this.numFitness.Size = new System.Drawing.Size(64, 20);
			this.numFitness.TabIndex = 11;
			// 
			// labelTorwart
			// 
			this.labelTorwart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTorwart.Location = new System.Drawing.Point(16, 200);
			this.labelTorwart.Name = "labelTorwart";
			this.labelTorwart.Size = new System.Drawing.Size(96, 20);
			this.labelTorwart.TabIndex = 12;
			this.labelTorwart.Text = "Torwart";
			// 
			// numTorwart
			// 
			this.numTorwart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numTorwart.Location = new System.Drawing.Point(120, 200);
			this.numTorwart.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numTorwart.Name = "numTorwart";
			this.numTorwart.Size = new System.Drawing.Size(64, 20);
			this.numTorwart.TabIndex = 13;
			// 
			// labelFoerderung
			// 
			this.labelFoerderung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFoerderung.Location = new System.Drawing.Point(16, 228);
			this.labelFoerderung.Name = "labelFoerderung";
			this.labelFoerderung.Size = new System.Drawing.Size(96, 20);
			this.labelFoerderung.TabIndex = 14;
			this.labelFoerderung.Text = "Förderung";
			// 
			// numFoerderung
			// 
			this.numFoerderung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numFoerderung.Location = new System.Drawing.Point(120, 228);
			this.numFoerderung.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numFoerderung.Name = "numFoerderung";
			this.numFoerderung.Size = new System.Drawing.Size(64, 20);
			this.numFoerderung.TabIndex = 15;
			// 
			// labelJungespieler
			// 
			this.labelJungespieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelJungespieler.Location = new System.Drawing.Point(16, 256);
			this.labelJungespieler.Name = "labelJungespieler";
			this.labelJungespieler.Size = new System.Drawing.Size(96, 20);
			this.labelJungespieler.TabIndex = 16;
			this.labelJungespieler.Text = "Junge Spieler";
			// 
			// numJungespieler
			// 
			this.numJungespieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numJungespieler.Location = new System.Drawing.Point(120, 256);
			this.numJungespieler.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numJungespieler.Name = "numJungespieler";
			this.numJungespieler.Size = new System.Drawing.Size(64, 20);
			this.numJungespieler.TabIndex = 17;
			// 
			// labelCharakter
			// 
			this.labelCharakter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCharakter.Location = new System.Drawing.Point(16, 284);
			this.labelCharakter.Name = "labelCharakter";
			this.labelCharakter.Size = new System.Drawing.Size(96, 20);
			this.labelCharakter.TabIndex = 18;
			this.labelCharakter.Text = "Charakter";
			// 
			// numCharakter
			// 
			this.numCharakter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numCharakter.Location = new System.Drawing.Point(120, 284);
			this.numCharakter.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numCharakter.Name = "numCharakter";
			this.numCharakter.Size = new System.Drawing.Size(64, 20);
			this.numCharakter.TabIndex = 19;
			// 
			// labelRuf
			// 
			this.labelRuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelRuf.Location = new System.Drawing.Point(16, 312);
			this.labelRuf.Name = "labelRuf";
			this.labelRuf.Size = new System.Drawing.Size(96, 20);
			this.labelRuf.TabIndex = 20;
			this.labelRuf.Text = "Ruf";
			// 
			// numRuf
			// 
			this.numRuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numRuf.Location = new System.Drawing.Point(120, 312);
			this.numRuf.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numRuf.Name = "numRuf";
			this.numRuf.Size = new System.Drawing.Size(64, 20);
			this.numRuf.TabIndex = 21;
			// 
			// labelVertrag
			// 
			this.labelVertrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVertrag.Location = new System.Drawing.Point(16, 340);
			this.labelVertrag.Name = "labelVertrag";
			this.labelVertrag.Size = new System.Drawing.Size(96, 20);
			this.labelVertrag.TabIndex = 22;
			this.labelVertrag.Text = "Vertrag";
			// 
			// numVertrag
			// 
			this.numVertrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numVertrag.Location = new System.Drawing.Point(120, 340);
			this.numVertrag.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.numVertrag.Name = "numVertrag";
			this.numVertrag.Size = new System.Drawing.Size(64, 20);
			this.numVertrag.TabIndex = 23;
			// 
			// groupBoxStationen
			// 
			this.groupBoxStationen.Controls.Add(this.lvStationen);
			this.groupBoxStationen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxStationen.Location = new System.Drawing.Point(8, 296);
			this.groupBoxStationen.Name = "groupBoxStationen";
			this.groupBoxStationen.Size = new System.Drawing.Size(320, 248);
			this.groupBoxStationen.TabIndex = 5;
			this.groupBoxStationen.TabStop = false;
			this.groupBoxStationen.Text = "Stationen";
			this.groupBoxStationen.Visible = false;
			// 
			// lvStationen
			// 
			this.lvStationen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.cVon,
																						  this.cBis,
																						  this.cTeam,
																						  this.cLand});
			this.lvStationen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvStationen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvStationen.FullRowSelect = true;
			this.lvStationen.Name = "lvStationen";
			this.lvStationen.TabIndex = 0;
			this.lvStationen.View = System.Windows.Forms.View.Details;
			// 
			// cVon
			// 
			this.cVon.Text = "Von";
			this.cVon.Width = 40;
			// 
			// cBis
			// 
			this.cBis.Text = "Bis";
			this.cBis.Width = 40;
			// 
			// cTeam
			// 
			this.cTeam.Text = "Team";
			this.cTeam.Width = 180;
			// 
			// cLand
			// 
			this.cLand.Text = "Land";
			this.cLand.Width = 40;
			// 
			// TrainerControl
			// 
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Controls.Add(this.lvTrainer);
			this.Controls.Add(this.buttonTrainerHolen);
			this.Controls.Add(this.buttonTrainerVerschieben);
			this.Controls.Add(this.buttonTrainerStationen);
			this.Controls.Add(this.groupBoxTrainer);
			this.Controls.Add(this.groupBoxStationen);
			this.Name = "TrainerControl";
			this.Size = new System.Drawing.Size(1000, 584);
			((System.ComponentModel.ISupportInitialize)(this.numTraining)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTaktik)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMotivation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFitness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTorwart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFoerderung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numJungespieler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCharakter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRuf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVertrag)).EndInit();
			this.groupBoxTrainer.ResumeLayout(false);
			this.groupBoxStationen.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Eigenschaften
		/// <summary>
		/// Shows the career stations of the selected coach and the button that edits them.
		/// </summary>
		public bool Historie
		{
			get { return bHistorie; }
			set
			{
				bHistorie = value;
				groupBoxStationen.Visible = bHistorie;
				buttonTrainerStationen.Visible = bHistorie;
			}
		}

		/// <summary>
		/// The posts of a national team (Nationaltrainer and DBGenDatas.Nationaltrainer) instead of
		/// a club's (DBGenDatas.Vereinstrainer).
		/// </summary>
		public bool NationalTrainer
		{
			get { return bNationalTrainer; }
			set { bNationalTrainer = value; }
		}

		/// <summary>
		/// Lists the coaches without a club (VEREIN=0) of the country instead of the team's posts;
		/// there is no post to fetch a coach into, so Holen is hidden.
		/// </summary>
		public bool Vereinslos
		{
			get { return bVereinslos; }
			set
			{
				bVereinslos = value;
				buttonTrainerHolen.Visible = !bVereinslos;
			}
		}

		/// <summary>
		/// The control listing the coaches without a club; it is reread after a coach was fetched
		/// or moved here, as that changes its list too.
		/// </summary>
		public TrainerControl TrainerControlVereinslos
		{
			get { return trainerControlVereinslos; }
			set { trainerControlVereinslos = value; }
		}
		#endregion

		#region Init/Load/Save
		/// <summary>
		/// Must run before LoadData, which picks the list of roles from NationalTrainer.
		/// </summary>
		public void InitData(bool bNational)
		{
			NationalTrainer = bNational;
		}

		/// <summary>
		/// iTeamId is the VEREIN_ID the coaches are stored under (the national team's for a
		/// country); it is not used for the coaches without a club.
		/// </summary>
		public void LoadData(int iLandId, int iTeamId)
		{
			iLand_ID = iLandId;
			iTeam_ID = iTeamId;
			// Cleared before the list is rebuilt, so the selection event raised at the end finds
			// nothing to take over and does not copy the old field values into a line from the
			// previous load.
			liAktuell = null;
			// A national team also has the Nationaltrainer post besides the roles the generator fills.
			int[] aNational = Verbinde(new int[] { Utils.NATIONAL_TRAINER }, DBGenDatas.Nationaltrainer);
			int[] aBerufe = bNationalTrainer ? aNational : DBGenDatas.Vereinstrainer;

			lvTrainer.BeginUpdate();
			lvTrainer.Items.Clear();
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			if (bVereinslos)
			{
				// Coaches without a club may hold any club or national post.
				aBerufe = Verbinde(DBGenDatas.Vereinstrainer, aNational);
				// No empty posts are added here, so a row only fills a line the loop below created
				// itself.
				cmd.CommandText = "SELECT " + TrainerListViewItem.Fields + " FROM PERSON WHERE LAND_ID=:LAND_ID AND VEREIN=0 AND "
					+ cDBTables.OrStr("BERUF", aBerufe) + " ORDER BY BERUF, NAME, VORNAME";
				cmd.Parameters.Add("LAND_ID", iLand_ID);
			}
			else
			{
				// One post per role, in the order of the list, filled as the rows come in.
				foreach (int iBeruf in aBerufe)
				{
					lvTrainer.Items.Add(new TrainerListViewItem(iBeruf, cUtils.GetAmt(iBeruf)));
				}
				cmd.CommandText = "SELECT " + TrainerListViewItem.Fields + " FROM PERSON WHERE VEREIN=:VEREIN AND "
					+ cDBTables.OrStr("BERUF", aBerufe) + " ORDER BY BERUF, NAME, VORNAME";
				cmd.Parameters.Add("VEREIN", iTeam_ID);
			}
			// Rows come sorted by BERUF; with roles [A, B] and two A coaches, the first fills the
			// empty A post and the second finds no free A post and is added as an extra line.
			using (OleDbDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					int iBeruf = Convert.ToInt32(reader["BERUF"]);
					TrainerListViewItem li = FindeFreienPosten(iBeruf);
					// A second coach in the same role gets a line of his own.
					if (li == null)
					{
						li = new TrainerListViewItem(iBeruf, cUtils.GetAmt(iBeruf));
						lvTrainer.Items.Add(li);
					}
					li.Read(reader);
				}
				reader.Close();
			}
			lvTrainer.EndUpdate();

			// The first line is shown even where selecting it raises no event (no window yet).
			if (lvTrainer.Items.Count > 0)
				lvTrainer.Items[0].Selected = true;
			ZeigeTrainer(lvTrainer.Items.Count > 0 ? (TrainerListViewItem)lvTrainer.Items[0] : null);
		}

		public void SaveData()
		{
			UebernehmeTrainer();
			// Empty posts have no PERSON row and are skipped.
			foreach (TrainerListViewItem li in lvTrainer.Items)
			{
				if (li.PersonId > 0)
					li.Write();
			}
		}
		#endregion

		/// <summary>
		/// Returns a new array with all of a followed by all of b, e.g. [1] and [2, 3] give [1, 2,
		/// 3]; neither input is changed.
		/// </summary>
		private static int[] Verbinde(int[] a, int[] b)
		{
			int[] c = new int[a.Length + b.Length];
			a.CopyTo(c, 0);
			b.CopyTo(c, a.Length);
			return c;
		}

		/// <summary>
		/// Returns the first empty line of the role in list order, or null when every line of that
		/// role already holds a coach.
		/// </summary>
		private TrainerListViewItem FindeFreienPosten(int iBeruf)
		{
			foreach (TrainerListViewItem li in lvTrainer.Items)
			{
				if (li.PersonId == 0 && li.Beruf == iBeruf)
					return li;
			}
			return null;
		}

		private void ZeigeTrainer(TrainerListViewItem li)
		{
			liAktuell = li;
			// A null line or an empty post disables the group and clears the fields, so nothing
			// can be edited that SaveData would not write.
			bool bBesetzt = (li != null && li.PersonId > 0);
			groupBoxTrainer.Enabled = bBesetzt;
			tbName.Text = bBesetzt ? li.Name : "";
			tbVorname.Text = bBesetzt ? li.Vorname : "";
			SetzeWert(numTraining, bBesetzt ? li.iTraining : 0);
			SetzeWert(numTaktik, bBesetzt ? li.iTaktik : 0);
			SetzeWert(numMotivation, bBesetzt ? li.iMotivation : 0);
			SetzeWert(numFitness, bBesetzt ? li.iFitness : 0);
			SetzeWert(numTorwart, bBesetzt ? li.iTorwart : 0);
			SetzeWert(numFoerderung, bBesetzt ? li.iFoerderung : 0);
			SetzeWert(numJungespieler, bBesetzt ? li.iJungespieler : 0);
			SetzeWert(numCharakter, bBesetzt ? li.iCharakter : 0);
			SetzeWert(numRuf, bBesetzt ? li.iRuf : 0);
			SetzeWert(numVertrag, bBesetzt ? li.iVertrag : 0);
			// Stations are read only while Historie is on; otherwise the station list is emptied
			// so it never shows the previous coach.
			if (bBesetzt && bHistorie)
				Stationen.ZeigeStationen(lvStationen, li.PersonId);
			else
				lvStationen.Items.Clear();
		}

		/// <summary>
		/// Takes the edited fields into the shown coach's line; SaveData writes them.
		/// </summary>
		private void UebernehmeTrainer()
		{
			// Empty posts have nothing to take over.
			if (liAktuell == null || liAktuell.PersonId <= 0)
				return;
			liAktuell.Name = tbName.Text;
			liAktuell.Vorname = tbVorname.Text;
			liAktuell.iTraining = (int)numTraining.Value;
			liAktuell.iTaktik = (int)numTaktik.Value;
			liAktuell.iMotivation = (int)numMotivation.Value;
			liAktuell.iFitness = (int)numFitness.Value;
			liAktuell.iTorwart = (int)numTorwart.Value;
			liAktuell.iFoerderung = (int)numFoerderung.Value;
			liAktuell.iJungespieler = (int)numJungespieler.Value;
			liAktuell.iCharakter = (int)numCharakter.Value;
			liAktuell.iRuf = (int)numRuf.Value;
			liAktuell.iVertrag = (int)numVertrag.Value;
			// Runs after all values are copied, so the line is updated from the new data.
			liAktuell.Update();
		}

		private void SetzeWert(NumericUpDown num, int iWert)
		{
			// Assigning a value outside Minimum..Maximum would throw ArgumentOutOfRangeException,
			// so it is clamped first: 12000 becomes 9999 and -5 becomes 0.
			num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, iWert));
		}

		/// <summary>
		/// The dialogs end each entry with the id in brackets, e.g. "Müller, Hans  Cheftrainer   (123)";
		/// an entry without one gives 0.
		/// </summary>
		private int LeseCode(string strEintrag)
		{
			// LastIndexOf takes the last bracket pair, so "Name (B) (12)" gives 12.
			int iAuf = strEintrag.LastIndexOf('(');
			int iZu = strEintrag.LastIndexOf(')');
			if (iAuf < 0 || iZu < iAuf)
				return 0;
			// Text between the brackets that is not a number, including "()", makes
			// Convert.ToInt32 throw a FormatException.
			return Convert.ToInt32(strEintrag.Substring(iAuf + 1, iZu - iAuf - 1));
		}

		/// <summary>
		/// Puts the coach into a post: country, club (0 = without a club) and role.
		/// </summary>
		private void SetzeTrainer(int iPersonId, int iLandId, int iVereinId, int iBeruf)
		{
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			// Changes only these three columns; the coach's other values stay as saved.
			cmd.CommandText = "UPDATE PERSON SET LAND_ID=:LAND_ID, VEREIN=:VEREIN, BERUF=:BERUF WHERE PERSON_ID=:PERSON_ID";
			cmd.Parameters.Add("LAND_ID", iLandId);
			cmd.Parameters.Add("VEREIN", iVereinId);
			cmd.Parameters.Add("BERUF", iBeruf);
			cmd.Parameters.Add("PERSON_ID", iPersonId);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Edits are saved before a coach changes post, and both lists are reread afterwards.
		/// </summary>
		private void Speichern()
		{
			// This control's shown fields reach the database through SaveData's UebernehmeTrainer;
			// without this, the reload after a move would drop unsaved edits.
			SaveData();
			if (trainerControlVereinslos != null)
				trainerControlVereinslos.SaveData();
		}

		private void Neuladen()
		{
			LoadData(iLand_ID, iTeam_ID);
			// Reads the other control's private ids directly, so it reloads with the country and
			// team it last loaded.
			if (trainerControlVereinslos != null)
				trainerControlVereinslos.LoadData(trainerControlVereinslos.iLand_ID, trainerControlVereinslos.iTeam_ID);
		}

		#region Events
		private void lvTrainer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The old line takes its edits before ZeigeTrainer overwrites the fields; deselecting
			// all lines shows null and clears them.
			UebernehmeTrainer();
			ZeigeTrainer(lvTrainer.SelectedItems.Count > 0 ? (TrainerListViewItem)lvTrainer.SelectedItems[0] : null);
		}

		/// <summary>
		/// Fetches the coach chosen in Trainertransfer into the selected post; the post's former
		/// holder stays in the country without a club.
		/// </summary>
		private void buttonTrainerHolen_Click(object sender, System.EventArgs e)
		{
			// An empty post is allowed here: the selected coach is then simply put into it.
			if (liAktuell == null)
				return;
			using (Trainertransfer dlg = new Trainertransfer())
			{
				dlg.Land = iLand_ID;
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				int iPersonId = LeseCode(dlg.cbNTHolenTrainer.Text);
				// A cancelled dialog or an entry without an id leaves the data untouched and skips
				// the reload.
				if (iPersonId <= 0)
					return;
				Speichern();
				// The former holder is freed first and keeps his role, so the post is never held
				// by two coaches in the database.
				if (liAktuell.PersonId > 0)
					SetzeTrainer(liAktuell.PersonId, iLand_ID, 0, liAktuell.Beruf);
				SetzeTrainer(iPersonId, iLand_ID, iTeam_ID, liAktuell.Beruf);
			}
			// Runs after the dialog is disposed and only when a coach was fetched, because every
			// return above skips it.
			Neuladen();
		}

		/// <summary>
		/// Moves the selected coach to the country, club and role chosen in Trainerverschieben;
		/// "vereinslose Trainer" makes him a coach without a club in his present role.
		/// </summary>
		private void buttonTrainerVerschieben_Click(object sender, System.EventArgs e)
		{
			if (liAktuell == null || liAktuell.PersonId <= 0)
				return;
			using (Trainerverschieben dlg = new Trainerverschieben())
			{
				dlg.Land = iLand_ID;
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				Speichern();
				int iLand = cDBMisc.GetLandID(dlg.cbNTSwapLand.Text);
				int iVerein = 0;
				// When no club is chosen, the coach keeps his current role.
				int iBeruf = liAktuell.Beruf;
				if (dlg.cbNTSwapVerein.SelectedIndex > 0)
				{
					iVerein = cDBMisc.GetVereinID(iLand, dlg.cbNTSwapVerein.Text);
					// If the role entry has no bracketed id, LeseCode gives 0 and the coach is
					// stored with BERUF 0.
					iBeruf = LeseCode(dlg.cbNTSwapAmt.Text);
				}
				SetzeTrainer(liAktuell.PersonId, iLand, iVerein, iBeruf);
			}
			Neuladen();
		}

		private void buttonTrainerStationen_Click(object sender, System.EventArgs e)
		{
			if (liAktuell == null || liAktuell.PersonId <= 0)
				return;
			using (Stationen dlg = new Stationen())
			{
				dlg.iPers_ID = liAktuell.PersonId;
				dlg.SetStartLand(cDBMisc.GetLandName(iLand_ID));
				dlg.ShowDialog(this);
			}
			// Rereads the stations whatever the dialog returned, so changes made in it are shown.
			Stationen.ZeigeStationen(lvStationen, liAktuell.PersonId);
		}
		#endregion
	}
}
