using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Pridenor;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for SelectFromArchive.
	/// </summary>
	public partial class SelectFromArchive : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dateiname -> voller Name der angebotenen Bilder.
		/// </summary>
		private SortedList images;

		public SelectFromArchive()
		{
			//
			// Required for Windows Form Designer support
			//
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
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Misc
		private void SelectFromArchive_Activated(object sender, System.EventArgs e)
		{
			// The list and its images are rebuilt each time the dialog is activated.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			listView1.BeginUpdate();
			listView1.Items.Clear();
			imageList1.Images.Clear();

			progressBar1.Minimum = 0;
			// The maximum is one higher than the number of entries, so the bar never reaches its
			// end before it is hidden.
			progressBar1.Maximum = images.Count + 1;
			progressBar1.Value = 0;
			progressBar1.Visible = true;
			label1.Visible = true;
			button1.Enabled = false;
			button2.Enabled = false;
			// Lets the progress bar and label paint before the loop blocks the UI thread.
			Application.DoEvents();

			foreach (DictionaryEntry de in images)
			{	
				// An entry that fails to load is skipped, and the bar still advances for it.
				try
				{
					string sFlippFile = (string) de.Value;
					string sName = (string) de.Key;
					Bitmap b = CFlipper.GetBitmap( sFlippFile);
					if( b != null)
					{
						int iOffset = imageList1.Images.Add( b, Color.Transparent);
						ListViewItem aItem = new ListViewItem( sName, iOffset);
						listView1.Items.Add( aItem);                
					}
				}
				catch
				{
				}	
				progressBar1.Value ++; 		
			}
			progressBar1.Visible = false;
			button1.Enabled = true;
			button2.Enabled = true;
			label1.Visible = false;
			if( listView1.Items.Count > 0 )
				listView1.Items[0].Selected = true;
			listView1.EndUpdate();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		#endregion

		/// <summary>
		/// Zeigt die Bilder, deren Name mit strPrefix beginnt ('?' steht für ein beliebiges
		/// Zeichen), aus dem Archiv und dem Ordner darunter in der Größe size und gibt den
		/// Dateinamen des gewählten zurück; bei Abbruch null.
		/// </summary>
		public string Select(IWin32Window owner, Size size, string strPrefix)
		{
			imageList1.ImageSize = size;
			strPrefix = strPrefix.Replace('\\', '/');
			Regex re = new Regex("^" + Regex.Escape(strPrefix).Replace("\\?", "."), RegexOptions.IgnoreCase);
			ArrayList names = new ArrayList();
			Archiver archiv = new Archiver(CFlipper.GetArchiveContainer());
			IntPtr p = archiv.GetFirstFileStart();
			string s;
			while ((s = archiv.GetNextFileName(p)) != null)
				names.Add(s);
			archiv.GetFileNameEnd(p);
			// The folders on disk may differ in case from the prefix (DATA.A2006/EMBLEM/64X64), so
			// the whole data folder is searched.
			if (System.IO.Directory.Exists("Data.A2006"))
				names.AddRange(System.IO.Directory.GetFiles("Data.A2006", "*", System.IO.SearchOption.AllDirectories));
			foreach (string strName in names)
			{
				if (re.IsMatch(strName.Replace('\\', '/')))
					images[System.IO.Path.GetFileName(strName)] = strName;
			}
			if (ShowDialog(owner) != DialogResult.OK || listView1.SelectedItems.Count == 0)
				return null;
			return listView1.SelectedItems[0].Text;
		}
	}
}
