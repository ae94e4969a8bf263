/*
 * A dialog for picking a new start year from the fixed list 2000–2015, which then rewrites the
 * stored data to match. The constructor preselects the year that ctrlDBMisc reports. When Ok is
 * confirmed, the year difference is computed and passed to StartjahrAendern. That method shifts
 * year and date columns through a series of ctrlDBTables.TabelleUpdate calls, then zeroes
 * VEREIN_HIST records whose season year lies beyond the new start year.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace AnstossEditor.Controls
{
	public class Startjahr : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbStartjahr;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonStartjahrCancel;
		private System.Windows.Forms.Button buttonStartjahrOk;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Every write in StartjahrAendern goes through ctrlDBTables, and every read of the stored
		/// start year goes through ctrlDBMisc.
		/// </summary>
		private AnstossEditor.Codes.DBTables ctrlDBTables = new AnstossEditor.Codes.DBTables();
		private AnstossEditor.Codes.DBMisc ctrlDBMisc = new AnstossEditor.Codes.DBMisc();

		public Startjahr()
		{
			//
			// Anforderungen für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			// The stored year is shown on open, so it is the default choice.
			cbStartjahr.Text = ctrlDBMisc.GetStartJahr().ToString();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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


		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonStartjahrOk = new System.Windows.Forms.Button();
			this.buttonStartjahrCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.cbStartjahr = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonStartjahrOk
			// 
			this.buttonStartjahrOk.BackColor = System.Drawing.SystemColors.Control;
			this.buttonStartjahrOk.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonStartjahrOk.Location = new System.Drawing.Point(110, 8);
			this.buttonStartjahrOk.Name = "buttonStartjahrOk";
			this.buttonStartjahrOk.Size = new System.Drawing.Size(80, 24);
			this.buttonStartjahrOk.TabIndex = 3;
			this.buttonStartjahrOk.Text = "Ok";
			this.buttonStartjahrOk.Click += new System.EventHandler(this.buttonStartjahrOk_Click);
			// 
			// buttonStartjahrCancel
			// 
			this.buttonStartjahrCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonStartjahrCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonStartjahrCancel.Location = new System.Drawing.Point(200, 8);
			this.buttonStartjahrCancel.Name = "buttonStartjahrCancel";
			this.buttonStartjahrCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonStartjahrCancel.TabIndex = 4;
			this.buttonStartjahrCancel.Text = "Abbrechen";
			this.buttonStartjahrCancel.Click += new System.EventHandler(this.buttonStartjahrCancel_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 24);
			this.label1.TabIndex = 5;
			this.label1.Text = "Startjahr";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbStartjahr
			// 
			this.cbStartjahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStartjahr.Items.AddRange(new object[] {
															 "2000",
															 "2001",
															 "2002",
															 "2003",
															 "2004",
															 "2005",
															 "2006",
															 "2007",
															 "2008",
															 "2009",
															 "2010",
															 "2011",
															 "2012",
															 "2013",
															 "2014",
															 "2015"});
			this.cbStartjahr.Location = new System.Drawing.Point(120, 16);
			this.cbStartjahr.Name = "cbStartjahr";
			this.cbStartjahr.Size = new System.Drawing.Size(152, 21);
			this.cbStartjahr.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(16, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(256, 88);
			this.label2.TabIndex = 7;
			this.label2.Text = "Wenn das Startjahr verändert wird, werden alle Datumsfelder entsprechend angepass" +
				"t. Ausnahme: Historische Daten";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonStartjahrOk);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonStartjahrCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 174);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(288, 40);
			this.panel1.TabIndex = 212;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(190, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(10, 24);
			this.panel2.TabIndex = 5;
			// 
			// Startjahr
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(288, 214);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbStartjahr);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(296, 240);
			this.Name = "Startjahr";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Startjahr";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private void buttonStartjahrCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel only sets the result; no data is changed.
			DialogResult = DialogResult.Cancel;
		}

		private void buttonStartjahrOk_Click(object sender, System.EventArgs e)
		{
			int startjahr_alt = ctrlDBMisc.GetStartJahr();
			string startjahr_neu = cbStartjahr.SelectedItem.ToString();
			// The difference is new minus old, so it can be negative. For example, stored 2003 and
			// selected 2005 give differenz = 2.
			int differenz = System.Convert.ToInt16(startjahr_neu) - startjahr_alt;

			DialogResult ret = MessageBox.Show(this, "Wollen Sie das Startjahr ändern?\n\n","Achtung! Durch diese Aktion werde die Daten dem neuen Startjahr angepasst.",MessageBoxButtons.YesNo);
			if (ret == DialogResult.Yes)
			{
				// The result is OK and the dialog hides before the updates run. This holds even
				// when the difference is zero and nothing changes.
				DialogResult = DialogResult.OK;
				Hide();
				// The wait cursor covers all the synchronous updates and is reset afterwards.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				StartjahrAendern(differenz);
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		private void StartjahrAendern(int _diff)
		{
			// Equal years need no rewrite.
			if (_diff == 0) return;
				
			string _tabelle  = "";
			string _felder   = "";
			string _filter   = "";

			// MISC is updated first, so the later GetStartJahr call reads the new year.
			_tabelle  = "MISC";
			_felder   = "STARTJAHR=STARTJAHR+(" + _diff.ToString() + ")";
			// The >0 filters leave rows holding year 0 unchanged. With differenz 2, von_jahr 1998
			// becomes 2000, while 0 stays 0.
			_filter   = "STARTJAHR>0";
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);
				
			_tabelle  = "PERS_STATIONEN";
			_felder   = "von_jahr=von_jahr+(" + _diff.ToString() + ")";
			_filter   = "von_jahr>0";
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "PERSON";
			// The DateAdd updates have no filter, so they shift the date in every row of the table
			// by whole years.
			_felder   = "GEBURTSDATUM = DateAdd( 'yyyy', " + _diff.ToString() + ", GEBURTSDATUM)";
			_filter   = "";
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "SPIELER";
			_felder   = "GEBDAT = DateAdd( 'yyyy', " + _diff.ToString() + ", GEBDAT)";
			_filter   = "";
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "SPIELER";
			_felder   = "EINTRITT = DateAdd( 'yyyy', " + _diff.ToString() + ", EINTRITT)";
			_filter   = "";
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "verletzungen";
			_felder   = "bisjahr=bisjahr+(" + _diff.ToString() + ")";
			_filter   = "bisjahr>0";
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			// This value is read back after the MISC update. With a new year of 2005, any record
			// whose season year is 2006 or later has its result, opponent and year fields set to
			// 0.
			int _startjahr = ctrlDBMisc.GetStartJahr();

			_tabelle  = "VEREIN_HIST";
			_felder   = "HEIMSIEGERGEBNISS_FIRST=0, HEIMSIEGERGEBNISS_SECOND=0, HEIMSIEGGEGNER=0, HEIMSIEGSAISON_JAHR=0";
			_filter   = "HEIMSIEGSAISON_JAHR>" + _startjahr.ToString();
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "VEREIN_HIST";
			_felder   = "HEIMNIEDERLAGEERGEBNISS_FIRST=0, HEIMNIEDERLAGEERGEBNISS_SECOND=0, HEIMNIEDERLAGEGEGNER=0, HEIMNIEDERLAGESAISON_JAHR=0";
			_filter   = "HEIMNIEDERLAGESAISON_JAHR>" + _startjahr.ToString();
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "VEREIN_HIST";
			_felder   = "AUSWAERTSSIEGERGEBNISS_FIRST=0, AUSWAERTSSIEGERGEBNISS_SECOND=0, AUSWAERTSSIEGGEGNER=0, AUSWAERTSSIEGSAISON_JAHR=0";
			_filter   = "AUSWAERTSSIEGSAISON_JAHR>" + _startjahr.ToString();
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "VEREIN_HIST";
			_felder   = "AUSWAERTSNIEDERLAGEERGEBNISS_FIRST=0, AUSWAERTSNIEDERLAGEERGEBNISS_SECOND=0, AUSWAERTSNIEDERLAGEGEGNER=0, AUSWAERTSNIEDERLAGESAISON_JAHR=0";
			_filter   = "AUSWAERTSNIEDERLAGESAISON_JAHR>" + _startjahr.ToString();
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);

			_tabelle  = "VEREIN_HIST";
			_felder   = "ZUSCHAUERANZAHL=0, ZUSCHAUERGEGNER=0, ZUSCHAUERSAISON_JAHR=0";
			_filter   = "ZUSCHAUERSAISON_JAHR>" + _startjahr.ToString();
			ctrlDBTables.TabelleUpdate(_tabelle, _felder, _filter);
		}

	}
}
