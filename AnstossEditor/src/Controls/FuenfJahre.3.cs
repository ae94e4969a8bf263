/*
 * A form that builds a year dropdown and a country dropdown through ErstelleDDs. Its close button
 * writes the text file with ErstelleTxTFile and then hides the form, so closing always creates the
 * file.
 */
using System;
using System.Windows.Forms;

using AnstossEditor;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class FuenfJahre : System.Windows.Forms.Form
    {

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        public void ErstelleDDs()
        {
            //DD's Jahre erstellen
            BuildJahreDD();

            //DD's Länder erstellen
            BuildLaenderDD();

        }

        private void BuildLaenderDD()
        {
            // The list read with argument 1 fills the combo, with "n/a" as the extra entry.
            myLandAL = cDBMisc.ReadLaender(1);
            cDBMisc.FillCB(cb5Jahre_Land, myLandAL, "n/a");

            // Country 12 is preselected by name, so the Text must match an entry that FillCB
            // added.
            int ilandID = 12;
            cb5Jahre_Land.Text = cDBMisc.GetLandName(ilandID);
        }

       
        private void button5JahreClose_Click(object sender, System.EventArgs e)
        {
            ErstelleTxTFile();
            Hide();
        }


    }
}
