/*
 * Drives the player tab of a shown club form, the dialogs it opens and the club form's comparison
 * buttons. Results are checked in the SPIELER table through Spalte and in the list view Liste. The
 * constructor builds a fresh database and a visible Vereine for club 101 before every test, and
 * Dispose closes it again. Handlers are invoked by name through Klick, and any that open a modal
 * dialog have BeiDialog registered first to fill it in and close it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	/// <summary>
	/// The player tab of the club editor (VereinSpielerControl in Vereine) and what it opens, on a
	/// fresh copy of the seeded database: club 101 has TW Müller (1) and ZM Wagner (3) in the first
	/// team and IV Becker (2) in the reserve team.
	/// </summary>
	public class SpielerTests : IDisposable
	{
		Vereine vereine;
		VereinSpielerControl kader;

		public SpielerTests()
		{
			NeueDatenbank();
			vereine = new Vereine();
			vereine.iLand_ID = 12;
			vereine.iVerein_ID = 101;
			vereine.Show();
			// The list selects a player only once its tab page has a window, as when the user opens it.
			Feld<TabControl>(vereine, "tabVerein").SelectedTab = Feld<TabPage>(vereine, "tabPageSpieler");
			Rufe(vereine, "LoadData");
			// Taken after LoadData; the tests read its list and combo boxes through reflection.
			kader = Feld<VereinSpielerControl>(vereine, "vereinSpielerControl");
		}

		public void Dispose()
		{
			vereine.Close();
		}

		/// <summary>
		/// The first-team list by default: position in the first column, surname in the second, id
		/// in the fifth.
		/// </summary>
		ListView Liste { get { return Feld<ListView>(kader, "lvVereinsASpieler"); } }

		static void Klick(object o, string name)
		{
			Rufe(o, name, null, EventArgs.Empty);
		}

		/// <summary>
		/// The column text goes into the SQL as given; Wert returns null when no row has the id,
		/// which the delete test uses.
		/// </summary>
		static object Spalte(string spalte, int id)
		{
			return Wert("SELECT " + spalte + " FROM SPIELER WHERE SPIELER_ID=" + id);
		}

		[Fact]
		public void KaderZeigtDieSpielerUndLiestEineGespeicherteAenderungZurueck()
		{
			Assert.Equal("TW Müller", Liste.Items[0].Text + " " + Liste.Items[0].SubItems[1].Text);
			Assert.Equal("ZM Wagner", Liste.Items[1].Text + " " + Liste.Items[1].SubItems[1].Text);
			// Selecting Wagner loads his values into the editor controls.
			Liste.Items[1].Selected = true;
			// Index 8 is stored as TECHNIK 9, as asserted below.
			Feld<ComboBox>(kader, "cbASpielerTechnik").SelectedIndex = 8;
			Rufe(vereine, "SaveData");
			Rufe(vereine, "LoadData");
			// LoadData rebuilds the list, so Wagner is selected again before the combo box is
			// read.
			Liste.Items[1].Selected = true;

			Assert.Equal(9L, Convert.ToInt64(Spalte("TECHNIK", 3)));
			// The birth date is written back as text; it stays a date the SQL can work with.
			Assert.Equal("1985-08-20", Spalte("date(GEBDAT)", 3));
			Assert.Equal(8, Feld<ComboBox>(kader, "cbASpielerTechnik").SelectedIndex);
			// Switching to the B team lists only the reserve player.
			Feld<RadioButton>(kader, "rbBTeam").Checked = true;
			Assert.Equal("Becker", ((ListViewItem)Assert.Single(Liste.Items)).SubItems[1].Text);
		}

		[Fact]
		public void GenerierenUndStaerkePlusFolgenPositionUndWunschstaerke()
		{
			// The strength list holds German numbers ("10,0"), as the editor's texts assume.
			CultureInfo alt = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				// Index 2 gives IV and index 1 of its secondary list gives LI; the target strength
				// is entered as text.
				Feld<ComboBox>(kader, "cbASpielerAutoGenIP").SelectedIndex = 2;
				Feld<ComboBox>(kader, "cbASpielerAutoGenNP").SelectedIndex = 1;
				Feld<ComboBox>(kader, "cbASpielerAutoGenNS").Text = "10,0";
				// The generated values go to player 1, the first row in the list, which then shows
				// IV.
				Klick(kader, "buttonASpielerAutoGen_Click");

				Assert.Equal("IV", Spalte("IP", 1));
				Assert.Equal("LI", Spalte("NP", 1));
				Assert.Equal(1L, Convert.ToInt64(Spalte("MANNSCHAFTSTEIL", 1)));
				Assert.InRange(Convert.ToDouble(Spalte("NS", 1)), 10.0, 10.5);
				Assert.Equal("IV", Liste.Items[0].Text);
				Label iv = Feld<Label>(Feld(kader, "ctrlSpielerpositionen"), "labelInnenverteidiger");
				// The position panel's label shows the generator's stored rating for this position
				// on its second line, with one decimal.
				Assert.Equal(Feld<double>(Feld(kader, "cAutoGen"), "dInnenverteidiger").ToString("#0.0"), iv.Text.Split('\n')[1]);

				// Strength plus raises the stored NS by about one, from 10.0–10.5 to 11.0–11.5.
				Klick(kader, "buttonSTPlus_Click");
				Assert.InRange(Convert.ToDouble(Spalte("NS", 1)), 11.0, 11.5);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = alt;
			}
		}

		[Fact]
		public void NeuerSpielerKommtMitStaerkeFuenfInsErsteTeam()
		{
			Klick(kader, "buttonASpielerNeu_Click");

			Assert.Equal(3, Liste.Items.Count);
			// The new row is the selected one, and its id is read from the fifth column.
			int id = Convert.ToInt32(Liste.SelectedItems[0].SubItems[4].Text);
			Assert.Equal(101L, Convert.ToInt64(Spalte("VEREIN", id)));
			Assert.Equal(0L, Convert.ToInt64(Spalte("KADER", id)));
			Assert.InRange(Convert.ToDouble(Spalte("NS", id)), 5.0, 5.5);

			// A new player of the same name as TW Müller is the new row, not Müller.
			Spieler zweiter = Spieler.Create((string)Spalte("NAME", 1), (string)Spalte("VORNAME", 1), 12, 1, 101, false);
			Assert.Equal(Convert.ToInt32(Wert("SELECT MAX(SPIELER_ID) FROM SPIELER")), zweiter.ID);
		}

		[Fact]
		public void LoeschenNachJaEntferntDenSpieler()
		{
			// The question box's first button is "Ja".
			BeiDialog<Form>(delegate(Form f)
			{
				foreach (Form frage in Application.OpenForms)
					if (frage.GetType().Name == "MessageBoxForm")
					{
						((Button)frage.Controls[0]).PerformClick();
						return;
					}
			});
			Klick(kader, "buttonASpielerLoeschen_Click");

			// No row is left for id 1, so the scalar is null.
			Assert.Null(Spalte("NAME", 1));
			Assert.Equal("Wagner", ((ListViewItem)Assert.Single(Liste.Items)).SubItems[1].Text);
		}

		[Fact]
		public void HolenUndVerschiebenSetzenDenVereinDesSpielers()
		{
			BeiDialog<Spielertransfer>(delegate(Spielertransfer d)
			{
				d.cbSTHolenVerein.Text = "SV Isar München";
				// The last player in that club's list is fetched; he ends up in club 101 and the
				// list grows to three.
				d.cbSTHolenSpieler.SelectedIndex = d.cbSTHolenSpieler.Items.Count - 1;
				Feld<Button>(d, "buttonSTHolenOK").PerformClick();
			});
			Klick(kader, "buttonASpielerHolen_Click");
			Assert.Equal(101L, Convert.ToInt64(Spalte("VEREIN", 4)));
			Assert.Equal(3, Liste.Items.Count);

			BeiDialog<Spielertransfer>(delegate(Spielertransfer d)
			{
				// Moving needs only the target club: the selected player, id 1, goes to club 103
				// and leaves the list.
				d.cbSTHolenVerein.Text = "TuS Waldstadt";
				Feld<Button>(d, "buttonSTHolenOK").PerformClick();
			});
			Klick(kader, "buttonASpielerVerschieben_Click");
			Assert.Equal(103L, Convert.ToInt64(Spalte("VEREIN", 1)));
			Assert.Equal(2, Liste.Items.Count);
		}

		[Fact]
		public void ErfahrungWirdBeiOkGespeichert()
		{
			BeiDialog<Erfahrung>(delegate(Erfahrung d)
			{
				// The league-experience index is stored unchanged as erf_liga.
				Feld<ComboBox>(d, "cbErfLiga").SelectedIndex = 4;
				Feld<Button>(d, "buttonErfOk").PerformClick();
			});
			Klick(kader, "buttonASpielerErfahrung_Click");

			Assert.Equal(4L, Convert.ToInt64(Spalte("erf_liga", 1)));
		}

		[Fact]
		public void VorliebenWerdenBeiOkGespeichert()
		{
			BeiDialog<Vorlieben>(delegate(Vorlieben d)
			{
				// The country is picked before the club in it, and SV Isar München is stored as id
				// 102.
				Feld<ComboBox>(d, "cbPrefsLandVerein").Text = "Deutschland";
				Feld<ComboBox>(d, "cbPrefsVerein").Text = "SV Isar München";
				Feld<Button>(d, "buttonPrefsOk").PerformClick();
			});
			Klick(kader, "buttonASpielerVorlieben_Click");

			Assert.Equal(102L, Convert.ToInt64(Spalte("pref_vereinid", 1)));
		}

		[Fact]
		public void SpielervergleichZeigtDieFeldspielerDesErstenTeams()
		{
			// The value -1 stays if the dialog never opened, so the assertion fails.
			int iZeilen = -1;
			BeiDialog<Spielerliste>(delegate(Spielerliste d)
			{
				// Counts the rows of the DataView bound to the grid.
				iZeilen = ((DataView)Feld<DataGrid>(d, "dataGridSpieler").DataSource).Count;
				d.Close();
			});
			Klick(vereine, "buttonVereinSpielervergleich_Click");

			// Only ZM Wagner counts, because the keeper and the reserve player are left out.
			Assert.Equal(1, iZeilen);
		}

		[Fact]
		public void TeamvergleichRechnetBesteElfUndSchnitt()
		{
			string strZeile = null;
			BeiDialog<Teamvergleich>(delegate(Teamvergleich d)
			{
				// In the row of club 101's name, column 1 holds the best-eleven value and column 3
				// the plain average.
				foreach (ListViewItem i in Feld<ListView>(d, "lvTeamvergleich").Items)
					if (i.Text == "FC Spree Berlin")
						strZeile = i.SubItems[1].Text + " " + i.SubItems[3].Text;
				d.Close();
			});
			Klick(vereine, "buttonVereinTeamvergleich_Click");

			// Erstes Team: TW 7,5 und ZM 7,0; die beste Elf teilt immer durch 11.
			Assert.Equal((14.5 / 11).ToString("#0.0") + " " + 7.25.ToString("#0.0"), strZeile);
		}

		[Fact]
		public void SpielersucheFindetDenSpielerMitSeinemVerein()
		{
			string strTreffer = null;
			BeiDialog<Spielersuche>(delegate(Spielersuche d)
			{
				Feld<TextBox>(d, "textBoxNachname").Text = "Müller";
				// An exact search for the surname; its one hit gives the first name and the club.
				Klick(d, "buttonGenau_Click");
				ListViewItem i = (ListViewItem)Assert.Single(Feld<ListView>(d, "lvErgebnis").Items);
				strTreffer = i.SubItems[1].Text + " " + i.SubItems[2].Text;
				d.Close();
			});
			Klick(vereine, "buttonVereinSpielersuche_Click");

			Assert.Equal("Stefan FC Spree Berlin", strTreffer);
		}

		[Fact]
		public void NonEuroVereinZeigtSeineSpieler()
		{
			NonEuroVereine ne = new NonEuroVereine();
			// Country 30, club 108 is loaded through the same player control that Vereine uses.
			ne.iLand_ID = 30;
			ne.iVerein_ID = 108;
			ne.Show();
			Rufe(ne, "LoadData");

			ListView lv = Feld<ListView>(Feld(ne, "vereinSpielerControl"), "lvVereinsASpieler");
			Assert.Equal("Santos", ((ListViewItem)Assert.Single(lv.Items)).SubItems[1].Text);
			ne.Close();
		}
	}
}
