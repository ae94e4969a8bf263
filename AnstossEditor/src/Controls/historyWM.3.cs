/*
 * Shows the history of a tournament. ErstelleDDs takes a tournament code and fills the year
 * dropdown, then the country dropdown. Code 2 and code 4 choose different start years and
 * different country lists.
 */
using System;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
    public partial class HistoryWM : System.Windows.Forms.Form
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


        public void ErstelleDDs(int _turnier)
        {
            //DD's Jahre erstellen
            BuildJahreDD(_turnier);

            //DD's Länder erstellen
            BuildLaenderDD(_turnier);
        }


        public void BuildLaenderDD(int _turnier)
        {
            // Any code other than 2 or 4 leaves the list empty after this Clear.
            myLandAL.Clear();
            
            //Hole die Liste Spielberechtigten Länder
            if (_turnier == 2)
            {
                myLandAL = cDBMisc.ReadLaender(0);
	        }
	        else if (_turnier == 4)
	        {
                myLandAL = cDBMisc.ReadLaender(1);
            }


            // The "---" entry goes into the combo together with the country list. Country 12 is
            // preselected by name afterwards.
            cDBMisc.FillCB(cbWMHistory_Land, "---", myLandAL);
            cbWMHistory_Land.Text = cDBMisc.GetLandName(12); //Setze Basisdatensatz auf Deutschland bei 2
            
         }


        private void BuildJahreDD(int _turnier)
        {
            cbWMHistory_Jahr.Items.Clear();
        
            // Any code other than 2 starts at 1960.
            int iWMStart = _turnier == 2 ? 1930 : 1960;

            int iJahrlang = cDBMisc.GetStartJahr(); //letztes Jahr LandeschampionDD
            // Steps four years up to GetStartJahr inclusive. For example, from 1930 to 2006 this
            // gives 20 entries.
            for (int iInd = iWMStart; iInd <= iJahrlang; iInd += 4)
            {
                // Inserting at index 0 puts the newest year first, so index 0 selects the latest
                // tournament.
                cbWMHistory_Jahr.Items.Insert(0, iInd);
            }

            // If the end year is before the start year, the list stays empty and nothing is
            // selected.
            if (cbWMHistory_Jahr.Items.Count > 0)
            {
                cbWMHistory_Jahr.SelectedIndex = 0;
            }
        }

        private void buttonWMHistoryClose_Click(object sender, System.EventArgs e)
        {
           this.Hide();
        }

    }
}
