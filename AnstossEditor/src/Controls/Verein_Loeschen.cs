using AnstossEditor.Codes;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Verein_Loeschen : Form
{
    DBMisc cDBMisc;

    /// <summary>
    /// The data helper is created before InitializeComponent, so it exists before any handler wired
    /// up by the designer can run.
    /// </summary>
    public Verein_Loeschen()
    {
        this.components = null;
        this.cDBMisc = new DBMisc();
        this.InitializeComponent();
    }

    private void Verein_Loeschen_Load(object sender, System.EventArgs e)
    {
        // Land 0: alle Länder, die Ligen und Vereine kommen mit der Wahl eines Landes.
        this.landLigaVerein1.SetLandDD(this.cDBMisc.ReadLaender(0));
    }

    /// <summary>
    /// Das gewählte Land, 0 wenn keins.
    /// </summary>
    public int GetBereichLand() => this.cDBMisc.GetLandID(this.landLigaVerein1.Land);

    /// <summary>
    /// Der gewählte Verein des Landes, 0 wenn keiner.
    /// </summary>
    public int GetBereichVerein(int iLand) => this.cDBMisc.GetVereinID(iLand, this.landLigaVerein1.Verein);

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
