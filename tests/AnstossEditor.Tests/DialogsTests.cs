/*
 * Drives the editor's dialogs the way their callers do. Each test presets the dialog's inputs,
 * queues the user's answer with Antworte, opens the dialog with ShowDialog, and then checks the
 * returned values or the rows written to the database. Antworte hooks Application.Idle, so the
 * queued action runs inside the modal loop that ShowDialog starts. It therefore has to be set up
 * before that call, which does not return until the dialog closes. xUnit builds a new instance for
 * each test, so NeueDatenbank runs before every test. Dialogs that read pictures first get small
 * bitmaps written under Data.A2006/Faces.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AnstossEditor.Codes;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	/// <summary>
	/// The dialogs as their callers use them, on the shipped database.
	/// </summary>
	public class DialogsTests
	{
		public DialogsTests()
		{
			NeueDatenbank();
			DBConnection.CheckVersion();
		}

		/// <summary>Does what the user does in the next modal dialog once it shows.</summary>
		static void Antworte(Action<Form> aktion)
		{
			// The handler has to exist as a variable before the lambda is built, so that the
			// lambda can unhook itself by name.
			EventHandler idle = null;
			idle = (s, e) =>
			{
				// Idle also fires before any dialog is open; the handler then finds nothing and
				// stays hooked for the next idle event.
				foreach (Form form in Application.OpenForms)
					if (form.Modal && form.Visible)
					{
						// It is unhooked before the action runs, because the action's clicks close
						// the dialog and later idle events in the same loop would otherwise run
						// the action again.
						Application.Idle -= idle;
						aktion(form);
						return;
					}
			};
			Application.Idle += idle;
		}

		[Fact]
		public void PersonentransferListsTheClubsStaffOfTheGivenJobs()
		{
			Personentransfer dlg = new Personentransfer();
			// With job 43 and FC Spree Berlin chosen, the person combo holds exactly one entry.
			dlg.Berufe = new int[] { 43 };
			dlg.ShowPersonen = true;
			int iPersonen = 0;
			Antworte(f =>
			{
				Feld<ComboBox>(f, "cbVerein").Text = "FC Spree Berlin";
				// The count is taken after the club is set, since the person list depends on the
				// chosen club.
				iPersonen = Feld<ComboBox>(f, "cbPerson").Items.Count;
				Feld<Button>(f, "buttonOK").PerformClick();
			});

			Assert.Equal(DialogResult.OK, dlg.ShowDialog());
			Assert.Equal(1, iPersonen);
			Assert.Equal("Deutschland", dlg.Land);
			// Person is read after the dialog closes with OK; it starts with the surname and first
			// name and ends with "(2)".
			Assert.StartsWith("Schmidt, Peter", dlg.Person);
			Assert.EndsWith("(2)", dlg.Person);
		}

		[Fact]
		public void VerletzungenShowsAndSavesTheInjuriesOfAPlayer()
		{
			Verletzungen dlg = new Verletzungen();
			dlg.iSpieler_ID = 3;
			// ZeigeVerletzungen fills the combos from the database before the dialog shows, so the
			// stored first injury's month is visible at once.
			dlg.ZeigeVerletzungen();
			Assert.Equal("Oktober", Feld<ComboBox>(dlg, "cbVerletzungenBisMonat1").Text);
			Antworte(f =>
			{
				// Index 0 in the first type combo leaves that slot out of the saved rows:
				// afterwards player 3 has one row, the second slot's.
				Feld<ComboBox>(f, "cbVerletzungsArt1").SelectedIndex = 0;
				Feld<ComboBox>(f, "cbVerletzungsArt2").SelectedIndex = 3;
				Feld<ComboBox>(f, "cbVerletzungenBisMonat2").SelectedIndex = 5;
				Feld<ComboBox>(f, "cbVerletzungBisJahr2").Text = "2007";
				Feld<Button>(f, "buttonVerletzungenOk").PerformClick();
			});

			// Saving happens in SpeicherVerletzungen, called only when the dialog returns OK, as a
			// caller does.
			if (dlg.ShowDialog() == DialogResult.OK)
				dlg.SpeicherVerletzungen(3);

			Assert.Equal(1L, Convert.ToInt64(Wert("SELECT count(*) FROM verletzungen WHERE spieler_id=3")));
			// Worked example: type index 3, month index 5 and year text 2007 come back as art 3,
			// bismonat 5 and bisjahr 2007, so the joined row reads "3/5/2007".
			Assert.Equal("3/5/2007", Wert("SELECT art || '/' || bismonat || '/' || bisjahr FROM verletzungen WHERE spieler_id=3 AND lfnr=2"));
		}

		[Fact]
		public void LLVAuswahlGivesLandLigaAndClubOfTheChoice()
		{
			LLV_Auswahl dlg = new LLV_Auswahl();
			Antworte(f =>
			{
				LandLigaVerein llv = Feld<LandLigaVerein>(f, "landLigaVerein1");
				Feld<ComboBox>(llv, "cbLand").Text = "Deutschland";
				Feld<ComboBox>(llv, "cbLiga").Text = "2. Bundesliga";
				Feld<ComboBox>(llv, "cbVerein").Text = "TuS Waldstadt";
				Feld<Button>(f, "buttonOK").PerformClick();
			});

			Assert.Equal(DialogResult.OK, dlg.ShowDialog());
			// GetBereichLiga and GetBereichVerein take the country ID from GetBereichLand:
			// Deutschland is 12, the league 2 and TuS Waldstadt club 103.
			int iLand = dlg.GetBereichLand();
			Assert.Equal(12, iLand);
			Assert.Equal(2, dlg.GetBereichLiga(iLand));
			Assert.Equal(103, dlg.GetBereichVerein(iLand));
		}

		[Fact]
		public void VereinLoeschenChoiceDeletesTheClub()
		{
			// Only a country and a club are chosen here, with no league; the dialog returns the
			// choice and the caller deletes with Loesche_Verein.
			Verein_Loeschen dlg = new Verein_Loeschen();
			Antworte(f =>
			{
				LandLigaVerein llv = Feld<LandLigaVerein>(f, "landLigaVerein1");
				Feld<ComboBox>(llv, "cbLand").Text = "Österreich";
				Feld<ComboBox>(llv, "cbVerein").Text = "Austria Donau";
				Feld<Button>(f, "buttonOK").PerformClick();
			});

			Assert.Equal(DialogResult.OK, dlg.ShowDialog());
			int iLand = dlg.GetBereichLand();
			new DBTables().Loesche_Verein(iLand, dlg.GetBereichVerein(iLand));

			// Austria Donau is club 105, so its VEREIN row must be gone.
			Assert.Null(Wert("SELECT NAME FROM VEREIN WHERE VEREIN_ID=105"));
		}

		[Fact]
		public void VereinZufuegenGivesLandAndNameOfTheNewClub()
		{
			Verein_Zufuegen dlg = new Verein_Zufuegen();
			Antworte(f =>
			{
				Feld<ComboBox>(f, "cbLand").Text = "Japan";
				Feld<TextBox>(f, "textBoxVereinsname").Text = "Osaka SC";
				Feld<Button>(f, "buttonOK").PerformClick();
			});

			Assert.Equal(DialogResult.OK, dlg.ShowDialog());
			// The dialog only hands back the country ID and the name; Japan maps to 40.
			Assert.Equal(40, dlg.GetBereichLand());
			Assert.Equal("Osaka SC", dlg.GetVereinsname());
		}

		[Fact]
		public void HistoryWMClosedByItsButtonFreesTheEditorAndOpensAgain()
		{
			Int_Verbaende form = new Int_Verbaende();
			form.Show();
			// Two rounds are run: the second shows that the history opens again after being closed
			// with its own button, and each round leaves the editor enabled.
			for (int i = 0; i < 2; i++)
			{
				// The answer is queued before the handler is called, because that call opens the
				// history window and Antworte only acts on a modal one.
				Antworte(f => Feld<Button>(f, "buttonWMHistoryClose").PerformClick());
				Rufe(form, "buttonWmHistorie_Click", null, EventArgs.Empty);
				Assert.True(form.Enabled);
			}
			// The editor was shown modelessly, so it is disposed here rather than closed by a
			// dialog result.
			form.Dispose();
		}

		[Fact]
		public void VersionsFehlerShowsTheWrongVersion()
		{
			// Writing VERSION '1' makes CheckVersion return false and show its error dialog, whose
			// label names the stored version.
			new DBTables().TabelleUpdate("MISC", "VERSION='1'", "");
			string strText = null;
			Antworte(f =>
			{
				strText = Feld<Label>(f, "labelVersion").Text;
				Feld<Button>(f, "buttonOk").PerformClick();
			});

			Assert.False(DBConnection.CheckVersion());
			Assert.Contains("Version 1,", strText);
		}

		[Fact]
		public void SpielerpositionenMarksTheFootsSideAndShowsItsStrength()
		{
			Spielerpositionen dlg = new Spielerpositionen();
			dlg.setIdealPositions(3, 1);
			// Worked example: after these two calls the left back label is LightSkyBlue and shows
			// its name and strength, while the right back stays Silver with no number.
			dlg.setPositionsStaerke(3, 7.5, 1);

			Assert.Equal(Color.LightSkyBlue, Feld<Label>(dlg, "labelLinkerVerteidiger").BackColor);
			Assert.Equal(Color.Silver, Feld<Label>(dlg, "labelRechterVerteidiger").BackColor);
			// The expected text formats 7.5 with the same "#0.0" pattern and the current culture,
			// so the test holds with either a point or a comma as decimal mark.
			Assert.Equal("Linker Verteidiger\n" + 7.5.ToString("#0.0"), Feld<Label>(dlg, "labelLinkerVerteidiger").Text);
			Assert.Equal("Rechter Verteidiger", Feld<Label>(dlg, "labelRechterVerteidiger").Text);
		}

		[Fact]
		public void TrikoteditorHandsBackTheEditedColours()
		{
			Trikoteditor dlg = new Trikoteditor();
			// Preset before showing, so the combo opens on the home shirt's colour 8, shown as
			// Rot.
			dlg.Heim.iShirtFarbe1 = 8;
			dlg.Auswaerts.iShirtFarbe1 = 2;
			string strFarbe = null;
			Antworte(f =>
			{
				strFarbe = Feld<ComboBox>(f, "cbTEShirtColor1").Text;
				// Index 4 sets both the colour index and its ARGB value 255,127,255,127 on Heim,
				// while Auswaerts keeps its 2.
				Feld<ComboBox>(f, "cbTEShirtColor1").SelectedIndex = 4;
				Feld<Button>(f, "buttonTEOk").PerformClick();
			});

			Assert.Equal(DialogResult.OK, dlg.ShowDialog());
			Assert.Equal("Rot", strFarbe);
			Assert.Equal(4, dlg.Heim.iShirtFarbe1);
			Assert.Equal(Color.FromArgb(255, 127, 255, 127).ToArgb(), dlg.Heim.iShirtARGBFarbe1);
			Assert.Equal(2, dlg.Auswaerts.iShirtFarbe1);
		}

		[Fact]
		public void ImageComposerComposesTheFaceOfTheChosenParts()
		{
			Directory.CreateDirectory("Data.A2006/Faces");
			// The head is fully red and the hair is blue only in its upper four rows, so the two
			// parts can be told apart by pixel.
			Bitmap kopf = new Bitmap(8, 8);
			Bitmap haar = new Bitmap(8, 8);
			for (int x = 0; x < 8; x++)
				for (int y = 0; y < 8; y++)
				{
					kopf.SetPixel(x, y, Color.Red);
					if (y < 4) haar.SetPixel(x, y, Color.Blue);
				}
			// The bitmaps are saved as PNG under the .aim names the test expects for Typus 2,
			// Frisur 1 and Haarfarbe 0.
			kopf.Save("Data.A2006/Faces/mediterran_0.aim", System.Drawing.Imaging.ImageFormat.Png);
			haar.Save("Data.A2006/Faces/plateau_schwarz.aim", System.Drawing.Imaging.ImageFormat.Png);
			ImageComposer dlg = new ImageComposer();
			dlg.Typus = 2;
			dlg.Frisur = 1;
			dlg.Haarfarbe = 0;
			Antworte(f => Feld<Button>(f, "buttonOK").PerformClick());

			Assert.Equal(DialogResult.OK, dlg.ShowDialog());
			// A point high in the composed image hits the blue hair half; a point low down hits
			// only the red head.
			Assert.Equal(Color.Blue.ToArgb(), dlg.Image.GetPixel(64, 16).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), dlg.Image.GetPixel(64, 112).ToArgb());
			// Haarfarbe 4: Glatze, nur der Kopf.
			dlg.Haarfarbe = 4;
			// Setting Haarfarbe 4 resets Frisur to 0 and recomposes, so the upper point turns red.
			Assert.Equal(0, dlg.Frisur);
			Assert.Equal(Color.Red.ToArgb(), dlg.Image.GetPixel(64, 16).ToArgb());
		}

		[Fact]
		public void NewPersonGetsARandomFaceOfItsGroup()
		{
			// The face is picked at random within the group, so only the file name pattern is
			// checked.
			Person.Create("Neumann", "Karl", 12, 101, 43, 1);

			Assert.Matches(@"^praesident_\d\.aim$", (string) Wert("SELECT FACETEXTUR FROM PERSON WHERE NAME='Neumann'"));
		}

		[Fact]
		public void SelectFromArchiveReturnsTheChosenPictureOfThePrefix()
		{
			Directory.CreateDirectory("Data.A2006/Faces");
			// Two pictures share the jugend_ prefix and one does not, so a list of two shows that
			// the prefix filters the archive.
			foreach (string strName in new string[] { "jugend_1.aim", "jugend_2.aim", "arzt_1.aim" })
				new Bitmap(8, 8).Save("Data.A2006/Faces/" + strName, System.Drawing.Imaging.ImageFormat.Png);
			int iBilder = 0, iListenbilder = 0;
			Antworte(f =>
			{
				// Activated again, as when the user comes back to the dialog.
				Rufe(f, "SelectFromArchive_Activated", f, EventArgs.Empty);
				// Both counts are still two after the extra activation, so activating again does
				// not add the pictures twice.
				iListenbilder = Feld<ImageList>(f, "imageList1").Images.Count;
				ListView lv = Feld<ListView>(f, "listView1");
				iBilder = lv.Items.Count;
				// The last list entry is jugend_2.aim, and OK makes Select return that file name
				// without its folder.
				lv.Items[iBilder - 1].Selected = true;
				Feld<Button>(f, "button1").PerformClick();
			});

			// Select shows the dialog and returns the chosen name; null is passed as its first
			// argument.
			Assert.Equal("jugend_2.aim", new SelectFromArchive().Select(null, new Size(32, 32), "Data.A2006\\Faces\\jugend_"));
			Assert.Equal(2, iBilder);
			Assert.Equal(2, iListenbilder);
		}
	}
}
