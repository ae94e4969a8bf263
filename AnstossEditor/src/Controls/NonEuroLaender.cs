/*
 * Edits the data of countries outside Europe: a combo box picks the country, and five tab pages
 * hold association, national trainer, unattached trainer, unattached player and league controls
 * that load and save that country's data. The constructor fills the combo box and initializes
 * every child control once, with bInitMode set so that filling the combo does not trigger a
 * reload. Choosing another country first saves the current data, either automatically or after the
 * user confirms, then looks up the new ID and reloads all controls behind a progress window.
 * iLand_ID is the state every load call shares; activating the form reloads trainers and players,
 * and deactivating it saves all controls.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
  /// <summary>
  /// Zusammenfassung für NonEuroLander.
  /// </summary>
  public class NonEuroLaender : LV_Form
  {
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.TabControl TabNonEuro;
    private Pridenor.Controls.AEComboBox cbLand;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private OkCancel okCancel1;
    private TrainerControl trainerControl1;
    private TrainerControl trainerControl2;
    #region global
    private GenericLoka cGenericLoka = new GenericLoka();
    private DBMisc cDBMisc = new DBMisc();
    private DBTables cDBTables = new DBTables();
    private Utils cUtils = new Utils();
    private Waitform ctrlWaitform = new Waitform();
    #endregion
    #region variables
    /// <summary>
    /// True only while InitDatas runs, so cbLand_AfterIndexChanged ignores index changes caused by
    /// filling the combo box.
    /// </summary>
    private bool bInitMode = false;
    private int iLanguage = 1;
    /// <summary>
    /// ID of the country whose data the controls show; it starts at 3 and changes only in
    /// cbLand_AfterIndexChanged.
    /// </summary>
    private int iLand_ID = 3;
    private ArrayList myLandAL = new ArrayList();
    private ArrayList myLigaAL = new ArrayList();
    #endregion
    #region constants
    /// <summary>
    /// Continent value excluded by the country query, which with this value filters on
    /// KONTINENT&lt;&gt;1.
    /// </summary>
    private const int EUROPA = 1;
    #endregion
    #region controls
    private System.Windows.Forms.TabPage tabNationalTrainer;
    private System.Windows.Forms.TabPage tabVereinsloseTrainer;
    private System.Windows.Forms.TabPage tabAllgemeines;
    private System.Windows.Forms.TabPage tabLiga;
    private VerbandControl verbandControl;
    private LigaControl ligaControl;
    private System.Windows.Forms.TabPage tabPageVereinsloseSpieler;
    private VereinSpielerControl vereinSpielerControl;
    #endregion

    #region init
    /// <summary>
    /// Initialisiert die Klasse NonEuroLander.
    /// </summary>
    public NonEuroLaender()
    {
      //
      // Erforderlich für Windows Form-Designer-Unterstützung
      //
      InitializeComponent();
      tabAllgemeines.Select();
      SetupLokalisation(iLanguage);
      InitDatas();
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

    #region Vom Windows Form-Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NonEuroLaender));
      this.TabNonEuro = new System.Windows.Forms.TabControl();
      this.tabAllgemeines = new System.Windows.Forms.TabPage();
      this.verbandControl = new AnstossEditor.Controls.VerbandControl();
      this.tabNationalTrainer = new System.Windows.Forms.TabPage();
      this.trainerControl1 = new AnstossEditor.Controls.TrainerControl();
      this.tabVereinsloseTrainer = new System.Windows.Forms.TabPage();
      this.trainerControl2 = new AnstossEditor.Controls.TrainerControl();
      this.tabPageVereinsloseSpieler = new System.Windows.Forms.TabPage();
      this.vereinSpielerControl = new AnstossEditor.Controls.VereinSpielerControl();
      this.tabLiga = new System.Windows.Forms.TabPage();
      this.ligaControl = new AnstossEditor.Controls.LigaControl();
      this.panel1 = new System.Windows.Forms.Panel();
      this.cbLand = new Pridenor.Controls.AEComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.okCancel1 = new AnstossEditor.Controls.OkCancel();
      this.TabNonEuro.SuspendLayout();
      this.tabAllgemeines.SuspendLayout();
      this.tabNationalTrainer.SuspendLayout();
      this.tabVereinsloseTrainer.SuspendLayout();
      this.tabPageVereinsloseSpieler.SuspendLayout();
      this.tabLiga.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // TabNonEuro
      // 
      this.TabNonEuro.Controls.Add(this.tabAllgemeines);
      this.TabNonEuro.Controls.Add(this.tabNationalTrainer);
      this.TabNonEuro.Controls.Add(this.tabVereinsloseTrainer);
      this.TabNonEuro.Controls.Add(this.tabPageVereinsloseSpieler);
      this.TabNonEuro.Controls.Add(this.tabLiga);
      this.TabNonEuro.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabNonEuro.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.TabNonEuro.Location = new System.Drawing.Point(0, 40);
      this.TabNonEuro.Name = "TabNonEuro";
      this.TabNonEuro.SelectedIndex = 0;
      this.TabNonEuro.Size = new System.Drawing.Size(1008, 610);
      this.TabNonEuro.TabIndex = 1;
      this.TabNonEuro.SelectedIndexChanged += new System.EventHandler(this.TabNonEuro_SelectedIndexChanged);
      // 
      // tabAllgemeines
      // 
      this.tabAllgemeines.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabAllgemeines.Controls.Add(this.verbandControl);
      this.tabAllgemeines.Location = new System.Drawing.Point(4, 22);
      this.tabAllgemeines.Name = "tabAllgemeines";
      this.tabAllgemeines.Size = new System.Drawing.Size(1000, 584);
      this.tabAllgemeines.TabIndex = 0;
      this.tabAllgemeines.Text = "Allgemeines";
      // 
      // verbandControl
      // 
      this.verbandControl.KMText = "Kontinentalmeister";
      this.verbandControl.Location = new System.Drawing.Point(8, 8);
      this.verbandControl.Name = "verbandControl";
      this.verbandControl.ShowScoutings = false;
      this.verbandControl.Size = new System.Drawing.Size(936, 528);
      this.verbandControl.TabIndex = 0;
      // 
      // tabNationalTrainer
      // 
      this.tabNationalTrainer.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabNationalTrainer.Controls.Add(this.trainerControl1);
      this.tabNationalTrainer.Location = new System.Drawing.Point(4, 22);
      this.tabNationalTrainer.Name = "tabNationalTrainer";
      this.tabNationalTrainer.Size = new System.Drawing.Size(1000, 584);
      this.tabNationalTrainer.TabIndex = 2;
      this.tabNationalTrainer.Text = "Nationaltrainer";
      // 
      // trainerControl1
      // 
      this.trainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trainerControl1.Historie = false;
      this.trainerControl1.Location = new System.Drawing.Point(0, 0);
      this.trainerControl1.Name = "trainerControl1";
      this.trainerControl1.NationalTrainer = true;
      this.trainerControl1.Size = new System.Drawing.Size(1000, 584);
      this.trainerControl1.TabIndex = 0;
      this.trainerControl1.Vereinslos = false;
      // 
      // tabVereinsloseTrainer
      // 
      this.tabVereinsloseTrainer.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabVereinsloseTrainer.Controls.Add(this.trainerControl2);
      this.tabVereinsloseTrainer.ForeColor = System.Drawing.SystemColors.ControlText;
      this.tabVereinsloseTrainer.Location = new System.Drawing.Point(4, 22);
      this.tabVereinsloseTrainer.Name = "tabVereinsloseTrainer";
      this.tabVereinsloseTrainer.Size = new System.Drawing.Size(1000, 584);
      this.tabVereinsloseTrainer.TabIndex = 5;
      this.tabVereinsloseTrainer.Text = "Vereinslose Trainer";
      // 
      // trainerControl2
      // 
      this.trainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trainerControl2.Historie = false;
      this.trainerControl2.Location = new System.Drawing.Point(0, 0);
      this.trainerControl2.Name = "trainerControl2";
      this.trainerControl2.NationalTrainer = true;
      this.trainerControl2.Size = new System.Drawing.Size(1000, 584);
      this.trainerControl2.TabIndex = 0;
      this.trainerControl2.Vereinslos = true;
      // 
      // tabPageVereinsloseSpieler
      // 
      this.tabPageVereinsloseSpieler.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPageVereinsloseSpieler.Controls.Add(this.vereinSpielerControl);
      this.tabPageVereinsloseSpieler.Location = new System.Drawing.Point(4, 22);
      this.tabPageVereinsloseSpieler.Name = "tabPageVereinsloseSpieler";
      this.tabPageVereinsloseSpieler.Size = new System.Drawing.Size(1000, 584);
      this.tabPageVereinsloseSpieler.TabIndex = 6;
      this.tabPageVereinsloseSpieler.Text = "Vereinslose Spieler";
      // 
      // vereinSpielerControl
      // 
      this.vereinSpielerControl.Location = new System.Drawing.Point(8, 8);
      this.vereinSpielerControl.Name = "vereinSpielerControl";
      this.vereinSpielerControl.ShowBothTeams = false;
      this.vereinSpielerControl.Size = new System.Drawing.Size(1000, 592);
      this.vereinSpielerControl.TabIndex = 0;
      // 
      // tabLiga
      // 
      this.tabLiga.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabLiga.Controls.Add(this.ligaControl);
      this.tabLiga.Location = new System.Drawing.Point(4, 22);
      this.tabLiga.Name = "tabLiga";
      this.tabLiga.Size = new System.Drawing.Size(1000, 584);
      this.tabLiga.TabIndex = 1;
      this.tabLiga.Text = "Ligazusammensetzung";
      // 
      // ligaControl
      // 
      this.ligaControl.Location = new System.Drawing.Point(0, 0);
      this.ligaControl.Name = "ligaControl";
      this.ligaControl.Size = new System.Drawing.Size(960, 536);
      this.ligaControl.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.cbLand);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.DockPadding.All = 8;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1008, 40);
      this.panel1.TabIndex = 0;
      // 
      // cbLand
      // 
      this.cbLand.Dock = System.Windows.Forms.DockStyle.Left;
      this.cbLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cbLand.Location = new System.Drawing.Point(96, 8);
      this.cbLand.MaxDropDownItems = 20;
      this.cbLand.Name = "cbLand";
      this.cbLand.Size = new System.Drawing.Size(160, 21);
      this.cbLand.TabIndex = 1;
      this.cbLand.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbLand_BeforeIndexChanged);
      this.cbLand.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbLand_AfterIndexChanged);
      // 
      // label1
      // 
      this.label1.Dock = System.Windows.Forms.DockStyle.Left;
      this.label1.Location = new System.Drawing.Point(8, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(88, 24);
      this.label1.TabIndex = 0;
      this.label1.Text = "Landesauswahl:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // okCancel1
      // 
      this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.okCancel1.Location = new System.Drawing.Point(0, 650);
      this.okCancel1.Name = "okCancel1";
      this.okCancel1.Size = new System.Drawing.Size(1008, 40);
      this.okCancel1.TabIndex = 2;
      // 
      // NonEuroLaender
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ClientSize = new System.Drawing.Size(1008, 690);
      this.Controls.Add(this.TabNonEuro);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.okCancel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "NonEuroLaender";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Außereuropäische Länder";
      this.Activated += new System.EventHandler(this.NonEuroLaender_Activated);
      this.Deactivate += new System.EventHandler(this.NonEuroLaender_Deactivate);
      this.TabNonEuro.ResumeLayout(false);
      this.tabAllgemeines.ResumeLayout(false);
      this.tabNationalTrainer.ResumeLayout(false);
      this.tabVereinsloseTrainer.ResumeLayout(false);
      this.tabPageVereinsloseSpieler.ResumeLayout(false);
      this.tabLiga.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region Events
    /// <summary>
    /// Forwards subscriptions to ligaControl's event, so handlers attached to the form receive the
    /// league control's notifications; the form never raises it itself.
    /// </summary>
    public event OnLigaChangedHandler OnLigaChanged
    {
      add
      {
        ligaControl.OnLigaChanged += value;
      }
      remove
      {
        ligaControl.OnLigaChanged -= value;
      }
    }
    #endregion
    #endregion

    #region lokalisation
    public void SetupLokalisation(int iTransLanguage)
    {
      cUtils.myDDD_AL.Add("der");
      cUtils.myDDD_AL.Add("die");
      cUtils.myDDD_AL.Add("das");
    }
    #endregion

    #region dropdown
    /// <summary>
    /// The combo box is filled from the LAND query, but myLandAL is then replaced by
    /// cDBMisc.ReadLaender(-1), so the child controls receive that list rather than the one shown
    /// in the combo box.
    /// </summary>
    private void ReadMyLandDropdown()
    {
      string attributes = "LAND_NAME";
      string searchgt = "KONTINENT" + "<>" + EUROPA.ToString();
      string searchlt = "";
      bool appendWhere = true;

      // read from database the names of all non-European countries
      DataSet ds = cDBTables.TabelleSelect("LAND", attributes, searchgt, searchlt, appendWhere);
      // create ArrayList
      myLandAL = cDBTables.CreateArrayList(ds);
      // fill ComboBox
      cDBMisc.FillCB(this.cbLand, myLandAL, "n/a");
      // get arraylist as CB with new language
      myLandAL = cDBMisc.ReadLaender(-1);
    }
    #endregion

    #region datas
    private void InitDatas()
    {
      DBConnection.BeginBusy();
      bInitMode = true;

      // The dropdown must be read before the child controls are initialized, because two of them
      // receive myLandAL.
      ReadMyLandDropdown();
      verbandControl.InitDatas(myLandAL);
      // Links the unattached trainer control to the national trainer control before either is
      // initialized.
      trainerControl1.TrainerControlVereinslos = trainerControl2;
      trainerControl1.InitData(true);
      trainerControl2.InitData(true);
      vereinSpielerControl.InitDatas(myLandAL);
      ligaControl.InitDatas();

      bInitMode = false;
      DBConnection.EndBusy();
    }
    private void LoadDatas()
    {
      ctrlWaitform.Text = "Länderdaten werden eingelesen...";
      // The range 0 to 5 with step 1 matches the five PerformStep calls below, one per child
      // control.
      ctrlWaitform.Init(0, 5, 1);
      ctrlWaitform.Show();
      DBConnection.BeginBusy();

      // AE-CONTROLS
      verbandControl.LoadDatas(iLand_ID);
      ctrlWaitform.PerformStep();
      trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
      ctrlWaitform.PerformStep();
      trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
      ctrlWaitform.PerformStep();
      vereinSpielerControl.LoadDatas(iLand_ID,0,0);
      ctrlWaitform.PerformStep();
      ligaControl.LoadDatas(iLand_ID);
      ctrlWaitform.PerformStep();

      ctrlWaitform.Hide();
      DBConnection.EndBusy();
    }
    /// <summary>
    /// Saves every child control in the same order in which LoadDatas loads them.
    /// </summary>
    private void SaveDatas()
    {
      DBConnection.BeginBusy();

      // AE-CONTROLS
      verbandControl.SaveDatas();
      trainerControl1.SaveData();
      trainerControl2.SaveData();
      vereinSpielerControl.SaveDatas();
      ligaControl.SaveDatas();
      
      DBConnection.EndBusy();
    }
    #endregion

    #region event overrides
    private void NonEuroLaender_Activated(object sender, System.EventArgs e)
    {
      DBConnection.BeginBusy();

      cbLand.Text = cDBMisc.GetLandName(iLand_ID);
      trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
      trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
      vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);

      DBConnection.EndBusy();
    }
    private void NonEuroLaender_Deactivate(object sender, System.EventArgs e)
    {
      SaveDatas();
    }
    private void cbLand_BeforeIndexChanged(object sender, int index)
    {
      // Nothing is saved when index is -1. Otherwise the data is saved if
      // EditorMain.AutoUebernehmen is set, or else only when the user answers Yes; after No, the
      // reload that follows replaces the unsaved edits on screen.
      if (-1 != index)
      {
        if (EditorMain.AutoUebernehmen ||
          DialogResult.Yes == MessageBox.Show(this, "Sollen die aktuellen Daten übernommen werden?", "Anstoss Editor", MessageBoxButtons.YesNo))
        {
          SaveDatas();
        }
      }
    }
    private void cbLand_AfterIndexChanged(object sender, int index)
    {
      if (!bInitMode)
      {
        // The ID is looked up from the displayed country name, so GetLandID has to resolve that
        // name.
        iLand_ID = cDBMisc.GetLandID(cbLand.Text);
        LoadDatas();
      }
    }
    private void TabNonEuro_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // SelectedTab is null when the tab control has no pages.
      if (null != TabNonEuro.SelectedTab)
      {
        // Selecting the "Nationaltrainer" tab, for example, sets the title to "Außereuropäische
        // Länder - Nationaltrainer".
        this.Text = "Außereuropäische Länder - " + TabNonEuro.SelectedTab.Text;
      }
    }
    #endregion
  }
}
