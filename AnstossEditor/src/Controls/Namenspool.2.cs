/*
 * Hides itself on close. When a first name or surname is selected, it copies that list item's
 * first column into the matching edit box, unless bInitMode is set.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;
	


	public partial class Namenspool : System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(this.components == null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		private void buttonKKClose_Click(System.Object sender, System.EventArgs e)
		{
			this.Hide();
		}



		private void lvKKVorname_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// The count check is needed because selection changes also fire when the selection is
			// cleared, and SelectedItems[0] would then throw.
			if ((bInitMode == false) && (lvKKVorname.SelectedItems.Count > 0))
			{
				textBoxKKVornameEdit.Text = lvKKVorname.SelectedItems[0].SubItems[0].Text;
			}
		}


		private void lvKKNachnamen_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if ((bInitMode == false) && (lvKKNachnamen.SelectedItems.Count > 0))
			{
				textBoxKKNachnameEdit.Text = lvKKNachnamen.SelectedItems[0].SubItems[0].Text;
			}
		}
	}
}
