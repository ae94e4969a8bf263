/*
 * A modal dialog for picking a former player from the EHEMALIGEPOOL table through three chained
 * drop-downs: country, club, player. On Load, ErstelleDDs fills all three in order, using the
 * iLand_ID set through Land to preselect the country. After that, a country change rebuilds the
 * club list and a club change rebuilds the player list. The caller reads the public combo boxes
 * once ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data; 
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	public class Ehemaligentransfer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelSTHolenSpieler;
		private System.Windows.Forms.Label labelSTHolenVerein;
		private System.Windows.Forms.Label labelSTHolenLand;
		public System.Windows.Forms.ComboBox cbETHolenVerein;
		public System.Windows.Forms.ComboBox cbETHolenLand;
		private System.Windows.Forms.Button buttonEhemTransHolenCancel;
		private System.Windows.Forms.Button buttonEhemTransHolenOK;
		public System.Windows.Forms.ComboBox cbETHolenSpieler;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBoxSTAuswahl;
		private System.ComponentModel.Container components = null;

		// array list of Land objects
		public	ArrayList				myLandAL = new ArrayList();
		public  ArrayList myVereinAL = new ArrayList();
		public  ArrayList myEhemAL = new ArrayList();

		// database objects
		private   AnstossEditor.Codes.DBMisc   cDBMisc = new AnstossEditor.Codes.DBMisc();
		private   AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();
		private   AnstossEditor.Codes.Utils cUtils = new AnstossEditor.Codes.Utils();

        // necessary arguments
		private int    iLand_ID = 0;

		/// <summary>
		/// True only while ErstelleDDs runs, so that SelectedIndexChanged events raised by filling
		/// the combos do not trigger extra rebuilds partway through.
		/// </summary>
		private bool   bInitMode = false;

		public Ehemaligentransfer()
		{
            InitializeComponent();
		}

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

		#region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.groupBoxSTAuswahl = new System.Windows.Forms.GroupBox();
            this.labelSTHolenSpieler = new System.Windows.Forms.Label();
            this.cbETHolenSpieler = new System.Windows.Forms.ComboBox();
            this.labelSTHolenVerein = new System.Windows.Forms.Label();
            this.cbETHolenVerein = new System.Windows.Forms.ComboBox();
            this.labelSTHolenLand = new System.Windows.Forms.Label();
            this.cbETHolenLand = new System.Windows.Forms.ComboBox();
            this.buttonEhemTransHolenCancel = new System.Windows.Forms.Button();
            this.buttonEhemTransHolenOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxSTAuswahl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSTAuswahl
            // 
            this.groupBoxSTAuswahl.Controls.Add(this.labelSTHolenSpieler);
            this.groupBoxSTAuswahl.Controls.Add(this.cbETHolenSpieler);
            this.groupBoxSTAuswahl.Controls.Add(this.labelSTHolenVerein);
            this.groupBoxSTAuswahl.Controls.Add(this.cbETHolenVerein);
            this.groupBoxSTAuswahl.Controls.Add(this.labelSTHolenLand);
            this.groupBoxSTAuswahl.Controls.Add(this.cbETHolenLand);
            this.groupBoxSTAuswahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxSTAuswahl.Location = new System.Drawing.Point(16, 16);
            this.groupBoxSTAuswahl.Name = "groupBoxSTAuswahl";
            this.groupBoxSTAuswahl.Size = new System.Drawing.Size(472, 184);
            this.groupBoxSTAuswahl.TabIndex = 0;
            this.groupBoxSTAuswahl.TabStop = false;
            this.groupBoxSTAuswahl.Text = "Auswahl";
            // 
            // labelSTHolenSpieler
            // 
            this.labelSTHolenSpieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelSTHolenSpieler.Location = new System.Drawing.Point(32, 112);
            this.labelSTHolenSpieler.Name = "labelSTHolenSpieler";
            this.labelSTHolenSpieler.Size = new System.Drawing.Size(80, 24);
            this.labelSTHolenSpieler.TabIndex = 5;
            this.labelSTHolenSpieler.Text = "Spieler";
            this.labelSTHolenSpieler.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbETHolenSpieler
            // 
            this.cbETHolenSpieler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbETHolenSpieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbETHolenSpieler.Location = new System.Drawing.Point(152, 112);
            this.cbETHolenSpieler.Name = "cbETHolenSpieler";
            this.cbETHolenSpieler.Size = new System.Drawing.Size(280, 21);
            this.cbETHolenSpieler.TabIndex = 4;
            // 
            // labelSTHolenVerein
            // 
            this.labelSTHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelSTHolenVerein.Location = new System.Drawing.Point(32, 72);
            this.labelSTHolenVerein.Name = "labelSTHolenVerein";
            this.labelSTHolenVerein.Size = new System.Drawing.Size(80, 24);
            this.labelSTHolenVerein.TabIndex = 3;
            this.labelSTHolenVerein.Text = "Verein";
            this.labelSTHolenVerein.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbETHolenVerein
            // 
            this.cbETHolenVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbETHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbETHolenVerein.Location = new System.Drawing.Point(152, 72);
            this.cbETHolenVerein.Name = "cbETHolenVerein";
            this.cbETHolenVerein.Size = new System.Drawing.Size(280, 21);
            this.cbETHolenVerein.TabIndex = 2;
            this.cbETHolenVerein.SelectedIndexChanged += new System.EventHandler(this.cbETHolenVerein_SelectedIndexChanged);
            // 
            // labelSTHolenLand
            // 
            this.labelSTHolenLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelSTHolenLand.Location = new System.Drawing.Point(32, 32);
            this.labelSTHolenLand.Name = "labelSTHolenLand";
            this.labelSTHolenLand.Size = new System.Drawing.Size(80, 24);
            this.labelSTHolenLand.TabIndex = 1;
            this.labelSTHolenLand.Text = "Land";
            this.labelSTHolenLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbETHolenLand
            // 
            this.cbETHolenLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbETHolenLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbETHolenLand.Location = new System.Drawing.Point(152, 32);
            this.cbETHolenLand.Name = "cbETHolenLand";
            this.cbETHolenLand.Size = new System.Drawing.Size(280, 21);
            this.cbETHolenLand.TabIndex = 0;
            this.cbETHolenLand.SelectedIndexChanged += new System.EventHandler(this.cbETHolenLand_SelectedIndexChanged);
            // 
            // buttonEhemTransHolenCancel
            // 
            this.buttonEhemTransHolenCancel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonEhemTransHolenCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEhemTransHolenCancel.Location = new System.Drawing.Point(416, 8);
            this.buttonEhemTransHolenCancel.Name = "buttonEhemTransHolenCancel";
            this.buttonEhemTransHolenCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonEhemTransHolenCancel.TabIndex = 118;
            this.buttonEhemTransHolenCancel.Text = "Abbrechen";
            this.buttonEhemTransHolenCancel.Click += new System.EventHandler(this.buttonETHolenCancel_Click);
            // 
            // buttonEhemTransHolenOK
            // 
            this.buttonEhemTransHolenOK.BackColor = System.Drawing.SystemColors.Control;
            this.buttonEhemTransHolenOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEhemTransHolenOK.Location = new System.Drawing.Point(326, 8);
            this.buttonEhemTransHolenOK.Name = "buttonEhemTransHolenOK";
            this.buttonEhemTransHolenOK.Size = new System.Drawing.Size(80, 24);
            this.buttonEhemTransHolenOK.TabIndex = 117;
            this.buttonEhemTransHolenOK.Text = "OK";
            this.buttonEhemTransHolenOK.Click += new System.EventHandler(this.buttonETHolenOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonEhemTransHolenOK);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.buttonEhemTransHolenCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.DockPadding.All = 8;
            this.panel1.Location = new System.Drawing.Point(0, 222);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 40);
            this.panel1.TabIndex = 212;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(406, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 24);
            this.panel2.TabIndex = 119;
            // 
            // Ehemaligentransfer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(504, 262);
            this.Controls.Add(this.groupBoxSTAuswahl);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimumSize = new System.Drawing.Size(512, 288);
            this.Name = "Ehemaligentransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ehemaligentransfer";
            this.Load += new System.EventHandler(this.Ehemaligentransfer_Load);
            this.groupBoxSTAuswahl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		public int Land
		{
			get { return(iLand_ID); }
			set { iLand_ID = value; }
		}

		/// <summary>
		/// Order matters: the club list reads the selected country's text, and the player list
		/// reads both the country and club texts, so each list must be filled before the next.
		/// </summary>
		private void ErstelleDDs()
		{
			bInitMode = true;
			BuildLaenderDD();
			BuildVereineDD();
			BuildEhemDD();
			bInitMode = false;
		}

		private void BuildLaenderDD()
		{
			myLandAL = this.cDBMisc.ReadLaender(-1);
			this.cDBMisc.FillCB(this.cbETHolenLand, this.myLandAL, "n/a");
			// On a DropDownList, assigning Text selects the item whose text matches the name
			// looked up for iLand_ID.
			this.cbETHolenLand.Text = this.cDBMisc.GetLandName(this.iLand_ID);
		}

		private void BuildVereineDD()
		{
			// The ID is recovered from the displayed country name, not from the selected index.
			int iLandID = this.cDBMisc.GetLandID(this.cbETHolenLand.Text);
			myVereinAL = this.cDBMisc.ReadVereine(iLandID);
			string sInfo = "vereinslose Ehemalige";
			this.cDBMisc.FillCB(this.cbETHolenVerein, sInfo, this.myVereinAL);
		}

		private void BuildEhemDD()
		{
			int iLandID = this.cDBMisc.GetLandID(this.cbETHolenLand.Text);
			int iVereinID = this.cDBMisc.GetVereinID(iLandID, this.cbETHolenVerein.Text);

			string sField = "EHEMALIGEN_ID, NACHNAME, VORNAME, MANNSCHAFTSTEIL";
			// Example: club 12 in country 3 gives "VEREINID=12 AND LAND_ID=3".
			string sFilter = "VEREINID=" + iVereinID + " AND LAND_ID=" + iLandID;
			string sOrder = "ORDER BY NACHNAME";
			bool   bReversed = false;

			DataSet ds = this.cDBTables.TabelleSelect("EHEMALIGEPOOL", sField, sFilter, sOrder, bReversed);
			DataTable dt = ds.Tables[0];
			myEhemAL.Clear();
			for(int i=0; i<dt.Rows.Count; i++)
			{
				DataRow dr	   = dt.Rows[i];
				int		id	   = Convert.ToInt32(dr["EHEMALIGEN_ID"]);
				string  nname  = Convert.ToString(dr["NACHNAME"]);
				string  vname  = Convert.ToString(dr["VORNAME"]);
				int     mtivar = Convert.ToInt16(dr["MANNSCHAFTSTEIL"]);
				string  mtistr = this.cUtils.GetMTStr(mtivar);
                
				// The 80 spaces push the trailing "(id)" past the visible width of the 280-pixel
				// box while keeping the ID in the entry text; for example, ID 42 ends the entry
				// with "(42)".
				this.myEhemAL.Add(nname + ", " + vname + ", " + mtistr + new string(' ', 80) + "(" + id + ")");
			}

			this.cDBMisc.FillCB(this.cbETHolenSpieler, this.myEhemAL, "-");
			this.cbETHolenSpieler.SelectedIndex = 0;
		}

		private void cbETHolenLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!this.bInitMode)
			{
				BuildVereineDD();
			}
		}

		private void cbETHolenVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!this.bInitMode)
			{
				BuildEhemDD();
			}
		}

		private void buttonETHolenCancel_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so the public
			// comboboxes stay readable afterwards.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void buttonETHolenOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Hide();
		}

		private void Ehemaligentransfer_Load(object sender, System.EventArgs e)
		{
			// Filling happens on Load rather than in the constructor, so a Land value set after
			// construction is already in place.
			ErstelleDDs();
		}
	}
}
