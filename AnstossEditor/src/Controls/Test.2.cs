/*
 * Test form that starts the CFlipper property system with a fixed number once the designer
 * controls exist. It polls that system on every timer tick, loads the list box's selected entry as
 * a scene, and shows walhalla2's z translation in a label whenever it changes.
 */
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
			CFlipper.InitPropertySystem(54345);
		}
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			CFlipper.PollPropertySystem();
		}

		private void button_add_Click(object sender, System.EventArgs e)
		{
			string name = (string)listBox1.SelectedItem;
			CFlipper.LoadScene(name);
		}

		private void walhalla2_Changed(object sender, System.EventArgs e)
		{
		   label1.Text = walhalla2.Translation.z.ToString();
		}
	}
}
