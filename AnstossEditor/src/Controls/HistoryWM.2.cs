/*
 * Tournament winner history form where iTurnier 2 selects the WM and 4 selects the EM, following
 * the code's own labels. TurnierSachen rebuilds the year and country dropdowns and sets the name
 * and title, and ShowTurnierListe runs it before _ShowTurnierListe.
 */
using System;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für WMHistory.
	/// </summary>
	public partial class HistoryWM : System.Windows.Forms.Form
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
		
		public void ErstelleDDs(int _turnier)
		{
			BuildJahreDD(_turnier);
			BuildLaenderDD(_turnier);
		}

		public void BuildLaenderDD(int _turnier)
		{
			this.myLandAL.Clear();
			// For any tournament value other than 2 or 4, the list passed to FillCB stays empty
			// after the Clear.
			if(_turnier==2) // WM
			{
				this.myLandAL = this.cDBMisc.ReadLaender(0);
			}
			else if(_turnier==4) // EM
			{
				this.myLandAL = this.cDBMisc.ReadLaender(1);
			}
			this.cDBMisc.FillCB(cbWMHistory_Land, "---", this.myLandAL);
			cbWMHistory_Land.Text = cDBMisc.GetLandName(12);
		}

		private void TurnierSachen()
		{
			// ErstelleDDs performs the same two builds but leaves the form's name and title
			// unchanged.
			BuildJahreDD(iTurnier);
			BuildLaenderDD(iTurnier);
			if(iTurnier==2)
			{
				this.Name = "HistoryWM";
				this.Text = "WM - Gewinner";
			}
			if(iTurnier==4)
			{
				this.Name = "HistoryEM";
				this.Text = "EM - Gewinner";
			}
		}

		public void ShowTurnierListe()
		{
			TurnierSachen();
			_ShowTurnierListe();
		}

		private void buttonWMHistoryClose_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
	}
}
