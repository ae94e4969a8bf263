using System;
using System.ComponentModel;
using System.Windows.Forms;
using AnstossEditor.Codes;
using Pridenor;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for Test.
	/// </summary>
	public partial class Test : System.Windows.Forms.Form
	{
		public Test()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The property system must be set up here before the timer starts polling it and
			// before any scene is loaded.
			CFlipper.InitPropertySystem(54345);
		}
	}
}
