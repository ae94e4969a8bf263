/*
 * Checks that setting an AEButton's text replaces it with an id built from the panel and button
 * names and records the original caption, which LokaTool.Show then lists.
 */
using System.Windows.Forms;
using Pridenor.Controls;
using Xunit;

namespace AnstossEditor.Tests
{
	public class LokaToolTests
	{
		[Fact]
		public void GetTextRegistersIdAndCaptionInTheHelper()
		{
			Panel panel = new Panel();
			panel.Name = "p1";
			AEButton button = new AEButton();
			button.Name = "ok";
			panel.Controls.Add(button);
			new Form().Controls.Add(panel);

			button.Text = "Übernehmen";

			// Panel p1 and button ok give the id ID_P1_OK.
			Assert.Equal("ID_P1_OK", button.Text);
			LokaTool.Show();
			Form fenster = Application.OpenForms[Application.OpenForms.Count - 1];
			Assert.Contains("ID_P1_OK\tÜbernehmen", ((TextBox)fenster.Controls[0]).Text);
		}
	}
}
