namespace AnstossEditor.Controls
{
	public partial class Trikoteditor
	{
		private System.Windows.Forms.RadioButton radioButtonTEHeim;
		private System.Windows.Forms.RadioButton radioButtonTEAuswaerts;
		private System.Windows.Forms.ComboBox comboBoxTEShirt;
		private System.Windows.Forms.ComboBox cbTEShirtColor1;
		private System.Windows.Forms.Panel panelTEShirtColor1;
		private System.Windows.Forms.ComboBox comboBoxTEHose;
		private System.Windows.Forms.ComboBox cbTEHoseColor1;
		private System.Windows.Forms.Panel panelTEHoseColor1;
		private System.Windows.Forms.ComboBox cbTEHoseColor2;
		private System.Windows.Forms.Panel panelTEHoseColor2;
		private System.Windows.Forms.ComboBox comboBoxTEStutzen;
		private System.Windows.Forms.ComboBox cbTEStutzenColor1;
		private System.Windows.Forms.Panel panelTEStutzenColor1;
		private System.Windows.Forms.ComboBox cbTEStutzenColor2;
		private System.Windows.Forms.Panel panelTEStutzenColor2;
		private System.Windows.Forms.Button buttonTELeft;
		private System.Windows.Forms.Button buttonTERight;
		private System.Windows.Forms.Button buttonTEOk;
		private System.Windows.Forms.Button buttonTECancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radioButtonTEHeim = new System.Windows.Forms.RadioButton();
			this.radioButtonTEAuswaerts = new System.Windows.Forms.RadioButton();
			this.comboBoxTEShirt = new System.Windows.Forms.ComboBox();
			this.cbTEShirtColor1 = new System.Windows.Forms.ComboBox();
			this.panelTEShirtColor1 = new System.Windows.Forms.Panel();
			this.comboBoxTEHose = new System.Windows.Forms.ComboBox();
			this.cbTEHoseColor1 = new System.Windows.Forms.ComboBox();
			this.panelTEHoseColor1 = new System.Windows.Forms.Panel();
			this.cbTEHoseColor2 = new System.Windows.Forms.ComboBox();
			this.panelTEHoseColor2 = new System.Windows.Forms.Panel();
			this.comboBoxTEStutzen = new System.Windows.Forms.ComboBox();
			this.cbTEStutzenColor1 = new System.Windows.Forms.ComboBox();
			this.panelTEStutzenColor1 = new System.Windows.Forms.Panel();
			this.cbTEStutzenColor2 = new System.Windows.Forms.ComboBox();
			this.panelTEStutzenColor2 = new System.Windows.Forms.Panel();
			this.buttonTELeft = new System.Windows.Forms.Button();
			this.buttonTERight = new System.Windows.Forms.Button();
			this.buttonTEOk = new System.Windows.Forms.Button();
			this.buttonTECancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// radioButtonTEHeim
			// 
			this.radioButtonTEHeim.Location = new System.Drawing.Point(16, 16);
			this.radioButtonTEHeim.Name = "radioButtonTEHeim";
			this.radioButtonTEHeim.Size = new System.Drawing.Size(120, 24);
			this.radioButtonTEHeim.TabIndex = 0;
			this.radioButtonTEHeim.Text = "Heimtrikot";
			this.radioButtonTEHeim.Click += new System.EventHandler(this.radioButtonTEHeim_Click);
			// 
			// radioButtonTEAuswaerts
			// 
			this.radioButtonTEAuswaerts.Location = new System.Drawing.Point(144, 16);
			this.radioButtonTEAuswaerts.Name = "radioButtonTEAuswaerts";
			this.radioButtonTEAuswaerts.Size = new System.Drawing.Size(120, 24);
			this.radioButtonTEAuswaerts.TabIndex = 1;
			this.radioButtonTEAuswaerts.Text = "Auswärtstrikot";
			this.radioButtonTEAuswaerts.Click += new System.EventHandler(this.radioButtonTEAuswaerts_Click);
			// 
			// comboBoxTEShirt
			// 
			this.comboBoxTEShirt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTEShirt.Location = new System.Drawing.Point(16, 56);
			this.comboBoxTEShirt.Name = "comboBoxTEShirt";
			this.comboBoxTEShirt.Size = new System.Drawing.Size(120, 21);
			this.comboBoxTEShirt.TabIndex = 2;
			this.comboBoxTEShirt.SelectedIndexChanged += new System.EventHandler(this.comboBoxTEShirt_SelectedIndexChanged);
			// 
			// cbTEShirtColor1
			// 
			this.cbTEShirtColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTEShirtColor1.Location = new System.Drawing.Point(144, 56);
			this.cbTEShirtColor1.Name = "cbTEShirtColor1";
			this.cbTEShirtColor1.Size = new System.Drawing.Size(120, 21);
			this.cbTEShirtColor1.TabIndex = 3;
			this.cbTEShirtColor1.SelectedIndexChanged += new System.EventHandler(this.cbTEShirtColor1_SelectedIndexChanged);
			// 
			// panelTEShirtColor1
			// 
			this.panelTEShirtColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTEShirtColor1.Location = new System.Drawing.Point(272, 56);
			this.panelTEShirtColor1.Name = "panelTEShirtColor1";
			this.panelTEShirtColor1.Size = new System.Drawing.Size(48, 21);
			this.panelTEShirtColor1.TabIndex = 4;
			// 
			// comboBoxTEHose
			// 
			this.comboBoxTEHose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTEHose.Location = new System.Drawing.Point(16, 104);
			this.comboBoxTEHose.Name = "comboBoxTEHose";
			this.comboBoxTEHose.Size = new System.Drawing.Size(120, 21);
			this.comboBoxTEHose.TabIndex = 5;
			this.comboBoxTEHose.SelectedIndexChanged += new System.EventHandler(this.comboBoxTEHose_SelectedIndexChanged);
			// 
			// cbTEHoseColor1
			// 
			this.cbTEHoseColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTEHoseColor1.Location = new System.Drawing.Point(144, 104);
			this.cbTEHoseColor1.Name = "cbTEHoseColor1";
			this.cbTEHoseColor1.Size = new System.Drawing.Size(120, 21);
			this.cbTEHoseColor1.TabIndex = 6;
			this.cbTEHoseColor1.SelectedIndexChanged += new System.EventHandler(this.cbTEHoseColor1_SelectedIndexChanged);
			// 
			// panelTEHoseColor1
			// 
			this.panelTEHoseColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTEHoseColor1.Location = new System.Drawing.Point(272, 104);
			this.panelTEHoseColor1.Name = "panelTEHoseColor1";
			this.panelTEHoseColor1.Size = new System.Drawing.Size(48, 21);
			this.panelTEHoseColor1.TabIndex = 7;
			// 
			// cbTEHoseColor2
			// 
			this.cbTEHoseColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTEHoseColor2.Location = new System.Drawing.Point(144, 136);
			this.cbTEHoseColor2.Name = "cbTEHoseColor2";
			this.cbTEHoseColor2.Size = new System.Drawing.Size(120, 21);
			this.cbTEHoseColor2.TabIndex = 8;
			this.cbTEHoseColor2.SelectedIndexChanged += new System.EventHandler(this.cbTEHoseColor2_SelectedIndexChanged);
			// 
			// panelTEHoseColor2
			// 
			this.panelTEHoseColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTEHoseColor2.Location = new System.Drawing.Point(272, 136);
			this.panelTEHoseColor2.Name = "panelTEHoseColor2";
			this.panelTEHoseColor2.Size = new System.Drawing.Size(48, 21);
			this.panelTEHoseColor2.TabIndex = 9;
			// 
			// comboBoxTEStutzen
			// 
			this.comboBoxTEStutzen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTEStutzen.Location = new System.Drawing.Point(16, 184);
			this.comboBoxTEStutzen.Name = "comboBoxTEStutzen";
			this.comboBoxTEStutzen.Size = new System.Drawing.Size(120, 21);
			this.comboBoxTEStutzen.TabIndex = 10;
			this.comboBoxTEStutzen.SelectedIndexChanged += new System.EventHandler(this.comboBoxTEStutzen_SelectedIndexChanged);
			// 
			// cbTEStutzenColor1
			// 
			this.cbTEStutzenColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTEStutzenColor1.Location = new System.Drawing.Point(144, 184);
			this.cbTEStutzenColor1.Name = "cbTEStutzenColor1";
			this.cbTEStutzenColor1.Size = new System.Drawing.Size(120, 21);
			this.cbTEStutzenColor1.TabIndex = 11;
			this.cbTEStutzenColor1.SelectedIndexChanged += new System.EventHandler(this.cbTEStutzenColor1_SelectedIndexChanged);
			// 
			// panelTEStutzenColor1
			// 
			this.panelTEStutzenColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTEStutzenColor1.Location = new System.Drawing.Point(272, 184);
			this.panelTEStutzenColor1.Name = "panelTEStutzenColor1";
			this.panelTEStutzenColor1.Size = new System.Drawing.Size(48, 21);
			this.panelTEStutzenColor1.TabIndex = 12;
			// 
			// cbTEStutzenColor2
			// 
			this.cbTEStutzenColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTEStutzenColor2.Location = new System.Drawing.Point(144, 216);
			this.cbTEStutzenColor2.Name = "cbTEStutzenColor2";
			this.cbTEStutzenColor2.Size = new System.Drawing.Size(120, 21);
			this.cbTEStutzenColor2.TabIndex = 13;
			this.cbTEStutzenColor2.SelectedIndexChanged += new System.EventHandler(this.cbTEStutzenColor2_SelectedIndexChanged);
			// 
			// panelTEStutzenColor2
			// 
			this.panelTEStutzenColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTEStutzenColor2.Location = new System.Drawing.Point(272, 216);
			this.panelTEStutzenColor2.Name = "panelTEStutzenColor2";
			this.panelTEStutzenColor2.Size = new System.Drawing.Size(48, 21);
			this.panelTEStutzenColor2.TabIndex = 14;
			// 
			// buttonTELeft
			// 
			this.buttonTELeft.Location = new System.Drawing.Point(16, 264);
			this.buttonTELeft.Name = "buttonTELeft";
			this.buttonTELeft.Size = new System.Drawing.Size(40, 24);
			this.buttonTELeft.TabIndex = 15;
			this.buttonTELeft.Text = "<";
			this.buttonTELeft.Click += new System.EventHandler(this.buttonTELeft_Click);
			// 
			// buttonTERight
			// 
			this.buttonTERight.Location = new System.Drawing.Point(64, 264);
			this.buttonTERight.Name = "buttonTERight";
			this.buttonTERight.Size = new System.Drawing.Size(40, 24);
			this.buttonTERight.TabIndex = 16;
			this.buttonTERight.Text = ">";
			this.buttonTERight.Click += new System.EventHandler(this.buttonTERight_Click);
			// 
			// buttonTEOk
			// 
			this.buttonTEOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonTEOk.Location = new System.Drawing.Point(152, 264);
			this.buttonTEOk.Name = "buttonTEOk";
			this.buttonTEOk.Size = new System.Drawing.Size(80, 24);
			this.buttonTEOk.TabIndex = 17;
			this.buttonTEOk.Text = "OK";
			this.buttonTEOk.Click += new System.EventHandler(this.buttonTEOk_Click);
			// 
			// buttonTECancel
			// 
			this.buttonTECancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonTECancel.Location = new System.Drawing.Point(240, 264);
			this.buttonTECancel.Name = "buttonTECancel";
			this.buttonTECancel.Size = new System.Drawing.Size(80, 24);
			this.buttonTECancel.TabIndex = 18;
			this.buttonTECancel.Text = "Abbrechen";
			this.buttonTECancel.Click += new System.EventHandler(this.buttonTECancel_Click);
			// 
			// Trikoteditor
			// 
			this.AcceptButton = this.buttonTEOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonTECancel;
			this.ClientSize = new System.Drawing.Size(336, 304);
			this.Controls.Add(this.radioButtonTEHeim);
			this.Controls.Add(this.radioButtonTEAuswaerts);
			this.Controls.Add(this.comboBoxTEShirt);
			this.Controls.Add(this.cbTEShirtColor1);
			this.Controls.Add(this.panelTEShirtColor1);
			this.Controls.Add(this.comboBoxTEHose);
			this.Controls.Add(this.cbTEHoseColor1);
			this.Controls.Add(this.panelTEHoseColor1);
			this.Controls.Add(this.cbTEHoseColor2);
			this.Controls.Add(this.panelTEHoseColor2);
			this.Controls.Add(this.comboBoxTEStutzen);
			this.Controls.Add(this.cbTEStutzenColor1);
			this.Controls.Add(this.panelTEStutzenColor1);
			this.Controls.Add(this.cbTEStutzenColor2);
			this.Controls.Add(this.panelTEStutzenColor2);
			this.Controls.Add(this.buttonTELeft);
			this.Controls.Add(this.buttonTERight);
			this.Controls.Add(this.buttonTEOk);
			this.Controls.Add(this.buttonTECancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Trikoteditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Trikoteditor";
			this.Load += new System.EventHandler(this.DreiDScreen_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
