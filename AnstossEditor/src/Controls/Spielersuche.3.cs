/*
 * A player search dialog. The constructor creates its database helpers and an empty DataSet before
 * InitializeComponent, and OK sets DialogResult to OK before hiding, so a caller using ShowDialog
 * sees OK while the instance stays reusable.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Drawing.Printing;

	using AnstossEditor.Codes;

	/// <summary>
	/// Spielersuche.
	/// </summary>
	public partial class Spielersuche : System.Windows.Forms.Form
	{
		

		public Spielersuche()
		{
			components = null;
			cDBTables = new DBTables();
			cDBMisc = new DBMisc();
			myDatasetSql = new DataSet();
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		private void buttonSucheOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Hide();	
		}
		
	}
}
