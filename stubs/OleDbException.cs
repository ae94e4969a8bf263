// Stand-in for System.Data.OleDb.OleDbException: the error the OleDb stand-ins throw when
// SQLite (Mono.Data.Sqlite) refuses a statement or the database file is missing.
using System;

namespace System.Data.OleDb
{
	public sealed class OleDbException : Exception
	{
		internal OleDbException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
