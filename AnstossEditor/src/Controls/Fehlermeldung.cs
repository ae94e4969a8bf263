/*
 * A small error dialog shows three labels: an area heading, a field name and a message. It also
 * has an OK button whose DialogResult is OK. Callers set the three texts through setFehlermeldung
 * before showing it. Until then, the labels show the texts set in InitializeComponent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	public class Fehlermeldung : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonFehlermeldung;
		private System.Windows.Forms.Label labelFehlerBereich;
		private System.Windows.Forms.Label labelFehlerFeld;
		private System.Windows.Forms.Label labelFehlermessage;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Fehlermeldung()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelFehlerBereich = new System.Windows.Forms.Label();
			this.labelFehlermessage = new System.Windows.Forms.Label();
			this.labelFehlerFeld = new System.Windows.Forms.Label();
			this.buttonFehlermeldung = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelFehlerBereich
			// 
			this.labelFehlerBereich.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFehlerBereich.Font = new System.Drawing.Font("Tahoma", 14.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFehlerBereich.Location = new System.Drawing.Point(0, 0);
			this.labelFehlerBereich.Name = "labelFehlerBereich";
			this.labelFehlerBereich.Size = new System.Drawing.Size(416, 56);
			this.labelFehlerBereich.TabIndex = 0;
			this.labelFehlerBereich.Text = "Verbände";
			this.labelFehlerBereich.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFehlermessage
			// 
			this.labelFehlermessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFehlermessage.Location = new System.Drawing.Point(0, 96);
			this.labelFehlermessage.Name = "labelFehlermessage";
			this.labelFehlermessage.Size = new System.Drawing.Size(416, 104);
			this.labelFehlermessage.TabIndex = 0;
			this.labelFehlermessage.Text = "Dieses Feld muss einen Namen enthalten.";
			this.labelFehlermessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFehlerFeld
			// 
			this.labelFehlerFeld.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFehlerFeld.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFehlerFeld.Location = new System.Drawing.Point(0, 56);
			this.labelFehlerFeld.Name = "labelFehlerFeld";
			this.labelFehlerFeld.Size = new System.Drawing.Size(416, 40);
			this.labelFehlerFeld.TabIndex = 0;
			this.labelFehlerFeld.Text = "Vorname";
			this.labelFehlerFeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonFehlermeldung
			// 
			this.buttonFehlermeldung.BackColor = System.Drawing.SystemColors.Control;
			this.buttonFehlermeldung.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonFehlermeldung.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonFehlermeldung.Location = new System.Drawing.Point(328, 8);
			this.buttonFehlermeldung.Name = "buttonFehlermeldung";
			this.buttonFehlermeldung.Size = new System.Drawing.Size(80, 24);
			this.buttonFehlermeldung.TabIndex = 3;
			this.buttonFehlermeldung.Text = "Ok";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonFehlermeldung);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 200);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(416, 40);
			this.panel1.TabIndex = 4;
			// 
			// Fehlermeldung
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(416, 240);
			this.Controls.Add(this.labelFehlermessage);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.labelFehlerFeld);
			this.Controls.Add(this.labelFehlerBereich);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(424, 266);
			this.Name = "Fehlermeldung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fehlermeldung";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Overwrites all three label texts at once; the strings are displayed as given.
		/// </summary>
		public void setFehlermeldung(string strBereichsangabe,
										string strFeldangabe,
										string strMeldung)
		{
			labelFehlerBereich.Text = strBereichsangabe;
			labelFehlerFeld.Text = strFeldangabe;
			labelFehlermessage.Text = strMeldung;
		}

	}
}
