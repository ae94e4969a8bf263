using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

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
		
		/// <summary>
		/// The File and Text arrays are parallel, and one index selects both. Keep their lengths
		/// and order identical.
		/// </summary>
		static string[] HaarFarbeFile = {"Schwarz", "Braun", "Blond", "Rot"};
		static string[] HaarFarbeText = {"Schwarz", "Braun", "Blond", "Rot"};
		
		static string[] BerufsgruppeName = 	{"manager", "praesident", "experte", "berater", "prominente", "arzt"};
		/// <summary>
		/// This holds the variant count per group, matched by index to BerufsgruppeName. For
		/// example, "praesident" has 10.
		/// </summary>
		static int[] BerufsgruppeVariante =	{ 20,        10,           5,        8,         5,             16};
		/// <summary>
		/// One shared Random avoids repeated sequences from instances seeded close together in
		/// time.
		/// </summary>
		static Random r =					new Random();
		
		// Typus
		static string[] TypusFile		= {"mitteleuro", "mediterran", "asiatisch", "afrikanisch", "nordisch", "nordafrikanisch"};
		static string[] TypusText		= {"Mitteleuropäisch", "Mediterran", "Asiatisch", "Afrikanisch", "Nordeuropäisch", "Nordafrikanisch"};
		/// <summary>
		/// This holds the variant count per type, matched by index to TypusFile. For example,
		/// "mitteleuro" has 6.
		/// </summary>
		static int[] TypusVarianten		= {6, 3, 2, 2, 2, 2};
		
		// Frisur
		static string[] FrisurFile = { "", "plateau", "mittelscheitel", "seitenscheitel", "geheimratsecken", "mittellang_1", "dreadlocks", "locken", "dreadlocks_zopf", "pferdeschwanz", "kurzrasiert", "mittellang_2", "locken_kurz" };
		static string[] FrisurText = { "Glatze", "Plateau", "Mittelscheitel", "Seitenscheitel", "Geheimratsecken", "Mittellang (1)", "Rastalocken", "Locken", "Rastalocken mit Zopf", "Pferdeschwanz", "Kurzrasiert", "Mittellang (2)", "kurze Locken" };
		
		#region zufällige Person erstellen
		
		/// <summary>
		/// Passing -1 for both arguments asks the overload for a random choice.
		/// </summary>
		public static string GetPerson() { return GetPerson(-1, -1); }
		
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
	}
	
	internal partial class IntMenuItem : System.Windows.Forms.MenuItem
	{
		public IntMenuItem(string name, int payload)
		{
			base.Text = name;
			Nummer = payload;
		}
	}
}
