/*
 * A search dialog for players in the SPIELER table, by last name, first name or both. The Genau
 * and Ähnlich buttons pick a query builder based on which name boxes are filled, and pass a flag
 * for exact equality or substring LIKE matching. The builder's SQL condition goes to
 * cDBTables.TabelleSelect, and the resulting DataSet is kept in myDatasetSql. ZeigeErgebnis then
 * turns each row into a list entry, looking up country and club names through cDBMisc. Leaving a
 * name box with a single character clears it. Ok hides the form with DialogResult.OK instead of
 * closing it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pridenor.Controls;

//Hier soll gesucht werden

namespace AnstossEditor.Controls
{
	public class Spielersuche : Form
	{
		private Container components = null;

		//Listenobjekt das die Daten anzeigt		
		private AEListView lvErgebnis;
		private ColumnHeader csVerein;
		private ColumnHeader csLand;
		private ColumnHeader csGebdat1;
		private ColumnHeader csArt;
		private Label label1;
		private Label label2;
		private Button buttonGenau;
		private Button buttonAehnlich;
		private Button buttonSucheOk;
		private TextBox textBoxNachname;
		private TextBox textBoxVorname;
		private GroupBox groupBoxVerletzungen;
		private Panel panel1;
		private GroupBox groupBoxErgebnis;
		private ColumnHeader csNachname;
		private ColumnHeader csVorname;

		/// <summary>
		/// Runs the SELECT statements built by the three Suche methods.
		/// </summary>
		private Codes.DBTables cDBTables = new Codes.DBTables();
		/// <summary>
		/// Turns country and club IDs from a result row into display names.
		/// </summary>
		private Codes.DBMisc cDBMisc = new Codes.DBMisc();
		/// <summary>
		/// Holds the latest search result; each search replaces it, and ZeigeErgebnis reads only
		/// this field.
		/// </summary>
		private DataSet myDatasetSql = new DataSet();

		public Spielersuche()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Spielersuche));
            this.groupBoxVerletzungen = new System.Windows.Forms.GroupBox();
            this.buttonAehnlich = new System.Windows.Forms.Button();
            this.buttonGenau = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxVorname = new System.Windows.Forms.TextBox();
            this.textBoxNachname = new System.Windows.Forms.TextBox();
            this.buttonSucheOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxErgebnis = new System.Windows.Forms.GroupBox();
            this.lvErgebnis = new Pridenor.Controls.AEListView();
            this.csNachname = new System.Windows.Forms.ColumnHeader();
            this.csVorname = new System.Windows.Forms.ColumnHeader();
            this.csVerein = new System.Windows.Forms.ColumnHeader();
            this.csLand = new System.Windows.Forms.ColumnHeader();
            this.csGebdat1 = new System.Windows.Forms.ColumnHeader();
            this.csArt = new System.Windows.Forms.ColumnHeader();
            this.groupBoxVerletzungen.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxErgebnis.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxVerletzungen
            // 
            this.groupBoxVerletzungen.Controls.Add(this.buttonAehnlich);
            this.groupBoxVerletzungen.Controls.Add(this.buttonGenau);
            this.groupBoxVerletzungen.Controls.Add(this.label2);
            this.groupBoxVerletzungen.Controls.Add(this.label1);
            this.groupBoxVerletzungen.Controls.Add(this.textBoxVorname);
            this.groupBoxVerletzungen.Controls.Add(this.textBoxNachname);
            this.groupBoxVerletzungen.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxVerletzungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxVerletzungen.Location = new System.Drawing.Point(0, 0);
            this.groupBoxVerletzungen.Name = "groupBoxVerletzungen";
            this.groupBoxVerletzungen.Size = new System.Drawing.Size(768, 64);
            this.groupBoxVerletzungen.TabIndex = 0;
            this.groupBoxVerletzungen.TabStop = false;
            this.groupBoxVerletzungen.Text = "Spielername";
            // 
            // buttonAehnlich
            // 
            this.buttonAehnlich.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAehnlich.Location = new System.Drawing.Point(520, 28);
            this.buttonAehnlich.Name = "buttonAehnlich";
            this.buttonAehnlich.Size = new System.Drawing.Size(96, 24);
            this.buttonAehnlich.TabIndex = 5;
            this.buttonAehnlich.Text = "Ähnlich";
            this.buttonAehnlich.Click += new System.EventHandler(this.buttonAehnlich_Click);
            // 
            // buttonGenau
            // 
            this.buttonGenau.BackColor = System.Drawing.SystemColors.Control;
            this.buttonGenau.Location = new System.Drawing.Point(432, 28);
            this.buttonGenau.Name = "buttonGenau";
            this.buttonGenau.Size = new System.Drawing.Size(72, 24);
            this.buttonGenau.TabIndex = 4;
            this.buttonGenau.Text = "Genau";
            this.buttonGenau.Click += new System.EventHandler(this.buttonGenau_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(256, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Vorname";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(96, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nachname";
            // 
            // textBoxVorname
            // 
            this.textBoxVorname.Location = new System.Drawing.Point(256, 32);
            this.textBoxVorname.MaxLength = 14;
            this.textBoxVorname.Name = "textBoxVorname";
            this.textBoxVorname.Size = new System.Drawing.Size(144, 20);
            this.textBoxVorname.TabIndex = 1;
            this.textBoxVorname.Text = "";
            this.textBoxVorname.Leave += new System.EventHandler(this.textBoxVorname_Leave);
            // 
            // textBoxNachname
            // 
            this.textBoxNachname.Location = new System.Drawing.Point(96, 32);
            this.textBoxNachname.MaxLength = 21;
            this.textBoxNachname.Name = "textBoxNachname";
            this.textBoxNachname.Size = new System.Drawing.Size(144, 20);
            this.textBoxNachname.TabIndex = 0;
            this.textBoxNachname.Text = "";
            this.textBoxNachname.Leave += new System.EventHandler(this.textBoxNachname_Leave);
            // 
            // buttonSucheOk
            // 
            this.buttonSucheOk.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSucheOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSucheOk.Location = new System.Drawing.Point(680, 8);
            this.buttonSucheOk.Name = "buttonSucheOk";
            this.buttonSucheOk.Size = new System.Drawing.Size(80, 24);
            this.buttonSucheOk.TabIndex = 0;
            this.buttonSucheOk.Text = "Ok";
            this.buttonSucheOk.Click += new System.EventHandler(this.buttonSucheOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonSucheOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.DockPadding.All = 8;
            this.panel1.Location = new System.Drawing.Point(0, 366);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 40);
            this.panel1.TabIndex = 1;
            // 
            // groupBoxErgebnis
            // 
            this.groupBoxErgebnis.Controls.Add(this.lvErgebnis);
            this.groupBoxErgebnis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxErgebnis.Location = new System.Drawing.Point(0, 64);
            this.groupBoxErgebnis.Name = "groupBoxErgebnis";
            this.groupBoxErgebnis.Size = new System.Drawing.Size(768, 302);
            this.groupBoxErgebnis.TabIndex = 2;
            this.groupBoxErgebnis.TabStop = false;
            this.groupBoxErgebnis.Text = "Suchergebnis";
            // 
            // lvErgebnis
            // 
            this.lvErgebnis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.csNachname,
																						  this.csVorname,
																						  this.csVerein,
																						  this.csLand,
																						  this.csGebdat1,
																						  this.csArt});
            this.lvErgebnis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvErgebnis.Enabled = false;
            this.lvErgebnis.FullRowSelect = true;
            this.lvErgebnis.GridLines = true;
            this.lvErgebnis.HideSelection = false;
            this.lvErgebnis.Location = new System.Drawing.Point(3, 16);
            this.lvErgebnis.MultiSelect = false;
            this.lvErgebnis.Name = "lvErgebnis";
            this.lvErgebnis.Size = new System.Drawing.Size(762, 283);
            this.lvErgebnis.TabIndex = 9;
            this.lvErgebnis.View = System.Windows.Forms.View.Details;
            // 
            // csNachname
            // 
            this.csNachname.Text = "Nachname";
            this.csNachname.Width = 125;
            // 
            // csVorname
            // 
            this.csVorname.Text = "Vorname";
            this.csVorname.Width = 127;
            // 
            // csVerein
            // 
            this.csVerein.Text = "Verein";
            this.csVerein.Width = 150;
            // 
            // csLand
            // 
            this.csLand.Text = "Land";
            this.csLand.Width = 150;
            // 
            // csGebdat1
            // 
            this.csGebdat1.Text = "Geburtstag";
            this.csGebdat1.Width = 100;
            // 
            // csArt
            // 
            this.csArt.Text = "Pos";
            this.csArt.Width = 50;
            // 
            // Spielersuche
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(768, 406);
            this.Controls.Add(this.groupBoxErgebnis);
            this.Controls.Add(this.groupBoxVerletzungen);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(570, 338);
            this.Name = "Spielersuche";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spielersuche";
            this.groupBoxVerletzungen.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBoxErgebnis.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Hide keeps the form object and its filled result list alive for the caller after
		/// ShowDialog returns OK.
		/// </summary>
		private void buttonSucheOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Hide();
		}

		/// <summary>
		/// Passes true for exact matching. For example, Nachname "Meier" with an empty Vorname goes
		/// to SucheNachname("Meier", true), which gives the condition NAME='Meier'.
		/// </summary>
		private void buttonGenau_Click(object sender, EventArgs e)
		{
			myDatasetSql.Clear();
			// A search runs only if at least one box has text; otherwise the user gets a message
			// and the list stays as it was.
			if (String.Compare(textBoxNachname.Text, "") != 0 || String.Compare(textBoxVorname.Text, "") != 0)
			{
				if (String.Compare(textBoxNachname.Text, "") != 0 && String.Compare(textBoxVorname.Text, "") != 0)
				{
					myDatasetSql = SucheNachnameUndVorname(textBoxNachname.Text, textBoxVorname.Text, true);
				}
				else if (String.Compare(textBoxNachname.Text, "") != 0)
				{
					myDatasetSql = SucheNachname(textBoxNachname.Text, true);
				}
				else
				{
					myDatasetSql = SucheVorname(textBoxVorname.Text, true);
				}

				ZeigeErgebnis();
			}
			else
			{
				string sTitel = "Genaue Suche";
				string sMeldung = "Mindestens in einem der beiden Namensfelder muss eine Namensangabe gemacht werden.";
				MessageBoxButtons buttons = new MessageBoxButtons();
				buttons = MessageBoxButtons.OK;
				MessageBox.Show(this, sMeldung, sTitel, buttons);
			}
		}

		/// <summary>
		/// Same branch choice as buttonGenau_Click, but passes false, so each filled name is
		/// matched as a substring.
		/// </summary>
		private void buttonAehnlich_Click(object sender, EventArgs e)
		{
			myDatasetSql.Clear();
			if (String.Compare(textBoxNachname.Text, "") != 0 || String.Compare(textBoxVorname.Text, "") != 0)
			{
				if (String.Compare(textBoxNachname.Text, "") != 0 && String.Compare(textBoxVorname.Text, "") != 0)
				{
					myDatasetSql = SucheNachnameUndVorname(textBoxNachname.Text, textBoxVorname.Text, false);
				}
				else if (String.Compare(textBoxNachname.Text, "") != 0)
				{
					myDatasetSql = SucheNachname(textBoxNachname.Text, false);
				}
				else
				{
					myDatasetSql = SucheVorname(textBoxVorname.Text, false);
				}

				ZeigeErgebnis();
			}
			else
			{
				string sTitel = "Genaue Suche";
				string sMeldung = "Mindestens in einem der beiden Namensfelder muss eine Namensangabe gemacht werden.";
				MessageBoxButtons buttons = new MessageBoxButtons();
				buttons = MessageBoxButtons.OK;
				MessageBox.Show(this, sMeldung, sTitel, buttons);
			}
		}

		//Hochkommas im Suchtext verdoppeln, damit er als Text in der Bedingung bleibt
		private string SqlText(string _sWert)
		{
			// Treats null as no text. Otherwise each single quote is doubled, so O'Neil becomes
			// O''Neil and stays inside the quoted SQL literal.
			if (_sWert == null)
			{
				return "";
			}
			return _sWert.Replace("'", "''");
		}

		//Spieler mit NAchnamen und Vorname
		private DataSet SucheNachnameUndVorname(string _Nachname, string _Vorname, bool _bGenau)
		{
			// The column order must match the positional reads in ZeigeErgebnis (0 country, 1 last
			// name, 2 first name, 3 club, 4 birth date, 5 IP).
			string sAuswahl = "LAND_ID, NAME, VORNAME, VEREIN, GEBDAT, IP";
			string sBedingung = "";
			string sOrder = "ORDER BY IP";
			bool bOutputKomplett = false;
			if (_bGenau)
			{
				sBedingung = "NAME='" + SqlText(_Nachname) + "' AND VORNAME='" + SqlText(_Vorname) + "'";
			}
			else
			{
				// The % on both sides matches the text anywhere, so "ller" finds "Müller". Both
				// names must match because of the AND.
				sBedingung = "NAME Like '%" + SqlText(_Nachname) + "%' AND VORNAME Like '%" + SqlText(_Vorname) + "%'";
			}

			return cDBTables.TabelleSelect("SPIELER", sAuswahl, sBedingung, sOrder, bOutputKomplett);
		}

		//Spieler nach Nachnamen suchen
		private DataSet SucheNachname(string _Nachname, bool _bGenau)
		{
			string sAuswahl = "LAND_ID, NAME, VORNAME, VEREIN, GEBDAT, IP";
			string sBedingung = "";
			string sOrder = "ORDER BY IP";
			bool bOutputKomplett = false;
			if (_bGenau)
			{
				sBedingung = "NAME='" + SqlText(_Nachname) + "'";
			}
			else
			{
				// Substring match on the last name only; the first name is not checked.
				sBedingung = "NAME Like '%" + SqlText(_Nachname) + "%'";
			}

			return cDBTables.TabelleSelect("SPIELER", sAuswahl, sBedingung, sOrder, bOutputKomplett);
		}

		//Spieler nach Vornamen suchen
		private DataSet SucheVorname(string _Vorname, bool _bGenau)
		{
			string sAuswahl = "LAND_ID, NAME, VORNAME, VEREIN, GEBDAT, IP";
			string sBedingung = "";
			string sOrder = "ORDER BY IP";
			bool bOutputKomplett = false;
			if (_bGenau)
			{
				sBedingung = "VORNAME='" + SqlText(_Vorname) + "'";
			}
			else
			{
				// Substring match on the first name only, with the same column list and IP
				// ordering as the other searches.
				sBedingung = "VORNAME Like '%" + SqlText(_Vorname) + "%'";
			}

			return cDBTables.TabelleSelect("SPIELER", sAuswahl, sBedingung, sOrder, bOutputKomplett);
		}

		private void ZeigeErgebnis()
		{
			// Starts the busy state, which EndBusy at the end of this method closes again.
			Codes.DBConnection.BeginBusy();

			int nVerein = 0;
			int nLand = 0;
			string sNachname = "";
			string sVorname = "";
			string sVerein = "";
			string sLand = "";
			string sGebdat = "";
			string sIP = "";

			// Stops redrawing and disables the list while old items are removed and new rows are
			// added.
			lvErgebnis.BeginUpdate();
			lvErgebnis.Enabled = false;
			lvErgebnis.Items.Clear();
			//spaltenbreite für ListView festlegen
			lvErgebnis.Columns[0].Width = 150;
			// Column widths are reset on every display, overriding any widths the user has
			// dragged.
			lvErgebnis.Columns[1].Width = 130;
			lvErgebnis.Columns[2].Width = 150;
			lvErgebnis.Columns[3].Width = 150;
			lvErgebnis.Columns[4].Width = 100;
			lvErgebnis.Columns[5].Width = 50;

			// Reads the first table of the result; rows keep the ORDER BY IP order from the query.
			foreach (DataRow myRow in myDatasetSql.Tables[0].Rows) 
			{
				nLand = Convert.ToInt32(myRow[0]);
				sNachname = myRow[1].ToString();
				sVorname = myRow[2].ToString();
				nVerein = Convert.ToInt32(myRow[3]);
				// The birth date is shown in the short date format of the current culture.
				DateTime dtGebdat = Convert.ToDateTime(myRow[4]);
				sGebdat = dtGebdat.ToShortDateString();
				sIP = myRow[5].ToString();
				sLand = cDBMisc.GetLandName(nLand);

				// A club ID of zero or less is shown as "vereinslos" with no lookup.
				if (nVerein > 0)
				{
					sVerein = cDBMisc.GetVereinName(nVerein);
				}
				else
				{
					sVerein = "vereinslos";
				}
                ListViewItem _item = new ListViewItem(new string[] {sNachname, sVorname, sVerein, sLand, sGebdat, sIP });
                lvErgebnis.Items.Add(_item);
			}

			// Redraws the list and enables it again for selection.
			lvErgebnis.EndUpdate();
			lvErgebnis.Enabled = true;

			Codes.DBConnection.EndBusy();
		}

		/// <summary>
		/// Exactly one character is rejected: "M" triggers the message and is cleared, "Me" is
		/// kept, and an empty box passes.
		/// </summary>
		private void textBoxNachname_Leave(object sender, EventArgs e)
		{
			//2 Buchstaben dürfen es mindestens sein
			if ((textBoxNachname.Text.Length > 0) && (textBoxNachname.Text.Length < 2))
			{
				string sTitel = "Nachname";
				string sMeldung = "Wenn hier etwas eingetragen werden soll, dann bitte mehr als 2 Buchstaben.";
				MessageBoxButtons buttons = new MessageBoxButtons();
				buttons = MessageBoxButtons.OK;
				MessageBox.Show(this, sMeldung, sTitel, buttons);
				textBoxNachname.Text = "";
			}
		}

		/// <summary>
		/// Same one-character check as for the last name, applied to the first name box.
		/// </summary>
		private void textBoxVorname_Leave(object sender, EventArgs e)
		{
			//2 Buchstaben dürfen es mindestens sein
			if ((textBoxVorname.Text.Length > 0) && (textBoxVorname.Text.Length < 2))
			{
				string sTitel = "Vorname";
				string sMeldung = "Wenn hier etwas eingetragen werden soll, dann bitte mehr als 2 Buchstaben.";
				MessageBoxButtons buttons = new MessageBoxButtons();
				buttons = MessageBoxButtons.OK;
				MessageBox.Show(this, sMeldung, sTitel, buttons);
				textBoxVorname.Text = "";
			}
		}
	}
}
