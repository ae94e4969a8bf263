/*
 * Checks the international associations form by calling its private Activated and Deactivate
 * handlers directly, which load and save its data, and reads the five-year ranking dialog it
 * opens.
 */
using System;
using System.Windows.Forms;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	/// <summary>
	/// The "Int. Verbände" editor on the shipped database: it loads when activated and saves
	/// when deactivated, as EditorMain shows it.
	/// </summary>
	public class VerbaendeTests
	{
		[Fact]
		public void IntVerbaendeShowsTheAssociationsAndSavesAnEditOnDeactivate()
		{
			NeueDatenbank();
			Int_Verbaende form = new Int_Verbaende();
			Rufe(form, "Int_Verbaende_Activated", null, EventArgs.Empty);

			Assert.Equal("FIFA", Feld<TextBox>(form, "textBox_wwVerband").Text);
			Assert.Equal("Berger", Feld<Person>(form, "personWelt").Nachname.Text);
			Assert.Equal("Champions League", Feld<TextBox>(form, "textBox_EuroMeisterpokal").Text);
			Assert.Equal("Copa Libertadores", Feld<TextBox>(form, "textBox_SuedAmPokal").Text);
			Assert.Equal("Brasilien", Feld<ComboBox>(form, "cbWmNaechsterAusrichter").Text);
			Feld<TextBox>(form, "textBox_wwVerband").Text = "Weltbund";
			Feld<ComboBox>(form, "cbWmCoAusrichter").Text = "Japan";
			// Deactivate saves and the next Activated reloads from the database, so the texts
			// asserted afterwards are the stored ones.
			Rufe(form, "Int_Verbaende_Deactivate", null, EventArgs.Empty);
			Rufe(form, "Int_Verbaende_Activated", null, EventArgs.Empty);

			Assert.Equal("Weltbund", Feld<TextBox>(form, "textBox_wwVerband").Text);
			// Japan as co-host is stored as CoLand 40 in the 2006 row of tournament 2.
			Assert.Equal(40L, Convert.ToInt64(Wert("SELECT CoLand FROM AUSRICHTER WHERE TURNIER_ID=2 AND JAHR=2006")));
			Assert.Equal("Japan", Feld<ComboBox>(form, "cbWmCoAusrichter").Text);

			// From start year 2007 the next world cup is the one of 2010.
			Wert("UPDATE MISC SET STARTJAHR=2007");
			// A new form reads the changed start year, and Brasilien, shown above as the next
			// host, is now the current one.
			form = new Int_Verbaende();
			Rufe(form, "Int_Verbaende_Activated", null, EventArgs.Empty);
			Assert.Equal("Brasilien", Feld<ComboBox>(form, "cbWmAusrichter").Text);
		}

		[Fact]
		public void FuenfJahresWertungNamesTheCountries()
		{
			NeueDatenbank();
			Int_Verbaende form = new Int_Verbaende();
			string strLand = null;
			BeiDialog<FuenfJahre>(delegate(FuenfJahre dlg)
			{
				strLand = Feld<ListView>(dlg, "lvFuenfJahre").Items[0].SubItems[1].Text;
				dlg.Close();
			});

			// The handler opens the modal dialog that BeiDialog reads and closes; the first row
			// names Spanien.
			Rufe(form, "buttonem5Jahre_Click", null, EventArgs.Empty);

			Assert.Equal("Spanien", strLand);
		}
	}
}
