/*
 * Shows a dialog for choosing a country, a club (or the "vereinslose Trainer" entry) and a
 * coaching office from a fixed list. On Load, ErstelleDDs fills the three combo boxes in order.
 * While it runs, bInitMode is set so the country change handler does not rebuild the club list
 * partway through. Later country changes refill the club list. The office box is enabled only when
 * a real club is selected. Land must be set before the form loads, because it is read only while
 * the boxes are first filled.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	// ------------------------------------------------------------------------------------

	/// <summary>
	/// Zusammenfassung für Trainerverschieben.
	/// </summary>
	public partial class Trainerverschieben : Form
	{

		#region Deklarationen

		private GroupBox groupBoxNTSwap;
		public ComboBox cbNTSwapLand;
		private Label labelNTSwapLand;
		private Label labelNTSwapVerein;
		public ComboBox cbNTSwapVerein;
		private Button buttonNTSwapCancel;
		private Button buttonNTSwapOK;
		private System.Windows.Forms.Label labelAmt;
		public System.Windows.Forms.ComboBox cbNTSwapAmt;
		private Panel panel1;
		private Panel panel2;
		private System.ComponentModel.Container components = null;

		public ArrayList myLandAL = new ArrayList();
		public ArrayList myVereinAL = new ArrayList();
		public ArrayList myTrainerAL = new ArrayList();

		Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc();
		Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();
		Codes.Utils cUtils = new AnstossEditor.Codes.Utils();

		/// <summary>
		/// Country ID preset through Land and used only to preselect the country. BuildVereineDD
		/// declares its own local of the same name, taken from the combo text, so it never reads
		/// this field.
		/// </summary>
		int iLand_ID = 0;
		/// <summary>
		/// True only while ErstelleDDs runs; cbNTSwapLand_SelectedIndexChanged checks it and skips
		/// its rebuild.
		/// </summary>
		bool bInitMode = false;

		#endregion

		#region Konstruktor

		// -------------

		public Trainerverschieben()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		// -------------


		#endregion

		#region Dispose

		/// <summary>
		/// Bereinigen der verwendeten Ressourcen.
		/// </summary>

		// ---------------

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

		#endregion

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			this.groupBoxNTSwap = new System.Windows.Forms.GroupBox();
			this.labelAmt = new System.Windows.Forms.Label();
			this.cbNTSwapAmt = new System.Windows.Forms.ComboBox();
			this.labelNTSwapVerein = new System.Windows.Forms.Label();
			this.cbNTSwapVerein = new System.Windows.Forms.ComboBox();
			this.labelNTSwapLand = new System.Windows.Forms.Label();
			this.cbNTSwapLand = new System.Windows.Forms.ComboBox();
			this.buttonNTSwapCancel = new System.Windows.Forms.Button();
			this.buttonNTSwapOK = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBoxNTSwap.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxNTSwap
			// 
			this.groupBoxNTSwap.Controls.Add(this.labelAmt);
			this.groupBoxNTSwap.Controls.Add(this.cbNTSwapAmt);
			this.groupBoxNTSwap.Controls.Add(this.labelNTSwapVerein);
			this.groupBoxNTSwap.Controls.Add(this.cbNTSwapVerein);
			this.groupBoxNTSwap.Controls.Add(this.labelNTSwapLand);
			this.groupBoxNTSwap.Controls.Add(this.cbNTSwapLand);
			this.groupBoxNTSwap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.groupBoxNTSwap.Location = new System.Drawing.Point(16, 16);
			this.groupBoxNTSwap.Name = "groupBoxNTSwap";
			this.groupBoxNTSwap.Size = new System.Drawing.Size(472, 184);
			this.groupBoxNTSwap.TabIndex = 0;
			this.groupBoxNTSwap.TabStop = false;
			this.groupBoxNTSwap.Text = "Auswahl";
			// 
			// labelAmt
			// 
			this.labelAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelAmt.Location = new System.Drawing.Point(32, 112);
			this.labelAmt.Name = "labelAmt";
			this.labelAmt.Size = new System.Drawing.Size(80, 24);
			this.labelAmt.TabIndex = 4;
			this.labelAmt.Text = "Amt";
			this.labelAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbNTSwapAmt
			// 
			this.cbNTSwapAmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNTSwapAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbNTSwapAmt.Location = new System.Drawing.Point(152, 112);
			this.cbNTSwapAmt.Name = "cbNTSwapAmt";
			this.cbNTSwapAmt.Size = new System.Drawing.Size(280, 21);
			this.cbNTSwapAmt.TabIndex = 5;
			// 
			// labelNTSwapVerein
			// 
			this.labelNTSwapVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelNTSwapVerein.Location = new System.Drawing.Point(32, 72);
			this.labelNTSwapVerein.Name = "labelNTSwapVerein";
			this.labelNTSwapVerein.Size = new System.Drawing.Size(80, 24);
			this.labelNTSwapVerein.TabIndex = 2;
			this.labelNTSwapVerein.Text = "Team";
			this.labelNTSwapVerein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbNTSwapVerein
			// 
			this.cbNTSwapVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNTSwapVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbNTSwapVerein.Location = new System.Drawing.Point(152, 72);
			this.cbNTSwapVerein.Name = "cbNTSwapVerein";
			this.cbNTSwapVerein.Size = new System.Drawing.Size(280, 21);
			this.cbNTSwapVerein.TabIndex = 3;
			this.cbNTSwapVerein.SelectedIndexChanged += new System.EventHandler(this.cbNTSwapVerein_SelectedIndexChanged);
			// 
			// labelNTSwapLand
			// 
			this.labelNTSwapLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelNTSwapLand.Location = new System.Drawing.Point(32, 32);
			this.labelNTSwapLand.Name = "labelNTSwapLand";
			this.labelNTSwapLand.Size = new System.Drawing.Size(80, 24);
			this.labelNTSwapLand.TabIndex = 0;
			this.labelNTSwapLand.Text = "Land";
			this.labelNTSwapLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbNTSwapLand
			// 
			this.cbNTSwapLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNTSwapLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cbNTSwapLand.Location = new System.Drawing.Point(152, 32);
			this.cbNTSwapLand.Name = "cbNTSwapLand";
			this.cbNTSwapLand.Size = new System.Drawing.Size(280, 21);
			this.cbNTSwapLand.TabIndex = 1;
			this.cbNTSwapLand.SelectedIndexChanged += new System.EventHandler(this.cbNTSwapLand_SelectedIndexChanged);
			// 
			// buttonNTSwapCancel
			// 
			this.buttonNTSwapCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonNTSwapCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonNTSwapCancel.Location = new System.Drawing.Point(416, 8);
			this.buttonNTSwapCancel.Name = "buttonNTSwapCancel";
			this.buttonNTSwapCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonNTSwapCancel.TabIndex = 2;
			this.buttonNTSwapCancel.Text = "Abbrechen";
			this.buttonNTSwapCancel.Click += new System.EventHandler(this.buttonNTSwapCancel_Click);
			// 
			// buttonNTSwapOK
			// 
			this.buttonNTSwapOK.BackColor = System.Drawing.SystemColors.Control;
			this.buttonNTSwapOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonNTSwapOK.Location = new System.Drawing.Point(326, 8);
			this.buttonNTSwapOK.Name = "buttonNTSwapOK";
			this.buttonNTSwapOK.Size = new System.Drawing.Size(80, 24);
			this.buttonNTSwapOK.TabIndex = 0;
			this.buttonNTSwapOK.Text = "OK";
			this.buttonNTSwapOK.Click += new System.EventHandler(this.buttonNTSwapOK_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonNTSwapOK);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonNTSwapCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 222);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(504, 40);
			this.panel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(406, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(10, 24);
			this.panel2.TabIndex = 1;
			// 
			// Trainerverschieben
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(504, 262);
			this.Controls.Add(this.groupBoxNTSwap);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MinimumSize = new System.Drawing.Size(512, 288);
			this.Name = "Trainerverschieben";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Trainerverschieben";
			this.Load += new System.EventHandler(this.Trainerverschieben_Load);
			this.groupBoxNTSwap.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		/// <summary>
		/// Das Land, welches für die ComboBox vorgegeben gewesen ist
		/// </summary>

		// ------------

		public int Land
		{
			set { iLand_ID = value; }
			get { return iLand_ID; }
		}
		#endregion
       
		#region diverse Methoden

		/// <summary>
		/// erstellt die DropDowns
		/// </summary>

		// -----------------

		private void ErstelleDDs()
		{
			// verhindert, daß andere Felder aktualisiert werden

			bInitMode = true;

			BuildLaenderDD();
			// Must follow BuildLaenderDD, because the club list is filtered by the country text
			// selected there.
			BuildVereineDD(); 
			BuildTrainerBerufeDD();

			// er darf wieder...

			bInitMode = false;
		}

		// ------------

		/// <summary>
		/// einfach nur aufgelagert...
		/// </summary>

		// ------------

		private void BuildLaenderDD()
		{
			myLandAL = cDBMisc.ReadLaender(-1);
			cDBMisc.FillCB(cbNTSwapLand, myLandAL, "n/a");
			// Any SelectedIndexChanged this triggers is ignored because bInitMode is set, and
			// ErstelleDDs builds the club list right afterwards instead.
			cbNTSwapLand.Text = cDBMisc.GetLandName(iLand_ID);
		}

		// ------------

		/// <summary>
		/// füllt ComboBox Vereine
		/// </summary>

		// ------------

		private void BuildVereineDD()
		{
			// ist dumm, daß ich ständig die ID's brauch...

			int iLand_ID = cDBMisc.GetLandID(cbNTSwapLand.Text);

			// erst ma die Auswahl der Vereine beschränken

			myVereinAL = cDBMisc.ReadVereine(iLand_ID);
				
			// die 1. Zeile in der ComboBox ist ein Listeneintrag ("vereinslose")

			string sBlubb = "vereinslose Trainer";
			// Index 0 is the "vereinslose Trainer" entry, which is why
			// cbNTSwapVerein_SelectedIndexChanged treats only indexes above 0 as a real club.
			cDBMisc.FillCB(cbNTSwapVerein, sBlubb, myVereinAL);
		}

		// ------------

		/// <summary>
		/// Information für svtyp=3 bei Eintrag in Tabelle personalstab
		/// </summary>

		// ------------

		private void BuildTrainerBerufeDD()
		{
			// erlaubte Trainer...
			// nach Lust und Laune austauschbar

			int[] bAmt =  {16,18,19,48,62,45,46};

			cbNTSwapAmt.Visible = true;
			cbNTSwapAmt.Items.Clear();

			// hole Amt-Description

			for (int i = 0; i < bAmt.Length; i++)
			{
				int iHallo = bAmt[i];

				// Each item is the office description, 80 spaces, then the ID in parentheses. For
				// 16 this gives the description, the padding, then "(16)", so the numeric ID stays
				// in the item text.
				string sKuddel = cUtils.GetAmt(iHallo) +  new string(' ', 80) + "(" + iHallo + ")";

				cbNTSwapAmt.Items.Add(sKuddel);
			}

			// selektiert immer 1. Eintrag

			cbNTSwapAmt.SelectedIndex = 0;
		}

		#endregion

		#region Events

		/// <summary>
		/// neues Land selektiert, also Vereine mit diesem Land entsprechend in CB
		/// </summary>

		// ------------

		private void cbNTSwapLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Runs only after setup; during ErstelleDDs the rebuild is done explicitly.
			if (bInitMode == false) BuildVereineDD();
		}

		// ------------

		/// <summary>
		/// ändert Enabled abhängig vom Parameter im CBVerein
		/// </summary>

		// ------------

		private void cbNTSwapVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 (no club) and -1 (no selection) both disable the office choice.
			cbNTSwapAmt.Enabled = cbNTSwapVerein.SelectedIndex > 0;
		}

		// ------------

		private void buttonNTSwapCancel_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so the public
			// combo boxes stay readable by the caller.
			this.DialogResult = DialogResult.Cancel;
		}

		// ------------

		private void buttonNTSwapOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		// ------------

		private void Trainerverschieben_Load(object sender, System.EventArgs e)
		{
			// Land is read here, so it has to be set before the form is shown.
			ErstelleDDs();
		}

		#endregion
	}
}
