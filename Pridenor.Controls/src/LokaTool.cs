/*
 * Static localisation hook for the controls' Text setters: when loka is true, text without digits
 * is replaced by an ID built from the parent-name chain and registered with helper.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Pridenor.Controls
{
	/// <summary>
	/// Summary description for LokaTool.
	/// </summary>
	public class LokaTool
	{
		public static bool loka = true;
		public static LokaHelper helper = new LokaHelper();

        private static Regex re = new Regex("[0-9]+");
        /// <summary>
        /// Constructor.
        /// </summary>
		public LokaTool()
		{
		}

        public static void Show()
        {
            helper.Show();
        }

		public static string GetText(Control control, string text)
		{
            if(text == null)
            {
                return text;
            }

            if(loka == false)
            {
                return text;
            }

            string locaID = "";

			// Prepends each name up to the topmost parent, whose own name is left out. For
			// example, button "ok" in panel "p" on form "Main" gives "_p_ok" and then "ID_P_OK".
			while (control.Parent != null)
			{
                locaID = "_" + control.Name + locaID;
				control = control.Parent;
			}

            // A digit anywhere in the text keeps it unchanged and unregistered.
            if(re.IsMatch(text))
            {
                return text;
            }
			
            locaID = "ID" + Regex.Replace(locaID.ToUpper(), @"[^A-Z0-9]", "_");
			helper.Add(locaID, text);
			return locaID;
		}
	}
}
