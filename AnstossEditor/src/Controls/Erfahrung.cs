/*
 * Dialog for picking five experience levels for a player, each kept as an index 0 to 4 into the
 * same five-entry list. The constructor fills the five combo boxes and selects the entries named
 * by the public int fields, so a caller that assigns those fields afterwards must call SetDDs
 * again before they show. OK copies the selected indexes back into the fields and hides the form.
 * Cancel only hides it, so the fields keep their earlier values.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für Erfahrung.
	/// </summary>
	public class Erfahrung : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button buttonErfCancel;
		private System.Windows.Forms.Button buttonErfOk;
		private System.Windows.Forms.ComboBox cbErfAufstieg;
		private System.Windows.Forms.ComboBox cbErfAbstieg;
		private System.Windows.Forms.ComboBox cbErfMeister;
		private System.Windows.Forms.ComboBox cbErfInternational;
		private System.Windows.Forms.ComboBox cbErfLiga;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//Local Vars
		public ArrayList myLandAL = new ArrayList();

		GenericLoka ctrlGenericLoka = new GenericLoka();
		DBTables ctrlDBTables = new DBTables();
		public int iSpieler_ID = 0;
		/// <summary>
		/// Each level defaults to 2, the third entry, until the caller assigns another value.
		/// </summary>
		public int iErfLiga = 2;
		public int iErfInternational = 2;
		public int iErfMeister = 2;
		public int iErfAbstieg = 2;
		public int iErfAufstieg = 2;

		public Erfahrung()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			if (Helper.DesignMode == false)
			{
				BuildVonBisDD();
				SetDDs();
			}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            buttonErfCancel = new System.Windows.Forms.Button();
            buttonErfOk = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            cbErfAufstieg = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cbErfAbstieg = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            cbErfMeister = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cbErfInternational = new System.Windows.Forms.ComboBox();
            label17 = new System.Windows.Forms.Label();
            cbErfLiga = new System.Windows.Forms.ComboBox();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonErfCancel
            // 
            buttonErfCancel.BackColor = System.Drawing.SystemColors.Control;
            buttonErfCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonErfCancel.Dock = System.Windows.Forms.DockStyle.Right;
            buttonErfCancel.Location = new System.Drawing.Point(352, 8);
            buttonErfCancel.Name = "buttonErfCancel";
            buttonErfCancel.Size = new System.Drawing.Size(80, 24);
            buttonErfCancel.TabIndex = 210;
            buttonErfCancel.Text = "Abbrechen";
            buttonErfCancel.Click += new System.EventHandler(buttonErfCancel_Click);
            // 
            // buttonErfOk
            // 
            buttonErfOk.BackColor = System.Drawing.SystemColors.Control;
            buttonErfOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonErfOk.Dock = System.Windows.Forms.DockStyle.Right;
            buttonErfOk.Location = new System.Drawing.Point(264, 8);
            buttonErfOk.Name = "buttonErfOk";
            buttonErfOk.Size = new System.Drawing.Size(80, 24);
            buttonErfOk.TabIndex = 209;
            buttonErfOk.Text = "OK";
            buttonErfOk.Click += new System.EventHandler(buttonErfOk_Click);
            // 
            // label4
            // 
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(24, 160);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(200, 16);
            label4.TabIndex = 207;
            label4.Text = "Erfahrung im Aufstiegskampf";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErfAufstieg
            // 
            cbErfAufstieg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbErfAufstieg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbErfAufstieg.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfAufstieg.Location = new System.Drawing.Point(224, 160);
            cbErfAufstieg.Name = "cbErfAufstieg";
            cbErfAufstieg.Size = new System.Drawing.Size(168, 21);
            cbErfAufstieg.TabIndex = 206;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(24, 128);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(200, 16);
            label2.TabIndex = 205;
            label2.Text = "Erfahrung im Abstiegskampf";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErfAbstieg
            // 
            cbErfAbstieg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbErfAbstieg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbErfAbstieg.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfAbstieg.Location = new System.Drawing.Point(224, 128);
            cbErfAbstieg.Name = "cbErfAbstieg";
            cbErfAbstieg.Size = new System.Drawing.Size(168, 21);
            cbErfAbstieg.TabIndex = 204;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(24, 96);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(200, 16);
            label3.TabIndex = 203;
            label3.Text = "Erfahrung im Meisterschaftskampf";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErfMeister
            // 
            cbErfMeister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbErfMeister.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbErfMeister.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfMeister.Location = new System.Drawing.Point(224, 96);
            cbErfMeister.Name = "cbErfMeister";
            cbErfMeister.Size = new System.Drawing.Size(168, 21);
            cbErfMeister.TabIndex = 202;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(24, 64);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(200, 16);
            label1.TabIndex = 201;
            label1.Text = "Intern. Erfahrung";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErfInternational
            // 
            cbErfInternational.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbErfInternational.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbErfInternational.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfInternational.Location = new System.Drawing.Point(224, 64);
            cbErfInternational.Name = "cbErfInternational";
            cbErfInternational.Size = new System.Drawing.Size(168, 21);
            cbErfInternational.TabIndex = 200;
            // 
            // label17
            // 
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(24, 32);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(200, 16);
            label17.TabIndex = 199;
            label17.Text = "Ligaspielerfahrung";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErfLiga
            // 
            cbErfLiga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbErfLiga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbErfLiga.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfLiga.Location = new System.Drawing.Point(224, 32);
            cbErfLiga.Name = "cbErfLiga";
            cbErfLiga.Size = new System.Drawing.Size(168, 21);
            cbErfLiga.TabIndex = 198;
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonErfOk);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(buttonErfCancel);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.DockPadding.All = 8;
            panel1.Location = new System.Drawing.Point(0, 232);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(440, 40);
            panel1.TabIndex = 211;
            // 
            // panel2
            // 
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(344, 8);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(8, 24);
            panel2.TabIndex = 211;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cbErfLiga);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(cbErfMeister);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(cbErfInternational);
            groupBox1.Controls.Add(cbErfAbstieg);
            groupBox1.Controls.Add(cbErfAufstieg);
            groupBox1.Controls.Add(label3);
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new System.Drawing.Point(16, 16);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(408, 200);
            groupBox1.TabIndex = 212;
            groupBox1.TabStop = false;
            groupBox1.Text = "Erfahrung";
            // 
            // Erfahrung
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            BackColor = System.Drawing.Color.LightSteelBlue;
            ClientSize = new System.Drawing.Size(440, 272);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MinimumSize = new System.Drawing.Size(448, 298);
            Name = "Erfahrung";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Erfahrung";
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
		#endregion

		private void SetupLokalisation(int iTransLanguage)
		{
		}


		/// <summary>
		/// InitializeComponent already adds the same five entries, so the lists are cleared first.
		/// Without that, each box would hold ten entries and indexes 5 to 9 would repeat the
		/// levels.
		/// </summary>
		private void BuildVonBisDD()
		{
            //Alle Dropdown-Boxen holen
            cbErfLiga.Items.Clear();
            cbErfInternational.Items.Clear();
            cbErfMeister.Items.Clear();
            cbErfAbstieg.Items.Clear();
            cbErfAufstieg.Items.Clear();

            //Befüllen
            cbErfLiga.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfInternational.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfMeister.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfAbstieg.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
            cbErfAufstieg.Items.AddRange(new object[] { "keine Erfahrung", "Erste Erfahrung", "Erfahrener Spieler", "Routinier", "Alter Hase" });
        }


        /// <summary>
        /// Each field is clamped into 0 to 4 before it is selected, so an out-of-range stored value
        /// never sets an invalid index: iErfLiga 7 becomes Min(Max(7,0),4) = 4, the last entry, and
        /// -3 becomes 0.
        /// </summary>
        public void SetDDs()
        {
            //Standardwerte für die Dropdown-Boxen
            cbErfLiga.SelectedIndex = Math.Min(Math.Max(iErfLiga, 0), 4);
            cbErfInternational.SelectedIndex = Math.Min(Math.Max(iErfInternational, 0), 4);
            cbErfMeister.SelectedIndex = Math.Min(Math.Max(iErfMeister, 0), 4);
            cbErfAbstieg.SelectedIndex = Math.Min(Math.Max(iErfAbstieg, 0), 4);
            cbErfAufstieg.SelectedIndex = Math.Min(Math.Max(iErfAufstieg, 0), 4);
        }


        /// <summary>
        /// Writes back each box's index, in the same 0 to 4 order as the lists, then hides the
        /// form; the button's DialogResult of OK also ends a modal ShowDialog.
        /// </summary>
        private void buttonErfOk_Click(object sender, System.EventArgs e)
        {
            iErfLiga = cbErfLiga.SelectedIndex;
            iErfInternational = cbErfInternational.SelectedIndex;
            iErfMeister = cbErfMeister.SelectedIndex;
            iErfAbstieg = cbErfAbstieg.SelectedIndex;
            iErfAufstieg = cbErfAufstieg.SelectedIndex;

            this.Hide();
        }


        /// <summary>
        /// Leaves all five fields untouched, so values read after Cancel are the ones the dialog
        /// was opened with.
        /// </summary>
        private void buttonErfCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }

    }
}
