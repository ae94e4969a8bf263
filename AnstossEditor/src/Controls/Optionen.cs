/*
 * An options dialog with one check box above an OK/Cancel bar, whose state callers read and set
 * through AutoUbernehmen.
 */
namespace AnstossEditor.Controls
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class Optionen: Form
	{
		private OkCancel okCancel1;
		private GroupBox groupBox1;
		private CheckBox checkBox1;
		private System.ComponentModel.Container components =
			null;
		public Optionen()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			okCancel1 = new OkCancel();
			groupBox1 = new System.Windows.Forms.GroupBox();
			checkBox1 = new System.Windows.Forms.CheckBox();
			groupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// okCancel1
			// 
			okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			okCancel1.Location = new System.Drawing.Point(0, 136);
			okCancel1.Name = "okCancel1";
			okCancel1.Size = new System.Drawing.Size(372, 40);
			okCancel1.TabIndex = 0;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(checkBox1);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox1.Location = new System.Drawing.Point(0, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(372, 136);
			groupBox1.TabIndex = 1;
			groupBox1.TabStop = false;
			groupBox1.Text = "Verhalten des Editors";
			// 
			// checkBox1
			// 
			checkBox1.Location = new System.Drawing.Point(10, 20);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(330, 24);
			checkBox1.TabIndex = 0;
			checkBox1.Text = "Automatisches Übernehmen ohne Nachfragen";
			// 
			// Optionen
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			BackColor = System.Drawing.Color.LightSteelBlue;
			ClientSize = new System.Drawing.Size(372, 176);
			Controls.Add(groupBox1);
			Controls.Add(okCancel1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			Name = "Optionen";
			Text = "Optionen";
			groupBox1.ResumeLayout(false);
			ResumeLayout(false);
		}
		/// <summary>
		/// Keeps no separate field; the value is always the check box's current Checked state.
		/// </summary>
		public bool AutoUbernehmen
		{
			get
			{
				return checkBox1.Checked;
			}
			set
			{
				checkBox1.Checked = value;
			}
		}
	}
}
