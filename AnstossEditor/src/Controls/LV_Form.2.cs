using System;
using System.Windows.Forms;
using AnstossEditor.Codes;
using AnstossEditor.Controls;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Listenansicht-Formen sind abgeleitete Form-Objekte.
	/// </summary>
	[Serializable]
	public abstract class LV_Form : System.Windows.Forms.Form
	{
		// Basis-Konstruktor
		public LV_Form()
		{
		}
		
		// #####################################################################
		
		public virtual void LigaChanged(int iLandId, int iLigaId)
		{
		}
		
		// ---------------------------------------------------------------------
		
		public virtual void VereinChanged(int iLandId, int iVereinId)
		{
		}
	}
}
