using System;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls{
    public partial class Verletzungen : Form{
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
    }
}
