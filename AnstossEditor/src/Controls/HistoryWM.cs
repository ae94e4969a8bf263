/*
 * A dialog for editing the winners of a tournament, year by year, stored in the table
 * "turnierhistory" with the columns turnier_id, jahr and land_id. iTurnier picks the tournament:
 * WM (2) or EM (4). ShowTurnierListe rebuilds the year and country drop-downs, sets the window
 * title, and reloads the list from the database. Adding a winner inserts a row unless that
 * tournament already has an entry for the year; deleting removes the selected row. Both actions
 * reload the list afterwards. The caller sets iTurnier before calling ShowTurnierListe, because
 * the constructor fills only the WM drop-downs and leaves the list empty.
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
	/// <summary>
	/// Fenster zur Pflege der Turniersieger (WM / EM).
	/// </summary>
	public class HistoryWM : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbWMHistory_Jahr;
		private System.Windows.Forms.ComboBox cbWMHistory_Land;
		private System.Windows.Forms.Button buttonWMHistoryAdd;
		private System.Windows.Forms.Button buttonWMHistoryClose;
		private System.Windows.Forms.Button buttonWMHistoryDelete;
		private System.Windows.Forms.ListView lvWMHistory;
		private System.Windows.Forms.ColumnHeader cWMJahr;
		private System.Windows.Forms.ColumnHeader cWMLand;

		/// <summary>
		/// EUROPA and WELT are region arguments for ReadLaender, while WM and EM are the turnier_id
		/// values that are stored in the table and used to filter it.
		/// </summary>
		private const int EUROPA  = 1;
		private const int WELT    = 0;

		private const int WM      = 2;
		private const int EM      = 4;

		private DBMisc cDBMisc    = new DBMisc();
		private DBTables cDBTables = new DBTables();

		ArrayList myLandAL = new ArrayList();

		/// <summary>
		/// Scratch fields that both the list loading and the add handler overwrite.
		/// </summary>
		private string strJahr = "";
		private string strLand = "";

		/// <summary>
		/// _ShowTurnierListe and IstEintragVorhanden declare locals with the same names, so only
		/// the add and delete handlers use these field versions of strFelder and strCondition.
		/// </summary>
		string strTable     = "turnierhistory";
		string strFelder    = "";
		string strCondition = "";
		string strWerte     = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public int iTurnier = WM;

		public HistoryWM()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// At this point iTurnier still holds its default WM, so the drop-downs show WM data
			// until ShowTurnierListe runs.
			ErstelleDDs(iTurnier);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HistoryWM));
			this.cbWMHistory_Jahr = new System.Windows.Forms.ComboBox();
			this.cbWMHistory_Land = new System.Windows.Forms.ComboBox();
			this.buttonWMHistoryAdd = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonWMHistoryClose = new System.Windows.Forms.Button();
			this.buttonWMHistoryDelete = new System.Windows.Forms.Button();
			this.lvWMHistory = new System.Windows.Forms.ListView();
			this.cWMJahr = new System.Windows.Forms.ColumnHeader();
			this.cWMLand = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// cbWMHistory_Jahr
			// 
			this.cbWMHistory_Jahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWMHistory_Jahr.Location = new System.Drawing.Point(16, 48);
			this.cbWMHistory_Jahr.Name = "cbWMHistory_Jahr";
			this.cbWMHistory_Jahr.Size = new System.Drawing.Size(120, 21);
			this.cbWMHistory_Jahr.TabIndex = 0;
			// 
			// cbWMHistory_Land
			// 
			this.cbWMHistory_Land.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWMHistory_Land.Location = new System.Drawing.Point(144, 48);
			this.cbWMHistory_Land.Name = "cbWMHistory_Land";
			this.cbWMHistory_Land.Size = new System.Drawing.Size(256, 21);
			this.cbWMHistory_Land.TabIndex = 1;
			// 
			// buttonWMHistoryAdd
			// 
			this.buttonWMHistoryAdd.BackColor = System.Drawing.SystemColors.Control;
			this.buttonWMHistoryAdd.Location = new System.Drawing.Point(416, 46);
			this.buttonWMHistoryAdd.Name = "buttonWMHistoryAdd";
			this.buttonWMHistoryAdd.Size = new System.Drawing.Size(104, 24);
			this.buttonWMHistoryAdd.TabIndex = 3;
			this.buttonWMHistoryAdd.Text = "Hinzufügen";
			this.buttonWMHistoryAdd.Click += new System.EventHandler(this.buttonWMHistoryAdd_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Jahr";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(144, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "Land";
			// 
			// buttonWMHistoryClose
			// 
			this.buttonWMHistoryClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonWMHistoryClose.Location = new System.Drawing.Point(416, 312);
			this.buttonWMHistoryClose.Name = "buttonWMHistoryClose";
			this.buttonWMHistoryClose.Size = new System.Drawing.Size(104, 24);
			this.buttonWMHistoryClose.TabIndex = 9;
			this.buttonWMHistoryClose.Text = "Schließen";
			this.buttonWMHistoryClose.Click += new System.EventHandler(this.buttonWMHistoryClose_Click);
			// 
			// buttonWMHistoryDelete
			// 
			this.buttonWMHistoryDelete.BackColor = System.Drawing.SystemColors.Control;
			this.buttonWMHistoryDelete.Location = new System.Drawing.Point(416, 80);
			this.buttonWMHistoryDelete.Name = "buttonWMHistoryDelete";
			this.buttonWMHistoryDelete.Size = new System.Drawing.Size(104, 24);
			this.buttonWMHistoryDelete.TabIndex = 10;
			this.buttonWMHistoryDelete.Text = "Löschen";
			this.buttonWMHistoryDelete.Click += new System.EventHandler(this.buttonWMHistoryDelete_Click);
			// 
			// lvWMHistory
			// 
			this.lvWMHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.cWMJahr,
																						  this.cWMLand});
			this.lvWMHistory.FullRowSelect = true;
			this.lvWMHistory.HideSelection = false;
			this.lvWMHistory.Location = new System.Drawing.Point(16, 80);
			this.lvWMHistory.MultiSelect = false;
			this.lvWMHistory.Name = "lvWMHistory";
			this.lvWMHistory.Size = new System.Drawing.Size(384, 256);
			this.lvWMHistory.TabIndex = 11;
			this.lvWMHistory.View = System.Windows.Forms.View.Details;
			// 
			// cWMJahr
			// 
			this.cWMJahr.Text = "Jahr";
			this.cWMJahr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cWMJahr.Width = 120;
			// 
			// cWMLand
			// 
			this.cWMLand.Text = "Land";
			this.cWMLand.Width = 260;
			// 
			// HistoryWM
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(530, 360);
			this.Controls.Add(this.lvWMHistory);
			this.Controls.Add(this.buttonWMHistoryDelete);
			this.Controls.Add(this.buttonWMHistoryClose);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonWMHistoryAdd);
			this.Controls.Add(this.cbWMHistory_Land);
			this.Controls.Add(this.cbWMHistory_Jahr);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(536, 384);
			this.Name = "HistoryWM";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "WM - History";
			this.ResumeLayout(false);

		}
		#endregion

		//
		// erstellt die Drop-Down-Einträge
		//
		public void ErstelleDDs(int _turnier)
		{
			BuildJahreDD(_turnier);
			BuildLaenderDD(_turnier);
		}

		//
		// die Länder des Turniers werden eingelesen und
		// in den Drop-Down gefüllt
		//
		public void BuildLaenderDD(int _turnier)
		{
			myLandAL.Clear();
			
			// WM lists countries from the whole world and EM only European ones; for any other
			// value the cleared list stays empty.
			if(_turnier == WM)
				myLandAL = cDBMisc.ReadLaender(WELT);
			else
				if(_turnier == EM)
				myLandAL = cDBMisc.ReadLaender(EUROPA);

			cDBMisc.FillCB(cbWMHistory_Land, "---", myLandAL);
			cbWMHistory_Land.Text = cDBMisc.GetLandName(12);
		}


		//
		// der Drop-Down wird mit den Jahreswerten gefüllt.
		// Der erste Drop-Down-Wert ist das jüngste Turnierjahr
		//
		private void BuildJahreDD(int _turnier)
		{
			cbWMHistory_Jahr.Items.Clear();

			// Each year is inserted at index 0, so the newest year comes first. For WM with a
			// season start of 2006, the loop adds 1930, 1934 … 2006, and the list shows 2006 at
			// the top. For EM with 2005, the last year is 2004.
			int iStartW = (_turnier == WM) ? 1930 : 1960;
			
			// vom Startjahr des Turniers bis zum Startjahr der Saison
			for(int i = iStartW; i <= cDBMisc.GetStartJahr(); i+=4)
			{
				cbWMHistory_Jahr.Items.Insert(0, i);
			}

			// If the season start is before the first tournament year, the list stays empty and
			// nothing is selected.
			if(cbWMHistory_Jahr.Items.Count > 0)
			{
				cbWMHistory_Jahr.SelectedIndex = 0;
			}
		}


		//
		// hier werden die Elemente angepasst, um das
		// entsprechende Turnier darzustellen
		//
		private void TurnierSachen()
		{
			BuildJahreDD(iTurnier);
			BuildLaenderDD(iTurnier);
			
			// For any other value the name and title keep their previous text.
			if(iTurnier == WM)
			{
				this.Name = "HistoryWM";
				this.Text = "WM - Gewinner";
			}
			
			if(iTurnier == EM)
			{
				this.Name = "HistoryEM";
				this.Text = "EM - Gewinner";
			}
		}


		//
		// hier werden die Elemente für das Turnier aufbereitet
		// und die Liste gefüllt
		//
		public void ShowTurnierListe()
		{
			TurnierSachen();
			_ShowTurnierListe();
		}

		//
		// hier werden der Inhalt der DataTable auf das Form
		// gebracht
		//
		private void _ShowTurnierListe()
		{
			string strFelder = "turnier_id, jahr, land_id";
			string strCondition = "turnier_id=" + iTurnier.ToString();
			// The newest year comes first, matching the order of the year drop-down.
			string strOrder = "ORDER BY jahr DESC";

			DataSet ds = cDBTables.TabelleSelect(strTable, strFelder, strCondition, strOrder, false);
			DataTable dt = ds.Tables[0];

			// The list is cleared first, so that repeated reloads after add or delete don't add
			// duplicate rows.
			lvWMHistory.Items.Clear();
			lvWMHistory.Columns[0].Width = 120;
			lvWMHistory.Columns[1].Width = 260;

			int iLandID = 0;

			for(int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				
				// bereite die Werte auf
				iLandID = Convert.ToInt32(dr["land_id"]);
				strJahr = Convert.ToString(dr["jahr"]);
				// The country id is turned into its display name for each row.
				strLand = cDBMisc.GetLandName(iLandID);

				// bereite die Listeneinträge vor
				ListViewItem lvi = new ListViewItem(strJahr);
				lvi.SubItems.Add(strLand);

				// fertig - nun mach das Teil sichtbar
				lvWMHistory.Items.Add(lvi);
			}

			// The first row is preselected so Delete can act at once; HideSelection is false, so
			// the highlight stays visible.
			if(lvWMHistory.Items.Count > 0)
			{
				lvWMHistory.Items[0].Selected = true;
				lvWMHistory.Items[0].Focused  = true;
			}
		}

		//
		// hiermit wird das Form ausgeblendet
		// 
		private void buttonWMHistoryClose_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so this
			// instance can be shown again.
			this.DialogResult = DialogResult.Cancel;
		}


		//
		// hier wird kontrolliert, ob ein
		// Turnier/Eintrag schon vorhanden ist
		//
		private bool IstEintragVorhanden(int _turnier, string _jahr)
		{
			string strFelder = "turnier_id, jahr, land_id";
			// The check uses only the tournament and the year, which keeps at most one winner per
			// year for each tournament.
			string strCondition = "turnier_id=" + _turnier.ToString() + " AND jahr=" + _jahr;
			string strOrder = "";

			DataSet ds = cDBTables.TabelleSelect(strTable, strFelder, strCondition, strOrder, false);
			DataTable dt = ds.Tables[0];

			return dt.Rows.Count > 0;
		}
		
		//
		// fügt einen Eintrag in die Tabelle hinzu
		//
		private void buttonWMHistoryAdd_Click(object sender, System.EventArgs e)
		{
			// Aufbereitung der Rohdaten
			strJahr = cbWMHistory_Jahr.SelectedItem.ToString();
			strLand = cbWMHistory_Land.SelectedItem.ToString();

			strFelder = "turnier_id, jahr, land_id";
			// The selected country text is turned back into its id through GetLandID.
			strWerte = iTurnier.ToString() + ", " + strJahr + ", " + cDBMisc.GetLandID(strLand).ToString();

			// wenn das Jahr schon vorhanden ist, verlasse die Procedure
			if(IstEintragVorhanden(iTurnier, strJahr) == true)
				return;

			// neuen Eintrag hinzufügen
			if(cDBTables.TabelleInsert(strTable, strFelder, strWerte) > 0)
			{
				_ShowTurnierListe();
			}
		}


		//
		// zum Löschen eines Eintrags aus der Tabelle
		//
		private void buttonWMHistoryDelete_Click(object sender, System.EventArgs e)
		{
			if(lvWMHistory.SelectedIndices.Count > 0)
			{
				// MultiSelect is false, so at most one index is present.
				int i = lvWMHistory.SelectedIndices[0];
				if(i >= 0)
				{
					ListViewItem lvi = lvWMHistory.Items[i];

					// The row is found again by the year text in the first column, so every row
					// with this tournament and year is removed.
					strCondition = "turnier_id=" + iTurnier.ToString() + " AND jahr=" + lvi.SubItems[0].Text;
					cDBTables.TabelleDeleteRow(strTable, strCondition);
					_ShowTurnierListe();
				}
			}
		}
	}
}
