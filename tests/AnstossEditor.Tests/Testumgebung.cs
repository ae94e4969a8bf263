using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AnstossEditor.Codes;
using Xunit;

// The program keeps one static database connection, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnstossEditor.Tests
{
	/// <summary>
	/// What the tests share: a fresh copy of the shipped database, SQL look-ups, private members
	/// and answers to modal dialogs.
	/// </summary>
	static class Testumgebung
	{
		public const BindingFlags Privat = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

		/// <summary>The next connection copies the shipped database into the output folder anew.</summary>
		public static void NeueDatenbank()
		{
			Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
			DBConnection.Connection = null;
			DBConnection.NonInteractive = true;
			DBConnection.DATABASE_FILE = "Data.A2006/Anstoss2007.dat";
			File.Delete("Data.A2006/Anstoss2007.dat");
			File.Delete("Data.A2006/Anstoss2007.bak");
		}

		public static object Wert(string sql)
		{
			var cmd = DBConnection.Connection.CreateCommand();
			cmd.CommandText = sql;
			return cmd.ExecuteScalar();
		}

		public static object Feld(object o, string name)
		{
			return o.GetType().GetField(name, Privat).GetValue(o);
		}

		public static T Feld<T>(object o, string name)
		{
			return (T)Feld(o, name);
		}

		public static object Rufe(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, Privat).Invoke(o, args);
		}

		/// <summary>Runs aktion on the first modal dialog of type T once it shows.</summary>
		public static void BeiDialog<T>(Action<T> aktion) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f is T && f.Visible && f.Modal)
					{
						timer.Stop();
						aktion((T)f);
						return;
					}
				}
			};
			timer.Start();
		}
	}
}
