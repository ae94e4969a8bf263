/*
 * Loads textures through an external archive-backed loader and falls back to a generated
 * placeholder image when none is returned. It also lets the user pick PNG files and saves images
 * into fixed data subfolders under the current directory. LoadTextur records in a field whether
 * the requested file exists on disk, and GetLastFileHerkunft returns that value, so it reflects
 * only the most recent LoadTextur call on the same instance. The four Speicher methods differ only
 * in their target subfolder, and all of them go through Save.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AnstossEditor.Codes
{
	/// <summary>
	/// Summary description for Grafics.
	/// </summary>
	public class Grafics
	{
		/// <summary>
		/// Empty until the first LoadTextur call, then either "Userpath" or "Zipdatei".
		/// </summary>
		string strFileHerkunft = "";

		public Grafics() 
		{
		}

		private void SetFileHerkunft(string strLocation)
		{
			strFileHerkunft = strLocation;
		}

        /// <summary>
        /// Kept only for existing callers: it does no work and returns true.
        /// </summary>
        [Obsolete("Walhalla ist ein Singleton (Setup ist jetzt in MainForm.Load eingebaut um Resourceleaks zu vermeiden)", false)]
		public Boolean FlippertkInit(IntPtr appHandle)
		{
            return true;
        }

        /// <summary>
        /// Likewise does no work and returns true.
        /// </summary>
        [Obsolete("Archive bitte in MainForm.Load eintragen.", false)]
		public Boolean FlippertkAddArchive(string strArchive)
		{
			return true;
		}

		public Bitmap LoadTextur(string strSubPfad, string strTextureFileName)
		{
            string strFilePath = Path.Combine(strSubPfad, strTextureFileName);
			if(File.Exists(strFilePath))
				//Datei existiert als Original, sollte benutzt werden wenn man sie im Userdir hat
				SetFileHerkunft("Userpath");
			else
				//Datei gibt es nicht im Userdir, dann wird sie aus dem Archiv benutzt
				SetFileHerkunft("Zipdatei");

            // The loader gets the combined path plus an index file from the same subfolder. The
            // disk check above only sets the origin label and does not decide which source is used
            // here.
            Bitmap bmp = Pridenor.CFlipper.GetBitmap(strFilePath, Path.Combine(strSubPfad, "pridenor.aim"));

			// Wenn keine Textsure gefunden wurde dann Informationstextur erzeugen
            if (bmp == null)
            {
                //Temp - Fehler finden
                try
                {
					IntPtr iptrArchiveContainer = Pridenor.CFlipper.GetArchiveContainer();
                    Pridenor.Archiver archiv = new Pridenor.Archiver(iptrArchiveContainer);
                    IntPtr p = archiv.GetFirstFileStart();
                    string s;
                    while ((s = archiv.GetNextFileName(p)) != null) ;
                    archiv.GetFileNameEnd(p);
                }
                catch (Exception f)
                {
                    ExceptionDialog d = new ExceptionDialog(f);
                }

                // The placeholder is a 400x200 white bitmap showing the subfolder, the file name
                // and the combined path, so a missing texture shows up on screen instead of as
                // null.
                bmp = new Bitmap(400, 200);
                using (Graphics _g = Graphics.FromImage(bmp))
                {
                    _g.Clear(Color.White);
                    _g.DrawString(strSubPfad + "\n" + strTextureFileName + "\n" + strFilePath,
                        new Font("Arial", 6),
                        SystemBrushes.ControlText,
                        0, 0);
                }
            }

			return bmp;
		}

		public string GetLastFileHerkunft()
		{
			return strFileHerkunft;
		}

		public string GetPicDialog()
		{
			string strPicFile = "";  // Retains the path of the chosen file.

			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.InitialDirectory = "";
			openFileDialog1.Filter = "PNG-Dateien (*.png)|*.png";
			openFileDialog1.RestoreDirectory = true;

			// Cancel leaves the empty string, whereas SelectImage below returns null on cancel, so
			// each caller must test for the matching value.
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
				strPicFile = openFileDialog1.FileName;

			return strPicFile;
		}

		public void SpeicherFotoImUserdir(string strTexture, PictureBox pbTexture)
		{
            Save("Data.A2006\\Faces", strTexture, pbTexture.Image);
		}

		public void SpeicherEmblem64ImUserdir(string strTexture, PictureBox pbTexture)
		{
            Save("Data.A2006\\Emblem\\64x64", strTexture, pbTexture.Image);
		}

		public void SpeicherEmblem32ImUserdir(string strTexture, PictureBox pbTexture)
		{
            Save("Data.A2006\\Emblem\\32x32", strTexture, pbTexture.Image);
		}

		public void SpeicherGfxImUserdir(string strTexture, PictureBox pbTexture)
		{
            Save("Data.A2006\\Gfx", strTexture, pbTexture.Image);
		}

        private void Save(string path, string name, Image image)
        {
            // The path is relative to the process's current directory, so the target moves if the
            // working directory changes.
            string strSave = Path.Combine(Directory.GetCurrentDirectory(), path);
            string strSaveFile = Path.Combine(strSave, name);
            if (!Directory.Exists(strSave))
                Directory.CreateDirectory(strSave);
            try
            {
                image.Save(strSaveFile);
            }
            catch (ExternalException x)
            {
                ExceptionDialog d = new ExceptionDialog(x);
            }
        }

        public static string SelectImage()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "";
            openFileDialog1.Filter = "Bilddateien (*.png)|*.png|" + "Alle Dateien (*.*)|*.*";
            openFileDialog1.RestoreDirectory = true;

            if (DialogResult.OK == openFileDialog1.ShowDialog())
                return openFileDialog1.FileName;
            else
                return null;
        }
	}
}
