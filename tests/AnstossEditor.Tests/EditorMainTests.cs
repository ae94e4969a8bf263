/*
 * Clicks the main window's menu entries by their shown text and checks the database rows and files
 * they leave behind. Each test gets a new main window on a fresh database. Message boxes are
 * answered by Bestaetige through a polling timer, and the editor's own dialogs through the lambdas
 * given to BeiDialog. Both are set up before the click that opens them, since that click does not
 * return while they are open. Export and import write to Data.A2006/Transfer, and some tests
 * rewrite or delete files there.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnstossEditor.Codes;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	/// <summary>
	/// The main window's own menu jobs, each clicked in the menu of a new main window on the
	/// shipped database.
	/// </summary>
	public class EditorMainTests
	{
		readonly EditorMain fenster;

		public EditorMainTests()
		{
			NeueDatenbank();
			// The one-time picture import opens two message boxes.
			Bestaetige(2);
			// Bestaetige must run first, because the constructor shows the boxes and does not
			// return until they are answered.
			fenster = new EditorMain();
		}

		/// <summary>Clicks the first button (Ok, Yes) of the next n message boxes.</summary>
		internal static void Bestaetige(int n)
		{
			// An n of 0 starts no timer, which ends the chain.
			if (n == 0)
				return;
			// Polls every 100 ms; a WinForms timer ticks through the message loop of the open box,
			// so the click lands while the box waits for an answer.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "MessageBoxForm");
				if (box == null)
					return;
				// Stopped before the click, and each following box gets its own timer from the
				// recursive call, so no box is clicked twice.
				timer.Stop();
				box.Controls.OfType<Button>().First().PerformClick();
				Bestaetige(n - 1);
			};
			timer.Start();
		}

		/// <summary>
		/// Follows the menu texts level by level, comparing them with the &amp; accelerator marks
		/// removed. First throws if a text is missing, and an empty path fails at the cast because
		/// the main menu is not a MenuItem.
		/// </summary>
		void Klicke(params string[] pfad)
		{
			Menu menu = fenster.Menu;
			foreach (string text in pfad)
				menu = menu.MenuItems.Cast<MenuItem>().First(m => m.Text.Replace("&", "") == text);
			((MenuItem)menu).PerformClick();
		}

		[Fact]
		public void ExportOfATableAsXmlAndTxtIsReadBackByTheImport()
		{
			foreach (string strFormat in new[] { "XML", "TXT" })
			{
				// One box after the export and one after the import are answered.
				Bestaetige(1);
				Klicke("Datei", "Export", strFormat, "VORNAMEN");
				// Hans is removed between export and import, so only the import can bring him
				// back.
				new DBTables().TabelleDeleteRow("VORNAMEN", "NAME='Hans'");
				Bestaetige(1);
				Klicke("Datei", "Import", strFormat, "VORNAMEN");

				Assert.True(File.Exists("Data.A2006/Transfer/VORNAMEN." + strFormat.ToLower()));
				Assert.Equal(11, Wert("SELECT KULTURKREIS FROM VORNAMEN WHERE NAME='Hans'"));
				// The count is 23 on both rounds: the import restores Hans and adds no copies of
				// rows already there.
				Assert.Equal(23, Wert("SELECT count(*) FROM VORNAMEN"));
			}
		}

		[Fact]
		public void ImportMergesAClubOfAKnownNameAndInsertsTheRowsAfterIt()
		{
			Bestaetige(1);
			Klicke("Datei", "Export", "TXT", "VEREIN");
			string strDatei = "Data.A2006/Transfer/VEREIN.txt";
			// Trailing line breaks are cut so the split yields no empty last entry; field 0 is the
			// ID and field 2 the name.
			string[] zeilen = File.ReadAllText(strDatei).TrimEnd('\r', '\n').Split('\n');
			string[] verein = zeilen.First(z => z.StartsWith("103\t")).Split('\t');
			// The club ID 103 comes again under the name of club 102: it is merged into 102.
			verein[2] = "SV Isar München";
			string strZusammen = string.Join("\t", verein);
			// The same array is edited in turn, so each row is joined before the next change.
			verein[0] = "900";
			verein[2] = "Neuer Klub";
			string strNeu = string.Join("\t", verein);
			verein[0] = "901";
			verein[2] = "Leerer Klub";
			verein[8] = "";	// INVESTITIONSBEREITSCHAFT
			// The three rows are appended with two trailing newlines, so the import also meets
			// blank lines at the end.
			File.WriteAllText(strDatei, string.Join("\n", zeilen.Concat(new[] { strZusammen, strNeu, string.Join("\t", verein) })) + "\n\n");
			Bestaetige(1);
			Klicke("Datei", "Import", "TXT", "VEREIN");

			// Team 104 now belongs to club 102, the club that 103 was merged into.
			Assert.Equal(102, Wert("SELECT VEREIN FROM TEAM WHERE TEAM_ID=104"));
			Assert.Equal("Neuer Klub", Wert("SELECT NAME FROM VEREIN WHERE VEREIN_ID=900"));
			// A blank field is stored as NULL, not as an empty string or zero.
			Assert.Equal(DBNull.Value, Wert("SELECT INVESTITIONSBEREITSCHAFT FROM VEREIN WHERE NAME='Leerer Klub'"));
		}

		[Fact]
		public void UndoSaveAndFactoryStateWorkOnTheDatabaseFile()
		{
			new DBTables().TabelleUpdate("LAND", "LAND_NAME='Germania'", "LAND_ID=12");
			Klicke("Datei", "Rückgängig");
			Assert.Equal("Deutschland", Wert("SELECT LAND_NAME FROM LAND WHERE LAND_ID=12"));

			new DBTables().TabelleUpdate("LAND", "LAND_NAME='Germania'", "LAND_ID=12");
			// Dirty is set by hand, because the update above went straight to the table rather
			// than through an editor.
			DBConnection.Dirty = true;
			Klicke("Datei", "Speichern");
			// With the connection cleared, the read below checks that Germania survived the save
			// and not only the open session.
			DBConnection.Connection = null;
			Assert.Equal("Germania", Wert("SELECT LAND_NAME FROM LAND WHERE LAND_ID=12"));

			Klicke("Datei", "Auslieferungszustand wiederherstellen");
			Assert.Equal("Deutschland", Wert("SELECT LAND_NAME FROM LAND WHERE LAND_ID=12"));
		}

		[Fact]
		public void AreaExportOfALeagueWritesEachOfItsTables()
		{
			// The folder is removed first so the file count below holds only this export's tables.
			if (Directory.Exists("Data.A2006/Transfer"))
				Directory.Delete("Data.A2006/Transfer", true);
			// Bestaetige is queued inside the dialog action, before OK, for the box that follows
			// the export.
			BeiDialog<LLV_Auswahl>(f =>
			{
				LandLigaVerein llv = Feld<LandLigaVerein>(f, "landLigaVerein1");
				Feld<ComboBox>(llv, "cbLand").Text = "Deutschland";
				Feld<ComboBox>(llv, "cbLiga").Text = "Bundesliga";
				Bestaetige(1);
				Feld<Button>(f, "buttonOK").PerformClick();
			});
			Klicke("Datei", "Export", "Bereich (TXT)...");

			Assert.Equal(10, Directory.GetFiles("Data.A2006/Transfer", "*.txt").Length);
			// The check reads the second line of gelaende.txt.
			Assert.StartsWith("101\t12\t1\t1\t1", File.ReadAllLines("Data.A2006/Transfer/gelaende.txt")[1]);
		}

		[Fact]
		public void NamePoolOpensOnGermanNamesAndStartYearMovesTheDates()
		{
			int iVornamen = 0;
			BeiDialog<Namenspool>(f =>
			{
				// The pool opens on a group with ten first names; Lutz, added there, is stored
				// with KULTURKREIS 11.
				iVornamen = Feld<ListView>(f, "lvKKVorname").Items.Count;
				Feld<TextBox>(f, "textBoxKKVornameEdit").Text = "Lutz";
				Feld<Button>(f, "buttonKKVornameHinzufuegen").PerformClick();
				Feld<Button>(f, "buttonKKClose").PerformClick();
			});
			Klicke("Sonstiges", "Namenspool");
			Assert.Equal(10, iVornamen);
			Assert.Equal(11, Wert("SELECT KULTURKREIS FROM VORNAMEN WHERE NAME='Lutz'"));

			BeiDialog<Startjahr>(f =>
			{
				Feld<ComboBox>(f, "cbStartjahr").Text = "2009";
				Bestaetige(1);
				Feld<Button>(f, "buttonStartjahrOk").PerformClick();
			});
			// Moving the start year to 2009 also shifts stored dates: player 1's birth date and
			// the injury end year.
			Klicke("Sonstiges", "Start-Jahr");
			Assert.Equal(2009, Wert("SELECT STARTJAHR FROM MISC"));
			Assert.Equal(new DateTime(1983, 2, 1), Wert("SELECT GEBDAT FROM SPIELER WHERE SPIELER_ID=1"));
			Assert.Equal(2009, Wert("SELECT bisjahr FROM verletzungen"));
		}

		[Fact]
		public void ClubIsDeletedAndANewClubGetsTeamAndStaff()
		{
			BeiDialog<Verein_Loeschen>(f =>
			{
				LandLigaVerein llv = Feld<LandLigaVerein>(f, "landLigaVerein1");
				Feld<ComboBox>(llv, "cbLand").Text = "Österreich";
				Feld<ComboBox>(llv, "cbVerein").Text = "Austria Donau";
				Feld<Button>(f, "buttonOK").PerformClick();
			});
			Klicke("Sonstiges", "Verein löschen");
			Assert.Null(Wert("SELECT NAME FROM VEREIN WHERE VEREIN_ID=105"));
			// Deleting the club also removes its team.
			Assert.Null(Wert("SELECT TEAM_ID FROM TEAM WHERE VEREIN=105"));

			BeiDialog<Verein_Zufuegen>(f =>
			{
				Feld<ComboBox>(f, "cbLand").Text = "Japan";
				Feld<TextBox>(f, "textBoxVereinsname").Text = "Osaka SC";
				Feld<Button>(f, "buttonOK").PerformClick();
			});
			Klicke("Sonstiges", "Verein hinzufügen");
			object id = Wert("SELECT VEREIN_ID FROM VEREIN WHERE NAME='Osaka SC' AND LAND_ID=40");
			// The new club gets a team that is its pro team, no amateur team, one person with job
			// 43, and staff surnames taken only from the pool of group 3.
			Assert.Equal(Wert("SELECT TEAM_ID FROM TEAM WHERE VEREIN=" + id), Wert("SELECT PROFITEAM FROM VEREIN WHERE VEREIN_ID=" + id));
			Assert.Equal(0, Wert("SELECT AMATEURTEAM FROM VEREIN WHERE VEREIN_ID=" + id));
			Assert.Equal(1, Wert("SELECT count(*) FROM PERSON WHERE BERUF=43 AND VEREIN=" + id));
			Assert.Equal(0, Wert("SELECT count(*) FROM PERSON WHERE VEREIN=" + id + " AND NAME NOT IN (SELECT NAME FROM NACHNAMEN WHERE KULTURKREIS=3)"));
		}

		[Fact]
		public void GenerationRebuildsTheClubsAndMakesTestPlayers()
		{
			Klicke("Sonstiges", "Datenbank generieren");
			Assert.StartsWith("w_", (string)Wert("SELECT WAPPENKLEIN FROM VEREIN WHERE VEREIN_ID=101"));
			// Generation gives club 101 a small crest starting with w_ and leaves club 103's
			// empty.
			Assert.Equal("", Wert("SELECT WAPPENKLEIN FROM VEREIN WHERE VEREIN_ID=103"));

			Klicke("Sonstiges", "Testspieler generieren");
			// Test players: 13 * 6 = 78 rows without a club.
			Assert.Equal(13 * 6, Wert("SELECT count(*) FROM SPIELER WHERE NAME='Testspieler' AND VEREIN=0"));
		}

		[Fact]
		public void AutoApplyTogglesAndAboutOpens()
		{
			// AutoUebernehmen is static; the menu entry flips it to true.
			Assert.False(EditorMain.AutoUebernehmen);
			Klicke("Sonstiges", "Daten automatisch übernehmen");
			Assert.True(EditorMain.AutoUebernehmen);

			bool bAbout = false;
			// The flag shows that the About dialog opened; it is closed by its button1.
			BeiDialog<About>(f => { bAbout = true; Feld<Button>(f, "button1").PerformClick(); });
			Klicke("Hilfe", "Über...");
			Assert.True(bAbout);
		}

		[Fact]
		public void AnEditorClosedWithItsCrossOpensAnewFromTheMenu()
		{
			fenster.Show();
			Klicke("Bestehende Daten", "Int. Verbände");
			// The window is shown so the editor can open as an MDI child; Single requires exactly
			// one child each time.
			Form erstes = fenster.MdiChildren.Single();
			erstes.Close();

			Klicke("Bestehende Daten", "Int. Verbände");

			Form zweites = fenster.MdiChildren.Single();
			// The second click must create a new, visible window rather than reuse the one closed
			// by its cross.
			Assert.NotSame(erstes, zweites);
			Assert.True(zweites.Visible);
		}
	}
}
