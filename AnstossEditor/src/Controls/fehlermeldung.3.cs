/*
 * An error dialog whose three labels, for area, field and message, are filled by setFehlermeldung.
 * Beyond that, the form only builds its designer components and disposes them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace AnstossEditor.Controls
{
    public partial class Fehlermeldung : System.Windows.Forms.Form
    {

        public Fehlermeldung()
        {
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();

        }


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

        #region Fehlernachricht

        /// <summary>
        /// Overwrites all three labels on each call. To show new text, call this before the dialog
        /// is shown again.
        /// </summary>
        public void setFehlermeldung(string strBereichsangabe, string strFeldangabe, string strMeldung)
        {
            labelFehlerBereich.Text = strBereichsangabe;
            labelFehlerFeld.Text = strFeldangabe;
            labelFehlermessage.Text = strMeldung;
        }

        #endregion
    }
}
