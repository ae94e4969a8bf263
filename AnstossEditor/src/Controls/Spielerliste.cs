/*
 * Shows one club's players with KADER false in a read-only grid, filtered by team section, and can
 * write the listed rows to a tab-separated text file. A caller runs the public ShowSpielerliste,
 * which stores the club id, checks the matching radio button and loads the list through the
 * private overload. That overload queries SPIELER through DBTables.TabelleSelect and binds a fresh
 * DataView to the grid. Radio clicks reload the list with the stored club id, and saving walks the
 * same view the grid shows.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;

	public class Spielerliste : Form
	{
		private DataGrid        dataGridSpieler;
		private System.Data.DataSet       myDatasetSpieler = new DataSet();
		/// <summary>
		/// Replaced on every query. It is the view bound to the grid and the one the save handler
		/// iterates, so a saved file matches the current filter.
		/// </summary>
		private System.Data.DataView      MyView               = new DataView();
		private Button          buttonSpielervergleichClose;
		private AnstossEditor.Codes.DBMisc    cDBMisc                 = new AnstossEditor.Codes.DBMisc();
		private AnstossEditor.Codes.DBTables  cDBTables               = new AnstossEditor.Codes.DBTables();
		private GroupBox        groupBox1;
		private RadioButton     radioButtonFeldspieler;
		private RadioButton     radioButtonTorwart;
		private RadioButton     radioButtonAbwehr;
		private RadioButton     radioButtonMittelfeld;
		private RadioButton     radioButtonSturm;
		private Button          buttonSListeSpeichern;
		private Button          buttonSListeDrucken;
		private SaveFileDialog  saveFileSpielerliste;
		private Panel       panel1;
		private Panel       panel3;
		private Panel       panel2;
		private Panel       panel4;
		/// <summary>
		/// Set only by the public ShowSpielerliste. The radio handlers reuse it, so that call must
		/// come before the user switches sections, or queries run with club 0.
		/// </summary>
		private int               iVerein_ID           = 0;

		private System.ComponentModel.Container components = null;

		public Spielerliste()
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

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridSpieler = new System.Windows.Forms.DataGrid();
			this.buttonSpielervergleichClose = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonSturm = new System.Windows.Forms.RadioButton();
			this.radioButtonMittelfeld = new System.Windows.Forms.RadioButton();
			this.radioButtonAbwehr = new System.Windows.Forms.RadioButton();
			this.radioButtonTorwart = new System.Windows.Forms.RadioButton();
			this.radioButtonFeldspieler = new System.Windows.Forms.RadioButton();
			this.buttonSListeSpeichern = new System.Windows.Forms.Button();
			this.buttonSListeDrucken = new System.Windows.Forms.Button();
			this.saveFileSpielerliste = new System.Windows.Forms.SaveFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpieler)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridSpieler
			// 
			this.dataGridSpieler.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.dataGridSpieler.CaptionText = "Spielerliste";
			this.dataGridSpieler.DataMember = "";
			this.dataGridSpieler.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridSpieler.FlatMode = true;
			this.dataGridSpieler.HeaderFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.dataGridSpieler.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridSpieler.Location = new System.Drawing.Point(12, 12);
			this.dataGridSpieler.Name = "dataGridSpieler";
			this.dataGridSpieler.ReadOnly = true;
			this.dataGridSpieler.Size = new System.Drawing.Size(864, 432);
			this.dataGridSpieler.TabIndex = 0;
			// 
			// buttonSpielervergleichClose
			// 
			this.buttonSpielervergleichClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSpielervergleichClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonSpielervergleichClose.Location = new System.Drawing.Point(776, 8);
			this.buttonSpielervergleichClose.Name = "buttonSpielervergleichClose";
			this.buttonSpielervergleichClose.Size = new System.Drawing.Size(104, 24);
			this.buttonSpielervergleichClose.TabIndex = 1;
			this.buttonSpielervergleichClose.Text = "Schließen";
			this.buttonSpielervergleichClose.Click += new System.EventHandler(this.buttonSpielervergleichClose_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonSturm);
			this.groupBox1.Controls.Add(this.radioButtonMittelfeld);
			this.groupBox1.Controls.Add(this.radioButtonAbwehr);
			this.groupBox1.Controls.Add(this.radioButtonTorwart);
			this.groupBox1.Controls.Add(this.radioButtonFeldspieler);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.groupBox1.Location = new System.Drawing.Point(0, 456);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(888, 40);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mannschaftsteil";
			// 
			// radioButtonSturm
			// 
			this.radioButtonSturm.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonSturm.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonSturm.Location = new System.Drawing.Point(403, 17);
			this.radioButtonSturm.Name = "radioButtonSturm";
			this.radioButtonSturm.Size = new System.Drawing.Size(100, 20);
			this.radioButtonSturm.TabIndex = 4;
			this.radioButtonSturm.Text = "Sturm";
			this.radioButtonSturm.Click += new System.EventHandler(this.radioButtonSturm_Click);
			// 
			// radioButtonMittelfeld
			// 
			this.radioButtonMittelfeld.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonMittelfeld.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonMittelfeld.Location = new System.Drawing.Point(303, 17);
			this.radioButtonMittelfeld.Name = "radioButtonMittelfeld";
			this.radioButtonMittelfeld.Size = new System.Drawing.Size(100, 20);
			this.radioButtonMittelfeld.TabIndex = 3;
			this.radioButtonMittelfeld.Text = "Mittelfeld";
			this.radioButtonMittelfeld.Click += new System.EventHandler(this.radioButtonMittelfeld_Click);
			// 
			// radioButtonAbwehr
			// 
			this.radioButtonAbwehr.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonAbwehr.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonAbwehr.Location = new System.Drawing.Point(203, 17);
			this.radioButtonAbwehr.Name = "radioButtonAbwehr";
			this.radioButtonAbwehr.Size = new System.Drawing.Size(100, 20);
			this.radioButtonAbwehr.TabIndex = 2;
			this.radioButtonAbwehr.Text = "Abwehr";
			this.radioButtonAbwehr.Click += new System.EventHandler(this.radioButtonAbwehr_Click);
			// 
			// radioButtonTorwart
			// 
			this.radioButtonTorwart.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonTorwart.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonTorwart.Location = new System.Drawing.Point(103, 17);
			this.radioButtonTorwart.Name = "radioButtonTorwart";
			this.radioButtonTorwart.Size = new System.Drawing.Size(100, 20);
			this.radioButtonTorwart.TabIndex = 1;
			this.radioButtonTorwart.Text = "Torwart";
			this.radioButtonTorwart.Click += new System.EventHandler(this.radioButtonTorwart_Click);
			// 
			// radioButtonFeldspieler
			// 
			this.radioButtonFeldspieler.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonFeldspieler.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonFeldspieler.Location = new System.Drawing.Point(3, 17);
			this.radioButtonFeldspieler.Name = "radioButtonFeldspieler";
			this.radioButtonFeldspieler.Size = new System.Drawing.Size(100, 20);
			this.radioButtonFeldspieler.TabIndex = 0;
			this.radioButtonFeldspieler.Text = "Feldspieler";
			this.radioButtonFeldspieler.Click += new System.EventHandler(this.radioButtonFeldspieler_Click);
			// 
			// buttonSListeSpeichern
			// 
			this.buttonSListeSpeichern.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSListeSpeichern.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonSListeSpeichern.Location = new System.Drawing.Point(596, 8);
			this.buttonSListeSpeichern.Name = "buttonSListeSpeichern";
			this.buttonSListeSpeichern.Size = new System.Drawing.Size(80, 24);
			this.buttonSListeSpeichern.TabIndex = 3;
			this.buttonSListeSpeichern.Text = "Speichern";
			this.buttonSListeSpeichern.Click += new System.EventHandler(this.buttonSListeSpeichern_Click);
			// 
			// buttonSListeDrucken
			// 
			this.buttonSListeDrucken.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSListeDrucken.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonSListeDrucken.Enabled = false;
			this.buttonSListeDrucken.Location = new System.Drawing.Point(686, 8);
			this.buttonSListeDrucken.Name = "buttonSListeDrucken";
			this.buttonSListeDrucken.Size = new System.Drawing.Size(80, 24);
			this.buttonSListeDrucken.TabIndex = 4;
			this.buttonSListeDrucken.Text = "Drucken";
			this.buttonSListeDrucken.Click += new System.EventHandler(this.buttonSListeDrucken_Click);
			// 
			// saveFileSpielerliste
			// 
			this.saveFileSpielerliste.FileName = "spielerliste.txt";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonSListeSpeichern);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.buttonSListeDrucken);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonSpielervergleichClose);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 496);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(888, 40);
			this.panel1.TabIndex = 212;
			// 
			// panel3
			// 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(676, 8);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(10, 24);
			this.panel3.TabIndex = 5;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(766, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(10, 24);
			this.panel2.TabIndex = 2;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.dataGridSpieler);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.DockPadding.All = 12;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(888, 456);
			this.panel4.TabIndex = 213;
			// 
			// Spielerliste
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(888, 536);
			this.ControlBox = false;
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(896, 562);
			this.Name = "Spielerliste";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spielerliste";
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpieler)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Maps the section code to a radio button: 0 Torwart, 1 Abwehr, 2 Mittelfeld, 3 Sturm,
		/// anything else Feldspieler. Setting Checked in code does not raise Click, so the list is
		/// loaded explicitly below.
		/// </summary>
		public void ShowSpielerliste(int iVerein, int iMannschaftsteil)
		{
			this.iVerein_ID = iVerein;

			switch (iMannschaftsteil)
			{
				case 0:
					radioButtonTorwart.Checked = true;
					break;
				case 1:
					radioButtonAbwehr.Checked = true;
					break;
				case 2:
					radioButtonMittelfeld.Checked = true;
					break;
				case 3:
					radioButtonSturm.Checked = true;
					break;
				default:
					radioButtonFeldspieler.Checked = true;
					break;
			}		
			// The raw code is passed on, so only a negative value selects the "> 0" filter. For
			// example, -1 checks Feldspieler and lists every section above 0.
			ShowSpielerliste(iMannschaftsteil);
		}//public void ShowSpielerliste()


		private void ShowSpielerliste(int iMannschaftsteil)
		{
			// The aliases become the DataTable column names, so the grid shows them as headers and
			// the save handler writes columns in this order.
			string sSpalten     = "NAME, VORNAME, GEBDAT, NS as NST, defensiv as DV, aufbau as SP, angriff as AV, ZWEIKAMPF as ZK, KOPFBALL as KO, passspiel as PS, langebaelle as LB, torschuss as TS, SCHNELLIGKEIT as SC, TECHNIK as TC, kreativitaet as KR, praesenz as PR, instinkt as INS";
		
			// Worked example: club 5, section 2 gives "VEREIN=5 AND KADER=false AND
			// MANNSCHAFTSTEIL= 2".
			string sWhere       = "VEREIN=" + this.iVerein_ID.ToString() + " AND KADER=false";
			if(iMannschaftsteil >= 0)
			{
				sWhere += " AND MANNSCHAFTSTEIL= " + iMannschaftsteil.ToString();
			}
			else
			{
				// Excludes section 0, the code used for Torwart, so Feldspieler lists the other
				// sections only.
				sWhere += " AND MANNSCHAFTSTEIL > 0";
			}
			// No sort column is passed, so rows appear in the order TabelleSelect returns them.
			string sOrderBy     = "";
			bool bDesc         = false;

			myDatasetSpieler = cDBTables.TabelleSelect("SPIELER", sSpalten, sWhere, sOrderBy, bDesc);
			// Assumes the result holds at least one table.
			MyView = new DataView(myDatasetSpieler.Tables[0]);
			this.dataGridSpieler.DataSource = MyView;

		}//private void ShowSpielerliste()

		private void buttonSpielervergleichClose_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so the instance
			// stays usable for later calls. With ControlBox off, this button is the only way out.
			this.DialogResult = DialogResult.Cancel;
		}//private void buttonSpielervergleichClose_Click(object sender, System.EventArgs e)

		/// <summary>
		/// -1 sends the private overload into the "&gt; 0" branch.
		/// </summary>
		private void radioButtonFeldspieler_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(-1);
		}//private void radioButtonFeldspieler_Click(object sender, System.EventArgs e)

		private void radioButtonTorwart_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(0);
		}//private void radioButtonTorwart_Click(object sender, System.EventArgs e)

		private void radioButtonAbwehr_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(1);
		}//private void radioButtonAbwehr_Click(object sender, System.EventArgs e)

		private void radioButtonMittelfeld_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(2);
		}//private void radioButtonMittelfeld_Click(object sender, System.EventArgs e)

		private void radioButtonSturm_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(3);
		}//private void radioButtonSturm_Click(object sender, System.EventArgs e)

		private void buttonSListeSpeichern_Click(object sender, System.EventArgs e)
		{
			System.IO.StreamWriter myStream;
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();

			saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*" ;
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;

			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// CreateText overwrites a file that already exists at the chosen path.
				if((myStream = System.IO.File.CreateText(saveFileDialog1.FileName.ToString())) != null)
				{
					string sWriteLine = "";
					// Each row becomes one line: the first column followed by ", ", then every
					// later column followed by a tab, for example "Name, Vorname\tGebdat\t…\t"
					// with a trailing tab.
					foreach (DataRowView row in MyView)
					{
						sWriteLine = "";
						for(int i=0; i<MyView.Table.Columns.Count; i++)
						{
							sWriteLine += row[i];
							// True only for index 0, the NAME column, so the separator after it
							// differs from the rest.
							if(i < 1) 
							{
								sWriteLine += ", ";
							}
							else
							{ 
								sWriteLine += "\t";
							}
						}
						myStream.WriteLine(sWriteLine);
                    }//foreach (DataRowView row in MyView)
					myStream.Close();

				}//if((myStream = System.IO.File.CreateText(saveFileDialog1.FileName.ToString())) != null)

			}//if(saveFileDialog1.ShowDialog() == DialogResult.OK)

		}//private void buttonSListeSpeichern_Click(object sender, System.EventArgs e)

		private void buttonSListeDrucken_Click(object sender, System.EventArgs e)
		{
			System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();

		}//private void buttonSListeDrucken_Click(object sender, System.EventArgs e)


	}//public class Spielerliste : Form
}//namespace AnstossEditor.Controls
