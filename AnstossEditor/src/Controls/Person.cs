/*
 * A Windows Forms control that shows and edits one row of the PERSON table. SqlSelect reads the
 * row into the values table, which is keyed by upper-case column name, and keeps a clone in
 * shadow. SetControls then copies it into the controls while a flag keeps Changed from being
 * raised. SqlUpdate calls GetControls to copy the controls back into values, writes only the
 * columns that differ from shadow, and then refreshes shadow. The Zeige* properties hide controls
 * and also decide which columns SetControls and GetControls handle. Create inserts a new row,
 * reads its id back and returns a control loaded with that row.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Pridenor.Controls;
using AnstossEditor.Codes;
using System.Data.OleDb;

namespace AnstossEditor.Controls
{
	public class Person : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cbHerkunft;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbVorname;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cbBeruf;
		private System.Windows.Forms.Label labelHerkunft;
		private Pridenor.Controls.AEDatePicker dtGeburtsdatum;
		private System.Windows.Forms.Label labelGeburtsdatum;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelVorname;
		private ImagePicker imagePicker;
		private System.Windows.Forms.Label labelBeruf;
		/// <summary>
		/// Handlers added through the Changed event; only the two name text boxes raise it.
		/// </summary>
		private System.EventHandler dg;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		System.Random cRandom = new System.Random();

		/// <summary>
		/// True while SetControls fills the controls, so loading data does not raise Changed.
		/// </summary>
		bool bSetControlsMode = false;

		AnstossEditor.Codes.DBMisc				cDBMisc = new AnstossEditor.Codes.DBMisc();
		/// <summary>
		/// Values as last loaded or saved; SqlUpdate compares against it so that the SET list holds
		/// only changed columns.
		/// </summary>
		System.Collections.Hashtable 			shadow = new System.Collections.Hashtable();
		/// <summary>
		/// Current column values keyed by upper-case column name, filled by SqlSelect, SetValues,
		/// the indexer and GetControls.
		/// </summary>
		System.Collections.Hashtable 			values = new System.Collections.Hashtable();

		/// <summary>
		/// Besides hiding controls, these flags decide which columns SetControls reads and
		/// GetControls writes back.
		/// </summary>
		bool zeigegeburtsdatum	= true;
		bool zeigeberuf			= true;
		bool zeigeherkunft		= true;
		bool zeigebild			= true;

		AnstossEditor.Codes.DBTables			ctrlDBTables = new AnstossEditor.Codes.DBTables();


		public Person()
		{
			// Dieser Aufruf ist f端r den Windows.Forms-Designer erforderlich.
			InitializeComponent();
			ZeigeBild = true;
			
			// This is the class's own DesignMode, read from Helper.DesignMode; the database is
			// only opened outside design mode.
			if (!DesignMode) 
			{
				InitializeLaenderDropdown();

				// containers to read data from db
				ctrlDBTables		= new DBTables();

				DBMisc misc = new DBMisc();
				int StartJahr		= misc.GetStartJahr();

				// With a StartJahr of 2006, MaxDate is 31 Dec 1987 23:59:59 and MinDate is 1 Jan
				// 1906, so birth dates lie 19 to 100 years before the start year.
				dtGeburtsdatum.MaxDate = new DateTime(StartJahr-19, 12, 31, 23, 59, 59, 0);
				dtGeburtsdatum.MinDate = new DateTime(StartJahr-100, 01, 01, 00, 00, 00, 0);
			}
		}

		private void InitializeLaenderDropdown()
		{
			
			// Replaces the designer's placeholder item with one Pair per country, keyed by LAND_ID
			// and sorted by name; the Herkunft property looks items up by that key.
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			cmd.CommandText = "SELECT LAND_NAME,LAND_ID FROM LAND ORDER BY LAND_NAME";

			cbHerkunft.BeginUpdate();
			cbHerkunft.Items.Clear();
			using ( OleDbDataReader reader = cmd.ExecuteReader()) 
			{
				if (reader.HasRows)
				{
					while( reader.Read() ) 
					{
						int land_id = System.Convert.ToInt32(reader["LAND_ID"]);
						cbHerkunft.Items.Add( new Pair(land_id, reader["LAND_NAME"]) );
					}
				}
	 			reader.Close();
			}
			cbHerkunft.EndUpdate();
		}
		public bool DesignMode
		{
			get
			{
				return AnstossEditor.Codes.Helper.DesignMode;
			}
		}
		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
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

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode f端r die Designerunterst端tzung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor bearbeitet werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbBeruf = new System.Windows.Forms.ComboBox();
			this.labelBeruf = new System.Windows.Forms.Label();
			this.cbHerkunft = new System.Windows.Forms.ComboBox();
			this.labelHerkunft = new System.Windows.Forms.Label();
			this.dtGeburtsdatum = new Pridenor.Controls.AEDatePicker();
			this.labelGeburtsdatum = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.tbVorname = new System.Windows.Forms.TextBox();
			this.labelVorname = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.imagePicker = new ImagePicker();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbBeruf);
			this.panel1.Controls.Add(this.labelBeruf);
			this.panel1.Controls.Add(this.cbHerkunft);
			this.panel1.Controls.Add(this.labelHerkunft);
			this.panel1.Controls.Add(this.dtGeburtsdatum);
			this.panel1.Controls.Add(this.labelGeburtsdatum);
			this.panel1.Controls.Add(this.tbName);
			this.panel1.Controls.Add(this.labelName);
			this.panel1.Controls.Add(this.tbVorname);
			this.panel1.Controls.Add(this.labelVorname);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.DockPadding.All = 4;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(270, 260);
			this.panel1.TabIndex = 0;
			// 
			// cbBeruf
			// 
			this.cbBeruf.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbBeruf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBeruf.Items.AddRange(new object[] {
														 "Beruf"});
			this.cbBeruf.Location = new System.Drawing.Point(4, 165);
			this.cbBeruf.Name = "cbBeruf";
			this.cbBeruf.Size = new System.Drawing.Size(262, 21);
			this.cbBeruf.TabIndex = 9;
			// 
			// labelBeruf
			// 
			this.labelBeruf.BackColor = System.Drawing.Color.Transparent;
			this.labelBeruf.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelBeruf.Location = new System.Drawing.Point(4, 149);
			this.labelBeruf.Name = "labelBeruf";
			this.labelBeruf.Size = new System.Drawing.Size(262, 16);
			this.labelBeruf.TabIndex = 8;
			this.labelBeruf.Text = "Beruf";
			// 
			// cbHerkunft
			// 
			this.cbHerkunft.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbHerkunft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHerkunft.Items.AddRange(new object[] {
															"Herkunft"});
			this.cbHerkunft.Location = new System.Drawing.Point(4, 128);
			this.cbHerkunft.Name = "cbHerkunft";
			this.cbHerkunft.Size = new System.Drawing.Size(262, 21);
			this.cbHerkunft.TabIndex = 7;
			// 
			// labelHerkunft
			// 
			this.labelHerkunft.BackColor = System.Drawing.Color.Transparent;
			this.labelHerkunft.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelHerkunft.Location = new System.Drawing.Point(4, 112);
			this.labelHerkunft.Name = "labelHerkunft";
			this.labelHerkunft.Size = new System.Drawing.Size(262, 16);
			this.labelHerkunft.TabIndex = 6;
			this.labelHerkunft.Text = "Herkunft";
			// 
			// dtGeburtsdatum
			// 
			this.dtGeburtsdatum.Dock = System.Windows.Forms.DockStyle.Top;
			this.dtGeburtsdatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtGeburtsdatum.Location = new System.Drawing.Point(4, 92);
			this.dtGeburtsdatum.MaxDate = new System.DateTime(2004, 12, 31, 23, 59, 59, 0);
			this.dtGeburtsdatum.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtGeburtsdatum.Name = "dtGeburtsdatum";
			this.dtGeburtsdatum.Size = new System.Drawing.Size(262, 20);
			this.dtGeburtsdatum.TabIndex = 5;
			this.dtGeburtsdatum.Value = new System.DateTime(2000, 12, 31, 0, 0, 0, 0);
			// 
			// labelGeburtsdatum
			// 
			this.labelGeburtsdatum.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelGeburtsdatum.Location = new System.Drawing.Point(4, 76);
			this.labelGeburtsdatum.Name = "labelGeburtsdatum";
			this.labelGeburtsdatum.Size = new System.Drawing.Size(262, 16);
			this.labelGeburtsdatum.TabIndex = 4;
			this.labelGeburtsdatum.Text = "Geburtsdatum";
			// 
			// tbName
			// 
			this.tbName.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbName.Location = new System.Drawing.Point(4, 56);
			this.tbName.MaxLength = 21;
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(262, 20);
			this.tbName.TabIndex = 3;
			this.tbName.Text = "21 Zeichen";
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// labelName
			// 
			this.labelName.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelName.Location = new System.Drawing.Point(4, 40);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(262, 16);
			this.labelName.TabIndex = 2;
			this.labelName.Text = "Nachname";
			// 
			// tbVorname
			// 
			this.tbVorname.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbVorname.Location = new System.Drawing.Point(4, 20);
			this.tbVorname.MaxLength = 14;
			this.tbVorname.Name = "tbVorname";
			this.tbVorname.Size = new System.Drawing.Size(262, 20);
			this.tbVorname.TabIndex = 1;
			this.tbVorname.Text = "14 Zeichen";
			this.tbVorname.TextChanged += new System.EventHandler(this.tbVorname_TextChanged);
			// 
			// labelVorname
			// 
			this.labelVorname.BackColor = System.Drawing.Color.Transparent;
			this.labelVorname.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelVorname.Location = new System.Drawing.Point(4, 4);
			this.labelVorname.Name = "labelVorname";
			this.labelVorname.Size = new System.Drawing.Size(262, 16);
			this.labelVorname.TabIndex = 0;
			this.labelVorname.Text = "Vorname";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.imagePicker);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(270, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(90, 260);
			this.panel2.TabIndex = 1;
			// 
			// imagePicker
			// 
			this.imagePicker.PridenorAim = false;
			this.imagePicker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.imagePicker.Dock = System.Windows.Forms.DockStyle.Top;
			this.imagePicker.ImageSize = new System.Drawing.Size(84, 105);
			this.imagePicker.Location = new System.Drawing.Point(0, 0);
			this.imagePicker.Name = "imagePicker";
			this.imagePicker.Path = @"Data.A2006\Faces";
			this.imagePicker.AutoSelectFromArchive = "Data.A2006/Faces/manager_";
			this.imagePicker.Size = new System.Drawing.Size(90, 140);
			this.imagePicker.TabIndex = 0;
			// 
			// Person
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "Person";
			this.Size = new System.Drawing.Size(360, 260);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Public Interface
		//*********************************
		// Public Interface and Properties
		//*********************************

		[System.ComponentModel.Category("* Person")] 
		public int ID
		{
			set
			{
				// Stores the id in values under PERSON_ID; a negative id disables the control and
				// clears the name boxes and the country selection.
				this["PERSON_ID"] = value;
				EnableControl( value>=0 );
			}
			get 
			{
				// A missing PERSON_ID converts from null to 0.
				return ToInt32("PERSON_ID");
			}
		}

		/// <summary>
		/// Returning false keeps the designer from writing ID into form code; the same holds for
		/// the other ShouldSerialize methods.
		/// </summary>
		internal bool ShouldSerializeID()
		{
			return false;
		}

		// Holt die Daten eins Managers anhand seiner ID aus der MDB
		public void SqlSelect()
		{
			SqlSelect(null);
		}
		
		// Holt die Daten eins Managers anhand einer WHERE Abfrage aus der MDB
		public void SqlSelect(string where)
		{
			OleDbDataReader reader = null;
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			// With a null or empty condition, the row is selected by the current ID.
			if((where==null) || where.Length==0) 
				cmd.CommandText = "SELECT * FROM PERSON WHERE PERSON_ID=" + ID;
			else
				cmd.CommandText = "SELECT * FROM PERSON WHERE " + where;

			// Cleared first, so when no row is found values stays empty while shadow keeps its
			// older content.
			values.Clear();
			using ( reader = cmd.ExecuteReader()) 
			{
				if (reader.HasRows)
				{
					// Only the first row is used. Column names are upper-cased so that the
					// indexer, which upper-cases too, finds them.
					if (reader.Read()) 
					{
						for(int i=0; i<reader.FieldCount; i++)
						{
							values.Add( reader.GetName(i).ToUpper(), reader.GetValue(i) );
						}
						// The snapshot is taken before GetControls can change anything, so it
						// matches the database row.
						shadow = (Hashtable)values.Clone();
						SetControls();
						EnableControl(true);
					}
				}
				else 
				{
					EnableControl(false);
				}
				reader.Close();
			}
		}
		
		// Updated die Daten eins Managers in der MDB
		public void SqlUpdate()
		{
			try 
			{
				// Control contents go into values first, so the comparison below sees the user's
				// edits.
				GetControls();
				OleDbCommand cmd = DBConnection.Connection.CreateCommand();
				
				System.Text.StringBuilder	strSQLCommand = new System.Text.StringBuilder("UPDATE PERSON SET ");
				int							i = 0;
				foreach(System.Collections.DictionaryEntry entry in values)
				{
					// A key in values that the select never returned, for example one set through
					// the indexer, is reported and left out of the statement.
					if(!shadow.ContainsKey(entry.Key))
					{
						MessageBox.Show("Key " + entry.Key.ToString() + " wurde falsch geschrieben!", "Fehler");
						continue;
					}
					if(!object.Equals(shadow[entry.Key], entry.Value))
					{
						if(i > 0)
							strSQLCommand.Append(",");
						// A null value is sent as DBNull.
						cmd.Parameters.Add( (string)entry.Key, ((entry.Value == null) ? DBNull.Value : entry.Value) );
						// With NAME and STAAT changed and ID 7, this builds "UPDATE PERSON SET
						// NAME=:NAME,STAAT=:STAAT WHERE PERSON_ID=7".
						strSQLCommand.AppendFormat("{0}=:{0}", (string)entry.Key);
						i++;
					}
				}
				strSQLCommand.AppendFormat(" WHERE PERSON_ID={0}", ID);
				// When nothing changed, no statement runs, but shadow is still refreshed.
				if(i > 0)
				{
					cmd.CommandText = strSQLCommand.ToString();
					cmd.ExecuteNonQuery();
				}
				
				shadow = (Hashtable)values.Clone();
			}
			catch(Exception ex)
			{
				// Errors are only shown in a dialog. An exception skips the shadow refresh, so the
				// same changes count as pending again.
				new ExceptionDialog(ex);
			}
		}

		public void SqlDelete()
		{
			try
			{
				OleDbCommand cmd = DBConnection.Connection.CreateCommand();
				// Only a positive id deletes a row; the value tables are cleared either way unless
				// an exception occurs.
				if(ID > 0)
				{
					cmd.CommandText = "DELETE FROM PERSON WHERE PERSON_ID=" + ID.ToString();
					cmd.ExecuteNonQuery();
				}
				values.Clear();
				shadow.Clear();
			}
			catch(Exception ex)
			{
				new ExceptionDialog(ex);
			}
		}

		/// <summary>
		/// Inserts a person with a birth date from Utils.GetRandomDateByAge(30, 60) and a face name
		/// from ImageComposer, and stores _Land in both LAND_ID and STAAT. Both names pass through
		/// NormalisiereString in the insert and in the lookup, so the lookup matches the inserted
		/// row.
		/// </summary>
		public static Person Create(string _Nachname, string _Vorname, int _Land, int _Verein, int _Beruf, int _Berufsgruppe)
		{
			// lets create a sql statement
			Codes.DBTables ctrlDBTables	= new DBTables();
			int PersonID				= 0;
			bool bInserted				= false;
			DateTime Geburtstag			= Utils.GetRandomDateByAge(30, 60);
			string FaceImageName		= ImageComposer.GetPerson(_Berufsgruppe, -1);
			OleDbCommand cmd			= DBConnection.Connection.CreateCommand();

			try 
			{
				// The ? markers are bound by position, so the order of the Parameters.Add calls
				// must follow the column list.
				cmd.CommandText = "INSERT INTO PERSON (NAME, VORNAME, LAND_ID, STAAT, "+
					"GEBURTSDATUM, BERUF, VEREIN, FACETEXTUR, eurokontakt1, eurokontakt2, weltkontakt ) VALUES "+
					"(?, ?, ?, ?, ?, ?, ?, ?, 1, 1, 1)";
				cmd.Parameters.Add("NAME", ctrlDBTables.NormalisiereString(_Nachname));
				cmd.Parameters.Add("VORNAME", ctrlDBTables.NormalisiereString(_Vorname));
				cmd.Parameters.Add("LAND_ID", _Land);
				cmd.Parameters.Add("STAAT", _Land);
				cmd.Parameters.Add("GEBURTSDATUM", Geburtstag.ToShortDateString());
				cmd.Parameters.Add("BERUF", _Beruf);
				cmd.Parameters.Add("VEREIN", _Verein);
				cmd.Parameters.Add("FACETEXTUR", (FaceImageName == null) ? (object)DBNull.Value : FaceImageName);

				cmd.ExecuteNonQuery();
				// If the insert fails, the lookup is skipped and PersonID stays 0.
				bInserted = true;
			}
			catch(Exception ex)
			{
				new ExceptionDialog(ex);
			}

			// hole die generierte ID
			if (bInserted)
			try 
			{
				// The new id is read back by matching last and first name; of a duplicate name pair
				// the newest row is taken.
				string Where = "(NAME=? AND VORNAME=?)";

				cmd = DBConnection.Connection.CreateCommand();
				cmd.CommandText = "SELECT * FROM PERSON WHERE " + Where + " ORDER BY PERSON_ID DESC";
				cmd.Parameters.Add("NAME", ctrlDBTables.NormalisiereString(_Nachname));
				cmd.Parameters.Add("VORNAME", ctrlDBTables.NormalisiereString(_Vorname));
				OleDbDataReader reader = null;
				using ( reader = cmd.ExecuteReader()) 
				{
					if (reader.HasRows && reader.Read()) 
					{
						// Column 0 is taken as the id, which needs PERSON_ID to be the first
						// column that SELECT * returns.
						PersonID = (int) reader.GetValue(0);
					}
					reader.Close();
				}
			}
			catch(Exception ex)
			{
				new ExceptionDialog(ex);
			}


			// ID 0 enables the control, and SqlSelect then disables it again if no row with that
			// id exists.
			Person 					Manager = new Person();
			Manager.ID 				= PersonID;
			Manager.SqlSelect();
			
			return Manager;
		}

		private void EnableControl(bool bEnabled)
		{
			// Disabling clears names and the country selection; enabling leaves the contents as
			// they are.
			this.Enabled = bEnabled;
			if(!bEnabled)
			{
				tbName.Text 			= "";
				tbVorname.Text 			= "";
				cbHerkunft.SelectedIndex= -1;
			}
		}

		public TextBox Vorname
		{
			get { return tbVorname; }
		}

		public TextBox Nachname
		{
			get { return tbName; }
		}

		[System.ComponentModel.Category("* Person")] 
		public bool ZeigeGeburtsdatum
		{
			set 
			{ 
				zeigegeburtsdatum				= value;
				dtGeburtsdatum.Visible 			= zeigegeburtsdatum;
				labelGeburtsdatum.Visible 		= zeigegeburtsdatum;
			}

			get { return zeigegeburtsdatum; }
		}

		public DateTime Geburtsdatum
		{
			set
			{
				dtGeburtsdatum.Value = value;
			}
			get
			{
				return dtGeburtsdatum.Value;
			}
		}


		internal bool ShouldSerializeGeburtsdatum()
		{
			return false;
		}

		[System.ComponentModel.Category("* Person")] 
		public bool ZeigeBeruf
		{
			set 
			{ 
				zeigeberuf			= value;
				cbBeruf.Visible 	= zeigeberuf;
				labelBeruf.Visible 	= zeigeberuf;
			}

			get { return zeigeberuf; }
		}

		public int Beruf
		{
			set
			{
			}
			get
			{
				return -1;
			}
		}

		internal bool ShouldSerializeBeruf()
		{
			return false;
		}


		[System.ComponentModel.Category("* Person")] 
		public bool ZeigeHerkunft
		{
			set 
			{ 
				zeigeherkunft			= value;
				cbHerkunft.Visible		= zeigeherkunft;
				labelHerkunft.Visible		= zeigeherkunft;
			}

			get { return zeigeherkunft; }
		}

		public int Herkunft
		{
			set
			{
				// An unknown country key leaves the current selection unchanged.
				Pair pair = Pair.FindByKey( cbHerkunft.Items, value );
				if(pair != null)
				{
					cbHerkunft.SelectedIndex = cbHerkunft.Items.IndexOf( pair );
				}
			}
			get
			{
				// Returns the LAND_ID key of the selected Pair, or -1 when nothing is selected.
				Pair pair = (Pair)cbHerkunft.SelectedItem;
				if(pair != null)
					return pair.Key;
				return -1;
			}
		}

		internal bool ShouldSerializeHerkunft()
		{
			return false;
		}

		[System.ComponentModel.Category("* Person")] 
		public bool ZeigeBild
		{
			set 
			{ 
				zeigebild			= value;
				imagePicker.Visible 	= zeigebild;
			}

			get { return zeigebild; }
		}


		// Sets Control Values depending on Member Values
		private void SetControls()
		{
			bSetControlsMode = true;

			tbName.Text = System.Convert.ToString( values["NAME"]);
			tbVorname.Text 		= System.Convert.ToString( values["VORNAME"]);
			if(ZeigeGeburtsdatum)	dtGeburtsdatum.Value 		= System.Convert.ToDateTime(values["GEBURTSDATUM"]);
			if(ZeigeBild)
			{
				// A binary face in FACETEXTUR_BIN takes precedence over the image name whenever
				// IsImageStream accepts it.
				object o = values["FACETEXTUR_BIN"];
				if(ImagePicker.IsImageStream(o))
					imagePicker.ImageStream	= System.Convert.ToString(o);
				else
					imagePicker.ImageName	= System.Convert.ToString(values["FACETEXTUR"]);
				imagePicker.Variante	= System.Convert.ToInt32(values["VARIANTE"]);
				imagePicker.Haartype	= System.Convert.ToInt32(values["HAARTYPE"]);
				imagePicker.Haarfarbe	= System.Convert.ToInt32(values["HAARFARBE"]);
				imagePicker.Typus		= System.Convert.ToInt32(values["TYPUS"]);
			}
			// The country selection comes from STAAT, not from LAND_ID.
			if(ZeigeHerkunft)		Herkunft = System.Convert.ToInt32(values["STAAT"]);

			bSetControlsMode = false;
		}

		// Sets Member Values depending on Control Values
		private void GetControls()
		{
			// Names are copied back only when both are non-blank after trimming; they are stored
			// untrimmed.
			if(string.Compare(tbName.Text.Trim(),"")!=0 && 
				string.Compare(tbVorname.Text.Trim(),"")!=0)
			{
				values["NAME"] = tbName.Text;
				values["VORNAME"] = tbVorname.Text;
			}
			// As GEBURTSDATUM might be used for create function, but can't be edited by managseditor, Get must be separated for Set
			if(ZeigeGeburtsdatum)	values["GEBURTSDATUM"]	= cDBMisc.ValidiereDateTime(dtGeburtsdatum.Value).ToString();
			if(ZeigeBild)
			{
				// All six image columns are taken from the picker together, so one update writes
				// the face as a whole.
				values["FACETEXTUR_BIN"]= imagePicker.ImageStream;
				values["FACETEXTUR"]	= imagePicker.ImageName;
				values["VARIANTE"]		= imagePicker.Variante;
				values["HAARTYPE"]		= imagePicker.Haartype;
				values["HAARFARBE"]		= imagePicker.Haarfarbe;
				values["TYPUS"]			= imagePicker.Typus;
			}
			// With no country selected, STAAT becomes -1.
			if(ZeigeHerkunft)		values["STAAT"]			= Herkunft;
		}

		/// <summary>
		/// Names are upper-cased, so "person_id" and "PERSON_ID" address the same entry.
		/// </summary>
		public object this[string name]
		{
			set 
			{ 
				values[name.ToUpper()] = value;
			}
			get
			{
				return values[name.ToUpper()];
			}
		}

		/// <summary>
		/// A shallow clone; adding or removing keys in it does not affect the control.
		/// </summary>
		public Hashtable GetValues()
		{
			return (Hashtable)values.Clone();
		}

		/// <summary>
		/// Adopts the given table itself and snapshots it as shadow, so the next SqlUpdate writes
		/// only later edits. The controls are not refreshed here.
		/// </summary>
		public void SetValues(Hashtable values)
		{
			this.values = values;
			this.shadow = (Hashtable)this.values.Clone();
		}

		/// <summary>
		/// A missing key gives null, which converts to 0 here, to an empty string, false or
		/// DateTime.MinValue in the helpers below.
		/// </summary>
		public int ToInt32(string name)
		{
			return System.Convert.ToInt32( this[name] );
		}

		public string ToString(string name)
		{
			return System.Convert.ToString( this[name] );
		}

		public bool ToBoolean(string name)
		{
			return System.Convert.ToBoolean( this[name] );
		}

		public DateTime ToDateTime(string name)
		{
			return System.Convert.ToDateTime( this[name] );
		}

		private void tbVorname_TextChanged(object sender, System.EventArgs e)
		{
			if(!bSetControlsMode)
				if(dg!=null)
					dg(sender, e);
		}

		private void tbName_TextChanged(object sender, System.EventArgs e)
		{
			if(!bSetControlsMode)
				if(dg!=null)
					dg(sender, e); 
		}
		public event EventHandler Changed
		{
			add { dg += value; }
			remove { dg -= value; }
		}
		/// <summary>
		/// Passes straight through to the image picker's AutoSelectFromArchive.
		/// </summary>
		[Category("* Person")] 
		public string ArchivePath
		{
			get {return imagePicker.AutoSelectFromArchive;}
			set {imagePicker.AutoSelectFromArchive = value;}
		}
		#endregion
	}
}
