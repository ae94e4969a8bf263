/*
 * Partial form that backs the team comparison dialog. The constructor creates the database
 * helpers, empty country and player lists and three zeroed totals before the designer builds the
 * controls. The close button only hides the form, so Vereine can keep one instance and call
 * ShowDialog on it again. Clicking a list view column installs a comparer keyed on that column.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Pridenor;
using AnstossEditor.Codes;
namespace AnstossEditor.Controls
{
    public partial class Teamvergleich : System.Windows.Forms.Form
    {
        public Teamvergleich()
        {
            components = null;
            cDBMisc = new DBMisc();
            cDBTables = new DBTables();
            cAutoGen = new AutoGen();
            myLandAL = new ArrayList();
            mySpielerAL = new ArrayList();
            dBest11 = 0;
            dBest18 = 0;
            dBestAll = 0;
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void buttonTvClose_Click(object sender, System.EventArgs e)
        {
            // Hide keeps the instance and its lists alive for the next ShowDialog call from
            // Vereine.
            Hide();
        }

        private void lvTeamvergleich_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // A new comparer is created on every click, and assigning ListViewItemSorter makes the
            // ListView sort its items with it.
            lvTeamvergleich.ListViewItemSorter = new ListViewItemComparer(e.Column);
        }
        private partial class ListViewItemComparer : IComparer
        {
            public ListViewItemComparer()
            {
                // Without a column argument the comparer sorts by the first column, index 0.
                col = 0;
            }
            public ListViewItemComparer(int column)
            {
                col = column;
            }
        }
    }
}
