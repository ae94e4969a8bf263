namespace AnstossEditor.Controls
{
	public partial class ImageComposer
	{
		private System.Windows.Forms.ComboBox cb_typus;
		private System.Windows.Forms.ComboBox cb_frisur;
		private System.Windows.Forms.ComboBox cb_haarfarbe;
		private System.Windows.Forms.NumericUpDown num_variante;
		private System.Windows.Forms.PictureBox pictureBoxImage;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cb_typus = new System.Windows.Forms.ComboBox();
			this.cb_frisur = new System.Windows.Forms.ComboBox();
			this.cb_haarfarbe = new System.Windows.Forms.ComboBox();
			this.num_variante = new System.Windows.Forms.NumericUpDown();
			this.pictureBoxImage = new System.Windows.Forms.PictureBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.num_variante)).BeginInit();
			this.SuspendLayout();
			// 
			// cb_typus
			// 
			this.cb_typus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_typus.Location = new System.Drawing.Point(152, 16);
			this.cb_typus.Name = "cb_typus";
			this.cb_typus.Size = new System.Drawing.Size(160, 21);
			this.cb_typus.TabIndex = 0;
			this.cb_typus.SelectedIndexChanged += new System.EventHandler(this.cb_typus_SelectedIndexChanged);
			// 
			// num_variante
			// 
			this.num_variante.Location = new System.Drawing.Point(152, 48);
			this.num_variante.Name = "num_variante";
			this.num_variante.Size = new System.Drawing.Size(160, 20);
			this.num_variante.TabIndex = 1;
			this.num_variante.ValueChanged += new System.EventHandler(this.num_variante_ValueChanged);
			// 
			// cb_frisur
			// 
			this.cb_frisur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_frisur.Location = new System.Drawing.Point(152, 80);
			this.cb_frisur.Name = "cb_frisur";
			this.cb_frisur.Size = new System.Drawing.Size(160, 21);
			this.cb_frisur.TabIndex = 2;
			this.cb_frisur.SelectedIndexChanged += new System.EventHandler(this.cb_frisur_SelectedIndexChanged);
			// 
			// cb_haarfarbe
			// 
			this.cb_haarfarbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_haarfarbe.Location = new System.Drawing.Point(152, 112);
			this.cb_haarfarbe.Name = "cb_haarfarbe";
			this.cb_haarfarbe.Size = new System.Drawing.Size(160, 21);
			this.cb_haarfarbe.TabIndex = 3;
			this.cb_haarfarbe.SelectedIndexChanged += new System.EventHandler(this.cb_haarfarbe_SelectedIndexChanged);
			// 
			// pictureBoxImage
			// 
			this.pictureBoxImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxImage.Location = new System.Drawing.Point(16, 16);
			this.pictureBoxImage.Name = "pictureBoxImage";
			this.pictureBoxImage.Size = new System.Drawing.Size(120, 120);
			this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxImage.TabIndex = 4;
			this.pictureBoxImage.TabStop = false;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(144, 152);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(232, 152);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Abbrechen";
			// 
			// ImageComposer
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(328, 192);
			this.Controls.Add(this.pictureBoxImage);
			this.Controls.Add(this.cb_typus);
			this.Controls.Add(this.num_variante);
			this.Controls.Add(this.cb_frisur);
			this.Controls.Add(this.cb_haarfarbe);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ImageComposer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Gesicht erstellen";
			((System.ComponentModel.ISupportInitialize)(this.num_variante)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
