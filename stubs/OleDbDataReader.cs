// Stand-in for System.Data.OleDb.OleDbDataReader over Mono.Data.Sqlite's reader. Values come back
// as Jet gives them: whole numbers as Int32 (Jet has no 64-bit integer), and dates stored as
// text in another form are read in the current culture.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataReader : IDisposable
	{
		readonly SqliteDataReader inner;

		internal OleDbDataReader(SqliteDataReader inner)
		{
			this.inner = inner;
		}

		public bool HasRows { get { return inner.HasRows; } }
		public int FieldCount { get { return inner.FieldCount; } }
		public object this[int i] { get { return GetValue(i); } }
		public object this[string name] { get { return GetValue(inner.GetOrdinal(name)); } }

		public bool Read()
		{
			return inner.Read();
		}

		public string GetName(int i)
		{
			return inner.GetName(i);
		}

		public Type GetFieldType(int i)
		{
			Type type = inner.GetFieldType(i);
			return type == typeof(long) ? typeof(int) : type;
		}

		public object GetValue(int i)
		{
			object value;
			try
			{
				value = inner.GetValue(i);
			}
			catch (FormatException)
			{
				// A date written as text in the current culture (e.g. ToShortDateString).
				return DateTime.Parse(Convert.ToString(inner.GetString(i)), CultureInfo.CurrentCulture);
			}
			if (value is long)
				return Convert.ToInt32(value);
			return value;
		}

		public void Close()
		{
			inner.Close();
		}

		public void Dispose()
		{
			inner.Dispose();
		}
	}
}
