/*
 * Offers a chain of three combo boxes: countries, the clubs of the chosen country, and the list
 * built by BuildJugendDD. Each box is refilled when the one before it changes. The Land property
 * decides which country is preselected when the lists are built on Load. Load runs before the form
 * is first shown, and OK and Cancel only hide the form, so later showings reuse those lists.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	


	using AnstossEditor.Codes;

	/// <summary>
	/// Summary description for Jugendtransfer.
	/// </summary>
	public partial class Jugendtransfer : System.Windows.Forms.Form
	{
		public int Land
		{
			get { return iLand_ID; }
			set { iLand_ID = value; }
		}
		public Jugendtransfer()
		{
			//
			// Required for Windows Form Designer support
			//
			components = null; // only for GEN2000

			myLandAL = new System.Collections.ArrayList();
			myVereinAL = new System.Collections.ArrayList();
			myJugendAL = new System.Collections.ArrayList();
			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			cUtils = new Utils();

			iLand_ID = 0;
			bInitMode = false;


			InitializeComponent();
		}


		private void ErstelleDDs()
		{
			// bInitMode stops the SelectedIndexChanged handlers from rebuilding while the lists
			// are filled. Setting the country text could otherwise start an extra club rebuild.
			bInitMode = true;
			BuildLaenderDD();
			BuildVereineDD();
			BuildJugendDD();
			bInitMode = false;
		}


		private void BuildLaenderDD()
		{
			myLandAL = cDBMisc.ReadLaender(-1);
			cDBMisc.FillCB(cbJTHolenLand, myLandAL, "n/a");

			cbJTHolenLand.Text = cDBMisc.GetLandName(iLand_ID);
		}


		private void BuildVereineDD()
		{
			// The country is read back from the combo text, so BuildLaenderDD must have set it
			// first. The fixed string s is passed to FillCB together with the clubs.
			int iLandID = cDBMisc.GetLandID(cbJTHolenLand.Text);
			myVereinAL = cDBMisc.ReadVereine(iLandID);
			string s = "vereinslose Jugendspieler";
			cDBMisc.FillCB(cbJTHolenVerein, s, myVereinAL);
		}


		private void cbJTHolenLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (bInitMode == false)
			{
				BuildVereineDD();
			}
		}


		private void cbJTHolenVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (bInitMode == false)
			{
				BuildJugendDD();
			}
		}


		private void buttonJTHolenCancel_Click(object sender, System.EventArgs e)
		{
			this.Hide();	
		}


		private void buttonJTHolenOK_Click(object sender, System.EventArgs e)
		{
			// Only OK sets DialogResult. Cancel just hides the form and leaves DialogResult
			// unchanged here.
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}


		private void Jugendtransfer_Load(object sender, System.EventArgs e)
		{
			ErstelleDDs();
		}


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
	}
}
