using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;

using Pridenor.AEControls;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für Spielerliste.
	/// </summary>
	public partial class Spielerliste : Form
	{
		public Spielerliste()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			components = null;
			myDatasetSpieler = new System.Data.DataSet();
			MyView = new System.Data.DataView();
			cDBMisc = new AnstossEditor.Codes.DBMisc();
			cDBTables = new AnstossEditor.Codes.DBTables();
			iVerein_ID = 0;
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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
			base.Dispose(disposing);
		}


		// Aufruf von der Vereinsseite
		public void ShowSpielerliste( int iVerein, int iMannschaftsteil)
		{
			iVerein_ID = iVerein;
			switch( iMannschaftsteil)
			{
				case 0: radioButtonTorwart.Checked = true; break;
				case 1: radioButtonAbwehr.Checked = true; break;
				case 2: radioButtonMittelfeld.Checked = true; break;
				case 3: radioButtonSturm.Checked = true; break;
				default: radioButtonFeldspieler.Checked = true; break;
			}
			ShowSpielerliste( iMannschaftsteil);
		}

		private void buttonSpielervergleichClose_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void radioButtonFeldspieler_Click(object sender, EventArgs e)
		{
			ShowSpielerliste( -1);
		}
		private void radioButtonTorwart_Click(object sender, EventArgs e)
		{
			ShowSpielerliste( 0);
		}

		private void radioButtonAbwehr_Click(object sender, EventArgs e)
		{
			ShowSpielerliste( 1);
		}

		private void radioButtonMittelfeld_Click(object sender, EventArgs e)
		{
			ShowSpielerliste( 2);
		}

		private void radioButtonSturm_Click(object sender, EventArgs e)
		{
			ShowSpielerliste( 3);
		}

		private void buttonSListeDrucken_Click(object sender, EventArgs e)
		{
			PrintDocument printdoc = new PrintDocument();
		}
	}
}
