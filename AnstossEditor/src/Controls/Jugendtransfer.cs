/*
 * A dialog for choosing a youth-pool player in three steps: country, then club, then player. On
 * Load, ErstelleDDs fills the three drop-downs in that order, with bInitMode set so their change
 * handlers do not rebuild lists mid-setup. After that, picking a country rebuilds the club list,
 * and picking a club rebuilds the player list. Callers set Land before showing the dialog, then
 * read the public combo boxes and lists once it returns OK.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using AnstossEditor.Codes;
	using System.Data;

	/// <summary>
	/// Summary description for Jugendtransfer.
	/// </summary>
	public class Jugendtransfer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelSTHolenSpieler;
		private System.Windows.Forms.Label labelSTHolenVerein;
		private System.Windows.Forms.Label labelSTHolenLand;
		private System.Windows.Forms.Button buttonJugendTransHolenCancel;
		private System.Windows.Forms.Button buttonJugendTransHolenOK;
		public System.Windows.Forms.ComboBox cbJTHolenSpieler;
		public System.Windows.Forms.ComboBox cbJTHolenVerein;
		public System.Windows.Forms.ComboBox cbJTHolenLand;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBoxSTAuswahl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ArrayList myLandAL = new ArrayList();
		public ArrayList myVereinAL	= new ArrayList();
		public ArrayList myJugendAL = new ArrayList();

		DBMisc	cDBMisc	 = new DBMisc();
		DBTables	cDBTables = new DBTables();
		Utils		cUtils = new Utils();

		/// <summary>
		/// Country ID used to preselect the country list by name when the form loads; 0 unless set
		/// through Land.
		/// </summary>
		private int iLand_ID = 0;
		private bool bInitMode = false;
		public Jugendtransfer()
		{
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

		private void InitializeComponent()
		{
			this.groupBoxSTAuswahl = new System.Windows.Forms.GroupBox();
			this.labelSTHolenSpieler = new System.Windows.Forms.Label();
			this.cbJTHolenSpieler = new System.Windows.Forms.ComboBox();
			this.labelSTHolenVerein = new System.Windows.Forms.Label();
			this.cbJTHolenVerein = new System.Windows.Forms.ComboBox();
			this.labelSTHolenLand = new System.Windows.Forms.Label();
			this.cbJTHolenLand = new System.Windows.Forms.ComboBox();
			this.buttonJugendTransHolenCancel = new System.Windows.Forms.Button();
			this.buttonJugendTransHolenOK = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBoxSTAuswahl.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxSTAuswahl
			// 
			this.groupBoxSTAuswahl.Controls.Add(this.labelSTHolenSpieler);
			this.groupBoxSTAuswahl.Controls.Add(this.cbJTHolenSpieler);
			this.groupBoxSTAuswahl.Controls.Add(this.labelSTHolenVerein);
			this.groupBoxSTAuswahl.Controls.Add(this.cbJTHolenVerein);
			this.groupBoxSTAuswahl.Controls.Add(this.labelSTHolenLand);
			this.groupBoxSTAuswahl.Controls.Add(this.cbJTHolenLand);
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
			this.labelSTHolenSpieler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbJTHolenSpieler
			// 
			this.cbJTHolenSpieler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJTHolenSpieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbJTHolenSpieler.Location = new System.Drawing.Point(152, 112);
			this.cbJTHolenSpieler.Name = "cbJTHolenSpieler";
			this.cbJTHolenSpieler.Size = new System.Drawing.Size(280, 21);
			this.cbJTHolenSpieler.TabIndex = 4;
			// 
			// labelSTHolenVerein
			// 
			this.labelSTHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSTHolenVerein.Location = new System.Drawing.Point(32, 72);
			this.labelSTHolenVerein.Name = "labelSTHolenVerein";
			this.labelSTHolenVerein.Size = new System.Drawing.Size(80, 24);
			this.labelSTHolenVerein.TabIndex = 3;
			this.labelSTHolenVerein.Text = "Verein";
			this.labelSTHolenVerein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbJTHolenVerein
			// 
			this.cbJTHolenVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJTHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbJTHolenVerein.Location = new System.Drawing.Point(152, 72);
			this.cbJTHolenVerein.Name = "cbJTHolenVerein";
			this.cbJTHolenVerein.Size = new System.Drawing.Size(280, 21);
			this.cbJTHolenVerein.TabIndex = 2;
			this.cbJTHolenVerein.SelectedIndexChanged += new System.EventHandler(this.cbJTHolenVerein_SelectedIndexChanged);
			// 
			// labelSTHolenLand
			// 
			this.labelSTHolenLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSTHolenLand.Location = new System.Drawing.Point(32, 32);
			this.labelSTHolenLand.Name = "labelSTHolenLand";
			this.labelSTHolenLand.Size = new System.Drawing.Size(80, 24);
			this.labelSTHolenLand.TabIndex = 1;
			this.labelSTHolenLand.Text = "Land";
			this.labelSTHolenLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbJTHolenLand
			// 
			this.cbJTHolenLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJTHolenLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbJTHolenLand.Location = new System.Drawing.Point(152, 32);
			this.cbJTHolenLand.Name = "cbJTHolenLand";
			this.cbJTHolenLand.Size = new System.Drawing.Size(280, 21);
			this.cbJTHolenLand.TabIndex = 0;
			this.cbJTHolenLand.SelectedIndexChanged += new System.EventHandler(this.cbJTHolenLand_SelectedIndexChanged);
			// 
			// buttonJugendTransHolenCancel
			// 
			this.buttonJugendTransHolenCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonJugendTransHolenCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonJugendTransHolenCancel.Location = new System.Drawing.Point(416, 8);
			this.buttonJugendTransHolenCancel.Name = "buttonJugendTransHolenCancel";
			this.buttonJugendTransHolenCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonJugendTransHolenCancel.TabIndex = 118;
			this.buttonJugendTransHolenCancel.Text = "Abbrechen";
			this.buttonJugendTransHolenCancel.Click += new System.EventHandler(this.buttonJTHolenCancel_Click);
			// 
			// buttonJugendTransHolenOK
			// 
			this.buttonJugendTransHolenOK.BackColor = System.Drawing.SystemColors.Control;
			this.buttonJugendTransHolenOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonJugendTransHolenOK.Location = new System.Drawing.Point(326, 8);
			this.buttonJugendTransHolenOK.Name = "buttonJugendTransHolenOK";
			this.buttonJugendTransHolenOK.Size = new System.Drawing.Size(80, 24);
			this.buttonJugendTransHolenOK.TabIndex = 117;
			this.buttonJugendTransHolenOK.Text = "OK";
			this.buttonJugendTransHolenOK.Click += new System.EventHandler(this.buttonJTHolenOK_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonJugendTransHolenOK);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonJugendTransHolenCancel);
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
			// Jugendtransfer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(504, 262);
			this.Controls.Add(this.groupBoxSTAuswahl);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MinimumSize = new System.Drawing.Size(512, 288);
			this.Name = "Jugendtransfer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Jugendtransfer";
			this.Load += new System.EventHandler(this.Jugendtransfer_Load);
			this.groupBoxSTAuswahl.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public int Land
		{
			get{return iLand_ID;}
			set{iLand_ID = value;}
		}

		private void ErstelleDDs()
		{
			// The flag makes the handlers skip work while each list is built in turn, so the lists
			// are not rebuilt twice.
			bInitMode = true;
			BuildLaenderDD();
			BuildVereineDD();
			BuildJugendDD();
			bInitMode = false;
		}

		private void BuildLaenderDD()
		{
			myLandAL = cDBMisc.ReadLaender(-1); // -1 = alle
			cDBMisc.FillCB(cbJTHolenLand, myLandAL, "n/a");
			cbJTHolenLand.Text = cDBMisc.GetLandName(iLand_ID);
		}

		private void BuildVereineDD()
		{
			// The country comes from the combo's text rather than iLand_ID, so the user's current
			// choice decides which clubs are listed.
			int iLand = cDBMisc.GetLandID(cbJTHolenLand.Text);
			myVereinAL = cDBMisc.ReadVereine(iLand);
			string sOS = "vereinslose Jugendspieler";
			cDBMisc.FillCB(cbJTHolenVerein, sOS, myVereinAL);
		}

		private void BuildJugendDD()
		{
			int iLand  = cDBMisc.GetLandID(cbJTHolenLand.Text);
			int iVerein = cDBMisc.GetVereinID(iLand, cbJTHolenVerein.Text);
			string sColumns = "JUGENDPOOL_ID, NACHNAME, VORNAME, MANNSCHAFTSTEIL"; 
			// Builds the filter from the current selection, e.g. club 5 in country 1 gives
			// "VEREINID=5 AND LAND_ID=1".
			string sPara = "VEREINID=" + iVerein.ToString() +" AND LAND_ID=" + iLand.ToString();
			string sOrder = "ORDER BY NACHNAME";
			bool bDistinct = false;
			DataSet ds = cDBTables.TabelleSelect("JUGENDPOOL", sColumns, sPara, sOrder, bDistinct);
			DataTable dt = ds.Tables[0];
			// The list is cleared first so a new club's players replace the old ones instead of
			// being added after them.
			myJugendAL.Clear();

			for(int i=0; i <dt.Rows.Count;i++)
			{
				DataRow dr = dt.Rows[i];
				int iJP_ID = Convert.ToInt32(dr["JUGENDPOOL_ID"]);
				string sNachname  = Convert.ToString(dr["NACHNAME"]);
				string sVorname   = Convert.ToString(dr["VORNAME"]);
				int iMannschaftsTeil = Convert.ToInt16(dr["MANNSCHAFTSTEIL"]);
				string sMT		  = cUtils.GetMTStr(iMannschaftsTeil);
				// Each entry reads "surname, first name, team-part text", then 80 spaces, then the
				// pool ID in parentheses at the end of the string.
				myJugendAL.Add(sNachname + ", " + sVorname + ", " + sMT + 
										 new string(' ', 80) + "(" + iJP_ID.ToString() + ")");
			}
			cDBMisc.FillCB(cbJTHolenSpieler, myJugendAL, "-");
			cbJTHolenSpieler.SelectedIndex = 0;
		}

		private void cbJTHolenLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(bInitMode == false)
				BuildVereineDD();
		}

		private void cbJTHolenVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(bInitMode == false)
				BuildJugendDD();
		}

		private void buttonJTHolenCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void buttonJTHolenOK_Click(object sender, System.EventArgs e)
		{
			// The OK button hides the form rather than closing it, so the caller can still read
			// the selections afterwards.
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// Load fires only on the first show. Because the buttons hide the form, not dispose it,
		/// reopening it keeps the previous lists.
		/// </summary>
		private void Jugendtransfer_Load(object sender, System.EventArgs e)
		{
			ErstelleDDs();
		}

	}
}
