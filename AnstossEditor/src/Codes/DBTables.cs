namespace AnstossEditor.Codes
{
 using System;
 using System.Collections;
 using System.Data;
 using System.Data.OleDb;
 using System.Windows.Forms;
 using AnstossEditor.Controls;
 using ICSharpCode.SharpZipLib.Zip;

 /// <summary>
 /// Summary description for DBTables.
 /// </summary>
 public class DBTables
 {
  /// <summary>
  /// Progress form that LoadFromDS and Loesche_Verein show while they work; each DBTables instance
  /// has its own form.
  /// </summary>
  private Waitform ctrlWaitformDetail = new Waitform();
  /// <summary>
  /// Supplies Stammdatentabellen and the key-field tables InfoTeamKey, InfoVereinKey, InfoPersonKey
  /// and InfoSpielerKey. Entry 0 of each key-field table names a table and the later entries name
  /// its key fields, and these drive the key handling in LoadFromDS and CheckMigrationListeTypA.
  /// </summary>
  private Utils cUtils = new Utils();

  // Zum Speichern neuer Key-Zuordnungen nach Datenübernahme
  // ---
  // Idx tabIdNeu tabIdAlt
  // 0 13         1
  // 1 22         6
  // ...          ...
  private static ArrayList AlKeyMigration = new ArrayList();

  /// <summary>
  /// Holds VEREIN ids that LoadFromDS adds when an incoming VEREIN row has both the id and the NAME
  /// of the stored row. The list is static, so it is shared by every instance until
  /// ClearAlZuLoeschendeVereine runs. The ids are stored as boxed ints, and duplicates are not
  /// filtered out.
  /// </summary>
  private static ArrayList AlZuLoeschendeVereine = new ArrayList();

  /// <summary>
  /// Scratch offsets written by SetInsertStatement: the start position and the length of the
  /// substring that is kept after the id is cut off.
  /// </summary>
  private static int iStartIdx = 0;
  private static int iAnzCount = 0;
  /// <summary>
  /// Key pair of the row LoadFromDS is working on. iAlterKey is the incoming id and iNeuerKey is
  /// the id the row ends up with. A pair is stored only when both are above 0 and they differ.
  /// </summary>
  private static int iAlterKey = 0;
  private static int iNeuerKey = 0;
  /// <summary>
  /// ReplaceKey sets these flags once it has replaced a row's AMATEURTEAM, its PROFITEAM, or any
  /// key in a field list that has MANNSCHAFTSTEIL at index 12. CheckMigrationListeTypA then applies
  /// no further pair to that value. Example: the list holds 5→9 and then 9→14; without the flag, a
  /// value 5 would become 9 and then 14.
  /// </summary>
  private static bool bAmateurkeyChanged = false;
  private static bool bProkeyChanged = false;
  private static bool bVereinkeySpielerChanged = false;

  // Indizes der Stammdatentabellen
  private const int IDXSTAMMTEAM = 0;
  private const int IDXSTAMMVEREIN = 1;
  private const int IDXSTAMMPERSON = 2;
  private const int IDXSTAMMSPIELER = 3;

  // NationIDs
  private const int DEUTSCHLAND = 12;
  private const int OESTERREICH = 56;
  private const int SPANIEN = 7;
  private const int SCHWEIZ = 65;
  /// <summary>
  /// One key pair. strStammTable is the table name as it was passed to LoadFromDS, iAltKey is the
  /// id in the incoming data and iNeuKey is the id in the database. Because this is a struct, each
  /// Add to AlKeyMigration boxes a copy, so later writes to keyMig leave stored entries unchanged.
  /// </summary>
  private struct SKeyMig
  {
   public string strStammTable;
   public int iNeuKey;
   public int iAltKey;
  }
  /// <summary>
  /// Shared scratch value. LoadFromDS fills it before adding it to AlKeyMigration, and
  /// CheckMigrationListeTypA overwrites it while it scans the list.
  /// </summary>
  private static SKeyMig keyMig;

  /// <summary>
  /// CTor.
  /// </summary>
  public DBTables()
  {
  }

  /// <summary>
  /// Empties the static key map. Run it before a new import so that pairs from an earlier import
  /// are not applied to the new rows.
  /// </summary>
  public void ClearAlKeyMigration()
  {
   AlKeyMigration.Clear();
  }
  /// <summary>
  /// Dient dazu, am Schluss noch zu löschende Vereine zu finden, und
  /// deren ID's zu speichern.
  /// </summary>
  public void ClearAlZuLoeschendeVereine()
  {
   AlZuLoeschendeVereine.Clear();
  }
  /// <summary>
  /// Test, ob es zu löschende Vereine gibt
  /// </summary>
  public bool ZuLoeschendeVereinevorhanden()
  {
   if (AlZuLoeschendeVereine.Count > 0)
    return true;
   return false;
  }
  public int GetCountZuLoeschendeVereine()
  {
   return AlZuLoeschendeVereine.Count;
  }
  /// <summary>
  /// Returns the id at iIdx, or -1 when iIdx lies outside 0..Count-1.
  /// </summary>
  public int GetZuLoeschendenVereinID(int iIdx)
  {
   if (iIdx >= 0 && iIdx < AlZuLoeschendeVereine.Count)
   {
    return Convert.ToInt32(AlZuLoeschendeVereine[iIdx]);
   }
   return -1;
  }
  #region Tabellenoperationen
  /// <summary>
  /// Runs any non-query statement. It returns the affected-row count, or -1 after an OleDbException
  /// has been shown in an ExceptionDialog.
  /// </summary>
  public int TabelleExecute(string strCommandSql)
  {
   int iRetVal = -1;

   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    iRetVal = cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   return iRetVal;
  }
  /// <summary>
  /// strWerteListe must already hold SQL literals in the order of strFeldListe. The method returns
  /// the affected-row count, which is 1 for a single-row insert, or -1 on an OleDbException, with
  /// no dialog.
  /// </summary>
  public int TabelleInsert(string strTabelle, string strFeldListe, string strWerteListe)
  {
   int iRetVal = -1;
   string strCommandSql = "INSERT INTO " + strTabelle + " (" + strFeldListe + ") VALUES (" + strWerteListe + ")";
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    iRetVal = cmd.ExecuteNonQuery();
   }
   catch (OleDbException)
   {
    // Ex zu unterdr. wegen der temp. Insert Messages
    return iRetVal;
   }
   return iRetVal;
  }
  /// <summary>
  /// An empty strWhere produces an UPDATE without WHERE, and that changes every row of the table.
  /// Returns the affected-row count, or -1 after the dialog.
  /// </summary>
  public int TabelleUpdate(string strTabelle, string strChanges, string strWhere)
  {
   int iRetVal = -1;
   string strCommandSql = "UPDATE " + strTabelle + " SET " + strChanges;
   if (String.Compare(strWhere, "") != 0)
   {
    strCommandSql += " WHERE " + strWhere;
   }
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    iRetVal = cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   return iRetVal;
  }
  /// <summary>
  /// Deletes every row of the table. LoadFromDS uses it to clear a table before a full load.
  /// </summary>
  public int TabelleLeeren(string strTabelle)
  {
   int iRetVal = -1;
   string strCommandSql = "DELETE FROM " + strTabelle;
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    iRetVal = cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   return iRetVal;
  }
  /// <summary>
  /// An empty condition returns 0 without running anything, so this method never sends a DELETE
  /// without WHERE; TabelleLeeren is the method that clears a whole table.
  /// </summary>
  public int TabelleDeleteRow(string strTabelle, string strWhere)
  {
   if (String.Compare(strWhere, "") == 0)
   {
    return 0;
   }
   string strCommandSql = "DELETE FROM " + strTabelle + " WHERE " + strWhere;
   int iRetVal = -1;
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    iRetVal = cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   return iRetVal;
  }
  /// <summary>
  /// Adds a WHERE clause only for a non-empty condition, then hands the text to the raw
  /// TabelleSelect.
  /// </summary>
  public DataSet TabelleSelect(string strTabelle, string strFields, string strWhere)
  {
   string strCommandSql = "SELECT " + strFields + " FROM " + strTabelle;
   if (strWhere != "")
   {
    strCommandSql += " WHERE " + strWhere;
   }
   return TabelleSelect(strCommandSql);
  }
  /// <summary>
  /// strSort is appended after the WHERE part exactly as given, so it must carry its own keyword,
  /// for example "ORDER BY TEAM_ID DESC" as LoadFromDS passes it.
  /// </summary>
  public DataSet TabelleSelect(string strTabelle, string strFields, string strWhere, string strSort, bool bDistinct)
  {
   string strCommandSql = "SELECT ";
   if (bDistinct)
   {
    strCommandSql += "DISTINCT ";
   }
   strCommandSql += strFields + " FROM " + strTabelle;
   if (strWhere != "")
   {
    strCommandSql += " WHERE " + strWhere;
   }
   if (strSort != "")
   {
    strCommandSql += " " + strSort;
   }
   return TabelleSelect(strCommandSql);
  }
  /// <summary>
  /// Fills a new DataSet through an OleDbDataAdapter, and result rows land in Tables[0]. On an
  /// OleDbException the dialog is shown and the DataSet is returned as it stands, so it may hold no
  /// table. The INSERT ... SELECT methods below also run through here, because Fill executes
  /// whatever command text it gets.
  /// </summary>
  public DataSet TabelleSelect(string strCommandSql)
  {
   DataSet retVal = new DataSet();
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    adapter.SelectCommand = cmd;
    adapter.Fill(retVal);
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   return retVal;
  }
  /// <summary>
  /// Works like TabelleExecute, but every exception is caught without a dialog and -1 is returned.
  /// </summary>
  public int genericSQL(string strCommandSql)
  {
   int iRetVal = -1;
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    iRetVal = cmd.ExecuteNonQuery();
   }
   catch (Exception)
   {
   }
   return iRetVal;
  }
  /// <summary>
  /// Rebuilds strInsertTabelle as a table with only the columns NAME and VORNAME, then fills it
  /// with an INSERT ... SELECT from strTabelle. strFields may therefore name only columns that
  /// exist in both tables.
  /// </summary>
  public void TabelleSelectInsertNew(string strTabelle, string strInsertTabelle, string strFields,
   string strWhere, string strSort, bool bDistinct)
  {
   // Errors from DROP TABLE are ignored, for example when the table does not exist yet, so the
   // CREATE that follows can still run.
   string strCommandSql = "DROP TABLE ";
   strCommandSql += strInsertTabelle;
   OleDbCommand cmd = DBConnection.Connection.CreateCommand();
   cmd.CommandText = strCommandSql;
   try
   {
    cmd.ExecuteNonQuery();
   }
   catch
   {
   }

   // create
   strCommandSql = "CREATE TABLE ";
   strCommandSql += strInsertTabelle + " ";
   strCommandSql += "(NAME VARCHAR(50), ";
   strCommandSql += "VORNAME VARCHAR(50))";
   genericSQL(strCommandSql);

   // Adds indexes on both columns. genericSQL swallows any failure of this step and of the CREATE
   // above.
   strCommandSql = "ALTER TABLE ";
   strCommandSql += strInsertTabelle + " ";
   strCommandSql += "ADD INDEX (NAME), ";
   strCommandSql += "ADD INDEX (VORNAME)";
   genericSQL(strCommandSql);

   // insert
   strCommandSql="INSERT";
   strCommandSql += " INTO " + strInsertTabelle + " (";
   strCommandSql += strFields + ")";
   strCommandSql += " SELECT ";
   if (bDistinct)
   {
    strCommandSql += "DISTINCT ";
   }
   strCommandSql += strFields;
   strCommandSql += " FROM " + strTabelle;
   if (strWhere != "")
   {
    strCommandSql += " WHERE " + strWhere;
   }
   if (strSort != "")
   {
    strCommandSql += " " + strSort;
   }
   // Runs through TabelleSelect, so an OleDbException appears in an ExceptionDialog instead of
   // being thrown.
   TabelleSelect(strCommandSql);
   return;
  }
  /// <summary>
  /// Builds the same INSERT ... SELECT as TabelleSelectInsertNew, but appends to the existing
  /// target table without dropping or recreating it.
  /// </summary>
  public void TabelleSelectInsertAdd(string strTabelle, string strInsertTabelle, string strFields,
   string strWhere, string strSort, bool bDistinct)
  {
   string strCommandSql;
   // insert
   strCommandSql="INSERT";
   strCommandSql += " INTO " + strInsertTabelle + " (";
   strCommandSql += strFields + ")";
   strCommandSql += " SELECT ";
   if (bDistinct)
   {
    strCommandSql += "DISTINCT ";
   }
   strCommandSql += strFields;
   strCommandSql += " FROM " + strTabelle;
   if (strWhere != "")
   {
    strCommandSql += " WHERE " + strWhere;
   }
   if (strSort != "")
   {
    strCommandSql += " " + strSort;
   }
   TabelleSelect(strCommandSql);
   return;
  }
  /// <summary>
  /// TabelleSelectId.
  /// </summary>
  public int TabelleSelectId()
  {
   // @@IDENTITY returns the autonumber most recently produced on this connection, so it has to be
   // read straight after the matching INSERT. Returns -1 when the query yields no row.
   string strCommandSql = "SELECT @@IDENTITY";
   int iRetVal = -1;
   try
   {
    DataSet ds = TabelleSelect(strCommandSql);
    DataTable table = ds.Tables[0];
    if (table.Rows.Count>0)
    {
     iRetVal = Convert.ToInt32(table.Rows[0][0]);
    }
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   return iRetVal;
  }
  /// <summary>
  /// Each overload joins field=value terms with AND or OR inside one pair of parentheses.
  /// </summary>
  public string AndStr(string strField, int[] values)
  {
   return ConditionStr(" AND ", strField, values);
  }
  public string OrStr(string strField, int[] values)
  {
   return ConditionStr(" OR ", strField, values);
  }
  /// <summary>
  /// Example: OrStr("LIGA", new int[]{3, 5}) gives "(LIGA=3 OR LIGA=5)". An empty array gives "()".
  /// </summary>
  protected string ConditionStr(string strOp, string strField, int[] values)
  {
   string retVal = "(";
   for (int i=0;i<values.Length;i++)
   {
    if (i>0) retVal += strOp;
    retVal += strField + "=" + values[i];
   }
   retVal += ")";
   return retVal;
  }
  public string AndStr(string strField, string[] values)
  {
   return ConditionStr(" AND ", strField, values);
  }
  public string OrStr(string strField, string[] values)
  {
   return ConditionStr(" OR ", strField, values);
  }
  /// <summary>
  /// Text values are quoted and their apostrophes doubled, so AndStr("NAME", new string[]{"a'b"})
  /// gives "(NAME='a''b')".
  /// </summary>
  protected string ConditionStr(string strOp, string strField, string[] values)
  {
   string retVal = "(";
   for (int i=0;i<values.Length;i++)
   {
    if (i>0) retVal += strOp;
    retVal += strField + "='" + NormalisiereString(values[i]) + "'";
   }
   retVal += ")";
   return retVal;
  }
  public int SpielerInsert(string strFeldListe, string strWerteListe)
  {
   int iRetVal = TabelleInsert("SPIELER", strFeldListe, strWerteListe);
   if (iRetVal > 0)
   {
    string strCommandSql = "SELECT Max(SPIELER_ID) FROM SPIELER";

    try
    {
     DataSet ds = TabelleSelect(strCommandSql);
     DataTable table = ds.Tables[0];
     if (table.Rows.Count>0)
     {
      DataRow dr = table.Rows[0];
      return Convert.ToInt32(dr[0]);
     }
    }
    catch (OleDbException e)
    {
     new ExceptionDialog(e);
     return -1;
    }
   }
   return iRetVal;
  }
  /// <summary>
  /// An id of 0 or below deletes nothing and returns 0. Otherwise the method returns the number of
  /// PERSON rows removed, or -1 after an error.
  /// </summary>
  public int PersonLoeschen(int iIndex)
  {
   int iRetVal = 0;
   if (iIndex > 0)
   {
    iRetVal = TabelleDeleteRow("PERSON","PERSON_ID="+iIndex.ToString());
   }
   return iRetVal;
  }
  /// <summary>
  /// Returns the first column of every result row, for example a list of ids from "SELECT VEREIN_ID
  /// FROM VEREIN".
  /// </summary>
  public ArrayList ReadDatas(string strCommandSql)
  {
   ArrayList AlData = new ArrayList();
   DataSet ds = TabelleSelect(strCommandSql);
   AlData = CreateArrayList(ds);
   return AlData;
  }
  public ArrayList ReadDatas(string strTable, string strFields, string strCondition, string strSort,
   bool bDistinct)
  {
   DataSet ds = TabelleSelect(strTable, strFields, strCondition, strSort, bDistinct);
   return CreateArrayList(ds);
  }
  /// <summary>
  /// The DataSet must hold at least one table. Only column 0 of each row is kept, and DBNull values
  /// are added like any other value.
  /// </summary>
  public ArrayList CreateArrayList(DataSet dataset)
  {
   ArrayList retVal = new ArrayList();
   DataTable table = dataset.Tables[0];
   for (int i=0;i<table.Rows.Count;i++)
   {
    DataRow row = table.Rows[i];
    if (row != null)
     retVal.Add(row[0]);
   }
   return retVal;
  }
  protected string CreateValueStr(DataRow row)
  {
   return CreateValueStr(row, ",");
  }
  /// <summary>
  /// Renders every column of the row's table as an SQL literal, in column order, so any field list
  /// used with the result must follow the same order. LoadFromDS passes ";" so that the values can
  /// be split again before ReplaceDelimiter turns the separators into commas.
  /// </summary>
  protected string CreateValueStr(DataRow row, string strSep)
  {
   string retVal = "";
   DataColumnCollection columns = row.Table.Columns;
   for (int i=0;i<columns.Count;i++)
   {
    if (i>0) retVal += strSep;
    retVal += WertLiteral(row, columns[i]);
   }
   return retVal;
  }
  private string WertLiteral(DataRow row, string strSpalte)
  {
   return WertLiteral(row, row.Table.Columns[strSpalte]);
  }
  private string WertLiteral(DataRow row, DataColumn column)
  {
   // For a column of type object the type is taken from the value, so a missing value there has
   // type DBNull and ends up as NULL. String and char columns are tested before DBNull, so a
   // missing text becomes '' because DBNull prints as an empty string. DateTime, double and float
   // are quoted as their ToString text, and bool, being a primitive, prints bare as True or False.
   object wert = row[column];
   Type type = column.DataType;
   // Columns of type object are typed by their actual value.
   if (type == typeof(object))
    type = wert.GetType();
   if (type == typeof(string) || type == typeof(char))
    return "'" + NormalisiereString(wert.ToString()) + "'";
   // A missing value of any other column is written as NULL.
   if (wert is DBNull)
    return "NULL";
   if (type == typeof(DateTime) || type == typeof(double) || type == typeof(float))
    return "'" + wert.ToString() + "'";
   // Numbers are written without quotes.
   if (type.IsPrimitive || type == typeof(decimal) || type == typeof(byte[]))
    return wert.ToString();
   return "'" + NormalisiereString(wert.ToString()) + "'";
  }
  /// <summary>
  /// Fuellt die Datenbank mit der Tabelle des Datensatzes neu.
  /// </summary>
  protected void LoadFromDS(DataSet DSInput, bool bEinzelsatzmodus, string strTabelle, string strFelder, params string [] sIdFelder)
  {
   // Writes every row of Tables[0] into strTabelle. strFelder must list the columns in the
   // DataSet's column order with the id field first, because SetInsertStatement cuts off the first
   // field name and the first value by their lengths. Only sIdFelder[0] takes part in the
   // existence check.
   DataTable table = DSInput.Tables[0];
   int iCount = table.Rows.Count;
   // Flags and key pair start clear for each call. The flags are cleared again before each row of
   // a Stammdatentabellen table has its keys rewritten.
   bAmateurkeyChanged = false;
   bProkeyChanged = false;
   bVereinkeySpielerChanged = false;

   bool bInsertStatement = true;

   iAlterKey = 0;
   iNeuerKey = 0;

   string[] sTemp = new string[2]{"",""};
   string tempFelder = strFelder;

   // Progress form titled with the table name. It advances once per row, skipped rows included, so
   // it reaches iCount.
   ctrlWaitformDetail.Text = strTabelle;
   ctrlWaitformDetail.Init(0,iCount,1);
   ctrlWaitformDetail.Show();

   // alle Eintraege des Mod Daten loeschen, wenn kein Einzelsatzmodus
   if (!bEinzelsatzmodus)
    TabelleLeeren(strTabelle);

   // For tables named in cUtils.Stammdatentabellen (compared without case), an existing key is
   // replaced by a new autonumber. Every other table keeps its incoming keys.
   bool bBasistab = IstBasisTebelle(strTabelle);

   bool bExist = false;

   // Werte des gTables in Tabelle des Moduls laden
   for (int iDSIdx=0;iDSIdx<iCount;iDSIdx++)
   {
    DataRow row = table.Rows[iDSIdx];

    // SetInsertStatement shortens strFelder for a row whose key exists, so the full list is
    // restored before each row.
    strFelder = tempFelder;
    // Each row starts as an insert without an old key of its own.
    bInsertStatement = true;
    iAlterKey = 0;

    // A row whose first column is DBNull is skipped completely, but it still counts toward the
    // progress form.
    if (row[0] != System.DBNull.Value)
    {
     // The values are joined with ';' so that ReplaceKey and SetInsertStatement can split and cut
     // them before the separators become commas.
     string strWerte = CreateValueStr(row, ";");

     // Startindex ermitteln
     iStartIdx = 0;
     iAnzCount = 0;

     // bExist is recomputed only when id fields are given. With null, as LoadMiscFromDS passes, it
     // keeps the false it was declared with.
     if (sIdFelder != null)
      bExist = IstKeyBereitsInTabelle(strTabelle, sIdFelder[0], row);

     if (bBasistab)
     {
      if (bExist)
      {
       // The incoming VEREIN id is already taken. If the stored row with that id has the same NAME
       // as row[2], the id goes onto AlZuLoeschendeVereine and the row is still inserted below
       // under a new key. Otherwise a row with the incoming name is looked up, and if one is
       // found, the incoming id is mapped onto it and nothing is inserted.
       if (String.Compare(strTabelle.ToUpper(), "VEREIN") == 0)
       {
        int iStammId = Convert.ToInt32(row[sIdFelder[0]]);
        string strVerein = "";
        // Column 2 of the incoming row; in the VEREIN field list this position is NAME.
        string strStammVerein = Convert.ToString(row[2]);
        string strFeld = "NAME";
        string strWhere = "VEREIN_ID="+iStammId.ToString();
        // erst testen, ob der gleiche Verein schon bearbeitet ist
        DataSet dsVerein = TabelleSelect(strTabelle, strFeld, strWhere, "", false);
        DataTable tabVerein = dsVerein.Tables[0];
        if (tabVerein.Rows.Count >= 1)
        {
         DataRow rowVerein = tabVerein.Rows[0];
         strVerein = Convert.ToString(rowVerein[0]);
        }
        if (String.Compare(strVerein, strStammVerein) == 0)
        {
         // eintrag loeschen
         AlZuLoeschendeVereine.Add(iStammId);
        }
        else
        {
         // gleichen Verein ermitteln
         strFeld = "VEREIN_ID";
         // When several rows share the name, only the first returned row is used.
         strWhere = "NAME='" + NormalisiereString(strStammVerein) + "'";
         dsVerein.Clear();
         dsVerein = TabelleSelect(strTabelle, strFeld, strWhere, "", false);
         tabVerein.Clear();
         tabVerein = dsVerein.Tables[0];
         if (tabVerein.Rows.Count >= 1)
         {
          DataRow rowVerein = tabVerein.Rows[0];
          // Points the incoming id at the existing VEREIN row and turns off the insert. The pair
          // is stored further down, because both keys are set and they differ.
          iNeuerKey = Convert.ToInt32(rowVerein[0]);
          iAlterKey = iStammId;
          bInsertStatement = false;
         }
        }
       }
       // Runs for every existing key of a Stammdatentabellen table. It removes the id field and
       // its value so that the insert gets a fresh autonumber, and it sets iAlterKey to the
       // incoming id.
       sTemp = SetInsertStatement(strFelder, strWerte, sIdFelder[0], row);
       strFelder = sTemp[0];
       strWerte = sTemp[1];
      }

      // OldId / NewId Migration Liste anpassen
      if (bInsertStatement && AlKeyMigration.Count > 0)
      {
       bAmateurkeyChanged = false;
       bProkeyChanged = false;
       bVereinkeySpielerChanged = false;
       strWerte = CheckMigrationListeTypA(strFelder, strWerte, strTabelle);
      }

      // ';' mit , ersetzen
      strWerte = ReplaceDelimiter(strWerte);

      if (bInsertStatement)
      {
       // @@IDENTITY gives the last autonumber produced on this connection. It must be read right
       // after the insert, before any other INSERT runs on the connection, and only when the insert
       // succeeded; a failed one leaves the key of an earlier row there.
       iNeuerKey = 0;
       if (TabelleInsert(strTabelle, strFelder, strWerte) > 0)
        iNeuerKey = TabelleSelectId();
      }

      // OldId / NewId Migration Liste aufbauen
      if (iAlterKey > 0 && iNeuerKey > 0 && (iAlterKey != iNeuerKey))
      {
       keyMig.strStammTable = strTabelle;
       keyMig.iNeuKey = iNeuerKey;
       keyMig.iAltKey = iAlterKey;
       AlKeyMigration.Add(keyMig);
       // iAlterKey is cleared so that the pair cannot be added twice; keyMig keeps the values for
       // the TEAM updates below.
       iAlterKey = 0;
       // For VEREIN, TEAM rows that still hold the old VEREIN id are moved to the new one, one
       // TEAM_ID at a time, through BehandleSonderfallTeam.
       if (String.Compare(strTabelle.ToUpper(), "VEREIN") == 0)
       {
        int iTeamID = 0;
        // Achtung Deutschland Sonderfall
        if (bInsertStatement)
        {
         // Splits the final comma-separated values. With the id cut off and the VEREIN field list,
         // index 10 is AMATEURTEAM and index 12 is PROFITEAM. These values already carry any team
         // key rewritten by CheckMigrationListeTypA, and ids below 1 are ignored downstream.
         string[] strField = strWerte.Split(',');

         iTeamID = Convert.ToInt32(strField[10]);
         // Fall Llga;
         BehandleSonderfallTeam(keyMig, iTeamID);
         // Fall Amateurliga; zweites Team
         iTeamID = Convert.ToInt32(strField[DEUTSCHLAND]);
         BehandleSonderfallTeam(keyMig, iTeamID);
        }
        else
        {
         // Without an insert there are no values to read, so the highest TEAM_ID still linked to
         // the old VEREIN id is used. If none exists, iTeamID stays 0, which
         // BehandleSonderfallTeam ignores.
         string strField = "TEAM_ID";
         string strWhere = "VEREIN=" + keyMig.iAltKey.ToString();
         string strSort = "ORDER BY TEAM_ID DESC";
         DataSet dsTeam = TabelleSelect("TEAM", strField, strWhere, strSort, false);
         DataTable tabTeam = dsTeam.Tables[0];
         if (tabTeam.Rows.Count >= 1)
         {
          DataRow rowTeam = tabTeam.Rows[0];
          iTeamID = Convert.ToInt32(rowTeam[0]);
         }
         BehandleSonderfallTeam(keyMig, iTeamID);
        }
       }
      }
     }
     else
     {
      // Rows of other tables keep their own key, and only their references are rewritten. Unlike
      // the branch above, the flags are not cleared here before the rewrite.
      if (AlKeyMigration.Count > 0)
       strWerte = CheckMigrationListeTypA(strFelder, strWerte, strTabelle);

      strWerte = ReplaceDelimiter(strWerte);

      // An existing STADION row is updated in place by STADION_ID. For any other table, and for a
      // new STADION_ID, an INSERT is attempted; if that insert raises an OleDbException, for
      // example on an existing key, TabelleInsert swallows it.
      if (String.Compare(strTabelle.ToUpper(), "STADION") == 0 && bExist != false)
      {
       // Each value comes from the row through WertLiteral by column name, so this list does not
       // depend on the order of strFelder.
       string storedw = "NAME='"
        + NormalisiereString(row["NAME"].ToString()) + "', "
        + "LAUFBAHN=" + WertLiteral(row, "LAUFBAHN") + ", "
        + "RASENHEIZUNG=" + WertLiteral(row, "RASENHEIZUNG") + ", "
        + "FLUTLICHT=" + WertLiteral(row, "FLUTLICHT") + ", "
        + "HINTERTORNETZE=" + WertLiteral(row, "HINTERTORNETZE") + ", "
        + "ATMOSPHERE=" + WertLiteral(row, "ATMOSPHERE") + ", "
        + "FASSADE=" + WertLiteral(row, "FASSADE") + ", "
        + "GASTBLOCK=" + WertLiteral(row, "GASTBLOCK") + ", "
        + "ANZEIGETAFEL=" + WertLiteral(row, "ANZEIGETAFEL") + ", "
        + "BLOCK_A=" + WertLiteral(row, "BLOCK_A") + ", "
        + "BLOCK_A_RAENGE=" + WertLiteral(row, "BLOCK_A_RAENGE") + ", "
        + "BLOCK_A_NEIGUNGEN=" + WertLiteral(row, "BLOCK_A_NEIGUNGEN") + ", "
        + "BLOCK_A_PLAETZE=" + WertLiteral(row, "BLOCK_A_PLAETZE") + ", "
        + "BLOCK_B=" + WertLiteral(row, "BLOCK_B") + ", "
        + "BLOCK_B_RAENGE=" + WertLiteral(row, "BLOCK_B_RAENGE") + ", "
        + "BLOCK_B_NEIGUNGEN=" + WertLiteral(row, "BLOCK_B_NEIGUNGEN") + ", "
        + "BLOCK_B_PLAETZE=" + WertLiteral(row, "BLOCK_B_PLAETZE") + ", "
        + "BLOCK_C=" + WertLiteral(row, "BLOCK_C") + ", "
        + "BLOCK_C_RAENGE=" + WertLiteral(row, "BLOCK_C_RAENGE") + ", "
        + "BLOCK_C_NEIGUNGEN=" + WertLiteral(row, "BLOCK_C_NEIGUNGEN") + ", "
        + "BLOCK_C_PLAETZE=" + WertLiteral(row, "BLOCK_C_PLAETZE") + ", "
        + "BLOCK_D=" + WertLiteral(row, "BLOCK_D") + ", "
        + "BLOCK_D_RAENGE=" + WertLiteral(row, "BLOCK_D_RAENGE") + ", "
        + "BLOCK_D_NEIGUNGEN=" + WertLiteral(row, "BLOCK_D_NEIGUNGEN") + ", "
        + "BLOCK_D_PLAETZE=" + WertLiteral(row, "BLOCK_D_PLAETZE") + ", "
        + "BLOCK_E=" + WertLiteral(row, "BLOCK_E") + ", "
        + "BLOCK_E_RAENGE=" + WertLiteral(row, "BLOCK_E_RAENGE") + ", "
        + "BLOCK_E_NEIGUNGEN=" + WertLiteral(row, "BLOCK_E_NEIGUNGEN") + ", "
        + "BLOCK_E_PLAETZE=" + WertLiteral(row, "BLOCK_E_PLAETZE") + ", "
        + "BLOCK_F=" + WertLiteral(row, "BLOCK_F") + ", "
        + "BLOCK_F_RAENGE=" + WertLiteral(row, "BLOCK_F_RAENGE") + ", "
        + "BLOCK_F_NEIGUNGEN=" + WertLiteral(row, "BLOCK_F_NEIGUNGEN") + ", "
        + "BLOCK_F_PLAETZE=" + WertLiteral(row, "BLOCK_F_PLAETZE") + ", "
        + "BLOCK_G=" + WertLiteral(row, "BLOCK_G") + ", "
        + "BLOCK_G_RAENGE=" + WertLiteral(row, "BLOCK_G_RAENGE") + ", "
        + "BLOCK_G_NEIGUNGEN=" + WertLiteral(row, "BLOCK_G_NEIGUNGEN") + ", "
        + "BLOCK_G_PLAETZE=" + WertLiteral(row, "BLOCK_G_PLAETZE") + ", "
        + "BLOCK_H=" + WertLiteral(row, "BLOCK_H") + ", "
        + "BLOCK_H_RAENGE=" + WertLiteral(row, "BLOCK_H_RAENGE") + ", "
        + "BLOCK_H_NEIGUNGEN=" + WertLiteral(row, "BLOCK_H_NEIGUNGEN") + ", "
        + "BLOCK_H_PLAETZE=" + WertLiteral(row, "BLOCK_H_PLAETZE") + ", "
        + "BLOCK_I=" + WertLiteral(row, "BLOCK_I") + ", "
        + "BLOCK_I_RAENGE=" + WertLiteral(row, "BLOCK_I_RAENGE") + ", "
        + "BLOCK_I_NEIGUNGEN=" + WertLiteral(row, "BLOCK_I_NEIGUNGEN") + ", "
        + "BLOCK_I_PLAETZE=" + WertLiteral(row, "BLOCK_I_PLAETZE") + ", "
        + "BLOCK_J=" + WertLiteral(row, "BLOCK_J") + ", "
        + "BLOCK_J_RAENGE=" + WertLiteral(row, "BLOCK_J_RAENGE") + ", "
        + "BLOCK_J_NEIGUNGEN=" + WertLiteral(row, "BLOCK_J_NEIGUNGEN") + ", "
        + "BLOCK_J_PLAETZE=" + WertLiteral(row, "BLOCK_J_PLAETZE") + ", "
        + "BLOCK_K=" + WertLiteral(row, "BLOCK_K") + ", "
        + "BLOCK_K_RAENGE=" + WertLiteral(row, "BLOCK_K_RAENGE") + ", "
        + "BLOCK_K_NEIGUNGEN=" + WertLiteral(row, "BLOCK_K_NEIGUNGEN") + ", "
        + "BLOCK_K_PLAETZE=" + WertLiteral(row, "BLOCK_K_PLAETZE") + ", "
        + "BLOCK_L=" + WertLiteral(row, "BLOCK_L") + ", "
        + "BLOCK_L_RAENGE=" + WertLiteral(row, "BLOCK_L_RAENGE") + ", "
        + "BLOCK_L_NEIGUNGEN=" + WertLiteral(row, "BLOCK_L_NEIGUNGEN") + ", "
        + "BLOCK_L_PLAETZE=" + WertLiteral(row, "BLOCK_L_PLAETZE") + ", "
        + "BLOCK_M=" + WertLiteral(row, "BLOCK_M") + ", "
        + "BLOCK_M_RAENGE=" + WertLiteral(row, "BLOCK_M_RAENGE") + ", "
        + "BLOCK_M_NEIGUNGEN=" + WertLiteral(row, "BLOCK_M_NEIGUNGEN") + ", "
        + "BLOCK_M_PLAETZE=" + WertLiteral(row, "BLOCK_M_PLAETZE") + ", "
        + "BLOCK_N=" + WertLiteral(row, "BLOCK_N") + ", "
        + "BLOCK_N_RAENGE=" + WertLiteral(row, "BLOCK_N_RAENGE") + ", "
        + "BLOCK_N_NEIGUNGEN=" + WertLiteral(row, "BLOCK_N_NEIGUNGEN") + ", "
        + "BLOCK_N_PLAETZE=" + WertLiteral(row, "BLOCK_N_PLAETZE") + ", "
        + "dachtyp=" + WertLiteral(row, "dachtyp");

       string strWherew = "STADION_ID=" + WertLiteral(row, "STADION_ID");
       TabelleUpdate(strTabelle, storedw, strWherew);
      }
      else
      {
       TabelleInsert(strTabelle, strFelder, strWerte);
      }
     }
    }
    ctrlWaitformDetail.PerformStep();
   }
   ctrlWaitformDetail.Hide();

   return;
  }
  /// <summary>
  /// Turns every ';' into a comma for the SQL VALUES list.
  /// </summary>
  private string ReplaceDelimiter(string strZeile)
  {
   if (strZeile.IndexOf(";") >= 0)
   {
    strZeile = strZeile.Replace(";", ",");
   }
   return strZeile;
  }
  /// <summary>
  /// Ersetzt im Werte-String den alten Key des Feldes strKeyField durch den neuen Key.
  /// </summary>
  private string ReplaceKey(string strFelder, string strWerte, string strKeyField, int iAltWert, int iNeuWert)
  {
   // Returns strWerte unchanged for an empty string or when either key is below 1, so a key of 0
   // is never matched or written.
   if (String.Compare(strWerte, "") == 0)
   {
    return strWerte;
   }
   if (iAltWert < 1)
   {
    return strWerte;
   }
   if (iNeuWert < 1)
   {
    return strWerte;
   }
   // Field names are comma-separated and values are ';'-separated, and the two lists must line up
   // index by index.
   string[] sFeld = strFelder.Split(',');
   string[] sWert = strWerte.Split(';');
   int iIndex = 0;
   // Feldnamen auslesen, um festzustellen, welches Feld die id hat
   for (int i = 0; i < sFeld.Length; i++)
   {
    if (String.Compare(sFeld[i].Trim(), strKeyField.Trim()) == 0)
    {
     iIndex = i;
     break;
    }
   }

   // Split returns at least one element, so this block always runs. If strKeyField was not found,
   // iIndex is still 0 and the first value is the one compared.
   if (sWert.Length > 0)
   {
    // Exact text match after trimming. Example: value " 17" with iAltWert 17 and iNeuWert 42
    // becomes "42".
    if (String.Compare(sWert[iIndex].Trim(), iAltWert.ToString().Trim()) == 0)
    {
     sWert[iIndex] = iNeuWert.ToString();

     // durch bAmateurkeyChanged kann vom caller die Information genutzt werden, ob der neue KeyWert geändert wurde.
     if (String.Compare(strKeyField, "AMATEURTEAM") == 0)
     {
      bAmateurkeyChanged = true;
     }
     if (String.Compare(strKeyField, "PROFITEAM") == 0)
     {
      bProkeyChanged = true;
     }
     // Index 12 holds MANNSCHAFTSTEIL in the SPIELER field list once SPIELER_ID is cut off. Any
     // replaced key in such a row then blocks further VEREIN pairs for that row.
     if (sFeld.Length > DEUTSCHLAND && String.Compare(sFeld[DEUTSCHLAND].Trim(), "MANNSCHAFTSTEIL" ) == 0)
     {
      bVereinkeySpielerChanged = true;
     }
    }
    // Rejoins the values with "; " and trims every value except the first; ReplaceDelimiter later
    // turns the separators into ", ".
    strWerte = sWert[0];
    for (int i = 1; i < sWert.Length; i++)
    {
     strWerte = strWerte + "; " + sWert[i].Trim();
    }
   }
   return strWerte;
  }
  /// <summary>
  /// Uses the same lookup as ReplaceKey, but writes iNeuWert whatever the current value is and sets
  /// no flags. An empty string or an iNeuWert below 1 returns the input unchanged.
  /// </summary>
  private string ReplaceKeyOhneFrage(string strFelder, string strWerte, string strKeyField, int iNeuWert)
  {
   if (String.Compare(strWerte, "") == 0)
   {
    return strWerte;
   }
   if (iNeuWert < 1)
   {
    return strWerte;
   }
   string[] sFeld = strFelder.Split(',');
   string[] sWert = strWerte.Split(';');
   int iIndex = 0;
   // Feldnamen auslesen, um festzustellen, welches Feld die id hat
   for (int i = 0; i < sFeld.Length; i++)
   {
    if (String.Compare(sFeld[i].Trim(), strKeyField.Trim()) == 0)
    {
     iIndex = i;
     break;
    }
   }

   // If strKeyField is not found, the value at index 0 is the one overwritten.
   sWert[iIndex] = iNeuWert.ToString();
   strWerte = sWert[0];
   for (int i = 1; i < sWert.Length; i++)
   {
    strWerte = strWerte + "; " + sWert[i].Trim();
   }
   return strWerte;
  }
  /// <summary>
  /// Case-insensitive comparison against every name in cUtils.Stammdatentabellen.
  /// </summary>
  private bool IstBasisTebelle(string strTabelle)
  {
   for (int i=0; i<cUtils.Stammdatentabellen.Length; i++)
   {
    if (String.Compare(cUtils.Stammdatentabellen[i].ToUpper(), strTabelle.ToUpper()) == 0)
    {
     return true;
    }
   }
   return false;
  }
  /// <summary>
  /// The key literal comes from WertLiteral, so a text key is quoted and its apostrophes doubled.
  /// </summary>
  public bool IstKeyBereitsInTabelle(string strTabelle, string strIdxFeld, DataRow row)
  {
   string strWhere = strIdxFeld + "=" + WertLiteral(row, strIdxFeld);
   DataSet ds = TabelleSelect(strTabelle, strIdxFeld, strWhere, "", false);
   DataTable table = ds.Tables[0];
   if (table.Rows.Count >= 1)
   {
    return true;
   }
   return false;
  }
  /// <summary>
  /// strTestKey goes into the condition exactly as given, so the caller supplies any quotes.
  /// </summary>
  public bool IstKeyBereitsInTabelle(string strTabelle, string strIdxFeld, string strTestKey)
  {
   string strWhere = strIdxFeld + "=" + strTestKey;
   DataSet ds = TabelleSelect(strTabelle, strIdxFeld, strWhere, "", false);
   DataTable table = ds.Tables[0];
   if (table.Rows.Count >= 1)
   {
    return true;
   }
   return false;
  }
  /// <summary>
  /// nur von LoadFromDS() zu nutzen; bedient die Vorhandenheit von 'Stammdatentabellen' in den
  /// Modulniveaus. 'Stammdatentabellen' enthalten StammKeys als ID's. Damit der InsertCommandString
  /// Platz für eben dies erhält, wird er hier im Falle vorkommender modul-globaler Stammsätze zusammengestutzt.
  /// </summary>
  private string[] SetInsertStatement(string strFelder, string strWerte, string strIdxFeld, DataRow row )
  {
   // Example: strFelder "VEREIN_ID, LAND_ID, NAME" with strIdxFeld VEREIN_ID (9 characters) is cut
   // from position 11 to "LAND_ID, NAME", and strWerte "17;4;'Foo'" with id text "17" is cut from
   // position 3 to "4;'Foo'". The id must be the first field and the first value, followed by ", "
   // and ';' respectively.
   string[] retVal;
   string[] sTemp = new string[2];
   sTemp[0] = strFelder;
   sTemp[1] = strWerte;
   retVal = sTemp;

   iStartIdx = strIdxFeld.Length + 2;
   iAnzCount = strFelder.Length - iStartIdx;
   // Vor der ID-Spalte abschneiden
   strFelder = strFelder.Substring(iStartIdx, iAnzCount);

   // The incoming id becomes the old key of the pair; Convert.ToInt32 requires it to be numeric.
   iAlterKey = Convert.ToInt32(row[strIdxFeld]);
   iStartIdx = row[strIdxFeld].ToString().Length + 1;
   iAnzCount = strWerte.Length - iStartIdx;
   // Vor dem ID-Wert abschneiden
   strWerte = strWerte.Substring(iStartIdx, iAnzCount);
   retVal[0] = strFelder;
   retVal[1] = strWerte;
   return retVal;
  }
  /// <summary>
  /// For each key-field entry whose entry 0 names strTabelle, every stored pair of the matching
  /// Stammdatentabellen table is applied to the named fields through ReplaceKey, in AlKeyMigration
  /// order.
  /// </summary>
  private string CheckMigrationListeTypA(string strFelder, string strWerte, string strTabelle)
  {
   for (int n = 0; n < cUtils.InfoTeamKey.Length; n++)
   {
    if (String.Compare(cUtils.InfoTeamKey[n][0].ToUpper(), strTabelle.ToUpper()) == 0)
    {
     for (int m = 0; m < AlKeyMigration.Count; m++)
     {
      keyMig = (SKeyMig)AlKeyMigration[m];
      // Pairs from Stammdatentabellen[0] only. This comparison is case-sensitive against the table
      // name stored in the pair.
      if (String.Compare(cUtils.Stammdatentabellen[0], keyMig.strStammTable) == 0)
      {
       // Entries 1 onward are field names. Only AMATEURTEAM and PROFITEAM are rewritten here, and
       // only while their flag is clear; any other name in the entry is passed over.
       for (int j = 1; j < cUtils.InfoTeamKey[n].Length; j++)
       {
        if ((String.Compare(cUtils.InfoTeamKey[n][j], "AMATEURTEAM") == 0 && !bAmateurkeyChanged) ||
         (String.Compare(cUtils.InfoTeamKey[n][j], "PROFITEAM") == 0 && !bProkeyChanged))
        {
         strWerte = ReplaceKey(strFelder, strWerte, cUtils.InfoTeamKey[n][j], keyMig.iAltKey, keyMig.iNeuKey);
        }
       }
      }
     }
    }
   }
   // VEREIN key fields of strTabelle are rewritten with pairs whose table is
   // Stammdatentabellen[1].
   for (int n = 0; n < cUtils.InfoVereinKey.Length; n++)
   {
    if (String.Compare(cUtils.InfoVereinKey[n][0].ToUpper(), strTabelle.ToUpper()) == 0)
    {
     for (int m = 0; m < AlKeyMigration.Count; m++)
     {
      keyMig = (SKeyMig)AlKeyMigration[m];
      // Once a row with MANNSCHAFTSTEIL at index 12 had a key replaced, no further pair is applied
      // in this loop.
      if (!bVereinkeySpielerChanged &&
       String.Compare(cUtils.Stammdatentabellen[1], keyMig.strStammTable) == 0)
      {
       for (int j = 1; j < cUtils.InfoVereinKey[n].Length; j++)
       {
        strWerte = ReplaceKey(strFelder, strWerte, cUtils.InfoVereinKey[n][j], keyMig.iAltKey, keyMig.iNeuKey);
       }
      }
     }
    }
   }
   // PERSON and SPIELER key fields use pairs from entries 2 and 3 with no flags, so every matching
   // pair is tried in list order.
   for (int n = 0; n < cUtils.InfoPersonKey.Length; n++)
   {
    if (String.Compare(cUtils.InfoPersonKey[n][0].ToUpper(), strTabelle.ToUpper()) == 0)
    {
     for (int m = 0; m < AlKeyMigration.Count; m++)
     {
      keyMig = (SKeyMig)AlKeyMigration[m];
      if (String.Compare(cUtils.Stammdatentabellen[2], keyMig.strStammTable) == 0)
      {
       for (int j = 1; j < cUtils.InfoPersonKey[n].Length; j++)
       {
        strWerte = ReplaceKey(strFelder, strWerte, cUtils.InfoPersonKey[n][j], keyMig.iAltKey, keyMig.iNeuKey);
       }
      }
     }
    }
   }
   for (int n = 0; n < cUtils.InfoSpielerKey.Length; n++)
   {
    if (String.Compare(cUtils.InfoSpielerKey[n][0].ToUpper(), strTabelle.ToUpper()) == 0)
    {
     for (int m = 0; m < AlKeyMigration.Count; m++)
     {
      keyMig = (SKeyMig)AlKeyMigration[m];
      if (String.Compare(cUtils.Stammdatentabellen[3], keyMig.strStammTable) == 0)
      {
       for (int j = 1; j < cUtils.InfoSpielerKey[n].Length; j++)
       {
        strWerte = ReplaceKey(strFelder, strWerte, cUtils.InfoSpielerKey[n][j], keyMig.iAltKey, keyMig.iNeuKey);
       }
      }
     }
    }
   }
   return strWerte;
  }
  /// <summary>
  /// Moves one TEAM row from the old VEREIN id to the new one, and ignores TEAM_IDs below 1.
  /// Because the condition checks both VEREIN and TEAM_ID, only rows that still hold the old id are
  /// changed.
  /// </summary>
  private void BehandleSonderfallTeam(SKeyMig keyMig, int iTeamID)
  {
   if (iTeamID < 1)
    return;
   {
    string strTableName = "TEAM";
    string strChanges = "VEREIN=" + keyMig.iNeuKey.ToString();
    string strCondition = "VEREIN=" + keyMig.iAltKey.ToString() + " AND TEAM_ID=" + iTeamID.ToString();
    TabelleUpdate(strTableName, strChanges, strCondition);
   }
  }
  #endregion

  #region Ladefunktionen f. Datensätze
  public void LoadAusrichterFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   // Each Load*FromDS wrapper fixes the target table, its field list (in DataSet column order with
   // the id field first) and the id fields. Where two id fields are given, only the first one is
   // checked for an existing key.
   string strTabelle = "AUSRICHTER";
   string strFelder = "TURNIER_ID, JAHR, VERBAND, LAND, CoVerband, CoLand";
   string[] sIdFelder = new string[2]
    {
     "TURNIER_ID",
     "JAHR"
    };
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, sIdFelder);
  }
  public void LoadCitiesFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "cities";
   string strFelder = "id, stadtname, land_id, xkoordinate, ykoordinate, status, capital";
   string strIdxFeld = "id";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadGelaendeFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "gelaende";
   string strFelder = "verein_id, land_id, bereich, gebaeude_id, stufe";
   string strIdxFeld = "verein_id";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadJugendFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "JUGENDPOOL";
   string strFelder = "JUGENDPOOL_ID, LAND_ID, VORNAME, NACHNAME, KUENSTLERNAME, NATIONALITAET,"
    + " MANNSCHAFTSTEIL, VEREINID, FACETEXTUR, facetextur_bin";
   string strIdxFeld = "JUGENDPOOL_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadEhemaligeFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "EHEMALIGEPOOL";
   string strFelder = "EHEMALIGEN_ID, LAND_ID, VORNAME, NACHNAME, KUENSTLERNAME, HERKUNFT,"
    + " MANNSCHAFTSTEIL, VEREINID, FACETEXTUR, geburtstag, status, spiele_verein, tore_verein,"
    + " spiele_nt, tore_nt, facetextur_bin";
   string strIdxFeld = "EHEMALIGEN_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadLandFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "LAND";
   string strFelder = "LAND_ID, LAND_NAME, KURZFORM, NORDHALBKUGEL, KONTINENT, KLIMAZONE, WETTER, LIGASTAERKE,"
    + " SOMMERSAISON, LIGAPOKALNAME, MODUSPOKAL1, MODUSPOKAL2, VERBAND, VERBANDPOKALNAME, POKALENDSPIEL,"
    + " LOGO, PRAESIDENT, WINTERPAUSE, SOMMERPAUSE, SPIELFREI_VOR, SPIELFREI_NACH, SPIELSTAERKE, SPRACHE, INTVERBAND,"
    + " anrede, landesfahne_gross, landesfahne_klein, anrede_hauptpokal, anrede_nebenpokal,"
    + " hauptpokal_kuerzel, nebenpokal_kuerzel,anzahl_wmtitel, anzahl_kontititel,"
    + " scoutland1, scoutland2, scoutland3, scoutland4, scoutland5,"
    + " kulturkreis, logo_bin";
   string strIdxFeld = "LAND_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadLigaFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "LIGA";
   string strFelder = "LIGA_ID, LAND, LIGA, STAFFEL, NAME, VERBAND_ID, HOEHERE_LIGA_ID, TEAMS,"
    + " RELEGATION";
   string strIdxFeld = "LIGA_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadLigaTypFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "LIGATYP";
   string strFelder = "LIGATYP_ID, LAND, LIGA, MODUS, TEAMS, PARALLEL, ABSTEIGER, RELEGATIONSPLAETZE,"
    + " EXTERN, OBERE_PLAYOFF_TYP, OBERE_PLAYOFF_MODUS, OBERE_PLAYOFF_PUNKTE, OBERE_PLAYOFF_TEAMS,"
    + " OBERE_PLAYOFF_LIGA, OBERE_PLAYOFF_AB_TABELLENPLATZ, UNTERE_PLAYOFF_TYP, UNTERE_PLAYOFF_MODUS,"
    + " UNTERE_PLAYOFF_PUNKTE, UNTERE_PLAYOFF_TEAMS, UNTERE_PLAYOFF_LIGA, UNTERE_PLAYOFF_AB_TABELLENPLATZ,"
    + " 3PUNKTEREGEL, SPERREN, MATCHSTRAFE"
    + ", AUSLAENDER_DETAILS, AUSLAENDER_ANZAHL, AUSLAENDER_ANZAHL_EU"
    ;
   string strIdxFeld = "LIGATYP_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadMiscFromDS(DataSet DSInput)
  {
   // MISC is always replaced as a whole: with no single-record mode and no id fields, the table is
   // cleared and every row is inserted.
   string strTabelle = "MISC";
   string strFelder = "VERSION, BEST_SCHNELLIGKEIT, BEST_SCHUSSKRAFT, BEST_SCHUSSGENAUIGKEIT, "
    + "BEST_TECHNIK, BEST_KOPFBALL, BEST_ZWEIKAMPF, BEST_SPIELINTELLIGENZ, BEST_REFLEXE, "
    + "BEST_HERAUSLAUFEN, BEST_LUFTHOHEIT, BEST_PARADEN, BEST_BALLSICHERHEIT, "
    + "CHAMP_WELTMEISTER, CHAMP_WELTMEISTER_U21, POKAL_WELTMEISTER, "
    + "CHAMP_EUROPA, CHAMP_EUROPA_U21, POKAL_EUROPA, CHAMP_AFRIKA, POKAL_AFRIKA, CHAMP_ASIEN, POKAL_ASIEN, "
    + "POKAL_SUEDAMERIKA, POKAL_NORDAMERIKA, CHAMP_CHAMPIONSLEAGUE, POKAL_CHAMPIONSLEAGUE, CHAMP_UEFA, POKAL_UEFA, "
    + "CHAMP_COPALIBRARTADORES, POKAL_COPALIBRARTADORES, CHAMP_AFRICANCUP, POKAL_AFRICANCUP, CHAMP_EUROPASUPERCUP, "
    + "POKAL_EUROPASUPERCUP, CHAMP_WELTPOKAL, POKAL_WELTPOKAL, POKAL_UI"
    + ", STARTJAHR";
   LoadFromDS(DSInput, false, strTabelle, strFelder, null);
  }
  public void LoadNachnamenFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "NACHNAMEN";
   string strFelder = "NNAMEN_ID, LAND_ID, NAME, KULTURKREIS";
   string strIdxFeld = "NNAMEN_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadPersStationenFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "PERS_STATIONEN";
   string strFelder = "lfnr, pers_id, land_id, Liga_id, verein_id, team_id, von_jahr, bis_jahr";
   string strIdx = "lfnr";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdx);
  }
  public void LoadPersonFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "PERSON";
   string strFelder = "PERSON_ID, LAND_ID, NAME, VORNAME, STAAT, GEBURTSDATUM, KOMPETENZ, GEHALT,"
    + " BERUF, VEREIN, EXTRA1, EXTRA2, VARIANTE,"
    + " TYPUS, HAARTYPE, HAARFARBE, FACETEXTUR, haerte,"
    + " exnationalspieler, exerstligaspieler, anzahlmeisterschaften, anzahlvereinspokal1, anzahlvereinspokal2,"
    + " anzahlnationaltitel, euroansehen,"
    + " training, taktik, motivation, fitness, torwart, foerderung, jungespieler, charakter, philosophie,"
    + " system, ruf, beliebtheit, vertrag, status, risiko,"
    + " loyalitaet, anspruch, vermoegen, einfluss, privatberuf, teamfaehigkeit,"
    + " extra3, extra4, eurokontakt1, eurokontakt2, weltkontakt, sichtung, talent, potential, staerke, transfer,"
    + " facetextur_bin";
   string strIdxFeld = "PERSON_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadSpielerFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "SPIELER";
   // MANNSCHAFTSTEIL is at index 13 here and at index 12 once SPIELER_ID is cut, which is the
   // position ReplaceKey checks.
   string strFelder = "SPIELER_ID, LAND_ID, NAME, VORNAME, KNSTLRNAME, GEBDAT, STAAT, VEREIN, KADER, SPIELERBERATER, VERKAUFSSTATUS, EINTRITT, FUSS, MANNSCHAFTSTEIL, BALLSICHERHEIT, HERAUSLAUFEN, LUFTHOHEIT, PARADEN, REFLEXE, SPIELINTELLIGENZ, ZWEIKAMPF, KOPFBALL, TECHNIK, SCHUSSKRAFT, SCHUSSGENAUIGKEIT, SCHNELLIGKEIT, CHARAKTEREIGENSCHAFTEN, RUECKENNUMMER, ERSTLIGASPIELE, ERSTLIGATORE, VERTRAGSLAUFZEIT, AUSGELIEHEN_LAND, AUSGELIEHEN_VEREIN, NATTEAMSTATUS, LAENDERSPIELE, LAENDERSPIELTORE, TYPUS, HAARTYPE, HAARFARBE, FACETEXTUR, VARIANTE, defensiv, aufbau, angriff, passspiel, langebaelle, torschuss, kreativitaet, praesenz, instinkt, IP, NP, NS, staat2, sprache1, sprache2, sprache3, unterbezahlt, vertragsverlaengerung, ausstiegsklausel, festwechselland, festwechselverein, charakter2, charakter3, charakter4, konstanz, training, anfaelligkeit, talent, sprungkraft, strafraum, abstoesse, abwuerfe, erf_liga, erf_inter, erf_meister, erf_abstieg, erf_aufstieg, pref_verein_landid, pref_vereinid, pref_trainer_landid, pref_trainerid, pref_spieler_landid, pref_spieler_vereinid, pref_spielerid, pref_verein_landid_hass, pref_vereinid_hass, pref_trainer_landid_hass, pref_trainerid_hass"
    // facetextur_bin
    + ", FACETEXTUR_bin"
    ;
   string strIdxFeld = "SPIELER_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadSpielerKarriereFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "spielerkarriere";
   string strFelder = "spieler_id, laenderspiele_unbekannt, national_ruecktritt, spiele_ateam,"
    + " tore_ateam, spiele_bteam, tore_bteam, spiele_u21,"
    + " tore_u21, titel_unbekannt, titel_meisterschaft, titel_pokalsiege, titel_weltmeister,"
    + " titel_kontinentalmeister, titel_weltpokal, titel_supercup,"
    + " titel_kontinentalerpokal, titel_meisterpokal, ehrung_spielerdesjahres, ehrung_torschuetzenkoenig,"
    + " ehrung_weltfussballer, ehrung_europafussballer,"
    + " ehrung_welttorhueter";
   string strIdxFeld = "spieler_id";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadSpielerStationenFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "SPIELERSTATIONEN";
   string strFelder = "lfnr, spieler_id, stationen_unbekannt, land_id, Liga_id, verein_id,"
    + " team_id, von_jahr, bis_jahr, liga2, spiele_liga1,"
    + " tore_liga1, spiele_liga2, tore_liga2, abloese";
   string strIdx = "lfnr";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdx);
  }
  public void LoadSpielplanFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "SPIELPLAN";
   string strFelder = "LAND_ID, LIGA, STAFFEL, SPIELTAG, PAARUNG, MANNSCHAFT_ID1, MANNSCHAFT_ID2";
   string[] sIdFelder = new string[2]
    {
     "LAND_ID",
     "LIGA"
    };
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, sIdFelder);
  }
  public void LoadSponsorFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "SPONSOR";
   string strFelder = "SPONSOR_ID, LAND_ID, NAME, LOGO, BANDE, SPONSOR, GROESSE, Sparte, Logo2,"
   + " Engagement, logo_bin, logo2_bin";
   string strIdxFeld = "SPONSOR_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadStadionFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "STADION";
   string strFelder = "STADION_ID, LAND_ID, NAME, ATMOSPHERE, FASSADE, HINTERTORNETZE,"
    + " FLUTLICHT, RASENZUSTAND, RASENHEIZUNG, ANZEIGETAFEL, LAUFBAHN, BLOCK_A, BLOCK_A_RAENGE,"
    + " BLOCK_A_NEIGUNGEN, BLOCK_A_PLAETZE, BLOCK_B, BLOCK_B_RAENGE, BLOCK_B_NEIGUNGEN,"
    + " BLOCK_B_PLAETZE, BLOCK_C, BLOCK_C_RAENGE, BLOCK_C_NEIGUNGEN, BLOCK_C_PLAETZE,"
    + " BLOCK_D, BLOCK_D_RAENGE, BLOCK_D_NEIGUNGEN, BLOCK_D_PLAETZE, BLOCK_E, BLOCK_E_RAENGE,"
    + " BLOCK_E_NEIGUNGEN, BLOCK_E_PLAETZE, BLOCK_F, BLOCK_F_RAENGE, BLOCK_F_NEIGUNGEN,"
    + " BLOCK_F_PLAETZE, BLOCK_G, BLOCK_G_RAENGE, BLOCK_G_NEIGUNGEN, BLOCK_G_PLAETZE,"
    + " BLOCK_H, BLOCK_H_RAENGE, BLOCK_H_NEIGUNGEN, BLOCK_H_PLAETZE, BLOCK_I, BLOCK_I_RAENGE,"
    + " BLOCK_I_NEIGUNGEN, BLOCK_I_PLAETZE, BLOCK_J, BLOCK_J_RAENGE, BLOCK_J_NEIGUNGEN, BLOCK_J_PLAETZE,"
    + " BLOCK_K, BLOCK_K_RAENGE, BLOCK_K_NEIGUNGEN, BLOCK_K_PLAETZE, BLOCK_L, BLOCK_L_RAENGE,"
    + " BLOCK_L_NEIGUNGEN, BLOCK_L_PLAETZE, BLOCK_M, BLOCK_M_RAENGE, BLOCK_M_NEIGUNGEN,"
    + " BLOCK_M_PLAETZE, BLOCK_N, BLOCK_N_RAENGE, BLOCK_N_NEIGUNGEN, BLOCK_N_PLAETZE,"
    + " HEIMBLOCK, GASTBLOCK, DACHTYP";
   string strIdxFeld = "STADION_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadTeamFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "TEAM";
   string strFelder = "TEAM_ID, LAND, VEREIN, LIGA, STATUS, SPIELERLISTE";
   string strIdxFeld = "TEAM_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadTurnierFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "TURNIER";
   string strFelder = "lfnr, kontinent_id, land_id, anrede, name, kuerzel";
   string strIdxFeld = "lfnr";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadTurnierHistFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "turnierhistory";
   string strFelder = "turnier_id, jahr, land_id";
   string[] sIdFelder = new string[2]
    {
     "turnier_id",
     "jahr"
    };
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, sIdFelder);
  }
  public void LoadVerbandFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "VERBAND";
   string strFelder = "VERBAND_ID, LAND_ID, INTERNATIONAL, ANREDE, NAME, LOGO,"
    + " HOEHERER_VERBAND, PRAESIDENT_ID, POKAL, KONTINENT, logo_bin";
   string strIdxFeld = "VERBAND_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadVereinFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "VEREIN";
   // With VEREIN_ID cut off, AMATEURTEAM and PROFITEAM fall on positions 10 and 12, which
   // LoadFromDS reads after it inserts a VEREIN row.
   string strFelder = "VEREIN_ID, LAND_ID, NAME, KURZFORM, KUERZEL, WAPPENKLEIN, WAPPENGROSS,"
    + " STADION, INVESTITIONSBEREITSCHAFT, KONTINENT, REGION, AMATEURTEAM,"
    + " ANREDE, PROFITEAM, LANDESVERBAND,"

    + " HEIMTRIKOTHAUPTFARBE, HEIMTRIKOTNEBENFARBE, HEIMTRIKOTTYP,"
    + " HEIMHOSEHAUPTFARBE, HEIMHOSENEBENFARBE, HEIMHOSETYP,"
    + " HEIMSTUTZENHAUPTFARBE, HEIMSTUTZENNEBENFARBE, HEIMSTUTZENTYP, "
    + "HEIMEIGENETEXTUR,"

    + " AUSWAERTSTRIKOTHAUPTFARBE, "
    + "AUSWAERTSTRIKOTNEBENFARBE, "
    + "AUSWAERTSTRIKOTTYP,"
    + " AUSWAERTSHOSEHAUPTFARBE, "
    + "AUSWAERTSHOSENEBENFARBE, "
    + "AUSWAERTSHOSETYP,"
    + " AUSWAERTSSTUTZENHAUPTFARBE, AUSWAERTSSTUTZENNEBENFARBE, "
    + "AUSWAERTSSTUTZENTYP, "
    + "AUSWAERTSEIGENETEXTUR,"

    + " PIXEL_KOORDINATE_X, PIXEL_KOORDINATE_Y, SPONSOR, AUSRUESTER, ERZRIVALE, FANFREUNDSCHAFT,"
    + " INTENSITAETERZRIVALE, INTENSITAETFANFREUNDSCHAFT,"
    + " INVESTITIONSPOTENTZIAL, LAUFZEITSPONSOR, LAUFZEITAUSRUESTER, AKTIENGESELLSCHAFT,"
    + " FANAUFKOMMEN, HAUPTFANCLUB, STADTNAME, VEREINSFARBE1, VEREINSFARBE2, NATIONALMAnNSCHAFT, "
    + "STADIONAMATEURE, "
    + "GRAMMATIK, BEZ_MEHRZAHL, BEZ_EINZAHL, BEZ_ALT1, BEZ_ALT2, BEZ_ALT3, VEREINSFARBE3, VEREINSFarbindex1, "
    + "VEREINSFarbindex2, VEREINSFarbindex3, VEREINSVERMOEGEN, "
    + "CITIES_ID, wappenklaein_bin, wappengross_bin, heimeigenetextur_bin, auswaertseigene_bin"
    ;
   string strIdxFeld = "VEREIN_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadVereinHistFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "VEREIN_HIST";
   string strFelder = "VEREIN_ID, SPIELE, PUNKTE, TORE, GEGENTORE, MEISTERSCHAFTEN, POKALSIEGE, LIGA_SUPERCUP,"
    + " WELTPOKAL, VEREINSWM, KONTIVEREINSCUP, KONTIMEISTERCUP, KONTISUPERCUP,"
    + " HEIMSIEGERGEBNISS_FIRST, HEIMSIEGERGEBNISS_SECOND, HEIMSIEGGEGNER, HEIMSIEGSAISON_JAHR,"
    + " HEIMSIEGSAISON_ISWINTERSAISON, HEIMNIEDERLAGEERGEBNISS_FIRST, HEIMNIEDERLAGEERGEBNISS_SECOND,"
    + " HEIMNIEDERLAGEGEGNER, HEIMNIEDERLAGESAISON_JAHR, HEIMNIEDERLAGESAISON_ISWINTERSAISON,"
    + " AUSWAERTSSIEGERGEBNISS_FIRST, AUSWAERTSSIEGERGEBNISS_SECOND, AUSWAERTSSIEGGEGNER,"
    + " AUSWAERTSSIEGSAISON_JAHR, AUSWAERTSSIEGSAISON_ISWINTERSAISON, AUSWAERTSNIEDERLAGEERGEBNISS_FIRST,"
    + " AUSWAERTSNIEDERLAGEERGEBNISS_SECOND, AUSWAERTSNIEDERLAGEGEGNER, AUSWAERTSNIEDERLAGESAISON_JAHR,"
    + " AUSWAERTSNIEDERLAGESAISON_ISWINTERSAISON, ZUSCHAUERANZAHL, ZUSCHAUERGEGNER, ZUSCHAUERSAISON_JAHR,"
    + " ZUSCHAUER_ISWINTERSAISON"
    + ", MEISTERSCHAFTEN_In10, POKALSIEGE_In10, TRADITIONSVEREIN, ZWEITEGEIGE, WARERSTELIGA, WANNERSTELIGA,"
    + " WARZWEITELIGA, WANNZWEITELIGA"
    + ", INT_MEISTER_In10, INT_POKAL_In10"
    ;
   string strIdxFeld = "VEREIN_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadVereinHist10FromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "VEREIN_HIST10";
   string strFelder = "verein_id, saison, liga1platz, meister, vize, pokalsieger, imp_sieger,"
    + " imp_finalist, imp_halbf, imp_teiln, ivp_sieger,"
    + " ivp_finalist, ivp_teiln, wp_gewinner, sp_gewinner";
   string[] sIdFelder = new string[2]
    {
     "verein_id",
     "saison"
    };
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, sIdFelder);
  }
  public void LoadVereinSaisonHistFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "VEREIN_SAISON_HIST";
   string strFelder = "verein_id, saisonstart, saisonende, erste_platz, erste_meister,"
    + " erste_vize, pokalsieger, cl_sieger,"
    + " cl_finale, cl_halbfinale, cl_teilnehmer, uefa_sieger,"
    + " uefa_finalist, uefa_teilnehmer, weltpokalsieger, siegerpokalsieger";
   string strIdxFeld = "verein_id";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  public void LoadVerletzungenFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "verletzungen";
   string strFelder = "spieler_id, lfnr, art, bismonat, bisjahr";
   string[] sIdFelder = new string[2]
    {
     "spieler_id",
     "lfnr"
    };
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, sIdFelder);
  }
  public void LoadVornamenFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "VORNAMEN";
   string strFelder = "VNAMEN_ID, LAND_ID, NAME, KULTURKREIS";
   string strIdxFeld = "VNAMEN_ID";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }

  // Für Presentation (V0.34)
  public void LoadFuenfJahreFromDS(DataSet DSInput, bool bEinzelsatzmodus)
  {
   string strTabelle = "fuenfjahre";
   string strFelder = "lfnr, land, jahr01, jahr02, jahr03, jahr04, jahr05, summe";
   string strIdxFeld = "lfnr";
   LoadFromDS(DSInput, bEinzelsatzmodus, strTabelle, strFelder, strIdxFeld);
  }
  #endregion Ladefunktionen f. Datensätze

  #region Namensprüfung durch Datenbankabgleich
  /// <summary>
  /// Checkt, ob eingegebener Name in der ausgewählten Namensliste (Vor- oder Nachname)
  /// vorhanden ist; iKK = Kulturkreis
  /// </summary>
  public bool IstNameInVorname(string strName, int iKK)
  {
   // True when at least one VORNAMEN row has this NAME and KULTURKREIS. Apostrophes in the name
   // are doubled before it goes into the condition.
   string strFelder = "VNAMEN_ID";
   string strWhere = "NAME='" + NormalisiereString(strName) + "'" + " AND KULTURKREIS=" + iKK.ToString();
   string strSort = "";
   bool bDistinct = false;
   DataSet dsIstNameInVorname = TabelleSelect("VORNAMEN", strFelder, strWhere, strSort, bDistinct);
   return (dsIstNameInVorname.Tables[0].Rows.Count >= 1);
  }
  public bool IstNameInNachname(string strName, int iKK)
  {
   string strFelder = "NNAMEN_ID";
   string strWhere = "NAME='" + NormalisiereString(strName) + "'" + " AND KULTURKREIS=" + iKK.ToString();
   string strSort = "";
   bool bDistinct = false;
   DataSet dsIstNameInNachname = TabelleSelect("NACHNAMEN", strFelder, strWhere, strSort, bDistinct);
   return (dsIstNameInNachname.Tables[0].Rows.Count >= 1);
  }
  public string NormalisiereString(string strPruefstring)
  {
   // Doubles every apostrophe so the text can sit inside '...' in SQL, turning a'b into a''b. A
   // null argument throws.
   return (strPruefstring.Replace("'", "''"));
  }
  /// <summary>
  /// Prueft, ob der String als Zahl gelesen werden kann.
  /// </summary>
  public bool IstStringZahl(string strPruefstring)
  {
   try
   {
    Convert.ToDouble(strPruefstring);
   }
   catch (FormatException)
   {
    return false;
   }
   return true;
  }
  #endregion Namensprüfung

  #region cut database
  public DataSet SelectLand_VEREIN_HIST(int iLandId)
  {
   // Every select in this region returns an empty DataSet with no table when its id is not above
   // 0. The LAND_ID variants reach rows through VEREIN.LAND_ID or SPIELER.LAND_ID.
   if (iLandId > 0)
   {
    string strCmd = "SELECT VEREIN_HIST.* FROM VEREIN_HIST INNER JOIN VEREIN ON VEREIN_HIST.VEREIN_ID = VEREIN.VEREIN_ID"
     + " WHERE VEREIN.LAND_ID=" + iLandId.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLand_VEREIN(int iLandId)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT * FROM VEREIN WHERE VEREIN.LAND_ID=" + iLandId.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLand_VEREIN_HIST10(int iLandId)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT VEREIN_HIST10.* FROM VEREIN_HIST10 INNER JOIN VEREIN ON VEREIN_HIST10.VEREIN_ID = VEREIN.VEREIN_ID"
     + " WHERE VEREIN.LAND_ID=" + iLandId.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLand_VEREIN_SAISON_HIST(int iLandId)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT VEREIN_SAISON_HIST.* FROM VEREIN_SAISON_HIST INNER JOIN VEREIN ON VEREIN_SAISON_HIST.VEREIN_ID = VEREIN.VEREIN_ID"
     + " WHERE VEREIN.LAND_ID=" + iLandId.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLand_verletzungen(int iLandId)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT verletzungen.* FROM SPIELER INNER JOIN verletzungen ON SPIELER.SPIELER_ID = verletzungen.spieler_id WHERE SPIELER.LAND_ID=" + iLandId.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLand_spielerkarriere(int iLandId)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT spielerkarriere.* FROM SPIELER INNER JOIN spielerkarriere ON SPIELER.SPIELER_ID = spielerkarriere.spieler_id WHERE SPIELER.LAND_ID=" + iLandId.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLand_spielerstationen(int iLandId)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT spielerstationen.* FROM SPIELER INNER JOIN spielerstationen ON SPIELER.SPIELER_ID = spielerstationen.spieler_id WHERE SPIELER.LAND_ID=" + iLandId.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_VEREIN_HIST(int iLandId, int iLigaID)
  {
   // Only this variant also requires iLigaID to be above 0. Rows are limited to VEREIN rows whose
   // PROFITEAM is the TEAM in that LIGA.
   if (iLandId > 0 && iLigaID > 0)
   {
    string strCmd =
     "SELECT VEREIN_HIST.* FROM TEAM" +
     " INNER JOIN (VEREIN_HIST INNER JOIN VEREIN ON VEREIN_HIST.VEREIN_ID = VEREIN.VEREIN_ID) ON TEAM.VEREIN = VEREIN.VEREIN_ID" +
     " WHERE ((TEAM.LAND=" + iLandId.ToString() +
     ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_VEREIN_HIST10(int iLandId, int iLigaID)
  {
   if (iLandId > 0)
   {
    string strCmd =
     "SELECT VEREIN_HIST10.* FROM TEAM" +
     " INNER JOIN (VEREIN_HIST10 INNER JOIN VEREIN ON VEREIN_HIST10.verein_id = VEREIN.VEREIN_ID) ON TEAM.TEAM_ID = VEREIN.PROFITEAM" +
     " WHERE ((TEAM.LAND=" + iLandId.ToString() +
     ") AND (TEAM.LIGA=" + iLigaID.ToString() + "))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_VEREIN_SAISON_HIST(int iLandId, int iLigaID)
  {
   if (iLandId > 0)
   {
    string strCmd =
     "SELECT VEREIN_SAISON_HIST.* FROM TEAM" +
     " INNER JOIN (VEREIN_SAISON_HIST INNER JOIN VEREIN ON VEREIN_SAISON_HIST.VEREIN_ID = VEREIN.VEREIN_ID) ON TEAM.VEREIN = VEREIN.VEREIN_ID" +
     " WHERE ((TEAM.LAND=" + iLandId.ToString() + ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_verletzungen(int iLandId, int iLigaID)
  {
   // These SPIELER-based selects take every TEAM of the VEREIN in the LIGA and have no PROFITEAM
   // condition.
   if (iLandId > 0)
   {
    string strCmd = "SELECT verletzungen.* FROM TEAM INNER JOIN (VEREIN INNER JOIN (verletzungen INNER JOIN SPIELER ON verletzungen.spieler_id = SPIELER.SPIELER_ID) ON VEREIN.VEREIN_ID = SPIELER.VEREIN) ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE ((TEAM.LAND=" + iLandId.ToString()
     + ") AND (TEAM.LIGA=" + iLigaID.ToString() + "))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_spielerkarriere(int iLandId, int iLigaID)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT spielerkarriere.* FROM TEAM INNER JOIN (VEREIN INNER JOIN (spielerkarriere INNER JOIN SPIELER ON spielerkarriere.spieler_id = SPIELER.SPIELER_ID) ON VEREIN.VEREIN_ID = SPIELER.VEREIN) ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE ((TEAM.LAND=" + iLandId.ToString()
     + ") AND (TEAM.LIGA=" + iLigaID.ToString() + "))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_spielerstationen(int iLandId, int iLigaID)
  {
   if (iLandId > 0)
   {
    string strCmd = "SELECT spielerstationen.* FROM TEAM INNER JOIN (VEREIN INNER JOIN (spielerstationen INNER JOIN SPIELER ON spielerstationen.spieler_id = SPIELER.SPIELER_ID) ON VEREIN.VEREIN_ID = SPIELER.VEREIN) ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE ((TEAM.LAND=" + iLandId.ToString()
     + ") AND (TEAM.LIGA=" + iLigaID.ToString() + "))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_gelaende(int iLandId, int iLigaID)
  {
   if (iLandId > 0)
   {
    // The LAND_ID filter is applied to gelaende.land_id rather than to TEAM.LAND.
    string strCmd = "SELECT gelaende.* FROM (TEAM INNER JOIN gelaende ON TEAM.VEREIN = gelaende.verein_id) INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE ((gelaende.land_id=" + iLandId.ToString()
     + ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_STADION(int iVereinId)
  {
   // Takes a VEREIN id and returns the STADION row of that VEREIN, provided its PROFITEAM exists
   // in TEAM.
   if (iVereinId > 0)
   {
    string strCmd = "SELECT STADION.* FROM (STADION INNER JOIN VEREIN ON STADION.STADION_ID = VEREIN.STADION) INNER JOIN TEAM ON VEREIN.PROFITEAM = TEAM.TEAM_ID WHERE (VEREIN.VEREIN_ID=" + iVereinId.ToString() + ")";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_PERSON(int iLandId, int iLigaID)
  {
   if (iLandId > 0)
   {
    // PERSON rows are matched through PERSON.VEREIN to VEREIN rows whose PROFITEAM plays in the
    // LIGA.
    string strCmd = "SELECT PERSON.* FROM (TEAM INNER JOIN PERSON ON TEAM.VEREIN = PERSON.VEREIN) INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID WHERE ((TEAM.LAND=" + iLandId.ToString() + ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectLandLiga_SPIELER(int iLandId, int iLigaID)
  {
   // bei NullException immer daher, weil Verein fehlt, evtl eine Liga weiter oben (s. Feldinhalt 'EigVereinsname')
   DataSet retVal = new DataSet();
   // Walks every VEREIN that has a TEAM in the LAND_ID and LIGA, where row[0] is the VEREIN_ID and
   // row[2] its PROFITEAM. If that PROFITEAM is itself in the LIGA, every SPIELER of the VEREIN is
   // taken; otherwise only rows with KADER=True are taken. retVal stays without a table when
   // iLandId is not above 0.
   if (iLandId > 0)
   {
    bool bAmateurteam = false;
    int iRecCount = 0;
    string strAmateur_VereinsId = "";
    string strVereinKey = "";
    string strCmd1 = "SELECT VEREIN.VEREIN_ID, VEREIN.AMATEURTEAM, VEREIN.PROFITEAM FROM TEAM"
     + " INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID"
     + " WHERE (TEAM.LAND=" + iLandId.ToString() + " AND TEAM.LIGA=" + iLigaID.ToString() + ")";
    try
    {
     DataSet dsRec1 = TabelleSelect(strCmd1);
     DataTable tabRec1 = dsRec1.Tables[0];
     iRecCount = tabRec1.Rows.Count;
     if (iRecCount > 0)
     {
      for (int i=0; i<iRecCount; i++)
      {
       DataRow row = tabRec1.Rows[i];
       strAmateur_VereinsId = Convert.ToString(row[0]);
       strVereinKey = Convert.ToString(row[2]);
       // Testen, ob Amateurteam im aktuellen Verein enthalten ist.
       string strCmd2 = "SELECT * FROM TEAM"
        + " WHERE (LAND=" + iLandId.ToString() + " AND LIGA=" + iLigaID.ToString()
        + " AND TEAM_ID=" + strVereinKey + ")";
       try
       {
        DataSet dsRec2 = TabelleSelect(strCmd2);
        DataTable tabRec2 = dsRec2.Tables[0];
        if (tabRec2.Rows.Count > 0)
        {
         bAmateurteam = true;
        }
        else
        {
         bAmateurteam = false;
        }
       }
       catch (Exception e)
       {
        new ExceptionDialog(e);
       }
       // bAmateurteam is true when the VEREIN's PROFITEAM is in this LAND_ID and LIGA.
       if (bAmateurteam)
       {
        string strCmdIn = "SELECT * FROM SPIELER WHERE (SPIELER.VEREIN=" + strAmateur_VereinsId + ")";
        // DataSet.Merge adds each result to retVal, so retVal collects the SPIELER rows of all
        // matching VEREIN rows.
        retVal.Merge(TabelleSelect(strCmdIn));
       }
       else
       {
        string strCmdIn = "SELECT * FROM SPIELER WHERE (SPIELER.VEREIN=" + strAmateur_VereinsId + " AND SPIELER.KADER=True)";
        retVal.Merge(TabelleSelect(strCmdIn));
       }
      }
     }
    }
    catch (Exception e)
    {
     new ExceptionDialog(e);
    }
   }
   return retVal;
  }
  public DataSet SelectLandLiga_VEREIN(int iLandId, int iLigaID)
  {
   if (iLandId > 0 )
   {
    // Joined on PROFITEAM, so only VEREIN rows whose PROFITEAM plays in that LIGA are returned.
    string strCmd = "SELECT VEREIN.* FROM TEAM INNER JOIN VEREIN ON TEAM.TEAM_ID = VEREIN.PROFITEAM WHERE ((TEAM.LAND=" + iLandId.ToString()
     + ") AND (TEAM.LIGA=" + iLigaID.ToString() + "))";
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectVerein_verletzungen(int iVerein)
  {
   // These VEREIN-based selects reach dependent rows through SPIELER.VEREIN or PERSON.VEREIN.
   if (iVerein > 0)
   {
    string strCmd = "SELECT verletzungen.* FROM verletzungen"
     + " INNER JOIN SPIELER ON verletzungen.spieler_id = SPIELER.SPIELER_ID WHERE"
     + " SPIELER.VEREIN=" + iVerein.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectVerein_spielerkarriere(int iVerein)
  {
   if (iVerein > 0)
   {
    string strCmd = "SELECT spielerkarriere.* FROM spielerkarriere"
     + " INNER JOIN SPIELER ON spielerkarriere.spieler_id = SPIELER.SPIELER_ID WHERE"
     + " SPIELER.VEREIN=" + iVerein.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectVerein_spielerstationen(int iVerein)
  {
   if (iVerein > 0)
   {
    string strCmd = "SELECT spielerstationen.* FROM spielerstationen"
     + " INNER JOIN SPIELER ON spielerstationen.spieler_id = SPIELER.SPIELER_ID WHERE"
     + " SPIELER.VEREIN=" + iVerein.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  public DataSet SelectVerein_PERS_STATIONEN(int iVerein)
  {
   if (iVerein > 0)
   {
    string strCmd = "SELECT PERS_STATIONEN.* FROM PERS_STATIONEN"
     + " INNER JOIN PERSON ON PERS_STATIONEN.pers_id = PERSON.PERSON_ID WHERE"
     + " PERSON.VEREIN=" + iVerein.ToString();
    return TabelleSelect(strCmd);
   }
   return new DataSet();
  }
  /// <summary>
  /// Löscht einen Verein samt abhängigen Datensätzen.
  /// </summary>
  public bool Loesche_Verein(int iLandID, int iVereinID)
  {
   // Both ids must be at least 1. After that the method returns true whatever the single
   // statements did.
   if (iLandID < 1 ||iVereinID < 1)
   {
    return false;
   }
   // sollte eigentlich da sein, da die Klasse eigentlich nicht aufgeloest wird
   if (ctrlWaitformDetail == null)
   {
    ctrlWaitformDetail = new Waitform();
   }

   ctrlWaitformDetail.Init(0, 12, 1);
   ctrlWaitformDetail.Show();

   // PERSON and SPIELER rows are kept and detached by setting VEREIN to 0, while the rows of every
   // other listed table are deleted. These are twelve steps, matching Init(0, 12, 1).
   string strAktion = "VEREIN=0";
   string strTableName = "EHEMALIGEPOOL";
   string strCondition = "land_id=" + iLandID.ToString() + " AND vereinid=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "gelaende";
   strCondition = "land_id=" + iLandID.ToString() + " AND verein_id=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "JUGENDPOOL";
   strCondition = "LAND_ID=" + iLandID.ToString() + " AND VEREINID=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "PERS_STATIONEN";
   strCondition = "land_id=" + iLandID.ToString() + " AND verein_id=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "PERSON";
   strCondition = "LAND_ID=" + iLandID.ToString() + " AND VEREIN=" + iVereinID.ToString();
   TabelleUpdate(strTableName, strAktion, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "SPIELER";
   strCondition = "LAND_ID=" + iLandID.ToString() + " AND VEREIN=" + iVereinID.ToString();
   TabelleUpdate(strTableName, strAktion, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "spielerstationen";
   strCondition = "land_id=" + iLandID.ToString() + " AND verein_id=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "TEAM";
   strCondition = "LAND=" + iLandID.ToString() + " AND VEREIN=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   // The VEREIN row itself is deleted after its TEAM rows. The three history tables are filtered
   // by VEREIN_ID only, without LAND_ID.
   strTableName = "VEREIN";
   strCondition = "LAND_ID=" + iLandID.ToString() + " AND VEREIN_ID=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "VEREIN_HIST";
   strCondition = "VEREIN_ID=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "VEREIN_HIST10";
   strCondition = "verein_id=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();
   strTableName = "VEREIN_SAISON_HIST";
   strCondition = "verein_id=" + iVereinID.ToString();
   TabelleDeleteRow(strTableName, strCondition);
   ctrlWaitformDetail.PerformStep();

   ctrlWaitformDetail.Hide();

   return true;
  }
  /// <summary>
  /// Legt einen neuen Verein mit Profi- und ggf. Amateurteam an.
  /// </summary>
  public bool Verein_Zufuegen(int iLandID, string strNeuVereinsname)
  {
   // Inserts the VEREIN row, a first TEAM and, for the four LAND_IDs in the switch, a second TEAM,
   // then links them. Returns true as soon as the VEREIN insert produced an id, even if a TEAM
   // insert failed.
   int iMaxTeamID1 = 0;
   int iMaxTeamID2 = 0;
   string strTableName = "VEREIN";
   string strFields = "LAND_ID, NAME";
   string strValues = iLandID.ToString() + ", '" + NormalisiereString(strNeuVereinsname) + "'";
   // The identity is read only after a successful insert, as a failed one leaves an earlier
   // identity there. Only a value above 0 continues.
   int iMaxVereinsID = -1;
   if (TabelleInsert(strTableName, strFields, strValues) > 0)
    iMaxVereinsID = TabelleSelectId();

   if (iMaxVereinsID > 0)
   {
    strTableName = "TEAM";
    strFields = "LAND, VEREIN";
    strValues = iLandID.ToString() + ", " + iMaxVereinsID.ToString();
    if (TabelleInsert(strTableName, strFields, strValues) > 0)
     iMaxTeamID1 = TabelleSelectId();

    // Without a first TEAM, PROFITEAM and AMATEURTEAM are not written and GenEinzelVerein is not
    // called, but the method still returns true.
    if (iMaxTeamID1 > 0)
    {
     // NATION_INFO
     switch (iLandID)
     {
      // DEU, ..AT, ES, ..CH
      case DEUTSCHLAND:
      case OESTERREICH:
      case SPANIEN:
      case SCHWEIZ:
       strTableName = "TEAM";
       strFields = "LAND, VEREIN";
       strValues = iLandID.ToString() + ", " + iMaxVereinsID.ToString();
       if (TabelleInsert(strTableName, strFields, strValues) > 0)
        iMaxTeamID2 = TabelleSelectId();
       break;
     }
     strTableName = "VEREIN";
     // AMATEURTEAM is written as 0 for every other LAND_ID, because iMaxTeamID2 is set only inside
     // the switch.
     string strChanges = "PROFITEAM=" + iMaxTeamID1.ToString() + ", AMATEURTEAM=" + iMaxTeamID2.ToString();
     string strCondition = "VEREIN_ID=" + iMaxVereinsID.ToString();
     TabelleUpdate(strTableName, strChanges, strCondition);

     // GenEinzelVerein receives the LAND_ID, the new VEREIN id and the first TEAM_ID between
     // BeginBusy and EndBusy, and Dirty is set before EndBusy.
     DBConnection.BeginBusy();
     DBGen dbGen = new DBGen();
     dbGen.GenEinzelVerein(iLandID,iMaxVereinsID,iMaxTeamID1);
     DBConnection.Dirty = true;
     DBConnection.EndBusy();
    }
    return true;
   }
   return false;
  }
  public void UpdateLand_VEREIN_HIST(int iLandId)
  {
   // The cut routines below share one pattern. An UPDATE with joins writes a marker (999 or 99)
   // into one column of the rows to remove, and TabelleDeleteRow then deletes by that marker in
   // the single table. The delete matches on the marker alone, so any row already holding that
   // value goes too, and the delete also runs when the marking UPDATE failed.
   string strCommandSql = "UPDATE VEREIN_HIST INNER JOIN VEREIN ON VEREIN_HIST.VEREIN_ID = VEREIN.VEREIN_ID SET VEREIN_HIST.SPIELE = 999 WHERE VEREIN.LAND_ID=" + iLandId.ToString();
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("VEREIN_HIST", "SPIELE = 999");
  }
  public void UpdateLand_VEREIN_HIST10(int iLandId)
  {
   string strCommandSql = "UPDATE VEREIN INNER JOIN VEREIN_HIST10 ON VEREIN.VEREIN_ID = VEREIN_HIST10.verein_id SET VEREIN_HIST10.liga1platz = 99 WHERE VEREIN.LAND_ID=" + iLandId.ToString();
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("VEREIN_HIST10", "liga1platz = 99");
  }
  public void UpdateLand_VEREIN_SAISON_HIST(int iLandId)
  {
   string strCommandSql = "UPDATE VEREIN_SAISON_HIST INNER JOIN VEREIN ON VEREIN_SAISON_HIST.verein_id = VEREIN.VEREIN_ID SET VEREIN_SAISON_HIST.erste_platz = 99 WHERE VEREIN.LAND_ID=" + iLandId.ToString();
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("VEREIN_SAISON_HIST", "erste_platz = 99");
  }
  public void UpdateLand_Spielerverletzungen(int iLandId)
  {
   string strCommandSql = "UPDATE verletzungen INNER JOIN SPIELER ON verletzungen.spieler_id = SPIELER.SPIELER_ID SET verletzungen.art = 99 WHERE SPIELER.LAND_ID=" + iLandId.ToString();
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("verletzungen", "art = 99");
  }
  public void UpdateLand_spielerkarriere(int iLandId)
  {
   string strCommandSql = "UPDATE spielerkarriere INNER JOIN SPIELER ON spielerkarriere.spieler_id = SPIELER.SPIELER_ID SET spielerkarriere.ehrung_spielerdesjahres = 99 WHERE SPIELER.LAND_ID=" + iLandId.ToString();
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("spielerkarriere", "ehrung_spielerdesjahres = 99");
  }
  public void UpdateLandLiga_VEREIN_HIST(int iLandId, int iLigaID)
  {
   // Limits the marking to VEREIN rows whose PROFITEAM is the TEAM in that LIGA, as the matching
   // select does.
   string strCommandSql =
    "UPDATE TEAM" +
    " INNER JOIN (VEREIN_HIST INNER JOIN VEREIN ON VEREIN_HIST.VEREIN_ID = VEREIN.VEREIN_ID) ON TEAM.VEREIN = VEREIN.VEREIN_ID" +
    " SET VEREIN_HIST.SPIELE = 999 WHERE ((VEREIN.LAND_ID=" + iLandId.ToString() +
    ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("VEREIN_HIST", "SPIELE = 999");
  }
  public void UpdateLandLiga_VEREIN_HIST10(int iLandId, int iLigaID)
  {
   string strCommandSql =
    "UPDATE (TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID) INNER JOIN VEREIN_HIST10 ON VEREIN.VEREIN_ID = VEREIN_HIST10.verein_id" +
    " SET VEREIN_HIST10.liga1platz = 99 WHERE ((VEREIN.LAND_ID=" + iLandId.ToString() +
    ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";

   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("VEREIN_HIST10", "liga1platz = 99");
  }
  public void UpdateLandLiga_VEREIN_SAISON_HIST(int iLandId, int iLigaID)
  {
   string strCommandSql =
    "UPDATE VEREIN_SAISON_HIST" +
    " INNER JOIN (TEAM INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID) ON VEREIN_SAISON_HIST.verein_id = VEREIN.VEREIN_ID" +
    " SET VEREIN_SAISON_HIST.erste_platz = 99 WHERE ((VEREIN.LAND_ID=" + iLandId.ToString() +
    ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("VEREIN_SAISON_HIST", "erste_platz = 99");
  }
  public void UpdateLandLiga_gelaende(int iLandId, int iLigaID)
  {
   // Selects the LAND_ID through TEAM.LAND and marks the rows with gelaende.bereich 99.
   string strCommandSql =
    "UPDATE (gelaende INNER JOIN TEAM ON gelaende.verein_id = TEAM.VEREIN) INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID" +
    " SET gelaende.bereich = 99 WHERE ((TEAM.LAND=" + iLandId.ToString() +
    ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("gelaende", "bereich = 99");
  }
  public void UpdateLandLiga_PERSON(int iLandId, int iLigaID)
  {
   string strCommandSql =
    "UPDATE (PERSON INNER JOIN TEAM ON PERSON.VEREIN = TEAM.VEREIN) INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID" +
    " SET PERSON.KOMPETENZ = 99 WHERE ((TEAM.LAND=" + iLandId.ToString() +
    ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("PERSON", "KOMPETENZ = 99");
  }
  public void UpdateLandLiga_SPIELER(int iLandId, int iLigaID)
  {
   // bei NullException immer daher, weil Verein fehlt, evtl eine Liga weiter oben (s. Feldinhalt 'EigVereinsname')
   bool bAmateurteam = false;
   int iRecCount = 0;
   string strAmateur_VereinsId = "";
   string strVereinKey = "";
   // Mirrors SelectLandLiga_SPIELER: for each VEREIN, the PROFITEAM test decides whether every
   // SPIELER or only rows with KADER=True get MANNSCHAFTSTEIL 99. The final delete runs once for
   // all VEREIN rows.
   string strCmd1 = "SELECT VEREIN.VEREIN_ID, VEREIN.AMATEURTEAM, VEREIN.PROFITEAM FROM TEAM"
    + " INNER JOIN VEREIN ON TEAM.VEREIN = VEREIN.VEREIN_ID"
    + " WHERE (TEAM.LAND=" + iLandId.ToString() + " AND TEAM.LIGA=" + iLigaID.ToString() + ")";
   try
   {
    DataSet dsRec1 = TabelleSelect(strCmd1);
    DataTable tabRec1 = dsRec1.Tables[0];
    iRecCount = tabRec1.Rows.Count;
    if (iRecCount > 0)
    {
     for (int i=0; i<iRecCount; i++)
     {
      DataRow row = tabRec1.Rows[i];
      strAmateur_VereinsId = Convert.ToString(row[0]);
      strVereinKey = Convert.ToString(row[2]);
      // Testen, ob Amateurteam im aktuellen Verein enthalten ist.
      string strCmd2 = "SELECT * FROM TEAM"
       + " WHERE (LAND=" + iLandId.ToString() + " AND LIGA=" + iLigaID.ToString()
       + " AND TEAM_ID=" + strVereinKey + ")";
      try
      {
       DataSet dsRec2 = TabelleSelect(strCmd2);
       DataTable tabRec2 = dsRec2.Tables[0];
       if (tabRec2.Rows.Count > 0)
       {
        bAmateurteam = true;
       }
       else
       {
        bAmateurteam = false;
       }
      }
      catch (Exception e)
      {
       new ExceptionDialog(e);
      }
      if (bAmateurteam)
      {
       // The PROFITEAM is in the LIGA, so every SPIELER of the VEREIN whose LAND_ID matches the
       // VEREIN's is marked.
       string strCmd12 = "UPDATE TEAM"
        + " INNER JOIN (VEREIN INNER JOIN SPIELER ON (VEREIN.LAND_ID = SPIELER.LAND_ID) AND (VEREIN.VEREIN_ID = SPIELER.VEREIN))"
        + " ON TEAM.TEAM_ID = VEREIN.PROFITEAM"
        + " SET SPIELER.MANNSCHAFTSTEIL = 99 WHERE (TEAM.LAND=" + iLandId.ToString() + " AND TEAM.LIGA=" + iLigaID.ToString()
        + " AND SPIELER.VEREIN=" + strAmateur_VereinsId + ")";
       try
       {
        OleDbCommand cmd = DBConnection.Connection.CreateCommand();
        cmd.CommandText = strCmd12;
        cmd.ExecuteNonQuery();
       }
       catch (OleDbException e)
       {
        new ExceptionDialog(e);
       }
      }
      else
      {
       // Otherwise the join goes through AMATEURTEAM and only rows with KADER=True are marked.
       string strCmd12 = "UPDATE TEAM"
        + " INNER JOIN (VEREIN INNER JOIN SPIELER ON (VEREIN.LAND_ID = SPIELER.LAND_ID) AND (VEREIN.VEREIN_ID = SPIELER.VEREIN))"
        + " ON TEAM.TEAM_ID = VEREIN.AMATEURTEAM"
        + " SET SPIELER.MANNSCHAFTSTEIL = 99 WHERE (TEAM.LAND=" + iLandId.ToString() + " AND TEAM.LIGA=" + iLigaID.ToString()
        + " AND SPIELER.KADER=True AND SPIELER.VEREIN=" + strAmateur_VereinsId + ")";
       try
       {
        OleDbCommand cmd = DBConnection.Connection.CreateCommand();
        cmd.CommandText = strCmd12;
        cmd.ExecuteNonQuery();
       }
       catch (OleDbException e)
       {
        new ExceptionDialog(e);
       }
      }
     }
    }
   }
   catch (Exception e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("SPIELER", "MANNSCHAFTSTEIL = 99");
  }
  public void UpdateLandLiga_VEREIN(int iLandId, int iLigaID)
  {
   // Marks VEREIN rows with FANAUFKOMMEN 99 and deletes them; only rows of the VEREIN table are
   // removed here.
   string strCommandSql =
    "UPDATE VEREIN INNER JOIN TEAM ON (VEREIN.LAND_ID = TEAM.LAND) AND (VEREIN.VEREIN_ID = TEAM.VEREIN)" +
    " SET VEREIN.FANAUFKOMMEN = 99 WHERE ((VEREIN.LAND_ID=" + iLandId.ToString() +
    ") AND (TEAM.LIGA=" + iLigaID.ToString() + ") AND (VEREIN.PROFITEAM=TEAM.TEAM_ID))";
   try
   {
    OleDbCommand cmd = DBConnection.Connection.CreateCommand();
    cmd.CommandText = strCommandSql;
    cmd.ExecuteNonQuery();
   }
   catch (OleDbException e)
   {
    new ExceptionDialog(e);
   }
   TabelleDeleteRow("VEREIN", "FANAUFKOMMEN = 99");
  }
  public void UpdateVerein_verletzungen(int iVereinID)
  {
   // Does nothing for ids below 1, because both the marking and the delete sit inside this check.
   if (iVereinID > 0)
   {
    string strCommandSql = "UPDATE verletzungen INNER JOIN SPIELER ON verletzungen.spieler_id = SPIELER.SPIELER_ID SET verletzungen.art = 99 WHERE SPIELER.VEREIN="
     + iVereinID.ToString();
    try
    {
     OleDbCommand cmd = DBConnection.Connection.CreateCommand();
     cmd.CommandText = strCommandSql;
     cmd.ExecuteNonQuery();
    }
    catch (OleDbException e)
    {
     new ExceptionDialog(e);
    }
    TabelleDeleteRow("verletzungen", "art = 99");
   }
  }
  public void UpdateVerein_spielerkarriere(int iVereinID)
  {
   if (iVereinID > 0)
   {
    string strCommandSql = "UPDATE spielerkarriere INNER JOIN SPIELER ON spielerkarriere.spieler_id = SPIELER.SPIELER_ID SET spielerkarriere.ehrung_spielerdesjahres = 99"
     + " WHERE SPIELER.VEREIN=" + iVereinID.ToString();
    try
    {
     OleDbCommand cmd = DBConnection.Connection.CreateCommand();
     cmd.CommandText = strCommandSql;
     cmd.ExecuteNonQuery();
    }
    catch (OleDbException e)
    {
     new ExceptionDialog(e);
    }
    TabelleDeleteRow("spielerkarriere", "ehrung_spielerdesjahres = 99");
   }
  }
  #endregion
 }
}
