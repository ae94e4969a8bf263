// Stand-in for System.Data.OleDb.OleDbCommand and its parameter collection. The command runs on
// SQLite through Mono.Data.Sqlite. As with Jet, parameters are bound by position: every marker
// ('?' or ':NAME') takes the next added value, whatever its name. The Jet forms the program's SQL
// uses are turned into SQLite's first (see Translate); quoted values written into a column take its
// type (see Spaltenwerte).
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbCommand : IDisposable
	{
		public string CommandText;
		public OleDbConnection Connection;
		readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbParameterCollection Parameters { get { return parameters; } }

		public int ExecuteNonQuery()
		{
			using (SqliteCommand cmd = Prepare())
				try
				{
					return cmd.ExecuteNonQuery();
				}
				catch (SqliteException e)
				{
					throw new OleDbException(e.Message, e);
				}
		}

		public object ExecuteScalar()
		{
			using (OleDbDataReader reader = ExecuteReader())
				return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
		}

		public OleDbDataReader ExecuteReader()
		{
			SqliteCommand cmd = Prepare();
			try
			{
				return new OleDbDataReader(cmd.ExecuteReader());
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
		}

		public void Dispose()
		{
		}

		SqliteCommand Prepare()
		{
			if (Connection == null || Connection.Inner == null)
				throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
			SqliteCommand cmd = Connection.Inner.CreateCommand();
			cmd.CommandText = Translate(Spaltenwerte(CommandText));
			// A parameter's column is not known: it is taken as a date when it reads as one.
			foreach (object value in parameters.Values)
				cmd.Parameters.Add(new SqliteParameter { Value = Jet(value, "DATETIME") });
			return cmd;
		}

		/// <summary>
		/// Jet stores text written into a date or number column (typ, the declared type) as that date or
		/// number, read in the current culture (ToString, ToShortDateString); SQLite would keep the text.
		/// </summary>
		static object Jet(object value, string typ)
		{
			string text = value as string;
			DateTime datum;
			double zahl;
			if (text == null || typ == null || typ == "TEXT")
				return value;
			if (typ == "DATETIME")
				return DateTime.TryParseExact(text, new[] { "G", "d" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out datum) ? datum : value;
			return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out zahl) ? zahl : value;
		}

		/// <summary>
		/// Quoted values that an INSERT ... VALUES or an UPDATE of one table writes into a date or number
		/// column become SQLite's date text or number, by the column's type (PRAGMA table_info; see Jet).
		/// </summary>
		string Spaltenwerte(string sql)
		{
			Match m = Regex.Match(sql, @"^\s*(?:INSERT\s+INTO\s+(\w+)\s*\(([^)]*)\)\s*VALUES\s*\((.*)\)\s*$|UPDATE\s+(\w+)\s+SET\s)",
				RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (!m.Success)
				return sql;
			Hashtable typen = new Hashtable(StringComparer.OrdinalIgnoreCase);
			using (SqliteCommand cmd = Connection.Inner.CreateCommand())
			{
				cmd.CommandText = "PRAGMA table_info(" + m.Groups[1].Value + m.Groups[4].Value + ")";
				using (SqliteDataReader reader = cmd.ExecuteReader())
					while (reader.Read())
						typen[reader.GetString(1)] = reader.GetString(2).ToUpper();
			}
			const string literal = "'(?:[^']|'')*'";
			// UPDATE: the literals after "SPALTE="; other literals pass as they are.
			if (m.Groups[4].Success)
				return Regex.Replace(sql, literal + @"|(\w+)\s*=\s*(" + literal + ")", w => !w.Groups[1].Success ? w.Value
					: w.Groups[1].Value + "=" + Literal(w.Groups[2].Value, (string)typen[w.Groups[1].Value]));
			// INSERT: the n-th value goes into the n-th column.
			string[] spalten = m.Groups[2].Value.Split(',');
			int n = 0;
			string werte = Regex.Replace(m.Groups[3].Value, literal + "|,", w =>
			{
				if (w.Value == ",")
					n++;
				return w.Value == "," || n >= spalten.Length ? w.Value : Literal(w.Value, (string)typen[spalten[n].Trim()]);
			});
			return sql.Substring(0, m.Groups[3].Index) + werte + sql.Substring(m.Groups[3].Index + m.Groups[3].Length);
		}

		static string Literal(string literal, string typ)
		{
			object wert = Jet(literal.Substring(1, literal.Length - 2).Replace("''", "'"), typ);
			if (wert is DateTime)
				return "'" + ((DateTime)wert).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			return wert is double ? ((double)wert).ToString("R", CultureInfo.InvariantCulture) : literal;
		}

		/// <summary>
		/// Jet SQL to SQLite: DateAdd('yyyy', n, col), #m/d/yyyy# dates, @@IDENTITY, parameter
		/// markers, names that start with a digit, and UPDATE over joined tables (SQLite updates one table, so the joined rows are
		/// picked by rowid). [names], True/False and nested joins SQLite reads as they are.
		/// </summary>
		internal static string Translate(string sql)
		{
			sql = Regex.Replace(sql, @"DateAdd\(\s*'yyyy'\s*,\s*([^,]+?)\s*,\s*([^)]+?)\s*\)",
				"datetime($2, ($1) || ' years')", RegexOptions.IgnoreCase);
			// Outside string literals only.
			string[] parts = sql.Split('\'');
			for (int i = 0; i < parts.Length; i += 2)
			{
				parts[i] = Regex.Replace(parts[i], @"#(\d+)/(\d+)/(\d+)#", m => string.Format("'{0:0000}-{1:00}-{2:00} 00:00:00'",
					int.Parse(m.Groups[3].Value), int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value)));
				parts[i] = Regex.Replace(parts[i], @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
				parts[i] = Regex.Replace(parts[i], @":[A-Za-z_][A-Za-z_0-9]*", "?");
				// Jet takes names that start with a digit (3PUNKTEREGEL); SQLite needs them bracketed.
				parts[i] = Regex.Replace(parts[i], @"\b\d+[A-Za-z_]\w*", "[$0]");
			}
			sql = string.Join("'", parts);

			Match u = Regex.Match(sql, @"^\s*UPDATE\s+(.+?\sJOIN\s.+?)\s+SET\s+(.+?)(\s+WHERE\s+(.*))?$",
				RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (u.Success)
			{
				string table = Regex.Match(u.Groups[2].Value, @"^\s*([A-Za-z_0-9]+)\.").Groups[1].Value;
				string set = Regex.Replace(u.Groups[2].Value, @"\b" + table + @"\.", "", RegexOptions.IgnoreCase);
				// rowid does not pass through a bracketed join, so the table brings it as a column.
				string join = Regex.Replace(u.Groups[1].Value, @"\b" + table + @"\b(?=\s+(INNER|LEFT|RIGHT|ON)\b)",
					"(SELECT rowid AS rowid_, * FROM " + table + ") AS " + table, RegexOptions.IgnoreCase);
				sql = "UPDATE " + table + " SET " + set + " WHERE rowid IN (SELECT " + table + ".rowid_ FROM " + join
					+ (u.Groups[4].Success ? " WHERE " + u.Groups[4].Value : "") + ")";
			}
			return sql;
		}
	}

	public sealed class OleDbParameterCollection
	{
		internal readonly ArrayList Values = new ArrayList();

		public void Add(string name, object value)
		{
			Values.Add(value);
		}

		public void AddWithValue(string name, object value)
		{
			Values.Add(value);
		}
	}
}
