// Stand-in for System.Data.OleDb.OleDbDataAdapter: Fill(DataSet) runs SelectCommand through the
// OleDb stand-ins (SQLite underneath) and loads the rows into the table "Table".
using System;
using System.Data;

namespace System.Data.OleDb
{
	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand;

		public int Fill(DataSet dataSet)
		{
			DataTable table = dataSet.Tables.Contains("Table") ? dataSet.Tables["Table"] : dataSet.Tables.Add("Table");
			int count = 0;
			// Like the framework's adapter, Fill opens a closed connection and closes it again.
			OleDbConnection connection = SelectCommand.Connection;
			bool open = connection.State == ConnectionState.Closed;
			if (open)
				connection.Open();
			using (OleDbDataReader reader = SelectCommand.ExecuteReader())
			{
				if (table.Columns.Count == 0)
					for (int i = 0; i < reader.FieldCount; i++)
					{
						// Repeated column names get a number, as the framework's adapter does.
						string name = reader.GetName(i);
						for (int n = 1; table.Columns.Contains(name); n++)
							name = reader.GetName(i) + n;
						table.Columns.Add(name, reader.GetFieldType(i));
					}
				object[] values = new object[reader.FieldCount];
				while (reader.Read())
				{
					for (int i = 0; i < values.Length; i++)
						values[i] = reader.GetValue(i);
					table.Rows.Add(values);
					count++;
				}
			}
			if (open)
				connection.Close();
			table.AcceptChanges();
			return count;
		}
	}
}
