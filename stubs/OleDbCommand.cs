// Stand-in for System.Data.OleDb.OleDbCommand and its parameter collection. The command runs on
// SQLite through Mono.Data.Sqlite. As with Jet, parameters are bound by position: every marker
// ('?' or ':NAME') takes the next added value, whatever its name. The Jet forms the program's SQL
// uses are turned into SQLite's first (see Translate).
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
			cmd.CommandText = Translate(CommandText);
			DateTime datum;
			// Jet stores a date given as text (ToString, ToShortDateString) as a date; SQLite would keep the text.
			foreach (object value in parameters.Values)
				cmd.Parameters.Add(new SqliteParameter { Value = value is string && DateTime.TryParseExact((string)value,
					new[] { "G", "d" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out datum) ? datum : value });
			return cmd;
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
