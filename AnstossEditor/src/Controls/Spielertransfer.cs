/*
 * Lets the user pick a country, a club in that country and a player of that club in three
 * cascading combo boxes. On Load, ErstelleDDs fills countries, then clubs of the shown country,
 * then players of the selected club, with bInitMode suppressing the change handlers meanwhile.
 * Later country or club changes rebuild the dependent lists. Land, HolenNach and Verschieben are
 * read during Load, so they must be set before the form is shown; after OK the caller reads the
 * public combo boxes.
 */
namespace AnstossEditor.Controls {
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using Codes;

	public class Spielertransfer : System.Windows.Forms.Form {
		private System.Windows.Forms.GroupBox groupBoxSTHolen;
		private System.Windows.Forms.Label labelSTHolenSpieler;
		public System.Windows.Forms.ComboBox cbSTHolenSpieler;
		private System.Windows.Forms.Label labelSTHolenVerein;
		public System.Windows.Forms.ComboBox cbSTHolenVerein;
		private System.Windows.Forms.Label labelSTHolenLand;
		public System.Windows.Forms.ComboBox cbSTHolenLand;
		private System.Windows.Forms.Button buttonSTHolenCancel;
		private System.Windows.Forms.Button buttonSTHolenOK;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Last lists read from the database; mySpielerAL holds formatted display strings, not IDs.
		/// </summary>
		public ArrayList  myLandAL     = new ArrayList();
		public ArrayList  myVereinAL   = new ArrayList();
		public ArrayList  mySpielerAL  = new ArrayList();
		private DBMisc    cDBMisc   = new DBMisc();
		private DBTables  cDBTables = new DBTables();
		private Utils     cUtils    = new Utils();
		/// <summary>
		/// Set through Land; ErstelleDDs preselects this country, and the club handler looks up
		/// club IDs with it rather than with the country currently shown.
		/// </summary>
		private int       iLand_ID       = 0;
		private int       iZielVerein_ID = 0;
		/// <summary>
		/// True while ErstelleDDs fills the lists, so the SelectedIndexChanged events raised by
		/// filling do not rebuild lists a second time.
		/// </summary>
		private bool      bInitMode      = false;
		private bool      bVerschiebenModus = false;


		private System.ComponentModel.Container components = null;

		public Spielertransfer() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
			this.groupBoxSTHolen = new System.Windows.Forms.GroupBox();
			this.labelSTHolenSpieler = new System.Windows.Forms.Label();
			this.cbSTHolenSpieler = new System.Windows.Forms.ComboBox();
			this.labelSTHolenVerein = new System.Windows.Forms.Label();
			this.cbSTHolenVerein = new System.Windows.Forms.ComboBox();
			this.labelSTHolenLand = new System.Windows.Forms.Label();
			this.cbSTHolenLand = new System.Windows.Forms.ComboBox();
			this.buttonSTHolenCancel = new System.Windows.Forms.Button();
			this.buttonSTHolenOK = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBoxSTHolen.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxSTHolen
			// 
			this.groupBoxSTHolen.Controls.Add(this.labelSTHolenSpieler);
			this.groupBoxSTHolen.Controls.Add(this.cbSTHolenSpieler);
			this.groupBoxSTHolen.Controls.Add(this.labelSTHolenVerein);
			this.groupBoxSTHolen.Controls.Add(this.cbSTHolenVerein);
			this.groupBoxSTHolen.Controls.Add(this.labelSTHolenLand);
			this.groupBoxSTHolen.Controls.Add(this.cbSTHolenLand);
			this.groupBoxSTHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxSTHolen.Location = new System.Drawing.Point(16, 16);
			this.groupBoxSTHolen.Name = "groupBoxSTHolen";
			this.groupBoxSTHolen.Size = new System.Drawing.Size(472, 184);
			this.groupBoxSTHolen.TabIndex = 0;
			this.groupBoxSTHolen.TabStop = false;
			this.groupBoxSTHolen.Text = "Auswahl";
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
			// cbSTHolenSpieler
			// 
			this.cbSTHolenSpieler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSTHolenSpieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbSTHolenSpieler.Location = new System.Drawing.Point(152, 112);
			this.cbSTHolenSpieler.Name = "cbSTHolenSpieler";
			this.cbSTHolenSpieler.Size = new System.Drawing.Size(280, 21);
			this.cbSTHolenSpieler.TabIndex = 4;
			// 
			// labelSTHolenVerein
			// 
			this.labelSTHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSTHolenVerein.Location = new System.Drawing.Point(32, 72);
			this.labelSTHolenVerein.Name = "labelSTHolenVerein";
			this.labelSTHolenVerein.Size = new System.Drawing.Size(80, 24);
			this.labelSTHolenVerein.TabIndex = 3;
			this.labelSTHolenVerein.Text = "Team";
			this.labelSTHolenVerein.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbSTHolenVerein
			// 
			this.cbSTHolenVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSTHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbSTHolenVerein.Location = new System.Drawing.Point(152, 72);
			this.cbSTHolenVerein.Name = "cbSTHolenVerein";
			this.cbSTHolenVerein.Size = new System.Drawing.Size(280, 21);
			this.cbSTHolenVerein.TabIndex = 2;
			this.cbSTHolenVerein.SelectedIndexChanged += new System.EventHandler(this.cbSTHolenVerein_SelectedIndexChanged);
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
			// cbSTHolenLand
			// 
			this.cbSTHolenLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSTHolenLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbSTHolenLand.Location = new System.Drawing.Point(152, 32);
			this.cbSTHolenLand.Name = "cbSTHolenLand";
			this.cbSTHolenLand.Size = new System.Drawing.Size(280, 21);
			this.cbSTHolenLand.TabIndex = 0;
			this.cbSTHolenLand.SelectedIndexChanged += new System.EventHandler(this.cbSTHolenLand_SelectedIndexChanged);
			// 
			// buttonSTHolenCancel
			// 
			this.buttonSTHolenCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSTHolenCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonSTHolenCancel.Location = new System.Drawing.Point(416, 8);
			this.buttonSTHolenCancel.Name = "buttonSTHolenCancel";
			this.buttonSTHolenCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonSTHolenCancel.TabIndex = 118;
			this.buttonSTHolenCancel.Text = "Abbrechen";
			this.buttonSTHolenCancel.Click += new System.EventHandler(this.buttonSTHolenCancel_Click);
			// 
			// buttonSTHolenOK
			// 
			this.buttonSTHolenOK.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSTHolenOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonSTHolenOK.Location = new System.Drawing.Point(326, 8);
			this.buttonSTHolenOK.Name = "buttonSTHolenOK";
			this.buttonSTHolenOK.Size = new System.Drawing.Size(80, 24);
			this.buttonSTHolenOK.TabIndex = 117;
			this.buttonSTHolenOK.Text = "OK";
			this.buttonSTHolenOK.Click += new System.EventHandler(this.buttonSTHolenOK_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonSTHolenOK);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonSTHolenCancel);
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
			// Spielertransfer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(504, 262);
			this.Controls.Add(this.groupBoxSTHolen);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(512, 288);
			this.Name = "Spielertransfer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spielertransfer";
			this.Load += new System.EventHandler(this.Spielertransfer_Load);
			this.Activated += new System.EventHandler(this.Spielertransfer_Activated);
			this.groupBoxSTHolen.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

	    #region Properties
	    /// <summary>
	    /// Country ID to preselect; read only when the form loads.
	    /// </summary>
	    public int Land {
	        get {
	            return iLand_ID;
	        }
	        set {
	            iLand_ID = value;
	        }
	    }
	    /// <summary>
	    /// Club ID compared with the selected club; players are listed only when the two differ.
	    /// </summary>
	    public int HolenNach {
	        get {
	            return iZielVerein_ID;
	        }
	        set {
	            iZielVerein_ID = value;
	        }
	    }
        /// <summary>
        /// When true, the player label and combo box are hidden and no player list is built.
        /// </summary>
        public bool Verschieben {
            get {
                return bVerschiebenModus;
            }
            set {
                bVerschiebenModus = value;
            }
        }
        #endregion

	    #region Private Methods

        private void ErstelleDDs() {
			bInitMode = true;
			BuildLaenderDD();
			BuildVereineDD();
			cbSTHolenSpieler.Items.Clear();
			int iQuell_VereinID = cDBMisc.GetVereinID(iLand_ID, cbSTHolenVerein.SelectedItem.ToString());
			// Skipped for the target club, so its own players are never offered.
			if( !bVerschiebenModus &&  iQuell_VereinID != HolenNach ) {
				BuildSpielerDD();
			}
			labelSTHolenSpieler.Visible = !bVerschiebenModus;
			cbSTHolenSpieler.Visible    = !bVerschiebenModus;
			bInitMode = false;

		}

        // Ländereinträge holen und in Comboboxen füllen
        private void BuildLaenderDD() {

            myLandAL = cDBMisc.ReadLaender(-1);
            cDBMisc.FillCB( cbSTHolenLand, myLandAL, "n/a" );
            // Selecting by name must come before BuildVereineDD, which reads the country back from
            // this combo box's text.
            cbSTHolenLand.Text = cDBMisc.GetLandName(iLand_ID);

        }
        // Vereine des Landes holen und in Comboboxen füllen
        private void BuildVereineDD() {

            // This local shadows the field: clubs are read for the country shown in the combo box,
            // not the one passed through Land.
            int iLand_ID = cDBMisc.GetLandID(cbSTHolenLand.Text);
            myVereinAL = cDBMisc.ReadVereine(iLand_ID);
            string sText = "vereinslose Spieler";
            cDBMisc.FillCB(cbSTHolenVerein, sText, myVereinAL );

        }
        // Spieler des Vereins holen und in Comboboxen füllen
        private void BuildSpielerDD() {

			mySpielerAL.Clear();
			if( !bVerschiebenModus ) {
				int iLand_ID = cDBMisc.GetLandID(cbSTHolenLand.Text);
				int iVerein_ID = cDBMisc.GetVereinID(iLand_ID, cbSTHolenVerein.Text);
				string sAttribute = "SPIELER_ID, NAME, VORNAME, IP, NS, KADER, MANNSCHAFTSTEIL";
				// Only players of the selected club and country, with the bench players (KADER
				// true) sorted first.
				string sCondition = "VEREIN=" + iVerein_ID + " AND LAND_ID=" + iLand_ID;
				string sSort      = "ORDER BY KADER DESC, MANNSCHAFTSTEIL, IP";
				DataSet myDataset = cDBTables.TabelleSelect( "SPIELER", sAttribute, sCondition, sSort, false );
				DataTable myTable = myDataset.Tables[0];
				for( int i=0; i<myTable.Rows.Count; i++) {
					DataRow myRow = myTable.Rows[i];
					int iSpieler_ID  = Convert.ToInt32( myRow[0] );
					string sName     = Convert.ToString( myRow[1] );
					string sVorName  = Convert.ToString( myRow[2] );
					string sIP       = Convert.ToString( myRow[3] );
					string sNS       = Convert.ToDouble( myRow[4] ).ToString("#0.0");
					bool bKader      = Convert.ToBoolean(myRow[5] );
					// E.g. KADER true, IP "5", NS 3.46, Müller, Hans, ID 42 gives "B - 5/3.5
					// Müller, Hans", then 60 spaces and "(42)".
					mySpielerAL.Add( (bKader?"B":"A") + " - " + sIP + "/"+ sNS + " " + sName + ", " +
						sVorName + new string(' ', 60) + "(" + iSpieler_ID + ")" );
				}
			}
			cDBMisc.FillCB(cbSTHolenSpieler, mySpielerAL, "-" );
			cbSTHolenSpieler.SelectedIndex = 0;
		}

		/// <summary>
		/// After initialisation a country change rebuilds only the club list.
		/// </summary>
		private void cbSTHolenLand_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (!bInitMode) {
                BuildVereineDD();       // Vereine neu holen
            }
        }

		private void cbSTHolenVerein_SelectedIndexChanged(object sender, System.EventArgs e) {
			if( !bInitMode ) {
				cbSTHolenSpieler.Items.Clear();
				// Uses the field iLand_ID, so the lookup is against the preset country even if
				// another one is shown.
				int iQuell_VereinID = cDBMisc.GetVereinID(iLand_ID, cbSTHolenVerein.SelectedItem.ToString());
				if( !bVerschiebenModus &&  iQuell_VereinID != HolenNach ) {
					BuildSpielerDD();
				}
			}
		}
		/// <summary>
		/// Setting DialogResult on a modal form closes it.
		/// </summary>
		private void buttonSTHolenCancel_Click(object sender, System.EventArgs e) {
		    DialogResult = DialogResult.Cancel;
		}

        private void buttonSTHolenOK_Click(object sender, System.EventArgs e) {
            // Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so the caller
            // can still read the public combo boxes.
            DialogResult = DialogResult.OK;
            Hide();
        }

		private void Spielertransfer_Load(object sender, System.EventArgs e) {
			ErstelleDDs();
		}

        private void Spielertransfer_Activated(object sender, EventArgs e) {
        }
        #endregion
    }
}
