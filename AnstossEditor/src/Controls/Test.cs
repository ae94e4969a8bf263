/*
 * A test form: a timer polls CFlipper's property system, the add button loads the selected scene,
 * and walhalla2 changes show its z translation.
 */
using System;
using System.Windows.Forms;
using Pridenor;

namespace AnstossEditor.Controls
{
	public partial class Test : Form
	{
		private void timer1_Tick(object sender, EventArgs e)
		{
			Pridenor.CFlipper.PollPropertySystem();
		}


		private void button_add_Click(object sender, EventArgs e)
		{
			string	str;

			// With no selection, str is null and is still handed to LoadScene.
			str = (string)listBox1.SelectedItem;
			
			CFlipper.LoadScene(str);
		}

		private void walhalla2_Changed(object sender, EventArgs e)
		{
			label1.Text = walhalla2.Translation.z.ToString();
		}


	}
}
