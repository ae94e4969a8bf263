using System;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Button bar docked at the bottom of a form: OK and Abbrechen set the form's DialogResult,
	/// which closes a form shown with ShowDialog. A form shown otherwise (an editor window) is
	/// closed by OK, which leaves it and so saves it; Abbrechen disposes it, which saves nothing.
	/// </summary>
	public class OkCancel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.Container components = null;

		public OkCancel()
		{
			InitializeComponent();
			buttonOK.Click += delegate { if(!FindForm().Modal) FindForm().Close(); };
			buttonCancel.Click += delegate { if(!FindForm().Modal) FindForm().Dispose(); };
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
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.SystemColors.Control;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonOK.Location = new System.Drawing.Point(194, 8);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(274, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(10, 24);
			this.panel1.TabIndex = 1;
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonCancel.Location = new System.Drawing.Point(284, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Abbrechen";
			// 
			// OkCancel
			// 
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonCancel);
			this.DockPadding.All = 8;
			this.Name = "OkCancel";
			this.Size = new System.Drawing.Size(372, 40);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
