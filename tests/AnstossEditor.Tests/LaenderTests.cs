/*
 * Opens the country editors through the main window's menu handlers and edits their nested
 * controls. It then checks that leaving the window, switching country or selecting another row
 * wrote the edit to the database and reads it back. Hauptfenster builds a shown main window on a
 * fresh database. Oeffne calls a menu handler by name and fetches the opened editor from a field
 * of the main window.
 */
using System;
using System.Windows.Forms;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	/// <summary>
	/// The country editors opened from the main menu as the program does, on a fresh copy of the
	/// seeded database: edit, save by leaving the window or the country, read back.
	/// </summary>
	public class LaenderTests
	{
		static EditorMain Hauptfenster()
		{
			NeueDatenbank();
			// Marks the pictures as imported, so the one-time import asks nothing.
			Wert("CREATE TABLE ImagesConverted (x INTEGER)");
			EditorMain main = new EditorMain();
			// The window is shown because the menu handlers open their editors inside it.
			main.Show();
			return main;
		}

		static Form Oeffne(EditorMain main, string menu, string feld, string tabs)
		{
			Rufe(main, menu, null, EventArgs.Empty);
			Form f = Feld<Form>(main, feld);
			// Every tab is shown once, as by clicking through them.
			TabControl tc = Feld<TabControl>(f, tabs);
			foreach (TabPage tp in tc.TabPages)
			{
				tc.SelectedTab = tp;
				// DoEvents lets each tab switch be handled before the next tab is selected.
				Application.DoEvents();
			}
			return f;
		}

		[Fact]
		public void EuroLaenderSavesEveryTabWhenLeftAndReadsItBack()
		{
			EditorMain main = Hauptfenster();
			Form euro = Oeffne(main, "menuItemLand_Click", "ctrlEuroLaender", "TabEuro");
			object liga = Feld(euro, "ligaControl");
			// The sponsor name and the training value sit in controls nested inside the editor's
			// sub-controls.
			TextBox sponsor = Feld<TextBox>(Feld(Feld(euro, "satControl"), "sponsorenData"), "tbName");
			NumericUpDown training = Feld<NumericUpDown>(Feld(euro, "trainerControl1"), "numTraining");

			Assert.Equal("Deutschland", Feld<ComboBox>(euro, "cbLand").Text);
			Assert.Equal("2. SV Isar München", Feld<ListView>(liga, "lvLigaTeams").Items[1].Text);
			Assert.Equal("Autowerke Nord", sponsor.Text);
			// Shipped values before the edit: sponsor Autowerke Nord and training 7.
			Assert.Equal(7m, training.Value);
			sponsor.Text = "Autowerke Süd";
			training.Value = 9;
			Feld<TextBox>(liga, "textBoxLigaName").Text = "Erste Liga";
			// The rename button takes its new name from textBoxLigaName.
			Rufe(liga, "buttonLigaRename_Click", null, EventArgs.Empty);
			// Leaving for the non-European editor and coming back, then switching to Spanien and
			// back, saves the edits and reads them in again.
			Rufe(main, "menuItemNonEuroAllgemein_Click", null, EventArgs.Empty);
			Rufe(main, "menuItemLand_Click", null, EventArgs.Empty);
			Feld<ComboBox>(euro, "cbLand").Text = "Spanien";
			Feld<ComboBox>(euro, "cbLand").Text = "Deutschland";

			Assert.Equal("Autowerke Süd", Feld<ListView>(Feld(euro, "satControl"), "lvSATSponsoren").Items[0].Text);
			Assert.Equal(9m, training.Value);
			Assert.Equal("Erste Liga", Feld<ComboBox>(liga, "cbLiga").Text);
			// The new sponsor name also reached SPONSOR row 1 in the database.
			Assert.Equal("Autowerke Süd", Wert("SELECT NAME FROM SPONSOR WHERE SPONSOR_ID=1"));
		}

		[Fact]
		public void SepListsSaveTheEditOfTheRowLeftAfterADelete()
		{
			EditorMain main = Hauptfenster();
			object sep = Feld(Oeffne(main, "menuItemLand_Click", "ctrlEuroLaender", "TabEuro"), "sepControl");
			ListView berater = Feld<ListView>(sep, "lvSEPBerater");
			ListView experten = Feld<ListView>(sep, "lvSEPExperten");
			// Two agents are added, so a second row exists to select after the delete.
			Rufe(sep, "buttonSEPBeraterNeu_Click", null, EventArgs.Empty);
			Rufe(sep, "buttonSEPBeraterNeu_Click", null, EventArgs.Empty);
			// The reread after deleting selects the first agent anew.
			Rufe(sep, "buttonSEPBeraterLoeschen_Click", null, EventArgs.Empty);
			// Column 5 of a row holds the person's PERSON_ID, which is used to read the name back.
			string strBerater = berater.Items[0].SubItems[5].Text;
			Feld<TextBox>(Feld(sep, "personSpielerberater"), "tbName").Text = "Bergmann";
			// Selecting another row is what saves the edit of the row being left.
			berater.Items[1].Selected = true;

			Assert.Equal("Bergmann", Wert("SELECT NAME FROM PERSON WHERE PERSON_ID=" + strBerater));

			// Deleting the only celebrity leaves its list empty; the expert edited next is saved.
			Rufe(sep, "buttonSEPExpertenNeu_Click", null, EventArgs.Empty);
			Rufe(sep, "buttonSEPProminenteLoeschen_Click", null, EventArgs.Empty);
			// The expert list keeps two rows; the second is edited and then saved by selecting the
			// first.
			string strExperte = experten.Items[1].SubItems[5].Text;
			Feld<TextBox>(Feld(sep, "personExperte"), "tbName").Text = "Vogt";
			experten.Items[0].Selected = true;

			Assert.Equal("Vogt", Wert("SELECT NAME FROM PERSON WHERE PERSON_ID=" + strExperte));
		}

		[Fact]
		public void NonEuroLaenderSavesTheLeagueOrderOnACountrySwitch()
		{
			EditorMain main = Hauptfenster();
			Feld<MenuItem>(main, "menuItem48").Checked = true;	// Daten automatisch übernehmen
			Form welt = Oeffne(main, "menuItemNonEuroAllgemein_Click", "ctrlNonEuroLaender", "TabNonEuro");
			ComboBox land = Feld<ComboBox>(welt, "cbLand");
			object liga = Feld(welt, "ligaControl");
			ListView teams = Feld<ListView>(liga, "lvLigaTeams");
			// Choosing Brasilien loads its first league, Série A, with EC Paulista in first place.
			land.Text = "Brasilien";

			Assert.Equal("Série A", Feld<ComboBox>(liga, "cbLiga").Text);
			Assert.Equal("1. EC Paulista", teams.Items[0].Text);
			teams.Items[0].Selected = true;
			// Moves the selected first team one place down.
			Rufe(liga, "buttonTeamDown_Click", null, EventArgs.Empty);
			land.Text = "Japan";
			// Switching away and back saves the new order: the two teams have swapped places, and
			// team 109 now has STATUS 2.
			land.Text = "Brasilien";

			Assert.Equal("1. SC Litoral", teams.Items[0].Text);
			Assert.Equal("2. EC Paulista", teams.Items[1].Text);
			Assert.Equal(2L, Convert.ToInt64(Wert("SELECT STATUS FROM TEAM WHERE TEAM_ID=109")));
		}

		[Fact]
		public void FuenfJahreSetsThePointsOfTheCountryWrittenInCapitals()
		{
			NeueDatenbank();
			FuenfJahre wertung = new FuenfJahre();
			// The list is filled before the points are set.
			wertung.Show5JahresListe();
			Feld<NumericUpDown>(wertung, "numeric5Jahre_Punkte").Value = 30;

			// The country is looked up as DEUTSCHLAND; Jet compares text without case.
			Rufe(wertung, "button5JahreAdd_Click", null, EventArgs.Empty);

			// The entry is written to row lfnr 2 with sum 30, and the list still shows Deutschland
			// in first place.
			Assert.Equal(30.0, Convert.ToDouble(Wert("SELECT summe FROM fuenfjahre WHERE lfnr=2")));
			Assert.Equal("Deutschland", Feld<ListView>(wertung, "lvFuenfJahre").Items[0].SubItems[1].Text);
		}
	}
}
