/*
 * Finds players in the SPIELER table who share both surname and first name, and lists each such
 * name group in a sortable list view. For each group it shows the club, club country, birth date
 * and position of two matching players. Each radio button sets a mode and calls DieBerechnung.
 * That method first runs a grouped count query into myNamesSql, which can be limited to one
 * country or one name, then looks up the first two player IDs of each group by LAND_ID and fetches
 * their details through DBMisc. Selecting a row stores the names and Land1 country that the
 * one-country and one-name modes use. The export button writes the visible rows to
 * doppelte_spieler.txt in a folder the user picks.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenor.Controls;

namespace AnstossEditor.Controls
{
	public class Doppelcheck : System.Windows.Forms.Form
	{
		/// <summary>
		/// Query helper whose TabelleSelect runs the SELECTs for the name groups and the player
		/// IDs.
		/// </summary>
		AnstossEditor.Codes.DBTables		ctrlDBTables	= new AnstossEditor.Codes.DBTables();
		/// <summary>
		/// Lookup helper for club, country, birth date and position of a single player ID.
		/// </summary>
		AnstossEditor.Codes.DBMisc			ctrlDBMisc		= new AnstossEditor.Codes.DBMisc();

		/// <summary>
		/// Result of the grouped name query: each row holds the count, NAME and VORNAME of one
		/// duplicated name. It is replaced on every calculation.
		/// </summary>
		System.Data.DataSet					myNamesSql		= new System.Data.DataSet();
		/// <summary>
		/// Scratch dataset that is replaced by each GetSpielerID call and then reused as the export
		/// table in buttonCheckAusgabe_Click.
		/// </summary>
		System.Data.DataSet					myDatasetSql	= new System.Data.DataSet();

		AnstossEditor.Codes.TxtFile			cTextFile		= new AnstossEditor.Codes.TxtFile();
		Waitform							cWaitform		= new Waitform();

		/// <summary>
		/// Country ID set from outside the form. It is copied into iAktuellesLand only when
		/// "aktuelles Land" is chosen.
		/// </summary>
		public int		iSuchLandID						= 0;
		/// <summary>
		/// Country used by mode 2. It comes either from iSuchLandID or from the Land1 column of the
		/// selected row.
		/// </summary>
		private int		iAktuellesLand					= 0;
		/// <summary>
		/// Name pair taken from the selected row. Mode 3 filters on these values only when both are
		/// non-empty.
		/// </summary>
		private string	strSuchName						= "";
		private string	strSuchVorname					= "";


		/// <summary>
		/// Holds two strings behind an indexer. Only indexes 0 and 1 are valid; any other index
		/// throws IndexOutOfRangeException from the array.
		/// </summary>
		private class clName
		{
			private string[]	data		= new string[2];
			public string this[int index]
			{
				get
				{
					return data[index];
				}
				set
				{
					data[index] = value;
				}
			}

			public clName()
			{
			}
		}
		
		private System.Windows.Forms.Button buttonCheckClose;
		private System.Windows.Forms.Panel panel1;
		private Pridenor.Controls.AEListView lvCheck;
		private System.Windows.Forms.ColumnHeader dpName;
		private System.Windows.Forms.ColumnHeader dpVorname;
		private System.Windows.Forms.ColumnHeader dpVerein1;
		private System.Windows.Forms.ColumnHeader dpArt1;
		private System.Windows.Forms.ColumnHeader dpVerein2;
		private System.Windows.Forms.ColumnHeader dpArt2;
		private System.Windows.Forms.ColumnHeader dpGebdat1;
		private System.Windows.Forms.ColumnHeader dpGebdat2;
		private System.Windows.Forms.ColumnHeader dpLand1;
		private System.Windows.Forms.ColumnHeader dpLand2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbAlle;
		private System.Windows.Forms.RadioButton rbGebdat;
		private System.Windows.Forms.RadioButton rbLand;
		private System.Windows.Forms.RadioButton rbName;
		private System.Windows.Forms.ProgressBar progressBarDP;
		private System.Windows.Forms.ColumnHeader dpAnzahl;
		private System.Windows.Forms.Button buttonCheckAusgabe;
		private System.Windows.Forms.RadioButton rbAktLand;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region constructor
		public Doppelcheck()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Gives one sort type per list column, in the order the 11 columns are added in
			// InitializeComponent. Index 0 (Anzahl) sorts numerically, so the array must stay
			// aligned with the columns if any are added or moved.
			Sort[]	SortType	= new Sort[11] {Sort.Int, Sort.String, Sort.String, Sort.String,
										Sort.String, Sort.String, Sort.String, Sort.Int,
										Sort.Int, Sort.String, Sort.String};

			lvCheck.SetSort(SortType);

		}
		#endregion constructor

		#region Dispose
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
		#endregion Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Doppelcheck));
			this.lvCheck = new Pridenor.Controls.AEListView();
			this.dpAnzahl = new System.Windows.Forms.ColumnHeader();
			this.dpName = new System.Windows.Forms.ColumnHeader();
			this.dpVorname = new System.Windows.Forms.ColumnHeader();
			this.dpVerein1 = new System.Windows.Forms.ColumnHeader();
			this.dpLand1 = new System.Windows.Forms.ColumnHeader();
			this.dpVerein2 = new System.Windows.Forms.ColumnHeader();
			this.dpLand2 = new System.Windows.Forms.ColumnHeader();
			this.dpGebdat1 = new System.Windows.Forms.ColumnHeader();
			this.dpGebdat2 = new System.Windows.Forms.ColumnHeader();
			this.dpArt1 = new System.Windows.Forms.ColumnHeader();
			this.dpArt2 = new System.Windows.Forms.ColumnHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCheckAusgabe = new System.Windows.Forms.Button();
			this.buttonCheckClose = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbAktLand = new System.Windows.Forms.RadioButton();
			this.rbName = new System.Windows.Forms.RadioButton();
			this.rbLand = new System.Windows.Forms.RadioButton();
			this.rbGebdat = new System.Windows.Forms.RadioButton();
			this.rbAlle = new System.Windows.Forms.RadioButton();
			this.progressBarDP = new System.Windows.Forms.ProgressBar();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvCheck
			// 
			this.lvCheck.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					  this.dpAnzahl,
																					  this.dpName,
																					  this.dpVorname,
																					  this.dpVerein1,
																					  this.dpLand1,
																					  this.dpVerein2,
																					  this.dpLand2,
																					  this.dpGebdat1,
																					  this.dpGebdat2,
																					  this.dpArt1,
																					  this.dpArt2});
			this.lvCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.lvCheck.Enabled = false;
			this.lvCheck.FullRowSelect = true;
			this.lvCheck.GridLines = true;
			this.lvCheck.HideSelection = false;
			this.lvCheck.Location = new System.Drawing.Point(0, 0);
			this.lvCheck.MultiSelect = false;
			this.lvCheck.Name = "lvCheck";
			this.lvCheck.Size = new System.Drawing.Size(880, 384);
			this.lvCheck.TabIndex = 8;
			this.lvCheck.View = System.Windows.Forms.View.Details;
			this.lvCheck.SelectedIndexChanged += new System.EventHandler(this.lvCheck_SelectedIndexChanged);
			// 
			// dpAnzahl
			// 
			this.dpAnzahl.Text = "Anzahl";
			this.dpAnzahl.Width = 50;
			// 
			// dpName
			// 
			this.dpName.Text = "Nachname";
			// 
			// dpVorname
			// 
			this.dpVorname.Text = "Vorname";
			// 
			// dpVerein1
			// 
			this.dpVerein1.Text = "Verein1";
			// 
			// dpLand1
			// 
			this.dpLand1.Text = "Land1";
			// 
			// dpVerein2
			// 
			this.dpVerein2.Text = "Verein2";
			// 
			// dpLand2
			// 
			this.dpLand2.Text = "Land2";
			// 
			// dpGebdat1
			// 
			this.dpGebdat1.Text = "Geburtstag1";
			// 
			// dpGebdat2
			// 
			this.dpGebdat2.Text = "Geburtstag2";
			// 
			// dpArt1
			// 
			this.dpArt1.Text = "Pos1";
			// 
			// dpArt2
			// 
			this.dpArt2.Text = "Pos2";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonCheckAusgabe);
			this.panel1.Controls.Add(this.buttonCheckClose);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 470);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(880, 40);
			this.panel1.TabIndex = 212;
			// 
			// buttonCheckAusgabe
			// 
			this.buttonCheckAusgabe.BackColor = System.Drawing.SystemColors.Control;
			this.buttonCheckAusgabe.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonCheckAusgabe.Location = new System.Drawing.Point(8, 8);
			this.buttonCheckAusgabe.Name = "buttonCheckAusgabe";
			this.buttonCheckAusgabe.Size = new System.Drawing.Size(172, 24);
			this.buttonCheckAusgabe.TabIndex = 10;
			this.buttonCheckAusgabe.Text = "Ausgabe in Txt-Datei";
			this.buttonCheckAusgabe.Click += new System.EventHandler(this.buttonCheckAusgabe_Click);
			// 
			// buttonCheckClose
			// 
			this.buttonCheckClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonCheckClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonCheckClose.Location = new System.Drawing.Point(760, 8);
			this.buttonCheckClose.Name = "buttonCheckClose";
			this.buttonCheckClose.Size = new System.Drawing.Size(112, 24);
			this.buttonCheckClose.TabIndex = 9;
			this.buttonCheckClose.Text = "Schließen";
			this.buttonCheckClose.Click += new System.EventHandler(this.buttonCheckClose_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbAktLand);
			this.groupBox1.Controls.Add(this.rbName);
			this.groupBox1.Controls.Add(this.rbLand);
			this.groupBox1.Controls.Add(this.rbGebdat);
			this.groupBox1.Controls.Add(this.rbAlle);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(0, 406);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(880, 64);
			this.groupBox1.TabIndex = 213;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Auswahlkriterien";
			// 
			// rbAktLand
			// 
			this.rbAktLand.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbAktLand.Checked = true;
			this.rbAktLand.Location = new System.Drawing.Point(8, 24);
			this.rbAktLand.Name = "rbAktLand";
			this.rbAktLand.Size = new System.Drawing.Size(112, 32);
			this.rbAktLand.TabIndex = 4;
			this.rbAktLand.TabStop = true;
			this.rbAktLand.Text = "aktuelles Land";
			this.rbAktLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbAktLand.CheckedChanged += new System.EventHandler(this.rbAktLand_CheckedChanged);
			// 
			// rbName
			// 
			this.rbName.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbName.Location = new System.Drawing.Point(720, 24);
			this.rbName.Name = "rbName";
			this.rbName.Size = new System.Drawing.Size(152, 32);
			this.rbName.TabIndex = 3;
			this.rbName.Text = "nur markierter Name";
			this.rbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbName.CheckedChanged += new System.EventHandler(this.rbName_CheckedChanged);
			// 
			// rbLand
			// 
			this.rbLand.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbLand.Location = new System.Drawing.Point(526, 24);
			this.rbLand.Name = "rbLand";
			this.rbLand.Size = new System.Drawing.Size(136, 32);
			this.rbLand.TabIndex = 2;
			this.rbLand.Text = "nur markiertes Land1";
			this.rbLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbLand.CheckedChanged += new System.EventHandler(this.rbLand_CheckedChanged);
			// 
			// rbGebdat
			// 
			this.rbGebdat.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbGebdat.Location = new System.Drawing.Point(316, 24);
			this.rbGebdat.Name = "rbGebdat";
			this.rbGebdat.Size = new System.Drawing.Size(152, 32);
			this.rbGebdat.TabIndex = 1;
			this.rbGebdat.Text = "nur gleiches Geburtsdatum";
			this.rbGebdat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbGebdat.CheckedChanged += new System.EventHandler(this.rbGebdat_CheckedChanged);
			// 
			// rbAlle
			// 
			this.rbAlle.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbAlle.Location = new System.Drawing.Point(178, 24);
			this.rbAlle.Name = "rbAlle";
			this.rbAlle.Size = new System.Drawing.Size(80, 32);
			this.rbAlle.TabIndex = 0;
			this.rbAlle.Text = "Alle";
			this.rbAlle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbAlle.CheckedChanged += new System.EventHandler(this.rbAlle_CheckedChanged);
			// 
			// progressBarDP
			// 
			this.progressBarDP.Location = new System.Drawing.Point(0, 384);
			this.progressBarDP.Name = "progressBarDP";
			this.progressBarDP.Size = new System.Drawing.Size(880, 16);
			this.progressBarDP.TabIndex = 214;
			// 
			// Doppelcheck
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(880, 510);
			this.Controls.Add(this.progressBarDP);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lvCheck);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Doppelcheck";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Doppelte Spieler";
			this.Load += new System.EventHandler(this.Doppelcheck_Load);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		#region SqlText
		/// <summary>
		/// Doubles each single quote so that a name stays inside its quoted SQL literal. For
		/// example, O'Neil becomes O''Neil. A null argument is returned unchanged.
		/// </summary>
		private static string SqlText(string _Text)
		{
			if( _Text == null )
			{
				return(_Text);
			}
			return(_Text.Replace("'", "''"));
		}
		#endregion SqlText

		#region GetSpielerNamen
		/// <summary>
		/// Builds the grouped name query into myNamesSql. Modes 0 and 1 run it without a criterion,
		/// and mode 1 is filtered later by birth date.
		/// </summary>
		private void GetSpielerNamen(int _Mode, int _Land, string _Name, string _Vorname)
		{
			myNamesSql.Clear();

			string		strTable	= "";
			string		strFields	= "";
			string		strSuchKrit	= "";
			string		strOrderBy	= "";
			bool		bDesc		= false;

			strTable	= "SPIELER";
			strFields	= "Count(SPIELER_ID) AS Anzahl, NAME, VORNAME";
			// Passed in the order-by slot, so that only names that occur more than once come back.
			// The field order (count, NAME, VORNAME) is what SucheDatenZuNamen reads by index.
			strOrderBy	= "GROUP BY NAME, VORNAME HAVING Count(SPIELER_ID)>1";

			//zuerst nur ein Land
			if( _Mode == 2 && _Land >= 0 )
			{
				// The country filter is applied before grouping, so a name counts as duplicated
				// only if it occurs at least twice within that LAND_ID.
				strSuchKrit		= "LAND_ID=" + _Land.ToString();
			}

			//dann nur gleichen Nachnamen
			if( _Mode == 3 && string.Compare(_Name, "") != 0 && string.Compare(_Vorname, "") != 0 )
			{
				// If either name is empty, this branch is skipped and mode 3 falls back to an
				// unfiltered query.
				strSuchKrit		= "NAME='" + SqlText(_Name) + "' AND VORNAME='" + SqlText(_Vorname) + "'";
			}

			myNamesSql = ctrlDBTables.TabelleSelect(strTable, strFields, strSuchKrit, strOrderBy, bDesc);
		}
		#endregion GetSpielerNamen

		#region SetDataSet()
		/// <summary>
		/// Appends six extra columns to the result table. It must run after GetSpielerNamen,
		/// because that call replaces myNamesSql.
		/// </summary>
		private void SetDataSet()
		{
			myNamesSql.Tables[0].Columns.Add("Verein1", typeof(string));
			myNamesSql.Tables[0].Columns.Add("Verein2", typeof(string));
			myNamesSql.Tables[0].Columns.Add("Geburtstag1", typeof(System.DateTime));
			myNamesSql.Tables[0].Columns.Add("Geburtstag2", typeof(System.DateTime));
			myNamesSql.Tables[0].Columns.Add("Pos1", typeof(string));
			myNamesSql.Tables[0].Columns.Add("Pos2", typeof(string));
		}
		#endregion SetDataSet()

		#region SammleEinzelneNamen()
		private void SammleEinzelneNamen(int _Mode, int _Land, string _Name, string _Vorname)
		{
			GetSpielerNamen(_Mode, _Land, _Name, _Vorname);
			SetDataSet();
		}
		#endregion SammleEinzelneNamen()

		#region GetSpielerID()
		/// <summary>
		/// Returns the SPIELER_ID at position iIndex among all players with this exact name, sorted
		/// by LAND_ID, or 0 if there are fewer rows. For example, with three matches, index 1 gives
		/// the second one. The lookup is not limited to the chosen country.
		/// </summary>
		private int GetSpielerID(string _Nachname, string _Vorname, int iIndex)
		{
			myDatasetSql.Clear();

			string				strTable		= "";
			string				strFields		= "";
			string				strSuchKrit		= "";
			string				strOrderBy		= "";
			bool				bDesc			= false;
			System.Data.DataRow __dataRow;

			strTable	= "SPIELER";
			strFields	= "SPIELER_ID";
			strSuchKrit	= "NAME='" + SqlText(_Nachname) + "' AND VORNAME='" + SqlText(_Vorname) + "'";
			strOrderBy	= "ORDER BY LAND_ID";

			myDatasetSql	= ctrlDBTables.TabelleSelect(strTable, strFields, strSuchKrit, strOrderBy, bDesc);

			System.Data.DataView	Zeilenansicht	= new System.Data.DataView(myDatasetSql.Tables[0]);
			// The view has no filter, so its Count equals the table's row count. This check keeps
			// Rows[iIndex] in range.
			if( iIndex < Zeilenansicht.Count )
			{
				__dataRow = myDatasetSql.Tables[0].Rows[iIndex];
				if( __dataRow != null )
				{
					return(System.Convert.ToInt32(__dataRow["SPIELER_ID"]));
				}
			}

			// 0 means "no such player". Callers treat only IDs above 0 as found.
			return(0);
		}
		#endregion GetSpielerID()

		#region SucheDatenZuNamen
		/// <summary>
		/// Fills the list view with one row per name group from myNamesSql. The handler must call
		/// BeginUpdate before this, because EndUpdate is called at the end here.
		/// </summary>
		private void SucheDatenZuNamen(int iMode)
		{
			int		iID1		= 0;
			int		iID2		= 0;
			int		iVereinID1	= 0;
			int		iVereinID2	= 0;
			string	strAnzahl	= "";
			string	strVorname	= "";
			string	strNachname	= "";
			string	strVerein1	= "";
			string	strVerein2	= "";
			string	strLand1	= "";
			string	strLand2	= "";
			string	strGeb1		= "";
			string	strGeb2		= "";
			string	strPos1		= "";
			string	strPos2		= "";

			lvCheck.Items.Clear();
			lvCheck.Columns[0].Width	= 50;
			lvCheck.Columns[1].Width	= 80;
			lvCheck.Columns[2].Width	= 70;
			lvCheck.Columns[3].Width	= 115;
			lvCheck.Columns[4].Width	= 90;
			lvCheck.Columns[5].Width	= 115;
			lvCheck.Columns[6].Width	= 90;
			lvCheck.Columns[7].Width	= 80;
			lvCheck.Columns[8].Width	= 80;
			lvCheck.Columns[9].Width	= 40;
			lvCheck.Columns[10].Width	= 40;
			int			i		= 0;
			int			nMax;
			string[]	strCheck;
			System.Windows.Forms.ListViewItem NeuesItem;

			// The progress bar runs from 0 to the group count with step 1, so it advances once per
			// group row.
			nMax	= myNamesSql.Tables[0].Rows.Count;
			progressBarDP_Init(0, nMax, 1);

			foreach( System.Data.DataRow __dataRow in this.myNamesSql.Tables[0].Rows )
			{
				i++;
				// Columns are read by position: 0 is the count, 1 is NAME and 2 is VORNAME,
				// matching the query's field list.
				strAnzahl	= __dataRow[0].ToString();
				strNachname = __dataRow[1].ToString();
				strVorname	= __dataRow[2].ToString();

				iID1		= GetSpielerID(strNachname, strVorname, 0);
				if( iID1 > 0 )
				{
					iVereinID1	= ctrlDBMisc.GetVereinIDSpieler(iID1);
					iID2		= GetSpielerID(strNachname, strVorname, 1);
					if( iID2 > 0 )
					{
						iVereinID2	= ctrlDBMisc.GetVereinIDSpieler(iID2);
					}
				}

				// A group gets a list row only when both a first and a second ID were found.
				if( iID1 > 0 && iID2 > 0 )
				{
					if( iVereinID1 > 0 )
					{
						strVerein1	= ctrlDBMisc.GetVereinName(iVereinID1);
						strLand1	= ctrlDBMisc.GetLandName(ctrlDBMisc.GetLandIDVerein(iVereinID1));
					}
					else
					{
						// A club ID of 0 or less is shown as "vereinslos" with an empty country.
						strVerein1	= "vereinslos";
						strLand1	= "";
					}

					if( iVereinID2 > 0 )
					{
						strVerein2	= ctrlDBMisc.GetVereinName(iVereinID2);
						strLand2	= ctrlDBMisc.GetLandName(ctrlDBMisc.GetLandIDVerein(iVereinID2));
					}
					else
					{
						strVerein2	= "vereinslos";
						strLand2	= "";
					}

					if( ctrlDBMisc.GetSpielerGebDat(iID1) != System.DateTime.Now )
					{
						System.DateTime		dNow;
						dNow	= ctrlDBMisc.GetSpielerGebDat(iID1);
						strGeb1	= dNow.ToShortDateString();
					}

					else
					{
						strGeb1	= "";
					}

					if( ctrlDBMisc.GetSpielerGebDat(iID2) != System.DateTime.Now )
					{
						System.DateTime		dNow;
						dNow	= ctrlDBMisc.GetSpielerGebDat(iID2);
						strGeb2	= dNow.ToShortDateString();
					}
					else
					{
						strGeb2	= "";
					}

					//nur gleiche Geburtstage
					if( iMode == 1 && string.Compare(strGeb1, strGeb2) != 0 )
					{
						// The skip path for mode 1 steps the bar itself, because continue bypasses
						// the step at the end of the loop. The formatted date strings are
						// compared, so two empty dates count as equal.
						progressBarDP.PerformStep();
						continue;
					}

					strPos1		= ctrlDBMisc.GetSpielerIP(iID1);
					strPos2		= ctrlDBMisc.GetSpielerIP(iID2);

					// The order of these values must match the list columns and the SubItems
					// indexes used in selection and export.
					strCheck = new string[] {strAnzahl, strNachname, strVorname, strVerein1, strLand1, strVerein2, strLand2, 
												strGeb1, strGeb2, strPos1, strPos2};
					NeuesItem	= new ListViewItem(strCheck);

					lvCheck.Items.Add(NeuesItem);
				}
				progressBarDP.PerformStep();
			}
			// Closes the BeginUpdate that each radio handler opens, and re-enables the list that
			// the handlers disabled.
			lvCheck.EndUpdate();
			lvCheck.Enabled		=true;
		}
		#endregion SucheDatenZuNamen
		#region DieBerechnung()
		/// <summary>
		/// Runs the query and then fills the list, using the stored country and names as the filter
		/// values for modes 2 and 3.
		/// </summary>
		public void DieBerechnung(int iMode)
		{
			SammleEinzelneNamen(iMode, iAktuellesLand, strSuchName, strSuchVorname);
			SucheDatenZuNamen(iMode);
		}
		#endregion DieBerechnung()

		#region buttonCheckClose_Click
		private void buttonCheckClose_Click(object sender, System.EventArgs e)
		{
				// Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so the
				// instance and its results remain for a later Show.
				this.DialogResult = DialogResult.Cancel;
		}
		#endregion buttonCheckClose_Click

		#region ProgetsBar
		/// <summary>
		/// Value is reset last, after Minimum and Maximum, so the start value lies inside the new
		/// range. With nMax 0 the bar stays empty.
		/// </summary>
		private void progressBarDP_Init(int nMin, int nMax, int nStep)
		{
			progressBarDP.Minimum	=nMin;
			progressBarDP.Maximum	=nMax;
			progressBarDP.Step		=nStep;
			progressBarDP.Value		=nMin;
		}

		#endregion ProgetsBar

		#region Doppelcheck_Load
		/// <summary>
		/// rbAktLand starts checked from the designer. Unchecking it here runs no calculation,
		/// because every handler acts only on a true Checked, so the list stays empty until a
		/// criterion is picked.
		/// </summary>
		private void Doppelcheck_Load(object sender, System.EventArgs e)
		{
			rbAktLand.Checked	=false;
			// Country and name filtering stay disabled until a row is selected and has supplied
			// their values.
			rbLand.Enabled		=false;
			rbName.Enabled		=false;
		}
		#endregion Doppelcheck_Load

		#region rbDp_CheckedChanged
		private void rbAktLand_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbAktLand.Checked == true )
			{
				lvCheck.Enabled		= false;
				lvCheck.BeginUpdate();
				// Mode 2 here uses the country passed in from outside.
				iAktuellesLand		= iSuchLandID;
				DieBerechnung(2);	//Andere Länder, bei gleichem Namen
			}
		}

		private void rbAlle_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbAlle.Checked == true )
			{
				lvCheck.Enabled		= false;
				lvCheck.BeginUpdate();
				DieBerechnung(0);	//Alle gleichen Namen
			}
		}

		private void rbGebdat_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbGebdat.Checked == true )
			{
				lvCheck.Enabled		= false;
				lvCheck.BeginUpdate();
				DieBerechnung(1);	//Gleiches Geburtsdatum
			}
		}

		private void rbLand_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbLand.Checked == true )
			{
				lvCheck.Enabled		= false;
				lvCheck.BeginUpdate();
				DieBerechnung(2);	//nur gleicher Name aus einem Land
				// Unchecks itself so that the same button can be clicked again for another
				// selected row. The resulting CheckedChanged with false is ignored.
				rbLand.Checked		= false;
			}
		}

		private void rbName_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbName.Checked == true )
			{
				lvCheck.Enabled		= false;
				lvCheck.BeginUpdate();
				DieBerechnung(3);	//nur gleicher Name
				// Unchecks itself for the same reason as rbLand, so that a repeat click fires
				// CheckedChanged again.
				rbName.Checked		= false;
			}
		}
		#endregion rbDp_CheckedChanged

		#region lvCheck_SelectedIndexChange
		/// <summary>
		/// Stores the selected row's surname, first name and Land1 country for the one-country and
		/// one-name modes, and unlocks those buttons.
		/// </summary>
		private void lvCheck_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			rbLand.Enabled	= true;
			rbName.Enabled	= true;
			if( lvCheck.SelectedItems.Count > 0 )
			{
				ListViewItem	selItems	= lvCheck.SelectedItems[0];
				strSuchName					= selItems.SubItems[1].Text;
				strSuchVorname				= selItems.SubItems[2].Text;
				iAktuellesLand				= ctrlDBMisc.GetLandID(selItems.SubItems[4].Text);
			}
		}
		#endregion lvCheck_SelectedIndexChange

		#region buttonCheckAusgabe_Click
		/// <summary>
		/// Copies the current list rows, in their displayed order, into an 11-column string table
		/// and writes it as a text file.
		/// </summary>
		private void buttonCheckAusgabe_Click(object sender, System.EventArgs e)
		{
			// Removes any table left from the last GetSpielerID call, so that the export table
			// becomes Tables[0].
			myDatasetSql.Tables.Clear();

			string	strPath	= GetFolder(false);
			// An empty path means the folder dialog was cancelled, and nothing is written.
			if( strPath != "" )
			{
				int	i		= lvCheck.Items.Count;
				if( i >0 )
				{
					System.Data.DataTable	ergebnis	= new System.Data.DataTable();
					myDatasetSql.Tables.Add(ergebnis);
					myDatasetSql.Tables[0].Columns.Add("Anzahl", typeof(string));

					myDatasetSql.Tables[0].Columns.Add("Nachname", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Vorname", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Verein1", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Land1", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Verein2", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Land2", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Geburtsdatum1", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Geburtsdatum2", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Pos1", typeof(string));
					myDatasetSql.Tables[0].Columns.Add("Pos2", typeof(string));

					for( int j=0; j<i; j++ )
					{
						System.Data.DataRow newRow = myDatasetSql.Tables[0].NewRow();

						// SubItem indexes 0 to 10 line up with the export columns added above.
						newRow[0] = lvCheck.Items[j].SubItems[0].Text;
						newRow[1] = lvCheck.Items[j].SubItems[1].Text;
						newRow[2] = lvCheck.Items[j].SubItems[2].Text;
						newRow[3] = lvCheck.Items[j].SubItems[3].Text;
						newRow[4] = lvCheck.Items[j].SubItems[4].Text;
						newRow[5] = lvCheck.Items[j].SubItems[5].Text;
						newRow[6] = lvCheck.Items[j].SubItems[6].Text;
						newRow[7] = lvCheck.Items[j].SubItems[7].Text;
						newRow[8] = lvCheck.Items[j].SubItems[8].Text;
						newRow[9] = lvCheck.Items[j].SubItems[9].Text;
						newRow[10] = lvCheck.Items[j].SubItems[10].Text;

						myDatasetSql.Tables[0].Rows.Add(newRow);
					}

					// The file name is fixed, so each export into the same folder overwrites the
					// previous file.
					string strFilename	= strPath + "/doppelte_spieler.txt";

					// WriteToFile runs between BeginBusy and EndBusy.
					AnstossEditor.Codes.DBConnection.BeginBusy();
					cTextFile.WriteToFile(myDatasetSql, strFilename);
					AnstossEditor.Codes.DBConnection.EndBusy();
					string	strCaption	= "Ausgabe in Textdatei";
					string	strText		= "Die Daten wurden in die Datei: doppelte_spieler.txt ausgegeben.";
					DialogResult	dRes	= DialogResult.None;
					MessageBoxButtons	btnYN	= MessageBoxButtons.OK;

					dRes = MessageBox.Show(this, strText, strCaption, btnYN);
				}
			}
		}
		#endregion buttonCheckAusgabe_Click

		#region GetFolder()
		/// <summary>
		/// Offers a folder below the current directory and returns the chosen path, or an empty
		/// string on cancel. bExport only chooses the prompt text.
		/// </summary>
		private string GetFolder(bool bExport)
		{
			//Ordner auswählen
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.SelectedPath	=System.IO.Directory.GetCurrentDirectory() + "/Data.A2006/Transfer";
			// The preset folder is made if missing, as the table exports make it; a missing one
			// would be handed back on OK and the file could not be written.
			System.IO.Directory.CreateDirectory(dialog.SelectedPath);
			if( bExport == true )
			{
				dialog.Description	= "Bitte den Zielordner auswählen:";
			}
			else
			{
				dialog.Description	= "Bitte den Herkunftsordner auswählen:";
			}
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				return (dialog.SelectedPath);
			}
			else
			{
				return ("");
			}
		}
		#endregion GetFolder()
	}
}
