namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;
	

	using AnstossEditor.Codes;

	public partial class LLV_Auswahl : System.Windows.Forms.Form
	{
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
