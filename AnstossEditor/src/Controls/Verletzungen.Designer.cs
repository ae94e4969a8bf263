namespace AnstossEditor.Controls
{
	public partial class Verletzungen
	{
		private System.Windows.Forms.ComboBox cbVerletzungsArt1;
		private System.Windows.Forms.ComboBox cbVerletzungenBisMonat1;
		private System.Windows.Forms.ComboBox cbVerletzungBisJahr1;
		private System.Windows.Forms.ComboBox cbVerletzungsArt2;
		private System.Windows.Forms.ComboBox cbVerletzungenBisMonat2;
		private System.Windows.Forms.ComboBox cbVerletzungBisJahr2;
		private System.Windows.Forms.ComboBox cbVerletzungsArt3;
		private System.Windows.Forms.ComboBox cbVerletzungenBisMonat3;
		private System.Windows.Forms.ComboBox cbVerletzungBisJahr3;
		private System.Windows.Forms.ComboBox cbVerletzungsArt4;
		private System.Windows.Forms.ComboBox cbVerletzungenBisMonat4;
		private System.Windows.Forms.ComboBox cbVerletzungBisJahr4;
		private System.Windows.Forms.ComboBox cbVerletzungsArt5;
		private System.Windows.Forms.ComboBox cbVerletzungenBisMonat5;
		private System.Windows.Forms.ComboBox cbVerletzungBisJahr5;
		private System.Windows.Forms.ComboBox cbVerletzungsArt6;
		private System.Windows.Forms.ComboBox cbVerletzungenBisMonat6;
		private System.Windows.Forms.ComboBox cbVerletzungBisJahr6;
		private System.Windows.Forms.Button buttonVerletzungenOk;
		private System.Windows.Forms.Button buttonVerletzungenCancel;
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
			this.cbVerletzungsArt1 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungenBisMonat1 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungBisJahr1 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungsArt2 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungenBisMonat2 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungBisJahr2 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungsArt3 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungenBisMonat3 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungBisJahr3 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungsArt4 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungenBisMonat4 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungBisJahr4 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungsArt5 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungenBisMonat5 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungBisJahr5 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungsArt6 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungenBisMonat6 = new System.Windows.Forms.ComboBox();
			this.cbVerletzungBisJahr6 = new System.Windows.Forms.ComboBox();
			this.buttonVerletzungenOk = new System.Windows.Forms.Button();
			this.buttonVerletzungenCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbVerletzungsArt1
			// 
			this.cbVerletzungsArt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungsArt1.Items.AddRange(new object[] {"keine Verletzung", "Muskelverletzung", "Bänderverletzung", "Knochenbruch", "Gelenkverletzung"});
			this.cbVerletzungsArt1.Location = new System.Drawing.Point(16, 16);
			this.cbVerletzungsArt1.Name = "cbVerletzungsArt1";
			this.cbVerletzungsArt1.Size = new System.Drawing.Size(176, 21);
			this.cbVerletzungsArt1.TabIndex = 0;
			// 
			// cbVerletzungenBisMonat1
			// 
			this.cbVerletzungenBisMonat1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungenBisMonat1.Items.AddRange(new object[] {"-", "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember"});
			this.cbVerletzungenBisMonat1.Location = new System.Drawing.Point(200, 16);
			this.cbVerletzungenBisMonat1.Name = "cbVerletzungenBisMonat1";
			this.cbVerletzungenBisMonat1.Size = new System.Drawing.Size(104, 21);
			this.cbVerletzungenBisMonat1.TabIndex = 1;
			// 
			// cbVerletzungBisJahr1
			// 
			this.cbVerletzungBisJahr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbVerletzungBisJahr1.Location = new System.Drawing.Point(312, 16);
			this.cbVerletzungBisJahr1.Name = "cbVerletzungBisJahr1";
			this.cbVerletzungBisJahr1.Size = new System.Drawing.Size(72, 21);
			this.cbVerletzungBisJahr1.TabIndex = 2;
			// 
			// cbVerletzungsArt2
			// 
			this.cbVerletzungsArt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungsArt2.Items.AddRange(new object[] {"keine Verletzung", "Muskelverletzung", "Bänderverletzung", "Knochenbruch", "Gelenkverletzung"});
			this.cbVerletzungsArt2.Location = new System.Drawing.Point(16, 48);
			this.cbVerletzungsArt2.Name = "cbVerletzungsArt2";
			this.cbVerletzungsArt2.Size = new System.Drawing.Size(176, 21);
			this.cbVerletzungsArt2.TabIndex = 3;
			// 
			// cbVerletzungenBisMonat2
			// 
			this.cbVerletzungenBisMonat2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungenBisMonat2.Items.AddRange(new object[] {"-", "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember"});
			this.cbVerletzungenBisMonat2.Location = new System.Drawing.Point(200, 48);
			this.cbVerletzungenBisMonat2.Name = "cbVerletzungenBisMonat2";
			this.cbVerletzungenBisMonat2.Size = new System.Drawing.Size(104, 21);
			this.cbVerletzungenBisMonat2.TabIndex = 4;
			// 
			// cbVerletzungBisJahr2
			// 
			this.cbVerletzungBisJahr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbVerletzungBisJahr2.Location = new System.Drawing.Point(312, 48);
			this.cbVerletzungBisJahr2.Name = "cbVerletzungBisJahr2";
			this.cbVerletzungBisJahr2.Size = new System.Drawing.Size(72, 21);
			this.cbVerletzungBisJahr2.TabIndex = 5;
			// 
			// cbVerletzungsArt3
			// 
			this.cbVerletzungsArt3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungsArt3.Items.AddRange(new object[] {"keine Verletzung", "Muskelverletzung", "Bänderverletzung", "Knochenbruch", "Gelenkverletzung"});
			this.cbVerletzungsArt3.Location = new System.Drawing.Point(16, 80);
			this.cbVerletzungsArt3.Name = "cbVerletzungsArt3";
			this.cbVerletzungsArt3.Size = new System.Drawing.Size(176, 21);
			this.cbVerletzungsArt3.TabIndex = 6;
			// 
			// cbVerletzungenBisMonat3
			// 
			this.cbVerletzungenBisMonat3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungenBisMonat3.Items.AddRange(new object[] {"-", "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember"});
			this.cbVerletzungenBisMonat3.Location = new System.Drawing.Point(200, 80);
			this.cbVerletzungenBisMonat3.Name = "cbVerletzungenBisMonat3";
			this.cbVerletzungenBisMonat3.Size = new System.Drawing.Size(104, 21);
			this.cbVerletzungenBisMonat3.TabIndex = 7;
			// 
			// cbVerletzungBisJahr3
			// 
			this.cbVerletzungBisJahr3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbVerletzungBisJahr3.Location = new System.Drawing.Point(312, 80);
			this.cbVerletzungBisJahr3.Name = "cbVerletzungBisJahr3";
			this.cbVerletzungBisJahr3.Size = new System.Drawing.Size(72, 21);
			this.cbVerletzungBisJahr3.TabIndex = 8;
			// 
			// cbVerletzungsArt4
			// 
			this.cbVerletzungsArt4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungsArt4.Items.AddRange(new object[] {"keine Verletzung", "Muskelverletzung", "Bänderverletzung", "Knochenbruch", "Gelenkverletzung"});
			this.cbVerletzungsArt4.Location = new System.Drawing.Point(16, 112);
			this.cbVerletzungsArt4.Name = "cbVerletzungsArt4";
			this.cbVerletzungsArt4.Size = new System.Drawing.Size(176, 21);
			this.cbVerletzungsArt4.TabIndex = 9;
			// 
			// cbVerletzungenBisMonat4
			// 
			this.cbVerletzungenBisMonat4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungenBisMonat4.Items.AddRange(new object[] {"-", "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember"});
			this.cbVerletzungenBisMonat4.Location = new System.Drawing.Point(200, 112);
			this.cbVerletzungenBisMonat4.Name = "cbVerletzungenBisMonat4";
			this.cbVerletzungenBisMonat4.Size = new System.Drawing.Size(104, 21);
			this.cbVerletzungenBisMonat4.TabIndex = 10;
			// 
			// cbVerletzungBisJahr4
			// 
			this.cbVerletzungBisJahr4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbVerletzungBisJahr4.Location = new System.Drawing.Point(312, 112);
			this.cbVerletzungBisJahr4.Name = "cbVerletzungBisJahr4";
			this.cbVerletzungBisJahr4.Size = new System.Drawing.Size(72, 21);
			this.cbVerletzungBisJahr4.TabIndex = 11;
			// 
			// cbVerletzungsArt5
			// 
			this.cbVerletzungsArt5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungsArt5.Items.AddRange(new object[] {"keine Verletzung", "Muskelverletzung", "Bänderverletzung", "Knochenbruch", "Gelenkverletzung"});
			this.cbVerletzungsArt5.Location = new System.Drawing.Point(16, 144);
			this.cbVerletzungsArt5.Name = "cbVerletzungsArt5";
			this.cbVerletzungsArt5.Size = new System.Drawing.Size(176, 21);
			this.cbVerletzungsArt5.TabIndex = 12;
			// 
			// cbVerletzungenBisMonat5
			// 
			this.cbVerletzungenBisMonat5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungenBisMonat5.Items.AddRange(new object[] {"-", "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember"});
			this.cbVerletzungenBisMonat5.Location = new System.Drawing.Point(200, 144);
			this.cbVerletzungenBisMonat5.Name = "cbVerletzungenBisMonat5";
			this.cbVerletzungenBisMonat5.Size = new System.Drawing.Size(104, 21);
			this.cbVerletzungenBisMonat5.TabIndex = 13;
			// 
			// cbVerletzungBisJahr5
			// 
			this.cbVerletzungBisJahr5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbVerletzungBisJahr5.Location = new System.Drawing.Point(312, 144);
			this.cbVerletzungBisJahr5.Name = "cbVerletzungBisJahr5";
			this.cbVerletzungBisJahr5.Size = new System.Drawing.Size(72, 21);
			this.cbVerletzungBisJahr5.TabIndex = 14;
			// 
			// cbVerletzungsArt6
			// 
			this.cbVerletzungsArt6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungsArt6.Items.AddRange(new object[] {"keine Verletzung", "Muskelverletzung", "Bänderverletzung", "Knochenbruch", "Gelenkverletzung"});
			this.cbVerletzungsArt6.Location = new System.Drawing.Point(16, 176);
			this.cbVerletzungsArt6.Name = "cbVerletzungsArt6";
			this.cbVerletzungsArt6.Size = new System.Drawing.Size(176, 21);
			this.cbVerletzungsArt6.TabIndex = 15;
			// 
			// cbVerletzungenBisMonat6
			// 
			this.cbVerletzungenBisMonat6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerletzungenBisMonat6.Items.AddRange(new object[] {"-", "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember"});
			this.cbVerletzungenBisMonat6.Location = new System.Drawing.Point(200, 176);
			this.cbVerletzungenBisMonat6.Name = "cbVerletzungenBisMonat6";
			this.cbVerletzungenBisMonat6.Size = new System.Drawing.Size(104, 21);
			this.cbVerletzungenBisMonat6.TabIndex = 16;
			// 
			// cbVerletzungBisJahr6
			// 
			this.cbVerletzungBisJahr6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbVerletzungBisJahr6.Location = new System.Drawing.Point(312, 176);
			this.cbVerletzungBisJahr6.Name = "cbVerletzungBisJahr6";
			this.cbVerletzungBisJahr6.Size = new System.Drawing.Size(72, 21);
			this.cbVerletzungBisJahr6.TabIndex = 17;
			// 
			// buttonVerletzungenOk
			// 
			this.buttonVerletzungenOk.Location = new System.Drawing.Point(216, 216);
			this.buttonVerletzungenOk.Name = "buttonVerletzungenOk";
			this.buttonVerletzungenOk.Size = new System.Drawing.Size(80, 24);
			this.buttonVerletzungenOk.TabIndex = 18;
			this.buttonVerletzungenOk.Text = "OK";
			this.buttonVerletzungenOk.Click += new System.EventHandler(this.buttonVerletzungenOk_Click);
			// 
			// buttonVerletzungenCancel
			// 
			this.buttonVerletzungenCancel.Location = new System.Drawing.Point(304, 216);
			this.buttonVerletzungenCancel.Name = "buttonVerletzungenCancel";
			this.buttonVerletzungenCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonVerletzungenCancel.TabIndex = 19;
			this.buttonVerletzungenCancel.Text = "Abbrechen";
			this.buttonVerletzungenCancel.Click += new System.EventHandler(this.buttonVerletzungenCancel_Click);
			// 
			// Verletzungen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(400, 256);
			this.Controls.Add(this.cbVerletzungsArt1);
			this.Controls.Add(this.cbVerletzungenBisMonat1);
			this.Controls.Add(this.cbVerletzungBisJahr1);
			this.Controls.Add(this.cbVerletzungsArt2);
			this.Controls.Add(this.cbVerletzungenBisMonat2);
			this.Controls.Add(this.cbVerletzungBisJahr2);
			this.Controls.Add(this.cbVerletzungsArt3);
			this.Controls.Add(this.cbVerletzungenBisMonat3);
			this.Controls.Add(this.cbVerletzungBisJahr3);
			this.Controls.Add(this.cbVerletzungsArt4);
			this.Controls.Add(this.cbVerletzungenBisMonat4);
			this.Controls.Add(this.cbVerletzungBisJahr4);
			this.Controls.Add(this.cbVerletzungsArt5);
			this.Controls.Add(this.cbVerletzungenBisMonat5);
			this.Controls.Add(this.cbVerletzungBisJahr5);
			this.Controls.Add(this.cbVerletzungsArt6);
			this.Controls.Add(this.cbVerletzungenBisMonat6);
			this.Controls.Add(this.cbVerletzungBisJahr6);
			this.Controls.Add(this.buttonVerletzungenOk);
			this.Controls.Add(this.buttonVerletzungenCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Verletzungen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Verletzungen";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
