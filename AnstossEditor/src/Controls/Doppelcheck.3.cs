using System;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
    public partial class Doppelcheck : System.Windows.Forms.Form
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

        private class clName
        {
            public clName() { }
        }


        private void SetDataSet()
        {
            // Adding a column name that already exists in the table throws, so these six columns
            // can be added only once per table.
            myNamesSql.Tables[0].Columns.Add("Verein1", typeof(System.String));
            myNamesSql.Tables[0].Columns.Add("Verein2", typeof(System.String));
            myNamesSql.Tables[0].Columns.Add("Geburtstag1", typeof(System.DateTime));
            myNamesSql.Tables[0].Columns.Add("Geburtstag2", typeof(System.DateTime));
            myNamesSql.Tables[0].Columns.Add("Pos1", typeof(System.String));
            myNamesSql.Tables[0].Columns.Add("Pos2", typeof(System.String));
        }

        /// <summary>
        /// Gruppenweises holen der Spielernamen
        /// </summary>
        /// <param name="_Mode">als Tabelle zu durchsuchende DD's(DropDown)</param>
        /// <param name="_Land">LandID</param>
        /// <param name="_Name">Nachname</param>
        /// <param name="_Vorname">Vorname</param>
        private void SammleEinzelneNamen(int _Mode, int _Land, string _Name, string _Vorname)
        {
            //Hole die Spielernamen in Abhängigkeit der gewünschten Mannschaft
            GetSpielerNamen(_Mode, _Land, _Name, _Vorname);
            // Runs after the names are fetched, so the extra columns land on the table that
            // GetSpielerNamen leaves in myNamesSql.
            SetDataSet();
        }


        private void buttonCheckClose_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }

        private void progressBarDP_Init(int nMin, int nMax, int nStep)
        {
            // Set the Minimum, Maximum, and Step properties.
            progressBarDP.Minimum = nMin;
            // Value is set last so that it falls inside the new Minimum to Maximum range.
            progressBarDP.Maximum = nMax;
            progressBarDP.Step = nStep;

            // Set the initial value of the ProgressBar.
            progressBarDP.Value = nMin;
        }

        private void Doppelcheck_Load(object sender, System.EventArgs e)
        {
            // On load only the searches over all players and by birth date can be started; the
            // country and name searches stay disabled.
            rbAktLand.Checked = false;
            rbLand.Enabled = false;
            rbName.Enabled = false;

        }

        private void rbAktLand_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbAktLand.Checked == true)
            {
                //Initialisiere ProgressBar und Liste
                lvCheck.Enabled = false;
                // The list is disabled and its redraw suspended before the search starts filling
                // it.
                lvCheck.BeginUpdate();

                //Gehe mit der AktuellenLand zur Berechnung über
                iAktuellesLand = iSuchLandID;

                // Mode 2 is the same search that rbLand starts, run here for the country held in
                // iSuchLandID.
                DieBerechnung(2); //Bestimme Doppelspieler im ausgewählten Land
            }
        }

        private void rbAlle_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbAlle.Checked == true)
            {
                //Initialisiere ProgressBar und Liste
                lvCheck.Enabled = false;
                lvCheck.BeginUpdate();

                DieBerechnung(0); //Bestimme alle Doppelungen
            }
        }

        private void rbGebdat_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbGebdat.Checked == true)
            {
                //Initialisiere ProgressBar und Liste
                lvCheck.Enabled = false;
                lvCheck.BeginUpdate();

                DieBerechnung(1);
            }
        }

        private void rbLand_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbLand.Checked == true)
            {
                //Initialisiere ProgressBar und Liste
                lvCheck.Enabled = false;
                lvCheck.BeginUpdate();

                DieBerechnung(2);

                // Unchecking raises CheckedChanged again, but the check at the top skips it; this
                // lets the same button start another search on the next click.
                rbLand.Checked = false;
            }
        }

        private void rbName_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbName.Checked == true)
            {
                //Initialisiere ProgressBar und Liste
                lvCheck.Enabled = false;
                lvCheck.BeginUpdate();

                DieBerechnung(3);

                // Unchecked for the same reason as rbLand, so that a repeat click runs the search
                // again.
                rbName.Checked = false;

            }
        }

    }
}
