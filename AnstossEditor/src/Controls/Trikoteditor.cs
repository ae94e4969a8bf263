/*
 * An editor for a home kit set and an away kit set. Each set holds type and colour indices for the
 * shirt, shorts and socks. Load fills the type and colour boxes and then shows the home set. The
 * two radio buttons switch bHeimtrikot, and AktuellesSet then picks which set is shown. OK and
 * Cancel both only hide the form.
 */
using System.Drawing;
using System.Windows.Forms;

using System;

namespace AnstossEditor.Controls
{
	public partial class Trikoteditor : Form
	{
		/// <summary>
		/// Its fields are indices into the type boxes and the colour boxes, and new instances start
		/// with all of them 0.
		/// </summary>
		public class TrikotSet
		{
			public TrikotSet(){}
			public int iTrikotTyp, iHosenTyp, iStutzenTyp;
			public int iShirtFarbe1, iShirtFarbe2, iHoseFarbe1, iHoseFarbe2, iStutzenFarbe1, iStutzenFarbe2;
			public int iShirtARGBFarbe1, iShirtARGBFarbe2, iHoseARGBFarbe1, iHoseARGBFarbe2, iStutzenARGBFarbe1, iStutzenARGBFarbe2;
		}

		public TrikotSet Heim = new TrikotSet();
		public TrikotSet Auswaerts = new TrikotSet();
		/// <summary>
		/// It selects between Heim and Auswaerts for AktuellesSet and is switched only by the two
		/// radio button handlers and Load.
		/// </summary>
		private bool bHeimtrikot = true;

		public Trikoteditor()
		{
			InitializeComponent();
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
			// The lists must be filled before ShowTrikotSet sets SelectedIndex, otherwise any
			// index other than -1 would be out of range.
			BuildDDs();
			radioButtonTEHeim.Checked = true;
			bHeimtrikot = true;
			ShowTrikotSet();
		}

		private TrikotSet AktuellesSet => bHeimtrikot ? Heim : Auswaerts;

		private void ShowTrikotSet()
		{
			ShowTrikotSet(AktuellesSet);
		}

		/// <summary>
		/// Zeigt Typen und Farben des Sets in den Auswahlfeldern.
		/// </summary>
		private void ShowTrikotSet(TrikotSet set)
		{
			// Each index must be -1 or lie within the box's items, otherwise SelectedIndex throws
			// ArgumentOutOfRangeException. A fresh set selects the first entry everywhere.
			comboBoxTEShirt.SelectedIndex = set.iTrikotTyp;
			cbTEShirtColor1.SelectedIndex = set.iShirtFarbe1;
			comboBoxTEHose.SelectedIndex = set.iHosenTyp;
			cbTEHoseColor1.SelectedIndex = set.iHoseFarbe1;
			cbTEHoseColor2.SelectedIndex = set.iHoseFarbe2;
			comboBoxTEStutzen.SelectedIndex = set.iStutzenTyp;
			cbTEStutzenColor1.SelectedIndex = set.iStutzenFarbe1;
			cbTEStutzenColor2.SelectedIndex = set.iStutzenFarbe2;
		}

		/// <summary>
		/// Füllt die Typ- und Farbauswahl; die Farbnamen folgen der Reihenfolge von Farben.
		/// </summary>
		private void BuildDDs()
		{
			string[] aFarben = {"Gelb", "Hellblau", "Dunkelblau", "Grün", "Hellgrün", "Dunkelgrün", "Braun", "Orange", "Rot", "Lila", "Schwarz", "Weiß"};
			// Every colour box gets the same twelve names, so a stored colour index means the same
			// list entry in each box.
			foreach (ComboBox cb in new ComboBox[] {cbTEShirtColor1, cbTEHoseColor1, cbTEHoseColor2, cbTEStutzenColor1, cbTEStutzenColor2})
			{
				cb.Items.Clear();
				cb.Items.AddRange(aFarben);
			}
			foreach (ComboBox cb in new ComboBox[] {comboBoxTEShirt, comboBoxTEHose, comboBoxTEStutzen})
			{
				cb.Items.Clear();
				// Entries run from "Typ 1" to "Typ 10", so a type index of 0 to 9 selects type
				// index+1.
				for (int i = 1; i <= ANZAHL_TYPEN; i++)
					cb.Items.Add("Typ " + i.ToString());
			}
		}

		/// <summary>
		/// Anzahl der Schnitte je Trikot, Hose und Stutzen.
		/// </summary>
		const int ANZAHL_TYPEN = 10;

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

		void SetColor(int iIndex, Control ctrl)
		{
			// iIndex must be between 0 and 11, the twelve entries of Farben.
			ctrl.BackColor = Farben[iIndex];
		}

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
