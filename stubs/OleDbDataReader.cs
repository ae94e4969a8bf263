// Stand-in for System.Data.OleDb.OleDbDataReader over Mono.Data.Sqlite's reader. Values come back
// as Jet gives them: whole numbers as Int32 (Jet has no 64-bit integer), and numbers or dates
// stored as text are read in the current culture.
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
				value = inner.GetString(i);
			}
			// Jet turns text written into a number or date column into that type in the current
			// culture (e.g. ToShortDateString); SQLite keeps the text.
			Type type = GetFieldType(i);
			if (value is DBNull || type == typeof(object) || value.GetType() == type)
				return value;
			return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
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
