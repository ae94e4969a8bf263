using System;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Placeholder for the jersey picker; VereinControl and VERBANDCONTROL keep it hidden and
	/// call nothing on it.
	/// </summary>
	public class SelectTrikot : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		public SelectTrikot()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		private void InitializeComponent()
		{
			// 
			// SelectTrikot
			// 
			this.Name = "SelectTrikot";
			this.Size = new System.Drawing.Size(232, 200);
		}
		#endregion
	}
}
