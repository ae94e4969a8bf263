using System;
using System.Data.OleDb;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls{
    public partial class Verletzungen : Form{
        public int iSpieler_ID = 0;
        /// <summary>
        /// je Verletzung 1-6: Art, bis Monat, bis Jahr
        /// </summary>
        ComboBox[][] cbVerletzungen;
        int nStartJahr;
        DBMisc cDBMisc;

        public Verletzungen(){
            components = null;
            cDBMisc = new DBMisc();
            InitializeComponent();
            BuildVonBisDD();
        }
        /// <summary>
        /// Disposes designer components only on an explicit Dispose.
        /// </summary>
        protected override void Dispose(bool disposing){
            if (disposing){
                if (components != null){
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// a Trigger Event-Handler that fires when the Cancel Button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonVerletzungenCancel_Click(object sender, System.EventArgs e){
            DialogResult diaRes;
            String titel = "Möchten Sie wirklich abbrechen?";
            String str_Msg = "Damit werden alle Änderungen verworfen?";
            MessageBoxButtons btn = MessageBoxButtons.YesNo;

            diaRes = MessageBox.Show(this,str_Msg,titel,btn);
            if(diaRes == DialogResult.Yes){
                // Abort tells the caller to discard changes. The form is hidden, not closed, so it
                // can be shown again.
                this.DialogResult = DialogResult.Abort;
                this.Hide();
            }else{
                // None keeps the dialog open when the user declines to cancel.
                this.DialogResult = DialogResult.None;
            }
        }
        /// <summary>
        /// a Trigger Event-Handler that fires when the Ok Button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonVerletzungenOk_Click(object sender, System.EventArgs e){
            // The dialog is hidden rather than closed, so the injury data stays readable for
            // SpeicherVerletzungen.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }
        /// <summary>
        /// saves the injuries to the database
        /// </summary>
        /// <param name="_spielerid">The id of the player whose injuries should be saved</param>
        public void SpeicherVerletzungen(int _spielerid){
            // Slots 1 through 6 inclusive are saved, one call per injury slot.
            for(int i = 1;i<=6;i++){
                SpeicherVerletzungen(_spielerid, i);
            }
        }
        /// <summary>
        /// saves injury _nr (1-6, column lfnr); an injury of kind 0 is removed
        /// </summary>
        public void SpeicherVerletzungen(int _spielerid, int _nr){
            ComboBox[] ve = cbVerletzungen[_nr - 1];
            OleDbCommand cmd = DBConnection.Connection.CreateCommand();
            cmd.CommandText = "DELETE FROM verletzungen WHERE spieler_id=? AND lfnr=?";
            cmd.Parameters.AddWithValue("spieler_id", _spielerid);
            cmd.Parameters.AddWithValue("lfnr", _nr);
            cmd.ExecuteNonQuery();
            if(ve[0].SelectedIndex > 0){
                cmd.CommandText = "INSERT INTO verletzungen (spieler_id, lfnr, art, bismonat, bisjahr) VALUES (?, ?, ?, ?, ?)";
                cmd.Parameters.AddWithValue("art", ve[0].SelectedIndex);
                cmd.Parameters.AddWithValue("bismonat", ve[1].SelectedIndex);
                cmd.Parameters.AddWithValue("bisjahr", Convert.ToInt32(ve[2].Text));
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// shows the injuries of iSpieler_ID, slot lfnr 1-6
        /// </summary>
        public void ZeigeVerletzungen(){
            ClearFields();
            OleDbCommand cmd = DBConnection.Connection.CreateCommand();
            cmd.CommandText = "SELECT lfnr, art, bismonat, bisjahr FROM verletzungen WHERE spieler_id=?";
            cmd.Parameters.AddWithValue("spieler_id", iSpieler_ID);
            using(OleDbDataReader dr = cmd.ExecuteReader()){
                while(dr.Read()){
                    ComboBox[] ve = cbVerletzungen[Convert.ToInt32(dr["lfnr"]) - 1];
                    ve[0].SelectedIndex = Convert.ToInt32(dr["art"]);
                    ve[1].SelectedIndex = Convert.ToInt32(dr["bismonat"]);
                    ve[2].Text = Convert.ToString(dr["bisjahr"]);
                }
            }
        }
    }
}
