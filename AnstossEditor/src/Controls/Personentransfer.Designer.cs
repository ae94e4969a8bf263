namespace AnstossEditor.Controls
{
	public partial class Personentransfer
	{
		private System.Windows.Forms.ComboBox cbLand;
		private System.Windows.Forms.ComboBox cbVerein;
		private System.Windows.Forms.ComboBox cbPerson;
		private System.Windows.Forms.Label labelPerson;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components;

		#region Windows Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbLand = new System.Windows.Forms.ComboBox();
			this.cbVerein = new System.Windows.Forms.ComboBox();
			this.cbPerson = new System.Windows.Forms.ComboBox();
			this.labelPerson = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbLand
			// 
			this.cbLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLand.Location = new System.Drawing.Point(112, 16);
			this.cbLand.Name = "cbLand";
			this.cbLand.Size = new System.Drawing.Size(280, 21);
			this.cbLand.TabIndex = 0;
			this.cbLand.SelectedIndexChanged += new System.EventHandler(this.cbLand_SelectedIndexChanged);
			// 
			// cbVerein
			// 
			this.cbVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerein.Location = new System.Drawing.Point(112, 48);
			this.cbVerein.Name = "cbVerein";
			this.cbVerein.Size = new System.Drawing.Size(280, 21);
			this.cbVerein.TabIndex = 1;
			this.cbVerein.SelectedIndexChanged += new System.EventHandler(this.cbVerein_SelectedIndexChanged);
			// 
			// labelPerson
			// 
			this.labelPerson.Location = new System.Drawing.Point(16, 80);
			this.labelPerson.Name = "labelPerson";
			this.labelPerson.Size = new System.Drawing.Size(80, 24);
			this.labelPerson.TabIndex = 2;
			this.labelPerson.Text = "Person";
			this.labelPerson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbPerson
			// 
			this.cbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPerson.Location = new System.Drawing.Point(112, 80);
			this.cbPerson.Name = "cbPerson";
			this.cbPerson.Size = new System.Drawing.Size(280, 21);
			this.cbPerson.TabIndex = 3;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(224, 120);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(312, 120);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Abbrechen";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// Personentransfer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(408, 160);
			this.Controls.Add(this.cbLand);
			this.Controls.Add(this.cbVerein);
			this.Controls.Add(this.labelPerson);
			this.Controls.Add(this.cbPerson);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Personentransfer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Personentransfer";
			this.Load += new System.EventHandler(this.Personentransfer_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
