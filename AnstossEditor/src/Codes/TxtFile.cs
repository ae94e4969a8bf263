using System;
using System.Data;
using System.IO;
using System.Text;

namespace AnstossEditor.Codes
{
	/// <summary>
	/// Text-Gegenstück zu ExcelXML: je Tabelle eine Kopfzeile mit den Spaltennamen, dann eine Zeile
	/// je Datensatz, Werte durch Tabulatoren getrennt; eine Leerzeile beendet die Tabelle.
	/// </summary>
	public class TxtFile
	{
		public bool WriteToFile(DataSet ds, string sFilename)
		{
			using (StreamWriter sw = new StreamWriter(sFilename, false, new UTF8Encoding()))
			{
				foreach (DataTable dt in ds.Tables)
				{
					string[] values = new string[dt.Columns.Count];
					for (int i = 0; i < values.Length; i++)
						values[i] = dt.Columns[i].ColumnName;
					sw.WriteLine(string.Join("\t", values));

					foreach (DataRow dr in dt.Rows)
					{
						for (int i = 0; i < values.Length; i++)
							values[i] = dr[i].ToString();
						sw.WriteLine(string.Join("\t", values));
					}
					sw.WriteLine();
				}
			}
			return true;
		}

		/// <summary>
		/// Liest die Tabellen der Reihe nach (wie ExcelXML nach Position) und hängt die Zeilen an;
		/// leere Werte bleiben unbelegt.
		/// </summary>
		public bool ReadFromFile(DataSet ds, string sFilename)
		{
			if (!File.Exists(sFilename))
				return false;
			using (StreamReader sr = new StreamReader(sFilename, Encoding.UTF8))
			{
				foreach (DataTable dt in ds.Tables)
				{
					// Kopfzeile überspringen
					if (sr.ReadLine() == null)
						break;
					string line;
					while ((line = sr.ReadLine()) != null && line.Length > 0)
					{
						string[] values = line.Split('\t');
						DataRow row = dt.NewRow();
						for (int i = 0; i < values.Length && i < dt.Columns.Count; i++)
						{
							if (values[i].Length > 0)
								row[i] = values[i];
						}
						dt.Rows.Add(row);
					}
				}
			}
			return true;
		}
	}
}
