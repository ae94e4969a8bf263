using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnstossEditor.Codes;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	public class DatabaseTests
	{
		const string Datenbank = "Data.A2006/Anstoss2007.dat";
		const string Arbeitskopie = "Data.A2006/Anstoss2007.bak";

		public DatabaseTests()
		{
			Testumgebung.NeueDatenbank();
		}

		/// <summary>Answers the next file dialog with the given file name.</summary>
		static void Antworte(string datei)
		{
			Timer timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					Control[] alle = Alle(form).ToArray();
					ComboBox name = alle.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					if (name == null)
						continue;
					timer.Stop();
					name.Text = datei;
					alle.OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
				}
			};
			timer.Start();
		}

		static System.Collections.Generic.IEnumerable<Control> Alle(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in Alle(x))
					yield return y;
			}
		}

		[Fact]
		public void CheckVersionOnTheShippedDatabaseCopiesItAndIsTrue()
		{
			Assert.True(DBConnection.CheckVersion());
			Assert.True(File.Exists(Datenbank));
			Assert.True(File.Exists(Arbeitskopie));
		}

		[Fact]
		public void SaveWritesTheWorkingCopyBackAndDbUndoDropsUnsavedEdits()
		{
			new DBTables().TabelleUpdate("LAND", "LAND_NAME='Germania'", "LAND_ID=12");
			DBConnection.Dirty = true;
			DBConnection.Save();
			Assert.Equal("Germania", Wert("SELECT LAND_NAME FROM LAND WHERE LAND_ID=12"));

			new DBTables().TabelleLeeren("SPIELER");
			DBConnection.dbUndo();
			Assert.Equal(8, Wert("SELECT count(*) FROM SPIELER"));
		}

		[Fact]
		public void SaveAsAndOpenSwitchTheDatabaseFile()
		{
			string kopie = Path.GetFullPath("Kopie.dat");
			File.Delete(kopie);
			new DBTables().TabelleDeleteRow("SPIELER", "SPIELER_ID=1");
			Antworte(kopie);
			DBConnection.SaveAs();
			Assert.Equal(kopie, DBConnection.DATABASE_FILE);
			Assert.Equal(7, Wert("SELECT count(*) FROM SPIELER"));

			DBConnection.DATABASE_FILE = Datenbank;
			DBConnection.Connection = null;
			Assert.Equal(8, Wert("SELECT count(*) FROM SPIELER"));
			Antworte(kopie);
			DBConnection.Open();
			Assert.Equal(7, Wert("SELECT count(*) FROM SPIELER"));
		}

		[Fact]
		public void InsertReadsItsIdentityAndParametersBindByPosition()
		{
			DBTables tabellen = new DBTables();
			Assert.Equal(1, tabellen.TabelleInsert("VORNAMEN", "LAND_ID, NAME, KULTURKREIS", "12, 'Lutz', 1"));
			int id = tabellen.TabelleSelectId();

			var cmd = DBConnection.Connection.CreateCommand();
			cmd.CommandText = "SELECT VNAMEN_ID, NAME FROM VORNAMEN WHERE NAME=:NAME AND KULTURKREIS=?";
			cmd.Parameters.Add("NAME", "Lutz");
			cmd.Parameters.AddWithValue("@kk", 1);
			using (var reader = cmd.ExecuteReader())
			{
				Assert.True(reader.Read());
				Assert.Equal(id, (int)reader.GetValue(0));
			}
		}

		[Fact]
		public void UpdateLandLigaPersonDeletesTheStaffOfTheLeaguesClubs()
		{
			new DBTables().UpdateLandLiga_PERSON(12, 1);

			DataSet ds = new DBTables().TabelleSelect("PERSON", "PERSON_ID", "", "ORDER BY PERSON_ID", false);
			Assert.Equal(new[] { 4, 5, 6, 7, 8, 9, 12, 13, 14, 15, 20, 21, 22, 23, 24, 25, 26, 27 }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r[0]));
		}
	}
}
