/*
 * A dialog listing one club's players, filtered by team part. The two-argument ShowSpielerliste
 * stores the club id, checks the radio button that matches the part code, and then fills the list
 * through the one-argument overload. Each radio button fills it again with its own code: -1 for
 * field players, 0 to 3 for the others. Closing only hides the form, so the owner can reuse the
 * same instance with ShowDialog.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Drawing.Printing;

	using AnstossEditor.Codes;

	/// <summary>
	/// Spielerliste.
	/// </summary>
	public partial class Spielerliste : System.Windows.Forms.Form
	{
		

		public Spielerliste()
		{
			components = null;
			myDatasetSpieler = new DataSet();
			MyView           = new DataView();

			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			iVerein_ID = 0;

			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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
			base.Dispose( disposing );
		}
		#region Anzeigen

		/// <summary>
		/// Codes 0 to 3 check the matching button; any other value, such as the -1 sent by
		/// NonEuroVereine, checks the field player button.
		/// </summary>
		public void ShowSpielerliste(int iVerein, int iMannschaftsteil)
		{
			iVerein_ID = iVerein;
			int iMPNr = iMannschaftsteil;
			switch(iMPNr)
			{
				case 0:
					radioButtonTorwart.Checked = true;
					break;
				case 1:
					radioButtonAbwehr.Checked = true;
					break;
				case 2:
					radioButtonMittelfeld.Checked = true;
					break;
				case 3:
					radioButtonSturm.Checked = true;
					break;
				default:
					radioButtonFeldspieler.Checked = true;
					break;
			}
			// The list is filled with the caller's code, not with the code of the button that was
			// checked, so for example a 7 checks field players but filters with 7.
			ShowSpielerliste(iMannschaftsteil);
		}
		#endregion Anzeigen

		private void buttonSpielervergleichClose_Click(object sender, System.EventArgs e)
		{
			// Hiding rather than closing keeps the form and its data alive for the next
			// ShowDialog.
			this.Hide();
		}

		private void radioButtonFeldspieler_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(-1);
		}

		private void radioButtonTorwart_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(0);
		}

		private void radioButtonAbwehr_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(1);
		}

		private void radioButtonMittelfeld_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(2);
		}

		private void radioButtonSturm_Click(object sender, System.EventArgs e)
		{
			ShowSpielerliste(3);
		}

		private void buttonSListeDrucken_Click(object sender, System.EventArgs e)
		{
			PrintDocument testDoc =   new System.Drawing.Printing.PrintDocument();
		}
		
	}
}
