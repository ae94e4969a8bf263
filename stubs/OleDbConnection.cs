// Stand-in for System.Data.OleDb.OleDbConnection (Microsoft Jet OLEDB, not available under Mono).
// It opens the file named by the connection string's "Data Source" as an SQLite database through
// Mono.Data.Sqlite; the Jet provider keys are ignored.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		internal SqliteConnection Inner;
		string connectionString;

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value; }
		}

		public ConnectionState State
		{
			get { return Inner == null ? ConnectionState.Closed : Inner.State; }
		}

		public void Open()
		{
			// Data Source="path" or Data Source=path; a relative Windows path resolves against the
			// current directory.
			Match m = Regex.Match(connectionString, "Data Source=(\"([^\"]*)\"|([^;]*))", RegexOptions.IgnoreCase);
			string file = (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value).Replace('\\', Path.DirectorySeparatorChar);
			if (!File.Exists(file))
				throw new OleDbException("Die Datei '" + file + "' wurde nicht gefunden.", null);
			if (Inner == null)
				Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
			Inner.Open();
		}

		public void Close()
		{
			if (Inner != null)
			{
				Inner.Close();
				Inner.Dispose();
				Inner = null;
			}
		}

		public void Dispose()
		{
			Close();
		}

		public OleDbCommand CreateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.Connection = this;
			return cmd;
		}
	}
}
