// Stand-in for the game engine Pridenor.CFlipper (pictures from its archives, 3D renderer) and its archive reader Pridenor.Archiver, which cannot be had here.
// Pictures are read from and written to ordinary image files with System.Drawing (PNG data, also
// under the engine's ".aim" names); a missing or unreadable file gives null. The archive holds no
// files; the renderer does nothing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Pridenor.NMath;

namespace Pridenor
{
	public class CFlipper
	{
		public static Bitmap GetBitmap(string strFile)
		{
			if (!File.Exists(strFile))
				return null;
			try
			{
				// Read into memory so the file is not kept locked (callers delete temp files).
				using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(strFile)))
				using (Image img = Image.FromStream(ms))
					return new Bitmap(img);
			}
			catch (ArgumentException)
			{
				return null;
			}
		}

		public static Bitmap GetBitmap(string strFile, string strArchive)
		{
			return GetBitmap(strFile);
		}

		public static void SaveBitmap(string strFile, Bitmap bmp)
		{
			bmp.Save(strFile, ImageFormat.Png);
		}

		public static IntPtr GetArchiveContainer()
		{
			return IntPtr.Zero;
		}

		public static void Resize(int iWidth, int iHeight, IntPtr hWnd)
		{
		}

		public static void RenderViewProj(CMatrix view, CMatrix proj, IntPtr hWnd)
		{
		}

		public static void ShutDown()
		{
		}
	}

	public class Archiver
	{
		public Archiver(IntPtr container)
		{
		}

		public IntPtr GetFirstFileStart()
		{
			return IntPtr.Zero;
		}

		public string GetNextFileName(IntPtr p)
		{
			return null;
		}

		public void GetFileNameEnd(IntPtr p)
		{
		}
	}
}
