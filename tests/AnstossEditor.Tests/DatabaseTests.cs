/*
 * Checks the database layer: the version check that recreates the working files, switching files
 * through SaveAs and Open, exporting and importing players as text with a start-year shift, and
 * deleting staff by country and league. File dialogs are answered by Antworte, which polls the
 * open modal forms until one has a file-name box.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnstossEditor.Codes;
using AnstossEditor.Controls;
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
			// Started before SaveAs or Open, whose dialog blocks; the tick runs every 300 ms in
			// that dialog's message loop.
			Timer timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					Control[] alle = Alle(form).ToArray();
					// The editable drop-down combo box is taken as the file-name box; forms
					// without one are skipped and polling goes on.
					ComboBox name = alle.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					if (name == null)
						continue;
					// Stopped before the click, so the answer is given only once.
					timer.Stop();
					name.Text = datei;
					alle.OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Yields every descendant control depth first, each parent before its children.
		/// </summary>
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
			// NeueDatenbank deleted both files, so finding them afterwards shows that CheckVersion
			// wrote them.
			Assert.True(DBConnection.CheckVersion());
			Assert.True(File.Exists(Datenbank));
			Assert.True(File.Exists(Arbeitskopie));
		}

		[Fact]
		public void SaveAsAndOpenSwitchTheDatabaseFile()
		{
			string kopie = Path.GetFullPath("Kopie.dat");
			File.Delete(kopie);
			// Player 1 is deleted first, so the saved copy (7 players) can be told apart from the
			// shipped file (8).
			new DBTables().TabelleDeleteRow("SPIELER", "SPIELER_ID=1");
			Antworte(kopie);
			DBConnection.SaveAs();
			Assert.Equal(kopie, DBConnection.DATABASE_FILE);
			Assert.Equal(7, Wert("SELECT count(*) FROM SPIELER"));

			DBConnection.DATABASE_FILE = Datenbank;
			// Dropping the connection makes the next query open DATABASE_FILE again, here the
			// shipped file; it still holds all 8 players, so the deletion reached only the copy.
			DBConnection.Connection = null;
			Assert.Equal(8, Wert("SELECT count(*) FROM SPIELER"));
			Antworte(kopie);
			DBConnection.Open();
			Assert.Equal(7, Wert("SELECT count(*) FROM SPIELER"));
		}

		[Fact]
		public void ImportedPlayersHoldNumbersAndDatesThatTheStartYearMoves()
		{
			CultureInfo alt = CultureInfo.CurrentCulture;
			// The export and import run under German culture, where the decimal separator is a
			// comma; finally restores the culture in place before.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				DBTables tabellen = new DBTables();
				DataSet ds = tabellen.TabelleSelect("SPIELER", "*", "", "", false);
				ds.Tables[0].Rows[0]["NS"] = 7.25;
				ds.Tables[0].Rows[0]["GEBDAT"] = new DateTime(1981, 3, 4);
				new TxtFile().WriteToFile(ds, "SPIELER.txt");
				ds.Tables[0].Rows.Clear();
				new TxtFile().ReadFromFile(ds, "SPIELER.txt");
				tabellen.LoadSpielerFromDS(ds, false);
				// Shifting the start year by 3 moves the birth date from 1981 to 1984.
				Rufe(new Startjahr(), "StartjahrAendern", 3);

				Assert.Equal(7.25, Wert("SELECT NS + 0 FROM SPIELER WHERE SPIELER_ID=1"));
				Assert.Equal(new DateTime(1984, 3, 4), Wert("SELECT GEBDAT FROM SPIELER WHERE SPIELER_ID=1"));
				Assert.Equal(new DateTime(2006, 7, 1), Wert("SELECT EINTRITT FROM SPIELER WHERE SPIELER_ID=1"));
			}
			finally
			{
				CultureInfo.CurrentCulture = alt;
			}
		}

		[Fact]
		public void UpdateLandLigaPersonDeletesTheStaffOfTheLeaguesClubs()
		{
			new DBTables().UpdateLandLiga_PERSON(12, 1);

			DataSet ds = new DBTables().TabelleSelect("PERSON", "PERSON_ID", "", "ORDER BY PERSON_ID", false);
			// These person ids remain after the staff of country 12, league 1, are removed.
			Assert.Equal(new[] { 4, 5, 6, 7, 8, 9, 12, 13, 14, 15, 20, 21, 22, 23, 24, 25, 26, 27 }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r[0]));
		}
	}
}
