/*
 * A team comparison form. The constructor creates the database and AutoGen helpers and empty land
 * and player lists, and zeroes the three best-value totals dBest11, dBest18 and dBestAll. The
 * nested comparer stores the column it compares by.
 */
using AnstossEditor.Codes;
using System;
using System.Collections;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Teamvergleich : Form
{
    public Teamvergleich()
    {
        this.components = null;
        this.cDBMisc = new DBMisc();
        this.cDBTables = new DBTables();
        this.cAutoGen = new AutoGen();
        this.myLandAL = new ArrayList();
        this.mySpielerAL = new ArrayList();
        this.dBest11 = 0.0;
        this.dBest18 = 0.0;
        this.dBestAll = 0.0;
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

    private void buttonTvClose_Click(object sender, EventArgs e) => this.Hide();

    private partial class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// The parameterless comparer compares by column 0, and the other constructor takes the
        /// column index.
        /// </summary>
        public ListViewItemComparer() => this.col = 0;

        public ListViewItemComparer(int column) => this.col = column;
    }
}
