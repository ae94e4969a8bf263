/*
 * A transfer dialog for picking a land and its clubs. The caller presets the Land, HolenNach and
 * Verschieben properties before showing it, and Load then builds the drop-downs through
 * ErstelleDDs. OK sets DialogResult.OK and hides the form, so the caller can read the result and
 * the chosen values afterwards.
 */
using AnstossEditor.Codes;
using System;
using System.Collections;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Spielertransfer : Form
{
    public Spielertransfer()
    {
        this.components = null;
        this.myLandAL = new ArrayList();
        this.myVereinAL = new ArrayList();
        this.mySpielerAL = new ArrayList();
        this.cDBMisc = new DBMisc();
        this.cDBTables = new DBTables();
        this.cUtils = new Utils();
        this.iLand_ID = 0;
        this.iZielVerein_ID = 0;
        this.bInitMode = false;
        this.bVerschiebenModus = false;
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

    public int HolenNach
    {
        get => this.iZielVerein_ID;
        set => this.iZielVerein_ID = value;
    }

    public bool Verschieben
    {
        get => this.bVerschiebenModus;
        set => this.bVerschiebenModus = value;
    }

    /// <summary>
    /// Fills the land box from ReadLaender(-1) with "n/a" passed to FillCB. It then puts the name
    /// for iLand_ID into the box text, so a land preset through Land appears selected.
    /// </summary>
    private void BuildLaenderDD()
    {
        this.myLandAL = this.cDBMisc.ReadLaender(-1);
        this.cDBMisc.FillCB(this.cbSTHolenLand, this.myLandAL, "n/a");
        this.cbSTHolenLand.Text = this.cDBMisc.GetLandName(this.iLand_ID);
    }

    /// <summary>
    /// While bInitMode is set, a land change does not rebuild the club list. Outside that mode,
    /// every new land selection reloads the clubs.
    /// </summary>
    private void cbSTHolenLand_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!this.bInitMode)
            this.BuildVereineDD();
    }

    private void buttonSTHolenCancel_Click(object sender, EventArgs e) => this.Hide();

    private void buttonSTHolenOK_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Hide();
    }

    private void Spielertransfer_Load(object sender, EventArgs e) => this.ErstelleDDs();

    private void Spielertransfer_Activated(object sender, EventArgs e)
    {
    }
}
