/*
 * A dialog that picks a land, a club and a trainer. The lists form a chain: a land change rebuilds
 * clubs and trainers, and a club change rebuilds trainers. bInitMode stops the chain while Load
 * builds all three lists in order. Land presets the starting land, and OK sets DialogResult.OK and
 * hides the form for the caller to read.
 */
using AnstossEditor.Codes;
using System;
using System.Collections;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Trainertransfer : Form
{
    public Trainertransfer()
    {
        this.components = null;
        this.myLandAL = new ArrayList();
        this.myVereinAL = new ArrayList();
        this.myTrainerAL = new ArrayList();
        this.cDBMisc = new DBMisc();
        this.cDBTables = new DBTables();
        this.cUtils = new Utils();
        this.iLand_ID = 0;
        this.bInitMode = false;
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    public int Land
    {
        get => this.iLand_ID;
        set => this.iLand_ID = value;
    }

    /// <summary>
    /// The build order follows the chain, so clubs are read for the preset land and trainers for
    /// the chosen club. bInitMode stops the change events fired during filling from rebuilding the
    /// lists again.
    /// </summary>
    private void ErstelleDDs()
    {
        this.bInitMode = true;
        this.BuildLaenderDD();
        this.BuildVereineDD();
        this.BuildTrainerDD();
        this.bInitMode = false;
    }

    private void BuildLaenderDD()
    {
        this.myLandAL = this.cDBMisc.ReadLaender(-1);
        this.cDBMisc.FillCB(this.cbNTHolenLand, this.myLandAL, "n/a");
        this.cbNTHolenLand.Text = this.cDBMisc.GetLandName(this.iLand_ID);
    }

    /// <summary>
    /// A land change reloads clubs first and trainers after, so the trainer list matches the new
    /// club list.
    /// </summary>
    private void cbNTHolenLand_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.bInitMode)
            return;
        this.BuildVereineDD();
        this.BuildTrainerDD();
    }

    private void cbNTHolenVerein_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.bInitMode)
            return;
        this.BuildTrainerDD();
    }

    private void buttonNTHolenCancel_Click(object sender, EventArgs e) => this.Hide();

    private void buttonNTHolenOK_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Hide();
    }

    private void Trainertransfer_Load(object sender, EventArgs e) => this.ErstelleDDs();
}
