/*
 * Shows and edits a per-country five-year points table kept in the database table "fuenfjahre",
 * and exports it to a text file. The constructor fills the season and country drop-downs;
 * Show5JahresListe reads every row, ranks countries by the sum of their six season columns and
 * fills the list view. The change button writes the entered points into the column picked by the
 * season drop-down for the chosen country, then reloads the list. Closing writes the same ranking
 * to a text file. The string fields strLand, strWert and strJahr1 to strJahr6 are shared scratch
 * values that each handler overwrites before use.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;

using Pridenor.Controls;

using AnstossEditor.Codes ;

namespace AnstossEditor.Controls
{
  /// <summary>
  /// Summary description for FuenfJahre.
  /// </summary>
  public class FuenfJahre : System.Windows.Forms.Form
  {
    private System.Windows.Forms.ComboBox cb5Jahre_Jahr;
    private System.Windows.Forms.ComboBox cb5Jahre_Land;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button button5JahreAdd;
    private System.Windows.Forms.Button button5JahreClose;
    private System.Windows.Forms.Button button5JahreDelete;
    #region DBases & Members
    //1. Konstruktion (DBase & Arraylist)
    private AnstossEditor.Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc();
    private AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();

    //2. EingabeParameter für MethodHandling
    private const int EUROPA = 1;
    /// <summary>
    /// Table name shared by the select, update, delete and export calls, so all of them work on the
    /// same rows.
    /// </summary>
    private const string strTable = "fuenfjahre";
    private ArrayList myLandAL = new ArrayList();
    /// <summary>
    /// Formatted season values of the current row. strJahr1 holds column jahr01 (five seasons ago)
    /// and strJahr6 holds column summe (the current season).
    /// </summary>
    private string strJahr1 = ""; 
    private string strJahr2 = ""; 
    private string strJahr3 = ""; 
    private string strJahr4 = ""; 
    private string strJahr5 = ""; 
    private string strJahr6 = ""; 
    private string strLand = ""; 
    private string strWert = ""; 

    //3. parm. für Datenbankzugriff
    private string strChanges = "";     //-> update
    private string strCondition = "";    //-> where
    private string strWhere = "";       //-> where
    #endregion
    private System.Windows.Forms.ListView lvFuenfJahre;
    private System.Windows.Forms.ColumnHeader c5JLand;
    private System.Windows.Forms.ColumnHeader c5JWert;
    private System.Windows.Forms.ColumnHeader c5JPlatz;
    private System.Windows.Forms.ColumnHeader c5JJahr4;
    private System.Windows.Forms.ColumnHeader c5JJahr3;
    private System.Windows.Forms.ColumnHeader c5JJahr2;
    private System.Windows.Forms.ColumnHeader c5JJahr1;
    private System.Windows.Forms.ColumnHeader c5JJahrAkt;
    private Pridenor.Controls.AENumericUpDown numeric5Jahre_Punkte;
    private System.Windows.Forms.ColumnHeader c5JJahr5;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    //4. Konstruktion
    public FuenfJahre()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      ErstelleDDs();
      // Starts the points field at 1 so the change button has a non-zero value to write.
      numeric5Jahre_Punkte.Value = 1M;
    }

    /// <summary>
    /// Clean up any resources being used.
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

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.cb5Jahre_Jahr = new System.Windows.Forms.ComboBox();
      this.cb5Jahre_Land = new System.Windows.Forms.ComboBox();
      this.button5JahreAdd = new System.Windows.Forms.Button();
      this.numeric5Jahre_Punkte = new Pridenor.Controls.AENumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.button5JahreClose = new System.Windows.Forms.Button();
      this.button5JahreDelete = new System.Windows.Forms.Button();
      this.lvFuenfJahre = new System.Windows.Forms.ListView();
      this.c5JPlatz = new System.Windows.Forms.ColumnHeader();
      this.c5JLand = new System.Windows.Forms.ColumnHeader();
      this.c5JWert = new System.Windows.Forms.ColumnHeader();
      this.c5JJahrAkt = new System.Windows.Forms.ColumnHeader();
      this.c5JJahr1 = new System.Windows.Forms.ColumnHeader();
      this.c5JJahr2 = new System.Windows.Forms.ColumnHeader();
      this.c5JJahr3 = new System.Windows.Forms.ColumnHeader();
      this.c5JJahr4 = new System.Windows.Forms.ColumnHeader();
      this.c5JJahr5 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.numeric5Jahre_Punkte)).BeginInit();
      this.SuspendLayout();
      // 
      // cb5Jahre_Jahr
      // 
      this.cb5Jahre_Jahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb5Jahre_Jahr.Location = new System.Drawing.Point(160, 48);
      this.cb5Jahre_Jahr.Name = "cb5Jahre_Jahr";
      this.cb5Jahre_Jahr.Size = new System.Drawing.Size(120, 21);
      this.cb5Jahre_Jahr.TabIndex = 0;
      // 
      // cb5Jahre_Land
      // 
      this.cb5Jahre_Land.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb5Jahre_Land.Location = new System.Drawing.Point(288, 48);
      this.cb5Jahre_Land.Name = "cb5Jahre_Land";
      this.cb5Jahre_Land.Size = new System.Drawing.Size(256, 21);
      this.cb5Jahre_Land.TabIndex = 1;
      // 
      // button5JahreAdd
      // 
      this.button5JahreAdd.BackColor = System.Drawing.SystemColors.Control;
      this.button5JahreAdd.Location = new System.Drawing.Point(656, 46);
      this.button5JahreAdd.Name = "button5JahreAdd";
      this.button5JahreAdd.Size = new System.Drawing.Size(104, 24);
      this.button5JahreAdd.TabIndex = 3;
      this.button5JahreAdd.Text = "Ändern";
      this.button5JahreAdd.Click += new System.EventHandler(this.button5JahreAdd_Click);
      // 
      // numeric5Jahre_Punkte
      // 
      this.numeric5Jahre_Punkte.DecimalPlaces = 3;
      this.numeric5Jahre_Punkte.Location = new System.Drawing.Point(560, 48);
      this.numeric5Jahre_Punkte.Name = "numeric5Jahre_Punkte";
      this.numeric5Jahre_Punkte.Size = new System.Drawing.Size(80, 20);
      this.numeric5Jahre_Punkte.TabIndex = 4;
      this.numeric5Jahre_Punkte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(160, 24);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(96, 16);
      this.label1.TabIndex = 5;
      this.label1.Text = "Jahr";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(288, 24);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(96, 16);
      this.label2.TabIndex = 6;
      this.label2.Text = "Land";
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(560, 24);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(96, 16);
      this.label3.TabIndex = 7;
      this.label3.Text = "Punkte";
      // 
      // button5JahreClose
      // 
      this.button5JahreClose.BackColor = System.Drawing.SystemColors.Control;
      this.button5JahreClose.Location = new System.Drawing.Point(656, 312);
      this.button5JahreClose.Name = "button5JahreClose";
      this.button5JahreClose.Size = new System.Drawing.Size(104, 24);
      this.button5JahreClose.TabIndex = 9;
      this.button5JahreClose.Text = "Schließen";
      this.button5JahreClose.Click += new System.EventHandler(this.button5JahreClose_Click);
      // 
      // button5JahreDelete
      // 
      this.button5JahreDelete.BackColor = System.Drawing.SystemColors.Control;
      this.button5JahreDelete.Enabled = false;
      this.button5JahreDelete.Location = new System.Drawing.Point(656, 80);
      this.button5JahreDelete.Name = "button5JahreDelete";
      this.button5JahreDelete.Size = new System.Drawing.Size(104, 24);
      this.button5JahreDelete.TabIndex = 10;
      this.button5JahreDelete.Text = "Löschen";
      this.button5JahreDelete.Visible = false;
      this.button5JahreDelete.Click += new System.EventHandler(this.button5JahreDelete_Click);
      // 
      // lvFuenfJahre
      // 
      this.lvFuenfJahre.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                    this.c5JPlatz,
                                                                                    this.c5JLand,
                                                                                    this.c5JWert,
                                                                                    this.c5JJahrAkt,
                                                                                    this.c5JJahr1,
                                                                                    this.c5JJahr2,
                                                                                    this.c5JJahr3,
                                                                                    this.c5JJahr4,
                                                                                    this.c5JJahr5});
      this.lvFuenfJahre.FullRowSelect = true;
      this.lvFuenfJahre.HideSelection = false;
      this.lvFuenfJahre.Location = new System.Drawing.Point(16, 80);
      this.lvFuenfJahre.MultiSelect = false;
      this.lvFuenfJahre.Name = "lvFuenfJahre";
      this.lvFuenfJahre.Size = new System.Drawing.Size(624, 256);
      this.lvFuenfJahre.TabIndex = 11;
      this.lvFuenfJahre.View = System.Windows.Forms.View.Details;
      // 
      // c5JPlatz
      // 
      this.c5JPlatz.Text = "Platz";
      // 
      // c5JLand
      // 
      this.c5JLand.Text = "Land";
      this.c5JLand.Width = 120;
      // 
      // c5JWert
      // 
      this.c5JWert.Text = "Summe";
      this.c5JWert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // c5JJahrAkt
      // 
      this.c5JJahrAkt.Text = "aktuell";
      // 
      // c5JJahr1
      // 
      this.c5JJahr1.Text = "Vorjahr";
      // 
      // c5JJahr2
      // 
      this.c5JJahr2.Text = "Jahr-2";
      // 
      // c5JJahr3
      // 
      this.c5JJahr3.Text = "Jahr-3";
      // 
      // c5JJahr4
      // 
      this.c5JJahr4.Text = "Jahr-4";
      this.c5JJahr4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.c5JJahr4.Width = 65;
      // 
      // c5JJahr5
      // 
      this.c5JJahr5.Text = "Jahr-5";
      this.c5JJahr5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // FuenfJahre
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ClientSize = new System.Drawing.Size(774, 382);
      this.ControlBox = false;
      this.Controls.Add(this.lvFuenfJahre);
      this.Controls.Add(this.button5JahreDelete);
      this.Controls.Add(this.button5JahreClose);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.numeric5Jahre_Punkte);
      this.Controls.Add(this.button5JahreAdd);
      this.Controls.Add(this.cb5Jahre_Land);
      this.Controls.Add(this.cb5Jahre_Jahr);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MinimumSize = new System.Drawing.Size(776, 384);
      this.Name = "FuenfJahre";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Fünf-Jahres-Wertung";
      ((System.ComponentModel.ISupportInitialize)(this.numeric5Jahre_Punkte)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region Methods - Events
    public void ErstelleDDs()
    {
      // Both drop-downs must be filled before the change button is used, because its handler reads
      // the selected index and item of each.
      BuildJahreDD();
      BuildLaenderDD();
    }

    public void BuildJahreDD()
    {
      this.cb5Jahre_Jahr.Items.Clear();
      // The item order matters: button5JahreAdd_Click maps index 0 to column summe, index 1 to
      // jahr05, and so on down to index 5, which maps to jahr01.
      this.cb5Jahre_Jahr.Items.Add("aktuelle Saison");
      this.cb5Jahre_Jahr.Items.Add("letzte Saison");
      this.cb5Jahre_Jahr.Items.Add("vor 2 Jahren");
      this.cb5Jahre_Jahr.Items.Add("vor 3 Jahren");
      this.cb5Jahre_Jahr.Items.Add("vor 4 Jahren");
      this.cb5Jahre_Jahr.Items.Add("vor 5 Jahren");
      this.cb5Jahre_Jahr.SelectedIndex = 0;
    }

    private void BuildLaenderDD()
    {
      myLandAL = cDBMisc.ReadLaender( EUROPA );
      cDBMisc.FillCB(cb5Jahre_Land, myLandAL, "n/a");
      // Preselects the country whose name GetLandName returns for this id. With the DropDownList
      // style, setting Text selects the item whose text matches.
      int index = 12;
      cb5Jahre_Land.Text = cDBMisc.GetLandName(index);
    }

    /// <summary>
    /// The constructor does not call this method, so the list stays empty until it is called. The
    /// change and delete handlers call it again after every successful write.
    /// </summary>
    public void Show5JahresListe()
    {
      double dWert1 = 0.0f;
      double dWert2 = 0.0f;
      double dWert3 = 0.0f;
      double dWert4 = 0.0f;
      double dWert5 = 0.0f;
      double dWert6 = 0.0f;
      double dWert = 0.0f;

      string strSelect   = "lfnr, land, jahr01, jahr02, jahr03, jahr04, jahr05, summe";
      string strCondition= "";
      // Ranks by the same six-column sum that the loop below shows as "Summe". The display
      // position row + 1 is therefore the rank.
      string strOrder    = "ORDER BY (jahr01+jahr02+jahr03+jahr04+jahr05+summe) DESC";
      bool   bUserView   = false ;

      DataSet dSet = cDBTables.TabelleSelect(strTable, strSelect,  strCondition, strOrder, bUserView );
      // The view has no filter or sort, so its Count equals the table's row count. The loop reads
      // the rows straight from the table by the same index.
      DataView vTableView  = new DataView(dSet.Tables[0]);

      lvFuenfJahre.Items.Clear();

      this.lvFuenfJahre.Columns[0].Width = 40; 
      this.lvFuenfJahre.Columns[1].Width = 120; 
      this.lvFuenfJahre.Columns[2].Width = 60; 
      this.lvFuenfJahre.Columns[3].Width = 60; 
      this.lvFuenfJahre.Columns[4].Width = 60; 
      this.lvFuenfJahre.Columns[5].Width = 60; 
      this.lvFuenfJahre.Columns[6].Width = 60; 
      this.lvFuenfJahre.Columns[7].Width = 60; 
      this.lvFuenfJahre.Columns[8].Width = 60; 

      int iIndex = 0;
      for (int row = 0; row < vTableView.Count; row++)
      {
        DataRow row2 = dSet.Tables[0].Rows[row];
        if(row2 != null)
        {
          strLand      =  System.Convert.ToString(row2["land"]);
          dWert1       =  System.Convert.ToDouble(row2["jahr01"]);
          strJahr1     =  dWert1.ToString("##0.###");
          dWert2       =  System.Convert.ToDouble(row2["jahr02"]);
          strJahr2     =  dWert2.ToString("##0.###");
          dWert3       =  System.Convert.ToDouble(row2["jahr03"]);
          strJahr3     =  dWert3.ToString("##0.###");
          dWert4       =  System.Convert.ToDouble(row2["jahr04"]);
          strJahr4     =  dWert4.ToString("##0.###");
          dWert5       =  System.Convert.ToDouble(row2["jahr05"]);
          strJahr5     =  dWert5.ToString("##0.###");
          dWert6       =  System.Convert.ToDouble(row2["summe"]);
          strJahr6     =  dWert6.ToString("##0.###");

          // The "Summe" column of the list is this total of all six seasons, not the database
          // column summe. For example, 1.5 + 2 + 0 + 0 + 3.25 + 4 gives 10.75. The format
          // "##0.###" drops trailing zeros and rounds to three decimals, so 1.23456 shows as
          // "1.235".
          dWert        =  dWert1 + dWert2 + dWert3 + dWert4 + dWert5 + dWert6;
          strWert      =  dWert.ToString("##0.###");

          iIndex = row + 1;
          ListViewItem listViewItem1 = new ListViewItem();

          // Placeholder sub-items give the item enough slots for the assignments by index below.
          // Slot 0 is the item's own text.
          listViewItem1.SubItems.Add("1");
          listViewItem1.SubItems.Add("2");
          listViewItem1.SubItems.Add("3");
          listViewItem1.SubItems.Add("4");
          listViewItem1.SubItems.Add("5");
          listViewItem1.SubItems.Add("6");
          listViewItem1.SubItems.Add("7");
          listViewItem1.SubItems.Add("8");
          listViewItem1.SubItems.Add("9");

          lvFuenfJahre.Items.Add(listViewItem1);
          // Items[row] is the item just added, because the list was cleared and each pass adds one
          // item.
          lvFuenfJahre.Items[row].SubItems[0].Text =  iIndex.ToString() + ".";
          lvFuenfJahre.Items[row].SubItems[1].Text =  strLand;
          lvFuenfJahre.Items[row].SubItems[2].Text =  strWert;
          // Columns run from the current season to the oldest: summe, jahr05, jahr04, jahr03,
          // jahr02, jahr01.
          lvFuenfJahre.Items[row].SubItems[3].Text =  strJahr6;
          lvFuenfJahre.Items[row].SubItems[4].Text =  strJahr5;
          lvFuenfJahre.Items[row].SubItems[5].Text =  strJahr4;
          lvFuenfJahre.Items[row].SubItems[6].Text =  strJahr3;
          lvFuenfJahre.Items[row].SubItems[7].Text =  strJahr2;
          lvFuenfJahre.Items[row].SubItems[8].Text =  strJahr1;
        }
      }
      if(lvFuenfJahre.Items.Count > 0)
      {
        this.lvFuenfJahre.Items[0].Selected = true;
        this.lvFuenfJahre.Items[0].Focused  = true;
      }
    }

    private void button5JahreClose_Click(object sender, System.EventArgs e)
    {
      // The file is rewritten each time the dialog is closed with this button. Setting DialogResult
      // ends ShowDialog and keeps the form instance, so it can be shown again.
      ErstelleTxTFile();
      this.DialogResult = DialogResult.Cancel;
    }

    private void button5JahreAdd_Click(object sender, System.EventArgs e)
    {
      //1. Länderbasis bestimmen
      int indexSelectedItem = cb5Jahre_Jahr.SelectedIndex;
      // Needs a selected country; with DropDownList style, SelectedItem is the preselected or
      // chosen entry.
      strLand               = cb5Jahre_Land.SelectedItem.ToString();
      // Uses the decimal's default culture formatting, with up to three decimal places from the
      // control. The value is written into the SQL as a quoted literal.
      strWert               = numeric5Jahre_Punkte.Value.ToString() ;

      if (String.Compare(strWert,"")!= 0)
      {
        switch(indexSelectedItem)
        {
          case 0 :    strChanges  = "summe='"     + strWert + "'";
            break;
          case 1 :    strChanges  = "jahr05='"       + strWert + "'";
            break;
          case 2 :    strChanges  = "jahr04='"       + strWert + "'";
            break;
          case 3 :    strChanges  = "jahr03='"       + strWert + "'";
            break;
          case 4 :    strChanges  = "jahr02='"       + strWert + "'";
            break;
          case 5 :    strChanges  = "jahr01='"       + strWert + "'";
            break;
        }//switch
        
        // The country name is upper-cased, and single quotes are doubled so a name containing an
        // apostrophe stays a valid SQL string literal.
        strWhere    = "land='" + strLand.ToUpper().Replace("'", "''") + "'";

        // The list is reloaded only when the update reports at least one affected row. A country
        // without a row in the table is therefore left unchanged and not added.
        if( cDBTables.TabelleUpdate( strTable, strChanges, strWhere ) > 0)
        {
          Show5JahresListe();
        }
      }
    }                                     

    /// <summary>
    /// The designer sets this button to hidden and disabled, but the handler stays attached.
    /// </summary>
    private void button5JahreDelete_Click(object sender, System.EventArgs e)
    {
      if(lvFuenfJahre.SelectedIndices.Count <= 0) return;
      int intselectedindex = lvFuenfJahre.SelectedIndices[0];
      if (intselectedindex >= 0)
      {
        // Takes the country text shown in list column 1. Unlike the update, the name is not
        // upper-cased here.
        strLand = lvFuenfJahre.Items[intselectedindex].SubItems[1].Text;

        strCondition    = "land='"  + strLand.Replace("'", "''") + "'";
        cDBTables.TabelleDeleteRow( strTable, strCondition);

        Show5JahresListe();
      }
    }

    #endregion

    private void ErstelleTxTFile()
    {
      string       strFilename   = "5jahreswertung.txt";
      // The relative name writes into the current working directory. Passing false for append
      // replaces any earlier file.
      StreamWriter strStreamW    = new StreamWriter (strFilename, false, System.Text.Encoding.Default);
      string       strZeile      = "";
      int          iPlatz        = 0;
      #region SQL Parameter
      string strCommand  = "lfnr, land, jahr01, jahr02, jahr03, jahr04, jahr05, summe";
      string strCondition= "";
      string strOrder    = "ORDER BY (jahr01+jahr02+jahr03+jahr04+jahr05+summe) DESC";
      bool   bUserView   = false ;
      #endregion

      DataSet dSet = cDBTables.TabelleSelect(strTable, strCommand,  strCondition, strOrder, bUserView );
      // iPlatz is not reset between tables, so ranks keep counting if the select ever returns more
      // than one table.
      foreach (DataTable table in dSet.Tables)
      {
        foreach (DataRow row in table.Rows)
        {
          iPlatz++;
          // Each country produces eleven lines: "# " plus the upper-cased name, the land id, the
          // rank, then jahr01 to jahr05 and summe, and a blank separator line. Column 0 (lfnr) is
          // not written.
          strZeile = "# " + row[ 1 ].ToString().ToUpper();
          strStreamW.WriteLine( strZeile );

          // Looks up the id from the name as stored in the row.
          int iLandID  =  cDBMisc.GetLandID(row[1].ToString());
          strZeile     =  iLandID.ToString();
          strStreamW.WriteLine( strZeile );

          strZeile     =  iPlatz.ToString();
          strStreamW.WriteLine( strZeile );
          strZeile     =  row[2].ToString();
          strStreamW.WriteLine( strZeile );
          strZeile     =  row[3].ToString();
          strStreamW.WriteLine( strZeile );
          strZeile     =  row[4].ToString();
          strStreamW.WriteLine( strZeile );
          strZeile     =  row[5].ToString();
          strStreamW.WriteLine( strZeile );
          strZeile     =  row[6].ToString();
          strStreamW.WriteLine( strZeile );
          strZeile     =  row[7].ToString();
          strStreamW.WriteLine( strZeile );
          strZeile     =  "";
          strStreamW.WriteLine( strZeile );
        }//row
      }//table

      // Closing flushes the buffered lines to the file.
      strStreamW.Close();
    }
  }
}
