/*
 * Lets the user edit a person's career stations: the left list shows the teams of the country
 * picked in the country dropdown, and the right list holds the stations with from-year, to-year,
 * team name and country code. ZeigeStationen loads the stations from PERS_STATIONEN on load or
 * revert and rebuilds the Von/Bis dropdowns, removing every year that lies strictly inside a
 * stored station. Adding a station removes its interior years from both dropdowns and deleting one
 * puts them back. Nothing is written until Ok, where UpdateStationen deletes all stored rows of
 * iPers_ID and inserts one row per list entry. iPers_ID must be set before the form is shown,
 * since Load reads by it and Ok saves by it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	public class Stationen : System.Windows.Forms.Form
	{
		private const int WELT=0;
		private const int EUROPA=1;
		/// <summary>
		/// FirstYear and LastYear bound the year dropdowns; CheckVonBis pushes ranges just outside
		/// them, to 1949 and 2011, so the boundary years themselves count as interior.
		/// </summary>
		private const int FirstYear= 1950;
		private const int LastYear = 2010;

		private System.Windows.Forms.GroupBox groupBoxStationen;
		private System.Windows.Forms.CheckBox checkboxStationenUnbekannt;
		private System.Windows.Forms.ComboBox cbStationLand;
		private System.Windows.Forms.Label labelStationenVerein;
		private System.Windows.Forms.ListView lvStationenSource;
		private System.Windows.Forms.ColumnHeader cTeam;
		private System.Windows.Forms.ColumnHeader cLiga;
		private System.Windows.Forms.ListView lvStationen;
		private System.Windows.Forms.ColumnHeader cVon;
		private System.Windows.Forms.ColumnHeader cBis;
		private System.Windows.Forms.ColumnHeader cTeamStation;
		private System.Windows.Forms.ColumnHeader cLand;
		private System.Windows.Forms.TextBox textBoxStationTeam;
		private System.Windows.Forms.ComboBox cbStationVon;
		private System.Windows.Forms.ComboBox cbStationBis;
		private System.Windows.Forms.Label labelStationVon;
		private System.Windows.Forms.Label labelStationBis;
		private System.Windows.Forms.Label labelBisherigeStationen;
		private System.Windows.Forms.Button buttonStationHinzufuegen;
		private System.Windows.Forms.Button buttonStationLoeschen;
		private System.Windows.Forms.Button buttonStationenCancel;
		private System.Windows.Forms.Button buttonStationenOk;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button button_revert;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		private GenericLoka cGenericLoka = new GenericLoka();
		private DBMisc	cDBMisc			 = new DBMisc();
		private DBTables cDBTables		 = new DBTables();
		private ArrayList myLandAL		 = new ArrayList();
		
		/// <summary>
		/// True while the country dropdown gets its first selection, so its SelectedIndexChanged
		/// handler does not query teams during that step.
		/// </summary>
		private bool	bInitMode		 = false;
		private int		iKontinent_ID	 = 0;
		private int		iLand_ID		 = 0;
		private int		iTeam_ID		 = 0;
		private int     iTeamLiga        = 0;
		/// <summary>
		/// Team fields are overwritten row by row while the source list is filled; strLandKuerzel
		/// keeps the code of the country shown and is what a new station records.
		/// </summary>
		private string	strTeamName		 = "";
		private string	strTeamKurzform	 = "";
		private string	strLandKuerzel	 = "";
		private string  strTeamLiga      = "";
		/// <summary>
		/// Default text for the Bis dropdown, taken from the database's start year.
		/// </summary>
		private string	strStartJahr	 = "";
		/// <summary>
		/// Id of the person whose stations are loaded and saved; callers set it before showing the
		/// form.
		/// </summary>
		public	int		iPers_ID		 = 0;

		
		public Stationen()
		{
			InitializeComponent();
			
			// Spieldatum
			strStartJahr = cDBMisc.GetStartJahr().ToString();
			// Handlers are muted while the dropdown is filled, so the team list is filled once
			// explicitly below for the selected country.
			bInitMode = true;
			BuildLandDD();					//Länderdropdown
			bInitMode = false;
			// speichere Land des Spielers
			iLand_ID = cDBMisc.GetLandID(cbStationLand.Text);
			ZeigeStationSource(iLand_ID);
		}

		/// <summary>
		/// Bereinigung der verwendeten Ressourcen.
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

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxStationen = new System.Windows.Forms.GroupBox();
			this.buttonStationLoeschen = new System.Windows.Forms.Button();
			this.buttonStationHinzufuegen = new System.Windows.Forms.Button();
			this.labelBisherigeStationen = new System.Windows.Forms.Label();
			this.labelStationBis = new System.Windows.Forms.Label();
			this.labelStationVon = new System.Windows.Forms.Label();
			this.cbStationBis = new System.Windows.Forms.ComboBox();
			this.cbStationVon = new System.Windows.Forms.ComboBox();
			this.textBoxStationTeam = new System.Windows.Forms.TextBox();
			this.lvStationen = new System.Windows.Forms.ListView();
			this.cVon = new System.Windows.Forms.ColumnHeader();
			this.cBis = new System.Windows.Forms.ColumnHeader();
			this.cTeamStation = new System.Windows.Forms.ColumnHeader();
			this.cLand = new System.Windows.Forms.ColumnHeader();
			this.lvStationenSource = new System.Windows.Forms.ListView();
			this.cTeam = new System.Windows.Forms.ColumnHeader();
			this.cLiga = new System.Windows.Forms.ColumnHeader();
			this.labelStationenVerein = new System.Windows.Forms.Label();
			this.cbStationLand = new System.Windows.Forms.ComboBox();
			this.checkboxStationenUnbekannt = new System.Windows.Forms.CheckBox();
			this.buttonStationenCancel = new System.Windows.Forms.Button();
			this.buttonStationenOk = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.button_revert = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBoxStationen.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxStationen
			// 
			this.groupBoxStationen.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.buttonStationLoeschen,
																							 this.buttonStationHinzufuegen,
																							 this.labelBisherigeStationen,
																							 this.labelStationBis,
																							 this.labelStationVon,
																							 this.cbStationBis,
																							 this.cbStationVon,
																							 this.textBoxStationTeam,
																							 this.lvStationen,
																							 this.lvStationenSource,
																							 this.labelStationenVerein,
																							 this.cbStationLand,
																							 this.checkboxStationenUnbekannt});
			this.groupBoxStationen.Location = new System.Drawing.Point(16, 16);
			this.groupBoxStationen.Name = "groupBoxStationen";
			this.groupBoxStationen.Size = new System.Drawing.Size(800, 488);
			this.groupBoxStationen.TabIndex = 0;
			this.groupBoxStationen.TabStop = false;
			this.groupBoxStationen.Text = "Mannschaften";
			// 
			// buttonStationLoeschen
			// 
			this.buttonStationLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonStationLoeschen.Location = new System.Drawing.Point(504, 448);
			this.buttonStationLoeschen.Name = "buttonStationLoeschen";
			this.buttonStationLoeschen.Size = new System.Drawing.Size(104, 24);
			this.buttonStationLoeschen.TabIndex = 12;
			this.buttonStationLoeschen.Text = "Löschen";
			this.buttonStationLoeschen.Click += new System.EventHandler(this.buttonStationLoeschen_Click);
			// 
			// buttonStationHinzufuegen
			// 
			this.buttonStationHinzufuegen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonStationHinzufuegen.Location = new System.Drawing.Point(344, 448);
			this.buttonStationHinzufuegen.Name = "buttonStationHinzufuegen";
			this.buttonStationHinzufuegen.Size = new System.Drawing.Size(104, 24);
			this.buttonStationHinzufuegen.TabIndex = 11;
			this.buttonStationHinzufuegen.Text = "Hinzufügen";
			this.buttonStationHinzufuegen.Click += new System.EventHandler(this.buttonStationHinzufuegen_Click);
			// 
			// labelBisherigeStationen
			// 
			this.labelBisherigeStationen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBisherigeStationen.Location = new System.Drawing.Point(504, 104);
			this.labelBisherigeStationen.Name = "labelBisherigeStationen";
			this.labelBisherigeStationen.Size = new System.Drawing.Size(256, 16);
			this.labelBisherigeStationen.TabIndex = 9;
			this.labelBisherigeStationen.Text = "Bisherige Stationen";
			// 
			// labelStationBis
			// 
			this.labelStationBis.Location = new System.Drawing.Point(400, 360);
			this.labelStationBis.Name = "labelStationBis";
			this.labelStationBis.Size = new System.Drawing.Size(48, 16);
			this.labelStationBis.TabIndex = 7;
			this.labelStationBis.Text = "Bis";
			// 
			// labelStationVon
			// 
			this.labelStationVon.Location = new System.Drawing.Point(328, 360);
			this.labelStationVon.Name = "labelStationVon";
			this.labelStationVon.Size = new System.Drawing.Size(48, 16);
			this.labelStationVon.TabIndex = 5;
			this.labelStationVon.Text = "Von";
			// 
			// cbStationBis
			// 
			this.cbStationBis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStationBis.Location = new System.Drawing.Point(400, 376);
			this.cbStationBis.Name = "cbStationBis";
			this.cbStationBis.Size = new System.Drawing.Size(64, 21);
			this.cbStationBis.TabIndex = 8;
			// 
			// cbStationVon
			// 
			this.cbStationVon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStationVon.Location = new System.Drawing.Point(328, 376);
			this.cbStationVon.Name = "cbStationVon";
			this.cbStationVon.Size = new System.Drawing.Size(64, 21);
			this.cbStationVon.TabIndex = 6;
			// 
			// textBoxStationTeam
			// 
			this.textBoxStationTeam.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBoxStationTeam.Location = new System.Drawing.Point(312, 312);
			this.textBoxStationTeam.Multiline = true;
			this.textBoxStationTeam.Name = "textBoxStationTeam";
			this.textBoxStationTeam.ReadOnly = true;
			this.textBoxStationTeam.Size = new System.Drawing.Size(168, 24);
			this.textBoxStationTeam.TabIndex = 4;
			this.textBoxStationTeam.Text = "";
			// 
			// lvStationen
			// 
			this.lvStationen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.cVon,
																						  this.cBis,
																						  this.cTeamStation,
																						  this.cLand});
			this.lvStationen.FullRowSelect = true;
			this.lvStationen.HideSelection = false;
			this.lvStationen.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																						new System.Windows.Forms.ListViewItem(new string[] {
																																			   "2000",
																																			   "2001",
																																			   "Team Deutschland",
																																			   "GER"}, -1),
																						new System.Windows.Forms.ListViewItem(new string[] {
																																			   "2001",
																																			   "2002",
																																			   "1. FC Muckelburg",
																																			   "GER"}, -1),
																						new System.Windows.Forms.ListViewItem(new string[] {
																																			   "2002",
																																			   "",
																																			   "Chemnitz",
																																			   "GER"}, -1)});
			this.lvStationen.Location = new System.Drawing.Point(504, 128);
			this.lvStationen.MultiSelect = false;
			this.lvStationen.Name = "lvStationen";
			this.lvStationen.Size = new System.Drawing.Size(272, 312);
			this.lvStationen.TabIndex = 10;
			this.lvStationen.View = System.Windows.Forms.View.Details;
			// 
			// cVon
			// 
			this.cVon.Text = "Von";
			this.cVon.Width = 40;
			// 
			// cBis
			// 
			this.cBis.Text = "Bis";
			this.cBis.Width = 40;
			// 
			// cTeamStation
			// 
			this.cTeamStation.Text = "Team";
			this.cTeamStation.Width = 140;
			// 
			// cLand
			// 
			this.cLand.Text = "Land";
			this.cLand.Width = 40;
			// 
			// lvStationenSource
			// 
			this.lvStationenSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.cTeam,
																								 this.cLiga});
			this.lvStationenSource.FullRowSelect = true;
			this.lvStationenSource.HideSelection = false;
			this.lvStationenSource.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																							  new System.Windows.Forms.ListViewItem(new string[] {
																																					 "Team Deutschland",
																																					 "",
																																					 ""}, -1),
																							  new System.Windows.Forms.ListViewItem(new string[] {
																																					 "Bayern",
																																					 "1. Liga"}, -1),
																							  new System.Windows.Forms.ListViewItem(new string[] {
																																					 "Bremen",
																																					 "1. Liga"}, -1)});
			this.lvStationenSource.Location = new System.Drawing.Point(24, 128);
			this.lvStationenSource.MultiSelect = false;
			this.lvStationenSource.Name = "lvStationenSource";
			this.lvStationenSource.Size = new System.Drawing.Size(264, 312);
			this.lvStationenSource.TabIndex = 3;
			this.lvStationenSource.View = System.Windows.Forms.View.Details;
			this.lvStationenSource.SelectedIndexChanged += new System.EventHandler(this.lvStationenSource_SelectedIndexChanged);
			// 
			// cTeam
			// 
			this.cTeam.Text = "Team";
			this.cTeam.Width = 185;
			// 
			// cLiga
			// 
			this.cLiga.Text = "Liga";
			this.cLiga.Width = 70;
			// 
			// labelStationenVerein
			// 
			this.labelStationenVerein.Location = new System.Drawing.Point(24, 64);
			this.labelStationenVerein.Name = "labelStationenVerein";
			this.labelStationenVerein.Size = new System.Drawing.Size(256, 16);
			this.labelStationenVerein.TabIndex = 1;
			this.labelStationenVerein.Text = "Vereinsauswahl";
			// 
			// cbStationLand
			// 
			this.cbStationLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStationLand.Location = new System.Drawing.Point(24, 88);
			this.cbStationLand.Name = "cbStationLand";
			this.cbStationLand.Size = new System.Drawing.Size(264, 21);
			this.cbStationLand.TabIndex = 2;
			this.cbStationLand.SelectedIndexChanged += new System.EventHandler(this.cbStationLand_SelectedIndexChanged);
			// 
			// checkboxStationenUnbekannt
			// 
			this.checkboxStationenUnbekannt.Location = new System.Drawing.Point(32, 32);
			this.checkboxStationenUnbekannt.Name = "checkboxStationenUnbekannt";
			this.checkboxStationenUnbekannt.Size = new System.Drawing.Size(248, 16);
			this.checkboxStationenUnbekannt.TabIndex = 0;
			this.checkboxStationenUnbekannt.Text = "bisherige Stationen unbekannt";
			this.checkboxStationenUnbekannt.Visible = false;
			this.checkboxStationenUnbekannt.CheckedChanged += new System.EventHandler(this.checkboxStationenUnbekannt_CheckedChanged);
			// 
			// buttonStationenCancel
			// 
			this.buttonStationenCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonStationenCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonStationenCancel.Location = new System.Drawing.Point(744, 8);
			this.buttonStationenCancel.Name = "buttonStationenCancel";
			this.buttonStationenCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonStationenCancel.TabIndex = 4;
			this.buttonStationenCancel.Text = "Abbrechen";
			this.buttonStationenCancel.Click += new System.EventHandler(this.buttonStationenCancel_Click);
			// 
			// buttonStationenOk
			// 
			this.buttonStationenOk.BackColor = System.Drawing.SystemColors.Control;
			this.buttonStationenOk.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonStationenOk.Location = new System.Drawing.Point(569, 8);
			this.buttonStationenOk.Name = "buttonStationenOk";
			this.buttonStationenOk.Size = new System.Drawing.Size(80, 24);
			this.buttonStationenOk.TabIndex = 0;
			this.buttonStationenOk.Text = "Ok";
			this.buttonStationenOk.Click += new System.EventHandler(this.buttonStationenOk_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.buttonStationenOk,
																				 this.panel3,
																				 this.button_revert,
																				 this.panel2,
																				 this.buttonStationenCancel});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 510);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(832, 40);
			this.panel1.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(649, 8);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(10, 24);
			this.panel3.TabIndex = 1;
			// 
			// button_revert
			// 
			this.button_revert.BackColor = System.Drawing.SystemColors.Control;
			this.button_revert.Dock = System.Windows.Forms.DockStyle.Right;
			this.button_revert.Location = new System.Drawing.Point(659, 8);
			this.button_revert.Name = "button_revert";
			this.button_revert.Size = new System.Drawing.Size(75, 24);
			this.button_revert.TabIndex = 2;
			this.button_revert.Text = "Rücksetzen";
			this.button_revert.Click += new System.EventHandler(this.button_revert_Click);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(734, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(10, 24);
			this.panel2.TabIndex = 3;
			// 
			// Stationen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(832, 550);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBoxStationen,
																		  this.panel1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MinimumSize = new System.Drawing.Size(840, 576);
			this.Name = "Stationen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Stationen";
			this.Load += new System.EventHandler(this.Stationen_Load);
			this.groupBoxStationen.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public void SetStartLand(string sLand)
		{
			// If sLand matches an entry, the selection change fires
			// cbStationLand_SelectedIndexChanged, which reloads the team list for that country.
			cbStationLand.Text = sLand;
			iLand_ID = cDBMisc.GetLandID(cbStationLand.Text);
		}

		private void BuildLandDD()
		{
			iKontinent_ID = 0;
			myLandAL = cDBMisc.ReadLaender(iKontinent_ID);
			cDBMisc.FillCB(cbStationLand, myLandAL, "n/a");
			// vorher alles auf "n.v" stehen 
			cbStationLand.SelectedIndex = 0;
		}

		/// <summary>
		/// Both dropdowns get "unb." first, then the years from LastYear down to FirstYear, so the
		/// lists run newest first; AddVonBis relies on this descending order.
		/// </summary>
		private void BuildVonBisDD()
		{
			cbStationVon.Items.Clear();
			cbStationBis.Items.Clear();
			string strJahr = "unb.";
			cbStationVon.Items.Add(strJahr);
			cbStationBis.Items.Add(strJahr);
			for (int i=LastYear; i>=FirstYear; i--)
			{
				strJahr = i.ToString();
				cbStationVon.Items.Add(strJahr);
				cbStationBis.Items.Add(strJahr);
			}
			cbStationVon.Text = "unb.";
			cbStationBis.Text = strStartJahr;
		}

		private void AddVonBis(int nVon, int nBis)
		{
			CheckVonBis(ref nVon, ref nBis);
			AddVonBis(cbStationVon, nVon, nBis);
			AddVonBis(cbStationBis, nVon, nBis);
		}

		/// <summary>
		/// Walks past entries until the first year below nVon, steps back one, and inserts nVon+1
		/// up to nBis-1 at that same index, so each later year lands before the earlier one.
		/// Example: list 2003, 2000, 1999 with nVon 2000 and nBis 2003 stops at 1999, steps back to
		/// 2000, and inserting 2001 then 2002 there yields 2003, 2002, 2001, 2000. If no entry is
		/// below nVon, the years go at the end.
		/// </summary>
		private void AddVonBis(ComboBox cb, int nVon, int nBis)
		{
			int index = 1; // den alten 1. Eintrag überspringen
			while (index < cb.Items.Count)
			{
				if (ConvertToYear(cb.Items[index].ToString()) < nVon) 
				{
					index--;
					break;
				}
				index++;
			}
			for (int i = nVon+1; i<nBis; i++)
			{
				// die Jahre nVon < i <nBis hinzufügen
				cb.Items.Insert(index, i.ToString());
			}
		}

		private void DeleteVonBis(int nVon, int nBis)
		{
			CheckVonBis(ref nVon, ref nBis);
			DeleteVonBis(cbStationVon, nVon, nBis);
			DeleteVonBis(cbStationBis, nVon, nBis);
		}

		/// <summary>
		/// Only years strictly between nVon and nBis are removed, so the boundary years stay
		/// selectable and two stations may share a year; e.g. 2000 to 2003 removes 2001 and 2002.
		/// </summary>
		private void DeleteVonBis(ComboBox cb, int nVon, int nBis)
		{
			for (int i = nVon+1; i<nBis; i++)
			{
				// die Jahre nVon < i <nBis löschen
				cb.Items.Remove(i.ToString());
			}
		}

		/// <summary>
		/// An unknown to-year (0) becomes LastYear+1, a reversed pair is swapped, and bounds
		/// outside the year range are pushed just past it. Example: von unknown (0) and bis 2005
		/// become 1949 and 2005, so 1950 to 2004 count as interior.
		/// </summary>
		private void CheckVonBis(ref int nVon, ref int nBis)
		{
			if(nBis == 0)
			{
				nBis = LastYear+1;
			}
			if(nVon > nBis)
			{
				// vertauschen
				int temp = nVon;
				nVon = nBis;
				nBis = temp;
			}
			if (nVon < FirstYear) 
			{
				nVon = FirstYear-1;
			}
			if(nBis > LastYear)
			{ 
				nBis = LastYear+1;
			}
		}

		/// <summary>
		/// "unb.", empty text or anything Convert.ToInt16 rejects gives 0, which the rest of the
		/// form treats as an unknown year.
		/// </summary>
		private int ConvertToYear(string sText)
		{
			int intResult;
			try
			{
				intResult = Convert.ToInt16(sText);
			}
			catch
			{
				intResult = 0;
			}
			return intResult;
		}

		/// <summary>
		/// A single known year (von equals bis) is accepted without checking. Otherwise the range
		/// is normalized and compared with each entry, an open to-year counting as LastYear: a
		/// range starting before an entry must end at or before its start, one starting inside it
		/// is rejected, and touching ends pass. Example: with 2000 to 2003 listed, 2003 to 2005
		/// passes and 2001 to 2002 fails.
		/// </summary>
		private bool CheckYears(int nVon, int nBis)
		{
			if ((nVon > 0) && (nBis > 0) && (nVon==nBis)) 
				return true;
			CheckVonBis(ref nVon, ref nBis);
			//lvStationen Intervallaufteilung
			foreach(ListViewItem item in lvStationen.Items) 
			{
				int nItemVon = ConvertToYear(item.SubItems[0].Text);
				int nItemBis = ConvertToYear(item.SubItems[1].Text);
				if (nItemBis == 0)
				{
					// kann aus der Liste entfernt werden, da der alte Wert schon in die ComboBox geschrieben wurde
					nItemBis = LastYear;
				}
				// Überlappung ausschliessen
				if (nVon < nItemVon)
				{
					if (nBis <= nItemVon)
						continue; // Ok, von-bis außerhalb
					return false; // Überlappung
				}
				else if (nVon < nItemBis)
				{
					return false; // Überlappung
				}
					//sonst: Start liegt außerhalb, nächsen Itam lesen
			} // beides außerhalb liegt in der Mitte
			return true;
		}

		/// <summary>
		/// Keeps lvStationen sorted ascending by from-year, then by to-year, an open to-year
		/// counting as LastYear; if no entry sorts after the new one, Count is returned and the row
		/// is appended.
		/// </summary>
		private int FindSortedIndex(int nVon, int nBis)
		{
			// suche Index, wo es sortiert eingefügt werden soll
			int index=0;
			ListView.ListViewItemCollection myLvi = lvStationen.Items;
			while (index<myLvi.Count)
			{
				ListViewItem item = myLvi[index];
				int nItemVon = ConvertToYear(item.SubItems[0].Text);
				int nItemBis = ConvertToYear(item.SubItems[1].Text);
				if (nItemBis == 0)
				{
					nItemBis = LastYear;
				}
				if ( (nVon < nItemVon) || ((nVon == nItemVon) && (nBis < nItemBis))) 
					return index;
				index++;
			}
			return index;
		}

		/// <summary>
		/// Fills the team list in three steps: the national team first, with the country code in
		/// its second column, then the teams ordered by league and name, then the clubs' pro teams
		/// with league 0. The first row is selected right after the national team is added, so the
		/// team text box is filled from it; without a national team nothing is selected.
		/// </summary>
		private void ZeigeStationSource(int iLand)
		{
			lvStationenSource.Items.Clear();
			lvStationenSource.Columns[0].Width = 180;
			lvStationenSource.Columns[1].Width = 60;
			string strCommandTrans;
			// Nationalmannschaft anzeigen
			strCommandTrans =	"SELECT VEREIN_ID, NAME, KURZFORM, KUERZEL" +
				" FROM VEREIN" + 
				" WHERE ((LAND_ID=" + iLand.ToString() + ") AND (NATIONALMANNSCHAFT=True))";
			try
			{
				strLandKuerzel	 = cDBMisc.GetLandNameKuerzel(iLand);
				DataSet ds = cDBTables.TabelleSelect(strCommandTrans); 
				DataTable dt = ds.Tables[0];
				if ( dt.Rows.Count > 0 ) 
				{
					DataRow dr = dt.Rows[0];
					iTeam_ID		 = Convert.ToInt32(dr[0]);
					strTeamName		 = Convert.ToString(dr[1]);
					strTeamKurzform	 = Convert.ToString(dr[2]);
					strLandKuerzel	 = cDBMisc.GetLandNameKuerzel(iLand);
					ListViewItem myli = new ListViewItem();
					myli.Text = strTeamName;
					myli.SubItems.Add(strLandKuerzel);
					lvStationenSource.Items.Add(myli);
				}
				// erstes Element selektieren
				if (lvStationenSource.Items.Count > 0)
				{
					lvStationenSource.Items[0].Selected = true;
					lvStationenSource.Items[0].Focused = true;
				}
			}
			catch(Exception e)
			{	
				ExceptionDialog myExceptionDialog=new ExceptionDialog(e);
			}
			// Teams anzeigen
			strCommandTrans =	"SELECT TEAM.TEAM_ID, VEREIN.NAME, LIGA.LIGA FROM LIGA INNER JOIN (TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID) ON LIGA.LIGA_ID = TEAM.LIGA WHERE TEAM.LAND="
				+ iLand.ToString() + " ORDER BY LIGA.LIGA, VEREIN.NAME, TEAM.TEAM_ID";

			AddStationSource(iLand, strCommandTrans);
			// ungerade mit IDs 
			strCommandTrans = "SELECT TEAM.TEAM_ID, VEREIN.NAME, -1 FROM TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID AND TEAM.TEAM_ID = VEREIN.PROFITEAM WHERE TEAM.LIGA = 0 AND TEAM.LAND=" + iLand.ToString() + " ORDER BY VEREIN.NAME, TEAM.TEAM_ID";

			AddStationSource(iLand, strCommandTrans);
		}

		/// <summary>
		/// The third column is read as an integer league number: 0 to 3 become 1. to 4. Liga, and
		/// anything else, such as the -1 of the league-free query, becomes "ohne Liga".
		/// </summary>
		private void AddStationSource(int iLand, string strCommandTrans)
		{
			// Teams anzeigen
			try
			{
				DataSet ds = cDBTables.TabelleSelect(strCommandTrans);
				DataTable dt = ds.Tables[0];
				// dies ist aufgrund eines Windoof-Bugs notwendig(damit die Columns gleich bleiben...
				lvStationenSource.BeginUpdate(); 
				for(int i=0;i<dt.Rows.Count;i++)
				{
					DataRow dr = dt.Rows[i];
					iTeam_ID		 = Convert.ToInt32(dr[0]);
					strTeamName		 = Convert.ToString(dr[1]);
					iTeamLiga        = Convert.ToInt32(dr[2]);
					strTeamLiga      = "";
					switch(iTeamLiga)
					{
						case   0: strTeamLiga = "1.Liga"; break;
						case   1: strTeamLiga = "2.Liga"; break;
						case   2: strTeamLiga = "3.Liga"; break;
						case   3: strTeamLiga = "4.Liga"; break;
						default:  strTeamLiga = "ohne Liga"; break;
					}
					ListViewItem myli = new ListViewItem();
					myli.Text = strTeamName;
					myli.SubItems.Add(strTeamLiga);
					lvStationenSource.Items.Add(myli);
				}
				lvStationenSource.EndUpdate();
			}
			catch(Exception e)
			{	
				ExceptionDialog myExceptionDialog=new ExceptionDialog(e);
			}
		}

		/// <summary>
		/// The team name copied here into the read-only text box is what buttonStationHinzufuegen
		/// stores as the station's team.
		/// </summary>
		private void lvStationenSource_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lvStationenSource.SelectedItems.Count < 1)
				return;
			if (!bInitMode) //sonst Fehler bei SQL `*´
			{
				ListViewItem lvItem = lvStationenSource.SelectedItems[0];
				textBoxStationTeam.Text = lvItem.SubItems[0].Text;
			}
		}

		private void cbStationLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitMode) //sonst Fehler bei SQL `*´
				ZeigeStationSource(cDBMisc.GetLandID(cbStationLand.Text));
		}

		private void checkboxStationenUnbekannt_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Rejects overlapping ranges and a known from-year less than 16 years after the person's
		/// birth year; e.g. born 1980, a from-year of 1995 is refused and 1996 accepted. A reversed
		/// known pair is swapped in the texts shown. After the insert at the sorted position, the
		/// interior years leave both dropdowns so they can't be picked again.
		/// </summary>
		private void buttonStationHinzufuegen_Click(object sender, System.EventArgs e)
		{
			int iPersGeburtsjahr = cDBMisc.GetPersonGebDat(iPers_ID).Year;
			string strVon = cbStationVon.Text;
			string strBis = cbStationBis.Text;
			int nVon = ConvertToYear(strVon);
			int nBis = ConvertToYear(strBis);
			// Fehlereingabe
			if (!CheckYears(nVon, nBis))
			{
				MessageBox.Show("Bitte keine doppelten oder überschneidenden Jahre eintragen!");
				return;
			}
			// Alter?
			if ((nVon > 0) && (nVon - iPersGeburtsjahr < 16))
			{
				MessageBox.Show("Bitte keine Stationen vor dem 16. Lebensjahr eintragen!");
				return;
			}
			if ((nBis > 0) && (nVon > nBis))
			{
				// Wert tauschen
				string Temp = strVon;
				strVon = strBis;
				strBis = Temp;
			}

			// suche Index, wo es sortiert eingefügt werden soll
			int index = FindSortedIndex(nVon, nBis);
			// füge Item dort ein
			ListViewItem myli = new ListViewItem(strVon);
			myli.SubItems.Add(strBis);
			myli.SubItems.Add(textBoxStationTeam.Text);
			// The country code comes from the country whose source list is shown, not from
			// the team row picked.
			myli.SubItems.Add(strLandKuerzel);
			lvStationen.Items.Insert(index, myli);
			// Jahre aus allen Drops löschen
			DeleteVonBis(nVon, nBis);			
		}

		/// <summary>
		/// The station's interior years go back into both dropdowns via AddVonBis before the row at
		/// the selected index is removed.
		/// </summary>
		private void buttonStationLoeschen_Click(object sender, System.EventArgs e)
		{
			if (lvStationen.SelectedItems.Count < 1)	
				return;
			ListViewItem lvItem = lvStationen.SelectedItems[0];
			// wo steht der Cursor
			int iIndex = lvItem.Index;
			int nVon = ConvertToYear(lvItem.SubItems[0].Text);
			int nBis = ConvertToYear(lvItem.SubItems[1].Text);
			// Jahre in die Drops schreiben
			AddVonBis(nVon, nBis);
			try
			{
				lvStationen.Items[iIndex].Remove();
			}
			catch(Exception ex)
			{	
				ExceptionDialog myExceptionDialog=new ExceptionDialog(ex);
			}
		}

		private void buttonStationenCancel_Click(object sender, System.EventArgs e)
		{
			string strSicherheitsBox = "Möchten Sie wirklich abbrechen?";
			string strFrage = "Damit werden alle Änderungen verworfen?";
			//MessageBox Darstellung:
			MessageBoxButtons myMessageButtons=MessageBoxButtons.YesNo;
			// Only Yes closes the form with Cancel; No sets DialogResult to None so the dialog
			// stays open with its edits.
			DialogResult dlgResult = MessageBox.Show(this,strFrage, strSicherheitsBox, myMessageButtons);
			if(dlgResult==DialogResult.Yes)
			{
				DialogResult=DialogResult.Cancel;
				Hide();//und weg damit
			}
			else
				DialogResult = DialogResult.None;		
		}

		/// <summary>
		/// The form is hidden before UpdateStationen writes the list to the database.
		/// </summary>
		private void buttonStationenOk_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.OK;
			Hide();//und weg damit
			UpdateStationen();
		}

		/// <summary>
		/// Reloads the stored stations and rebuilds the dropdowns, discarding unsaved additions and
		/// deletions.
		/// </summary>
		private void button_revert_Click(object sender, System.EventArgs e)
		{
			ZeigeStationen();
		}

		/// <summary>
		/// Deletes all stored stations of iPers_ID, then inserts one row per list entry, resolving
		/// the country by its code and the club by country and name. League and team ids are
		/// written as 0, and an unknown year as 0. Entries whose country id is not positive are not
		/// inserted, and since the old rows are already deleted they are dropped.
		/// </summary>
		private void UpdateStationen()
		{
			string Update = "DELETE FROM PERS_STATIONEN WHERE pers_id=" + iPers_ID;
			cDBTables.TabelleExecute(Update);
			int iLand_ID;
			int iVerein_ID;
			int nVon, nBis;
			// game pro Station einfügen
			foreach(ListViewItem item in lvStationen.Items) 
			{
				iLand_ID = cDBMisc.GetLandIDdurchKuerzel(item.SubItems[3].Text);
				iVerein_ID = cDBMisc.GetVereinID(iLand_ID, item.SubItems[2].Text);
				if( iLand_ID>0 )
				{
					nVon = ConvertToYear(item.SubItems[0].Text);
					nBis = ConvertToYear(item.SubItems[1].Text);
					string Command = "INSERT INTO PERS_STATIONEN (pers_id, land_id, Liga_id, verein_id, team_id, von_jahr, bis_jahr ) " +
						"VALUES(" + iPers_ID + ", " + iLand_ID + ", 0, " + iVerein_ID + ", 0, " + nVon + ", " + nBis + ")";
					cDBTables.TabelleExecute(Command);
				}//soll nie passieren!*
			}
		}

		private void Stationen_Load(object sender, System.EventArgs e)
		{
			ZeigeStationen();
		}

		/// <summary>
		/// BuildVonBisDD must run after the list is loaded and before the loop, since it refills
		/// both dropdowns with every year; the loop then removes the interior years of each loaded
		/// station.
		/// </summary>
		public void ZeigeStationen()
		{
			ZeigeStationen(lvStationen, iPers_ID);
			BuildVonBisDD();
			int nVon, nBis;
			// Jahre aus allen Drops löschen
			foreach(ListViewItem item in lvStationen.Items) 
			{
				nVon = ConvertToYear(item.SubItems[0].Text);
				nBis = ConvertToYear(item.SubItems[1].Text);
				DeleteVonBis(nVon, nBis);
			}
		}

		/// <summary>
		/// Static, so any ListView can be filled with a person's stations through the shared
		/// DBConnection; each row gets from-year, to-year, club name and the code of the club's
		/// country.
		/// </summary>
		static public void ZeigeStationen(ListView listview, int person_id)
		{
			listview.BeginUpdate();
			listview.Items.Clear();
			OleDbCommand myOleDbCommand = DBConnection.Connection.CreateCommand();
			myOleDbCommand.CommandText 	=
				"SELECT VEREIN.NAME, LAND.KURZFORM, PERS_STATIONEN.von_jahr, PERS_STATIONEN.bis_jahr " +
				"FROM LAND INNER JOIN (PERS_STATIONEN INNER JOIN VEREIN ON PERS_STATIONEN.verein_id = VEREIN.VEREIN_ID) ON LAND.LAND_ID = VEREIN.LAND_ID " +
				"WHERE (PERS_STATIONEN.pers_id=" + person_id + ")";
			using (OleDbDataReader dr = myOleDbCommand.ExecuteReader())
			{
				if (dr.HasRows)
				{
					while (dr.Read())
					{
						int iVon =  Convert.ToInt16(dr["von_jahr"]);
						int iBis =  Convert.ToInt16(dr["bis_jahr"]);
                        ListViewItem li;
                        // The format "####;unb.;unb." prints positive years as digits and zero or
                        // negative ones as "unb.", which ConvertToYear reads back as 0.
                        li = new ListViewItem(iVon.ToString("####;unb.;unb."));
						li.SubItems.Add(iBis.ToString("####;unb.;unb."));
						li.SubItems.Add(Convert.ToString(dr["name"]));
						li.SubItems.Add(Convert.ToString(dr["kurzform"]));
						listview.Items.Add(li);
					}
					dr.Close();
				}
			}
			listview.EndUpdate();
		}

	}
}
