using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für fehlmeldung.
	/// </summary>
	public partial class Fehlermeldung : System.Windows.Forms.Form
	{
		
#region Anstoss - Standards
		
		public Fehlermeldung()
		{
			//
			// Für die Windows Form-Designerunterstützung ist der folgende Aufruf erforderlich.
			//
			
			components = null;
			
			InitializeComponent();
		}
		
		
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
		/// The first argument names the area of the error, the second the field, and the third the
		/// message text.
		/// </summary>
		public void setFehlermeldung(string strBereichsangabe, //Trainings- oder Vereinssache
		                             string strFeldangabe,
		                             string strMeldung)
		{
			// Only the three labels are filled in. Showing the form is left to the caller.
			labelFehlerBereich.Text = strBereichsangabe;
			labelFehlerFeld.Text = strFeldangabe;
			labelFehlermessage.Text = strMeldung;
		}
	}
}
