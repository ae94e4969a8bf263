/*
 * Loads one board member into a Person control plus fields for private job, wealth and influence,
 * then writes them back through that same Person. LeseVorstand sets personVorstand.ID, and
 * SchreibeVorstand relies on that ID, so a read must come before any write; without one the ID
 * stays at the Person default.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Edits one board member of a club: the PERSON row with the club in VEREIN and the post
	/// (43 president, 44 opposing candidate) in BERUF.
	/// </summary>
	public class Vorstand : System.Windows.Forms.UserControl
	{
		private Person personVorstand;
		private System.Windows.Forms.Label labelPrivatberuf;
		private System.Windows.Forms.TextBox tbPrivatberuf;
		private System.Windows.Forms.Label labelVermoegen;
		private System.Windows.Forms.NumericUpDown numVermoegen;
		private System.Windows.Forms.Label labelEinfluss;
		private System.Windows.Forms.NumericUpDown numEinfluss;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Starts true, so influence is shown and written unless a caller turns it off.
		/// </summary>
		private bool zeigeeinfluss = true;

		public Vorstand()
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

		#region Vom Komponenten-Designer generierter Code
		private void InitializeComponent()
		{
			this.personVorstand = new AnstossEditor.Controls.Person();
			this.labelPrivatberuf = new System.Windows.Forms.Label();
			this.tbPrivatberuf = new System.Windows.Forms.TextBox();
			this.labelVermoegen = new System.Windows.Forms.Label();
			this.numVermoegen = new System.Windows.Forms.NumericUpDown();
			this.labelEinfluss = new System.Windows.Forms.Label();
			this.numEinfluss = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numVermoegen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEinfluss)).BeginInit();
			this.SuspendLayout();
			// 
			// personVorstand
			// 
			this.personVorstand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.personVorstand.Location = new System.Drawing.Point(8, 0);
			this.personVorstand.Name = "personVorstand";
			this.personVorstand.Size = new System.Drawing.Size(264, 192);
			this.personVorstand.TabIndex = 0;
			this.personVorstand.ZeigeBeruf = false;
			this.personVorstand.ZeigeBild = true;
			this.personVorstand.ZeigeGeburtsdatum = true;
			this.personVorstand.ZeigeHerkunft = true;
			// 
			// labelPrivatberuf
			// 
			this.labelPrivatberuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelPrivatberuf.Location = new System.Drawing.Point(296, 16);
			this.labelPrivatberuf.Name = "labelPrivatberuf";
			this.labelPrivatberuf.Size = new System.Drawing.Size(96, 20);
			this.labelPrivatberuf.TabIndex = 1;
			this.labelPrivatberuf.Text = "Privatberuf";
			// 
			// tbPrivatberuf
			// 
			this.tbPrivatberuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbPrivatberuf.Location = new System.Drawing.Point(400, 16);
			this.tbPrivatberuf.Name = "tbPrivatberuf";
			this.tbPrivatberuf.Size = new System.Drawing.Size(200, 20);
			this.tbPrivatberuf.TabIndex = 2;
			// 
			// labelVermoegen
			// 
			this.labelVermoegen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVermoegen.Location = new System.Drawing.Point(296, 48);
			this.labelVermoegen.Name = "labelVermoegen";
			this.labelVermoegen.Size = new System.Drawing.Size(96, 20);
			this.labelVermoegen.TabIndex = 3;
			this.labelVermoegen.Text = "Vermögen";
			// 
			// numVermoegen
			// 
			this.numVermoegen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numVermoegen.Location = new System.Drawing.Point(400, 48);
			this.numVermoegen.Name = "numVermoegen";
			this.numVermoegen.Size = new System.Drawing.Size(64, 20);
			this.numVermoegen.TabIndex = 4;
			// 
			// labelEinfluss
			// 
			this.labelEinfluss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelEinfluss.Location = new System.Drawing.Point(296, 80);
			this.labelEinfluss.Name = "labelEinfluss";
			this.labelEinfluss.Size = new System.Drawing.Size(96, 20);
			this.labelEinfluss.TabIndex = 5;
			this.labelEinfluss.Text = "Einfluss";
			// 
			// numEinfluss
			// 
			this.numEinfluss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numEinfluss.Location = new System.Drawing.Point(400, 80);
			this.numEinfluss.Name = "numEinfluss";
			this.numEinfluss.Size = new System.Drawing.Size(64, 20);
			this.numEinfluss.TabIndex = 6;
			// 
			// Vorstand
			// 
			this.Controls.Add(this.personVorstand);
			this.Controls.Add(this.labelPrivatberuf);
			this.Controls.Add(this.tbPrivatberuf);
			this.Controls.Add(this.labelVermoegen);
			this.Controls.Add(this.numVermoegen);
			this.Controls.Add(this.labelEinfluss);
			this.Controls.Add(this.numEinfluss);
			this.Name = "Vorstand";
			this.Size = new System.Drawing.Size(698, 197);
			((System.ComponentModel.ISupportInitialize)(this.numVermoegen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEinfluss)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shows or hides the influence field; a hidden field is neither shown nor written.
		/// </summary>
		public bool ZeigeEinfluss
		{
			set
			{
				zeigeeinfluss			= value;
				labelEinfluss.Visible	= zeigeeinfluss;
				numEinfluss.Visible		= zeigeeinfluss;
			}
			get { return zeigeeinfluss; }
		}

		/// <summary>
		/// Reads the board member holding post iBeruf at the club; with none the control is
		/// disabled. The country is not part of the lookup.
		/// </summary>
		public void LeseVorstand(int iLandId, int iVereinId, int iBeruf)
		{
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			cmd.CommandText = "SELECT PERSON_ID FROM PERSON WHERE VEREIN=? AND BERUF=?";
			cmd.Parameters.AddWithValue("?", iVereinId);
			cmd.Parameters.AddWithValue("?", iBeruf);
			// With no matching row ExecuteScalar returns null, which Convert.ToInt32 turns into 0;
			// the Person then has no valid ID and the Enabled check below disables the control.
			personVorstand.ID = Convert.ToInt32(cmd.ExecuteScalar());
			personVorstand.SqlSelect();
			tbPrivatberuf.Text = personVorstand.ToString("PRIVATBERUF");
			SetzeWert(numVermoegen, personVorstand["VERMOEGEN"]);
			SetzeWert(numEinfluss, personVorstand["EINFLUSS"]);
			this.Enabled = personVorstand.ID > 0;
		}

		public void SchreibeVorstand()
		{
			// Without a loaded person nothing is written back.
			if (personVorstand.ID <= 0)
				return;
			personVorstand["PRIVATBERUF"] = tbPrivatberuf.Text;
			personVorstand["VERMOEGEN"] = (int)numVermoegen.Value;
			// When influence is hidden, the stored value is left untouched.
			if (ZeigeEinfluss)
				personVorstand["EINFLUSS"] = (int)numEinfluss.Value;
			personVorstand.SqlUpdate();
		}

		/// <summary>
		/// An empty field (no row or DBNull) shows 0; values outside the box's range are clipped.
		/// </summary>
		private void SetzeWert(NumericUpDown num, object oWert)
		{
			int iWert = (oWert == null || oWert is DBNull) ? 0 : Convert.ToInt32(oWert);
			// The boxes keep the NumericUpDown default range of 0 to 100, so a stored 250 shows as
			// 100 and -5 shows as 0.
			num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, iWert));
		}
	}
}
