/*
 * Loads textures through Grafics, once from a real temp file and once from a missing one, and
 * checks the picture and the origin it reports.
 */
using System.Drawing;
using System.IO;
using AnstossEditor.Codes;
using Xunit;

namespace AnstossEditor.Tests
{
	public class GraficsTests
	{
		[Fact]
		public void LoadTexturReturnsThePictureOfTheFile()
		{
			// A new temp folder with a random name holds only this test's logo file.
			string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			using (Bitmap b = new Bitmap(3, 2))
			{
				b.SetPixel(1, 1, Color.Red);
				b.Save(Path.Combine(dir, "logo.png"));
			}

			Grafics grafics = new Grafics();
			Bitmap bmp = grafics.LoadTextur(dir, "logo.png");

			Assert.Equal(new Size(3, 2), bmp.Size);
			Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(1, 1).ToArgb());
			Assert.Equal("Userpath", grafics.GetLastFileHerkunft());
		}

		[Fact]
		public void LoadTexturOfAMissingFileGivesTheInformationTexture()
		{
			Grafics grafics = new Grafics();
			Bitmap bmp = grafics.LoadTextur(Path.GetTempPath(), "fehlt.aim");

			// A missing file gives a 400×200 information picture with origin Zipdatei instead of
			// an exception.
			Assert.Equal(new Size(400, 200), bmp.Size);
			Assert.Equal("Zipdatei", grafics.GetLastFileHerkunft());
		}
	}
}
