/*
 * A modal dialog where the user picks a country, then a club or team in it, then one of its
 * coaches, with each list rebuilt from the database whenever the list above it changes. The caller
 * presets the country through Land before the form loads. On load, ErstelleDDs fills the three
 * boxes from top to bottom, and each builder reads the selected text of the box above it. The
 * lists stay in the public ArrayList fields and combo boxes, so the caller reads the choice from
 * them after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace AnstossEditor.Controls
{
  public class Trainertransfer : System.Windows.Forms.Form
  {
    private System.Windows.Forms.GroupBox groupBoxNTHolen;
    public System.Windows.Forms.ComboBox cbNTHolenLand;
    private System.Windows.Forms.Label labelNTHolenLand;
    private System.Windows.Forms.Label labelNTHolenTrainer;
    public System.Windows.Forms.ComboBox cbNTHolenTrainer;
    private System.Windows.Forms.Label labelNTHolenVerein;
    public System.Windows.Forms.ComboBox cbNTHolenVerein;
    private System.Windows.Forms.Button buttonNTHolenCancel;
    private System.Windows.Forms.Button buttonNTHolenOK;
    private System.Windows.Forms.Label labelAmt;
    public System.Windows.Forms.ComboBox cbNTHolenAmt;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// myLandAL and myVereinAL are replaced by new lists on every rebuild, while myTrainerAL is
    /// cleared and refilled in place; only a held reference to the coach list keeps showing current
    /// data.
    /// </summary>
    public ArrayList myLandAL      = new ArrayList();
    public ArrayList myVereinAL    = new ArrayList();
    public ArrayList myTrainerAL   = new ArrayList();

    Codes.DBMisc      cDBMisc     = new Codes.DBMisc();
    Codes.DBTables    cDBTables   = new Codes.DBTables();
    Codes.Utils       cUtils      = new Codes.Utils();

    /// <summary>
    /// The country ID preset through Land is used only when the country box is first filled and is
    /// never updated from later selections.
    /// </summary>
    int     iLand_ID      = 0;
    /// <summary>
    /// This is true while ErstelleDDs fills the boxes, so the SelectedIndexChanged handlers don't
    /// rebuild lists that are about to be filled explicitly.
    /// </summary>
    bool    bInitMode     = false;


    public Trainertransfer()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
     }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Child components are released only on explicit disposal, not when called from the
      // finalizer path.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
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
      this.groupBoxNTHolen = new System.Windows.Forms.GroupBox();
      this.labelAmt = new System.Windows.Forms.Label();
      this.cbNTHolenAmt = new System.Windows.Forms.ComboBox();
      this.labelNTHolenTrainer = new System.Windows.Forms.Label();
      this.cbNTHolenTrainer = new System.Windows.Forms.ComboBox();
      this.labelNTHolenVerein = new System.Windows.Forms.Label();
      this.cbNTHolenVerein = new System.Windows.Forms.ComboBox();
      this.labelNTHolenLand = new System.Windows.Forms.Label();
      this.cbNTHolenLand = new System.Windows.Forms.ComboBox();
      this.buttonNTHolenCancel = new System.Windows.Forms.Button();
      this.buttonNTHolenOK = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.groupBoxNTHolen.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxNTHolen
      // 
      this.groupBoxNTHolen.Controls.Add(this.labelAmt);
      this.groupBoxNTHolen.Controls.Add(this.cbNTHolenAmt);
      this.groupBoxNTHolen.Controls.Add(this.labelNTHolenTrainer);
      this.groupBoxNTHolen.Controls.Add(this.cbNTHolenTrainer);
      this.groupBoxNTHolen.Controls.Add(this.labelNTHolenVerein);
      this.groupBoxNTHolen.Controls.Add(this.cbNTHolenVerein);
      this.groupBoxNTHolen.Controls.Add(this.labelNTHolenLand);
      this.groupBoxNTHolen.Controls.Add(this.cbNTHolenLand);
      this.groupBoxNTHolen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.groupBoxNTHolen.Location = new System.Drawing.Point(16, 16);
      this.groupBoxNTHolen.Name = "groupBoxNTHolen";
      this.groupBoxNTHolen.Size = new System.Drawing.Size(472, 184);
      this.groupBoxNTHolen.TabIndex = 0;
      this.groupBoxNTHolen.TabStop = false;
      this.groupBoxNTHolen.Text = "Auswahl";
      // 
      // labelAmt
      // 
      this.labelAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.labelAmt.Location = new System.Drawing.Point(32, 152);
      this.labelAmt.Name = "labelAmt";
      this.labelAmt.Size = new System.Drawing.Size(80, 24);
      this.labelAmt.TabIndex = 6;
      this.labelAmt.Text = "Amt";
      this.labelAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.labelAmt.Visible = false;
      // 
      // cbNTHolenAmt
      // 
      this.cbNTHolenAmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbNTHolenAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cbNTHolenAmt.Location = new System.Drawing.Point(152, 152);
      this.cbNTHolenAmt.Name = "cbNTHolenAmt";
      this.cbNTHolenAmt.Size = new System.Drawing.Size(280, 21);
      this.cbNTHolenAmt.TabIndex = 7;
      this.cbNTHolenAmt.Visible = false;
      // 
      // labelNTHolenTrainer
      // 
      this.labelNTHolenTrainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.labelNTHolenTrainer.Location = new System.Drawing.Point(32, 112);
      this.labelNTHolenTrainer.Name = "labelNTHolenTrainer";
      this.labelNTHolenTrainer.Size = new System.Drawing.Size(80, 24);
      this.labelNTHolenTrainer.TabIndex = 4;
      this.labelNTHolenTrainer.Text = "Trainer";
      this.labelNTHolenTrainer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbNTHolenTrainer
      // 
      this.cbNTHolenTrainer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbNTHolenTrainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cbNTHolenTrainer.Location = new System.Drawing.Point(152, 112);
      this.cbNTHolenTrainer.Name = "cbNTHolenTrainer";
      this.cbNTHolenTrainer.Size = new System.Drawing.Size(280, 21);
      this.cbNTHolenTrainer.TabIndex = 5;
      // 
      // labelNTHolenVerein
      // 
      this.labelNTHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.labelNTHolenVerein.Location = new System.Drawing.Point(32, 72);
      this.labelNTHolenVerein.Name = "labelNTHolenVerein";
      this.labelNTHolenVerein.Size = new System.Drawing.Size(80, 24);
      this.labelNTHolenVerein.TabIndex = 2;
      this.labelNTHolenVerein.Text = "Team";
      this.labelNTHolenVerein.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbNTHolenVerein
      // 
      this.cbNTHolenVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbNTHolenVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cbNTHolenVerein.Location = new System.Drawing.Point(152, 72);
      this.cbNTHolenVerein.Name = "cbNTHolenVerein";
      this.cbNTHolenVerein.Size = new System.Drawing.Size(280, 21);
      this.cbNTHolenVerein.TabIndex = 3;
      this.cbNTHolenVerein.SelectedIndexChanged += new System.EventHandler(this.cbNTHolenVerein_SelectedIndexChanged);
      // 
      // labelNTHolenLand
      // 
      this.labelNTHolenLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.labelNTHolenLand.Location = new System.Drawing.Point(32, 32);
      this.labelNTHolenLand.Name = "labelNTHolenLand";
      this.labelNTHolenLand.Size = new System.Drawing.Size(80, 24);
      this.labelNTHolenLand.TabIndex = 0;
      this.labelNTHolenLand.Text = "Land";
      this.labelNTHolenLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbNTHolenLand
      // 
      this.cbNTHolenLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbNTHolenLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cbNTHolenLand.Location = new System.Drawing.Point(152, 32);
      this.cbNTHolenLand.Name = "cbNTHolenLand";
      this.cbNTHolenLand.Size = new System.Drawing.Size(280, 21);
      this.cbNTHolenLand.TabIndex = 1;
      this.cbNTHolenLand.SelectedIndexChanged += new System.EventHandler(this.cbNTHolenLand_SelectedIndexChanged);
      // 
      // buttonNTHolenCancel
      // 
      this.buttonNTHolenCancel.BackColor = System.Drawing.SystemColors.Control;
      this.buttonNTHolenCancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.buttonNTHolenCancel.Location = new System.Drawing.Point(416, 8);
      this.buttonNTHolenCancel.Name = "buttonNTHolenCancel";
      this.buttonNTHolenCancel.Size = new System.Drawing.Size(80, 24);
      this.buttonNTHolenCancel.TabIndex = 0;
      this.buttonNTHolenCancel.Text = "Abbrechen";
      this.buttonNTHolenCancel.Click += new System.EventHandler(this.buttonNTHolenCancel_Click);
      // 
      // buttonNTHolenOK
      // 
      this.buttonNTHolenOK.BackColor = System.Drawing.SystemColors.Control;
      this.buttonNTHolenOK.Dock = System.Windows.Forms.DockStyle.Right;
      this.buttonNTHolenOK.Location = new System.Drawing.Point(326, 8);
      this.buttonNTHolenOK.Name = "buttonNTHolenOK";
      this.buttonNTHolenOK.Size = new System.Drawing.Size(80, 24);
      this.buttonNTHolenOK.TabIndex = 1;
      this.buttonNTHolenOK.Text = "OK";
      this.buttonNTHolenOK.Click += new System.EventHandler(this.buttonNTHolenOK_Click);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.buttonNTHolenOK);
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.buttonNTHolenCancel);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.DockPadding.All = 8;
      this.panel1.Location = new System.Drawing.Point(0, 222);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(504, 40);
      this.panel1.TabIndex = 1;
      // 
      // panel2
      // 
      this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel2.Location = new System.Drawing.Point(406, 8);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(10, 24);
      this.panel2.TabIndex = 2;
      // 
      // Trainertransfer
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ClientSize = new System.Drawing.Size(504, 262);
      this.Controls.Add(this.groupBoxNTHolen);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MinimumSize = new System.Drawing.Size(512, 288);
      this.Name = "Trainertransfer";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Trainertransfer";
      this.Load += new System.EventHandler(this.Trainertransfer_Load);
      this.groupBoxNTHolen.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #region Eigenschaften
    /// <summary>
    /// Set this before the form loads to preselect a country; the getter returns that preset, not
    /// the country the user picked.
    /// </summary>
    public int Land
    {
      get
      { return iLand_ID; }
      set
      { iLand_ID = value; }
    }

    /// <summary>
    /// The coaching roles the coach list offers, as BERUF codes of PERSON. Together they are the
    /// club and national coach roles the generator creates (DBGenDatas.Vereinstrainer and
    /// Nationaltrainer); the roles Codes.Utils has no name for take the remaining codes.
    /// </summary>
    public enum Berufe
    {
      Cheftrainer        = Codes.Utils.CHEFTRAINER,
      Torwarttrainer     = Codes.Utils.TORWARTTRAINER,
      Konditionstrainer  = Codes.Utils.KONDITIONS_TRAINER,
      Spielaufbautrainer = Codes.Utils.COTRAINER,
      Offensivtrainer    = Codes.Utils.U21TRAINER,
      U18Trainer         = Codes.Utils.U18TRAINER,
      U16Trainer         = Codes.Utils.BJUGEND_TRAINER,
      AmateurTrainer     = Codes.Utils.AMATEUR_TRAINER,
      AzubiCoach         = Codes.Utils.AJUGEND_TRAINER
    }
    #endregion
    #region DropDowns
    private void ErstelleDDs()
    {
      // Order matters: the club list reads the country text and the coach list reads both, so each
      // box must be filled before the one below it.
      bInitMode   = true;
      BuildLaenderDD();
      BuildVereineDD();
      BuildTrainerDD();
      bInitMode   = false;
    }

    private void BuildLaenderDD()
    {

      /*** fill ComboBox ***/
      myLandAL = cDBMisc.ReadLaender( -1);
      cDBMisc.FillCB( cbNTHolenLand, myLandAL, "n/a");

      /*** select combobox entry based on ID ***/
      cbNTHolenLand.Text = cDBMisc.GetLandName( iLand_ID);      
    }

    private void BuildVereineDD()
    {
      // The country ID comes from the displayed name rather than iLand_ID, so after the user
      // changes the country the clubs follow the new selection.
      int iLandID   = cDBMisc.GetLandID( cbNTHolenLand.Text);
      myVereinAL    = cDBMisc.ReadVereine( iLandID);
      string strName;

      strName = "Team " + cbNTHolenLand.Text;
      // The country's own team goes in front of its clubs; for country text "X" the first entry is
      // "Team X".
      myVereinAL.Insert( 0, strName);
      
      /*** fill combobox ***/

      string strEntry = "vereinslose Trainer";
      cDBMisc.FillCB( cbNTHolenVerein, strEntry, myVereinAL);
    }

    private void BuildTrainerDD()
    {
      int      iLandID   = cDBMisc.GetLandID( cbNTHolenLand.Text);
      // The club ID is looked up from the country ID and the club box's display text.
      int      iVerID    = cDBMisc.GetVereinID( iLandID,cbNTHolenVerein.Text);
      bool     boolFlag  = false;
      DataSet  dta;
      DataTable    tbl;

      string  strFld = "PERSON_ID, NAME, VORNAME, BERUF";
      // Only numeric IDs and enum codes go into the filter, which limits rows to the chosen club
      // and country and to the nine roles listed in Berufe.
      string  strWhr = " VEREIN=" + iVerID.ToString() +
                       " AND LAND_ID=" + iLandID.ToString() +
                       " AND (BERUF=" + ((int)Berufe.Cheftrainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.Torwarttrainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.Konditionstrainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.Spielaufbautrainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.Offensivtrainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.U18Trainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.U16Trainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.AmateurTrainer).ToString() +
                       " OR BERUF=" + ((int)Berufe.AzubiCoach).ToString() + ")";
      // Sorting by BERUF first groups entries by role, alphabetical by surname and then first name
      // within each role.
      string  strOrd = "ORDER BY BERUF, NAME, VORNAME";

      dta = cDBTables.TabelleSelect(  "PERSON", strFld, strWhr, strOrd, boolFlag);
      tbl = dta.Tables[0];

      myTrainerAL.Clear();
      for(int row = 0; row < tbl.Rows.Count; row++)
      {
        DataRow   zeile       = tbl.Rows[row];
        int       iPersonID   = Convert.ToInt32( zeile[0]);
        string    strNName    = Convert.ToString( zeile[1]);
        string    strVName    = Convert.ToString( zeile[2]);
        Int16     berufCode   = Convert.ToInt16( zeile[3]);    
        string    strBName    = cUtils.GetAmt( berufCode);

        // Surname A, first name B, role name R and ID 17 give "A, B  R" followed by 60 spaces and
        // "(17)"; the trailing ID in parentheses is the only link from an entry back to its PERSON
        // row.
        myTrainerAL.Add( strNName + ", " + strVName + "  " + strBName + new string( ' ', 60) + "(" + iPersonID.ToString() + ")");       
      }
      
      /*** fill combobox ***/
      string strEntry = "-";
      // Afterwards index 0, the first entry FillCB placed, is selected so the box starts with a
      // selection.
      cDBMisc.FillCB( cbNTHolenTrainer, myTrainerAL, strEntry);

      /*** select first combobox entry ***/
      cbNTHolenTrainer.SelectedIndex = 0;
    }
    #endregion
    private void cbNTHolenLand_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // A country change makes both lower lists stale, so clubs are rebuilt first and then coaches
      // from the new club text.
      if( !bInitMode)
      {
        BuildVereineDD();
        BuildTrainerDD();
      }
    }

    private void cbNTHolenVerein_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // A club change leaves the clubs as they are, so only the coach list is rebuilt.
      if( !bInitMode)
        BuildTrainerDD();
    }

    private void buttonNTHolenCancel_Click(object sender, System.EventArgs e)
    {
      // Setting DialogResult ends ShowDialog; the form is hidden, not disposed, so its public
      // boxes stay available to the caller.
      DialogResult = DialogResult.Cancel;
    }

    private void buttonNTHolenOK_Click(object sender, System.EventArgs e)
    {
      // No selection is checked here; the caller gets OK with whatever the three boxes show.
      DialogResult  = DialogResult.OK;
      Hide();
    }

    private void Trainertransfer_Load(object sender, System.EventArgs e)
    {
      // The lists are built on Load rather than in the constructor, so a Land value set after
      // construction still controls the preselection.
      ErstelleDDs();
    }
  }
}
