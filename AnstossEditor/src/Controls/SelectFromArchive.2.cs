/*
 * A dialog that shows archived images as thumbnails, with images mapping a display name (key) to a
 * full file path (value). Each activation rebuilds the list from images, shows progress while
 * loading, and keeps the buttons disabled until the list is complete.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using Pridenor;
	using AnstossEditor.Codes;

	public partial class SelectFromArchive : System.Windows.Forms.Form
	{
		public SelectFromArchive()
		{
			images = new SortedList();
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		private void SelectFromArchive_Activated(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			listView1.BeginUpdate();
			listView1.Items.Clear();

			progressBar1.Minimum = 0;
			// The maximum is one more than the entry count, so one increment per entry never
			// exceeds it; an empty list gives a maximum of 1.
			progressBar1.Maximum = images.Count+1;
			progressBar1.Value   = 0;
			progressBar1.Visible = true;
			label1.Visible = true;
			button1.Enabled = false;
			button2.Enabled = false;

			// Lets the progress bar and label paint before the loop blocks the UI thread.
			Application.DoEvents();

			foreach (DictionaryEntry de in images)
			{
				// A file that fails to load is skipped silently, and the progress still advances
				// below.
				try
				{
					string fullname = (string)de.Value;
					string nurname = (string) de.Key;

					Bitmap bmp = CFlipper.GetBitmap(fullname);
						
					// Entries without a bitmap get no item, so the list can hold fewer items than
					// images.
					if (null != bmp) 
					{
						int i = imageList1.Images.Add(bmp, Color.Transparent);
						ListViewItem lvi = new ListViewItem(nurname, i);
						listView1.Items.Add(lvi);
					}
				}
				catch
				{
				}					
				progressBar1.Value++;
			}	// foreach

			progressBar1.Visible = false;
			button1.Enabled = true;
			button2.Enabled = true;
			label1.Visible = false;

			// Preselects the first thumbnail so the dialog opens with a selection whenever an
			// image loaded.
			if (listView1.Items.Count>0)
			{
				listView1.Items[0].Selected = true;
			}
			
			listView1.EndUpdate();
			Cursor = Cursors.Default;
		}
	}


}
