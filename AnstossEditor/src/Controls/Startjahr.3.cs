/*
 * A dialog for changing the start year. The constructor fills cbStartjahr with the current start
 * year read through DBMisc, and Cancel only hides the form without writing anything.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;

	using AnstossEditor.Codes;

	///<summary>
	/// Startjahr ändern.
	///</summary>
	public partial class Startjahr : System.Windows.Forms.Form
	{
		public Startjahr()
		{
			components      = null;
			ctrlDBTables   = new DBTables();
			ctrlDBMisc     = new DBMisc();
			InitializeComponent();
			// This must follow InitializeComponent, because cbStartjahr is created there.
			cbStartjahr.Text = ctrlDBMisc.GetStartJahr().ToString();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void buttonStartjahrCancel_Click(object sender, System.EventArgs e) 
		{
			Hide();
		}
	}
}
