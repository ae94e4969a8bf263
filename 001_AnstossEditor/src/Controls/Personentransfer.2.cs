namespace AnstossEditor.Controls
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	using AnstossEditor.Codes;

	///<summary>
	/// Holt ein Personen.
	///</summary>
	public partial class Personentransfer : System.Windows.Forms.Form
	{
		/// <summary>
		/// With an empty Berufe array no job filter is set. ShowPersonen stays true because it has
		/// no setter.
		/// </summary>
		public Personentransfer()
		{
			components = null;
			myLandAL             = new ArrayList();
			myVereinAL          = new ArrayList();
			myPersAL             = new ArrayList();
			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			cUtils = new Utils();
			bInitMode = false;
			berufe = new int[0];
			bShowPersonen = true;
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Properties
		public int[] Berufe
		{
			get{return berufe;}
			set{berufe = value;}
		}

		public bool ShowPersonen
		{
			get{return bShowPersonen;}
		}

		public string Land
		{
			get
			{
				return cbLand.Text;
			}
		}

		public string Verein
		{
			get
			{
				return cbVerein.Text;
			}
		}

		public string Person
		{
			get
			{
				return cbPerson.Text;
			}
		}
		#endregion Properties

		#region Initialisierungsroutinen
		/// <summary>
		/// bInitMode stops the combo handlers from rebuilding lists while this method fills them.
		/// </summary>
		public void ErstelleDDs()
		{
			bInitMode = true;
			BuildLaenderDD();
			BuildVereineDD();
			if (ShowPersonen) {BuildPersonenDD();}
			bInitMode = false;
		}

		private void BuildLaenderDD()
		{
			// The 1 passed to ReadLaender selects a subset of countries, unlike the -1 in
			// Spielertransfer.
			myLandAL = cDBMisc.ReadLaender(1);
			cDBMisc.FillCB(cbLand, myLandAL, "n/a");
				
			// Country 12 is preselected each time the dialog loads.
			int iLandId = 12;
			cbLand.Text = cDBMisc.GetLandName(iLandId);

		}

		private void BuildVereineDD()
		{
			int iLandID = cDBMisc.GetLandID(cbLand.Text);
			myVereinAL = cDBMisc.ReadVereine(iLandID);
			String vereinslose = "vereinslose";
			// The "vereinslose" entry goes first, so people without a club can be chosen too.
			cDBMisc.FillCB(cbVerein, vereinslose, myVereinAL);
		}

		#endregion Initialisierungsroutinen
				
		/// <summary>
		/// A country change refills only the clubs. Rebuilding the person list waits for a club
		/// change.
		/// </summary>
		private void cbLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitMode)
			{
				BuildVereineDD();
			}
		}

		private void cbVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitMode)
			{
				if (ShowPersonen) {BuildPersonenDD();}
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e) 
		{
			Hide();
		}

		private void buttonOK_Click(object sender, System.EventArgs e) 
		{
			// Hide, not Close, keeps the selected values readable through the properties after
			// ShowDialog returns.
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void Personentransfer_Load(object sender, System.EventArgs e)
		{
			ErstelleDDs();
		}
	}
}
