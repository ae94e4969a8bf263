/*
 * Dialog for picking a coach through three linked drop-downs for country, club and coach. The
 * caller may set Land before showing it. On load the country list is filled and set to that
 * country's name, and then the club and coach lists are built. Selection events are ignored while
 * bInitMode is set. After that, a country change rebuilds clubs and coaches, and a club change
 * rebuilds coaches. OK sets DialogResult and hides the form, while Cancel only hides it.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class Trainertransfer : System.Windows.Forms.Form
    {
        public Trainertransfer()
        {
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
        public int Land
        {
            get { return iLand_ID; }
            set { iLand_ID = value; }
        }
        private void ErstelleDDs()
            {
            // Set first so the SelectedIndexChanged events raised while the lists are filled skip
            // their rebuilds, and cleared at the end so later user changes cascade.
            bInitMode = true;
                BuildLaenderDD();
                BuildVereineDD();
                BuildTrainerDD();
            bInitMode = false;
        }
        private void BuildLaenderDD()
        {
            myLandAL = cDBMisc.ReadLaender(-1);
            cDBMisc.FillCB(cbNTHolenLand, myLandAL, "n/a");
            // Selects the country given by Land by its name, not by index.
            cbNTHolenLand.Text = cDBMisc.GetLandName(iLand_ID);
        }
        private void cbNTHolenLand_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bInitMode)
        {
            BuildVereineDD();
            BuildTrainerDD();
            }
        }

        private void cbNTHolenVerein_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bInitMode)
            {
                BuildTrainerDD();
            }
        }

        private void buttonNTHolenCancel_Click(object sender, System.EventArgs e)
        {
          Hide();
        }

        private void buttonNTHolenOK_Click(object sender, System.EventArgs e)
        {
            // OK is the only button here that sets DialogResult, so the caller can tell the two
            // buttons apart.
            this.DialogResult = DialogResult.OK;
          Hide();
        }

        private void Trainertransfer_Load(object sender, System.EventArgs e)
        {
            ErstelleDDs();
        }
    }
}
