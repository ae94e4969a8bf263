/*
 * Edits the persons with BERUF 25 for one country in a list view. Each row holds name, first name,
 * competence, hardness, birth date and, as sub-item 5, the PERSON_ID. LoadDatas fills the list
 * from the PERSON table and sets the required count from the country's leagues. Selecting a row
 * copies its values into the edit fields, and each field's change handler writes back into the
 * selected row through SetText. SaveDatas writes every row to the database, while deleting hits
 * the database at once; both it and buttonNeu_Click use the Land_ID stored by LoadDatas.
 */
#define USE_TRACE

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

using AnstossEditor.Codes;
using Pridenor.Controls;

using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for SchiedsrichterControl.
	/// </summary>
	public class SchiedsrichterControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.Button buttonLoeschen;
		private System.Windows.Forms.Button buttonNeu;
		private Pridenor.Controls.AEListView lvSchiedsrichter;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colVorname;
		private System.Windows.Forms.ColumnHeader colKompetenz;
		private System.Windows.Forms.ColumnHeader colHaerte;
		private System.Windows.Forms.ColumnHeader colGebDat;
		private System.Windows.Forms.ComboBox cbHaerte;
		private System.Windows.Forms.Label labelAnzahl;
		private System.Windows.Forms.Label labelHaerte;
		private System.Windows.Forms.ComboBox cbKompetenz;
		private System.Windows.Forms.Label labelKompetenz;
		private System.Windows.Forms.Label labelGebDat;
		private System.Windows.Forms.Label labelNachname;
		private System.Windows.Forms.TextBox textBoxNachname;
		private System.Windows.Forms.Label labelVorname;
		private System.Windows.Forms.TextBox textBoxVorname;
		private Pridenor.Controls.AEDatePicker dateGebDat;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Country whose persons are shown; set by LoadDatas and used for the name pool and when
		/// saving.
		/// </summary>
		private int Land_ID = 0;
		/// <summary>
		/// Current row count and required count (leagues times 12); together they drive the delete
		/// button and the counter label.
		/// </summary>
		private int iCount  = 0;
		private int iMustHave = 0;

		private AnstossEditor.Codes.DBMisc		cDBMisc = new AnstossEditor.Codes.DBMisc();
		private AnstossEditor.Codes.DBTables		cDBTables = new AnstossEditor.Codes.DBTables();

		public SchiedsrichterControl()
		{
			InitializeComponent();

			AnstossEditor.Codes.DBMisc cMisc = new AnstossEditor.Codes.DBMisc();
			int iJahr = cMisc.GetStartJahr();

			// Limits birth dates relative to the start year: for a start year of 2005 the range is
			// 1 Jan 1945 to 31 Dec 1986. This replaces the fixed range set in InitializeComponent.
			dateGebDat.MaxDate = new DateTime( iJahr - 19, 12, 31, 23, 59, 59, 0);
			dateGebDat.MinDate = new DateTime( iJahr - 60,  1,  1,  0,  0,  0, 0);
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
																															  "Name",
																															  "Vorname",
																															  "7",
																															  "7",
																															  "01.01.1970"}, -1);
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.lvSchiedsrichter = new Pridenor.Controls.AEListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colVorname = new System.Windows.Forms.ColumnHeader();
			this.colKompetenz = new System.Windows.Forms.ColumnHeader();
			this.colHaerte = new System.Windows.Forms.ColumnHeader();
			this.colGebDat = new System.Windows.Forms.ColumnHeader();
			this.cbHaerte = new System.Windows.Forms.ComboBox();
			this.labelAnzahl = new System.Windows.Forms.Label();
			this.buttonLoeschen = new System.Windows.Forms.Button();
			this.buttonNeu = new System.Windows.Forms.Button();
			this.labelHaerte = new System.Windows.Forms.Label();
			this.cbKompetenz = new System.Windows.Forms.ComboBox();
			this.labelKompetenz = new System.Windows.Forms.Label();
			this.labelGebDat = new System.Windows.Forms.Label();
			this.labelNachname = new System.Windows.Forms.Label();
			this.textBoxNachname = new System.Windows.Forms.TextBox();
			this.labelVorname = new System.Windows.Forms.Label();
			this.textBoxVorname = new System.Windows.Forms.TextBox();
			this.dateGebDat = new Pridenor.Controls.AEDatePicker();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.lvSchiedsrichter);
			this.groupBox.Controls.Add(this.cbHaerte);
			this.groupBox.Controls.Add(this.labelAnzahl);
			this.groupBox.Controls.Add(this.buttonLoeschen);
			this.groupBox.Controls.Add(this.buttonNeu);
			this.groupBox.Controls.Add(this.labelHaerte);
			this.groupBox.Controls.Add(this.cbKompetenz);
			this.groupBox.Controls.Add(this.labelKompetenz);
			this.groupBox.Controls.Add(this.labelGebDat);
			this.groupBox.Controls.Add(this.labelNachname);
			this.groupBox.Controls.Add(this.textBoxNachname);
			this.groupBox.Controls.Add(this.labelVorname);
			this.groupBox.Controls.Add(this.textBoxVorname);
			this.groupBox.Controls.Add(this.dateGebDat);
			this.groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox.Location = new System.Drawing.Point(8, 8);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(496, 288);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "Schiedsrichter";
			// 
			// lvSchiedsrichter
			// 
			this.lvSchiedsrichter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.colName,
																							   this.colVorname,
																							   this.colKompetenz,
																							   this.colHaerte,
																							   this.colGebDat});
			this.lvSchiedsrichter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvSchiedsrichter.FullRowSelect = true;
			this.lvSchiedsrichter.HideSelection = false;
			this.lvSchiedsrichter.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																							 listViewItem1});
			this.lvSchiedsrichter.Location = new System.Drawing.Point(8, 16);
			this.lvSchiedsrichter.MultiSelect = false;
			this.lvSchiedsrichter.Name = "lvSchiedsrichter";
			this.lvSchiedsrichter.Size = new System.Drawing.Size(320, 232);
			this.lvSchiedsrichter.TabIndex = 0;
			this.lvSchiedsrichter.View = System.Windows.Forms.View.Details;
			this.lvSchiedsrichter.SelectedIndexChanged += new System.EventHandler(this.lvSchiedsrichter_SelectedIndexChanged);
			// 
			// colName
			// 
			this.colName.Text = "Name";
			this.colName.Width = 70;
			// 
			// colVorname
			// 
			this.colVorname.Text = "Vorname";
			this.colVorname.Width = 70;
			// 
			// colKompetenz
			// 
			this.colKompetenz.Text = "Komp.";
			this.colKompetenz.Width = 46;
			// 
			// colHaerte
			// 
			this.colHaerte.Text = "Härte";
			this.colHaerte.Width = 42;
			// 
			// colGebDat
			// 
			this.colGebDat.Text = "Geburtstag";
			this.colGebDat.Width = 70;
			// 
			// cbHaerte
			// 
			this.cbHaerte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHaerte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbHaerte.Items.AddRange(new object[] {
														  "1",
														  "2",
														  "3",
														  "4",
														  "5"});
			this.cbHaerte.Location = new System.Drawing.Point(408, 176);
			this.cbHaerte.Name = "cbHaerte";
			this.cbHaerte.Size = new System.Drawing.Size(40, 21);
			this.cbHaerte.TabIndex = 13;
			this.cbHaerte.SelectedIndexChanged += new System.EventHandler(this.cbHaerte_SelectedIndexChanged);
			// 
			// labelAnzahl
			// 
			this.labelAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelAnzahl.Location = new System.Drawing.Point(200, 256);
			this.labelAnzahl.Name = "labelAnzahl";
			this.labelAnzahl.Size = new System.Drawing.Size(120, 24);
			this.labelAnzahl.TabIndex = 3;
			this.labelAnzahl.Text = "Aktuell: 3 von 100";
			this.labelAnzahl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonLoeschen
			// 
			this.buttonLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonLoeschen.Location = new System.Drawing.Point(104, 256);
			this.buttonLoeschen.Name = "buttonLoeschen";
			this.buttonLoeschen.Size = new System.Drawing.Size(80, 24);
			this.buttonLoeschen.TabIndex = 2;
			this.buttonLoeschen.Text = "Löschen";
			this.buttonLoeschen.Click += new System.EventHandler(this.buttonLoeschen_Click);
			// 
			// buttonNeu
			// 
			this.buttonNeu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonNeu.Location = new System.Drawing.Point(8, 256);
			this.buttonNeu.Name = "buttonNeu";
			this.buttonNeu.Size = new System.Drawing.Size(80, 24);
			this.buttonNeu.TabIndex = 1;
			this.buttonNeu.Text = "Neu";
			this.buttonNeu.Click += new System.EventHandler(this.buttonNeu_Click);
			// 
			// labelHaerte
			// 
			this.labelHaerte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHaerte.Location = new System.Drawing.Point(408, 160);
			this.labelHaerte.Name = "labelHaerte";
			this.labelHaerte.Size = new System.Drawing.Size(48, 16);
			this.labelHaerte.TabIndex = 12;
			this.labelHaerte.Text = "Härte";
			// 
			// cbKompetenz
			// 
			this.cbKompetenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKompetenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbKompetenz.Items.AddRange(new object[] {
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12"});
			this.cbKompetenz.Location = new System.Drawing.Point(336, 176);
			this.cbKompetenz.Name = "cbKompetenz";
			this.cbKompetenz.Size = new System.Drawing.Size(40, 21);
			this.cbKompetenz.TabIndex = 11;
			this.cbKompetenz.SelectedIndexChanged += new System.EventHandler(this.cbKompetenz_SelectedIndexChanged);
			// 
			// labelKompetenz
			// 
			this.labelKompetenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelKompetenz.Location = new System.Drawing.Point(336, 160);
			this.labelKompetenz.Name = "labelKompetenz";
			this.labelKompetenz.Size = new System.Drawing.Size(64, 16);
			this.labelKompetenz.TabIndex = 10;
			this.labelKompetenz.Text = "Kompetenz";
			// 
			// labelGebDat
			// 
			this.labelGebDat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelGebDat.Location = new System.Drawing.Point(336, 112);
			this.labelGebDat.Name = "labelGebDat";
			this.labelGebDat.Size = new System.Drawing.Size(144, 16);
			this.labelGebDat.TabIndex = 8;
			this.labelGebDat.Text = "Geburtsdatum";
			// 
			// labelNachname
			// 
			this.labelNachname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelNachname.Location = new System.Drawing.Point(336, 64);
			this.labelNachname.Name = "labelNachname";
			this.labelNachname.Size = new System.Drawing.Size(136, 16);
			this.labelNachname.TabIndex = 6;
			this.labelNachname.Text = "Nachname";
			// 
			// textBoxNachname
			// 
			this.textBoxNachname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxNachname.Location = new System.Drawing.Point(336, 80);
			this.textBoxNachname.MaxLength = 21;
			this.textBoxNachname.Name = "textBoxNachname";
			this.textBoxNachname.Size = new System.Drawing.Size(152, 20);
			this.textBoxNachname.TabIndex = 7;
			this.textBoxNachname.Text = "21 Zeichen";
			this.textBoxNachname.TextChanged += new System.EventHandler(this.textBoxNachname_TextChanged);
			// 
			// labelVorname
			// 
			this.labelVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVorname.Location = new System.Drawing.Point(336, 24);
			this.labelVorname.Name = "labelVorname";
			this.labelVorname.Size = new System.Drawing.Size(136, 16);
			this.labelVorname.TabIndex = 4;
			this.labelVorname.Text = "Vorname";
			// 
			// textBoxVorname
			// 
			this.textBoxVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxVorname.Location = new System.Drawing.Point(336, 40);
			this.textBoxVorname.MaxLength = 14;
			this.textBoxVorname.Name = "textBoxVorname";
			this.textBoxVorname.Size = new System.Drawing.Size(152, 20);
			this.textBoxVorname.TabIndex = 5;
			this.textBoxVorname.Text = "14 Zeichen";
			this.textBoxVorname.TextChanged += new System.EventHandler(this.textBoxVorname_TextChanged);
			// 
			// dateGebDat
			// 
			this.dateGebDat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dateGebDat.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateGebDat.Location = new System.Drawing.Point(336, 128);
			this.dateGebDat.MaxDate = new System.DateTime(2004, 12, 31, 23, 59, 59, 0);
			this.dateGebDat.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dateGebDat.Name = "dateGebDat";
			this.dateGebDat.Size = new System.Drawing.Size(152, 20);
			this.dateGebDat.TabIndex = 9;
			this.dateGebDat.ValueChanged += new System.EventHandler(this.dateGebDat_ValueChanged);
			// 
			// SchiedsrichterControl
			// 
			this.Controls.Add(this.groupBox);
			this.Name = "SchiedsrichterControl";
			this.Size = new System.Drawing.Size(512, 304);
			this.groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Steuerung Datenbankverkehr

		/// <summary>
		/// Adds a row with a random name from the pool for the country's culture, competence 6,
		/// hardness 3 and an age from 30 to 45. Nothing reaches the database until SaveDatas.
		/// Selecting the row runs the selection handler, which loads it into the edit fields.
		/// </summary>
		private void buttonNeu_Click(object sender, System.EventArgs e)
		{
			int iKultur = cDBMisc.GetKulturkreis( Land_ID);
			ArrayList aNamen = cDBMisc.GetVorZuNameAusPoolFuerPersonen( iKultur);
			DateTime     dtTemp = Codes.Utils.GetRandomDateByAge( 30, 45);
			
			
			ListViewItem lvItem = new ListViewItem(aNamen[0].ToString());
			lvItem.SubItems.Add(aNamen[1].ToString());
			lvItem.SubItems.Add("6");  // Kompetenz
			lvItem.SubItems.Add("3");  // Härte
			lvItem.SubItems.Add(dtTemp.ToShortDateString());
			// PERSON_ID "0" marks the row as unsaved, so SaveDatas inserts it instead of updating.
			lvItem.SubItems.Add("0"); // Hilfsspalte für PERSON_ID
			
			lvSchiedsrichter.Items.Add(lvItem);
			lvItem.Selected = true;
			lvItem.EnsureVisible();
		}

		private void buttonLoeschen_Click(object sender, System.EventArgs e)
		{
			if( lvSchiedsrichter.SelectedItems.Count > 0)
			{
				ListViewItem lvItem = lvSchiedsrichter.SelectedItems[0];
				// Unlike edits, the deletion goes to the database immediately rather than waiting
				// for SaveDatas.
				int          iPerson_ID = Convert.ToInt32( lvItem.SubItems[5].Text);

				cDBTables.PersonLoeschen( iPerson_ID);
				lvItem.Remove();
				
				// Removing the row leaves nothing selected; calling the handler directly refreshes
				// the count, the label and the enabled state.
				lvSchiedsrichter_SelectedIndexChanged(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Handler für Editierung
		/// <summary>
		/// Syncs the edit fields with the selected row, or clears and disables them when there is
		/// none. It also recomputes the counter label and delete button.
		/// </summary>
		private void lvSchiedsrichter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			iCount = lvSchiedsrichter.Items.Count;

			bool bEnable = false;

			if( lvSchiedsrichter.SelectedItems.Count > 0)
			{
				ListViewItem lvItem = lvSchiedsrichter.SelectedItems[0];

				textBoxNachname.Text = lvItem.SubItems[0].Text;
				textBoxVorname.Text  = lvItem.SubItems[1].Text;
				cbKompetenz.Text     = lvItem.SubItems[2].Text;
				cbHaerte.Text        = lvItem.SubItems[3].Text;
				// The cell holds text from ToShortDateString, so it is parsed back with the same
				// current culture.
				dateGebDat.Value     = Convert.ToDateTime( lvItem.SubItems[4].Text);

				bEnable = true;
			}
			else
			{
				// Writing these fields fires their change handlers, but SetText ignores them
				// because no row is selected, so no row is altered.
				textBoxVorname.Text = "";
				textBoxNachname.Text = "";
				cbKompetenz.Text    = "";
				cbHaerte.Text       = "";
				dateGebDat.Value    = new DateTime( 1980, 1, 1, 4, 0, 0);

				bEnable = false;
			}
			
			// Deleting is allowed only above the required count. With 2 leagues, 24 rows are
			// required: at 24 rows the button is disabled, at 25 it is enabled.
			buttonLoeschen.Enabled = bEnable && iCount > iMustHave;
			
			textBoxVorname.Enabled = bEnable;
			textBoxNachname.Enabled = bEnable;
			cbKompetenz.Enabled    = bEnable;
			cbHaerte.Enabled       = bEnable;
			dateGebDat.Enabled     = bEnable;

			labelAnzahl.Text = "Aktuell: " + iCount.ToString() + " von " + iMustHave.ToString();
			// Shown in red while fewer rows exist than required.
			labelAnzahl.ForeColor = iCount >= iMustHave ? SystemColors.ControlText : Color.Red;
		}

		/// <summary>
		/// Writes into a cell of the selected row; does nothing without a selection.
		/// </summary>
		private void SetText( int nSubItem, string sText)
		{
			if( lvSchiedsrichter.SelectedItems.Count > 0)
			{
				lvSchiedsrichter.SelectedItems[0].SubItems[nSubItem].Text = sText;
			}
		}

		private void textBoxVorname_TextChanged( object sender, System.EventArgs e)
		{
			// Blank or whitespace-only text is not copied, so the row keeps its last non-empty
			// first name. When text is copied, it is stored untrimmed.
			if( String.Compare( textBoxVorname.Text.Trim(), "") != 0)
			{
				SetText( 1, textBoxVorname.Text);
			}
		}

		private void textBoxNachname_TextChanged( object sender, System.EventArgs e)
		{
			if( String.Compare( textBoxNachname.Text.Trim(), "") != 0)
			{
				SetText( 0, textBoxNachname.Text);
			}
		}

		private void dateGebDat_ValueChanged( object sender, System.EventArgs e)
		{
			SetText( 4, dateGebDat.Value.ToShortDateString());
		}

		private void cbKompetenz_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetText( 2, cbKompetenz.Text);
		}

		private void cbHaerte_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetText( 3, cbHaerte.Text);
		}
		#endregion

		#region Öffentliche Routinen
		/// <summary>
		/// Refills both combo boxes and sets per-column sort types for the five visible columns;
		/// the ID column gets no sort entry.
		/// </summary>
		public void InitDatas()
		{
			cbKompetenz.Items.Clear();
			cbKompetenz.Items.AddRange( new object[] {"1","2","3","4","5","6","7","8","9","10","11","12" });
			cbHaerte.Items.Clear();
			cbHaerte.Items.AddRange( new object[] { "1","2","3","4","5" });

			lvSchiedsrichter.SetSort( new Pridenor.Controls.Sort[] { Pridenor.Controls.Sort.String, Pridenor.Controls.Sort.String,
																	  Pridenor.Controls.Sort.Int, Pridenor.Controls.Sort.Int,
																	  Pridenor.Controls.Sort.Date });
		}

		/// <summary>
		/// Replaces the list with the country's persons, sorted by name and then first name. It
		/// then computes the required count and refreshes the edit area. It always returns true.
		/// </summary>
		public bool LoadDatas( int iLand_ID)
		{
			this.Land_ID = iLand_ID;
			int iBeruf = 25;

			string	sProjection = "PERSON_ID, NAME, VORNAME, KOMPETENZ, haerte, GEBURTSDATUM";
			string	sCondition  = "(LAND_ID=" + iLand_ID.ToString() + " AND BERUF=" + iBeruf.ToString()+")";
			string	sOrderBy    = "ORDER BY NAME, VORNAME";
			bool	bJoin = false;
		
			DataSet    dsDataSet = cDBTables.TabelleSelect( "PERSON", sProjection, sCondition, sOrderBy, bJoin);
			DataTable  dtDataTable = dsDataSet.Tables[0];

			lvSchiedsrichter.BeginUpdate();
			lvSchiedsrichter.Items.Clear();

			for( int n=0; n<dtDataTable.Rows.Count; n++)
			{
			    DataRow dr = dtDataTable.Rows[n];

				string sPerson_ID  = Convert.ToString( dr[0]);
				string sName       = Convert.ToString( dr[1]);
				string sVorname    = Convert.ToString( dr[2]);
				string sKompetenz  = Convert.ToString( dr[3]);
				string sHaerte     = Convert.ToString( dr[4]);
				// All list values are kept as text; the birth date becomes a short date string,
				// matching what the edit handlers write.
				string sGebDat     = Convert.ToDateTime( dr[5]).ToShortDateString();

				ListViewItem lvItem = new ListViewItem( sName);
				lvItem.SubItems.Add( sVorname);
				lvItem.SubItems.Add( sKompetenz);
				lvItem.SubItems.Add( sHaerte);
				lvItem.SubItems.Add( sGebDat);
				lvItem.SubItems.Add( sPerson_ID);

				lvSchiedsrichter.Items.Add( lvItem);
			}

			iCount     = dtDataTable.Rows.Count;
			// Each league requires 12 entries, e.g. 3 leagues give 36.
			iMustHave  = GetAnzahlLigen( iLand_ID) * 12;
			lvSchiedsrichter.EndUpdate();

			// Nothing is selected after reloading, so this clears and disables the edit fields.
			lvSchiedsrichter_SelectedIndexChanged(this, EventArgs.Empty);
			
			return true;
		}

		/// <summary>
		/// Counts the LIGA rows whose LAND matches the given country.
		/// </summary>
		private int GetAnzahlLigen( int iLand)
		{
        	string	sProjection = "LIGA_ID";
			string	sCondition  = "LAND=" + iLand.ToString();
			string	sOrderBy    = "";
			bool	bJoin = false;
		
			DataSet    dsDataSet = cDBTables.TabelleSelect( "LIGA", sProjection, sCondition, sOrderBy, bJoin);
			DataTable  dtDataTable = dsDataSet.Tables[0];

			return dtDataTable.Rows.Count;
		}

		/// <summary>
		/// Writes every row to PERSON: rows with an ID below 1 are inserted and all others are
		/// updated by PERSON_ID. Every row is written again whether or not it changed.
		/// </summary>
		public void SaveDatas()
		{
			bool bInsert = false;

			foreach( ListViewItem lvItem in lvSchiedsrichter.Items)
			{
				DateTime dtGebDat = Convert.ToDateTime( lvItem.SubItems[4].Text);

				Hashtable hashData = new Hashtable();

				hashData.Add("NAME", lvItem.SubItems[0].Text);
				hashData.Add("VORNAME", lvItem.SubItems[1].Text);
				hashData.Add("KOMPETENZ", lvItem.SubItems[2].Text);
				hashData.Add("HAERTE", lvItem.SubItems[3].Text);
				hashData.Add("GEBURTSDATUM", this.cDBMisc.ValidiereDateTime( dtGebDat).ToString());
				hashData.Add("BERUF", 25);   // Schiri
				hashData.Add("LAND_ID", Land_ID);
					
				int iPerson_ID = Convert.ToInt32( lvItem.SubItems[5].Text);

				// The "0" given to new rows lands here.
				if( iPerson_ID < 1)
				{
					DBMisc.InsertOrUpdate( true, "PERSON", hashData, "");
					bInsert = true;
				}	
				else
				{
					DBMisc.InsertOrUpdate( false, "PERSON", hashData, "WHERE PERSON_ID=" + iPerson_ID);
				}	
			}

			// Reloading puts the new PERSON_IDs into the list; otherwise inserted rows would keep
			// ID 0 and be inserted again on the next save.
			if( bInsert)
			{
				LoadDatas( Land_ID);
			}
		}
		#endregion
	}
}
