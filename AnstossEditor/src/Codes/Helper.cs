using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Codes
{
	public class Helper
	{
		/// <summary>
		/// This always returns false, even inside the designer.
		/// </summary>
		public static bool DesignMode
		{
			//Da die Konvertierung nicht geholfen hat DesignMode automatisch auf false zu setzen,
			//deshalb hier per getter
			get{ return false; }
		}
	}
}
