/*
 * A WinForms control that shows one picture at a fixed ImageSize, with a change button, a reset
 * button and a context menu. The picture comes from one of three sources: a named .aim file inside
 * the data folder Path (ImageName), a gzip-compressed, base64 text blob (ImageStream), or a face
 * drawn by ImageComposer from Typus, Variante, Haartype and Haarfarbe. A file chosen in the dialog
 * is fitted to ImageSize and kept as a stream. An outside file given to ImageName is instead
 * imported into Path as .aim. The fields filename, imagestream and composer hold the state they
 * share, and Path should be set first because every file operation builds its name from it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenor;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using System.Text.RegularExpressions;

namespace AnstossEditor.Controls
{
	public class ImagePicker : System.Windows.Forms.UserControl
	{
		public delegate string SelectFromArchiveHandler();
		/// <summary>
		/// Temporary file inside Path used to pass bytes through CFlipper. Each method writes and
		/// deletes it within one call, and every instance uses the same name in the same folder.
		/// </summary>
		const string strTmpFileName = "imagepicker.aim";		
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem5;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem menuItem6;
		/// <summary>
		/// Allowed characters for the stem of an imported picture. For example "Keeper 2" passes
		/// and "Müller" fails because of the umlaut.
		/// </summary>
		private Regex re = new Regex(@"^[a-zA-Z0-9.\-_ ]+$");
		/// <summary>
		/// Holds the face parameters, and its Image is the composed face. It is not added to
		/// Controls; menuItem6_Click shows it as a dialog.
		/// </summary>
		private AnstossEditor.Controls.ImageComposer composer;
		/// <summary>
		/// An empty string means the name was cleared, so the composed face or the shared picture
		/// is shown. Null means there is no name at all, as at start or after a stream or dialog
		/// load. UpdateCreated and contextMenu1_Popup treat only the empty string as cleared.
		/// </summary>
		string filename;

		public ImagePicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			composer = new AnstossEditor.Controls.ImageComposer();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ImagePicker));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.ContextMenu = this.contextMenu1;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(60, 50);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItem1,
																						 this.menuItem3,
																						 this.menuItem6,
																						 this.menuItem5,
																						 this.menuItem2});
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Bild wählen...";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "Aus Archiv...";
			this.menuItem3.Visible = false;
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 2;
			this.menuItem6.Text = "Erstellen...";
			this.menuItem6.Visible = false;
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "-";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "Rücksetzen";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(0, 0);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(50, 22);
			this.button2.TabIndex = 1;
			this.button2.Text = "Ändern";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.Location = new System.Drawing.Point(50, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(24, 22);
			this.button1.TabIndex = 2;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Location = new System.Drawing.Point(0, 60);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(74, 22);
			this.panel1.TabIndex = 3;
			// 
			// ImagePicker
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.Name = "ImagePicker";
			this.Size = new System.Drawing.Size(80, 147);
			this.EnabledChanged += new System.EventHandler(this.ImagePicker_EnabledChanged);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Centres the button panel at the bottom, and centres the picture across the width and
		/// inside the space above the panel. Example with 80x147, panel 74x22 and ImageSize 60x50:
		/// panel Left 3, Top 125; picture Left 10, Top (125-50)/2 = 37.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			panel1.Left = (this.Width - panel1.Width) / 2;
			panel1.Top = this.Height - panel1.Height;
			pictureBox1.Left = (this.Width-imagesize.Width)/2;
			pictureBox1.Top = (panel1.Top-imagesize.Height)/2;
			pictureBox1.Width = imagesize.Width;
			pictureBox1.Height = imagesize.Height;

			base.OnLayout (levent);
		}

		/// <summary>
		/// Only forwards to the base class; positions are set in OnLayout.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
		}

		#region Properties

		[CategoryAttribute("* Image")]
		public BorderStyle BorderStyle
		{
			get
			{
				return pictureBox1.BorderStyle;
			}
			set
			{
				pictureBox1.BorderStyle = value;
				// Repaints so the new border shows at once.
				this.Refresh();
			}
		}

		/// <summary>
		/// Writes the defaults straight into composer, so UpdateCreated does not run here. The
		/// later ImageName = null redraws the picture.
		/// </summary>
		internal void ResetImageName()
		{
			this.composer.Frisur = 0;
			this.composer.Haarfarbe = 4;
			this.composer.Variante = 0;
			this.composer.Typus = 0;
			// A picture of its own is deleted from the data folder before the name is cleared. The
			// shared "pridenor.aim" is never removed here.
			if(this.filename != null)
				if(this.Path != null)
					if(this.Path.Length > 0)
						if(this.filename.Length > 0)
						{
							// ImageName returns filename here because it is not empty, so only the
							// file this control named is deleted.
							string Path = System.IO.Path.Combine(this.Path, this.ImageName);
							if(System.IO.File.Exists(Path))
								System.IO.File.Delete(Path);
						}
			
			// Goes through the setter: filename becomes empty, the tooltip is cleared, the
			// composed or shared picture is shown and ImageNameChanged fires.
			this.ImageName = null;
		}

		[CategoryAttribute("* Image")]
		public string ImageName
		{
			get
			{
				// A null or empty filename falls through to the generated name: "pridenor.aim" or
				// an empty string.
				if (this.filename != null) 
				{
					if (this.filename.Length != 0) 
					{
						return this.filename;
					}
				}
				
				return GetCreatedImage ();
			}
			
			set
			{
				// Any stream is dropped first, even when the same name then returns early.
				imagestream = null;

				if (filename != null) 
				{
					// Setting the current name again neither reloads nor raises ImageNameChanged.
					// A null value never matches a non-null filename, so clearing always proceeds.
					if (filename.CompareTo (value) == 0) 
					{
						return;
					}
				}

				Bitmap bmp = null;

				if (value == null || value.Length == 0) 
				{
					filename = string.Empty;
					toolTip1.SetToolTip (pictureBox1, "");

					if (PridenorAim == false && sfa_handler == null)
					{
						// The composed face is used only when neither the shared picture nor an
						// archive handler applies.
						bmp = composer.Image;
					}
					else
					{
						// Falls back to the shared "pridenor.aim" in Path when the fixed name is
						// on, or when an archive handler is set, instead of the composed face.
						bmp = CFlipper.GetBitmap (System.IO.Path.Combine (Path, @"pridenor.aim"));
					}
					if (bmp != null)
					{
						// The Bitmap(Image, Size) constructor stretches to ImageSize without
						// keeping the aspect ratio.
						bmp = new Bitmap (bmp, ImageSize);
					}
				}
				else
				{
					// First the value is tried as a file name relative to Path, whose '\' Mono
					// needs as '/'. Only if that cannot be read is it an outside file to import.
					string strAbsFilename = Path.Replace('\\', '/') + "/" + value;
					bmp = CFlipper.GetBitmap (strAbsFilename);
					
					if (bmp == null) 
					{
						// Example: "C:\pics\Keeper 2.png" gives the stem "Keeper 2" and the target
						// Path\Keeper 2.aim.
						string strAimName = System.IO.Path.GetFileNameWithoutExtension (value);
						if (re.IsMatch (strAimName)) 
						{
							string strFilename = System.IO.Path.Combine (Path, strAimName + ".aim");
							// An existing .aim of that name is never overwritten; the current
							// picture and name stay as they are.
							if (System.IO.File.Exists (strFilename)) 
							{
								MessageBox.Show ("Sie haben bereits ein Bild mit diesem Namen in der Datenbank. Bitte wählen Sie einen anderen Namen!","Fehler beim Laden eines Bildes");
								return;
							}
							toolTip1.SetToolTip (pictureBox1, strFilename);

							if (File.Exists (value)) 
							{    

								try 
								{
									bool bDummy;
									// The bitmap is already fitted to ImageSize, so the size flag
									// is not needed here.
									bmp = CreateBitmapFromFile (value, out bDummy);
									CFlipper.SaveBitmap (strFilename, bmp);
									// From now on the stored name is used, so a later load of it
									// takes the first branch.
									filename = strAimName+".aim";
								} 
								catch (Exception e) 
								{
									MessageBox.Show (e.Message,"Fehler beim Laden eines Bildes");
									return;
								}
							}
							else
							{
								// The value is neither in Path nor an existing file. Calling the
								// setter with null clears to the default picture and raises the
								// event there.
								ImageName = null;
								return;
							}
						}
						else 
						{
							MessageBox.Show("Dateinamen von Bildern dürfen in der Datenbank nur aus den Zeichen a-z, 0-9, Punkt, Minus, Unterstrich und Leerzeichen bestehen. Bitte benennen sie das Bild entsprechend um und versuchen Sie es erneut!","Fehler beim Laden eines Bildes");
							return;
						}
					}
					else 
					{
						// Found in Path: the value is kept exactly as given.
						filename = value;
						toolTip1.SetToolTip (pictureBox1, filename);
					}
				}

				if (bmp == null) 
				{
					// Used whenever no bitmap resulted, for example when pridenor.aim could not be
					// read.
					bmp = CreateDefaultBitmap ();
				}
				
				// Raised only on paths that reach this point; error returns and same-name returns
				// skip it.
				if (imagenamechanged != null) 
				{
					imagenamechanged (this, new EventArgs ());
				}
				pictureBox1.Image = bmp;
				pictureBox1.Refresh ();
			}
		}

		/// <summary>
		/// Follows the designer's ShouldSerialize pattern; false keeps ImageName out of generated
		/// designer code. The same applies to the other ShouldSerialize methods below.
		/// </summary>
		internal bool ShouldSerializeImageName()
		{
			return false;
		}
		
		/// <summary>
		/// When on, a cleared name shows the shared pridenor.aim and the getter reports
		/// "pridenor.aim". Setting it does not redraw; it takes effect on the next ImageName set.
		/// </summary>
		bool pridenoraim;

		[CategoryAttribute("* Image")]
		public bool PridenorAim
		{
			get
			{
				return pridenoraim;
			}
			
			set
			{
				pridenoraim = value;
			}
		}

		string path;

		[CategoryAttribute("* Image")]
		public string Path
		{
			get
			{
				return path;
			}
			
			set
			{
				// The folder is created at once if missing.
				path = value;

				if (!Directory.Exists (path)) 
				{
					Directory.CreateDirectory (path);
				}
			}
		}

		Size imagesize;

		[CategoryAttribute("* Image")]
		public Size ImageSize
		{
			get
			{
				return imagesize;
			}
			
			set
			{
				imagesize = value;
				// Only moves and resizes the picture box; the bitmap already shown is not
				// rescaled.
				PerformLayout();
			}
		}

		string imagestream;

		[CategoryAttribute("* Image")]
		public string ImageStream
		{
			get
			{
				return imagestream;
			}
			
			set
			{
				// Null is ignored. Otherwise filename becomes null, so UpdateCreated and the
				// Erstellen menu item no longer treat the picture as cleared.
				if (value != null) 
				{
					filename = null;
					imagestream = value;
					pictureBox1.Image = CreateBitmapFromImageStream (value);
					toolTip1.SetToolTip (pictureBox1, "");
				}
			}
		}

		/// <summary>
		/// True only for a non-empty string; "" and any non-string, such as 5, give false.
		/// </summary>
		public static bool IsImageStream(object imagestream)
		{
			if(imagestream == null)
				return(false);

			if (imagestream.GetType () != typeof (string))
				return (false);
			else
				if(((string)imagestream).Length > 0)
				return(true);
			else
				return(false);

		}
		#endregion

		/// <summary>
		/// Tries GDI+ first and CFlipper if that throws. A bitmap of exactly ImageSize is returned
		/// unchanged and flagged. Otherwise it is scaled by width when the target is taller than
		/// wide, else by height, and centred on a transparent canvas. Example: target 60x50, source
		/// 120x200, scale 50/200 = 0.25, drawn 30x50 at (15,0). A 200x100 source scales to 100x50
		/// at x = -20, so its sides are cut off.
		/// </summary>
		private Bitmap CreateBitmapFromFile (string strFilename, out bool bCorrectSize)
		{
			Bitmap bmp;
			try
			{
                bmp = (Bitmap) Image.FromFile(strFilename, true);
			}
			catch
			{
				bmp = CFlipper.GetBitmap (strFilename);
			}

			bCorrectSize = bmp.Size == ImageSize;

			if (bCorrectSize)
				return bmp;

			float fScale;
			if (ImageSize.Height > ImageSize.Width)
			{
				fScale = (float) ImageSize.Width / bmp.Width;
			}
			else
			{
				fScale = (float) ImageSize.Height / bmp.Height;
			}

			int nScaledWidth = (int) (bmp.Width * fScale);
			int nScaledHeight = (int) (bmp.Height * fScale);
			int nX = (ImageSize.Width - nScaledWidth) / 2;
			int nY = (ImageSize.Height - nScaledHeight) / 2;

			Bitmap bmpResized = new Bitmap (ImageSize.Width, ImageSize.Height);
			Graphics g = Graphics.FromImage (bmpResized);

			try 
			{
				g.Clear (Color.Transparent);
				g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
				g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				g.DrawImage (bmp, new Rectangle (nX, nY, nScaledWidth, nScaledHeight), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel);
            }
			finally 
			{
				if (g != null) 
				{
					g.Dispose ();
				}
			}
			return bmpResized;
		}

		/// <summary>
		/// A square of the control colour with a centred "?" whose font size is half the height,
		/// e.g. 25 for a height of 50.
		/// </summary>
		private Bitmap CreateDefaultBitmap ()
		{
			Bitmap bmpDefault = new Bitmap (ImageSize.Width, ImageSize.Height);
			Graphics g = Graphics.FromImage (bmpDefault);
			Rectangle rect;
			StringFormat format;
			Font f;
			try 
			{
				g.Clear (SystemColors.Control);
				rect = new Rectangle (0, 0, bmpDefault.Width, bmpDefault.Height);
				format = new StringFormat ();
				format.LineAlignment = StringAlignment.Center;
				format.Alignment = StringAlignment.Center;
				f = new Font ("Arial", bmpDefault.Height/2);
				g.DrawString ("?", f, SystemBrushes.ControlText, rect, format);
			}
			finally 
			{
				if (g != null) 
				{
					g.Dispose ();
				}
			}
			return bmpDefault;
		}

		private Bitmap CreateBitmapFromImageStream (string strImageStream)
		{
            return CreateBitmapFromImageStream(strImageStream, Path);
		}

        /// <summary>
        /// Reverses CreateImageStreamFromBitmap: it decodes the base64, unzips into the temporary
        /// file in strPath, reads it with CFlipper and then deletes the file.
        /// </summary>
        public static Bitmap CreateBitmapFromImageStream(string strImageStream, string strPath)
        {
            byte[] imagedata = Convert.FromBase64String(strImageStream);
            string strFilename = System.IO.Path.Combine(strPath, strTmpFileName);

            using (Stream s = File.OpenWrite(strFilename))
            {
                MemoryStream ms = new MemoryStream(imagedata);
                using (GZipInputStream gs = new GZipInputStream(ms))
                {
                    int size = 2048;
                    byte[] wdata = new byte[2048];
                    while (true)
                    {
                        size = gs.Read(wdata, 0, size);
                        if (size > 0)
                            s.Write(wdata, 0, size);
                        else
                            break;
                    }
                }
            }
            Bitmap bmp = CFlipper.GetBitmap(strFilename);

            File.Delete(strFilename);

            return bmp;
        }

		private string CreateImageStreamFromBitmap (ref Bitmap bmp, string strFilename, bool bCorrectSize)
		{
            return CreateImageStreamFromBitmap(ref bmp, Path, strFilename, bCorrectSize);
		}

        /// <summary>
        /// A wrongly sized bitmap, or a file that does not end in .aim (case ignored), is saved and
        /// reloaded through the temporary .aim. The stream then always holds .aim bytes, and bmp by
        /// ref becomes the reloaded bitmap. An .aim of the right size is read as it is.
        /// </summary>
        public static string CreateImageStreamFromBitmap(ref Bitmap bmp, string strPath, string strFilename, bool bCorrectSize)
        {
            string imagestream;
            bool bReload = (bCorrectSize == false) || (string.Compare(System.IO.Path.GetExtension(strFilename), ".aim", true) != 0);
            if (bReload)
            {
                strFilename = System.IO.Path.Combine(strPath, strTmpFileName);
                CFlipper.SaveBitmap(strFilename, bmp);
                bmp = CFlipper.GetBitmap(strFilename);
            }

            byte[] wdata;
            using (Stream fs = File.OpenRead(strFilename))
            {
                wdata = new byte[fs.Length];
                fs.Read(wdata, 0, wdata.Length);
            }
            if (bReload)
            {
                File.Delete(strFilename);
            }

            {
                MemoryStream ws = new MemoryStream();
                using (GZipOutputStream gs = new GZipOutputStream(ws))
                {
                    gs.SetLevel(3);
                    gs.Write(wdata, 0, wdata.Length);
                    // Finish writes the gzip trailer into ws before its buffer is read. Only
                    // ws.Length bytes of GetBuffer are encoded, because the buffer may be longer.
                    gs.Finish();
                    imagestream = Convert.ToBase64String(ws.GetBuffer(), 0, (int)ws.Length);
                }
            }

            return imagestream;
        }

        /// <summary>
        /// Same compression as above, but the raw bytes of the file are used without any
        /// conversion.
        /// </summary>
        public static string CreateImageStreamFromFile(string strFilename)
        {
            string imagestream;

            byte[] wdata;
            using (Stream fs = File.OpenRead(strFilename))
            {
                wdata = new byte[fs.Length];
                fs.Read(wdata, 0, wdata.Length);
            }

            {
                MemoryStream ws = new MemoryStream();
                using (GZipOutputStream gs = new GZipOutputStream(ws))
                {
                    gs.SetLevel(3);
                    gs.Write(wdata, 0, wdata.Length);
                    gs.Finish();
                    imagestream = Convert.ToBase64String(ws.GetBuffer(), 0, (int)ws.Length);
                }
            }

            return imagestream;
        }

        public static string ConvertFileToImageStream(string strFilename, string strPath)
        {
            Bitmap bmp = CFlipper.GetBitmap(strFilename);
            // Passing true means only the extension decides whether the file is converted first.
            return CreateImageStreamFromBitmap(ref bmp, strPath, strFilename, true);
        }

		/// <summary>
		/// Fits the file to ImageSize and keeps it only as a stream; filename becomes null and
		/// ImageNameChanged is not raised.
		/// </summary>
		private void LoadImageFromFile (string strFilename)
		{
			bool bCorrectSize;
			Bitmap bmp;
			try
			{
				bmp = CreateBitmapFromFile (strFilename, out bCorrectSize);
			}
			catch (Exception e)
			{
				MessageBox.Show (e.Message,"Fehler beim Laden eines Bildes");
				return;
			}

			filename = null;

			imagestream = CreateImageStreamFromBitmap (ref bmp, strFilename, bCorrectSize);
			pictureBox1.Image = bmp;
			toolTip1.SetToolTip (pictureBox1, "");
		}

		private void SelectUserImage()
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.RestoreDirectory = true;
			// Offers PNG, TGA and AIM files, together and one by one.
			openFileDialog1.Filter = "Bild-Dateien (*.png;*.tga;*.aim)|*.png;*.tga;*.aim|PNG-Dateien (*.png)|*.png|TGA-Dateien (*.tga)|*.tga|AIM-Dateien (*.aim)|*.aim";

			if (DialogResult.OK == openFileDialog1.ShowDialog (this))
			{
				LoadImageFromFile (openFileDialog1.FileName);
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			SelectUserImage ();
		}

		private void pictureBox1_DoubleClick(object sender, System.EventArgs e)
		{
			SelectUserImage ();
		}

		private void panel1_DoubleClick(object sender, System.EventArgs e)
		{
			SelectUserImage ();
		}

		private void menuItem1_Click(object sender, EventArgs e)
		{
			SelectUserImage ();
		}

		private void menuItem2_Click(object sender, EventArgs e)
		{
			ResetImageName();
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
			ResetImageName();
		}

		/// <summary>
		/// Visible only while a SelectFromArchive handler is attached. A null result leaves the
		/// picture unchanged.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			if (archiveselector != null) 
			{
				string strImageName = archiveselector ();
				if (strImageName != null) 
				{
					ImageName = strImageName;
				}
			}
		}

		/// <summary>
		/// While set, changes to the face parameters do not redraw the picture.
		/// </summary>
		bool fastmode;

		public bool FastMode
		{
			get
			{
				return fastmode;
			}
			
			set
			{
				fastmode = value;
			}
		}

		internal bool ShouldSerializeFastMode()
		{
			return false;
		}

		internal void ResetFastMode()
		{
			fastmode = false;
		}

		/// <summary>
		/// Runs after each face parameter setter.
		/// </summary>
		private void UpdateCreated ()
		{
			if (fastmode == false) 
			{
				// The composed face is shown only when there is no picture of its own, no archive
				// handler, PridenorAim is off, and FastMode is off.
				if (string.Empty == filename && PridenorAim == false && sfa_handler == null) 
				{
					pictureBox1.Image = composer.Image;
				}
			}
		}

		[CategoryAttribute("* Image")]
		public int Typus
		{
			get
			{
				return composer.Typus;
			}
			
			set
			{
				composer.Typus = value;
				UpdateCreated();
			}
		}

		internal bool ShouldSerializeTypus()
		{
			return false;
		}

		[CategoryAttribute("* Image")]
		public int Variante
		{
			get
			{
				return composer.Variante;
			}
			
			set
			{
				composer.Variante = value;
				UpdateCreated();
			}
		}

		internal bool ShouldSerializeVariante()
		{
			return false;
		}

		/// <summary>
		/// Maps to composer.Frisur; ResetImageName resets it to 0.
		/// </summary>
		[CategoryAttribute("* Image")]
		public int Haartype
		{
			get
			{
				return composer.Frisur;
			}
			
			set
			{
				composer.Frisur = value;
				UpdateCreated();
			}
		}

		internal bool ShouldSerializeHaartype()
		{
			return false;
		}

		[CategoryAttribute("* Image")]
		public int Haarfarbe
		{
			get
			{
				return composer.Haarfarbe;
			}
			
			set
			{
				composer.Haarfarbe = value;
				UpdateCreated();
			}
		}

		internal bool ShouldSerializeHaarfarbe()
		{
			return false;
		}

		private void ImagePicker_EnabledChanged(object sender, System.EventArgs e)
		{
			// Hides the picture while the control is disabled.
			pictureBox1.Visible = Enabled;
		}

		/// <summary>
		/// The name reported when there is no file name of its own.
		/// </summary>
		private string GetCreatedImage ()
		{
			if (PridenorAim) 
			{
				return "pridenor.aim";
			}
			return "";
		}

		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			// Same conditions as UpdateCreated, except that FastMode is not checked.
			menuItem6.Visible = ((string.Empty == filename) && (PridenorAim == false) && (null == sfa_handler));
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			// The values are saved so that a cancelled dialog can restore them. The setters also
			// call UpdateCreated.
			int typus = this.Typus;
			int haarfarbe = this.Haarfarbe;
			int haartype = this.Haartype;
			int variante = this.Variante;

			if (DialogResult.OK == composer.ShowDialog (this)) 
			{
				pictureBox1.Image = composer.Image;
			}
			else
			{
				this.Typus = typus;
				this.Haarfarbe = haarfarbe;
				this.Haartype = haartype;
				this.Variante = variante;
			}
		}

		EventHandler imagenamechanged;
		[CategoryAttribute("* Image")]
		public event EventHandler ImageNameChanged
		{
			add
			{
				imagenamechanged += value;
			}
			
			remove
			{
				imagenamechanged -= value;
			}
		}

		SelectFromArchiveHandler archiveselector;
		/// <summary>
		/// Adds to the same delegate as SelectFromArchive but leaves menuItem3 as it is.
		/// </summary>
		private event SelectFromArchiveHandler selectfromarchive
		{
			add
			{
				archiveselector += value;
			}
			
			remove
			{
				archiveselector -= value;
			}
		}

		/// <summary>
		/// Adding any handler shows "Aus Archiv..."; removing any handler hides it, even if other
		/// handlers remain.
		/// </summary>
		[CategoryAttribute("* Image")]
		public event SelectFromArchiveHandler SelectFromArchive
		{
			add
			{
				menuItem3.Visible = true;
				archiveselector += value;
			}
			
			remove
			{
				archiveselector -= value;
				menuItem3.Visible = false;
			}
		}

		private string autoselectfromarchive;
		private SelectFromArchiveHandler sfa_handler;

		[CategoryAttribute("* Image")]
		public string AutoSelectFromArchive
		{
			get
			{
				return autoselectfromarchive;
			}
			
			set
			{
				// The previous internal handler is detached first, so repeated sets never stack
				// handlers. For a null or empty value sfa_handler keeps its old reference, which
				// the checks elsewhere still see.
				if (sfa_handler != null)
				{
					SelectFromArchive -= sfa_handler;
				}

				autoselectfromarchive = value;

				if (autoselectfromarchive == null)
					return;

				if (autoselectfromarchive.Length == 0)
					return;
				
				sfa_handler = new SelectFromArchiveHandler (InternalSelectFromArchive);

				SelectFromArchive += sfa_handler;
			}
		}

		/// <summary>
		/// Opens the archive dialog over the owning form with ImageSize and the stored value.
		/// menuItem3_Click passes the result on to ImageName.
		/// </summary>
		private string InternalSelectFromArchive ()
		{
			SelectFromArchive selectFromArchive = new SelectFromArchive ();
			return selectFromArchive.Select (FindForm (), ImageSize, autoselectfromarchive);
		}
	}

	/// <summary>
	/// A menu item that carries an integer Nummer next to its text.
	/// </summary>
	class IntMenuItem : MenuItem 
	{
		public int Nummer;

		public IntMenuItem (string name, int payload) 
		{
			this.Text = name;
			this.Nummer = payload;
		}
	}
}
