using System.Drawing;
using System.Windows.Forms;

using System;

namespace AnstossEditor.Controls
{
	public partial class Trikoteditor : Form
	{
		public class TrikotSet
		{
			public TrikotSet(){}
		}

		protected override void Dispose(bool disposing)
		{
		  if (disposing)
		  {
			  components?.Dispose();
		  }
		  base.Dispose(disposing);
		}

		private void DreiDScreen_Load(object sender, EventArgs e)
		{
			BuildDDs();
			// The home kit is selected by default, both on the radio button and in the flag,
			// before the first ShowTrikotSet, so the display matches the selection.
			radioButtonTEHeim.Checked = true;
			bHeimtrikot = true;
			ShowTrikotSet();
		}

		/// <summary>
		/// Picks the home set or the away set depending on which radio button was last clicked.
		/// </summary>
		private TrikotSet AktuellesSet => bHeimtrikot ? Heim : Auswaerts;

		private void ShowTrikotSet()
		{
			ShowTrikotSet(AktuellesSet);
		}

		private void buttonTELeft_Click(object sender, EventArgs e)
		{
		}

		private void buttonTERight_Click(object sender, EventArgs e)
		{
		}

		void RotationYAxis(double dWinkel, double dAktuellX, double dAktuellZ)
		{}

		private void radioButtonTEHeim_Click(object sender, EventArgs e)
		{
			bHeimtrikot = true;
			ShowTrikotSet();
		}

		private void radioButtonTEAuswaerts_Click(object sender, EventArgs e)
		{
			bHeimtrikot = false;
			ShowTrikotSet();
		}

		private void buttonTEOk_Click(object sender, EventArgs e)
		{
			Hide();
		}

		private void buttonTECancel_Click(object sender, EventArgs e)
		{
			Hide();
		}

		/// <summary>
		/// iIndex must be between 0 and 11, the range of Farben. Any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		void SetColor(int iIndex, Control ctrl)
		{
			ctrl.BackColor = Farben[iIndex];
		}

		/// <summary>
		/// Palette of kit colours, fully opaque. The index into this array is the colour number
		/// used by SetColor.
		/// </summary>
		static Color []	Farben = {Color.FromArgb(255, 255,255,  0), //gelb
									Color.FromArgb(255, 127,127,255),	//hellblau
									Color.FromArgb(255,   0,  0,255),   //blau
									Color.FromArgb(255,   0,255,  0),   //hellgruen
									Color.FromArgb(255, 127,255,127),	//grün
									Color.FromArgb(255,   0,127,  0),   //dunkelgruen,
									Color.FromArgb(255, 104, 62,  0),	//braun
									Color.FromArgb(255, 255,159, 56),	//orange
									Color.FromArgb(255, 255,  0,  0),	//rot
									Color.FromArgb(255, 255,  0,255),	//lila
									Color.FromArgb(255,   0,  0,  0),	//schgrz
									Color.FromArgb(255, 255,255,255)};	//weiss
	}
}
