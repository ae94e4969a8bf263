/*
 * Wraps lookups in the editor's database and helpers for combo boxes. Most lookups build a WHERE
 * text and pass it, with a table and a column, to a GetTableValue_ method. That method runs
 * DBTables.TabelleSelect, reads the first column of the first row, and returns a caller-given
 * default when no row comes back. The Read methods return ArrayLists from DBTables.ReadDatas; the
 * FillCB overloads put these into ComboBoxes, and ExcludeCBs with InsertSorted stop a group of
 * boxes from offering an item already picked in another box. The static InsertOrUpdate writes a
 * Hashtable of column values through the shared DBConnection.Connection.
 */
#region Using Statements

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

#endregion

namespace AnstossEditor.Codes
{
	public class DBMisc
	{

		#region Initializing

		/// <summary>
		/// Every query of this instance goes through this DBTables object.
		/// </summary>
		private DBTables cDBTables = new DBTables();
		/// <summary>
		/// Picks the row index for the GetRandomTableValue_ methods, so the name pools yield a
		/// different row per call.
		/// </summary>
		private System.Random cRandom = new System.Random();

		// Berufe (PERSON.BERUF) des Vorstands, wie in Utils
		private enum ePersonBeruf
		{
			/// <summary>
			/// Values used as BERUF in the PERSON queries of GetPraesidentID and
			/// GetGegenKandidatID.
			/// </summary>
			Praesident = Utils.PRAESIDENT,
			GegenPraesidentKandidat = Utils.GEGENKANDIDAT
		}

		public DBMisc()
		{
		}

		#endregion
		
		#region Utility
		public DateTime ValidiereDateTime( DateTime dtTemp )
		{
			// Moves the time to hour 12 and keeps the date, minutes and seconds: 15:30 becomes
			// 12:30 and 00:00 becomes 12:00 on the same day.
			return dtTemp.AddHours(12-dtTemp.Hour);
		}

		public void FillCB(ComboBox cb, object[] values)
		{
			// BeginUpdate/EndUpdate bracket the refill so the box redraws once; the first item is
			// selected only when the array is not empty.
			cb.BeginUpdate();
			cb.Items.Clear();
			cb.Items.AddRange(values);
			if(cb.Items.Count > 0)
			{
				cb.SelectedIndex = 0;
			}
			cb.EndUpdate();
		}
		public void FillCB(ComboBox cb, ArrayList arraylist)
		{		
			FillCB(cb, null, arraylist, null);
		}
		public void FillCB(ComboBox cb, object noEntry, ArrayList arraylist)
		{		
			FillCB(cb, noEntry, arraylist, null);
		}
		public void FillCB(ComboBox cb, ArrayList arraylist, object entryIfEmpty)
		{		
			FillCB(cb, null, arraylist, entryIfEmpty);
		}
		/// <summary>
		/// Common body of the three public overloads. noEntry goes in first and stays selected; the
		/// list items follow in their given order. entryIfEmpty is used only when nothing at all
		/// was added, so it never appears when noEntry is given.
		/// </summary>
		protected void FillCB(ComboBox cb, object noEntry, ArrayList arraylist, object entryIfEmpty)
		{
			cb.BeginUpdate();
			cb.Items.Clear();
			if(noEntry != null)
			{
				// Items.Add returns the new index, here 0, which becomes the selection.
				cb.SelectedIndex = cb.Items.Add(noEntry);
			}
			for(int j=0; j < arraylist.Count; j++)
			{
				cb.Items.Add(arraylist[j]);
			}
			if(cb.Items.Count == 0 && entryIfEmpty != null)
			{
				cb.SelectedIndex = cb.Items.Add(entryIfEmpty);
			}
			cb.EndUpdate();
		}

		public void SelectIndex(ComboBox cb, int index)
		{
			// Clamps into 0..Count-1: index 7 in a box of 5 items selects 4, and -3 selects 0. On
			// an empty box the bound is -1, so nothing is selected.
			cb.SelectedIndex = Math.Min(Math.Max(index, 0), cb.Items.Count-1);
		}

		public void SetExcludeCBText(ComboBox cb, string sText)
		{
			//'exclude cb and copy text to the selected cb 
			SelectIndex(cb, 0);
			// Selecting item 0 first and then writing Text shows sText in the box.
			cb.Text = sText;
		}
		/// <summary>
		/// True while ExcludeCBs changes the lists of a group's other boxes. The index changes
		/// this causes are no picks: ExcludeCBs ignores them, and a handler that would reset
		/// another box on a pick (a building's level, a nationality's language) returns.
		/// </summary>
		public static bool bExcludeCB = false;

		/// <summary>
		/// ExcludeCBs. Each other box keeps the item it had selected: Mono moves its selection
		/// when an item before it is removed or inserted, so the box is cleared while its list
		/// changes and its item selected again after.
		/// </summary>
		public void ExcludeCBs(ComboBox[] cbs, ComboBox cbSelected, object ignore,object oldSelected)
		{
			// Re-entry guard: removing and inserting items below raises index changes in the other
			// boxes, and their handlers call back here.
			if(bExcludeCB)
			{
				return;
			}
			bExcludeCB = true;
			object selected = cbSelected.SelectedItem;
			foreach(ComboBox cb in cbs)
			{
				if(cb != cbSelected)
				{
					// The item each other box showed, so it can be selected again once its list
					// has changed.
					object kept = cb.SelectedItem;
					cb.SelectedIndex = -1;
					// The ignore item, for example a shared "none" entry, may stay in every box at
					// once and is never removed.
					if(selected != null && !selected.Equals(ignore))
					{
						cb.Items.Remove(selected);
					}
					if(oldSelected != null)
					{
						// Returns the item this box had picked before to the other lists in sorted
						// position; InsertSorted skips it when a list already has it.
						InsertSorted(cb.Items, oldSelected);
					}
					cb.SelectedItem = kept;
				}
			}
			// Reset only after every other box is done, so all index changes in between count as
			// no pick.
			bExcludeCB = false;
		}
		/// <summary>
		/// Same removal and re-insertion without the bExcludeCB guard and without keeping the other
		/// boxes' selections.
		/// </summary>
		public void ExcludeCBs(ComboBox[] cbs, ComboBox cbSelected, object oldSelected)
		{
			object selected = cbSelected.SelectedItem;
			foreach(ComboBox cb in cbs)
			{
				if(cb != cbSelected)
				{
					cb.Items.Remove(selected);
					if(oldSelected != null)
					{
						InsertSorted(cb.Items, oldSelected);
					}
				}
			}
		}
		/// <summary>
		/// Inserts only when FindSortedIndex finds no equal entry; a duplicate is dropped without
		/// notice.
		/// </summary>
		public void InsertSorted(IList list, object item)
		{
			int sortedIndex;
			sortedIndex = FindSortedIndex(list, item, 0, false);

			if(sortedIndex >= 0)
			{
				list.Insert(sortedIndex, item);
			}
		}

		public void InsertSorted(IList list, object item, int iStartIndex, bool bAllowMultiple)
		{
			int sortedIndex;
			sortedIndex = FindSortedIndex(list, item, iStartIndex, bAllowMultiple);

			if(sortedIndex >= 0)
			{
				list.Insert(sortedIndex, item);
			}
		}

		public int FindSortedIndex(IList list, object item)
		{
			return FindSortedIndex(list, item, 0, false);
		}

		/// <summary>
		/// Linear scan that assumes the list is already sorted by ToString. It stops at the first
		/// entry that sorts after item and returns that position, or list.Count if none does.
		/// Example: ["Aachen","Bonn","Köln"] with "Essen" returns 2. An equal text returns -1, or
		/// its own index when bAllowMultiple is set.
		/// </summary>
		public int FindSortedIndex(IList list, object item, int iStartIndex, bool bAllowMultiple)
		{
			string itemStr = item.ToString();
			int sortedIndex;
			for(sortedIndex = iStartIndex; sortedIndex < list.Count; sortedIndex++)
			{
				// String.Compare here uses the current culture, the same order the lists must
				// already be sorted in.
				int compVal = String.Compare( list[sortedIndex].ToString(), itemStr );
				if(compVal == 0)
				{
					if(!bAllowMultiple)
					{
						return -1;
					}
					else
					{
						return sortedIndex;
					}
				}
				if(compVal > 0)
				{
					break;
				}
			}
			return sortedIndex;
		}
		/// <summary>
		/// SetIfEmpty
		/// </summary>
		public void SetIfEmpty(TextBox textbox, string sText )
		{
			// Text made only of spaces also counts as empty and is replaced.
			if(textbox.Text.Trim() == "")
			{
				textbox.Text= sText;
			}
		}
		/// <summary>
		/// Negative indexes and empty lists give 0; otherwise the index is capped at the last
		/// position: 9 with 4 items gives 3. Unlike SelectIndex, an empty list still gives 0, not
		/// -1.
		/// </summary>
		public int MakeIndexValid(int _intendedIndex, int _DDCount)
		{
			if( _intendedIndex < 0 )
			{
				return 0;
			}
			if( _DDCount < 1 )
			{
				return 0;
			}
			int iOffset = _DDCount - 1;
			return Math.Min(_intendedIndex, iOffset);
		}

		#endregion

		#region CBMethoden
		/// <summary>
		/// ReadLaender
		/// </summary>
		public ArrayList ReadLaender(int iKontinentID)
		{
			string	strTabelle	 = "LAND";
			string	strField	 = "LAND_NAME";
			string	strWhere	 = "";
			// A continent ID of 0 or less reads countries of every continent.
			if(iKontinentID > 0)
			{
				strWhere = "KONTINENT=" + iKontinentID.ToString();
			}
			string	strOrder	 = "ORDER BY LAND_NAME";
			bool	blnCompact	 = false;
			return cDBTables.ReadDatas(strTabelle, strField, strWhere, strOrder, blnCompact);
		}
		/// <summary>
		/// ReadLigen
		/// </summary>
		public ArrayList ReadLigen(int iLandID)
		{
			string	strTabelle	= "LIGA";
			string	strField	 = "NAME";
			string	strWhere	 = "LAND=" + iLandID.ToString();
			string	strOrder	 = "ORDER BY LIGA, NAME";
			bool	blnCompact	 = false;
			ArrayList arLigen_temp = cDBTables.ReadDatas(strTabelle, strField, strWhere, strOrder, blnCompact);
			// The "ohne Liga" entry always comes after the leagues read from the table, even when
			// the country has none.
			arLigen_temp.Add("ohne Liga");
			return arLigen_temp;
		}
		public ArrayList ReadVereineLigalos(int iLandID)
		{
			// Joins VEREIN with TEAM twice. A club is listed when its pro team is absent (0) or
			// sits in LIGA 0, and the same holds for its amateur team; clubs whose own ID equals
			// their LAND_ID are left out. Both joins require a TEAM row belonging to the club.
			string strSQL = "SELECT VEREIN.NAME FROM VEREIN, TEAM T1, TEAM T2 WHERE (VEREIN.PROFITEAM = 0 OR (VEREIN.PROFITEAM = T1.TEAM_ID AND T1.LIGA=0)) AND (VEREIN.AMATEURTEAM = 0 OR( VEREIN.AMATEURTEAM = T2.TEAM_ID AND T2.LIGA=0)) AND (VEREIN.VEREIN_ID = T1.VEREIN) AND (VEREIN.VEREIN_ID = T2.VEREIN) AND (VEREIN.LAND_ID="+iLandID.ToString()+") AND (VEREIN.VEREIN_ID<>VEREIN.LAND_ID) ORDER BY VEREIN.NAME";
			ArrayList al_ligalos = cDBTables.ReadDatas(strSQL);
			return al_ligalos;
		}
		public ArrayList ReadVereine(int iLandID)
		{
			string strSQL = "SELECT DISTINCT VEREIN.NAME FROM TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE TEAM.LAND=" + iLandID.ToString() + " ORDER BY VEREIN.NAME";
			return cDBTables.ReadDatas(strSQL);
		}

		public ArrayList ReadVereine(int iLandID, int iLigaID)
		{
			string strSQL = "";

			// With a league ID, the clubs of that league are listed. Otherwise, teams whose LIGA
			// equals the given value (0 or less) are listed once per club, without clubs whose ID
			// equals their LAND_ID.
			if(iLigaID > 0)
			{
				strSQL = "SELECT VEREIN.NAME FROM TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE (TEAM.LAND="+iLandID.ToString()+") AND (TEAM.LIGA="+iLigaID.ToString()+") ORDER BY VEREIN.NAME";
			}
			else
			{
				strSQL = "SELECT DISTINCT VEREIN.NAME FROM TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE (TEAM.LAND="+iLandID.ToString()+") AND (TEAM.LIGA="+iLigaID.ToString()+") AND (VEREIN.VEREIN_ID<>VEREIN.LAND_ID) ORDER BY VEREIN.NAME";
			}
			return cDBTables.ReadDatas(strSQL);
		}

		public ArrayList ReadRegionen(int iKontinent)
		{
			//=-1 -> all without translations
			string strSQL = "SELECT bezeichnung FROM scoutregionen WHERE kontinent"
							 +(iKontinent<0?"<>1":"="+iKontinent)
							 +" ORDER BY bezeichnung";
			return cDBTables.ReadDatas(strSQL);
		}

		#endregion CBMethoden

		#region Tabellenmethoden

		public bool ExistsTableValue(string strTabelle, string strField, string strWhere)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strField, strWhere, "", false);
			
			// Any row at all means the value exists; the column content is not checked.
			DataTable tblTabelle = dsTemp.Tables[0];

			return tblTabelle.Rows.Count >= 1;
		}

		/// <summary>
		/// Joins every selected column of the first row with sSep: NAME and VORNAME with ", " give
		/// "Name, Vorname". With no row, sDefault is returned unchanged.
		/// </summary>
		public string GetTableValues_Str(string strTabelle, string strFields, string strWhere, string sDefault, string sSep)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strFields, strWhere, "", false);
			
			DataTable tblTabelle = dsTemp.Tables[0];
			if(tblTabelle.Rows.Count >= 1)
			{
				DataRow dr = tblTabelle.Rows[0];
				string sRet = Convert.ToString(dr[0]);
				for( int i=1; i<tblTabelle.Columns.Count; ++i )
				{
					sRet += sSep+Convert.ToString(dr[i]);
				}
				return sRet;
			}
			else
			{
				return sDefault;
			}
		}

		public string GetTableValue_Str(string strTabelle, string strField, string strWhere, string sDefault)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strField, strWhere, "", false);
			
			DataTable tblTabelle = dsTemp.Tables[0];


			if(tblTabelle.Rows.Count >= 1)
			{
				DataRow dr = tblTabelle.Rows[0];
				return Convert.ToString(dr[0]);
			}
			return sDefault;
		}

		public int GetTableValue_Int(string strTabelle, string strField, string strWhere, int nDefault)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strField, strWhere, "", false);
			
			DataTable tblTabelle = dsTemp.Tables[0];


			if(tblTabelle.Rows.Count >= 1)
			{
				DataRow dr = tblTabelle.Rows[0];
				// A NULL column also yields nDefault instead of failing in Convert.ToInt32.
				if(dr[0].GetType() != typeof(System.DBNull))
				{
					return Convert.ToInt32(dr[0]);
				}
			}
			return nDefault;
		}

		public DateTime GetTableValue_DateTime(string strTabelle, string strField, string strWhere, DateTime nDefault)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strField, strWhere, "", false);
			
			DataTable tblTabelle = dsTemp.Tables[0];


			if(tblTabelle.Rows.Count >= 1)
			{
				DataRow dr = tblTabelle.Rows[0];
				if(dr[0].GetType() != typeof(System.DBNull))
				{
					return Convert.ToDateTime(dr[0]);
				}
			}
			return nDefault;
		}

		public bool GetTableValue_Bool(string strTabelle, string strField, string strWhere, bool bDefault)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strField, strWhere, "", false);
			
			DataTable tblTabelle = dsTemp.Tables[0];


			if(tblTabelle.Rows.Count >= 1)
			{
				DataRow dr = tblTabelle.Rows[0];
				// Unlike the Int and DateTime readers, this one does no DBNull check before
				// converting.
				return Convert.ToBoolean(dr[0]);
			}
			return bDefault;
		}

		public string GetRandomTableValue_Str(string strTabelle, string strField, string strWhere, string sDefault)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strField, strWhere, "", false);
			
			DataTable tblTabelle = dsTemp.Tables[0];


			if(tblTabelle.Rows.Count >= 1)
			{
				// Random.Next(n) gives 0..n-1, so every row of the result has the same chance.
				int nZeile = cRandom.Next(tblTabelle.Rows.Count);
				DataRow dr = tblTabelle.Rows[nZeile];
				return Convert.ToString(dr[0]);
			}
			return sDefault;
		}

		public int GetRandomTableValue_Int(string strTabelle, string strField, string strWhere, int nDefault)
		{
			DataSet dsTemp = cDBTables.TabelleSelect(strTabelle, strField, strWhere, "", false);
			
			DataTable tblTabelle = dsTemp.Tables[0];


			if(tblTabelle.Rows.Count >= 1)
			{
				int nZeile = cRandom.Next(tblTabelle.Rows.Count);
				DataRow dr = tblTabelle.Rows[nZeile];
				return Convert.ToInt32(dr[0]);
			}
			return nDefault;
		}

		#endregion Tabellenmethoden

		#region Ligen

		public string GetLandName(int iLand)
		{
			string ret = "---";
			// Negative IDs give "---" without a query; an unknown ID gives the same "---" from the
			// default.
			if(iLand >= 0)
			{
				string tabelle = "LAND";
				string sField = "LAND_NAME";
				string where = "LAND_ID=" + iLand.ToString();
				return GetTableValue_Str(tabelle, sField, where, ret);
			}
			return ret;
		}

		public string GetLandNameKuerzel(int iLand)
		{
			string ret = "---";
			if(iLand >= 0)
			{
				string tabelle = "LAND";
				string sField = "KURZFORM";
				string where = "LAND_ID=" + iLand.ToString();
				return GetTableValue_Str(tabelle, sField, where, ret);
			}
			return ret;
		}

		public int GetLandID(string strLand)
		{
			// An empty name returns 0 at once instead of querying for an empty LAND_NAME.
			if(0 == String.Compare("", strLand))
			{
				return 0;
			}
			string sField = "LAND_ID";
			string where = "LAND_NAME='" + cDBTables.NormalisiereString(strLand) + "'";
			return GetTableValue_Int("LAND", sField, where, 0);
		}

		public int GetLandKontinent(string strLand)
		{
			if(0 == String.Compare("", strLand))
			{
				return 0;
			}
			string sField = "KONTINENT";
			string where = "LAND_NAME='" + cDBTables.NormalisiereString(strLand) + "'";
			return GetTableValue_Int("LAND", sField, where, 0);
		}

		public int GetLandIDdurchKuerzel(string strLandKuerzel)
		{
			if(0 == String.Compare("", strLandKuerzel))
			{
				return 0;
			}
			string sField = "LAND_ID";
			string where = "KURZFORM='" + cDBTables.NormalisiereString(strLandKuerzel) + "'";
			return GetTableValue_Int("LAND", sField, where, 0);
		}

		public int GetLandIDTeam( int iTeamId )
		{
			if(iTeamId < 0)
			{
				return 0;
			}
			string table = "LAND";
			// The variables name the column and the filter: the LAND column of the TEAM row with
			// this TEAM_ID is read.
			string field = "TEAM_ID=" + iTeamId.ToString();
			return GetTableValue_Int("TEAM", table, field, 0);
		}

		public int GetLandIDVerein( int iVerein )
		{
			if( iVerein < 0 )
			{
				return 0;
			}
			string sField = "LAND_ID";
			string where = "VEREIN_ID=" + iVerein.ToString();
			return GetTableValue_Int("VEREIN", sField, where, 0);
		}

		public int GetRegionID( string strRegion )
		{
			string sField = "id";
			string where = "bezeichnung='" + ParStr(strRegion) + "'";
			// An unknown region name gives ID 1, not 0.
			return GetTableValue_Int("scoutregionen", sField, where, 1);
		}

		public string GetRegionName( int iRegionId )
		{
			string sField = "bezeichnung";
			string where = "id=" + iRegionId;
			return GetTableValue_Str("scoutregionen", sField, where, "---");
		}
		
		#endregion
		
		#region Stadien
		public string GetStadionName(int iStadion)
		{
			string ret = "---";
			if(iStadion >= 0)
			{
				string tabelle = "STADION";
				string sField = "NAME";
				string where = "STADION_ID=" + iStadion.ToString();
				return GetTableValue_Str(tabelle, sField, where, ret);
			}
			return ret;
		}

		public int GetStadionID(string strStadion)
		{
			if(0 == String.Compare("", strStadion))
			{
				return 0;
			}
			string sField = "STADION_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strStadion) + "'";
			return GetTableValue_Int("STADION", sField, where, 0);
		}
		#endregion

		#region Ligen

		public int GetLigaID(int iLand, string strLiga)
		{
			if(0==String.Compare("", strLiga))
			{
				return 0;
			}
			string sField = "LIGA_ID";
			string where = "LAND=" + iLand.ToString() + " AND NAME='" + cDBTables.NormalisiereString(strLiga) + "'";
			return GetTableValue_Int("LIGA", sField, where, 0);
		}

		public string GetLigaName(int iLiga)
		{
			string ret = "---";
			if(iLiga >= 0)
			{
				string Tabelle = "LIGA";
				string sField = "NAME";
				string where = "LIGA_ID=" + iLiga.ToString();
				return GetTableValue_Str(Tabelle, sField, where, ret);
			}
			return ret;
		}

		public int GetAnzahlTeamsDieserLiga(int iLiga)
		{
			string sField = "TEAMS";
			string where = "LIGA_ID=" + iLiga.ToString();
			return GetTableValue_Int("LIGA", sField, where, 0);
		}
		#endregion

		#region Vereine
		public int GetVereinID(int iTeamId)
		{
			if(iTeamId < 0)
			{
				return 0;
			}
			string sField = "VEREIN";
			string where = "TEAM_ID=" + iTeamId.ToString();
			return GetTableValue_Int("TEAM", sField, where, 0);
		}
		public int GetVereinID(string strVereinsname)
		{
			if(0==String.Compare("", strVereinsname))
			{
				return 0;
			}
			string sField = "VEREIN_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strVereinsname) + "'";
			return GetTableValue_Int("VEREIN", sField, where, 0);
		}

		public int GetVereinID(int iLand, string strVereinsname)
		{
			if(0==String.Compare("", strVereinsname))
			{
				return 0;
			}
			string sField = "VEREIN_ID";
			string where = "LAND_ID=" + iLand.ToString() + " AND NAME='" + cDBTables.NormalisiereString(strVereinsname) + "'";
			return GetTableValue_Int("VEREIN", sField, where, 0);
		}

		public string GetVereinName(int iVerein)
		{
			string ret = "---";
			if(iVerein >= 0)
			{
				string Tabelle = "VEREIN";
				string sField = "NAME";
				string where = "VEREIN_ID=" + iVerein.ToString();
				return GetTableValue_Str(Tabelle, sField, where, ret);
			}
			return ret;
		}

		public string GetVereinKurzName(int iVerein)
		{
			string ret = "---";
			if(iVerein >= 0)
			{
				string Tabelle = "VEREIN";
				string sField = "KURZFORM";
				string where = "VEREIN_ID=" + iVerein.ToString();
				return GetTableValue_Str(Tabelle, sField, where, ret);
			}
			return ret;
		}

		public Point GetKoordinatesOfCity(int iVerein)
		{
			Point koords = new Point();
			// Negative IDs or an unknown club give the default Point, (0,0).
			if(iVerein >= 0)
			{
				string sField = "PIXEL_KOORDINATE_X, PIXEL_KOORDINATE_Y";
				string where = "VEREIN_ID=" + iVerein.ToString();
				string strOrder	 = "";
				bool	blnCompact	 = false;
				DataSet dsTemp = cDBTables.TabelleSelect("VEREIN", sField, where, strOrder, blnCompact);
			
				DataTable tblTabelle = dsTemp.Tables[0];


				if(tblTabelle.Rows.Count >= 1)
				{
					DataRow dr = tblTabelle.Rows[0];
					koords.X = Convert.ToInt32(dr[0]);
					koords.Y = Convert.ToInt32(dr[1]);
				}			
			}
			return koords;
		}

		public bool IstTeamZweiteMannschaft( int iTeamID )
		{
			if(iTeamID < 1)
			{
				return false;
			}
			string sField = "VEREIN_ID";
			// A team is a second team when some club lists it as its AMATEURTEAM; IDs below 1
			// never are.
			string where = "AMATEURTEAM="+iTeamID.ToString();
			
			return ExistsTableValue("VEREIN", sField, where);
		}
		
		/// <summary>
		/// Counts 0 to 2: one for a pro team above 0 and one for an amateur team above 0.
		/// </summary>
		public int GetAnzahlTeamsProVerein( int iVerein )
		{
			int ret = 0;
			if(iVerein < 1)
			{
				return ret;
			}

			string sField = "VEREIN_ID";
			string where = "VEREIN_ID="+iVerein.ToString()+" AND PROFITEAM > 0";
			if(ExistsTableValue("VEREIN", sField, where))
			{
				++ret;
			}
			
			sField = "VEREIN_ID";
			where = "VEREIN_ID="+iVerein.ToString()+" AND AMATEURTEAM > 0";
			if(ExistsTableValue("VEREIN", sField, where))
			{
				++ret;
			}
			return ret;
		}
		
		#endregion

		#region Teams

		public int GetTeamId(string strTeamName)
		{
			if(0==String.Compare(strTeamName, ""))
			{
				return 0;
			}
			int amateur;
			amateur = 0;
			int profi;
			profi = 0;
			int amateurTeamId;
			amateurTeamId = 0;
			int profiTeamId;
			profiTeamId = 0;
			
			string s;

			// A name ending in "II", such as "Musterstadt II", loses its last three characters
			// (the space and "II") and is looked up as "Musterstadt", and the club's AMATEURTEAM
			// is returned. Names of three characters or fewer are never treated this way.
			// GetTeamName builds the same form.
			if(strTeamName.Length > 3)
			{
				s = strTeamName.Substring(strTeamName.Length - 2, 2);
				if(0 == String.Compare(s, "II"))
				{
					strTeamName = strTeamName.Substring(0, strTeamName.Length - 3);
					amateur = 1;
				}
			}

			string field = "AMATEURTEAM, PROFITEAM";
			string where = "NAME='" + cDBTables.NormalisiereString(strTeamName) + "'";
			string orderBy = "";
			bool compactOutput = false;
			DataSet dsTemp = cDBTables.TabelleSelect("VEREIN", field, where, orderBy, compactOutput);
			
			DataTable tbl = dsTemp.Tables[0];

			// With no matching club both IDs stay 0, so 0 is returned.
			if(tbl.Rows.Count >= 1)
			{
				DataRow dr = tbl.Rows[0];
				amateurTeamId = Convert.ToInt32(dr[0]);
				profiTeamId = Convert.ToInt32(dr[1]);
			}

			if(amateur == 1)
			{
				return amateurTeamId;
			}
			else
			{
				return profiTeamId;
			}
		}

		public int GetTeamId(string strTeamName, int iLiga)
		{
			if(0==String.Compare(strTeamName, ""))
			{
				return 0;
			}
			int profiTeamId;
			profiTeamId = 0;
			int amateurTeamId;
			amateurTeamId = 0;

			string field = "AMATEURTEAM, PROFITEAM";
			string where = "NAME='" + cDBTables.NormalisiereString(strTeamName) + "'";
			string orderBy = "";
			bool compactOutput = false;
			DataSet dsTemp = cDBTables.TabelleSelect("VEREIN", field, where, orderBy, compactOutput);
			
			DataTable tblVereine = dsTemp.Tables[0];
			
			if(tblVereine.Rows.Count >= 1)
			{
				DataRow dr = tblVereine.Rows[0];
				amateurTeamId = Convert.ToInt32(dr[0]);
				profiTeamId = Convert.ToInt32(dr[1]);
			}

			// Lower LIGA numbers mean higher leagues here. If the club's pro team plays in a
			// league numbered below the requested one, the amateur team is meant: the pro team in
			// level 1 with a requested level 3 gives the amateur ID. An unknown or missing league
			// (level -1) also gives the amateur ID.
			int level = this.GetLigaLevel(iLiga);
			int iLigaProfiTeam = this.GetLigaFromTeam( profiTeamId );
			int profiLevel = this.GetLigaLevel(iLigaProfiTeam);
			if(profiLevel < level || level < 0)
			{
				return amateurTeamId;
			}
			else
			{
				return profiTeamId;
			}
		}

		public int GetTeamIdFromVerein(int iVereinId, bool bAmateure)
		{
			int profiTeamId;
			profiTeamId = 0;
			int amateurTeamId;
			amateurTeamId = 0;

			string field = "AMATEURTEAM, PROFITEAM";
			string where = "VEREIN_ID=" + iVereinId.ToString();
			string orderBy = "";
			bool compactOutput = false;
			DataSet dsTemp = cDBTables.TabelleSelect("VEREIN", field, where, orderBy, compactOutput);
			
			DataTable tblVereine = dsTemp.Tables[0];
			
			if(tblVereine.Rows.Count >= 1)
			{
				DataRow dr = tblVereine.Rows[0];
				amateurTeamId = Convert.ToInt32(dr[0]);
				profiTeamId = Convert.ToInt32(dr[1]);
			}

			if(bAmateure)
			{
				return amateurTeamId;
			}
			else
			{
				return profiTeamId;
			}
		}

		public string GetTeamName(int iVereinID, int iTeamID)
		{
			string ret = "---";
			// Team IDs of 0 or less give "---". The name comes from the club, with " II" appended
			// for a second team, matching the form GetTeamId strips again.
			if(iTeamID > 0)
			{
				string sField = "NAME";
				string where = "VEREIN_ID=" + iVereinID.ToString();
				ret = GetTableValue_Str("VEREIN", sField, where, ret);
				if(this.IstTeamZweiteMannschaft(iTeamID))
				{
					ret+= " II";
				}
			} 
			return ret;
		}

		#endregion Teams

		#region TeamStatus
		public ushort GetTeamStatus(string strTeamName)
		{
			// Resolves the name through GetTeamId, so the "II" suffix selects the second team's
			// status.
			int iTeamId = this.GetTeamId(strTeamName);
			return this.GetTeamStatus(iTeamId);
		}

		public ushort GetTeamStatus(int iTeamID)
		{
			if(iTeamID < 1)
			{
				return 0;
			}
			string sField = "STATUS";
			string where = "TEAM_ID=" + iTeamID.ToString();
			// The column value is cast to ushort without a range check.
			return (ushort)GetTableValue_Int("TEAM", sField, where, 0);
		}


		
		#endregion TeamStatus

		#region Verschiedenes

		public int GetNationalmannschaftsID(int iLandID)
		{
			if(iLandID < 1)
			{
				return 0;
			}

			string sField = "VEREIN_ID";
			// NATIONALMANNSCHAFT=True matches the club flagged as the country's national team.
			string where = "(LAND_ID=" + iLandID.ToString() + ") AND (NATIONALMANNSCHAFT=True)";
			return GetTableValue_Int("VEREIN", sField, where, 0);
		}


		/// <summary>
		/// SPONSOREN
		/// </summary>
		public int GetSponsorID(string strSponsorname)
		{
			if(0==String.Compare(strSponsorname, ""))
			{
				return 0;
			}
			string sField = "SPONSOR_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strSponsorname) + "'";
			return GetTableValue_Int("SPONSOR", sField, where, 0);
		}

		public int GetSponsorArt(int iSponsorId)
		{
			if(iSponsorId < 0)
			{
				return 0;
			}
			string sField = "SPONSOR";
			string where = "SPONSOR_ID=" + iSponsorId.ToString();
			return GetTableValue_Int("SPONSOR", sField, where, 0);
		}

		/// <summary>
		/// PERSONEN
		/// </summary>
		public int GetPersonID(string strPersonName, string strPersonVorname, int iVerein)
		{
			if(0==String.Compare(strPersonName, ""))
			{
				return 0;
			}
			string sField = "PERSON_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strPersonName) + "' AND VORNAME='" + cDBTables.NormalisiereString(strPersonVorname) + "'";
			// A club ID above 0 narrows the name match to that club; otherwise the first person
			// with that name anywhere is taken.
			if(iVerein > 0)
			{
				where = where + " AND VEREIN=" + iVerein.ToString();
			}
			return GetTableValue_Int("PERSON", sField, where, 0);
		}

		public int GetVereinIDPerson(int iPersonID)
		{
			if(iPersonID < 1)
			{
				return 0;
			}
			string sField = "VEREIN";
			string where = "PERSON_ID=" + iPersonID.ToString();
			return GetTableValue_Int("PERSON", sField, where, 0);
		}

		public int GetPersonArt(int iPersonId)
		{
			if(iPersonId < 0)
			{
				return 0;
			}
			string sField = "BERUF";
			string where = "PERSON_ID=" + iPersonId.ToString();
			return GetTableValue_Int("PERSON", sField, where, 0);
		}

		public string GetPersonNameVorname(int iPersonId)
		{
			string ret = "---";
			if(iPersonId >= 0)
			{
				string Tabelle = "PERSON";
				string sField = "NAME, VORNAME";
				string where = "PERSON_ID=" + iPersonId.ToString();
				// Returns "Name, Vorname" as joined by GetTableValues_Str, or "---".
				return GetTableValues_Str(Tabelle, sField, where, ret, ", ");
			}
			return ret;
		}

		public int GetPersonHerkunft(int iPersonId)
		{
			if(iPersonId < 0)
			{
				return 0;
			}
			string sField = "STAAT";
			string where = "PERSON_ID=" + iPersonId.ToString();
			return GetTableValue_Int("PERSON", sField, where, 0);
		}

		public int GetPersonIDMitBeruf(int iBeruf, string strPersonName, string strPersonVorname)
		{
			if(0==String.Compare(strPersonName, ""))
			{
				return 0;
			}
			string sField = "PERSON_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strPersonName) + "' AND VORNAME='" + cDBTables.NormalisiereString(strPersonVorname) + "' AND BERUF=" + iBeruf.ToString();
			return GetTableValue_Int("PERSON", sField, where, 0);
		}

		public int GetPraesidentID(int iVereinId)
		{
			string sField = "PERSON_ID";
			// The enum is cast to int so its numeric value, not its name, goes into the SQL text.
			string where = "VEREIN=" + iVereinId.ToString() + " AND BERUF=" + (int)ePersonBeruf.Praesident;
			return GetTableValue_Int("PERSON", sField, where, 0);
		}

		public DateTime GetPersonGebDat(int iPersonID)
		{
			if(iPersonID < 1)
			{
				// Invalid IDs and missing or NULL dates all yield the current time instead of a
				// birth date.
				return DateTime.Now;
			}
			string sField = "GEBURTSDATUM";
			string where = "PERSON_ID=" + iPersonID.ToString();
			return GetTableValue_DateTime("PERSON", sField, where, DateTime.Now);
		}

		public int GetGegenKandidatID(int iVereinId)
		{
			string sField = "PERSON_ID";
			string where = "VEREIN=" + iVereinId.ToString() + " AND BERUF=" + (int)ePersonBeruf.GegenPraesidentKandidat;
			return GetTableValue_Int("PERSON", sField, where, 0);
		}
		#endregion Verschiedenes

		#region Spracheninfo

		public string GetSprachenName(int iLandID)
		{
			string sField = "SPRACHE";
			string where = "LAND_ID=" + iLandID.ToString();
			return GetTableValue_Str("SPRACHEN", sField, where, "");
		}

		public string GetSprachenNameVonEnum(int isp_enum)
		{
			string sField = "SPRACHE";
			string where = "sp_enum=" + isp_enum.ToString();
			return GetTableValue_Str("SPRACHEN", sField, where, "");
		}

		public int GetSprachenEnum(int iLandID)
		{
			string sField = "sp_enum";
			string where = "LAND_ID=" + iLandID.ToString();
			// An unknown country gives 13 as its language value.
			return GetTableValue_Int("SPRACHEN", sField, where, 13);
		}
		#endregion Spracheninfo

		#region Spielerinfo

		public ArrayList ReadSpielerLand(int iLandID)
		{
			string strField = "SPIELER_ID";
			string strWhere = "LAND_ID=" + iLandID.ToString();
			string	strOrder	 = "";
			// These lists are read with the compact flag set, unlike the name lists for combo
			// boxes.
			bool	blnCompact	 = true;
			return cDBTables.ReadDatas("SPIELER", strField, strWhere, strOrder, blnCompact);
		}

		public ArrayList ReadSpielerVerein(int iVereinID)
		{
			string strField = "SPIELER_ID";
			string strWhere = "VEREIN=" + iVereinID.ToString();
			string	strOrder	 = "";
			bool	blnCompact	 = true;
			return cDBTables.ReadDatas("SPIELER", strField, strWhere, strOrder, blnCompact);
		}

		public int GetSpielerIDAllgemein(string strSpielerName, string strSpielerVorname)
		{
			if(0==String.Compare(strSpielerName, ""))
			{
				return 0;
			}
			string sField = "SPIELER_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strSpielerName) 
				+ "' AND VORNAME='" + cDBTables.NormalisiereString(strSpielerVorname) + "'";
			return GetTableValue_Int("SPIELER", sField, where, 0);
		}

		public int GetSpielerID(string strSpielerName, string strSpielerVorname, DateTime dtSpielerGeb)
		{
			if(0==String.Compare(strSpielerName, ""))
			{
				return 0;
			}
			string sField = "SPIELER_ID";
			// The birth date is written as a date literal between # signs in month/day/year order,
			// so 5 March 1990 becomes #3/5/1990# whatever the system culture.
			string where = "NAME='" + cDBTables.NormalisiereString(strSpielerName) 
				+ "' AND VORNAME='" + cDBTables.NormalisiereString(strSpielerVorname) + "' AND GEBDAT=#"
				+ dtSpielerGeb.Month + "/" + dtSpielerGeb.Day + "/" + dtSpielerGeb.Year + "#";
			return GetTableValue_Int("SPIELER", sField, where, 0);
		}

		public DateTime GetSpielerGebDat(int iSpielerID)
		{
			if(iSpielerID < 1)
			{
				return DateTime.Now;
			}
			string sField = "GEBDAT";
			string where = "SPIELER_ID=" + iSpielerID.ToString();
			return GetTableValue_DateTime("SPIELER", sField, where, DateTime.Now);
		}

		public string GetSpielerIP(int iSpielerID)
		{
			if(iSpielerID < 1)
			{
				return "";
			}
			string sField = "IP";
			string where = "SPIELER_ID=" + iSpielerID.ToString();
			return GetTableValue_Str("SPIELER", sField, where, "");
		}

		public int GetSpielerIDVerein(string strSpielerName, string strSpielerVorname, int iVereinId)
		{
			if(0==String.Compare(strSpielerName, ""))
			{
				return 0;
			}
			string sField = "SPIELER_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strSpielerName) 
				+ "' AND VORNAME='" + cDBTables.NormalisiereString(strSpielerVorname) 
				+ "' AND VEREIN=" + iVereinId.ToString();
			return GetTableValue_Int("SPIELER", sField, where, 0);
		}

		public int GetVereinIDSpieler(int iSpielerID)
		{
			if(iSpielerID < 1)
			{
				return 0;
			}
			string sField = "VEREIN";
			string where = "SPIELER_ID=" + iSpielerID.ToString();
			return GetTableValue_Int("SPIELER", sField, where, 0);
		}

		public string GetSpielerNameVorname(int iSpielerId)
		{
			// Unlike GetPersonNameVorname, the default here is an empty string.
			string ret = "";
			if(iSpielerId >= 0)
			{
				string Tabelle = "SPIELER";
				string sField = "NAME, VORNAME";
				string where = "SPIELER_ID=" + iSpielerId.ToString();
				return GetTableValues_Str(Tabelle, sField, where, ret, ", ");
			}
			return ret;
		}

		public int GetLandIDSpieler(int iSpielerID)
		{
			if(iSpielerID < 1)
			{
				return 0;
			}
			string sField = "LAND_ID";
			string where = "SPIELER_ID=" + iSpielerID.ToString();
			int landID = GetTableValue_Int("SPIELER", sField, where, 0);
			// When LAND_ID is 0, negative or NULL, the STAAT column of the same player is read
			// instead.
			if(landID <= 0)
			{
				sField = "STAAT";
				where = "SPIELER_ID=" + iSpielerID.ToString();
				return GetTableValue_Int("SPIELER", sField, where, 0);
			}
			else
			{
				return landID;
			}
		}
		#endregion Spielerinfo

		#region GlobalInfos

		public int GetStartJahr()
		{
			string sField = "STARTJAHR";
			string where = "";
			// The empty WHERE text means the first row of MISC is read.
			return GetTableValue_Int("MISC", sField, where, 0);
		}

		public int GetCityID(string strCity)
		{
			if(0==String.Compare("", strCity))
			{
				return 0;
			}
			string sField = "id";
			string where = "stadtname='" + cDBTables.NormalisiereString(strCity) + "'";
			return GetTableValue_Int("cities", sField, where, 0);
		}

		public bool IstSpielerInDB(string strSpielerName, string strSpielerVorname)
		{
			if(0==String.Compare(strSpielerName, ""))
			{
				return false;
			}
			string sField = "SPIELER_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strSpielerName) + "' AND VORNAME='" + cDBTables.NormalisiereString(strSpielerVorname) + "'";
			return ExistsTableValue("SPIELER", sField, where);
		}

		public int GetSpielerZahlStaerke(int iLand, double dStaerke)
		{
			// Strengths below 0.5 return 0 without a query. Otherwise the SPIELER_ID of the first
			// row with exactly this NomStaerke is returned, not a count.
			if( dStaerke < 0.5 )
			{
				return 0;
			}
			string sField = "SPIELER_ID";
			// dStaerke is written with the invariant culture, so on a comma-decimal system 7.5
			// stays "7.5" in the SQL.
			string where = "NomStaerke=" + dStaerke.ToString(System.Globalization.CultureInfo.InvariantCulture);
			if(iLand > 0)
			{
				where += " AND LAND=" + iLand.ToString();
			}
			return GetTableValue_Int("SPIELER", sField, where, 0);
		}

		public int GetSpielerBester(int iLand, int iMannschaftsteil)
		{
			string sField = "SPIELER_ID";
			string where = "MT=" + iMannschaftsteil.ToString();
			if( iLand > 0 )
			{
				where += " AND LAND=" + iLand.ToString();
			}
			string	strOrder	 = "ORDER BY NomStaerke DESC";
			bool	blnCompact	 = false;
			// Sorting by NomStaerke descending puts the strongest player of the given MT, in the
			// given LAND when above 0, in the first row.
			DataSet dsTemp = cDBTables.TabelleSelect("SPIELER", sField, where, strOrder, blnCompact);
			
			DataTable tblTabelle = dsTemp.Tables[0];

			
			if(tblTabelle.Rows.Count > 0)
			{
				DataRow dr = tblTabelle.Rows[0];
				if(dr != null)
				{
					return Convert.ToInt32(dr[0]);
				}
			}
			return 0;
		}

		public double GetSpielerBesteAcht(int iLand, int iVerein, bool bAmateure)
		{
			if(iLand < 1 || iVerein < 1)
			{
				return 0;
			}
			double ret = 0;
			
			// Adds the best 1 of MANNSCHAFTSTEIL 0, the best 3 of part 1, the best 3 of part 2 and
			// the best 1 of part 3: eight players in all.
			ret += this.GetBesteSpielerStaerke(iLand, iVerein, bAmateure, 0, 1);
			ret += this.GetBesteSpielerStaerke(iLand, iVerein, bAmateure, 1, 3);
			ret += this.GetBesteSpielerStaerke(iLand, iVerein, bAmateure, 2, 3);
			ret += this.GetBesteSpielerStaerke(iLand, iVerein, bAmateure, 3, 1);

			return ret;
		}

		public double GetSpielerBesteElf(int iLand, int iVerein, bool bAmateure)
		{
			if(iLand < 1 || iVerein < 1)
			{
				return 0;
			}
			// MT -1 drops the team-part filter, so the strongest eleven across all parts are
			// summed.
			return this.GetBesteSpielerStaerke(iLand, iVerein, bAmateure, -1, 11);
		}

		public double GetBesteSpielerStaerke(int iLand, int iVerein, bool bAmateure, int iMT, int iAnzahl)
		{
			double ret = 0;
			string sField = "NS";
			string where = "LAND_ID=" + iLand.ToString();
			// Club and KADER are filtered only for a club ID above 0; bAmateure.ToString() writes
			// True or False into the SQL. Without a club, the whole country's players count.
			if(iVerein > 0)
			{
				where += " AND VEREIN=" + iVerein.ToString()+ " AND KADER=" + bAmateure.ToString();
			}
			if(iMT >= 0)
			{
				where += " AND MANNSCHAFTSTEIL=" + iMT.ToString();
			}
			string	strOrder	 = "ORDER BY NS DESC";
			bool	blnCompact	 = false;
			DataSet dsTemp = cDBTables.TabelleSelect("SPIELER", sField, where, strOrder, blnCompact);
			
			DataTable tblTabelle = dsTemp.Tables[0];

			// Sums at most iAnzahl of the NS values in descending order; with fewer rows only
			// those are added, so an empty result gives 0.
			int anz = Math.Min( tblTabelle.Rows.Count, iAnzahl );
			for(int i=0; i<anz; ++i)
			{
				DataRow dr = tblTabelle.Rows[i];
				if(dr != null)
				{
					ret += Convert.ToDouble(dr[0]);
				}
			}

			return ret;
		}

		public string GetNachnameAusPool(int _Kulturkreis)
		{
			string sField = "NAME";
			string where = "KULTURKREIS=" + _Kulturkreis.ToString();
			return GetRandomTableValue_Str("NACHNAMEN", sField, where, "");
		}

		public string GetVornameAusPool(int _Kulturkreis)
		{
			string sField = "NAME";
			string where = "KULTURKREIS=" + _Kulturkreis.ToString();
			return GetRandomTableValue_Str("VORNAMEN", sField, where, "");
		}

		public ArrayList GetVorZuNameAusPoolFuerSpieler(int _Kulturkreis)
		{
			ArrayList ret = new ArrayList();
			ret.Add("Nachname");
			ret.Add("Vorname");
			// Draws a random last name and first name from the pools until the pair is not yet a
			// player. If a pool has no row its draw is "", and IstSpielerInDB returns false for an
			// empty last name, so the loop ends with that value.
			bool bContinue = true;
			while(bContinue)
			{
				ret[0] = GetNachnameAusPool(_Kulturkreis);
				ret[1] = GetVornameAusPool(_Kulturkreis);
				bContinue = IstSpielerInDB(Convert.ToString(ret[0]), Convert.ToString(ret[1]));
			}
			return ret;
		}

		public ArrayList GetVorZuNameAusPoolFuerPersonen(int _Kulturkreis)
		{
			ArrayList ret = new ArrayList();
			ret.Add("Nachname");
			ret.Add("Vorname");
			// Same as the player variant but checks the PERSON table for the pair.
			bool bContinue = true;
			while(bContinue)
			{
				ret[0] = GetNachnameAusPool(_Kulturkreis);
				ret[1] = GetVornameAusPool(_Kulturkreis);
				bContinue = IstPersonInDB(Convert.ToString(ret[0]), Convert.ToString(ret[1]));
			}
			return ret;
		}

		public int GetKulturkreis(int _Land)
		{
			string sField = "kulturkreis";
			string where = "LAND_ID=" + _Land.ToString();
			// An unknown country gives group 1, the same default GetKontinent uses.
			return GetTableValue_Int("LAND", sField, where, 1);
		}

		public int GetKontinent(int _Land)
		{
			string sField = "KONTINENT";
			string where = "LAND_ID=" + _Land.ToString();
			return GetTableValue_Int("LAND", sField, where, 1);
		}

		public bool IstJugendspielerInDB(string strSpielerName, string strSpielerVorname)
		{
			if(0==String.Compare(strSpielerName, ""))
			{
				return false;
			}
			string sField = "SPIELER_ID";
			// Quotes are escaped with ParStr here, not with NormalisiereString as in the other
			// lookups.
			string where = "NAME='" + ParStr(strSpielerName) + "' AND VORNAME='" + ParStr(strSpielerVorname) + "'";
			return ExistsTableValue("JUGENDPOOL", sField, where);
		}

		public string GetVerbandName(int iVerbandID)
		{
			if(iVerbandID < 1)
			{
				return "";
			}
			string sField = "NAME";
			string where = "VERBAND_ID=" + iVerbandID.ToString();
			return GetTableValue_Str("VERBAND", sField, where, "");
		}

		public int GetVerbandID(string strVerband)
		{
			if(0==String.Compare("", strVerband))
			{
				return 0;
			}
			string sField = "VERBAND_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strVerband) + "'";
			return GetTableValue_Int("VERBAND", sField, where, 0);
		}

		public bool IstSATinDB(string strName, int _Art)
		{
			if(0==String.Compare(strName, ""))
			{
				return false;
			}
			string sField = "SPONSOR_ID";
			// A match needs both the name and the sponsor type _Art.
			string where = "NAME='" + cDBTables.NormalisiereString(strName) + "' AND SPONSOR=" + _Art.ToString();
			return ExistsTableValue("SPONSOR", sField, where);
		}

		public bool IstPersonInDB(string strSpielerName, string strSpielerVorname)
		{
			if(0==String.Compare(strSpielerName, ""))
			{
				return false;
			}
			string sField = "PERSON_ID";
			string where = "NAME='" + cDBTables.NormalisiereString(strSpielerName) + "' AND VORNAME='" + cDBTables.NormalisiereString(strSpielerVorname) + "'";
			return ExistsTableValue("PERSON", sField, where);
		}

		public int GetLigaFromTeam(int iTeamId)
		{
			string sField = "LIGA";
			string from = "TEAM";
			string where = "TEAM_ID = " + iTeamId.ToString();
			// -1 when the team has no row, which GetLigaLevel also returns for an ID below 1.
			return GetTableValue_Int(from, sField, where, -1);
		}

		public int GetLigaLevel(int iLigaId)
		{
			if(iLigaId < 1)
			{
				return -1;
			}
			string sField = "LIGA";
			string from = "LIGA";
			string where = "LIGA_ID = " + iLigaId.ToString();
			return GetTableValue_Int(from, sField, where, -1);
		}

		public int GetLigentiefe(int iTeamId)
		{
			if(iTeamId < 1)
			{
				return -1;
			}
			string sField = "LIGA.LIGA";
			string from = "LIGA, TEAM";
			string where = "(TEAM.TEAM_ID=" + iTeamId.ToString()
				+ ") AND (LIGA.LIGA_ID = TEAM.LIGA)";
			// Adds 1 to the league's LIGA number, so LIGA 0 gives 1. An unknown team gives -1 + 1
			// = 0, while IDs below 1 give -1.
			return GetTableValue_Int(from, sField, where, -1)+1;
		}

		public int GetLigaStaerke(int iTeam)
		{
			string sField = "ligastaerke";
			string from = "gendata";
			string where = "team_id=" + iTeam.ToString();
			// The four gendata readers return 1 when the team has no row.
			return GetTableValue_Int(from, sField, where, 1);
		}

		public int GetNationaleRenommeeKlasse(int iTeam)
		{
			string sField = "nationales_renommee";
			string from = "gendata";
			string where = "team_id=" + iTeam.ToString();
			return GetTableValue_Int(from, sField, where, 1);
		}

		public int GetInternationaleRenommeeKlasse(int iTeam)
		{
			string sField = "internationales_renommee";
			string from = "gendata";
			string where = "team_id=" + iTeam.ToString();
			return GetTableValue_Int(from, sField, where, 1);
		}

		public int GetFinanzkraft(int iTeam)
		{
			string sField = "finanzkraft";
			string from = "gendata";
			string where = "team_id=" + iTeam.ToString();
			return GetTableValue_Int(from, sField, where, 1);
		}
		#endregion GlobalInfos

		public static void InsertOrUpdate(bool do_insert, string table, Hashtable row, string where_clause)
		{
			// Runs on the shared DBConnection.Connection, not on the instance's DBTables, which is
			// why the method can be static.
			System.Data.OleDb.OleDbCommand comm = DBConnection.Connection.CreateCommand();
			StringBuilder sql = new StringBuilder();
			string[] v = new string[row.Count];

			if(do_insert)
			{
				sql.Append("INSERT INTO "+table);
				int i=0;
				// Both loops walk the same unchanged Hashtable, so the key order of the column
				// list matches the value order. Each value must be non-null, since GetType is
				// called on it.
				foreach(DictionaryEntry ent in row)
				{
					v[i++] = (string)ent.Key;
				}
				sql.Append(" ("+String.Join(",",v)+") VALUES ");
				i=0;
				foreach(DictionaryEntry ent in row)
				{
					// Every value is quoted; only strings get their quotes doubled by ParStr,
					// while others are written with ToString.
					if(ent.Value.GetType()==typeof(string))
						v[i++] = "'"+ParStr((string)ent.Value)+"'";
					else
						v[i++] = "'"+ent.Value.ToString()+"'";
				}
				sql.Append(" ("+String.Join(",",v)+")");
			}
			else
			{
				sql.Append("UPDATE "+table+" SET ");
				int i = 0;
				foreach(DictionaryEntry ent in row)
				{
					if(ent.Value.GetType()==typeof(string))
						v[i++] = string.Format("{0}='{1}'",ent.Key,ParStr((string)ent.Value));
					else
						v[i++] = string.Format("{0}='{1}'",ent.Key,ent.Value);
				}
				// where_clause is appended as it is after a space, so it must carry its own WHERE
				// keyword; an empty one updates every row of the table.
				sql.Append(String.Join(",",v)+" "+where_clause);
			}

			comm.CommandText = sql.ToString();
			try
			{
				comm.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				// Failures are shown in an ExceptionDialog and not rethrown, so callers cannot
				// tell whether the write succeeded.
				new AnstossEditor.ExceptionDialog(ex);
			}
		}

		public static string ParStr(string s)
		{
			// Doubles each single quote so the value stays inside its SQL string literal: it's
			// becomes it''s.
			return s.Replace("'","''");
		}
	}
}
