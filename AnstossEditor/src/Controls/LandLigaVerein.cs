/*
 * Lets the user pick a country, a league and a club from three cascading combo boxes, and hands
 * back the chosen texts. The host fills the country list through SetLandDD. After that, each
 * selection change in cbLand or cbLiga refills the box below it through the shared DBMisc
 * instance, which first maps the shown name back to an ID.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	using AnstossEditor.Codes;

	/// <summary>
	/// Auswahl von Land, Liga und Verein. Ein anderes Land liest dessen Ligen und Vereine, eine
	/// andere Liga deren Vereine neu; der leere erste Eintrag heißt "nicht gewählt".
	/// </summary>
	public class LandLigaVerein : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label labelLand;
		private System.Windows.Forms.Label labelLiga;
		private System.Windows.Forms.Label labelVerein;
		private System.Windows.Forms.ComboBox cbLand;
		private System.Windows.Forms.ComboBox cbLiga;
		private System.Windows.Forms.ComboBox cbVerein;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// One DBMisc instance serves both the combo filling and the ID and list lookups in the
		/// handlers.
		/// </summary>
		DBMisc cDBMisc = new DBMisc();

		public LandLigaVerein()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelLand = new System.Windows.Forms.Label();
			this.labelLiga = new System.Windows.Forms.Label();
			this.labelVerein = new System.Windows.Forms.Label();
			this.cbLand = new System.Windows.Forms.ComboBox();
			this.cbLiga = new System.Windows.Forms.ComboBox();
			this.cbVerein = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// labelLand
			// 
			this.labelLand.Location = new System.Drawing.Point(0, 0);
			this.labelLand.Name = "labelLand";
			this.labelLand.Size = new System.Drawing.Size(80, 24);
			this.labelLand.TabIndex = 0;
			this.labelLand.Text = "Land";
			this.labelLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbLand
			// 
			this.cbLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLand.Location = new System.Drawing.Point(88, 0);
			this.cbLand.Name = "cbLand";
			this.cbLand.Size = new System.Drawing.Size(280, 21);
			this.cbLand.TabIndex = 1;
			this.cbLand.SelectedIndexChanged += new System.EventHandler(this.cbLand_SelectedIndexChanged);
			// 
			// labelLiga
			// 
			this.labelLiga.Location = new System.Drawing.Point(0, 32);
			this.labelLiga.Name = "labelLiga";
			this.labelLiga.Size = new System.Drawing.Size(80, 24);
			this.labelLiga.TabIndex = 2;
			this.labelLiga.Text = "Liga";
			this.labelLiga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbLiga
			// 
			this.cbLiga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLiga.Location = new System.Drawing.Point(88, 32);
			this.cbLiga.Name = "cbLiga";
			this.cbLiga.Size = new System.Drawing.Size(280, 21);
			this.cbLiga.TabIndex = 3;
			this.cbLiga.SelectedIndexChanged += new System.EventHandler(this.cbLiga_SelectedIndexChanged);
			// 
			// labelVerein
			// 
			this.labelVerein.Location = new System.Drawing.Point(0, 64);
			this.labelVerein.Name = "labelVerein";
			this.labelVerein.Size = new System.Drawing.Size(80, 24);
			this.labelVerein.TabIndex = 4;
			this.labelVerein.Text = "Verein";
			this.labelVerein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbVerein
			// 
			this.cbVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerein.Location = new System.Drawing.Point(88, 64);
			this.cbVerein.Name = "cbVerein";
			this.cbVerein.Size = new System.Drawing.Size(280, 21);
			this.cbVerein.TabIndex = 5;
			// 
			// LandLigaVerein
			// 
			this.Controls.Add(this.labelLand);
			this.Controls.Add(this.cbLand);
			this.Controls.Add(this.labelLiga);
			this.Controls.Add(this.cbLiga);
			this.Controls.Add(this.labelVerein);
			this.Controls.Add(this.cbVerein);
			this.Name = "LandLigaVerein";
			this.Size = new System.Drawing.Size(368, 88);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Nothing inside the control fills cbLand, so this call must come first; the league and
		/// club boxes stay empty until a country is chosen.
		/// </summary>
		public void SetLandDD(ArrayList alLaender)
		{
			cDBMisc.FillCB(cbLand, "", alLaender);
		}

		public void SetLigaDD(ArrayList alLigen)
		{
			cDBMisc.FillCB(cbLiga, "", alLigen);
		}

		public void SetVereinDD(ArrayList alVereine)
		{
			cDBMisc.FillCB(cbVerein, "", alVereine);
		}

		/// <summary>
		/// The three properties return the shown text, not an ID, so a caller must map it back the
		/// way the handlers do with GetLandID and GetLigaID.
		/// </summary>
		public string Land
		{
			get { return cbLand.Text; }
		}

		public string Liga
		{
			get { return cbLiga.Text; }
		}

		public string Verein
		{
			get { return cbVerein.Text; }
		}

		private void cbLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Das Füllen der Ligen wählt deren leeren Eintrag und liest so die Vereine neu.
			SetLigaDD(cDBMisc.ReadLigen(cDBMisc.GetLandID(cbLand.Text)));
		}

		/// <summary>
		/// Ohne Liga alle Vereine des Landes, mit "ohne Liga" die ligalosen.
		/// </summary>
		private void cbLiga_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int iLand = cDBMisc.GetLandID(cbLand.Text);
			if (cbLiga.Text.Length == 0)
				SetVereinDD(cDBMisc.ReadVereine(iLand));
			else
				SetVereinDD(cDBMisc.ReadVereine(iLand, cDBMisc.GetLigaID(iLand, cbLiga.Text)));
		}
	}
}
