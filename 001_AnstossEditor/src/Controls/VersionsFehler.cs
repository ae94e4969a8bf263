using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	public partial class VersionsFehler : Form
	{
		/// <summary>
		/// Dialog shown for a version error.
		/// </summary>
		public VersionsFehler()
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
			// Designer components are released only when Dispose is called explicitly.
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
