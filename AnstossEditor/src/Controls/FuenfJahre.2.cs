/*
 * Five-year dialog: ErstelleDDs builds the year and country dropdowns, and the close button writes
 * the text file before hiding the form.
 */
using System;
using System.Windows.Forms;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für FuenfJahrePlanspiele.
	/// </summary>
	public partial class FuenfJahre : System.Windows.Forms.Form
	{
#region Anstoss - Standards
		
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
#endregion
		
		public void ErstelleDDs()
		{
			BuildJahreDD();
			BuildLaenderDD();
		}
		
		private void BuildLaenderDD()
		{
			this.myLandAL = this.cDBMisc.ReadLaender(1);
			this.cDBMisc.FillCB(cb5Jahre_Land, this.myLandAL, "n/a");
			// Preselects ID 12 by looking up its name, so the filled dropdown must already contain
			// that name.
			int lid = 12 ; // Schland
			cb5Jahre_Land.Text = cDBMisc.GetLandName(lid);
		}
		
		
		private void button5JahreClose_Click(object sender, EventArgs e)
		{
			// The file is written on every close, before the form is hidden.
			ErstelleTxTFile();
			this.Hide();
		}
	}
}
