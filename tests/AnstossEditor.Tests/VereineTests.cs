/*
 * Tests the club editor forms against a fresh copy of the seeded database, reaching their controls
 * and handlers by field and method name through the Testumgebung helpers. The first two tests
 * check seeded values in the controls, edit some of them and fire the deactivate handler. They
 * then call LoadData and check both the reloaded controls and the stored rows. The third test
 * opens the form through the main window menu and closes it with each button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	/// <summary>
	/// The club editors "Euro Vereine" and "Non-Euro Vereine" on a fresh copy of the seeded database:
	/// the tabs show the seeded club, an edit is saved when the window is left and read back.
	/// </summary>
	public class VereineTests
	{
		/// <summary>
		/// Returns the second column of the first row of the named list view; an empty list throws
		/// instead of returning a value.
		/// </summary>
		static string Zeile(object control, string liste)
		{
			return ((ListView)Feld(control, liste)).Items[0].SubItems[1].Text;
		}

		[Fact]
		public void EuroVereineShowsTheSeededClubOnItsTabsAndReadsBackAnEdit()
		{
			NeueDatenbank();
			// The form is built only after the database reset, because its controls hold the
			// seeded club right after construction, with no LoadData call.
			Vereine vereine = new Vereine();
			object verein = Feld(vereine, "vereinControl");
			object historie = Feld(vereine, "vereinHistorieControl");
			object jugend = Feld(vereine, "jugendEhemaligeControl");

			Assert.Equal("FC Spree Berlin", ((TextBox)Feld(verein, "textBoxName")).Text);
			Assert.Equal(2m, ((NumericUpDown)Feld(historie, "numericHistMeisterschaften")).Value);
			Assert.Equal(3m, ((NumericUpDown)Feld(historie, "numeric10JahrePlatz00")).Value);
			Assert.Equal("Koch", Zeile(Feld(vereine, "angestellteControl"), "lvVereinManager"));
			Assert.Equal("Doktor", Zeile(Feld(vereine, "angestellte2Control"), "lvMedPers"));
			Assert.Equal("Klein", Zeile(jugend, "lvJugendpool"));
			Assert.Equal("Alt", Zeile(jugend, "lvEhemalige"));
			((TextBox)Feld(verein, "textBoxKurzname")).Text = "Spree 1900";
			((NumericUpDown)Feld(historie, "numeric10JahrePlatz00")).Value = 5;
			// The deactivate handler is called directly with a null sender to store the edits, and
			// LoadData then proves they survive a reload.
			Rufe(vereine, "Vereine_Deactivate", null, EventArgs.Empty);
			Rufe(vereine, "LoadData");

			Assert.Equal("Spree 1900", ((TextBox)Feld(verein, "textBoxKurzname")).Text);
			Assert.Equal(5m, ((NumericUpDown)Feld(historie, "numeric10JahrePlatz00")).Value);
			// The row with saison -1 backs numeric10JahrePlatz00, so the edit from 3 to 5 lands
			// there.
			Assert.Equal(5L, Convert.ToInt64(Wert("SELECT liga1platz FROM VEREIN_HIST10 WHERE verein_id=101 AND saison=-1")));

			// A former player added beside Alt (300 games) starts with none, and Alt keeps his.
			Rufe(jugend, "buttonEhemHinzufuegen_Click", null, EventArgs.Empty);
			// The added player is the only row whose id is not 1.
			Assert.Equal(0L, Convert.ToInt64(Wert("SELECT spiele_verein FROM EHEMALIGEPOOL WHERE ehemaligen_id<>1")));
			Assert.Equal(300L, Convert.ToInt64(Wert("SELECT spiele_verein FROM EHEMALIGEPOOL WHERE ehemaligen_id=1")));
		}

		[Fact]
		public void NonEuroVereineLoadsTheChosenCountrysClubAndReadsBackAnEdit()
		{
			NeueDatenbank();
			NonEuroVereine vereine = new NonEuroVereine();
			// Leaving the first country asks whether to take over its data: "No".
			BeiDialog<Form>(f => f.Close());
			((ComboBox)Feld(vereine, "cbLand")).Text = "Brasilien";
			// Changing cbLand loads that country's club, which is why the dialog handler was
			// registered first.
			object verein = Feld(vereine, "vereinControl");

			Assert.Equal("EC Paulista", ((TextBox)Feld(verein, "textBoxName")).Text);
			Assert.Equal("João Silva", Zeile(Feld(vereine, "trainerControl"), "lvTrainer"));
			((TextBox)Feld(verein, "textBoxKurzname")).Text = "Paulistano";
			Rufe(vereine, "NonEuroVereine_Deactivate", null, EventArgs.Empty);
			Rufe(vereine, "LoadData");

			Assert.Equal("Paulistano", ((TextBox)Feld(verein, "textBoxKurzname")).Text);
			// The Brasilien club is stored under VEREIN_ID 108.
			Assert.Equal("Paulistano", Wert("SELECT KURZFORM FROM VEREIN WHERE VEREIN_ID=108"));
		}

		[Fact]
		public void AbbrechenClosesEuroVereineUnsavedAndOkClosesItSaved()
		{
			NeueDatenbank();
			EditorMainTests.Bestaetige(2);
			EditorMain fenster = new EditorMain();
			fenster.Show();
			MenuItem daten = fenster.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == "Bestehende &Daten");
			// Cancel runs first on the same database, so its pass still sees the seeded short
			// name, and only the OK pass writes Spree 1900.
			foreach (string strKnopf in new[] { "buttonCancel", "buttonOK" })
			{
				daten.MenuItems.Cast<MenuItem>().First(m => m.Text == "Euro Vereine").PerformClick();
				Form vereine = fenster.ActiveMdiChild;
				Feld<TextBox>(Feld(vereine, "vereinControl"), "textBoxKurzname").Text = "Spree 1900";
				Feld<Button>(Feld(vereine, "okCancel1"), strKnopf).PerformClick();

				// Either button must dispose the child and re-enable the load menu item.
				Assert.True(vereine.IsDisposed);
				Assert.Empty(fenster.MdiChildren);
				Assert.True(Feld<MenuItem>(fenster, "menuItemDateiLaden").Enabled);
				Assert.Equal(strKnopf == "buttonOK" ? "Spree 1900" : "Spree Berlin", Wert("SELECT KURZFORM FROM VEREIN WHERE VEREIN_ID=101"));
				// AUSRUESTER stays 5 in both passes, so a save leaves unedited columns at their
				// seeded values.
				Assert.Equal(5L, Convert.ToInt64(Wert("SELECT AUSRUESTER FROM VEREIN WHERE VEREIN_ID=101")));
			}
		}
	}
}
