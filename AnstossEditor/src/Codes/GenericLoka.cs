/*
 * Looks up a translated text by resource id and language id in a local database table and returns
 * the first match. It returns "n/a" when nothing matches, or an empty string after a database
 * error has been reported.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace AnstossEditor.Codes
{
	/// <summary>
	/// Summary description for GenericLoka.
	/// </summary>
	public class GenericLoka
	{
		public GenericLoka()
		{
		
		}

		DBTables ctrlDBTables = new DBTables();

		public string GetLokaString (Int32 iSprache, string strID)
		{
			string strRueckgabe = "n/a";
			string strConnection ="Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=0;Jet OLEDB:Database Password=;Data Source=\".\\Data.A2006\\Anstoss2007.dat\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";

			string strSpalten = "resource_id, language_id, translation_text, lfnr";
			// The resource id is bound through the positional ? placeholder; OleDb does not use
			// the parameter name below for matching.
			string strKriterium = "resource_id=? AND language_id=" + iSprache.ToString();
			string strQuery = "SELECT " + strSpalten + " FROM EDITOR_LOKA_TRANS WHERE " + strKriterium;

			OleDbConnection conn = new OleDbConnection();

			conn.ConnectionString = strConnection;
			if(conn.State.ToString()=="Closed")
				{
				}

			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = strQuery;
			cmd.Connection = conn;
			// A null id is passed as DBNull, which the equality test never matches, so the result
			// is "n/a".
			cmd.Parameters.AddWithValue("@resource_id", (object)strID ?? DBNull.Value);

			OleDbDataAdapter oleDataAdapter = new OleDbDataAdapter();
			oleDataAdapter.SelectCommand = cmd;

			DataSet mydataset = new DataSet();

			try
			{
				mydataset.Clear();
				// Fill opens the closed connection itself and closes it again afterwards.
				oleDataAdapter.Fill(mydataset);
			}
			catch(OleDbException ex)
			{
				ExceptionDialog dlg = new ExceptionDialog(ex);
				return "";
			}

			DataView dv = new DataView(mydataset.Tables[0]);

			if(dv.Count >= 1)
			{
				DataRow dr = mydataset.Tables[0].Rows[0];
				if(dr != null)
				{
					// Index 2 is translation_text in the column list above.
					strRueckgabe = dr[2].ToString();
				}
			}
			conn.Close();
			return strRueckgabe;
		}
	}
}
