namespace AnstossEditor.Controls
{
	public partial class About
	{
		private System.Windows.Forms.RichTextBox richTextBox3;
		private System.Windows.Forms.Button button1;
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
			this.richTextBox3 = new System.Windows.Forms.RichTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// richTextBox3
			// 
			this.richTextBox3.Location = new System.Drawing.Point(16, 16);
			this.richTextBox3.Name = "richTextBox3";
			this.richTextBox3.ReadOnly = true;
			this.richTextBox3.Size = new System.Drawing.Size(368, 160);
			this.richTextBox3.TabIndex = 0;
			this.richTextBox3.Text = "Editor für die Spieldatenbank\n\nDatenbankversion " + AnstossEditor.Codes.DBConnection.VERSION;
			this.richTextBox3.TextChanged += new System.EventHandler(this.richTextBox3_TextChanged);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(304, 192);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// About
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 232);
			this.Controls.Add(this.richTextBox3);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Über";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
