/*
 * A positions dialog whose only own behaviour is cancelling; Cancel hides the form instead of
 * disposing it, so its owner can show the same instance again.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Spielerpositionen.
	/// </summary>
	public partial class Spielerpositionen : System.Windows.Forms.Form
	{
		

		public Spielerpositionen()
		{
			components = null;
			InitializeComponent();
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

		private void buttonCancel_Click(object sender, System.EventArgs e) 
		{
			Hide();
		}
		
	}
}
