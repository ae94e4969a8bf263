namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;
	

	using AnstossEditor.Codes;

	public partial class LLV_Auswahl : System.Windows.Forms.Form
	{
		DBMisc cDBMisc;

		public LLV_Auswahl()
		{
			components = null;
			cDBMisc = new DBMisc();

			InitializeComponent();
		}


		private void LLV_Auswahl_Load(object sender, System.EventArgs e)
		{
			// Passing 0 to every read fills the country, league and club lists without restricting
			// them to one country or league.
			landLigaVerein1.SetLandDD(cDBMisc.ReadLaender(0));
			landLigaVerein1.SetLigaDD(cDBMisc.ReadLigen(0));
			landLigaVerein1.SetVereinDD(cDBMisc.ReadVereine(0, 0));
		}


		/// <summary>
		/// Das gewählte Land, 0 wenn keins.
		/// </summary>
		public int GetBereichLand()
		{
			return cDBMisc.GetLandID(landLigaVerein1.Land);
		}

		/// <summary>
		/// Die gewählte Liga des Landes, 0 wenn keine oder "ohne Liga".
		/// </summary>
		public int GetBereichLiga(int iLand)
		{
			return cDBMisc.GetLigaID(iLand, landLigaVerein1.Liga);
		}

		/// <summary>
		/// Der gewählte Verein des Landes, 0 wenn keiner.
		/// </summary>
		public int GetBereichVerein(int iLand)
		{
			return cDBMisc.GetVereinID(iLand, landLigaVerein1.Verein);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(this.components == null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
