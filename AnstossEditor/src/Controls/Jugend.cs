/*
 * A WinForms user control that edits one row of the JUGENDPOOL table: surname, first name, stage
 * name, origin country and a face image. SqlSelect reads the row into the values hashtable, copies
 * it to shadow as a baseline, and SetControls pushes it into the child controls. SqlUpdate pulls
 * control contents back with GetControls and writes only columns that differ from shadow. The
 * origin dropdown is filled from the LAND table at construction, outside design mode. Typing in
 * the three text boxes raises Changed, except while SetControls is filling them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für Jugend.
	/// </summary>
	public class Jugend : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbVorname;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelVorname;
		private ImagePicker imagePicker;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.Label labelNickname;
		private System.Windows.Forms.TextBox tbNickname;
		private System.Windows.Forms.Label labelHerkunft;
		private System.Windows.Forms.ComboBox cbHerkunft1;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Jugend()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung.
			//
			InitializeComponent();
			//
			// Im Designer nie ausführen.
			//
			if (!this.DesignMode)
			{
				// Queries the database, so it runs only outside design mode, and
				// DBConnection.Connection must already be usable when the control is constructed.
				InitializeLaenderDropdown();
				imagePicker.SelectFromArchive-=null;
			}
		}
		
		#region
		#region
		
		/// <summary>
		/// Methode InitializeLaenderDropdown.
		/// </summary>
		private void InitializeLaenderDropdown()
		{
			OleDbCommand myCommand = DBConnection.Connection.CreateCommand();
			myCommand.CommandText="SELECT LAND_NAME,LAND_ID FROM LAND ORDER BY LAND_NAME";
			cbHerkunft1.BeginUpdate();
			// Clearing first removes the designer's placeholder item "Herkunft".
			cbHerkunft1.Items.Clear();
			using (OleDbDataReader myReader=myCommand.ExecuteReader())
			{
				// The "---" entry with key 0 always comes first, so an unset origin reads back as
				// 0 through Herkunft1.
				cbHerkunft1.Items.Add(new Pair(0,"---"));
				if (myReader.HasRows)
				{
					while (myReader.Read())
					{
						int nr=Convert.ToInt32(myReader["LAND_ID"]);
						cbHerkunft1.Items.Add(new Pair(nr,myReader["LAND_NAME"]));
					}
				}
				myReader.Close();				
			}
			cbHerkunft1.EndUpdate();
		}

		#endregion
		#endregion

		/// <summary>
		/// Give information if the current form is at design time.
		/// </summary>
		public bool DesignMode
		{
			// Reads Helper.DesignMode rather than the component's site-based flag, and the
			// constructor relies on this property.
			get{return Helper.DesignMode;}
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Setup
		#region Component Designer generated code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbHerkunft1 = new System.Windows.Forms.ComboBox();
			this.labelHerkunft = new System.Windows.Forms.Label();
			this.tbNickname = new System.Windows.Forms.TextBox();
			this.labelNickname = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.tbVorname = new System.Windows.Forms.TextBox();
			this.labelVorname = new System.Windows.Forms.Label();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.imagePicker = new ImagePicker();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbHerkunft1);
			this.panel1.Controls.Add(this.labelHerkunft);
			this.panel1.Controls.Add(this.tbNickname);
			this.panel1.Controls.Add(this.labelNickname);
			this.panel1.Controls.Add(this.tbName);
			this.panel1.Controls.Add(this.labelName);
			this.panel1.Controls.Add(this.tbVorname);
			this.panel1.Controls.Add(this.labelVorname);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.DockPadding.All = 4;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(220, 250);
			this.panel1.TabIndex = 81;
			// 
			// cbHerkunft1
			// 
			this.cbHerkunft1.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbHerkunft1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHerkunft1.Items.AddRange(new object[] {
															 "Herkunft"});
			this.cbHerkunft1.Location = new System.Drawing.Point(4, 128);
			this.cbHerkunft1.Name = "cbHerkunft1";
			this.cbHerkunft1.Size = new System.Drawing.Size(212, 21);
			this.cbHerkunft1.TabIndex = 86;
			// 
			// labelHerkunft
			// 
			this.labelHerkunft.BackColor = System.Drawing.Color.Transparent;
			this.labelHerkunft.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelHerkunft.Location = new System.Drawing.Point(4, 112);
			this.labelHerkunft.Name = "labelHerkunft";
			this.labelHerkunft.Size = new System.Drawing.Size(212, 16);
			this.labelHerkunft.TabIndex = 83;
			this.labelHerkunft.Text = "Herkunft";
			// 
			// tbNickname
			// 
			this.tbNickname.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbNickname.Location = new System.Drawing.Point(4, 92);
			this.tbNickname.MaxLength = 21;
			this.tbNickname.Name = "tbNickname";
			this.tbNickname.Size = new System.Drawing.Size(212, 20);
			this.tbNickname.TabIndex = 79;
			this.tbNickname.Text = "21 Zeichen";
			this.tbNickname.TextChanged += new System.EventHandler(this.tbNickname_TextChanged);
			// 
			// labelNickname
			// 
			this.labelNickname.BackColor = System.Drawing.Color.Transparent;
			this.labelNickname.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelNickname.Location = new System.Drawing.Point(4, 76);
			this.labelNickname.Name = "labelNickname";
			this.labelNickname.Size = new System.Drawing.Size(212, 16);
			this.labelNickname.TabIndex = 78;
			this.labelNickname.Text = "Künstlername";
			// 
			// tbName
			// 
			this.tbName.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbName.Location = new System.Drawing.Point(4, 56);
			this.tbName.MaxLength = 21;
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(212, 20);
			this.tbName.TabIndex = 71;
			this.tbName.Text = "21 Zeichen";
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// labelName
			// 
			this.labelName.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelName.Location = new System.Drawing.Point(4, 40);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(212, 16);
			this.labelName.TabIndex = 72;
			this.labelName.Text = "Nachname";
			// 
			// tbVorname
			// 
			this.tbVorname.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbVorname.Location = new System.Drawing.Point(4, 20);
			this.tbVorname.MaxLength = 14;
			this.tbVorname.Name = "tbVorname";
			this.tbVorname.Size = new System.Drawing.Size(212, 20);
			this.tbVorname.TabIndex = 69;
			this.tbVorname.Text = "14 Zeichen";
			this.tbVorname.TextChanged += new System.EventHandler(this.tbVorname_TextChanged);
			// 
			// labelVorname
			// 
			this.labelVorname.BackColor = System.Drawing.Color.Transparent;
			this.labelVorname.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelVorname.Location = new System.Drawing.Point(4, 4);
			this.labelVorname.Name = "labelVorname";
			this.labelVorname.Size = new System.Drawing.Size(212, 16);
			this.labelVorname.TabIndex = 70;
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
			this.panel2.Location = new System.Drawing.Point(220, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(90, 250);
			this.panel2.TabIndex = 78;
			// 
			// imagePicker
			// 
			this.imagePicker.PridenorAim = false;
			this.imagePicker.AutoSelectFromArchive = "Data.A2006\\Faces\\jugend_";
			this.imagePicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.imagePicker.Dock = System.Windows.Forms.DockStyle.Top;
			this.imagePicker.ImageSize = new System.Drawing.Size(84, 105);
			this.imagePicker.ImageStream = null;
			this.imagePicker.Location = new System.Drawing.Point(0, 0);
			this.imagePicker.Name = "imagePicker";
			this.imagePicker.Path = "Data.A2006\\Faces";
			this.imagePicker.Size = new System.Drawing.Size(90, 140);
			this.imagePicker.TabIndex = 81;
			// 
			// Jugend
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "Jugend";
			this.Size = new System.Drawing.Size(310, 250);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		[Category("* Jugend")]
		public int ID
		{
			get{return id;}
			set
			{
				id = value;
			}
		}
		/// <summary>
		/// Returning false keeps the designer from writing ID into form code.
		/// </summary>
		internal bool ShouldSerializeID()
		{
			return false;
		}
		#endregion

		#region SQL
		public bool SqlSelect()
		{
			return SqlSelect(null);
		}

		/// <summary>
		/// A non-empty where is appended as raw SQL text; otherwise the row with the current ID is
		/// loaded. It returns false when no row matches, and values is then left empty while shadow
		/// keeps its old content.
		/// </summary>
		public bool SqlSelect(string where)
		{
			OleDbCommand myCommand = DBConnection.Connection.CreateCommand();
			
			if (where == null || where.Length == 0)
				myCommand.CommandText = "SELECT * FROM JUGENDPOOL WHERE JUGENDPOOL_ID=" + id;
			else
				myCommand.CommandText = "SELECT * FROM JUGENDPOOL WHERE " + where;

			values.Clear();

			using (OleDbDataReader myReader = myCommand.ExecuteReader())
			{
				if (myReader.HasRows)
				{
					if (myReader.Read())
					{
						for (int i=0;i < myReader.FieldCount;i++)
						{
							// Column names are upper-cased so the indexer, which upper-cases its
							// argument, finds them.
							values.Add(myReader.GetName(i).ToUpper(), myReader.GetValue(i));
						}
					}
					// The shallow clone is the baseline that SqlUpdate compares against.
					shadow = (Hashtable)values.Clone();
					myReader.Close();
				}
				else return false;
			}
            
			// The cast requires the provider to return Int32; after a custom where clause, ID
			// moves to the row that was read first.
			ID = (int)this["JUGENDPOOL_ID"];

			SetControls();

			return true;
		}

		public void SqlUpdate()
		{
			try
			{
				// Must run first so edits still sitting in the controls reach values before the
				// comparison.
				GetControls();
				OleDbCommand myCommand = DBConnection.Connection.CreateCommand();
			
				StringBuilder myQuery = new StringBuilder("UPDATE JUGENDPOOL SET ");

				int nUpdates = 0;
				foreach (DictionaryEntry item in values)
				{
					// A key set through the indexer that the loaded row does not contain is
					// reported and left out of the statement.
					if (!shadow.ContainsKey(item.Key))
					{
						MessageBox.Show("Key " + item.Key + " wurde falsch geschrieben!","Fehler");
						continue;
					}
					// Boxed values are compared with Object.Equals, so an unchanged column is
					// skipped and only differing ones are written.
					if (!Object.Equals(shadow[item.Key],item.Value))
					{
						if (nUpdates > 0)
							myQuery.Append(",");

						// The parameter and its placeholder are added in the same iteration, so
						// their order matches; for example, changing NACHNAME and VORNAME on row 7
						// gives "UPDATE JUGENDPOOL SET NACHNAME=:NACHNAME,VORNAME=:VORNAME WHERE
						// JUGENDPOOL_ID=7".
						myCommand.Parameters.Add((string)item.Key, item.Value == null ? DBNull.Value : item.Value);
						myQuery.AppendFormat("{0}=:{0}",(string)item.Key);
						nUpdates++;
					}
				}

				myQuery.AppendFormat(" WHERE JUGENDPOOL_ID={0}",ID);

				// With no differing column, no statement is sent.
				if (nUpdates > 0)
				{
					myCommand.CommandText = myQuery.ToString();
					myCommand.ExecuteNonQuery();
				}

				// Resetting the baseline means the next update sends only later edits; after an
				// exception the baseline stays unchanged.
				shadow = (Hashtable)values.Clone();
			}
			catch (Exception e)
			{
				new ExceptionDialog(e);
			}
		}

		public void SqlDelete()
		{
			try
			{
				OleDbCommand myCommand = DBConnection.Connection.CreateCommand();
				// The row is deleted only for a positive ID, but values and shadow are always
				// cleared; ID keeps its value.
				if (ID > 0)
				{
					myCommand.CommandText="DELETE FROM JUGENDPOOL WHERE JUGENDPOOL_ID=" + ID;
					myCommand.ExecuteNonQuery();
				}
				values.Clear();
				shadow.Clear();			
			}
			catch (Exception e)
			{
				new ExceptionDialog(e);
			}
		}
		
		public static Jugend Create(string _Nachname, string _Vorname, int _Land, int _Verein, int _MT)
		{
			int nID = 0;
			bool bInserted = false;

			OleDbCommand myCommand = DBConnection.Connection.CreateCommand();
			try 
			{
				// The numbers are joined into the SQL text, while the two names go in as
				// positional ? parameters in the order VORNAME, NACHNAME. LAND_ID and
				// NATIONALITAET both receive _Land.
				myCommand.CommandText = "INSERT INTO JUGENDPOOL (LAND_ID, VORNAME, NACHNAME, NATIONALITAET, VEREINID, MANNSCHAFTSTEIL) VALUES (" + _Land.ToString() + ", ?, ?, " + _Land.ToString() +", " + _Verein.ToString() + ", " + _MT + ")";
				myCommand.Parameters.AddWithValue("VORNAME", _Vorname == null ? (object)DBNull.Value : _Vorname);
				myCommand.Parameters.AddWithValue("NACHNAME", _Nachname == null ? (object)DBNull.Value : _Nachname);
				myCommand.ExecuteNonQuery();
				bInserted = true;
			}
			catch(Exception err)
			{
				new ExceptionDialog(err);
			}

			// The lookup runs only after a successful insert; otherwise nID stays 0.
			if (bInserted)
			try
			{
				// The new row is found again by first and last name; when several rows share both
				// names, the newest is taken, and GetValue(0) is taken as the ID column.
				string where = "(NACHNAME=? AND VORNAME=?)";
				myCommand = DBConnection.Connection.CreateCommand();
				myCommand.CommandText = "SELECT * FROM JUGENDPOOL WHERE " + where + " ORDER BY JUGENDPOOL_ID DESC";
				myCommand.Parameters.AddWithValue("NACHNAME", _Nachname == null ? (object)DBNull.Value : _Nachname);
				myCommand.Parameters.AddWithValue("VORNAME", _Vorname == null ? (object)DBNull.Value : _Vorname);

				using (OleDbDataReader myReader = myCommand.ExecuteReader())
				{
					if (myReader.HasRows && myReader.Read())
					{
						nID = (int)myReader.GetValue(0);
					}
				}
			}
			catch(Exception err)
			{
				new ExceptionDialog(err);
			}


			// A control is returned even when a step failed; with nID still 0, the select looks
			// for JUGENDPOOL_ID=0. Constructing it also queries the LAND table.
			Jugend p = new Jugend();

			p.ID = nID;
			p.SqlSelect();

			return p;
		}
		#endregion

		#region Events	
		public TextBox Vorname
		{
			get{return this.tbVorname;}
		}
		
		public TextBox Nachname
		{
			get{return this.tbName;}
		}

		public TextBox Nickname
		{
			get{return this.tbNickname;}
		}

		bool zeigenickname = true;
		[Category("* Jugend")]
		public bool ZeigeNickname
		{
			get{return zeigenickname;}
			set
			{
				// When false, SetControls and GetControls skip KUENSTLERNAME, so that column is
				// neither shown nor written.
				zeigenickname = value;
				tbNickname.Visible = value;
				labelNickname.Visible = value;
			}
		}
		internal bool ShouldSerializeNickname()
		{
			return false;
		}

		bool zeigeherkunft1 = true;
		[Category("* Jugend")]
		public bool ZeigeHerkunft1
		{
			get{return zeigeherkunft1;}
			set
			{
				zeigeherkunft1 = value;
				cbHerkunft1.Visible = value;
				labelHerkunft.Visible = value;
			}
		}

		public int Herkunft1
		{
			get
			{
				// Returns -1 when nothing is selected and 0 for the "---" entry.
				Pair r=(Pair)cbHerkunft1.SelectedItem;
				if (r!=null)
					return r.Key;
				else
					return -1;
			}
			set
			{
				// A key missing from the list, such as a NATIONALITAET with no LAND row, leaves
				// the previous selection in place.
				Pair r=Pair.FindByKey(cbHerkunft1.Items,value);
				if (r!=null)
				{
					cbHerkunft1.SelectedIndex=cbHerkunft1.Items.IndexOf(r);
				}
			}
		}
		internal bool ShouldSerializeHerkunft1()
		{
			return false;
		}
		bool zeigebild = true;
		[Category("* Jugend")]
		public bool ZeigeBild
		{
			get{return zeigebild;}
			set
			{
				zeigebild = value;
				imagePicker.Visible = zeigebild;
			}
		}
		private void SetControls()
		{
			// The flag suppresses Changed while the text boxes are filled from the database.
			bSetControlsMode = true;
			tbName.Text = ToString("NACHNAME");
			tbVorname.Text = ToString("VORNAME");
			if (ZeigeBild)
			{
				// A stored image stream takes precedence; otherwise the image is looked up by its
				// FACETEXTUR name.
				object o=values["FACETEXTUR_BIN"];
				if (ImagePicker.IsImageStream(o))
					imagePicker.ImageStream=Convert.ToString(o);
				else
					imagePicker.ImageName = ToString("FACETEXTUR");
			}
			if (this.ZeigeNickname)
				tbNickname.Text = this.ToString("KUENSTLERNAME");
			if (this.ZeigeHerkunft1)
				Herkunft1=ToInt32("NATIONALITAET");
			bSetControlsMode = false;
		}
		private void GetControls()
		{
			// Both names are written back only when neither is blank after trimming, and the
			// untrimmed text is stored.
			if (String.Compare (tbName.Text.Trim(), "") != 0 && String.Compare(tbVorname.Text.Trim(), "") != 0) 
			{
				values["NACHNAME"] = tbName.Text;
				values["VORNAME"] = tbVorname.Text;
			}
			if (ZeigeBild)
			{
				values["FACETEXTUR"]=imagePicker.ImageName;
				values["FACETEXTUR_BIN"]=imagePicker.ImageStream;
			}
			if (this.ZeigeNickname)
				values["KUENSTLERNAME"]=tbNickname.Text;
			// With nothing selected this stores -1, and with "---" it stores 0.
			if (this.ZeigeHerkunft1)
				values["NATIONALITAET"]=this.Herkunft1;
		}
		#endregion

		#region Events
		private void menuItem1_Click(object sender, EventArgs e)
		{
			SqlSelect();
		}

		private void menuItem2_Click(object sender, EventArgs e)
		{
			SqlUpdate();
		}

		/// <summary>
		/// The Fields submenu is rebuilt on each popup from values, so it shows the last loaded or
		/// written data rather than unsaved text in the controls.
		/// </summary>
		private void contextMenu1_Popup(object sender, EventArgs e)
		{
			menuItem3.MenuItems.Clear();
			foreach (DictionaryEntry item in values)
			{
				string entry = item.Key.ToString() + " = " + Convert.ToString(item.Value);
				menuItem3.MenuItems.Add(entry);
			}	
		}
		#endregion

		private bool bSetControlsMode = false;
		private int id = 0;
		/// <summary>
		/// Column values as last read or written, keyed by upper-case column name.
		/// </summary>
		Hashtable shadow = new Hashtable();
		/// <summary>
		/// Current column values; GetControls copies control contents here before each update.
		/// </summary>
		Hashtable values = new Hashtable();

		/// <summary>
		/// Names are upper-cased, so lookups ignore case; an unknown name yields null, which
		/// ToInt32 turns into 0 and ToString into an empty string.
		/// </summary>
		public object this[string name]
		{
			get{return values[name.ToUpper()];}
			set{values[name.ToUpper()] = value;}
		}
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
		private DBTables cDBTables=new DBTables();

		/// <summary>
		/// The three TextChanged handlers forward to Changed only for user edits, not while
		/// SetControls runs.
		/// </summary>
		private void tbVorname_TextChanged(object sender, EventArgs e)
		{
			if (!bSetControlsMode && changedHandler!=null)
				changedHandler.Invoke(sender,e);
		}

		private void tbName_TextChanged(object sender, EventArgs e)
		{
			if (!bSetControlsMode && changedHandler!=null)
				changedHandler.Invoke(sender,e);

		}

		private void tbNickname_TextChanged(object sender, EventArgs e)
		{
			if (!bSetControlsMode && changedHandler!=null)
				changedHandler.Invoke(sender,e);
		
		}

		#region events
		private EventHandler changedHandler;
		public event EventHandler Changed
		{
			// Synchronized makes add and remove lock on the instance.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				changedHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				changedHandler -= value;
			}
		}
		#endregion

	}
}
