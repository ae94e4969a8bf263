using AnstossEditor.Codes;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Verein_Loeschen : Form
{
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

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
