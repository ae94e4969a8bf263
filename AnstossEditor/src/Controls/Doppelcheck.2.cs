/*
 * Duplicate-check dialog. Each radio button handler disables lvCheck, suspends its redraw with
 * BeginUpdate and calls DieBerechnung with a mode number: 0 for rbAlle, 1 for rbGebdat, 2 for
 * rbAktLand and rbLand, and 3 for rbName. SammleEinzelneNamen fetches player names into myNamesSql
 * through GetSpielerNamen. It then widens the first table with paired club, birthday and position
 * columns. Closing only hides the form, so its state survives until it is shown again.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für Doppelcheck.
	/// </summary>
	public partial class Doppelcheck : System.Windows.Forms.Form
	{
		
#region Anstoss - Standards
		
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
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
		
#region Liste von Strings mit Namensdaten
		
		/// <summary>
		/// Fixed two-slot holder; any index other than 0 or 1 throws IndexOutOfRangeException.
		/// </summary>
		private class clName
		{
			// String[0] - Name
			// String[1] - Vorname
			string[] data;
			
			public string this[int iId]
			{
				get
				{
					return this.data[iId];
				}
				set
				{
					data[iId] = value;
				}
			}
			
			public clName()
			{
				this.data = new string[2];
			}
		}
		
#region Spielerdaten einlesen
		
		/// <summary>
		/// Needs myNamesSql.Tables[0] to exist already; DataColumnCollection.Add throws if that
		/// table already has a column of the same name.
		/// </summary>
		private void SetDataSet()
		{
			myNamesSql.Tables[0].Columns.Add("Verein1", typeof(string));
			myNamesSql.Tables[0].Columns.Add("Verein2", typeof(string));
			myNamesSql.Tables[0].Columns.Add("Geburtstag1", typeof(System.DateTime));
			myNamesSql.Tables[0].Columns.Add("Geburtstag2", typeof(System.DateTime));
			myNamesSql.Tables[0].Columns.Add("Pos1", typeof(System.String));
			myNamesSql.Tables[0].Columns.Add("Pos2", typeof(System.String));
		}
		
		private void SammleEinzelneNamen(int _Mode, int _Land, string _Name, string _Vorname)
		{
			this.GetSpielerNamen(_Mode, _Land, _Name, _Vorname);
			SetDataSet();
		}
		
		
#endregion
		
		private void buttonCheckClose_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
		
		/// <summary>
		/// Value is reset to nMin only after both bounds are set, so for example (0, 50, 1) starts
		/// an empty bar that each step advances by one.
		/// </summary>
		private void progressBarDP_Init(int nMin, int nMax, int a)
		{
			progressBarDP.Minimum = nMin;
			progressBarDP.Maximum = nMax;
			progressBarDP.Step = a;
			progressBarDP.Value = nMin;
		}
		
#endregion
		
		private void Doppelcheck_Load(object sender, System.EventArgs e)
		{
			this.rbAktLand.Checked = false;
			this.rbLand.Enabled = false;
			this.rbName.Enabled = false;
		}
		
		private void rbAktLand_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbAktLand.Checked)
			{
				this.lvCheck.Enabled = false;
				lvCheck.BeginUpdate();
				
				// Copies the searched country into iAktuellesLand before mode 2 runs; rbLand also
				// runs mode 2, but without this copy.
				iAktuellesLand = iSuchLandID;
				DieBerechnung(2);
			}
		}
		
		private void rbAlle_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbAlle.Checked)
			{
				this.lvCheck.Enabled = false;
				lvCheck.BeginUpdate();
				DieBerechnung(0);
			}
		}
		
		private void rbGebdat_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbGebdat.Checked)
			{
				this.lvCheck.Enabled = false;
				lvCheck.BeginUpdate();
				DieBerechnung(1);
			}
		}
		
		private void rbLand_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbLand.Checked)
			{
				this.lvCheck.Enabled = false;
				lvCheck.BeginUpdate();
				DieBerechnung(2);
				// Unchecking lets the same button fire again on the next click; the nested
				// CheckedChanged this raises is skipped by the Checked test above.
				rbLand.Checked = false;
			}
		}
		
		private void rbName_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbName.Checked)
			{
				this.lvCheck.Enabled = false;
				lvCheck.BeginUpdate();
				DieBerechnung(3);
				rbName.Checked = false;
			}
		}
	}
}
