/*
 * Constructs the search form: the constructor creates the DBTables and DBMisc helpers and an empty
 * DataSet before InitializeComponent runs, and Dispose releases the designer's components
 * container.
 */
using AnstossEditor.Codes;
using System.Data;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Spielersuche : Form
{
    public Spielersuche()
    {
        this.components = null;
        this.cDBTables = new DBTables();
        this.cDBMisc = new DBMisc();
        this.myDatasetSql = new DataSet();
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
