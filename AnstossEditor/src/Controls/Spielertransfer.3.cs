/*
 * A dialog for choosing a player to bring from a country and club to a target club. The caller
 * sets Land, HolenNach and Verschieben before the first show, and Load then builds the country,
 * club and player dropdowns in that order. bInitMode blocks the change handlers during that build,
 * so the cascade runs only once. In Verschieben mode the player dropdown is hidden and left empty.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	using AnstossEditor.Codes;

	///<summary>
	/// Holt ein Spieler.
	///</summary>
	public partial class Spielertransfer : System.Windows.Forms.Form
	{
		public Spielertransfer()
		{
			components        = null;
			myLandAL          = new ArrayList();
			myVereinAL        = new ArrayList();
			mySpielerAL       = new ArrayList();
			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			cUtils = new Utils();
			iLand_ID = 0;
			iZielVerein_ID = 0;
			bInitMode = false;
			bVerschiebenModus = false;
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

		#region AccessMethods
		/// <summary>
		/// Read when the dropdowns are built on Load, so it must be set before the form is first
		/// shown.
		/// </summary>
		public int Land
		{
			get{return iLand_ID;}
			set{iLand_ID=value;}
		}


		/// <summary>
		/// The id of the receiving club; a player list is only built when the selected club differs
		/// from it.
		/// </summary>
		public int HolenNach
		{
			get{return iZielVerein_ID;}
			set{iZielVerein_ID=value;}
		}

		public bool Verschieben
		{
			set{bVerschiebenModus=value;}
			get{return bVerschiebenModus;}
		}
		#endregion AccessMethods

		#region Initialisierungsroutinen
		private void ErstelleDDs()
		{
			bInitMode = true;
			BuildLaenderDD();
			BuildVereineDD();
			cbSTHolenSpieler.Items.Clear();
			// The club id is looked up under iLand_ID, the country given through Land.
			int iVereinID = cDBMisc.GetVereinID(iLand_ID, cbSTHolenVerein.SelectedItem.ToString());
			// For example, with HolenNach 12 and a selected club that resolves to 12, the player
			// list stays empty, so a club cannot take players from itself.
			if (!bVerschiebenModus && (iVereinID!=HolenNach))
			{
				BuildSpielerDD();
			}
			labelSTHolenSpieler.Visible = !bVerschiebenModus;
			cbSTHolenSpieler.Visible    = !bVerschiebenModus;

			bInitMode = false;
		}

		private void BuildLaenderDD()
		{
			// The country list comes from cDBMisc, and the combo then shows the name of iLand_ID.
			myLandAL = cDBMisc.ReadLaender(-1);
			cDBMisc.FillCB(cbSTHolenLand, myLandAL, "n/a");
				
			cbSTHolenLand.Text = cDBMisc.GetLandName(iLand_ID);

		}

		private void BuildVereineDD()
		{
			int iLandID = cDBMisc.GetLandID(cbSTHolenLand.Text);
			myVereinAL = cDBMisc.ReadVereine(iLandID);
			String v = "vereinslose Spieler";
			// This FillCB overload takes the label for players without a club together with the
			// club list.
			cDBMisc.FillCB(cbSTHolenVerein, v, myVereinAL);
		}

		#endregion Initialisierungsroutinen
				
		private void cbSTHolenLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing the country only rebuilds the clubs; the player list is refreshed when the
			// club selection changes.
			if (!bInitMode)
			{
				BuildVereineDD();
			}
		}

		private void cbSTHolenVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitMode)
			{
				cbSTHolenSpieler.Items.Clear();
				int iVereinID = cDBMisc.GetVereinID(iLand_ID, cbSTHolenVerein.SelectedItem.ToString());
				if (!bVerschiebenModus && (iVereinID!=HolenNach))
				{
					BuildSpielerDD();
				}
			}
		}

		private void buttonSTHolenCancel_Click(object sender, System.EventArgs e) 
		{
			Hide();
		}

		private void buttonSTHolenOK_Click(object sender, System.EventArgs e) 
		{
			// Only OK sets DialogResult; Cancel just hides the form.
			DialogResult = DialogResult.OK;
			Hide();
		}

		/// <summary>
		/// Load runs before the first show, so the dropdowns reflect Land, HolenNach and
		/// Verschieben as they were at that moment.
		/// </summary>
		private void Spielertransfer_Load(object sender, System.EventArgs e)
		{
			ErstelleDDs();
		}

		private void Spielertransfer_Activated(object sender, System.EventArgs e)
		{
	
		}


	}
}
