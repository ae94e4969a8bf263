/*
 * Edits one row of the SPIELER table through the shared OleDb connection. The constructor fills
 * the country and language lists from the database and limits the birth date to a range based on
 * the start year. SqlSelect reads every column of one row into the values table and copies it into
 * shadow, then SetControls shows the data in the controls. SqlUpdate calls GetControls first and
 * writes back only the columns whose value differs from shadow. The Zeige flags decide both which
 * fields are visible and which columns SetControls and GetControls touch, and the
 * SelectedIndexChanged handlers keep each group of combo boxes apart through DBMisc.ExcludeCBs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using AnstossEditor.Codes;
using Pridenor.Controls;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for Spieler.
	/// </summary>
	public class Spieler : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Display text of the "no selection" entry, which always has key 0. The handlers compare
		/// cb.Text against this exact string to tell an empty pick from a real one.
		/// </summary>
		private const string strNone = "---";
	
		private DBMisc cDBMisc = new DBMisc();
	
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbVorname;
		private System.Windows.Forms.Panel panel2;
		private Pridenor.Controls.AEDatePicker dtGeburtsdatum;
		private System.Windows.Forms.Label labelGeburtsdatum;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelVorname;
		private ImagePicker imagePicker;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.Label labelNickname;
		private System.Windows.Forms.TextBox tbNickname;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.ComboBox cbSprache3;
		private System.Windows.Forms.ComboBox cbSprache2;
		private System.Windows.Forms.ComboBox cbSprache1;
		private System.Windows.Forms.Label labelSprachen;
		private System.Windows.Forms.Panel panel4;
		
		private System.Windows.Forms.Label labelNation2;
		private System.Windows.Forms.ComboBox cbHerkunft2;
		private System.Windows.Forms.ComboBox cbHerkunft1;
		private System.Windows.Forms.Label labelNation1;

		/// <summary>
		/// Groups handed to ExcludeCBs so each set of boxes is treated as one unit. They are built
		/// only in the Initialize methods, so they stay null in design mode.
		/// </summary>
		private ComboBox[] cbHerkunft;
		private ComboBox[] cbSprachen;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Spieler()
		{
			InitializeComponent();

			// Filling the lists and reading the start year both need the database, so all of this
			// is skipped in the designer.
			if (!DesignMode)
			{
				InitializeLaenderDropdown();
				InitializeSprachenDropdown();

				int startjahr = cDBMisc.GetStartJahr();

				// These lines replace the designer range. With a start year of 2006, the latest
				// allowed birth date is 31 Dec 1989 (2006 - 17) and the earliest is 1 Jan 1956
				// (2006 - 50).
				dtGeburtsdatum.MaxDate = new DateTime(startjahr - 17,12,31,23,59,59,0);
				dtGeburtsdatum.MinDate = new DateTime(startjahr - 50,1,1,0,0,0,0);
			}
		}
		public bool DesignMode
		{
			get
			{
				return Helper.DesignMode;
			}
		}
		
		/// <summary>
		/// Previous pick of each country box. It is passed by ref to ExcludeCBHerkunft and is null
		/// while that box shows the marker.
		/// </summary>
		private Pair pairHerkunft1;
		private Pair pairHerkunft2;
		
		/// <summary>
		/// Clearing first removes the designer placeholder items. Only the second box gets the
		/// marker, so the first box offers only real countries.
		/// </summary>
		private void InitializeLaenderDropdown()
		{
			cbHerkunft = new ComboBox[]{cbHerkunft1,cbHerkunft2};

			OleDbCommand cmd = DBConnection.Connection.CreateCommand();

			cmd.CommandText = "SELECT LAND_NAME,LAND_ID FROM LAND ORDER BY LAND_NAME";

			cbHerkunft1.BeginUpdate();
			cbHerkunft2.BeginUpdate();

			cbHerkunft1.Items.Clear();
			cbHerkunft2.Items.Clear();

			using (OleDbDataReader reader = cmd.ExecuteReader())
			{
				cbHerkunft2.Items.Add(new Pair(0, strNone));

				if (reader.HasRows)
				{
					while(reader.Read())
					{
						int nID = Convert.ToInt32(reader["LAND_ID"]);

						cbHerkunft1.Items.Add(new Pair(nID, reader["LAND_NAME"]));
						cbHerkunft2.Items.Add(new Pair(nID, reader["LAND_NAME"]));
					}
				}
				reader.Close();
			}

			cbHerkunft1.EndUpdate();
			cbHerkunft2.EndUpdate();
		}

		private void InitializeSprachenDropdown()
		{
			cbSprachen = new ComboBox[]{cbSprache1,cbSprache2,cbSprache3};

			cbSprache1.BeginUpdate();
			cbSprache2.BeginUpdate();
			cbSprache3.BeginUpdate();

			cbSprache1.Items.Clear();
			cbSprache2.Items.Clear();
			cbSprache3.Items.Clear();
			
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();

			cmd.CommandText = "SELECT sp_enum, sprache FROM sprachen ORDER BY sprache";

			using (OleDbDataReader reader = cmd.ExecuteReader())
			{
				cbSprache1.Items.Add(new Pair(0, strNone));
				cbSprache2.Items.Add(new Pair(0, strNone));
				cbSprache3.Items.Add(new Pair(0, strNone));
				
				while (reader.Read())
				{
					// The duplicate check looks only at cbSprache1 and goes by display name. When
					// two rows share a name, only the first row read keeps its sp_enum. Sprache1
					// still finds such a language by name, but the Sprache2 and Sprache3 setters
					// look up by key and ignore an enum that was dropped here.
					int nEnum			= Convert.ToInt32(reader["sp_enum"]);
					string strSprache	= reader["sprache"].ToString();

					// doppelte Eintragungen rausfiltern (z.B. Englisch)
					if (Pair.FindByValue(cbSprache1.Items, strSprache) == null)
					{
						cbSprache1.Items.Add(new Pair(nEnum, strSprache));
						cbSprache2.Items.Add(new Pair(nEnum, strSprache));
						cbSprache3.Items.Add(new Pair(nEnum, strSprache));
					}
				}
				reader.Close();
			}

			cbSprache1.EndUpdate();
			cbSprache2.EndUpdate();
			cbSprache3.EndUpdate();

		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.tbNickname = new System.Windows.Forms.TextBox();
			this.labelNickname = new System.Windows.Forms.Label();
			this.dtGeburtsdatum = new Pridenor.Controls.AEDatePicker();
			this.labelGeburtsdatum = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.tbVorname = new System.Windows.Forms.TextBox();
			this.labelVorname = new System.Windows.Forms.Label();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.imagePicker = new AnstossEditor.Controls.ImagePicker();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.cbSprache3 = new System.Windows.Forms.ComboBox();
			this.cbSprache2 = new System.Windows.Forms.ComboBox();
			this.cbSprache1 = new System.Windows.Forms.ComboBox();
			this.labelSprachen = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.labelNation2 = new System.Windows.Forms.Label();
			this.cbHerkunft2 = new System.Windows.Forms.ComboBox();
			this.cbHerkunft1 = new System.Windows.Forms.ComboBox();
			this.labelNation1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tbNickname);
			this.panel1.Controls.Add(this.labelNickname);
			this.panel1.Controls.Add(this.dtGeburtsdatum);
			this.panel1.Controls.Add(this.labelGeburtsdatum);
			this.panel1.Controls.Add(this.tbName);
			this.panel1.Controls.Add(this.labelName);
			this.panel1.Controls.Add(this.tbVorname);
			this.panel1.Controls.Add(this.labelVorname);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.DockPadding.All = 4;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(320, 210);
			this.panel1.TabIndex = 0;
			// 
			// tbNickname
			// 
			this.tbNickname.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbNickname.Location = new System.Drawing.Point(4, 128);
			this.tbNickname.MaxLength = 14;
			this.tbNickname.Name = "tbNickname";
			this.tbNickname.Size = new System.Drawing.Size(312, 20);
			this.tbNickname.TabIndex = 7;
			this.tbNickname.Text = "14 Zeichen";
			// 
			// labelNickname
			// 
			this.labelNickname.BackColor = System.Drawing.Color.Transparent;
			this.labelNickname.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelNickname.Location = new System.Drawing.Point(4, 112);
			this.labelNickname.Name = "labelNickname";
			this.labelNickname.Size = new System.Drawing.Size(312, 16);
			this.labelNickname.TabIndex = 6;
			this.labelNickname.Text = "Künstlername";
			// 
			// dtGeburtsdatum
			// 
			this.dtGeburtsdatum.Dock = System.Windows.Forms.DockStyle.Top;
			this.dtGeburtsdatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtGeburtsdatum.Location = new System.Drawing.Point(4, 92);
			this.dtGeburtsdatum.MaxDate = new System.DateTime(2004, 12, 31, 23, 59, 0, 0);
			this.dtGeburtsdatum.MinDate = new System.DateTime(1955, 1, 1, 0, 0, 0, 0);
			this.dtGeburtsdatum.Name = "dtGeburtsdatum";
			this.dtGeburtsdatum.Size = new System.Drawing.Size(312, 20);
			this.dtGeburtsdatum.TabIndex = 5;
			this.dtGeburtsdatum.Value = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
			// 
			// labelGeburtsdatum
			// 
			this.labelGeburtsdatum.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelGeburtsdatum.Location = new System.Drawing.Point(4, 76);
			this.labelGeburtsdatum.Name = "labelGeburtsdatum";
			this.labelGeburtsdatum.Size = new System.Drawing.Size(312, 16);
			this.labelGeburtsdatum.TabIndex = 4;
			this.labelGeburtsdatum.Text = "Geburtsdatum";
			// 
			// tbName
			// 
			this.tbName.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbName.Location = new System.Drawing.Point(4, 56);
			this.tbName.MaxLength = 21;
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(312, 20);
			this.tbName.TabIndex = 3;
			this.tbName.Text = "21 Zeichen";
			// 
			// labelName
			// 
			this.labelName.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelName.Location = new System.Drawing.Point(4, 40);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(312, 16);
			this.labelName.TabIndex = 2;
			this.labelName.Text = "Nachname";
			// 
			// tbVorname
			// 
			this.tbVorname.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbVorname.Location = new System.Drawing.Point(4, 20);
			this.tbVorname.MaxLength = 14;
			this.tbVorname.Name = "tbVorname";
			this.tbVorname.Size = new System.Drawing.Size(312, 20);
			this.tbVorname.TabIndex = 1;
			this.tbVorname.Text = "14 Zeichen";
			// 
			// labelVorname
			// 
			this.labelVorname.BackColor = System.Drawing.Color.Transparent;
			this.labelVorname.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelVorname.Location = new System.Drawing.Point(4, 4);
			this.labelVorname.Name = "labelVorname";
			this.labelVorname.Size = new System.Drawing.Size(312, 16);
			this.labelVorname.TabIndex = 0;
			this.labelVorname.Text = "Vorname";
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItem1,
																						  this.menuItem2,
																						  this.menuItem3});
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Select";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Update";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "Fields";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.imagePicker);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(320, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(90, 210);
			this.panel2.TabIndex = 1;
			// 
			// imagePicker
			// 
			this.imagePicker.PridenorAim = false;
			this.imagePicker.AutoSelectFromArchive = null;
			this.imagePicker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.imagePicker.Dock = System.Windows.Forms.DockStyle.Top;
			this.imagePicker.ImageSize = new System.Drawing.Size(84, 105);
			this.imagePicker.ImageStream = null;
			this.imagePicker.Location = new System.Drawing.Point(0, 0);
			this.imagePicker.Name = "imagePicker";
			this.imagePicker.Path = "Data.A2006\\Faces";
			this.imagePicker.Size = new System.Drawing.Size(90, 140);
			this.imagePicker.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 210);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(410, 100);
			this.panel3.TabIndex = 2;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.cbSprache3);
			this.panel5.Controls.Add(this.cbSprache2);
			this.panel5.Controls.Add(this.cbSprache1);
			this.panel5.Controls.Add(this.labelSprachen);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(230, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(180, 100);
			this.panel5.TabIndex = 1;
			// 
			// cbSprache3
			// 
			this.cbSprache3.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbSprache3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSprache3.Items.AddRange(new object[] {
															"Sprache"});
			this.cbSprache3.Location = new System.Drawing.Point(0, 58);
			this.cbSprache3.Name = "cbSprache3";
			this.cbSprache3.Size = new System.Drawing.Size(180, 21);
			this.cbSprache3.TabIndex = 3;
			this.cbSprache3.SelectedIndexChanged += new System.EventHandler(this.cbSprache3_SelectedIndexChanged);
			// 
			// cbSprache2
			// 
			this.cbSprache2.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbSprache2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSprache2.Items.AddRange(new object[] {
															"Sprache"});
			this.cbSprache2.Location = new System.Drawing.Point(0, 37);
			this.cbSprache2.Name = "cbSprache2";
			this.cbSprache2.Size = new System.Drawing.Size(180, 21);
			this.cbSprache2.TabIndex = 2;
			this.cbSprache2.SelectedIndexChanged += new System.EventHandler(this.cbSprache2_SelectedIndexChanged);
			// 
			// cbSprache1
			// 
			this.cbSprache1.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbSprache1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSprache1.Enabled = false;
			this.cbSprache1.Items.AddRange(new object[] {
															"Sprache"});
			this.cbSprache1.Location = new System.Drawing.Point(0, 16);
			this.cbSprache1.Name = "cbSprache1";
			this.cbSprache1.Size = new System.Drawing.Size(180, 21);
			this.cbSprache1.TabIndex = 1;
			this.cbSprache1.SelectedIndexChanged += new System.EventHandler(this.cbSprache1_SelectedIndexChanged);
			// 
			// labelSprachen
			// 
			this.labelSprachen.BackColor = System.Drawing.Color.Transparent;
			this.labelSprachen.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSprachen.Location = new System.Drawing.Point(0, 0);
			this.labelSprachen.Name = "labelSprachen";
			this.labelSprachen.Size = new System.Drawing.Size(180, 16);
			this.labelSprachen.TabIndex = 0;
			this.labelSprachen.Text = "Sprachen";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.labelNation2);
			this.panel4.Controls.Add(this.cbHerkunft2);
			this.panel4.Controls.Add(this.cbHerkunft1);
			this.panel4.Controls.Add(this.labelNation1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(190, 100);
			this.panel4.TabIndex = 0;
			// 
			// labelNation2
			// 
			this.labelNation2.BackColor = System.Drawing.Color.Transparent;
			this.labelNation2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelNation2.Location = new System.Drawing.Point(0, 63);
			this.labelNation2.Name = "labelNation2";
			this.labelNation2.Size = new System.Drawing.Size(190, 16);
			this.labelNation2.TabIndex = 2;
			this.labelNation2.Text = "2. Nationalität";
			// 
			// cbHerkunft2
			// 
			this.cbHerkunft2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cbHerkunft2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHerkunft2.Items.AddRange(new object[] {
															 "Herkunft"});
			this.cbHerkunft2.Location = new System.Drawing.Point(0, 79);
			this.cbHerkunft2.Name = "cbHerkunft2";
			this.cbHerkunft2.Size = new System.Drawing.Size(190, 21);
			this.cbHerkunft2.TabIndex = 3;
			this.cbHerkunft2.SelectedIndexChanged += new System.EventHandler(this.cbHerkunft2_SelectedIndexChanged);
			// 
			// cbHerkunft1
			// 
			this.cbHerkunft1.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbHerkunft1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHerkunft1.Items.AddRange(new object[] {
															 "Herkunft"});
			this.cbHerkunft1.Location = new System.Drawing.Point(0, 16);
			this.cbHerkunft1.Name = "cbHerkunft1";
			this.cbHerkunft1.Size = new System.Drawing.Size(190, 21);
			this.cbHerkunft1.TabIndex = 1;
			this.cbHerkunft1.SelectedIndexChanged += new System.EventHandler(this.cbHerkunft1_SelectedIndexChanged);
			// 
			// labelNation1
			// 
			this.labelNation1.BackColor = System.Drawing.Color.Transparent;
			this.labelNation1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelNation1.Location = new System.Drawing.Point(0, 0);
			this.labelNation1.Name = "labelNation1";
			this.labelNation1.Size = new System.Drawing.Size(190, 16);
			this.labelNation1.TabIndex = 0;
			this.labelNation1.Text = "1. Nationalität";
			// 
			// Spieler
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Name = "Spieler";
			this.Size = new System.Drawing.Size(410, 310);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// id is the SPIELER_ID in use and stays 0 until it is set or loaded. values holds the
		/// current column values under upper-case names. shadow holds the state last read or
		/// written and is what SqlUpdate compares against.
		/// </summary>
		private int id = 0;
		private Hashtable shadow = new Hashtable();
		private Hashtable values = new Hashtable();
		private DBTables ctrlDBTables = new DBTables();

		[Category("* Spieler")]
		public int ID
		{
			get { return id; }
			set { id = value; }
		}

		public bool SqlSelect()
		{
			return SqlSelect(null);
		}
		/// <summary>
		/// A null or empty where loads the row by id. Any other text is appended as raw SQL after
		/// WHERE, and only the first row read is used. On no rows the method returns false: values
		/// is already cleared by then, while shadow and the controls keep the previous row.
		/// </summary>
		public bool SqlSelect(string where)
		{
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();

			if (where == null || where.Length == 0)
			{
				cmd.CommandText = "SELECT * FROM SPIELER WHERE SPIELER_ID=" + id;
			}
			else
			{
				cmd.CommandText = "SELECT * FROM SPIELER WHERE " + where;
			}

			values.Clear();

			using (OleDbDataReader reader = cmd.ExecuteReader())
			{
				if (reader.HasRows)
				{
					if (reader.Read())
					{
						for (int i = 0; i < reader.FieldCount; i++)
						{
							values.Add(reader.GetName(i).ToUpper(), reader.GetValue(i));
						}
					}
					// The snapshot is taken before SetControls runs, so it reflects the database
					// rather than the controls. Hashtable.Clone is shallow, so reference values
					// are shared between both tables.
					shadow = (Hashtable)values.Clone();
					reader.Close();
				}
				else
				{
					reader.Close();
					return false;
				}
			}

			// The cast needs SPIELER_ID to come back as an int. When the row is found through a
			// where clause, this moves the control's ID to that row.
			ID = (int)this["SPIELER_ID"];
			
			SetControls();

			return true;
		}
		/// <summary>
		/// GetControls runs first so values carries the edits. A key missing from shadow gets a
		/// message box and is left out of the statement. OleDb binds parameters by position, and
		/// adding each parameter in the same step as its placeholder keeps the two matched.
		/// </summary>
		public void	SqlUpdate()
		{
			try
			{
				GetControls();	

				OleDbCommand cmd	= DBConnection.Connection.CreateCommand();
				StringBuilder sql	= new StringBuilder("UPDATE SPIELER SET ");
				int nCount			= 0;

				foreach (DictionaryEntry entry in values)
				{
					if (!shadow.ContainsKey(entry.Key))
					{
						MessageBox.Show("Key " + entry.Key.ToString() + " wurde falsch geschrieben!", "Fehler");
					}
					else if (!object.Equals(shadow[entry.Key], entry.Value))
					{
						if (nCount > 0)
						{
							sql.Append(",");
						}
						// A null FACETEXTUR_BIN is sent as an empty string. A null in any other
						// column is passed through as null.
						if (entry.Value != null || (string)entry.Key != "FACETEXTUR_BIN")
						{
							cmd.Parameters.Add((string)entry.Key, entry.Value);
						}
						else
						{
							cmd.Parameters.Add((string)entry.Key, (object)"");
						}
						sql.AppendFormat("{0}=:{0}", (string)entry.Key);
						nCount++;
					}
				}

				// The WHERE clause is appended even when nothing changed. With nCount at 0 the
				// statement is simply not run.
				sql.AppendFormat(" WHERE SPIELER_ID={0}", ID);

				if (nCount > 0)
				{
					cmd.CommandText = sql.ToString();
					cmd.ExecuteNonQuery();
				}

				// Resetting shadow means the next update sends only newer changes. An exception
				// skips this line, so the same changes are compared again on the next call.
				shadow = (Hashtable)values.Clone();
			}
			catch (Exception ex)
			{
				new ExceptionDialog(ex);
			}
		}
		/// <summary>
		/// The row is deleted only when ID &gt; 0, but both tables are cleared either way. ID and
		/// the control contents are left unchanged.
		/// </summary>
		public void SqlDelete()
		{
			try
			{
				OleDbCommand cmd = DBConnection.Connection.CreateCommand();

				if (ID > 0)
				{
					cmd.CommandText = "DELETE FROM SPIELER WHERE SPIELER_ID=" + ID.ToString();
					cmd.ExecuteNonQuery();
				}

				values.Clear();
				shadow.Clear();
			}
			catch (Exception ex)
			{
				new ExceptionDialog(ex);
			}
		}

		/// <summary>
		/// erzeuge einen neuen Spieler
		/// </summary>
		/// <param name="_Nachname"></param>
		/// <param name="_Vorname"></param>
		/// <param name="_Land"></param>
		/// <param name="_Sprache1"></param>
		/// <param name="_Verein"></param>
		/// <param name="_Kader"></param>
		/// <returns>neu erzeugter Spieler</returns>
		public static Spieler Create(string _Nachname, string _Vorname, int _Land, int _Sprache1, int _Verein, bool _Kader)
		{
			int nSpielerID = 0;
			bool bInserted = false;

			// The birth date is passed as ToShortDateString text, so its format follows the
			// current culture.
			DateTime birthday = Utils.GetRandomDateByAge(18, 30);

			OleDbCommand cmd = DBConnection.Connection.CreateCommand();

			// lege neuen Spieler in der Datenbank an
			try
			{
				// The ? placeholders bind in the order the parameters are added. LAND_ID and STAAT
				// both receive _Land, so the first nationality starts out as the given country.
				cmd.CommandText = "INSERT INTO SPIELER (NAME, VORNAME, GEBDAT, LAND_ID, STAAT, SPRACHE1, VEREIN, KADER) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
				cmd.Parameters.AddWithValue("NAME", _Nachname);
				cmd.Parameters.AddWithValue("VORNAME", _Vorname);
				cmd.Parameters.AddWithValue("GEBDAT", birthday.ToShortDateString());
				cmd.Parameters.AddWithValue("LAND_ID", _Land);
				cmd.Parameters.AddWithValue("STAAT", _Land);
				cmd.Parameters.AddWithValue("SPRACHE1", _Sprache1);
				cmd.Parameters.AddWithValue("VEREIN", _Verein);
				cmd.Parameters.AddWithValue("KADER", _Kader);
				cmd.ExecuteNonQuery();
				bInserted = true;
			}
			catch (Exception ex)
			{
				new ExceptionDialog(ex);
			}

			// lese die ID des neuen Spielers aus
			if (bInserted)
			try
			{
				// The new row is found again by its first and last name. If several players share
				// both names, the row with the highest ID wins.
				string where;
				where = "(NAME=? AND VORNAME=?)";

				// If the insert failed, this block is skipped. If no row matches, nSpielerID stays
				// 0.
				cmd = DBConnection.Connection.CreateCommand();
				cmd.CommandText = "SELECT * FROM SPIELER WHERE " + where + " ORDER BY SPIELER_ID DESC";
				cmd.Parameters.AddWithValue("NAME", _Nachname);
				cmd.Parameters.AddWithValue("VORNAME", _Vorname);

				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					if (reader.HasRows && reader.Read())
					{
						// The first column of SELECT * is taken as the new ID.
						nSpielerID = (int)reader.GetValue(0);
					}
					reader.Close();
				}
			}
			catch (Exception ex)
			{
				new ExceptionDialog(ex);
			}
		
			// lese den neuen Spieler aus der DB
			Spieler spieler = new AnstossEditor.Controls.Spieler();
			// A control is returned even when the insert or the lookup failed. The result of
			// SqlSelect is ignored, so the caller may get an empty control with ID 0.
			spieler.ID = nSpielerID;
			spieler.SqlSelect();

			return spieler;	
		}


		#region Zuweisungen
		/// <summary>
		/// Returning false keeps the designer from writing this property into form code; the other
		/// ShouldSerialize methods work the same way.
		/// </summary>
		internal bool ShouldSerializeID()
		{
			return false;
		}
			
		public TextBox Vorname { get {return tbVorname;} }
		public TextBox Nachname { get {return tbName;} }
		public TextBox Nickname { get {return tbNickname;} }

		#region Zeigen
		private bool zeigegeburtsdatum	= true;
		private bool zeigenickname		= true;
		private bool zeigeherkunft1		= true;
		private bool zeigeherkunft2		= true;
		private bool zeigesprache1		= true;
		private bool zeigesprache2		= true;
		private bool zeigesprache3		= true;
		private bool zeigebild			= true;

		/// <summary>
		/// Each Zeige flag hides its controls and also makes SetControls and GetControls skip the
		/// matching columns. A hidden field therefore keeps its database value on update.
		/// </summary>
		[Category("* Spieler")]
		public bool ZeigeGeburtsdatum
		{
			get
			{
				return zeigegeburtsdatum;
			}
			set
			{
				zeigegeburtsdatum	= value;

				dtGeburtsdatum.Visible		= value;
				labelGeburtsdatum.Visible	= value;
			}
		}

		public DateTime Geburtsdatum
		{
			get { return dtGeburtsdatum.Value; }
			set { dtGeburtsdatum.Value = value; }
		}
		internal bool ShouldSerializeGeburtsdatum()
		{
			return false;
		}

		[Category("* Spieler")]
		public bool ZeigeNickname
		{
			get
			{
				return zeigenickname;
			}
			set
			{
				zeigenickname			= value;

				tbNickname.Visible		= value;
				labelNickname.Visible	= value;
			}
		}
	
		internal bool ShouldSerializeNickname()
		{
			return false;
		}

		[Category("* Spieler")]
		public bool ZeigeHerkunft1
		{
			get
			{
				return zeigeherkunft1;
			}
			set
			{
				zeigeherkunft1			= value;

				cbHerkunft1.Visible		= value;
				labelNation1.Visible	= value;
			}
		}
	
		[Category("* Spieler")]
		public bool ZeigeHerkunft2
		{
			get
			{
				return zeigeherkunft2;
			}
			set
			{
				zeigeherkunft2			= value;

				cbHerkunft2.Visible		= value;
				labelNation2.Visible	= value;
			}
		}
	
		/// <summary>
		/// labelSprachen is shared by all three language flags, so whichever of these setters runs
		/// last decides whether the label is visible.
		/// </summary>
		[Category("* Spieler")]
		public bool ZeigeSprache1
		{
			get
			{
				return zeigesprache1;
			}
			set
			{
				zeigesprache1			= value;

				cbSprache1.Visible		= value;
				labelSprachen.Visible	= value;
			}
		}
	
		[Category("* Spieler")]
		public bool ZeigeSprache2
		{
			get
			{
				return zeigesprache2;
			}
			set
			{
				zeigesprache2			= value;

				cbSprache2.Visible		= value;
				labelSprachen.Visible	= value;
			}
		}
	
		[Category("* Spieler")]
		public bool ZeigeSprache3
		{
			get
			{
				return zeigesprache3;
			}
			set
			{
				zeigesprache3			= value;

				cbSprache3.Visible		= value;
				labelSprachen.Visible	= value;
			}
		}
	
		#region Land

		/// <summary>
		/// The getter returns -1 when nothing is selected. The setter ignores a key that is not in
		/// the list and keeps the previous selection. A change of index fires
		/// cbHerkunft1_SelectedIndexChanged, which also sets Sprache1.
		/// </summary>
		public int Herkunft1 
		{
			get 
			{
				Pair p = (Pair)cbHerkunft1.SelectedItem;

				if (p != null)
					return p.Key;

				return -1;
			}
			set
			{
				Pair p = Pair.FindByKey(cbHerkunft1.Items, value);

				if (p != null)
				{
					cbHerkunft1.SelectedIndex = cbHerkunft1.Items.IndexOf(p);
				}
			}
		}
		internal bool ShouldSerializeHerkunft1()
		{
			return false;
		}

		public int Herkunft2 
		{
			get 
			{
				Pair p = (Pair)cbHerkunft2.SelectedItem;

				if (p != null)
					return p.Key;

				return -1;
			}
			set
			{
				Pair p = Pair.FindByKey(cbHerkunft2.Items, value);

				if (p != null)
				{
					cbHerkunft2.SelectedIndex = cbHerkunft2.Items.IndexOf(p);
				}
			}
		}
		internal bool ShouldSerializeHerkunft2()
		{
			return false;
		}
	
		#endregion
	
		#region Sprache

		public int Sprache1 
		{
			get 
			{
				Pair p = (Pair)cbSprache1.SelectedItem;

				if (p != null)
					return p.Key;

				return -1;
			}
			set 
			{
				// Key 0 selects the marker at index 0 directly. Any other enum is turned into a
				// language name through DBMisc and then matched by display text, not by key.
				if (value == 0)
				{
					cbSprache1.SelectedIndex = 0;
					return;
				}

				string strSprache	= cDBMisc.GetSprachenNameVonEnum(value);
				Pair comp			= Pair.FindByValue(cbSprache1.Items, strSprache);

				if (comp != null)
				{
					cbSprache1.SelectedIndex = cbSprache1.Items.IndexOf(comp);
				}
			}
		}
		internal bool ShouldSerializeSprache1()
		{
			return false;
		}

		public int Sprache2 
		{
			get 
			{
				Pair p = (Pair)cbSprache2.SelectedItem;

				if (p != null)
					return p.Key;

				return -1;
			}
			set 
			{
				Pair comp = Pair.FindByKey(cbSprache2.Items, value);

				if (comp != null)
				{
					cbSprache2.SelectedIndex = cbSprache2.Items.IndexOf(comp);
				}
			}
		}
		internal bool ShouldSerializeSprache2()
		{
			return false;
		}

		public int Sprache3 
		{
			get 
			{
				Pair p = (Pair)cbSprache3.SelectedItem;

				if (p != null)
					return p.Key;

				return -1;
			}
			set 
			{
				Pair comp = Pair.FindByKey(cbSprache3.Items, value);

				if (comp != null)
				{
					cbSprache3.SelectedIndex = cbSprache3.Items.IndexOf(comp);
				}
			}
		}
		internal bool ShouldSerializeSprache3()
		{
			return false;
		}

		#endregion	
		
		[Category("* Spieler")]
		public bool ZeigeBild
		{
			get
			{
				return zeigebild;
			}
			set
			{
				zeigebild			= value;

				imagePicker.Visible	= value;
			}
		}
		
		#endregion
	

		/// <summary>
		/// Columns missing from values read as null. Convert turns null into 0 or an empty string,
		/// so absent ints and texts fall back to those values.
		/// </summary>
		public void SetControls()	
		{
			tbName.Text										= Convert.ToString(values["NAME"]);
			tbVorname.Text									= Convert.ToString(values["VORNAME"]);
			if (ZeigeGeburtsdatum)
				dtGeburtsdatum.Value						= Convert.ToDateTime(values["GEBDAT"]);
			if (ZeigeBild)
			{
				object o = values["FACETEXTUR_BIN"];

				// A picture stream stored in FACETEXTUR_BIN wins; the texture name in FACETEXTUR
				// is used only when there is none.
				if (ImagePicker.IsImageStream(o))
				{
					imagePicker.ImageStream = Convert.ToString(o);
				}
				else
				{
					imagePicker.ImageName				= Convert.ToString(values["FACETEXTUR"]);
				}
				imagePicker.Variante					= Convert.ToInt32(values["VARIANTE"]);
				imagePicker.Haartype					= Convert.ToInt32(values["HAARTYPE"]);
				imagePicker.Haarfarbe					= Convert.ToInt32(values["HAARFARBE"]);
				imagePicker.Typus						= Convert.ToInt32(values["TYPUS"]);
			}
			if (ZeigeNickname)
			{
				tbNickname.Text							= Convert.ToString(this["KNSTLRNAME"]);
			}
			if (ZeigeHerkunft1)
			{
				Herkunft1 = Convert.ToInt32(this["STAAT"]);
			}
			if (ZeigeHerkunft2)
			{
				Herkunft2 = Convert.ToInt32(this["STAAT2"]);
			}
			// This runs after the country setters, whose handlers can preselect Sprache1 and
			// Sprache3 from the country. Resetting all three to the marker and then loading the
			// stored enums replaces those guesses with the saved values.
			Sprache1 = Sprache2 = Sprache3 = 0;

			if (ZeigeSprache1)
			{
				Sprache1		= Convert.ToInt32(this["SPRACHE1"]);
			}
			if (ZeigeSprache2)
			{
				Sprache2		= Convert.ToInt32(this["SPRACHE2"]);
			}
			if (ZeigeSprache3)
			{
				Sprache3		= Convert.ToInt32(this["SPRACHE3"]);
			}
		}			
		
		/// <summary>
		/// NAME and VORNAME are taken only when both are non-blank after trimming; otherwise both
		/// keep their loaded values. An unselected country or language is written as -1, while the
		/// marker is written as 0.
		/// </summary>
		private void GetControls()
		{
			if (	tbName.Text.Trim() != ""
				&&	tbVorname.Text.Trim() != "")
			{
				values["NAME"]							= tbName.Text;
				values["VORNAME"]						= tbVorname.Text;
			}
			if (ZeigeGeburtsdatum)
				values["GEBDAT"]						= 
					cDBMisc.ValidiereDateTime(dtGeburtsdatum.Value).ToString() ;
			if (ZeigeBild)
			{
				values["FACETEXTUR_BIN"]				= imagePicker.ImageStream;
				values["FACETEXTUR"]					= imagePicker.ImageName;
				values["VARIANTE"]						= imagePicker.Variante;
				values["HAARTYPE"]						= imagePicker.Haartype;
				values["HAARFARBE"]						= imagePicker.Haarfarbe;
				values["TYPUS"]							= imagePicker.Typus;
			}
			if (ZeigeNickname)
			{
				values["KNSTLRNAME"]					= tbNickname.Text;
			}
			if (ZeigeHerkunft1)
			{
				values["STAAT"]							= Herkunft1;
			}
			if (ZeigeHerkunft2)
			{
				values["STAAT2"]						= Herkunft2;
			}
			if (ZeigeSprache1)
			{
				values["SPRACHE1"]						= Sprache1;
			}
			if (ZeigeSprache2)
			{
				values["SPRACHE2"]						= Sprache2;
			}
			if (ZeigeSprache3)
			{
				values["SPRACHE3"]						= Sprache3;
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			SqlSelect();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			SqlUpdate();
		}

		/// <summary>
		/// Rebuilds the Fields submenu on each popup, with one "KEY = value" item per entry in
		/// values, listed in Hashtable order.
		/// </summary>
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			menuItem3.MenuItems.Clear(); 

			string strBefehl;

			foreach (DictionaryEntry entry in values)
			{
				strBefehl =	entry.Key.ToString() + " = " + Convert.ToString(entry.Value);  
			
				menuItem3.MenuItems.Add(strBefehl);
			}

		}
		#endregion
		/// <summary>
		/// Names are upper-cased to match the keys SqlSelect stores, so lookups ignore case. A
		/// missing key reads as null. Setting a new key adds it, and SqlUpdate then reports it as
		/// misspelled because shadow lacks it.
		/// </summary>
		public object this[string name]
		{
			get { return values[name.ToUpper()]; }
			set { values[name.ToUpper()] = value; }
		}
		/// <summary>
		/// Convert maps a null value to 0, an empty string, false or DateTime.MinValue in these
		/// helpers.
		/// </summary>
		public int ToInt32(string name)
		{
			return Convert.ToInt32(this[name]);
		}
		public string ToString(string name)
		{
			return Convert.ToString(this[name]);
		}
		public bool ToBoolean(string name)
		{
			return Convert.ToBoolean(this[name]);
		}
		public DateTime ToDateTime(string name)
		{
			return Convert.ToDateTime(this[name]);
		}
		protected override void OnLayout(System.Windows.Forms.LayoutEventArgs levent)
		{
			// At designer sizes the height is 16 + 3 * 21 = 79. The width split uses integer
			// division, so a width of 410 gives 205 for each half.
			panel3.Height = labelSprachen.Size.Height + cbSprache1.Size.Height + cbSprache2.Size.Height + cbSprache3.Size.Height;

			panel4.Width = panel3.Width / 2;
			panel5.Width = panel3.Width / 2;

			// WinForms docks the controls at the back of the z-order first, so the bottom panel
			// takes the full width before the picture panel docks right.
			this.panel3.SendToBack();
			base.OnLayout (levent);
		}
	
		/// <summary>
		/// Hands ExcludeCBs the group, the changed box, a fresh marker pair and the previous pick.
		/// It then stores the new pick, or null when the box shows the marker.
		/// </summary>
		private void ExcludeCBHerkunft(ComboBox cb, ref Pair p)
		{
			cDBMisc.ExcludeCBs(cbHerkunft, cb, new Pair(0, strNone), p);

			if (cb.Text != strNone)
			{
				p = (Pair)cb.SelectedItem;
			}
			else
			{
				p = null;
			}
		}
	
		private void cbHerkunft1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// An index change that ExcludeCBs causes is no pick; the languages stay.
			if (DBMisc.bExcludeCB)
				return;
			ExcludeCBHerkunft(cbHerkunft1, ref pairHerkunft1);

			// The first country picks Sprache1 by going from land name to ID to language enum.
			// cbSprache1 is disabled in the designer, so this line and SetControls are what set
			// it.
			Sprache1 = cDBMisc.GetSprachenEnum(cDBMisc.GetLandID(cbHerkunft1.Text));
		}

		private void cbHerkunft2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (DBMisc.bExcludeCB)
				return;
			ExcludeCBHerkunft(cbHerkunft2, ref pairHerkunft2);

			// Clearing the second country resets Sprache3 to the marker. Sprache2 is never set
			// from a country.
			if (String.Compare(cbHerkunft2.Text, strNone) != 0)
				Sprache3 = cDBMisc.GetSprachenEnum(cDBMisc.GetLandID(cbHerkunft2.Text));	
			else
				Sprache3 = 0;
		}
		
		

		/// <summary>
		/// Previous pick of each language box, kept the same way as the country pairs.
		/// </summary>
		private Pair pairSprache1;
		private Pair pairSprache2;
		private Pair pairSprache3;
		private void ExcludeCBSprachen(ComboBox cb, ref Pair p)
		{
			cDBMisc.ExcludeCBs(cbSprachen, cb, new Pair(0, strNone), p);

			if (cb.Text != strNone)
			{
				p = (Pair)cb.SelectedItem;
			}
			else
			{
				p = null;
			}
		}
		
		
		
		/// <summary>
		/// Unlike the country handlers, the language handlers do not check DBMisc.bExcludeCB before
		/// calling ExcludeCBSprachen.
		/// </summary>
		private void cbSprache1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBSprachen(cbSprache1, ref pairSprache1);
		}

		private void cbSprache2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBSprachen(cbSprache2, ref pairSprache2);
		}

		private void cbSprache3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExcludeCBSprachen(cbSprache3, ref pairSprache3);
		}

		
	}


}
