/*
 * Edits one row of the SPONSOR table through OLE DB inside a WinForms user control. SqlSelect
 * loads a row into the values table under upper-cased column names, clones it into shadow, and
 * pushes the fields into the name box, combo boxes and image pickers. SqlUpdate first pulls the
 * controls back into values, then writes only the columns that differ from shadow, and refreshes
 * shadow afterwards. The static Create inserts a row, looks up its new ID and returns a control
 * loaded with that row. ZeigeSparte and ZeigeBild2 show or hide optional fields and also overwrite
 * Art, so the order in which they are set decides the final Art.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text;
using AnstossEditor.Codes;
namespace AnstossEditor.Controls
{
	public class Sponsoren : System.Windows.Forms.UserControl {
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cbSparte;
		private System.Windows.Forms.ComboBox cbEngagement;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label labelSparte;
		private System.Windows.Forms.Label labelEngagement;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label labelTrikotlogo;
		private System.Windows.Forms.Label labelFirmenlogo;
		private System.Windows.Forms.Panel panel4;
		private AnstossEditor.Controls.ImagePicker imagePickerLogo1;
		private AnstossEditor.Controls.ImagePicker imagePickerLogo2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Snapshot of values as of the last load, update or SetValues; SqlUpdate sends only the
		/// columns whose value differs from this copy.
		/// </summary>
		private Hashtable shadow = new Hashtable();
		/// <summary>
		/// Current column values, keyed by upper-case column name so that the indexer can find them
		/// regardless of case.
		/// </summary>
		private Hashtable values = new Hashtable();
		/// <summary>
		/// Overwritten by the ZeigeSparte and ZeigeBild2 setters; inside this class only the Art
		/// getter reads it.
		/// </summary>
		private int sponsorart = 1;
		private bool zeigesparte = true;
		private bool zeigebild2 = true;
		private DBTables ctrlDBTables = new DBTables();

		public Sponsoren() {
			InitializeComponent();
			// Also resets sponsorart to 1 through the setter.
			this.ZeigeBild2 = true;
		}
		/// <summary>
		/// Hides the base property so that the answer comes from Helper.DesignMode rather than from
		/// this control's site.
		/// </summary>
		public new bool DesignMode
		{
			get {
				return Helper.DesignMode;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )	{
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
		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbSparte = new System.Windows.Forms.ComboBox();
			this.labelSparte = new System.Windows.Forms.Label();
			this.cbEngagement = new System.Windows.Forms.ComboBox();
			this.labelEngagement = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.imagePickerLogo2 = new AnstossEditor.Controls.ImagePicker();
			this.imagePickerLogo1 = new AnstossEditor.Controls.ImagePicker();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelFirmenlogo = new System.Windows.Forms.Label();
			this.labelTrikotlogo = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbSparte);
			this.panel1.Controls.Add(this.labelSparte);
			this.panel1.Controls.Add(this.cbEngagement);
			this.panel1.Controls.Add(this.labelEngagement);
			this.panel1.Controls.Add(this.tbName);
			this.panel1.Controls.Add(this.labelName);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.DockPadding.All = 4;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 120);
			this.panel1.TabIndex = 0;
			// 
			// cbSparte
			// 
			this.cbSparte.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbSparte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSparte.Items.AddRange(new object[] {
														  "Staatlich",
														  "Privat",
														  "Pay-TV",
														  "Sportfernsehen",
														  "Lokalfernsehen"});
			this.cbSparte.Location = new System.Drawing.Point(4, 93);
			this.cbSparte.Name = "cbSparte";
			this.cbSparte.Size = new System.Drawing.Size(232, 21);
			this.cbSparte.TabIndex = 5;
			// 
			// labelSparte
			// 
			this.labelSparte.BackColor = System.Drawing.Color.Transparent;
			this.labelSparte.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSparte.Location = new System.Drawing.Point(4, 77);
			this.labelSparte.Name = "labelSparte";
			this.labelSparte.Size = new System.Drawing.Size(232, 16);
			this.labelSparte.TabIndex = 4;
			this.labelSparte.Text = "Sparte";
			// 
			// cbEngagement
			// 
			this.cbEngagement.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbEngagement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEngagement.Items.AddRange(new object[] {
															  "Lokal",
															  "National",
															  "International"});
			this.cbEngagement.Location = new System.Drawing.Point(4, 56);
			this.cbEngagement.Name = "cbEngagement";
			this.cbEngagement.Size = new System.Drawing.Size(232, 21);
			this.cbEngagement.TabIndex = 3;
			// 
			// labelEngagement
			// 
			this.labelEngagement.BackColor = System.Drawing.Color.Transparent;
			this.labelEngagement.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelEngagement.Location = new System.Drawing.Point(4, 40);
			this.labelEngagement.Name = "labelEngagement";
			this.labelEngagement.Size = new System.Drawing.Size(232, 16);
			this.labelEngagement.TabIndex = 2;
			this.labelEngagement.Text = "Engagement";
			// 
			// tbName
			// 
			this.tbName.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbName.Location = new System.Drawing.Point(4, 20);
			this.tbName.MaxLength = 14;
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(232, 20);
			this.tbName.TabIndex = 1;
			this.tbName.Text = "14 Zeichen";
			// 
			// labelName
			// 
			this.labelName.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelName.Location = new System.Drawing.Point(4, 4);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(232, 16);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 120);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 130);
			this.panel2.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.imagePickerLogo2);
			this.panel4.Controls.Add(this.imagePickerLogo1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 30);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(240, 100);
			this.panel4.TabIndex = 1;
			// 
			// imagePickerLogo2
			// 
			this.imagePickerLogo2.PridenorAim = true;
			this.imagePickerLogo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.imagePickerLogo2.Dock = System.Windows.Forms.DockStyle.Left;
			this.imagePickerLogo2.ImageSize = new System.Drawing.Size(64, 64);
			this.imagePickerLogo2.Location = new System.Drawing.Point(160, 0);
			this.imagePickerLogo2.Name = "imagePickerLogo2";
			this.imagePickerLogo2.Path = @"Data.A2006\Gfx";
			this.imagePickerLogo2.Size = new System.Drawing.Size(80, 100);
			this.imagePickerLogo2.TabIndex = 1;
			// 
			// imagePickerLogo1
			// 
			this.imagePickerLogo1.PridenorAim = true;
			this.imagePickerLogo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.imagePickerLogo1.Dock = System.Windows.Forms.DockStyle.Right;
			this.imagePickerLogo1.ImageSize = new System.Drawing.Size(64, 64);
			this.imagePickerLogo1.Location = new System.Drawing.Point(0, 0);
			this.imagePickerLogo1.Name = "imagePickerLogo1";
			this.imagePickerLogo1.Path = @"Data.A2006\Gfx";
			this.imagePickerLogo1.Size = new System.Drawing.Size(80, 100);
			this.imagePickerLogo1.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.labelFirmenlogo);
			this.panel3.Controls.Add(this.labelTrikotlogo);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 30);
			this.panel3.TabIndex = 0;
			// 
			// labelFirmenlogo
			// 
			this.labelFirmenlogo.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelFirmenlogo.Location = new System.Drawing.Point(0, 0);
			this.labelFirmenlogo.Name = "labelFirmenlogo";
			this.labelFirmenlogo.Size = new System.Drawing.Size(70, 30);
			this.labelFirmenlogo.TabIndex = 0;
			this.labelFirmenlogo.Text = "Firmenlogo";
			this.labelFirmenlogo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTrikotlogo
			// 
			this.labelTrikotlogo.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelTrikotlogo.Location = new System.Drawing.Point(170, 0);
			this.labelTrikotlogo.Name = "labelTrikotlogo";
			this.labelTrikotlogo.Size = new System.Drawing.Size(70, 30);
			this.labelTrikotlogo.TabIndex = 1;
			this.labelTrikotlogo.Text = "Trikotlogo";
			this.labelTrikotlogo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Sponsoren
			// 
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "Sponsoren";
			this.Size = new System.Drawing.Size(240, 250);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Allgemeine Methoden
		[Category("* Sponsoren")]
		public int ID {
			get {
				// Before any row is loaded the key is absent, and Convert.ToInt32(null) yields 0.
				return this.ToInt32("SPONSOR_ID");
			}
			set {
				this["SPONSOR_ID"] = value;
			}
		}
		/// <summary>
		/// Returning false keeps the designer from writing ID into generated code.
		/// </summary>
		internal bool ShouldSerializeID() {
			return false;
		}

		public void SqlSelect() {
			this.SqlSelect(null);
		}

		public void SqlSelect(string where) {
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			// A null or empty filter selects by the current ID; any other text is appended
			// verbatim as the WHERE clause.
			if(( where == null )||(where.Length == 0 )) {
				cmd.CommandText = "SELECT * FROM SPONSOR WHERE SPONSOR_ID=" + this.ID;
			} else {
				cmd.CommandText = "SELECT * FROM SPONSOR WHERE " + where;
			}
			// Cleared first, so a query that returns no row leaves values empty and ID reads as 0.
			this.values.Clear();

			using(OleDbDataReader dr = cmd.ExecuteReader()) {
				if(dr.HasRows) {
					if(dr.Read()) {
						//	Register column list 
						for(int i=0; i<dr.FieldCount; i++) {
							// Only the first row is read; two column names differing only in case
							// would make Hashtable.Add throw.
							this.values.Add(dr.GetName(i).ToUpper(),dr.GetValue(i));
						}

						//	Anlegen einer Kopie der Daten. 
						this.shadow = (Hashtable)this.values.Clone();
						// Runs after shadow is set, so the loaded values count as unchanged until
						// the user edits them.
						this.SetControls();
						this.Enabled = true;
					} else {
						this.Enabled= false;
					}
				}
				dr.Close();
			}
		}
		public void SqlUpdate() {
			try {
				// Must run first so that edits made in the controls reach values before the
				// comparison.
				this.GetControls();
				OleDbCommand cmd = DBConnection.Connection.CreateCommand();
				StringBuilder sb = new StringBuilder("UPDATE SPONSOR SET ");
				int j=0;

				//	Only thoose fieldvalues which differ from sq-database will be accepted.
				foreach(System.Collections.DictionaryEntry de in values) {
					// A key set through the indexer but never loaded from the table is reported
					// and left out of the statement.
					if ( this.shadow.ContainsKey(de.Key) == false ) {
						MessageBox.Show("Key "+de.Key.ToString()+" wurde falsch geschrieben!","Fehler");
					} else {
						if ( object.Equals(this.shadow[de.Key], de.Value) == false ) {
							if( j>0 ) {
								sb.Append(",");
							}
							// Parameters are added in the same loop step as their placeholder,
							// which keeps their order in line with the SQL text for positional OLE
							// DB binding.
							cmd.Parameters.Add((string)de.Key,de.Value==null?System.DBNull.Value:de.Value);
							sb.AppendFormat("{0}=:{0}",(string)de.Key);
							j++;
						}
					}
				}
				// The WHERE clause is always built, but the statement only runs when at least one
				// column changed.
				sb.AppendFormat(" WHERE SPONSOR_ID={0}",this.ID);

				if ( j > 0 ) {
					cmd.CommandText = sb.ToString();
					cmd.ExecuteNonQuery();
				}
				// Refreshed even when nothing was sent; after an exception this line is skipped
				// and the old snapshot stays.
				this.shadow = (Hashtable)this.values.Clone();
			} catch (Exception ex) {
				new ExceptionDialog(ex);
			}
		}
		public void SqlDelete() {
			try {
				OleDbCommand cmd = DBConnection.Connection.CreateCommand();
				// With an ID of 0 or less no DELETE is sent, but both local tables are still
				// emptied.
				if(this.ID > 0) {
					cmd.CommandText = "DELETE FROM SPONSOR WHERE SPONSOR_ID=" + this.ID.ToString();
					cmd.ExecuteNonQuery();
				}
				this.values.Clear();
				this.shadow.Clear();
			} catch (Exception ex) {
				new ExceptionDialog(ex);
			}
		}
		public static Sponsoren Create(string _Name, int _Land, int _Art) {
			int Id = 0;
			bool bInserted = false;
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			try {
				// The ? placeholders bind by position, so the three AddWithValue calls must stay
				// in this order.
				cmd.CommandText = "INSERT INTO SPONSOR (LAND_ID, NAME, SPONSOR ) VALUES (?, ?, ?)";
				cmd.Parameters.AddWithValue("LAND_ID", _Land);
				cmd.Parameters.AddWithValue("NAME", _Name == null ? (object)System.DBNull.Value : _Name);
				cmd.Parameters.AddWithValue("SPONSOR", _Art);
				cmd.ExecuteNonQuery();
				bInserted = true;
			} catch (Exception ex) {
				new ExceptionDialog(ex);
			}

			// The new ID is found by selecting on the three inserted values; with duplicates the
			// newest row wins, and if nothing matches Id stays 0.
			if (bInserted)
			try {
				string sWhere = "(LAND_ID=? AND NAME=? AND SPONSOR=?)";

				cmd = DBConnection.Connection.CreateCommand();
				cmd.CommandText = "SELECT * FROM SPONSOR WHERE " + sWhere + " ORDER BY SPONSOR_ID DESC";
				cmd.Parameters.AddWithValue("LAND_ID", _Land);
				cmd.Parameters.AddWithValue("NAME", _Name == null ? (object)System.DBNull.Value : _Name);
				cmd.Parameters.AddWithValue("SPONSOR", _Art);
				using(OleDbDataReader dr = cmd.ExecuteReader()) {
					if(dr.HasRows) {
						if(dr.Read()) {
							// Assumes the first column is SPONSOR_ID and holds an int.
							Id = (int)dr.GetValue(0);
						}
					}
					dr.Close();
				}
			} catch (Exception ex) {
				new ExceptionDialog(ex);
			}
			
			// Returned even when the insert or lookup failed; then Id is 0 and SqlSelect queries
			// SPONSOR_ID=0.
			Sponsoren s = new Sponsoren();
			s.ID = Id;
			s.SqlSelect();
			return s;
		}
		#endregion

		#region Benutzerdefinierte Methoden

		[Category("* Sponsoren")]
		public string AutoSelectFromArchive 
		{
			get {
				return this.imagePickerLogo1.AutoSelectFromArchive;
			}
			set {
				this.imagePickerLogo1.AutoSelectFromArchive = value;
			}
		}
		[Category("* Sponsoren")]
		public string AutoSelectFromArchive2
		{
			get {
				return this.imagePickerLogo2.AutoSelectFromArchive;
			}
			set {
				this.imagePickerLogo2.AutoSelectFromArchive = value;
			}
		}

		/// <summary>
		/// Exposes the inner name text box itself, not a copy of its text.
		/// </summary>
		[Category("* Sponsoren")]
		public System.Windows.Forms.TextBox tbBezeichnung
		{
			get {
				return this.tbName;
			}
		}
		[Category("* Sponsoren")]
		public int Art 
		{
			get {
				return this.sponsorart;
			}
			set {
				this.sponsorart = value;
			}
		}
		[Category("* Sponsoren")]
		public bool ZeigeSparte {
			get {
				return this.zeigesparte;
			}
			set {
				// Example: setting true makes Art 2 and replaces the Engagement items with three
				// strength levels; setting false restores only the label text, not the original
				// items.
				this.zeigesparte = value;

				this.cbSparte.Visible = this.zeigesparte;
				this.labelSparte.Visible = this.zeigesparte;

				if( this.zeigesparte ) {
					this.sponsorart = 2;
					this.labelEngagement.Text = "Finanzkraft";
					this.cbEngagement.Items.Clear();
					this.cbEngagement.Items.AddRange(new object[]{"Klein","Normal","Groß"});
				} else {
					this.labelEngagement.Text = "Engagement";
				}

				// With both flags false Art becomes 0; setting ZeigeBild2 later brings it back to
				// 1.
				if( this.ZeigeBild2 == false && this.zeigesparte == false ) {
					this.sponsorart = 0;
				}
			}
		}
		[Category("* Sponsoren")]
		public bool ZeigeBild2 {
			get {
				return this.zeigebild2;
			}
			set {
				this.zeigebild2 = value;
				labelTrikotlogo.Visible = this.zeigebild2;
				imagePickerLogo2.Visible = this.zeigebild2;
				// Set to 1 whether the second logo is shown or hidden.
				this.sponsorart = 1;
			}
		}

		private void SetControls() {
			tbName.Text = Convert.ToString(this.values["NAME"]);
			// The stored number is used directly as a list index; a missing value converts to 0
			// and selects the first item.
			cbEngagement.SelectedIndex = Convert.ToInt32(this.values["ENGAGEMENT"]);
			// A stored binary image takes precedence over the file name.
			if( ImagePicker.IsImageStream(this.values["LOGO_BIN"])) {
				imagePickerLogo1.ImageStream = Convert.ToString(this.values["LOGO_BIN"]);
			} else {
				imagePickerLogo1.ImageName = Convert.ToString(this.values["LOGO"]);
			}
			if ( this.ZeigeBild2 ) {
				if( ImagePicker.IsImageStream(this.values["LOGO2_BIN"])) {
					imagePickerLogo2.ImageStream = Convert.ToString(this.values["LOGO2_BIN"]);
				} else {
					imagePickerLogo2.ImageName = Convert.ToString(this.values["LOGO2"]);
				}
			}
			if( this.ZeigeSparte ) {
				cbSparte.SelectedIndex = Convert.ToInt32(this.values["SPARTE"]);
			}
		}

		private void GetControls() {
			// A blank or whitespace-only name is not written, so the previous name survives the
			// update.
			if(String.Compare(tbName.Text.Trim(),"") != 0) {
				this.values["NAME"] = tbName.Text;
			}

			// Stores -1 when no item is selected.
			this.values["ENGAGEMENT"] = cbEngagement.SelectedIndex;

			this.values["LOGO"] = this.imagePickerLogo1.ImageName;
			this.values["LOGO_BIN"] = this.imagePickerLogo1.ImageStream;
			if ( this.ZeigeBild2 ) {
				this.values["LOGO2"] = this.imagePickerLogo2.ImageName;
				this.values["LOGO2_BIN"] = this.imagePickerLogo2.ImageStream;
			}
			if ( this.ZeigeSparte ) {
				this.values["SPARTE"] = cbSparte.SelectedIndex;
			}
		}
		
		/// <summary>
		/// Upper-cases the key on both get and set, so "name" and "NAME" address the same column.
		/// </summary>
		public object this[string name] {
			get { 
				return this.values[name.ToUpper()];
			}
			set {
				this.values[name.ToUpper()] = value;
			}
		}
		
		/// <summary>
		/// Returns the live table; changes made by the caller show up in the next SqlUpdate
		/// comparison.
		/// </summary>
		public Hashtable GetValues() {
			return this.values;
		}
		/// <summary>
		/// Adopts the caller's table and snapshots it, so only later changes count as dirty.
		/// </summary>
		public void SetValues(Hashtable values) {
			this.values = values;
			this.shadow = (Hashtable)this.values.Clone();
		}

		/// <summary>
		/// These helpers use Convert, so a missing value gives 0, an empty string, false or
		/// DateTime.MinValue.
		/// </summary>
		public int ToInt32(string name) {
			return Convert.ToInt32(this[name]);
		}

		public string ToString(string name) {
			return Convert.ToString(this[name]);
		}
		public bool ToBoolean(string name) {
			return Convert.ToBoolean(this[name]);
		}
		public DateTime ToDateTime(string name) {
			return Convert.ToDateTime(this[name]);
		}
		#endregion
		/// <summary>
		/// Backing delegate for the Changed event.
		/// </summary>
		private event System.EventHandler dh;
		/// <summary>
		/// Forwards the text box's own sender and arguments to the Changed subscribers.
		/// </summary>
		private void tbName_TextChanged(object sender, System.EventArgs e) {
			if( this.dh != null ){
				this.dh(sender,e);
			}
		}
		public event System.EventHandler Changed {
			add {
				this.dh += value;
			}
			remove {
				this.dh -= value;
			}
		}
	}
}
