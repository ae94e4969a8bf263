/*
 * Dialog for moving a coach: the user picks a country, a club in that country and an entry in
 * cbNTSwapAmt. On load the country list is filled and set to the name for Land, then the club list
 * is built from the country shown, followed by a further list. bInitMode is set during this build
 * so the country handler does not rebuild the clubs a second time. cbNTSwapAmt is enabled only
 * while a club entry past the first is chosen.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class Trainerverschieben : System.Windows.Forms.Form
    {
        public Trainerverschieben()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            myLandAL = new ArrayList();
            myVereinAL = new ArrayList();
            myTrainerAL = new ArrayList();
            cDBMisc = new DBMisc();
            cDBTables = new DBTables();
            cUtils = new Utils();
            iLand_ID = 0;
            bInitMode = false;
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
        public int Land
        {
            get { return iLand_ID; }
            set { iLand_ID = value; }
        }
        private void ErstelleDDs()
            {
            // While this flag is set, cbNTSwapLand_SelectedIndexChanged skips its rebuild, which
            // ErstelleDDs does itself right after.
            bInitMode = true;
                BuildLaenderDD();

            BuildVereineDD();
            BuildTrainerBerufeDD();

            bInitMode = false;
        }
        private void BuildLaenderDD()
        {
            myLandAL = cDBMisc.ReadLaender(-1);

            cDBMisc.FillCB(cbNTSwapLand, myLandAL, "n/a");
            cbNTSwapLand.Text = cDBMisc.GetLandName(iLand_ID);
        }
        private void BuildVereineDD()
        {
            // The country is looked up from the combo box text rather than from iLand_ID, so it
            // follows the user's current choice.
            int iLand = cDBMisc.GetLandID(cbNTSwapLand.Text);
            myVereinAL        = cDBMisc.ReadVereine(iLand);
            // The fixed text "vereinslose Trainer" is passed as the extra entry of the club list.
            string sNA        = "vereinslose Trainer";

            cDBMisc.FillCB(cbNTSwapVerein, sNA, myVereinAL);
        }

        private void cbNTSwapLand_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only a country change made after setup rebuilds the clubs; unlike the transfer
            // dialog, no coach list is rebuilt here.
            if (!bInitMode)
                BuildVereineDD();
        }
        private void cbNTSwapVerein_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 and -1 (nothing selected) both disable cbNTSwapAmt; any later entry enables
            // it.
            cbNTSwapAmt.Enabled = (cbNTSwapVerein.SelectedIndex > 0);
        }
        private void buttonNTSwapCancel_Click(object sender, System.EventArgs e)
        {
          Hide();
        }

        private void buttonNTSwapOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
          Hide();
        }

        private void Trainerverschieben_Load(object sender, System.EventArgs e)
        {
            ErstelleDDs();
        }
    }
}
