using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Pridenor;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für ImageComposer.
	/// </summary>
	public partial class ImageComposer : System.Windows.Forms.Form
	{
		
#region Anstoss - Standards
		
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
#endregion
		
		#region zufällige Person erstellen
		
		/// <summary>
		/// Passing -1 for both arguments asks the overload for a random choice.
		/// </summary>
		public static string GetPerson() { return GetPerson(-1, -1); }
		
		/// <summary>
		/// Bildname einer Person, z.B. "arzt_3.aim"; -1 wählt Berufsgruppe bzw. Variante zufällig.
		/// </summary>
		public static string GetPerson(int iBerufsgruppe, int iVariante)
		{
			if (iBerufsgruppe < 0)
				iBerufsgruppe = r.Next(BerufsgruppeName.Length);
			if (iVariante < 0)
				iVariante = r.Next(BerufsgruppeVariante[iBerufsgruppe]);
			return BerufsgruppeName[iBerufsgruppe] + "_" + iVariante.ToString() + ".aim";
		}
		
#endregion
		
		private void cb_frisur_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Compose();
		}
		
		private void cb_haarfarbe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Compose();
		}
		
		public int Variante
		{
			get
			{
				return (int)num_variante.Value;
			}
			set
			{
				// The maximum is raised first because assigning a Value above Maximum throws
				// ArgumentOutOfRangeException.
				if (value > num_variante.Maximum)
					num_variante.Maximum = value;
				
				num_variante.Value = value;
				// If Value changed, num_variante_ValueChanged has already run Compose, so the
				// image is composed twice.
				Compose();
			}
		}
		
		private void num_variante_ValueChanged(object sender, System.EventArgs e)
		{
			Compose();
		}
		
		/// <summary>
		/// Das zuletzt zusammengesetzte Gesicht.
		/// </summary>
		public Bitmap Image
		{
			get { return (Bitmap) pictureBoxImage.Image; }
		}
		
		/// <summary>
		/// Setzt das Gesicht aus den Teilbildern in Data.A2006/Faces zusammen: Kopf nach Typus und
		/// Variante, darüber die Frisur in der Haarfarbe (Glatze: keine). Fehlende Teile bleiben leer.
		/// </summary>
		public void Compose()
		{
			Bitmap bmp = new Bitmap(128, 128);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				if (cb_typus.SelectedIndex > -1)
					DrawPart(g, TypusFile[cb_typus.SelectedIndex] + "_" + Variante.ToString());
				if (cb_frisur.SelectedIndex > 0 && cb_haarfarbe.SelectedIndex > -1)
					DrawPart(g, FrisurFile[cb_frisur.SelectedIndex] + "_" + HaarFarbeFile[cb_haarfarbe.SelectedIndex]);
			}
			pictureBoxImage.Image = bmp;
		}
		
		private void DrawPart(Graphics g, string strName)
		{
			Bitmap bmpPart = CFlipper.GetBitmap(System.IO.Path.Combine("Data.A2006/Faces", strName.ToLower() + ".aim"));
			if (bmpPart != null)
				g.DrawImage(bmpPart, 0, 0, 128, 128);
		}
	}
}
