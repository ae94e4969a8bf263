namespace AnstossEditor.Controls
{
	public partial class Verein_Zufuegen
	{
		private System.Windows.Forms.ComboBox cbLand;
		private System.Windows.Forms.TextBox textBoxVereinsname;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbLand = new System.Windows.Forms.ComboBox();
			this.textBoxVereinsname = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbLand
			// 
			this.cbLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLand.Location = new System.Drawing.Point(16, 16);
			this.cbLand.Name = "cbLand";
			this.cbLand.Size = new System.Drawing.Size(280, 21);
			this.cbLand.TabIndex = 0;
			// 
			// textBoxVereinsname
			// 
			this.textBoxVereinsname.Location = new System.Drawing.Point(16, 48);
			this.textBoxVereinsname.Name = "textBoxVereinsname";
			this.textBoxVereinsname.Size = new System.Drawing.Size(280, 20);
			this.textBoxVereinsname.TabIndex = 1;
			this.textBoxVereinsname.Text = "";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(128, 80);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(216, 80);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Abbrechen";
			// 
			// Verein_Zufuegen
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(312, 120);
			this.Controls.Add(this.cbLand);
			this.Controls.Add(this.textBoxVereinsname);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Verein_Zufuegen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Verein hinzufügen";
			this.Load += new System.EventHandler(this.Verein_Zufuegen_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
