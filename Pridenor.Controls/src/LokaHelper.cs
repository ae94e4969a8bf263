using System.Collections;
using System.Windows.Forms;

namespace Pridenor.Controls
{
	/// <summary>
	/// Collects the IDs and captions that LokaTool.GetText registers and shows them in a window.
	/// </summary>
	public class LokaHelper
	{
		private SortedList texte = new SortedList();

		/// <summary>
		/// Constructor.
		/// </summary>
		public LokaHelper()
		{
		}

		public void Add(string id, string text)
		{
			// An ID keeps the first caption it was registered with.
			if(!texte.ContainsKey(id))
			{
				texte.Add(id, text);
			}
		}

		public void Show()
		{
			Form form = new Form();
			form.Text = "Loka";
			TextBox textBox = new TextBox();
			textBox.Multiline = true;
			textBox.ReadOnly = true;
			textBox.ScrollBars = ScrollBars.Both;
			textBox.Dock = DockStyle.Fill;

			string[] zeilen = new string[texte.Count];
			for(int i = 0; i < texte.Count; i++)
			{
				zeilen[i] = texte.GetKey(i) + "\t" + texte.GetByIndex(i);
			}
			textBox.Lines = zeilen;
			form.Controls.Add(textBox);
			form.Show();
		}
	}
}
