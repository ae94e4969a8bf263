/*
 * A dialog for moving a trainer. It offers a land, that land's clubs and a trainer job list. Load
 * fills these in order under bInitMode, so their change events do not cascade. Afterwards, picking
 * another land reloads its clubs. Land presets the starting land, and OK sets DialogResult.OK and
 * hides the form.
 */
using AnstossEditor.Codes;
using System;
using System.Collections;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Trainerverschieben : Form
{
    public Trainerverschieben()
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
    /// The land list is built first because BuildVereineDD reads the land name from cbNTSwapLand.
    /// bInitMode suppresses the rebuild that filling the land box would otherwise trigger.
    /// </summary>
    private void ErstelleDDs()
    {
        this.bInitMode = true;
        this.BuildLaenderDD();
        this.BuildVereineDD();
        this.BuildTrainerBerufeDD();
        this.bInitMode = false;
    }

    private void BuildLaenderDD()
    {
        this.myLandAL = this.cDBMisc.ReadLaender(-1);
        this.cDBMisc.FillCB(this.cbNTSwapLand, this.myLandAL, "n/a");
        this.cbNTSwapLand.Text = this.cDBMisc.GetLandName(this.iLand_ID);
    }

    /// <summary>
    /// The land ID is looked up from the name currently shown in the land box. The clubs read for
    /// it go into the club box along with the placeholder text "vereinslose Trainer".
    /// </summary>
    private void BuildVereineDD()
    {
        int ID = this.cDBMisc.GetLandID(this.cbNTSwapLand.Text);
        this.myVereinAL = this.cDBMisc.ReadVereine(ID);
        string namePlaceholder = "vereinslose Trainer";
        this.cDBMisc.FillCB(this.cbNTSwapVerein, namePlaceholder, this.myVereinAL);
    }

    /// <summary>
    /// Only a user change of land rebuilds the clubs; the job list is left as built at load.
    /// </summary>
    private void cbNTSwapLand_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.bInitMode)
            return;
        this.BuildVereineDD();
    }

    private void buttonNTSwapCancel_Click(object sender, EventArgs e) => this.Hide();

    private void buttonNTSwapOK_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Hide();
    }

    private void Trainerverschieben_Load(object sender, EventArgs e) => this.ErstelleDDs();
}
