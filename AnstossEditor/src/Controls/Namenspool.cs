/*
 * Maintains the pool of first and last names per culture region in the VORNAMEN and NACHNAMEN
 * tables through a dialog form. Choosing a region in the combo box reloads both lists through
 * ShowVornamen and ShowNachnamen. Each of these queries DBTables, fills its list view, updates its
 * count label and recomputes the total from both count labels. Add buttons reject blank or already
 * present names and insert a row, delete buttons remove rows matching the edit box text and
 * region, and each then reloads only the affected list. Selecting a list row copies its name into
 * the matching edit box, except while bInitMode is set during construction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for Namenspool.
	/// </summary>
	public class Namenspool : Form
	{
		/// <summary>
		/// Region codes as stored in the KULTURKREIS column; combo box index i stands for code i +
		/// 1, so TLK_AFRIKA sits at index 0 and TLK_SLAWISCH at index 15. TLK_MAX is the exclusive
		/// upper bound of the loop in BuildKulturkreisDD.
		/// </summary>
		private const int TLK_UNDEFINED = 0;
		private const int TLK_AFRIKA = 1;
		private const int TLK_ARABIEN = 2;
		private const int TLK_ASIEN = 3;
		private const int TLK_SKANDINAVIEN = 4;
		private const int TLK_RUSSLAND = 5;
		private const int TLK_BALKANSTAATEN = 6;
		private const int TLK_NORDAFRIKA = 7;
		private const int TLK_EXT_ENGL_STAATEN = 8;
		private const int TLK_EXT_FRAN_STAATEN = 9;
		private const int TLK_EXT_SPAN_STAATEN = 10;
		private const int TLK_EXT_DEUT_STAATEN = 11;
		private const int TLK_ITAL_STAATEN = 12;
		private const int TLK_EXT_TUERKEI = 13;
		private const int TLK_EXT_ISRAEL = 14;
		private const int TLK_BENELUX = 15;
		private const int TLK_SLAWISCH = 16;
		private const int TLK_MAX = 17;

		private System.Windows.Forms.ComboBox cbKulturkreis;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelKkSumme;
		private System.Windows.Forms.TextBox textBoxKKVornameEdit;
		private System.Windows.Forms.Button buttonKKVornameHinzufuegen;
		private System.Windows.Forms.Button buttonKKVornameLoeschen;

		/// <summary>
		/// Data-access object used by every query, insert, delete and duplicate check in this form.
		/// </summary>
		private DBTables ctrlDBTables = new DBTables();
		private System.Windows.Forms.ListView lvKKVorname;
		private System.Windows.Forms.Button buttonKKClose;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelKkVornamenAnzahl;
		private System.Windows.Forms.ColumnHeader cKKVorname;
		private System.Windows.Forms.Label labelKkNachnamenAnzahl;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ListView lvKKNachnamen;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button buttonKKNachnameLoeschen;
		private System.Windows.Forms.Button buttonKKNachnameHinzufuegen;
		private System.Windows.Forms.TextBox textBoxKKNachnameEdit;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// True only while the constructor fills the combo box; the list selection handlers check
		/// it so the initial load does not write into the edit boxes.
		/// </summary>
		private bool bInitMode = false;

		/// <summary>
		/// Scratch values overwritten with each row read in ShowVornamen and ShowNachnamen; the add
		/// and delete handlers declare their own local name variables instead.
		/// </summary>
		private int iKulturkreis = 0;
		private string strVorname = "";
		private string strNachname = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Namenspool()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Setting SelectedIndex inside BuildKulturkreisDD raises SelectedIndexChanged, which
			// loads both lists and selects their first rows; the flag must be set before that call
			// so those selections do not fill the edit boxes.
			bInitMode = true;

			//
			// Combobox initialisieren
			//
			this.BuildKulturkreisDD();

			bInitMode = false;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("blah");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("blubb");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("blah");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("blubb");
			this.cbKulturkreis = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelKkSumme = new System.Windows.Forms.Label();
			this.textBoxKKVornameEdit = new System.Windows.Forms.TextBox();
			this.buttonKKVornameHinzufuegen = new System.Windows.Forms.Button();
			this.buttonKKVornameLoeschen = new System.Windows.Forms.Button();
			this.lvKKVorname = new System.Windows.Forms.ListView();
			this.cKKVorname = new System.Windows.Forms.ColumnHeader();
			this.buttonKKClose = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.labelKkVornamenAnzahl = new System.Windows.Forms.Label();
			this.labelKkNachnamenAnzahl = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lvKKNachnamen = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.buttonKKNachnameLoeschen = new System.Windows.Forms.Button();
			this.buttonKKNachnameHinzufuegen = new System.Windows.Forms.Button();
			this.textBoxKKNachnameEdit = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbKulturkreis
			// 
			this.cbKulturkreis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKulturkreis.Location = new System.Drawing.Point(104, 16);
			this.cbKulturkreis.Name = "cbKulturkreis";
			this.cbKulturkreis.Size = new System.Drawing.Size(216, 21);
			this.cbKulturkreis.TabIndex = 1;
			this.cbKulturkreis.SelectedIndexChanged += new System.EventHandler(this.cbKulturkreis_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kulturkreis";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(344, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = "Gesamt";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelKkSumme
			// 
			this.labelKkSumme.Location = new System.Drawing.Point(432, 16);
			this.labelKkSumme.Name = "labelKkSumme";
			this.labelKkSumme.Size = new System.Drawing.Size(72, 24);
			this.labelKkSumme.TabIndex = 3;
			this.labelKkSumme.Text = "12345";
			this.labelKkSumme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxKKVornameEdit
			// 
			this.textBoxKKVornameEdit.Location = new System.Drawing.Point(16, 400);
			this.textBoxKKVornameEdit.MaxLength = 14;
			this.textBoxKKVornameEdit.Name = "textBoxKKVornameEdit";
			this.textBoxKKVornameEdit.Size = new System.Drawing.Size(208, 20);
			this.textBoxKKVornameEdit.TabIndex = 7;
			this.textBoxKKVornameEdit.Text = "";
			// 
			// buttonKKVornameHinzufuegen
			// 
			this.buttonKKVornameHinzufuegen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonKKVornameHinzufuegen.Location = new System.Drawing.Point(16, 432);
			this.buttonKKVornameHinzufuegen.Name = "buttonKKVornameHinzufuegen";
			this.buttonKKVornameHinzufuegen.Size = new System.Drawing.Size(88, 24);
			this.buttonKKVornameHinzufuegen.TabIndex = 8;
			this.buttonKKVornameHinzufuegen.Text = "Hinzufügen";
			this.buttonKKVornameHinzufuegen.Click += new System.EventHandler(this.buttonKKVornameHinzufuegen_Click);
			// 
			// buttonKKVornameLoeschen
			// 
			this.buttonKKVornameLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonKKVornameLoeschen.Location = new System.Drawing.Point(136, 432);
			this.buttonKKVornameLoeschen.Name = "buttonKKVornameLoeschen";
			this.buttonKKVornameLoeschen.Size = new System.Drawing.Size(88, 24);
			this.buttonKKVornameLoeschen.TabIndex = 9;
			this.buttonKKVornameLoeschen.Text = "Löschen";
			this.buttonKKVornameLoeschen.Click += new System.EventHandler(this.buttonKKVornameLoeschen_Click);
			// 
			// lvKKVorname
			// 
			this.lvKKVorname.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.cKKVorname});
			this.lvKKVorname.FullRowSelect = true;
			this.lvKKVorname.HideSelection = false;
			this.lvKKVorname.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																						listViewItem1,
																						listViewItem2});
			this.lvKKVorname.Location = new System.Drawing.Point(16, 72);
			this.lvKKVorname.MultiSelect = false;
			this.lvKKVorname.Name = "lvKKVorname";
			this.lvKKVorname.Size = new System.Drawing.Size(208, 320);
			this.lvKKVorname.TabIndex = 6;
			this.lvKKVorname.View = System.Windows.Forms.View.Details;
			this.lvKKVorname.SelectedIndexChanged += new System.EventHandler(this.lvKKVorname_SelectedIndexChanged);
			// 
			// cKKVorname
			// 
			this.cKKVorname.Text = "Vorname";
			this.cKKVorname.Width = 200;
			// 
			// buttonKKClose
			// 
			this.buttonKKClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonKKClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonKKClose.Location = new System.Drawing.Point(408, 8);
			this.buttonKKClose.Name = "buttonKKClose";
			this.buttonKKClose.Size = new System.Drawing.Size(112, 24);
			this.buttonKKClose.TabIndex = 0;
			this.buttonKKClose.Text = "Schließen";
			this.buttonKKClose.Click += new System.EventHandler(this.buttonKKClose_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 24);
			this.label3.TabIndex = 4;
			this.label3.Text = "Vornamen";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelKkVornamenAnzahl
			// 
			this.labelKkVornamenAnzahl.Location = new System.Drawing.Point(112, 48);
			this.labelKkVornamenAnzahl.Name = "labelKkVornamenAnzahl";
			this.labelKkVornamenAnzahl.Size = new System.Drawing.Size(112, 24);
			this.labelKkVornamenAnzahl.TabIndex = 5;
			this.labelKkVornamenAnzahl.Text = "12345";
			this.labelKkVornamenAnzahl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelKkNachnamenAnzahl
			// 
			this.labelKkNachnamenAnzahl.Location = new System.Drawing.Point(384, 51);
			this.labelKkNachnamenAnzahl.Name = "labelKkNachnamenAnzahl";
			this.labelKkNachnamenAnzahl.Size = new System.Drawing.Size(120, 24);
			this.labelKkNachnamenAnzahl.TabIndex = 11;
			this.labelKkNachnamenAnzahl.Text = "12345";
			this.labelKkNachnamenAnzahl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(296, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 24);
			this.label5.TabIndex = 10;
			this.label5.Text = "Nachnamen";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lvKKNachnamen
			// 
			this.lvKKNachnamen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.columnHeader1});
			this.lvKKNachnamen.FullRowSelect = true;
			this.lvKKNachnamen.HideSelection = false;
			this.lvKKNachnamen.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																						  listViewItem3,
																						  listViewItem4});
			this.lvKKNachnamen.Location = new System.Drawing.Point(296, 75);
			this.lvKKNachnamen.MultiSelect = false;
			this.lvKKNachnamen.Name = "lvKKNachnamen";
			this.lvKKNachnamen.Size = new System.Drawing.Size(208, 320);
			this.lvKKNachnamen.TabIndex = 12;
			this.lvKKNachnamen.View = System.Windows.Forms.View.Details;
			this.lvKKNachnamen.SelectedIndexChanged += new System.EventHandler(this.lvKKNachnamen_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Nachname";
			this.columnHeader1.Width = 200;
			// 
			// buttonKKNachnameLoeschen
			// 
			this.buttonKKNachnameLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonKKNachnameLoeschen.Location = new System.Drawing.Point(416, 435);
			this.buttonKKNachnameLoeschen.Name = "buttonKKNachnameLoeschen";
			this.buttonKKNachnameLoeschen.Size = new System.Drawing.Size(88, 24);
			this.buttonKKNachnameLoeschen.TabIndex = 15;
			this.buttonKKNachnameLoeschen.Text = "Löschen";
			this.buttonKKNachnameLoeschen.Click += new System.EventHandler(this.buttonKKNachnameLoeschen_Click);
			// 
			// buttonKKNachnameHinzufuegen
			// 
			this.buttonKKNachnameHinzufuegen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonKKNachnameHinzufuegen.Location = new System.Drawing.Point(296, 435);
			this.buttonKKNachnameHinzufuegen.Name = "buttonKKNachnameHinzufuegen";
			this.buttonKKNachnameHinzufuegen.Size = new System.Drawing.Size(88, 24);
			this.buttonKKNachnameHinzufuegen.TabIndex = 14;
			this.buttonKKNachnameHinzufuegen.Text = "Hinzufügen";
			this.buttonKKNachnameHinzufuegen.Click += new System.EventHandler(this.buttonKKNachnameHinzufuegen_Click);
			// 
			// textBoxKKNachnameEdit
			// 
			this.textBoxKKNachnameEdit.Location = new System.Drawing.Point(296, 403);
			this.textBoxKKNachnameEdit.MaxLength = 21;
			this.textBoxKKNachnameEdit.Name = "textBoxKKNachnameEdit";
			this.textBoxKKNachnameEdit.Size = new System.Drawing.Size(208, 20);
			this.textBoxKKNachnameEdit.TabIndex = 13;
			this.textBoxKKNachnameEdit.Text = "";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonKKClose);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 470);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(528, 40);
			this.panel1.TabIndex = 16;
			// 
			// Namenspool
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(528, 510);
			this.Controls.Add(this.labelKkNachnamenAnzahl);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lvKKNachnamen);
			this.Controls.Add(this.buttonKKNachnameLoeschen);
			this.Controls.Add(this.buttonKKNachnameHinzufuegen);
			this.Controls.Add(this.textBoxKKNachnameEdit);
			this.Controls.Add(this.labelKkVornamenAnzahl);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lvKKVorname);
			this.Controls.Add(this.buttonKKVornameLoeschen);
			this.Controls.Add(this.buttonKKVornameHinzufuegen);
			this.Controls.Add(this.textBoxKKVornameEdit);
			this.Controls.Add(this.labelKkSumme);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbKulturkreis);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(536, 536);
			this.Name = "Namenspool";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Namenspool";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void BuildKulturkreisDD()
		{
			string sKK = "";
			
			// Clearing first keeps the combo box at exactly 16 entries if this method runs again.
			cbKulturkreis.Items.Clear();
			// The loop starts at 1, so the list holds codes 1 to 16 and code 0 gets no entry.
			for (int iKK = 1; iKK < TLK_MAX; iKK++) 
			{
				switch(iKK)
				{
					case TLK_UNDEFINED:
						sKK = "alle";
						break;
					case TLK_AFRIKA:
						sKK = "Afrikanisch";
						break;
					case TLK_ARABIEN:
						sKK = "Arabisch";
						break;
					case TLK_ASIEN:
						sKK = "Asiatisch";
						break;
					case TLK_SKANDINAVIEN:
						sKK = "Skandinavisch";
						break;
					case TLK_RUSSLAND:
						sKK = "Russisch";
						break;
					case TLK_BALKANSTAATEN:
						sKK = "Balkanstaaten";
						break;
					case TLK_NORDAFRIKA:
						sKK = "Nordafrikanisch";
						break;
					case TLK_EXT_ENGL_STAATEN:
						sKK = "Englisch";
						break;
					case TLK_EXT_FRAN_STAATEN:
						sKK = "Französisch";
						break;
					case TLK_EXT_SPAN_STAATEN:
						sKK = "Spanisch";
						break;
					case TLK_EXT_DEUT_STAATEN:
						sKK = "Deutsch";
						break;
					case TLK_ITAL_STAATEN:
						sKK = "Italienisch";
						break;
					case TLK_EXT_TUERKEI:
						sKK = "Türkisch";
						break;
					case TLK_EXT_ISRAEL:
						sKK = "Hebräisch";
						break;
					case TLK_BENELUX:
						sKK = "Beneluxstaaten";
						break;
					case TLK_SLAWISCH:
						sKK = "Slawisch";
						break;
				}
				cbKulturkreis.Items.Add(sKK);
			}
			// Index 10 holds code 11, so the dialog opens on Deutsch; this assignment fires
			// cbKulturkreis_SelectedIndexChanged and triggers the first load.
			cbKulturkreis.SelectedIndex = TLK_EXT_SPAN_STAATEN;
		}

		/// <summary>
		/// Reloads the first-name list for code _KK: a negative code becomes 11, zero leaves the
		/// WHERE clause empty so every region is listed, and a positive code filters on
		/// KULTURKREIS.
		/// </summary>
		private void ShowVornamen(int _KK)
		{
			// alle = 0
			// deutsch = 11
			if (_KK < 0)
			{
				_KK = 11;
			}
											
			string strSel = "NAME, KULTURKREIS";
			string strWhere = "";
			if (_KK > 0)
			{
				strWhere = "KULTURKREIS=" + _KK;
			}
			string strSort = "ORDER BY NAME";
			bool bOrder = true;
  
			DataSet ds = new DataSet(); 

			ds = ctrlDBTables.TabelleSelect("VORNAMEN", strSel, strWhere, strSort, bOrder);

			DataView dv = new DataView(ds.Tables[0]);
			labelKkVornamenAnzahl.Text = dv.Count.ToString();
			// The total adds the other list's count label, so that label must hold integer text.
			// On a region change this runs before ShowNachnamen and briefly uses the old surname
			// count; ShowNachnamen then recomputes the total with the new first-name count.
			int iSum = Convert.ToInt32(labelKkNachnamenAnzahl.Text) + dv.Count;
			labelKkSumme.Text = iSum.ToString();


			// Listview
			lvKKVorname.BeginUpdate();
			lvKKVorname.Items.Clear();
			lvKKVorname.Columns[0].Width = 180;

			for (int i = 0; i < dv.Count; ++i)
			{
				DataRow dr = ds.Tables[0].Rows[i];
				if (dr != null)
				{
					strVorname = Convert.ToString(dr["NAME"]);
					iKulturkreis = Convert.ToInt16(dr["KULTURKREIS"]);

					// The item gets placeholder text and two subitems, then SubItems[0] is
					// overwritten with the name and SubItems[1] with the code. Items[i] is the
					// item just added because the list was cleared and one item is added per row.
					// Only one column is defined, so the code is stored but not displayed.
					ListViewItem item1 = new ListViewItem("vliZeile");

					item1.SubItems.Add("1");
					item1.SubItems.Add("2");
					lvKKVorname.Items.Add(item1);
					lvKKVorname.Items[i].SubItems[0].Text = strVorname;
					lvKKVorname.Items[i].SubItems[1].Text = iKulturkreis.ToString();
				}
			}
			lvKKVorname.EndUpdate();
			if (lvKKVorname.Items.Count > 0) 
			{
				// Selecting the first row raises lvKKVorname_SelectedIndexChanged, which copies
				// that name into the edit box unless bInitMode is set.
				lvKKVorname.Items[0].Selected = true;
			}
		}
		/// <summary>
		/// Same steps as ShowVornamen against NACHNAMEN, writing the surname count and recomputing
		/// the total from the first-name count label.
		/// </summary>
		private void ShowNachnamen(int _KK)
		{
			// alle = 0
			// deutsch = 11
			if (_KK < 0)
			{
				_KK = 11;
			}
											
			string strSel = "NAME, KULTURKREIS";
			string strWhere = "";
			if (_KK > 0)
			{
				strWhere = "KULTURKREIS=" + _KK;
			}
			string strSort = "ORDER BY NAME";
			bool bOrder = true;
  
			DataSet ds = new DataSet(); 

			ds = ctrlDBTables.TabelleSelect("NACHNAMEN", strSel, strWhere, strSort, bOrder);

			DataView dv = new DataView(ds.Tables[0]);
			labelKkNachnamenAnzahl.Text = dv.Count.ToString();
			int iSum = Convert.ToInt32(labelKkVornamenAnzahl.Text) + dv.Count;
			labelKkSumme.Text = iSum.ToString();


			// Listview
			lvKKNachnamen.BeginUpdate();
			lvKKNachnamen.Items.Clear();
			lvKKNachnamen.Columns[0].Width = 180;

			for (int i = 0; i < dv.Count; ++i)
			{
				DataRow dr = ds.Tables[0].Rows[i];
				if (dr != null)
				{
					strNachname = Convert.ToString(dr["NAME"]);
					iKulturkreis = Convert.ToInt16(dr["KULTURKREIS"]);

					ListViewItem item1 = new ListViewItem("vliZeile");

					item1.SubItems.Add("1");
					item1.SubItems.Add("2");
					lvKKNachnamen.Items.Add(item1);
					lvKKNachnamen.Items[i].SubItems[0].Text = strNachname;
					lvKKNachnamen.Items[i].SubItems[1].Text = iKulturkreis.ToString();
				}
			}
			lvKKNachnamen.EndUpdate();
			if (lvKKNachnamen.Items.Count > 0) 
			{
				lvKKNachnamen.Items[0].Selected = true;
			}
		}
		private void buttonKKClose_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so the same
			// instance can be shown again with its current region still selected.
			this.DialogResult = DialogResult.Cancel;
		}

		private void cbKulturkreis_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Combo index plus one gives the region code, e.g. index 0 gives 1 (Afrikanisch). Both
			// lists reload, first names before surnames, which leaves the total correct.
			int iKK = cbKulturkreis.SelectedIndex + 1;
			this.ShowVornamen(iKK);
			this.ShowNachnamen(iKK);
		}
		private void buttonKKVornameHinzufuegen_Click(object sender, System.EventArgs e)
		{
			string strVorname = textBoxKKVornameEdit.Text;
			int iKK = cbKulturkreis.SelectedIndex+1;
	

			// Blank or whitespace-only input is ignored without a message.
			if (strVorname.Trim() == "")
			{
				return;
			}
			// Duplicates are checked per region, so the same name may exist under different codes.
			if (ctrlDBTables.IstNameInVorname(strVorname, iKK) == true)
			{
				MessageBox.Show("Fehler: Vorname bereits vorhanden.");
				return;
			}

			string strTable = "VORNAMEN";
			string strSet = "LAND_ID, NAME, KULTURKREIS";
			// LAND_ID is written as 0 here; the name passes through NormalisiereString before
			// being quoted into the VALUES list.
			string strVal = "0, '" + ctrlDBTables.NormalisiereString(strVorname) + "', " + iKK.ToString();
		
			ctrlDBTables.TabelleInsert(strTable, strSet, strVal);
			// Only the first-name list reloads; its refresh selects the first row, which puts that
			// name back into the edit box.
			textBoxKKVornameEdit.Text = "";
			this.ShowVornamen(cbKulturkreis.SelectedIndex + 1);
		}
		private void buttonKKVornameLoeschen_Click(object sender, System.EventArgs e)
		{
			string strVorname = textBoxKKVornameEdit.Text;
			int iKK = cbKulturkreis.SelectedIndex+1;
			// Unlike the add handler, this only rejects an empty box, so whitespace text still
			// issues a delete.
			if (String.Compare(strVorname, "") != 0)
			{
				string strTable = "VORNAMEN";
				// Single quotes are doubled for the SQL literal, e.g. O'Neil becomes 'O''Neil';
				// only rows matching both the name and the current region are removed.
				string strWhere = "NAME='" + strVorname.Replace("'", "''") + "' AND KULTURKREIS=" + iKK.ToString();

				ctrlDBTables.TabelleDeleteRow(strTable, strWhere);
				textBoxKKVornameEdit.Text = "";
				this.ShowVornamen(cbKulturkreis.SelectedIndex + 1);
			}

		}

		private void lvKKVorname_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// MultiSelect is false, so SelectedItems holds at most one item; it is empty while the
			// selection is being cleared.
			if (bInitMode == false)
			{
				if (lvKKVorname.SelectedItems.Count > 0)
				{
					textBoxKKVornameEdit.Text = lvKKVorname.SelectedItems[0].SubItems[0].Text;	
				}
			}
		}

		private void lvKKNachnamen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (bInitMode == false)
			{
				if (lvKKNachnamen.SelectedItems.Count > 0)
				{
					textBoxKKNachnameEdit.Text = lvKKNachnamen.SelectedItems[0].SubItems[0].Text;	
				}
			}
		}
		/// <summary>
		/// Mirrors the first-name add handler against NACHNAMEN, with IstNameInNachname as the
		/// duplicate check.
		/// </summary>
		private void buttonKKNachnameHinzufuegen_Click(object sender, System.EventArgs e)
		{
			string strNachname = textBoxKKNachnameEdit.Text;
			int iKK = cbKulturkreis.SelectedIndex+1;
	

			if (strNachname.Trim() == "")
			{
				return;
			}
			if (ctrlDBTables.IstNameInNachname(strNachname, iKK) == true)
			{
				MessageBox.Show("Fehler: Nachname bereits vorhanden.");
				return;
			}

			string strTable = "NACHNAMEN";
			string strSet = "LAND_ID, NAME, KULTURKREIS";
			string strVal = "0, '" + ctrlDBTables.NormalisiereString(strNachname) + "', " + iKK.ToString();
		
			ctrlDBTables.TabelleInsert(strTable, strSet, strVal);
			textBoxKKNachnameEdit.Text = "";
			this.ShowNachnamen(cbKulturkreis.SelectedIndex + 1);
		}		
		/// <summary>
		/// Mirrors the first-name delete handler against NACHNAMEN for the current region.
		/// </summary>
		private void buttonKKNachnameLoeschen_Click(object sender, System.EventArgs e)
		{
			string strNachname = textBoxKKNachnameEdit.Text;
			int iKK = cbKulturkreis.SelectedIndex+1;
			if (String.Compare(strNachname, "") != 0)
			{
				string strTable = "NACHNAMEN";
				string strWhere = "NAME='" + strNachname.Replace("'", "''") + "' AND KULTURKREIS=" + iKK.ToString();

				ctrlDBTables.TabelleDeleteRow(strTable, strWhere);
				textBoxKKNachnameEdit.Text = "";
				this.ShowNachnamen(cbKulturkreis.SelectedIndex + 1);
			}
		}
	}
}
