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
		/// Die Version der geöffneten Datenbank.
		/// </summary>
		public string Version
		{
			get { return version; }
			set
			{
				version = value;
				labelVersion.Text = "Die Datenbank hat die Version " + value + ", dieser Editor braucht Version " + AnstossEditor.Codes.DBConnection.VERSION + ".";
			}
		}
		private string version;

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
