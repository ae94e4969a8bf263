/*
 * Exercises the club editor's controls and dialogs by reaching their private fields and handlers
 * through the reflection helpers Feld and Rufe. Each test loads a form's data, sets control values
 * directly and runs the private SaveData or a dialog's OK handler. It then checks the controls
 * after a reload, or the database through Wert. Where a handler opens a modal dialog, BeiDialog is
 * registered first, so its timer answers the dialog from inside the blocking call.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AnstossEditor.Codes;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	/// <summary>
	/// TrainerControl, StadionControl, Vorstand, OkCancel and Spielerkarriere through the forms
	/// that hold them, on a fresh copy of the seeded database (Data/Anstoss2007.sql).
	/// </summary>
	public class ControlsTests
	{
		/// <summary>
		/// Resets the database and loads club iVerein of country 12 into a Vereine form that is
		/// never shown; LoadData is private, so it is invoked by name.
		/// </summary>
		static Vereine LadeVerein(int iVerein)
		{
			NeueDatenbank();
			Vereine vereine = new Vereine();
			vereine.iLand_ID = 12;
			vereine.iVerein_ID = iVerein;
			Rufe(vereine, "LoadData");
			return vereine;
		}

		[Fact]
		public void VereineShowsTheClubCoachAndSavesAnEdit()
		{
			Vereine vereine = LadeVerein(101);
			TrainerControl trainer = (TrainerControl)Feld(vereine, "trainerControl");

			// The coach's name is in the second column of the first row of the coach list.
			Assert.Equal("Hans Müller", ((ListView)Feld(trainer, "lvTrainer")).Items[0].SubItems[1].Text);
			Assert.Equal(1, ((ListView)Feld(trainer, "lvStationen")).Items.Count);
			((NumericUpDown)Feld(trainer, "numTraining")).Value = 9;
			Rufe(vereine, "SaveData");
			// SaveData followed by LoadData round-trips through the database, so the asserted 9
			// comes from the stored row, not from the control's leftover value.
			Rufe(vereine, "LoadData");

			Assert.Equal(9m, ((NumericUpDown)Feld(trainer, "numTraining")).Value);
		}

		[Fact]
		public void FetchingACoachIntoAFilledPostLeavesTheFormerHolderWithoutAClub()
		{
			Vereine vereine = LadeVerein(101);
			TrainerControl trainer = (TrainerControl)Feld(vereine, "trainerControl");
			// Registered before the click because the handler blocks in ShowDialog; the Forms
			// timer still ticks in the dialog's message loop, where it fills in the dialog and
			// confirms it.
			BeiDialog<Trainertransfer>(delegate(Trainertransfer dlg)
			{
				dlg.cbNTHolenVerein.Text = "SV Isar München";
				dlg.cbNTHolenTrainer.SelectedIndex = 0;
				Rufe(dlg, "buttonNTHolenOK_Click", null, EventArgs.Empty);
			});

			Rufe(trainer, "buttonTrainerHolen_Click", null, EventArgs.Empty);

			Assert.Equal("Stefan Becker", ((ListView)Feld(trainer, "lvTrainer")).Items[0].SubItems[1].Text);
			Assert.Equal(101L, Convert.ToInt64(Wert("SELECT VEREIN FROM PERSON WHERE PERSON_ID=3")));
			// Person 3 has moved into club 101, and person 1, the former holder, is left with
			// VEREIN 0.
			Assert.Equal(0L, Convert.ToInt64(Wert("SELECT VEREIN FROM PERSON WHERE PERSON_ID=1")));
		}

		[Fact]
		public void VereineShowsTheBoardAndSavesTheInfluence()
		{
			Vereine vereine = LadeVerein(101);
			Vorstand praesident = (Vorstand)Feld(vereine, "vorstand1");

			Assert.Equal("Schmidt", ((Person)Feld(praesident, "personVorstand")).Nachname.Text);
			// The second board slot is disabled for this club.
			Assert.False(((Vorstand)Feld(vereine, "vorstand2")).Enabled);
			((NumericUpDown)Feld(praesident, "numEinfluss")).Value = 4;
			Rufe(vereine, "SaveData");

			Assert.Equal(4L, Convert.ToInt64(Wert("SELECT EINFLUSS FROM PERSON WHERE PERSON_ID=2")));
		}

		[Fact]
		public void VereineShowsTheGroundsAndSavesAnAddedBuilding()
		{
			Vereine vereine = LadeVerein(101);
			StadionControl stadion = (StadionControl)Feld(vereine, "stadionControl");

			Assert.Equal("Trainingsplatz", ((ComboBox)Feld(stadion, "cboxVereinsGebaeude01")).Text);
			((ComboBox)Feld(stadion, "cboxVereinsGebaeude02")).Text = "Vereinsheim";
			Rufe(vereine, "SaveData");
			Rufe(vereine, "LoadData");

			Assert.Equal("Vereinsheim", ((ComboBox)Feld(stadion, "cboxVereinsGebaeude02")).Text);
		}

		[Fact]
		public void StadionBoxesKeepTheirPicksWhileTheOthersExcludeThemAndSaveThemOverAClubSwitch()
		{
			Vereine vereine = LadeVerein(101);
			StadionControl stadion = (StadionControl)Feld(vereine, "stadionControl");
			// The grounds, level and stadium-area combo boxes are held in arrays indexed by row.
			ComboBox[] gelaende = Feld<ComboBox[]>(stadion, "cbVereinsGebaeude");
			ComboBox[] stufen = Feld<ComboBox[]>(stadion, "cbVereinStufen");
			ComboBox[] bereich = Feld<ComboBox[]>(stadion, "cbStadionGebaeude");
			Func<string> zeige = () => string.Join("|", gelaende[0].Text, stufen[0].Text, gelaende[1].Text, stufen[1].Text,
				gelaende[2].Text, bereich[0].Text, bereich[1].Text);
			gelaende[1].Text = "Sportschule";
			stufen[1].Text = "2";
			gelaende[2].Text = "Ärztehaus";
			// The first row is emptied only after the others are filled, so its earlier pick must
			// not survive the save.
			gelaende[0].Text = "---";
			bereich[1].Text = "Pizzeria";
			bereich[0].Text = "Imbissbuden";

			// Before saving, each box keeps its own pick, and the emptied row shows "keine" as its
			// level.
			Assert.Equal("---|keine|Sportschule|2|Ärztehaus|Imbissbuden|Pizzeria", zeige());
			Rufe(vereine, "SaveData");
			// Loading and saving club 102 in between must not carry over 101's picks: the table
			// dump below lists rows of club 101 only.
			vereine.iVerein_ID = 102;
			Rufe(vereine, "LoadData");
			Rufe(vereine, "SaveData");
			vereine.iVerein_ID = 101;
			Rufe(vereine, "LoadData");

			// A save writes the filled rows in order, so the emptied first row is gone.
			Assert.Equal("Sportschule|2|Ärztehaus|1|---|Imbissbuden|Pizzeria", zeige());
			// All rows of the table as verein/bereich/gebaeude/stufe, sorted, with no filter on
			// the club.
			Assert.Equal("101/0/10/1 101/0/16/1 101/1/5/1 101/1/6/2", Wert("SELECT group_concat(verein_id || '/' || bereich || '/' "
				+ "|| gebaeude_id || '/' || stufe, ' ') FROM (SELECT * FROM gelaende ORDER BY verein_id, bereich, gebaeude_id)"));
		}

		[Fact]
		public void OkOfTheButtonBarClosesOptionenWithOk()
		{
			Optionen optionen = new Optionen();
			BeiDialog<Optionen>(delegate(Optionen f)
			{
				((Button)Feld(Feld(f, "okCancel1"), "buttonOK")).PerformClick();
			});

			// ShowDialog blocks until the timer clicks the OK button of the embedded okCancel1
			// bar, which closes the form with DialogResult.OK.
			Assert.Equal(DialogResult.OK, optionen.ShowDialog());
		}

		[Fact]
		public void KarriereButtonShowsAndSavesTheCareerRow()
		{
			NeueDatenbank();
			VereinSpielerControl spieler = new VereinSpielerControl();
			// The career handler reads the player id from a private field, so it is set to player
			// 4 by reflection without loading a club.
			spieler.GetType().GetField("iSpieler_ID", Privat).SetValue(spieler, 4);
			BeiDialog<Spielerkarriere>(delegate(Spielerkarriere dlg)
			{
				// The grid is a list of name and value pairs, and only the row named tore_ateam
				// gets the value 5.
				foreach (DataGridViewRow row in ((DataGridView)Feld(dlg, "dgvKarriere")).Rows)
					if ((string)row.Cells[0].Value == "tore_ateam")
						row.Cells[1].Value = "5";
				Rufe(dlg, "buttonKarriereOK_Click", null, EventArgs.Empty);
			});

			Rufe(spieler, "buttonASpielerKarriere_Click", null, EventArgs.Empty);

			Assert.Equal(5L, Convert.ToInt64(Wert("SELECT tore_ateam FROM spielerkarriere WHERE spieler_id=4")));
		}
	}
}
