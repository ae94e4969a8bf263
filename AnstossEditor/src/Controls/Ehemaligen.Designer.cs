#pragma warning disable 1591

using System;

namespace AnstossEditor.Controls
{
    public class Ehemaligen : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required field for the designer.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for the designer. Do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbHerkunft = new System.Windows.Forms.ComboBox();
            this.labelHerkunft = new System.Windows.Forms.Label();
            this.dtGeburtsdatum = new Pridenor.Controls.AEDatePicker();
            this.labelGeburtsdatum = new System.Windows.Forms.Label();
            this.textBoxNickname = new System.Windows.Forms.TextBox();
            this.labelNick = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.tbVorname = new System.Windows.Forms.TextBox();
            this.labelVorname = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imagePicker = new AnstossEditor.Controls.ImagePicker();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbHerkunft);
            this.panel1.Controls.Add(this.labelHerkunft);
            this.panel1.Controls.Add(this.dtGeburtsdatum);
            this.panel1.Controls.Add(this.labelGeburtsdatum);
            this.panel1.Controls.Add(this.textBoxNickname);
            this.panel1.Controls.Add(this.labelNick);
            this.panel1.Controls.Add(this.tbName);
            this.panel1.Controls.Add(this.labelName);
            this.panel1.Controls.Add(this.tbVorname);
            this.panel1.Controls.Add(this.labelVorname);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.DockPadding.All = 4;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 260);
            this.panel1.TabIndex = 81;
            // 
            // cbHerkunft
            // 
            this.cbHerkunft.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbHerkunft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHerkunft.Items.AddRange(new object[] {
            "Herkunft"});
            this.cbHerkunft.Location = new System.Drawing.Point(4, 164);
            this.cbHerkunft.Name = "cbHerkunft";
            this.cbHerkunft.Size = new System.Drawing.Size(212, 21);
            this.cbHerkunft.TabIndex = 83;
            // 
            // labelHerkunft
            // 
            this.labelHerkunft.BackColor = System.Drawing.Color.Transparent;
            this.labelHerkunft.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHerkunft.Location = new System.Drawing.Point(4, 148);
            this.labelHerkunft.Name = "labelHerkunft";
            this.labelHerkunft.Size = new System.Drawing.Size(212, 16);
            this.labelHerkunft.TabIndex = 82;
            this.labelHerkunft.Text = "Herkunft";
            // 
            // dtGeburtsdatum
            // 
            this.dtGeburtsdatum.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtGeburtsdatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtGeburtsdatum.Location = new System.Drawing.Point(4, 128);
            this.dtGeburtsdatum.MaxDate = new System.DateTime(2004, 12, 31, 23, 59, 59, 0);
            this.dtGeburtsdatum.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtGeburtsdatum.Name = "dtGeburtsdatum";
            this.dtGeburtsdatum.Size = new System.Drawing.Size(212, 20);
            this.dtGeburtsdatum.TabIndex = 81;
            this.dtGeburtsdatum.Value = new System.DateTime(2004, 12, 31, 23, 59, 59, 0);
            // 
            // labelGeburtsdatum
            // 
            this.labelGeburtsdatum.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelGeburtsdatum.Location = new System.Drawing.Point(4, 112);
            this.labelGeburtsdatum.Name = "labelGeburtsdatum";
            this.labelGeburtsdatum.Size = new System.Drawing.Size(212, 16);
            this.labelGeburtsdatum.TabIndex = 80;
            this.labelGeburtsdatum.Text = "Geburtsdatum";
            // 
            // textBoxNickname
            // 
            this.textBoxNickname.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxNickname.Location = new System.Drawing.Point(4, 92);
            this.textBoxNickname.MaxLength = 21;
            this.textBoxNickname.Name = "textBoxNickname";
            this.textBoxNickname.Size = new System.Drawing.Size(212, 20);
            this.textBoxNickname.TabIndex = 79;
            this.textBoxNickname.Text = "21 Zeichen";
            this.textBoxNickname.TextChanged += new System.EventHandler(this.textBoxNickname_TextChanged);
            // 
            // labelNick
            // 
            this.labelNick.BackColor = System.Drawing.Color.Transparent;
            this.labelNick.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNick.Location = new System.Drawing.Point(4, 76);
            this.labelNick.Name = "labelNick";
            this.labelNick.Size = new System.Drawing.Size(212, 16);
            this.labelNick.TabIndex = 78;
            this.labelNick.Text = "Künstlername";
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
            // panel2
            // 
            this.panel2.Controls.Add(this.imagePicker);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(220, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(90, 260);
            this.panel2.TabIndex = 78;
            // 
            // imagePicker
            // 
            this.imagePicker.PridenorAim = false;
            this.imagePicker.AutoSelectFromArchive = "Data.A2006/Faces/manager_";
            this.imagePicker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imagePicker.Dock = System.Windows.Forms.DockStyle.Top;
            this.imagePicker.ImageSize = new System.Drawing.Size(84, 105);
            this.imagePicker.Location = new System.Drawing.Point(0, 0);
            this.imagePicker.Name = "imagePicker";
            this.imagePicker.Path = "Data.A2006\\Faces";
            this.imagePicker.Size = new System.Drawing.Size(90, 140);
            this.imagePicker.TabIndex = 81;
            // 
            // Ehemaligen
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Ehemaligen";
            this.Size = new System.Drawing.Size(310, 260);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region manual code

        private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbVorname;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelVorname;
		private AnstossEditor.Controls.ImagePicker imagePicker;
		private System.Windows.Forms.Label labelNick;
		private System.Windows.Forms.TextBox textBoxNickname;
		private System.Windows.Forms.Label labelGeburtsdatum;
		private Pridenor.Controls.AEDatePicker dtGeburtsdatum;
		private System.Windows.Forms.Label labelHerkunft;
		private System.Windows.Forms.ComboBox cbHerkunft;

		AnstossEditor.Codes.DBMisc			cDBMisc = new AnstossEditor.Codes.DBMisc();

		bool																bSetControlsMode = false;
		System.Collections.Hashtable		shadow = new System.Collections.Hashtable();
		System.Collections.Hashtable		values = new System.Collections.Hashtable();
		
		bool				zeigegeburtsdatum = true;
		bool				zeigeherkunft = true;
		bool				zeigebild = true;

		AnstossEditor.Codes.DBTables		cDBTables = new AnstossEditor.Codes.DBTables();

		public Ehemaligen()
		{
			InitializeComponent();

			ZeigeBild = true;

			if (!DesignMode)
			{
				InitializeLaenderDropdown();
				cDBTables = new AnstossEditor.Codes.DBTables();

				AnstossEditor.Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc();
				int iStartjahr = cDBMisc.GetStartJahr();

				dtGeburtsdatum.MaxDate = new DateTime(iStartjahr-19, 12, 31, 23, 59, 59);
				dtGeburtsdatum.MinDate = new DateTime(iStartjahr-100, 1, 1, 0, 0, 0);
			}
			
		}

		private void InitializeLaenderDropdown()
		{
			System.Data.OleDb.OleDbCommand	cmd;
			cmd = AnstossEditor.Codes.DBConnection.Connection.CreateCommand();
			cmd.CommandText = "SELECT LAND_NAME,LAND_ID FROM LAND ORDER BY LAND_NAME";
			
			cbHerkunft.BeginUpdate();
			cbHerkunft.Items.Clear();
			using(System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader())
			{
				cbHerkunft.Items.Add(new Pair(0, "---"));
				if(dr.HasRows)
					while(dr.Read())
					{
						int ID = Convert.ToInt32(dr["LAND_ID"]);
						cbHerkunft.Items.Add(new Pair(ID, dr["LAND_NAME"]));
					}
				dr.Close();
			}
			cbHerkunft.EndUpdate();
		}

		public bool DesignMode { get { return Codes.Helper.DesignMode; } }

		[System.ComponentModel.Category("* Ehemaligen")]
		public int ID
		{
			get { return ToInt32("EHEMALIGEN_ID"); }
			set { this["EHEMALIGEN_ID"] = value; }
		}

		internal bool ShouldSerializeID()
			{ return false; }

		public void SqlSelect()
		{
			SqlSelect(null);
		}

		public void SqlSelect(string where)
		{
			System.Data.OleDb.OleDbCommand	cmd;
			cmd = AnstossEditor.Codes.DBConnection.Connection.CreateCommand();
			
			if (where==null || where.Length==0)
				cmd.CommandText="SELECT * FROM EHEMALIGEPOOL WHERE ehemaligen_id=" + ID.ToString();
			else
				cmd.CommandText="SELECT * FROM EHEMALIGEPOOL WHERE " + where;

			values.Clear();
			using(System.Data.OleDb.OleDbDataReader dr=cmd.ExecuteReader())
			{
                if (dr.HasRows)
                {
                	if (dr.Read())
					{
						for(int i=0; i<dr.FieldCount; i++)
							values.Add(dr.GetName(i).ToUpper(), dr.GetValue(i));

						shadow = (System.Collections.Hashtable) values.Clone();
						SetControls();
						Enabled = true;
					}
					else
						Enabled = false;

					dr.Close();
				}
			}
		}

		public void SqlUpdate()
		{
				try
				{
				GetControls();
				System.Data.OleDb.OleDbCommand	cmd;
				cmd = AnstossEditor.Codes.DBConnection.Connection.CreateCommand();

				System.Text.StringBuilder sql = new System.Text.StringBuilder("UPDATE EHEMALIGEPOOL SET ");

				int koennebearbeitetwerden = 0;

				foreach(System.Collections.DictionaryEntry entry in values)
				{
						if (!shadow.ContainsKey(entry.Key))
						{
							System.Windows.Forms.MessageBox.Show("Key " + entry.Key.ToString() + " wurde falsch geschrieben!", "Fehler");
							continue;
						}

						
						if (!Object.Equals(shadow[entry.Key], entry.Value))
						{
							if (koennebearbeitetwerden > 0)
								sql.Append(",");
						
							cmd.Parameters.Add((string)entry.Key, entry.Value==null ? DBNull.Value : entry.Value);
							sql.AppendFormat("{0}=:{0}", (string) entry.Key);
							koennebearbeitetwerden++;
						}
				}

				sql.AppendFormat(" WHERE ehemaligen_id={0}", ID);

				if (koennebearbeitetwerden>0)
				{
					cmd.CommandText = sql.ToString();
					cmd.ExecuteNonQuery();
				}
				shadow = (System.Collections.Hashtable) values.Clone();
			}		
			catch(Exception ex)
			{
				new ExceptionDialog(ex);
			}
		}
		

		public void SqlDelete()
		{
			try
			{
				System.Data.OleDb.OleDbCommand	cmd;
				cmd = AnstossEditor.Codes.DBConnection.Connection.CreateCommand();

				if(ID>0)
				{
					cmd.CommandText="DELETE FROM EHEMALIGEPOOL WHERE ehemaligen_id=" + ID.ToString();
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

		#endregion



		#region Static Methods


		public static Ehemaligen Create(string _Nachname, string _Vorname, int _Land, int _iVerein)
		{
			AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();
			
			int iID = 0;
			bool bInserted = false;

			// Random Birthday
			System.DateTime time = AnstossEditor.Codes.Utils.GetRandomDateByAge(40, 70);

            // Random Face
            string sFace = ImageComposer.GetPerson(0, -1);


            // Persist first
            try
			{
				System.Data.OleDb.OleDbCommand	cmd;
				cmd = AnstossEditor.Codes.DBConnection.Connection.CreateCommand();

				cmd.CommandText = "INSERT INTO EHEMALIGEPOOL (land_id, vorname, nachname, geburtstag, herkunft, vereinid, facetextur ) VALUES (?, ?, ?, ?, ?, ?, ?)";
                cmd.Parameters.AddWithValue("land_id", _Land);
                cmd.Parameters.AddWithValue("vorname", (object)_Vorname ?? DBNull.Value);
                cmd.Parameters.AddWithValue("nachname", (object)_Nachname ?? DBNull.Value);
                cmd.Parameters.AddWithValue("geburtstag", time.ToShortDateString());
                cmd.Parameters.AddWithValue("herkunft", _Land);
                cmd.Parameters.AddWithValue("vereinid", _iVerein);
                cmd.Parameters.AddWithValue("facetextur", (object)sFace ?? DBNull.Value);

                cmd.ExecuteNonQuery();
                bInserted = true;
            }
			catch(Exception ex)
			{
				new ExceptionDialog(ex);
			}


			// get fresh ID
			if (bInserted)
			try
			{
				string		sWhere = "(nachname=? AND vorname=?)";

				System.Data.OleDb.OleDbCommand cmd;
				cmd = AnstossEditor.Codes.DBConnection.Connection.CreateCommand();
				cmd.CommandText="SELECT * FROM EHEMALIGEPOOL WHERE " + sWhere + " ORDER BY ehemaligen_id DESC";
				cmd.Parameters.AddWithValue("nachname", (object)_Nachname ?? DBNull.Value);
				cmd.Parameters.AddWithValue("vorname", (object)_Vorname ?? DBNull.Value);
				using(System.Data.OleDb.OleDbDataReader dr=cmd.ExecuteReader())
				{
					if(dr.HasRows && dr.Read())
					{
						iID = (Int32) dr.GetValue(0);
					}
					dr.Close();
				}
			}
			catch(Exception ex)
			{
				new ExceptionDialog(ex);
			}

			Ehemaligen ehemalige = new Ehemaligen();
			ehemalige.ID = iID;
			ehemalige.SqlSelect();
		
			return ehemalige;
		}
		
		#endregion



		#region No-Sql; but-Control-dependent Methods
		
		public System.Windows.Forms.TextBox Vorname { get { return tbVorname; } }
		public System.Windows.Forms.TextBox Nachname { get { return tbName; } }
		public System.Windows.Forms.TextBox Nickname { get { return textBoxNickname; } }

		[System.ComponentModel.Category("* Ehemaligen")]
		public bool ZeigeGeburtsdatum
		{
			get { return zeigegeburtsdatum; }
			set
			{
				zeigegeburtsdatum = value;
				dtGeburtsdatum.Visible = zeigegeburtsdatum;
				labelGeburtsdatum.Visible = zeigegeburtsdatum;
			}
		}
		
		public DateTime Geburtsdatum { get { return dtGeburtsdatum.Value; } set { dtGeburtsdatum.Value = value; } }
		
		internal bool ShouldSerializeGeburtsdatum()
			{ return false; }


		public int Beruf { get { return -1; } set {} }
		internal bool ShouldSerializeBeruf()
			{ return false; }

		[System.ComponentModel.Category("* Ehemaligen")]
		public bool ZeigeHerkunft
		{
			get { return zeigeherkunft; }
			set
			{
				zeigeherkunft = value;
				cbHerkunft.Visible = zeigeherkunft;
				labelHerkunft.Visible = zeigeherkunft;
			}
		}

		public int Herkunft 
		{ 
			get 
			{
				Pair p = (Pair)cbHerkunft.SelectedItem; 
				return p == null ? -1 : p.Key;
			}
			set 
			{
				Pair p = Pair.FindByKey(cbHerkunft.Items, value);
				if(p != null)
					cbHerkunft.SelectedIndex = cbHerkunft.Items.IndexOf(p);
			}
		}
		
		internal bool ShouldSerializeHerkunft()
			{ return false; }


		[System.ComponentModel.Category("* Ehemaligen")]
		public bool ZeigeBild
		{
			get { return zeigebild; }
			set 
			{
				zeigebild = value; 
				imagePicker.Visible = zeigebild;
			}
		}

		#endregion



		#region Control-Handling

		void SetControls()
		{
			bSetControlsMode = true;

			tbName.Text = Convert.ToString(values["NACHNAME"]);
			tbVorname.Text = Convert.ToString(values["VORNAME"]);
			textBoxNickname.Text = Convert.ToString(values["KUENSTLERNAME"]);

			if (ZeigeGeburtsdatum)
				dtGeburtsdatum.Value = Convert.ToDateTime(values["GEBURTSTAG"]);

			if (ZeigeBild)
			{
				object objFacetexturBin = values["FACETEXTUR_BIN"];
				if (ImagePicker.IsImageStream(objFacetexturBin))
					imagePicker.ImageStream = Convert.ToString(objFacetexturBin);
				else
					imagePicker.ImageName = Convert.ToString(values["FACETEXTUR"]);
			}
			
			if (ZeigeHerkunft)
				Herkunft = Convert.ToInt32(values["HERKUNFT"]);

			bSetControlsMode = false;
		}

		void GetControls()
		{
			if (String.Compare(tbName.Text.Trim(), "") != 0 && String.Compare(tbVorname.Text.Trim(), "") != 0) // loeschschutz Anscheinend gab es Fälle, wo Trainer ohne Nachname/Vorname gespeichert wurden.
			{
				values["NACHNAME"] = tbName.Text;
				values["VORNAME"] = tbVorname.Text;
			}


			values["KUENSTLERNAME"] = textBoxNickname.Text;

			if (ZeigeGeburtsdatum)
				values["GEBURTSTAG"] = cDBMisc.ValidiereDateTime(dtGeburtsdatum.Value).ToString();

			if (ZeigeBild)
			{
				values["FACETEXTUR"] = imagePicker.ImageName;
				values["FACETEXTUR_BIN"] = imagePicker.ImageStream;
			}
			
			if (ZeigeHerkunft)
				values["HERKUNFT"] = Herkunft;
		}
			
		#endregion

		
		
		#region public Accessors

		public object this[string name]
			{
				get { return values[name.ToUpper()]; }
				set { values[name.ToUpper()] = value; }
			}

			public System.Collections.Hashtable GetValues() { return (System.Collections.Hashtable) values.Clone(); }

			public void SetValues(System.Collections.Hashtable values)
			{
				this.values = values;
				shadow = (System.Collections.Hashtable) this.values.Clone();
			}

			public int ToInt32(string name) { return Convert.ToInt32(this[name]); }
			public string ToString(string name) { return Convert.ToString(this[name]); }
			public bool ToBoolean(string name) { return Convert.ToBoolean(this[name]); }
			public DateTime ToDateTime(string name) { return Convert.ToDateTime(this[name]); }

		private EventHandler changedHandler = null;
			
			
		public event EventHandler Changed 
		{ 
			add { changedHandler += value; }
			remove { changedHandler -= value; }
		}
		
		private void tbVorname_TextChanged(object sender, System.EventArgs e)
		{
			if (!bSetControlsMode && changedHandler != null)
				changedHandler(sender, e);
		}

		private void tbName_TextChanged(object sender, System.EventArgs e)
		{
			if (!bSetControlsMode && changedHandler != null)
				changedHandler(sender, e);
		}

		private void textBoxNickname_TextChanged(object sender, System.EventArgs e)
		{
			if (!bSetControlsMode && changedHandler != null)
				changedHandler(sender, e);
		}
		#endregion
    }
}
