namespace AnstossEditor.Controls
{
	public partial class Spielerpositionen
	{
		private System.Windows.Forms.Label labelLinkerStuermer;
		private System.Windows.Forms.Label labelStuermer;
		private System.Windows.Forms.Label labelRechterStuermer;
		private System.Windows.Forms.Label labelLinkesMittelfeldOff;
		private System.Windows.Forms.Label labelHaengendeSpitze;
		private System.Windows.Forms.Label labelRechtesMittelfeldOff;
		private System.Windows.Forms.Label labelLinkesMittelfeld;
		private System.Windows.Forms.Label labelOffensivesMittelfeld;
		private System.Windows.Forms.Label labelRechtesMittelfeld;
		private System.Windows.Forms.Label labelLinkesMittelfeldDef;
		private System.Windows.Forms.Label labelZentralesMittelfeld;
		private System.Windows.Forms.Label labelRechtesMittelfeldDef;
		private System.Windows.Forms.Label labelDefensivesMittelfeld;
		private System.Windows.Forms.Label labelLinkerVerteidiger;
		private System.Windows.Forms.Label labelInnenverteidiger;
		private System.Windows.Forms.Label labelRechterVerteidiger;
		private System.Windows.Forms.Label labelLibero;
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
			this.labelLinkerStuermer = new System.Windows.Forms.Label();
			this.labelStuermer = new System.Windows.Forms.Label();
			this.labelRechterStuermer = new System.Windows.Forms.Label();
			this.labelLinkesMittelfeldOff = new System.Windows.Forms.Label();
			this.labelHaengendeSpitze = new System.Windows.Forms.Label();
			this.labelRechtesMittelfeldOff = new System.Windows.Forms.Label();
			this.labelLinkesMittelfeld = new System.Windows.Forms.Label();
			this.labelOffensivesMittelfeld = new System.Windows.Forms.Label();
			this.labelRechtesMittelfeld = new System.Windows.Forms.Label();
			this.labelLinkesMittelfeldDef = new System.Windows.Forms.Label();
			this.labelZentralesMittelfeld = new System.Windows.Forms.Label();
			this.labelRechtesMittelfeldDef = new System.Windows.Forms.Label();
			this.labelDefensivesMittelfeld = new System.Windows.Forms.Label();
			this.labelLinkerVerteidiger = new System.Windows.Forms.Label();
			this.labelInnenverteidiger = new System.Windows.Forms.Label();
			this.labelRechterVerteidiger = new System.Windows.Forms.Label();
			this.labelLibero = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelLinkerStuermer
			// 
			this.labelLinkerStuermer.BackColor = System.Drawing.Color.Silver;
			this.labelLinkerStuermer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLinkerStuermer.Location = new System.Drawing.Point(16, 16);
			this.labelLinkerStuermer.Name = "labelLinkerStuermer";
			this.labelLinkerStuermer.Size = new System.Drawing.Size(128, 40);
			this.labelLinkerStuermer.TabIndex = 0;
			this.labelLinkerStuermer.Text = "Linker Stürmer";
			this.labelLinkerStuermer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelStuermer
			// 
			this.labelStuermer.BackColor = System.Drawing.Color.Silver;
			this.labelStuermer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelStuermer.Location = new System.Drawing.Point(152, 16);
			this.labelStuermer.Name = "labelStuermer";
			this.labelStuermer.Size = new System.Drawing.Size(128, 40);
			this.labelStuermer.TabIndex = 1;
			this.labelStuermer.Text = "Mittelstürmer";
			this.labelStuermer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelRechterStuermer
			// 
			this.labelRechterStuermer.BackColor = System.Drawing.Color.Silver;
			this.labelRechterStuermer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRechterStuermer.Location = new System.Drawing.Point(288, 16);
			this.labelRechterStuermer.Name = "labelRechterStuermer";
			this.labelRechterStuermer.Size = new System.Drawing.Size(128, 40);
			this.labelRechterStuermer.TabIndex = 2;
			this.labelRechterStuermer.Text = "Rechter Stürmer";
			this.labelRechterStuermer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelLinkesMittelfeldOff
			// 
			this.labelLinkesMittelfeldOff.BackColor = System.Drawing.Color.Silver;
			this.labelLinkesMittelfeldOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLinkesMittelfeldOff.Location = new System.Drawing.Point(16, 64);
			this.labelLinkesMittelfeldOff.Name = "labelLinkesMittelfeldOff";
			this.labelLinkesMittelfeldOff.Size = new System.Drawing.Size(128, 40);
			this.labelLinkesMittelfeldOff.TabIndex = 3;
			this.labelLinkesMittelfeldOff.Text = "Linkes Mittelfeld (off.)";
			this.labelLinkesMittelfeldOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelHaengendeSpitze
			// 
			this.labelHaengendeSpitze.BackColor = System.Drawing.Color.Silver;
			this.labelHaengendeSpitze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelHaengendeSpitze.Location = new System.Drawing.Point(152, 64);
			this.labelHaengendeSpitze.Name = "labelHaengendeSpitze";
			this.labelHaengendeSpitze.Size = new System.Drawing.Size(128, 40);
			this.labelHaengendeSpitze.TabIndex = 4;
			this.labelHaengendeSpitze.Text = "Hängende Spitze";
			this.labelHaengendeSpitze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelRechtesMittelfeldOff
			// 
			this.labelRechtesMittelfeldOff.BackColor = System.Drawing.Color.Silver;
			this.labelRechtesMittelfeldOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRechtesMittelfeldOff.Location = new System.Drawing.Point(288, 64);
			this.labelRechtesMittelfeldOff.Name = "labelRechtesMittelfeldOff";
			this.labelRechtesMittelfeldOff.Size = new System.Drawing.Size(128, 40);
			this.labelRechtesMittelfeldOff.TabIndex = 5;
			this.labelRechtesMittelfeldOff.Text = "Rechtes Mittelfeld (off.)";
			this.labelRechtesMittelfeldOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelLinkesMittelfeld
			// 
			this.labelLinkesMittelfeld.BackColor = System.Drawing.Color.Silver;
			this.labelLinkesMittelfeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLinkesMittelfeld.Location = new System.Drawing.Point(16, 112);
			this.labelLinkesMittelfeld.Name = "labelLinkesMittelfeld";
			this.labelLinkesMittelfeld.Size = new System.Drawing.Size(128, 40);
			this.labelLinkesMittelfeld.TabIndex = 6;
			this.labelLinkesMittelfeld.Text = "Linkes Mittelfeld";
			this.labelLinkesMittelfeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelOffensivesMittelfeld
			// 
			this.labelOffensivesMittelfeld.BackColor = System.Drawing.Color.Silver;
			this.labelOffensivesMittelfeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelOffensivesMittelfeld.Location = new System.Drawing.Point(152, 112);
			this.labelOffensivesMittelfeld.Name = "labelOffensivesMittelfeld";
			this.labelOffensivesMittelfeld.Size = new System.Drawing.Size(128, 40);
			this.labelOffensivesMittelfeld.TabIndex = 7;
			this.labelOffensivesMittelfeld.Text = "Offensives Mittelfeld";
			this.labelOffensivesMittelfeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelRechtesMittelfeld
			// 
			this.labelRechtesMittelfeld.BackColor = System.Drawing.Color.Silver;
			this.labelRechtesMittelfeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRechtesMittelfeld.Location = new System.Drawing.Point(288, 112);
			this.labelRechtesMittelfeld.Name = "labelRechtesMittelfeld";
			this.labelRechtesMittelfeld.Size = new System.Drawing.Size(128, 40);
			this.labelRechtesMittelfeld.TabIndex = 8;
			this.labelRechtesMittelfeld.Text = "Rechtes Mittelfeld";
			this.labelRechtesMittelfeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelLinkesMittelfeldDef
			// 
			this.labelLinkesMittelfeldDef.BackColor = System.Drawing.Color.Silver;
			this.labelLinkesMittelfeldDef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLinkesMittelfeldDef.Location = new System.Drawing.Point(16, 160);
			this.labelLinkesMittelfeldDef.Name = "labelLinkesMittelfeldDef";
			this.labelLinkesMittelfeldDef.Size = new System.Drawing.Size(128, 40);
			this.labelLinkesMittelfeldDef.TabIndex = 9;
			this.labelLinkesMittelfeldDef.Text = "Linkes Mittelfeld (def.)";
			this.labelLinkesMittelfeldDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelZentralesMittelfeld
			// 
			this.labelZentralesMittelfeld.BackColor = System.Drawing.Color.Silver;
			this.labelZentralesMittelfeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelZentralesMittelfeld.Location = new System.Drawing.Point(152, 160);
			this.labelZentralesMittelfeld.Name = "labelZentralesMittelfeld";
			this.labelZentralesMittelfeld.Size = new System.Drawing.Size(128, 40);
			this.labelZentralesMittelfeld.TabIndex = 10;
			this.labelZentralesMittelfeld.Text = "Zentrales Mittelfeld";
			this.labelZentralesMittelfeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelRechtesMittelfeldDef
			// 
			this.labelRechtesMittelfeldDef.BackColor = System.Drawing.Color.Silver;
			this.labelRechtesMittelfeldDef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRechtesMittelfeldDef.Location = new System.Drawing.Point(288, 160);
			this.labelRechtesMittelfeldDef.Name = "labelRechtesMittelfeldDef";
			this.labelRechtesMittelfeldDef.Size = new System.Drawing.Size(128, 40);
			this.labelRechtesMittelfeldDef.TabIndex = 11;
			this.labelRechtesMittelfeldDef.Text = "Rechtes Mittelfeld (def.)";
			this.labelRechtesMittelfeldDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelDefensivesMittelfeld
			// 
			this.labelDefensivesMittelfeld.BackColor = System.Drawing.Color.Silver;
			this.labelDefensivesMittelfeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDefensivesMittelfeld.Location = new System.Drawing.Point(152, 208);
			this.labelDefensivesMittelfeld.Name = "labelDefensivesMittelfeld";
			this.labelDefensivesMittelfeld.Size = new System.Drawing.Size(128, 40);
			this.labelDefensivesMittelfeld.TabIndex = 12;
			this.labelDefensivesMittelfeld.Text = "Defensives Mittelfeld";
			this.labelDefensivesMittelfeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelLinkerVerteidiger
			// 
			this.labelLinkerVerteidiger.BackColor = System.Drawing.Color.Silver;
			this.labelLinkerVerteidiger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLinkerVerteidiger.Location = new System.Drawing.Point(16, 256);
			this.labelLinkerVerteidiger.Name = "labelLinkerVerteidiger";
			this.labelLinkerVerteidiger.Size = new System.Drawing.Size(128, 40);
			this.labelLinkerVerteidiger.TabIndex = 13;
			this.labelLinkerVerteidiger.Text = "Linker Verteidiger";
			this.labelLinkerVerteidiger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelInnenverteidiger
			// 
			this.labelInnenverteidiger.BackColor = System.Drawing.Color.Silver;
			this.labelInnenverteidiger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelInnenverteidiger.Location = new System.Drawing.Point(152, 256);
			this.labelInnenverteidiger.Name = "labelInnenverteidiger";
			this.labelInnenverteidiger.Size = new System.Drawing.Size(128, 40);
			this.labelInnenverteidiger.TabIndex = 14;
			this.labelInnenverteidiger.Text = "Innenverteidiger";
			this.labelInnenverteidiger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelRechterVerteidiger
			// 
			this.labelRechterVerteidiger.BackColor = System.Drawing.Color.Silver;
			this.labelRechterVerteidiger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRechterVerteidiger.Location = new System.Drawing.Point(288, 256);
			this.labelRechterVerteidiger.Name = "labelRechterVerteidiger";
			this.labelRechterVerteidiger.Size = new System.Drawing.Size(128, 40);
			this.labelRechterVerteidiger.TabIndex = 15;
			this.labelRechterVerteidiger.Text = "Rechter Verteidiger";
			this.labelRechterVerteidiger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelLibero
			// 
			this.labelLibero.BackColor = System.Drawing.Color.Silver;
			this.labelLibero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelLibero.Location = new System.Drawing.Point(152, 304);
			this.labelLibero.Name = "labelLibero";
			this.labelLibero.Size = new System.Drawing.Size(128, 40);
			this.labelLibero.TabIndex = 16;
			this.labelLibero.Text = "Libero";
			this.labelLibero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonCancel.Location = new System.Drawing.Point(320, 352);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 17;
			this.buttonCancel.Text = "Schließen";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// Spielerpositionen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.ForestGreen;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(416, 392);
			this.Controls.Add(this.labelLinkerStuermer);
			this.Controls.Add(this.labelStuermer);
			this.Controls.Add(this.labelRechterStuermer);
			this.Controls.Add(this.labelLinkesMittelfeldOff);
			this.Controls.Add(this.labelHaengendeSpitze);
			this.Controls.Add(this.labelRechtesMittelfeldOff);
			this.Controls.Add(this.labelLinkesMittelfeld);
			this.Controls.Add(this.labelOffensivesMittelfeld);
			this.Controls.Add(this.labelRechtesMittelfeld);
			this.Controls.Add(this.labelLinkesMittelfeldDef);
			this.Controls.Add(this.labelZentralesMittelfeld);
			this.Controls.Add(this.labelRechtesMittelfeldDef);
			this.Controls.Add(this.labelDefensivesMittelfeld);
			this.Controls.Add(this.labelLinkerVerteidiger);
			this.Controls.Add(this.labelInnenverteidiger);
			this.Controls.Add(this.labelRechterVerteidiger);
			this.Controls.Add(this.labelLibero);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Spielerpositionen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spielerpositionen";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
