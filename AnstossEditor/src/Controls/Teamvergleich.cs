/*
 * Shows a dialog that compares clubs by playing strength, one row per club name passed to
 * ShowTeamvergleich. For each club it resolves the club and team IDs through DBMisc and averages
 * the NS value over all matching SPIELER rows. It then calls BerechneTeamStats, which writes the
 * best-11 and best-18 averages into the shared fields that the row is built from. Rows are sorted
 * by the best-11 column, highest first, and a column click re-sorts them. The list can be saved as
 * tab-separated text.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public class Teamvergleich : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView lvTeamvergleich;
        private System.Windows.Forms.ColumnHeader cTvVerein;
        private System.Windows.Forms.ColumnHeader cTvBest11;
        private System.Windows.Forms.ColumnHeader cTvBest18;
        private System.Windows.Forms.ColumnHeader cTvGesamt;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonTvClose;

        private DBMisc cDBMisc = new DBMisc();
        private DBTables cDBTables = new DBTables();
        private AutoGen cAutoGen = new AutoGen();

        private ArrayList myLandAL = new ArrayList();
        private ArrayList mySpielerAL = new ArrayList();

        private const int EUROPA = 1;
        private const string strTable = "SPIELER";

        /// <summary>
        /// Shared between ShowTeamvergleich and BerechneTeamStats. They are reset for each club and
        /// must be filled before that club's row is built.
        /// </summary>
        private double dBest11 = 0;
        private double dBest18 = 0;
        private double dBestAll = 0;


        private System.ComponentModel.Container components = null;

        public Teamvergleich()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.buttonTvClose = new System.Windows.Forms.Button();
            this.lvTeamvergleich = new System.Windows.Forms.ListView();
            this.cTvVerein = new System.Windows.Forms.ColumnHeader();
            this.cTvBest11 = new System.Windows.Forms.ColumnHeader();
            this.cTvBest18 = new System.Windows.Forms.ColumnHeader();
            this.cTvGesamt = new System.Windows.Forms.ColumnHeader();
            this.buttonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonTvClose
            // 
            this.buttonTvClose.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTvClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonTvClose.Location = new System.Drawing.Point(536, 392);
            this.buttonTvClose.Name = "buttonTvClose";
            this.buttonTvClose.Size = new System.Drawing.Size(104, 24);
            this.buttonTvClose.TabIndex = 2;
            this.buttonTvClose.Text = "Schließen";
            this.buttonTvClose.Click += new System.EventHandler(this.buttonTvClose_Click);
            // 
            // lvTeamvergleich
            // 
            this.lvTeamvergleich.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                               this.cTvVerein,
                                                                                               this.cTvBest11,
                                                                                               this.cTvBest18,
                                                                                               this.cTvGesamt});
            this.lvTeamvergleich.FullRowSelect = true;
            this.lvTeamvergleich.HideSelection = false;
            this.lvTeamvergleich.Location = new System.Drawing.Point(16, 16);
            this.lvTeamvergleich.MultiSelect = false;
            this.lvTeamvergleich.Name = "lvTeamvergleich";
            this.lvTeamvergleich.Size = new System.Drawing.Size(624, 360);
            this.lvTeamvergleich.TabIndex = 0;
            this.lvTeamvergleich.View = System.Windows.Forms.View.Details;
            this.lvTeamvergleich.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvTeamvergleich_ColumnClick);
            // 
            // cTvVerein
            // 
            this.cTvVerein.Text = "Verein";
            this.cTvVerein.Width = 240;
            // 
            // cTvBest11
            // 
            this.cTvBest11.Text = "Beste 11";
            this.cTvBest11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cTvBest11.Width = 120;
            // 
            // cTvBest18
            // 
            this.cTvBest18.Text = "Beste 18";
            this.cTvBest18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cTvBest18.Width = 120;
            // 
            // cTvGesamt
            // 
            this.cTvGesamt.Text = "Gesamt";
            this.cTvGesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cTvGesamt.Width = 120;
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSave.Location = new System.Drawing.Point(416, 392);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Speichern";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // Teamvergleich
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.buttonTvClose;
            this.ClientSize = new System.Drawing.Size(658, 432);
            this.ControlBox = false;
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.lvTeamvergleich);
            this.Controls.Add(this.buttonTvClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Teamvergleich";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teamvergleich";
            this.ResumeLayout(false);

        }

        public void ShowTeamvergleich( int iLand, int iLiga, ArrayList AlVereine )
        {
            // Passed as the column argument to TabelleSelect and read back as dr["NS"] below, so
            // both uses must name the same column.
            string strT_SPIELER = "NS";
            string strT_SPILER_Where = "";
            string strT_SPIELER_OrderBy = "";
            bool bT_SPIELER_Desc = false;

            string strVerein_Name = "";
            int iVerein_ID = 0;
            int iTeam_ID = 0;
            bool bKader = false;

            double dWert = 0;
            
            lvTeamvergleich.Items.Clear();
            // Column widths are restored on every call, so widths a user dragged last time do not
            // carry over.
            lvTeamvergleich.Columns[0].Width = 240;
            lvTeamvergleich.Columns[1].Width = 120;
            lvTeamvergleich.Columns[2].Width = 120;
            lvTeamvergleich.Columns[3].Width = 120;


            foreach( object oListeVereine in AlVereine)
            {
                // Aktuelle Variablen vor jeder Berechnung initialisieren.
                dBest11 = 0;
                dBest18 = 0;
                dBestAll = 0;

                strVerein_Name = Convert.ToString( oListeVereine );
                // The club ID is looked up by country and name, and the team ID by name and
                // league. A name that matches nothing still gives a row with whatever IDs and
                // values these calls return.
                iVerein_ID = cDBMisc.GetVereinID( iLand, strVerein_Name );

                iTeam_ID = cDBMisc.GetTeamId( strVerein_Name, iLiga );
                bKader = cDBMisc.IstTeamZweiteMannschaft( iTeam_ID );

                // bool.ToString() yields "True" or "False", so the filter reads, for example,
                // VEREIN=12 AND KADER=False.
                strT_SPILER_Where = "VEREIN=" + iVerein_ID.ToString() + " AND KADER=" + bKader.ToString();

                DataSet dsSpieler = cDBTables.TabelleSelect( strTable, strT_SPIELER, strT_SPILER_Where, 
                    strT_SPIELER_OrderBy, bT_SPIELER_Desc );

                DataTable dt_Spieler = dsSpieler.Tables[0];

                for( int i=0; i<dt_Spieler.Rows.Count; i++ )
                {
                    DataRow dr = dt_Spieler.Rows[i];

                    dWert = Convert.ToDouble( dr["NS"] );

                    dBestAll += dWert;
                }
               
                // Guards against dividing by zero when the club has no players. Otherwise the mean
                // is the sum over the count: NS values 5, 6 and 7 give 18 / 3 = 6.0.
                if( dt_Spieler.Rows.Count > 0 )
                {
                    dBestAll = dBestAll / dt_Spieler.Rows.Count;
                }
                else
                {
                    dBestAll = 0;
                }

                // Must run before the ListViewItem is built, because it sets dBest11 and dBest18,
                // which the item reads.
                BerechneTeamStats( iLand, iVerein_ID, bKader );

                ListViewItem lviItem = new ListViewItem( new string[] { strVerein_Name, 
                                                                        dBest11.ToString("#0.0"),
                                                                        dBest18.ToString("#0.0"),
                                                                        dBestAll.ToString("#0.0")} );

                lvTeamvergleich.Items.Add(lviItem);
            }

            // Sorts by the "Beste 11" column, highest first. Rows 6.2, 7.5 and 5.0 end up ordered
            // 7.5, 6.2, 5.0.
            lvTeamvergleich.ListViewItemSorter = new ListViewItemComparer(1);
            lvTeamvergleich.Sort();
        }

        private void BerechneTeamStats( int _iLand_ID, int _iVerein_ID, bool _bLeseSpielerKader )
        {
            // The last arguments of the four calls add up to 11 (1+4+4+2), which is the divisor.
            // The best-18 block below uses 2+6+6+4 = 18 in the same way.
            double dWert = cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 0, 1);
            dWert += cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 1, 4);
            dWert += cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 2, 4);
            dWert += cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 3, 2);
            dBest11 = dWert / 11;

            dWert = cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 0, 2);
            dWert += cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 1, 6);
            dWert += cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 2, 6);
            dWert += cDBMisc.GetBesteSpielerStaerke( _iLand_ID, _iVerein_ID, _bLeseSpielerKader, 3, 4);
            dBest18 = dWert / 18;
        }

        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*" ;
            dlgSave.FilterIndex = 1 ;
            dlgSave.RestoreDirectory = true ;
            
            if( dlgSave.ShowDialog() == DialogResult.OK )
            {
                // File.CreateText overwrites an existing file of that name.
                StreamWriter sw = File.CreateText(dlgSave.FileName.ToString());

                if(sw != null)
                {
                    foreach(ListViewItem lvSaveItem in lvTeamvergleich.Items)
                    {
                        string strTemp = "";
                        // Writes the subitems in column order, joined by tabs, one line per row in
                        // the current display order.
                        for(int i=0; i<lvSaveItem.SubItems.Count; i++)
                        {
                            if( i>0 )
                            {
                                strTemp+= "\t";
                            }
                            strTemp += lvSaveItem.SubItems[i].Text;
                        }
                        sw.WriteLine( strTemp );
                    }
                    sw.Close();
                }
            }
        }

        private void buttonTvClose_Click(object sender, System.EventArgs e)
        {
            // Only hides the form, so the same instance can be shown and filled again by another
            // ShowTeamvergleich call.
            this.Hide();
        }

        private class ListViewItemComparer : IComparer 
        {
            private int col;
            public ListViewItemComparer()
            {
                col = 0;
            }
            public ListViewItemComparer( int column )
            {
                col = column;
            }

            public int Compare( object x, object y)
            {
                // Column 0 (club name) sorts as ascending text. Every other column is parsed as a
                // number with x and y swapped, so it sorts descending.
                if(col<1)
                    return String.Compare(((ListViewItem)x).SubItems[col].Text,((ListViewItem)y).SubItems[col].Text);
                else
                    return Convert.ToDouble(((ListViewItem)y).SubItems[col].Text).CompareTo(Convert.ToDouble(((ListViewItem)x).SubItems[col].Text));
            }
        }

        private void lvTeamvergleich_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Assigning ListViewItemSorter makes the ListView re-sort immediately with the new
            // comparer. Clicking the same column again gives the same order; it does not toggle.
            lvTeamvergleich.ListViewItemSorter = new ListViewItemComparer(e.Column);
        }
    }
}
