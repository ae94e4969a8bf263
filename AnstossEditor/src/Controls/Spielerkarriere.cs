/*
 * Edits one player's career row as a two-column grid of field name and value. ZeigeKarriere loads
 * the row and remembers the player ID. The OK button commits the open cell edit, then
 * SpeichereKarriere builds an UPDATE from every grid line. ZeigeKarriere must run first, since the
 * save reuses its ID and the original values it stored. A failed save shows an ExceptionDialog and
 * leaves the form open.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Shows the spielerkarriere row of one player, one line per column, and writes the edited
	/// values back on OK.
	/// </summary>
	public class Spielerkarriere : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dgvKarriere;
		private System.Windows.Forms.DataGridViewTextBoxColumn cFeld;
		private System.Windows.Forms.DataGridViewTextBoxColumn cWert;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button buttonKarriereOK;
		private System.Windows.Forms.Button buttonKarriereCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stays 0 until ZeigeKarriere runs; before that the grid is empty, so SpeichereKarriere
		/// returns without using it.
		/// </summary>
		private int iSpieler_ID = 0;

		public Spielerkarriere()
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

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
			this.dgvKarriere = new System.Windows.Forms.DataGridView();
			this.cFeld = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonKarriereOK = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonKarriereCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvKarriere)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgvKarriere
			// 
			this.dgvKarriere.AllowUserToAddRows = false;
			this.dgvKarriere.AllowUserToDeleteRows = false;
			this.dgvKarriere.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																								this.cFeld,
																								this.cWert});
			this.dgvKarriere.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvKarriere.Location = new System.Drawing.Point(0, 0);
			this.dgvKarriere.Name = "dgvKarriere";
			this.dgvKarriere.RowHeadersVisible = false;
			this.dgvKarriere.Size = new System.Drawing.Size(384, 482);
			this.dgvKarriere.TabIndex = 0;
			// 
			// cFeld
			// 
			this.cFeld.HeaderText = "Feld";
			this.cFeld.Name = "cFeld";
			this.cFeld.ReadOnly = true;
			this.cFeld.Width = 220;
			// 
			// cWert
			// 
			this.cWert.HeaderText = "Wert";
			this.cWert.Name = "cWert";
			this.cWert.Width = 120;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonKarriereOK);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonKarriereCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.DockPadding.All = 8;
			this.panel1.Location = new System.Drawing.Point(0, 482);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(384, 40);
			this.panel1.TabIndex = 1;
			// 
			// buttonKarriereOK
			// 
			this.buttonKarriereOK.BackColor = System.Drawing.SystemColors.Control;
			this.buttonKarriereOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonKarriereOK.Location = new System.Drawing.Point(206, 8);
			this.buttonKarriereOK.Name = "buttonKarriereOK";
			this.buttonKarriereOK.Size = new System.Drawing.Size(80, 24);
			this.buttonKarriereOK.TabIndex = 0;
			this.buttonKarriereOK.Text = "OK";
			this.buttonKarriereOK.Click += new System.EventHandler(this.buttonKarriereOK_Click);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(286, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(10, 24);
			this.panel2.TabIndex = 1;
			// 
			// buttonKarriereCancel
			// 
			this.buttonKarriereCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonKarriereCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonKarriereCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonKarriereCancel.Location = new System.Drawing.Point(296, 8);
			this.buttonKarriereCancel.Name = "buttonKarriereCancel";
			this.buttonKarriereCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonKarriereCancel.TabIndex = 2;
			this.buttonKarriereCancel.Text = "Abbrechen";
			// 
			// Spielerkarriere
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(384, 522);
			this.Controls.Add(this.dgvKarriere);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Spielerkarriere";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spielerkarriere";
			((System.ComponentModel.ISupportInitialize)(this.dgvKarriere)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Lists every column of the player's row except spieler_id; the row's value is kept in
		/// the line's Tag so the edit is written back in the column's own type. A player without
		/// a row shows an empty list.
		/// </summary>
		public void ZeigeKarriere(int iSpielerId)
		{
			iSpieler_ID = iSpielerId;
			dgvKarriere.Rows.Clear();
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			cmd.CommandText = "SELECT * FROM spielerkarriere WHERE spieler_id=:SPIELER_ID";
			cmd.Parameters.Add("SPIELER_ID", iSpielerId);
			using (OleDbDataReader reader = cmd.ExecuteReader())
			{
				if (reader.Read())
				{
					for (int i = 0; i < reader.FieldCount; i++)
					{
						string strFeld = reader.GetName(i);
						if (String.Compare(strFeld, "spieler_id", true) == 0)
							continue;
						// Convert.ToString shows DBNull as an empty string, while the Tag keeps
						// the typed value.
						int iZeile = dgvKarriere.Rows.Add(strFeld, Convert.ToString(reader.GetValue(i)));
						dgvKarriere.Rows[iZeile].Tag = reader.GetValue(i);
					}
				}
				reader.Close();
			}
		}

		public void SpeichereKarriere()
		{
			if (dgvKarriere.Rows.Count == 0)
				return;
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			System.Text.StringBuilder strSQLCommand = new System.Text.StringBuilder("UPDATE spielerkarriere SET ");
			foreach (DataGridViewRow row in dgvKarriere.Rows)
			{
				string strFeld = Convert.ToString(row.Cells[0].Value);
				string strWert = Convert.ToString(row.Cells[1].Value);
				object oAlt = row.Tag;
				// Converts the text back to the original value's type: a Tag of int 12 with the
				// text "15" writes int 15. Text that does not parse, including an empty one for a
				// number, throws before anything is written. A NULL column gets the raw text.
				object oWert = (oAlt == null || oAlt is DBNull) ? (object)strWert : Convert.ChangeType(strWert, oAlt.GetType());
				// Fields tore and spiele give SET tore=:tore,spiele=:spiele, with the parameters
				// added in that same order and SPIELER_ID last.
				if (row.Index > 0)
					strSQLCommand.Append(",");
				strSQLCommand.AppendFormat("{0}=:{0}", strFeld);
				cmd.Parameters.Add(strFeld, oWert);
			}
			strSQLCommand.Append(" WHERE spieler_id=:SPIELER_ID");
			cmd.Parameters.Add("SPIELER_ID", iSpieler_ID);
			cmd.CommandText = strSQLCommand.ToString();
			cmd.ExecuteNonQuery();
		}

		private void buttonKarriereOK_Click(object sender, System.EventArgs e)
		{
			// Commits a cell still in edit mode so its text reaches Cells[1].Value before the save
			// reads it.
			dgvKarriere.EndEdit();
			try
			{
				SpeichereKarriere();
				DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				new ExceptionDialog(ex);
			}
		}
	}
}
