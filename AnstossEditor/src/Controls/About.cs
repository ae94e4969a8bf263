using System;
using System.ComponentModel;

using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;



namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public partial class About : System.Windows.Forms.Form
	{
		
#region Anstoss - Standards
		
		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			
			components = null;
			
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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
		
		private void button1_Click(object sender, EventArgs e)
		{
			// Setting DialogResult ends ShowDialog; the form is hidden, not disposed.
			this.DialogResult = DialogResult.OK;
		}
		
		private void richTextBox3_TextChanged(object sender, System.EventArgs e)
		{
			
		}
	}
}
