/*
 * Edits the cities of one country and which of them belongs to one club. The cities come from the
 * "cities" table and appear both as list view rows and as dots on a map image. The caller must
 * first call LoadDatas, which sets the country, club and assigned-city ids and then fills the list
 * and map. Each list item holds a city's current values as text: the name, then subitems for id,
 * x, y, status and capital. Edits are made in the controls and the map, copied into the item, and
 * written to the database when the list index changes or SaveDatas runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls {
    /// <summary>
    /// Summary description for StadtControl.
    /// </summary>
    public class StadtControl : System.Windows.Forms.UserControl {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonCityState0;
        private System.Windows.Forms.RadioButton radioButtonCityState1;
        private System.Windows.Forms.RadioButton radioButtonCityState2;
        private System.Windows.Forms.Button buttonCityZufuegen;
        private System.Windows.Forms.CheckBox checkBoxCityCapital;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonCityLoeschen;
        private System.Windows.Forms.PictureBox pictureBoxMap;
        private System.Windows.Forms.Button buttonAssignToClub;
        private System.Windows.Forms.ColumnHeader colCity;
        private Pridenor.Controls.AEListView lvCities;
        private System.Windows.Forms.Label labelInfoText;
        private System.Windows.Forms.TextBox textBoxCityName;
        // private fields
        private int iLand_ID;
        /// <summary>
        /// Picks the single VEREIN row that SetCityToVerein updates.
        /// </summary>
        private int iVerein_ID;
        /// <summary>
        /// Id of the city currently assigned to the club; ShowListViewCities matches it against
        /// each row's id to find iCityIndex.
        /// </summary>
        private int iCities_ID;
        /// <summary>
        /// Coordinates of the selected city as loaded by ItemToControls or set by a map click;
        /// ControlsToItem writes them back into subitems 2 and 3.
        /// </summary>
        private int iPixelX;
        private int iPixelY;
        private int iCityIndex    = -1;   // "keine" stadt im aktuell verwendeten verein - da kein eintrag in city wurde die city dann auf -1 gesetzt
        /// <summary>
        /// One-shot flags set by the add and delete handlers; the next BeforeIndexChanged with a
        /// non-negative index clears them instead of saving, so that index change does not write
        /// the controls into a row.
        /// </summary>
        private bool bJustDeleted = false;
        private bool bJustAdded   = false;
        private System.ComponentModel.Container components = null;

        private Grafics  ctrlGrafics  = new Grafics();
        private DBMisc   ctrlDBMisc   = new DBMisc();
        private DBTables ctrlDBTables = new DBTables();
        // public construction
        public StadtControl() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Shared code
        /// <summary>
        /// Designer layout; it also wires the list view index events, the map paint and mouse-down
        /// events, and the three buttons. Status 1 is the preset radio button, and the name box
        /// takes at most 21 characters.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvCities = new Pridenor.Controls.AEListView();
            this.colCity = new System.Windows.Forms.ColumnHeader();
            this.buttonAssignToClub = new System.Windows.Forms.Button();
            this.buttonCityZufuegen = new System.Windows.Forms.Button();
            this.buttonCityLoeschen = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonCityState0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCityState1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCityState2 = new System.Windows.Forms.RadioButton();
            this.labelInfoText = new System.Windows.Forms.Label();
            this.checkBoxCityCapital = new System.Windows.Forms.CheckBox();
            this.textBoxCityName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxMap = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvCities);
            this.groupBox1.Controls.Add(this.buttonAssignToClub);
            this.groupBox1.Controls.Add(this.buttonCityZufuegen);
            this.groupBox1.Controls.Add(this.buttonCityLoeschen);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 584);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auswahl";
            // 
            // lvCities
            // 
            this.lvCities.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.colCity});
            this.lvCities.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvCities.FullRowSelect = true;
            this.lvCities.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCities.HideSelection = false;
            this.lvCities.Location = new System.Drawing.Point(8, 80);
            this.lvCities.MultiSelect = false;
            this.lvCities.Name = "lvCities";
            this.lvCities.Size = new System.Drawing.Size(200, 496);
            this.lvCities.TabIndex = 3;
            this.lvCities.View = System.Windows.Forms.View.Details;
            this.lvCities.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvCities_BeforeIndexChanged);
            this.lvCities.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvCities_AfterIndexChanged);
            // 
            // colCity
            // 
            this.colCity.Text = "Stadt";
            this.colCity.Width = 175;
            // 
            // buttonAssignToClub
            // 
            this.buttonAssignToClub.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAssignToClub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonAssignToClub.Location = new System.Drawing.Point(8, 16);
            this.buttonAssignToClub.Name = "buttonAssignToClub";
            this.buttonAssignToClub.Size = new System.Drawing.Size(200, 32);
            this.buttonAssignToClub.TabIndex = 0;
            this.buttonAssignToClub.Text = "Stadt o. Änderungen zu einer Stadt dem Verein zuordnen.";
            this.buttonAssignToClub.Click += new System.EventHandler(this.buttonAssignToClub_Click);
            // 
            // buttonCityZufuegen
            // 
            this.buttonCityZufuegen.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCityZufuegen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonCityZufuegen.Location = new System.Drawing.Point(8, 50);
            this.buttonCityZufuegen.Name = "buttonCityZufuegen";
            this.buttonCityZufuegen.Size = new System.Drawing.Size(88, 24);
            this.buttonCityZufuegen.TabIndex = 1;
            this.buttonCityZufuegen.Text = "Hinzufügen";
            this.buttonCityZufuegen.Click += new System.EventHandler(this.buttonCityZufuegen_Click);
            // 
            // buttonCityLoeschen
            // 
            this.buttonCityLoeschen.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCityLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonCityLoeschen.Location = new System.Drawing.Point(120, 50);
            this.buttonCityLoeschen.Name = "buttonCityLoeschen";
            this.buttonCityLoeschen.Size = new System.Drawing.Size(88, 24);
            this.buttonCityLoeschen.TabIndex = 2;
            this.buttonCityLoeschen.Text = "Löschen";
            this.buttonCityLoeschen.Click += new System.EventHandler(this.buttonCityLoeschen_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonCityState0);
            this.groupBox2.Controls.Add(this.radioButtonCityState1);
            this.groupBox2.Controls.Add(this.radioButtonCityState2);
            this.groupBox2.Controls.Add(this.labelInfoText);
            this.groupBox2.Controls.Add(this.checkBoxCityCapital);
            this.groupBox2.Controls.Add(this.textBoxCityName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.pictureBoxMap);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(232, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(664, 584);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Stadtdaten";
            // 
            // radioButtonCityState0
            // 
            this.radioButtonCityState0.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonCityState0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radioButtonCityState0.Location = new System.Drawing.Point(152, 64);
            this.radioButtonCityState0.Name = "radioButtonCityState0";
            this.radioButtonCityState0.Size = new System.Drawing.Size(184, 24);
            this.radioButtonCityState0.TabIndex = 5;
            this.radioButtonCityState0.Text = "keine Großstadt";
            // 
            // radioButtonCityState1
            // 
            this.radioButtonCityState1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonCityState1.Checked = true;
            this.radioButtonCityState1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radioButtonCityState1.Location = new System.Drawing.Point(152, 40);
            this.radioButtonCityState1.Name = "radioButtonCityState1";
            this.radioButtonCityState1.Size = new System.Drawing.Size(184, 24);
            this.radioButtonCityState1.TabIndex = 4;
            this.radioButtonCityState1.TabStop = true;
            this.radioButtonCityState1.Text = "Großstadt (ab 250.000 Einw.)";
            // 
            // radioButtonCityState2
            // 
            this.radioButtonCityState2.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonCityState2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radioButtonCityState2.Location = new System.Drawing.Point(152, 16);
            this.radioButtonCityState2.Name = "radioButtonCityState2";
            this.radioButtonCityState2.Size = new System.Drawing.Size(184, 24);
            this.radioButtonCityState2.TabIndex = 3;
            this.radioButtonCityState2.Text = "Metropole (ab 1.000.000 Einw.)";
            // 
            // labelInfoText
            // 
            this.labelInfoText.BackColor = System.Drawing.Color.Transparent;
            this.labelInfoText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelInfoText.Location = new System.Drawing.Point(368, 16);
            this.labelInfoText.Name = "labelInfoText";
            this.labelInfoText.Size = new System.Drawing.Size(272, 72);
            this.labelInfoText.TabIndex = 6;
            this.labelInfoText.Text = "Geben Sie den Namen der neu anzulegenden Stadt ein und setzen Sie einen Punkt auf" +
                " der Landkarte, der zeigt, wo die Stadt liegt.";
            this.labelInfoText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxCityCapital
            // 
            this.checkBoxCityCapital.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCityCapital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.checkBoxCityCapital.Location = new System.Drawing.Point(16, 72);
            this.checkBoxCityCapital.Name = "checkBoxCityCapital";
            this.checkBoxCityCapital.Size = new System.Drawing.Size(120, 16);
            this.checkBoxCityCapital.TabIndex = 2;
            this.checkBoxCityCapital.Text = "Hauptstadt";
            this.checkBoxCityCapital.CheckedChanged += new System.EventHandler(this.checkBoxCityCapital_CheckedChanged);
            // 
            // textBoxCityName
            // 
            this.textBoxCityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.textBoxCityName.Location = new System.Drawing.Point(16, 40);
            this.textBoxCityName.MaxLength = 21;
            this.textBoxCityName.Name = "textBoxCityName";
            this.textBoxCityName.Size = new System.Drawing.Size(120, 20);
            this.textBoxCityName.TabIndex = 1;
            this.textBoxCityName.Text = "";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Stadtname";
            // 
            // pictureBoxMap
            // 
            this.pictureBoxMap.Location = new System.Drawing.Point(8, 96);
            this.pictureBoxMap.Name = "pictureBoxMap";
            this.pictureBoxMap.Size = new System.Drawing.Size(640, 480);
            this.pictureBoxMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMap.TabIndex = 26;
            this.pictureBoxMap.TabStop = false;
            this.pictureBoxMap.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxMap_Paint);
            this.pictureBoxMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMap_MouseDown);
            // 
            // StadtControl
            // 
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "StadtControl";
            this.Size = new System.Drawing.Size(904, 592);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Builds the map file name from the country id padded to three digits, e.g. iLand_ID 7
        /// gives "640_007.aim".
        /// </summary>
        private string GetMap() {
            return string.Format("640_{0:d3}.aim", iLand_ID);
        }

        private void ShowMap() {
            // The texture is loaded from a path relative to the working directory and replaces any
            // map shown before.
            pictureBoxMap.Image = ctrlGrafics.LoadTextur(@"Data.A2006\gfx\Land\", GetMap());
        }

        /// <summary>
        /// Reloads every city of iLand_ID, sorted by name, into the list and recomputes iCityIndex;
        /// it stays -1 if no row has the id iCities_ID.
        /// </summary>
        private void ShowListViewCities() {
            // alle städte zum aktuell ausgewählten land
            string strSpalten  = "id, stadtname, xkoordinate, ykoordinate, status, capital";
            string strWhere    = "land_id=" + iLand_ID.ToString();
            string strOrderBy  = "ORDER BY stadtname";
            bool   bDistinct   = false;
            // Only the first table of the result is read; each row must have non-null numeric id,
            // coordinate, status and capital values, or Convert.ToInt32 fails.
            DataSet ds        = ctrlDBTables.TabelleSelect("cities", strSpalten, strWhere, strOrderBy, bDistinct);
            DataTable dt       = ds.Tables[0];
            // die listview auffüllen
            lvCities.BeginUpdate();
            lvCities.Clear();
            lvCities.Columns[0].Width = 170;
            int iRecord = 0;
            iCityIndex = -1;
            for (int i = 0; i < dt.Rows.Count; i++) { 
                DataRow dr = dt.Rows[i];
                string strName  = Convert.ToString(dr["stadtname"]);
                int iId        = Convert.ToInt32(dr["id"]);
                int iX         = Convert.ToInt32(dr["xkoordinate"]);
                int iY         = Convert.ToInt32(dr["ykoordinate"]);
                int iStatus    = Convert.ToInt32(dr["status"]);
                int iCapital   = Convert.ToInt32(dr["capital"]);
                ListViewItem item = new ListViewItem(strName);
                // Fixes the subitem layout every other method relies on: 1 id, 2 x, 3 y, 4 status,
                // 5 capital.
                item.SubItems.AddRange(new string[] { iId.ToString(), iX.ToString(), iY.ToString(), iStatus.ToString(), iCapital.ToString() });
                lvCities.Items.Add(item);
                if (iId == iCities_ID) {
                    iCityIndex = iRecord;
                }
                iRecord++;
            }
            lvCities.EndUpdate();
            // zu dem aktuell ausgewählten element hin springen, diesen visualisieren, 
            // und sicherstellen, daß er im sichbaren Bereich liegt
            if (iCityIndex >= 0) {
                // The club's city is selected, scrolled into view and given the gray background
                // that marks the assignment.
                ListViewItem item = (ListViewItem) lvCities.Items[iCityIndex];
                item.Selected = true;
                item.EnsureVisible();
                HighlightCityItem(item, true);
            }
        }

        /// <summary>
        /// Draws one circle per list item at its stored pixel position. The selected item is drawn
        /// larger (a 4x4 box with a 5-pixel pen) than the others (2x2, 3-pixel pen); for x=100,
        /// y=50 the selected box starts at 98,48.
        /// </summary>
        private void pictureBoxMap_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Pen penSel    = new Pen(Color.Blue, 5);
            Pen penMajSel = new Pen(Color.OrangeRed, 5);
            Pen penNor    = new Pen(Color.White, 3);
            Pen penMaj    = new Pen(Color.Yellow, 3);
            // durch alle Städte spazieren und anzeigen
            int iX;
            int iY;
            System.Windows.Forms.ListView.ListViewItemCollection items = lvCities.Items;
            for (int i = 0; i < items.Count; i++) {
                ListViewItem item = items[i];
                iX = Convert.ToInt32(item.SubItems[2].Text);
                iY = Convert.ToInt32(item.SubItems[3].Text);
                // relevantes element hervorgehoben darstellen, die anderen normal
                if (item.Selected) {
                    // For the selected city the capital checkbox decides the color, not subitem 5,
                    // so a toggled but unsaved checkbox already shows on the map.
                    bool bIsMajor = checkBoxCityCapital.Checked;
                    if (bIsMajor) {
                        e.Graphics.DrawEllipse(penMajSel, iX - 2, iY - 2, 4, 4);                    
                    }
                    else {
                        e.Graphics.DrawEllipse(penSel,    iX - 2, iY - 2, 4, 4);
                    }
                }                       
                else {
                    // Other cities count as capitals when their stored capital value is above
                    // zero.
                    bool bIsMajor = (Convert.ToInt32(item.SubItems[5].Text) > 0);
                    if (bIsMajor) {
                        e.Graphics.DrawEllipse(penMaj, iX - 1, iY - 1, 2, 2);                    
                    }
                    else {
                        e.Graphics.DrawEllipse(penNor, iX - 1, iY - 1, 2, 2);                    
                    }
                }
            }    
        }

        /// <summary>
        /// Moves the selected city to the clicked point, but only when the map image pixel at the
        /// same coordinates has alpha of at least 128. Clicks on transparent parts of the image are
        /// ignored. The new position lives in the item and iPixelX/Y until a save writes it to the
        /// database.
        /// </summary>
        private void pictureBoxMap_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (lvCities.SelectedItems.Count > 0) {
                ListViewItem item = (ListViewItem) lvCities.SelectedItems[0];
                Bitmap img = (pictureBoxMap.Image as Bitmap);
                if (img.GetPixel(e.X, e.Y).A >= 128) {
                    iPixelX = e.X;
                    iPixelY = e.Y;
                    item.SubItems[2].Text = e.X.ToString();
                    item.SubItems[3].Text = e.Y.ToString();
                    pictureBoxMap.Invalidate();
                }
            }
        }

        /// <summary>
        /// The selected dot's color depends on this checkbox, so the map is redrawn.
        /// </summary>
        private void checkBoxCityCapital_CheckedChanged(object sender, System.EventArgs e) {
            // die Visualisierung korrigieren
            pictureBoxMap.Invalidate();
        }
        #region Listview
        /// <summary>
        /// Before the list index changes, the controls are copied into the item at the given index
        /// and saved, unless an add or delete just happened. In that case the flags are reset and
        /// nothing is written.
        /// </summary>
        private void lvCities_BeforeIndexChanged(object sender, int index) {
            // falls z.B. das löschen den index reduziert, soll beim letzten element nicht auch noch gespeichert werden
            if (index >= 0) {
                if ((bJustDeleted == false) && (bJustAdded == false)) {
                    Save(index);
                }
                else {
                    bJustDeleted = false;
                    bJustAdded = false;
                }
            }
        }

        /// <summary>
        /// Loads the newly selected city into the edit controls; a negative index leaves the
        /// controls unchanged.
        /// </summary>
        private void lvCities_AfterIndexChanged(object sender, int index) {
            if (index >= 0) {
                // Werte der aktuellen Stadt in die Controls kopieren bzw. anzeigen
                ItemToControls((ListViewItem) lvCities.Items[index]);
            }
            // Infotext ausblenden
            labelInfoText.Visible = false;
        }
        #endregion

        /// <summary>
        /// Writes the selected row's name, id and coordinates into the club's VEREIN row. The
        /// coordinates come from the item, so an unsaved map click is included.
        /// </summary>
        private void buttonAssignToClub_Click(object sender, System.EventArgs e) {
            // Stadt aus der selektierten Zeile zum verein zuordnen
            if (lvCities.SelectedItems.Count > 0) {
                ListViewItem item = (ListViewItem) lvCities.SelectedItems[0];
                // Stadtname + Stadt-Id in das Stadtfeld von Verein schreiben, bzw. das passende Feld in der Tabelle Verein identifizieren + Name + ID (wegen Zukunft) schreiben
                string strName  = item.Text;
                int iIndex = lvCities.SelectedIndices[0];
                int iId   = Convert.ToInt32(item.SubItems[1].Text);
                int iX    = Convert.ToInt32(item.SubItems[2].Text);
                int iY    = Convert.ToInt32(item.SubItems[3].Text);
                // + id in tabelle cities 
                SetCityToVerein(iId, strName, iX, iY);
                // Die alte Sat deselektieren
                if ((iCityIndex >= 0) && (iCityIndex < lvCities.Items.Count)) {
                    HighlightCityItem((ListViewItem) lvCities.Items[iCityIndex], false);
                }
                // Die neuen Stadtindices bzw-werte initialisieren
                iCities_ID = iId;
                iCityIndex = iIndex;
                HighlightCityItem(item, true);
            }
        }

        /// <summary>
        /// Inserts a city named "Neue Stadt" at the center of the map box, e.g. 320,240 for a
        /// 640x480 box. Its status and capital flag are taken from the controls as they are now.
        /// The row is added to the database at once and appended at the end of the list, not in
        /// name order, then selected.
        /// </summary>
        private void buttonCityZufuegen_Click(object sender, System.EventArgs e) {
            // melden, daß ein satz hinzugefügt, d.h. der index nachher verstellt wurde
            // das wird im events lvCities_BeforeIndexChanged event benötigt
            bJustAdded = true;

            // Daten für eine neue Sat init
            string strName       = "Neue Stadt";
            textBoxCityName.Text = strName;
            int iX       = pictureBoxMap.Width / 2;
            int iY       = pictureBoxMap.Height / 2;
            int iStatus  = GetCityState();
            int iCapital = checkBoxCityCapital.Checked ? 1 : 0;

            // neue Stadt in die Datenbank einfügen
            string strTabelle = "cities";
            string strSpalten = "stadtname, land_id, xkoordinate, ykoordinate, status, capital";
            string strWerte   = "'" + ctrlDBTables.NormalisiereString(strName) + "', " + iLand_ID.ToString() + ", " 
                + iX.ToString() + ", " + iY.ToString() + ", " + iStatus.ToString() + ", " + iCapital.ToString();
            ctrlDBTables.TabelleInsert(strTabelle, strSpalten, strWerte);
            // die neue Id abfragen
            int id = ctrlDBTables.TabelleSelectId();
            // alle Felder in der ListView anzeigen und das neue Feld auswählen
            ListViewItem item = new ListViewItem(strName);
            item.SubItems.AddRange(new string[] { id.ToString(), iX.ToString(), iY.ToString(), iStatus.ToString(), iCapital.ToString() });
            lvCities.Items.Add(item);

            // Clearing first leaves the new item as the only selected row.
            lvCities.SelectedItems.Clear();                 
            item.EnsureVisible();
            item.Selected = true;
            
            // Infotext anzeigen
            labelInfoText.Visible = true;
        }

        /// <summary>
        /// Deletes the selected city from the database and from the list. Nothing happens without a
        /// selection or when only one city is left, so the list never becomes empty through this
        /// button.
        /// </summary>
        private void buttonCityLoeschen_Click(object sender, System.EventArgs e) {
            if ((lvCities.SelectedItems.Count > 0) && (lvCities.Items.Count > 1)) {
                ListViewItem item = (ListViewItem) lvCities.SelectedItems[0];
                int id = Convert.ToInt32(item.SubItems[1].Text);

                // Position aus der Tabelle löschen
                string strTabelle = "cities";
                string strSpaltenWert = "id=" + id;
                ctrlDBTables.TabelleDeleteRow(strTabelle, strSpaltenWert);
                // Position aus der Listview entfernen
                item.Remove();

                // melden, daß ein satz gelöscht, d.h. der index nachher verstellt wurde
                // das wird im events lvCities_BeforeIndexChanged event benötigt
                bJustDeleted = true;
            }
        }

        /// <summary>
        /// Stores the city's coordinates, name and id in the club row matched by iVerein_ID; the
        /// name passes through NormalisiereString before it is quoted.
        /// </summary>
        private void SetCityToVerein(int _id, string _strCityName, int _iX, int _iY) {
            string strSpalten = "PIXEL_KOORDINATE_X=" + _iX.ToString()
                + ", PIXEL_KOORDINATE_Y=" + _iY.ToString()
                + ", STADTNAME='" + ctrlDBTables.NormalisiereString(_strCityName) + "', "
                + "cities_id=" + _id.ToString();
            // nur dieser verein
            string strWhere = "VEREIN_ID=" + iVerein_ID.ToString();
            // update
            ctrlDBTables.TabelleUpdate("VEREIN", strSpalten, strWhere);
        }
        
        /// <summary>
        /// The gray background marks the club's assigned city and is separate from the selection
        /// highlight.
        /// </summary>
        private void HighlightCityItem(ListViewItem item, bool bHighlight) {
            item.BackColor = bHighlight
                ? System.Drawing.Color.LightGray
                : System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Maps the radio buttons to a status code: 1 and 2 for the two checked cases, otherwise 0.
        /// </summary>
        private int GetCityState() {
            int iState = 0;
            if (radioButtonCityState1.Checked) {
                iState = 1;
            }
            else if (radioButtonCityState2.Checked) {
                iState = 2;
            }
            return iState;
        }

        /// <summary>
        /// Inverse of ControlsToItem. It loads iPixelX/Y so that a later save writes back the same
        /// position unless the map was clicked, and it checks exactly one status radio button for
        /// values 0 to 2.
        /// </summary>
        private void ItemToControls(ListViewItem item) {
            // Werte der aktuellen Stadt in die Controls kopieren bzw. anzeigen
            textBoxCityName.Text = item.Text;
            iPixelX = Convert.ToInt32(item.SubItems[2].Text);
            iPixelY = Convert.ToInt32(item.SubItems[3].Text);
            int iState = Convert.ToInt32(item.SubItems[4].Text);
            radioButtonCityState0.Checked = (iState == 0);
            radioButtonCityState1.Checked = (iState == 1);
            radioButtonCityState2.Checked = (iState == 2);
            checkBoxCityCapital.Checked = (Convert.ToInt32(item.SubItems[5].Text) > 0);
            pictureBoxMap.Invalidate();
        }

        /// <summary>
        /// Copies the controls into the item but leaves the id in subitem 1 untouched. An empty
        /// name box keeps the item's previous name.
        /// </summary>
        private void ControlsToItem(ListViewItem item) {
            // Werte der Controls in ein Item kopieren
            string strCityName = textBoxCityName.Text;
            if (strCityName != "") {
                item.Text = strCityName;
            }
            item.SubItems[2].Text = iPixelX.ToString();
            item.SubItems[3].Text = iPixelY.ToString();
            item.SubItems[4].Text = GetCityState().ToString();
            item.SubItems[5].Text = (checkBoxCityCapital.Checked ? "1" : "0");
        }

        /// <summary>
        /// Overwrites every column of the cities row with this id, including land_id, which is set
        /// to the current country.
        /// </summary>
        private void SaveItem(ListViewItem item) {
            // id steht in spalte 1 
            string strCityName = item.Text;
            int iId     = Convert.ToInt32(item.SubItems[1].Text);
            int iX      = Convert.ToInt32(item.SubItems[2].Text);
            int iY      = Convert.ToInt32(item.SubItems[3].Text);
            int iStatus = Convert.ToInt32(item.SubItems[4].Text);
            int iCapital = Convert.ToInt32(item.SubItems[5].Text);
            // Stadt updaten
            string strSpalten = "stadtname='" + ctrlDBTables.NormalisiereString(strCityName) + "', "
                + "land_id=" + iLand_ID.ToString() + ", "
                + "xkoordinate=" + iX.ToString() + ", "
                + "ykoordinate=" + iY.ToString() + ", "
                + "status=" + iStatus.ToString() + ", "
                + "capital=" + iCapital.ToString();
            string strWhere = "id=" + iId.ToString();
            ctrlDBTables.TabelleUpdate("cities", strSpalten, strWhere);
        }
        #region Save + 5. Load functions
        // speichere eine bestimmte zeile aus der listview (d.h. händisch geänderter inhalt)
        private void Save(int index) {
            // nur vernünftige indizes abspeichern
            if ((index >= 0) && (index < lvCities.Items.Count)) { 
                ListViewItem item = (ListViewItem) lvCities.Items[index];
                ControlsToItem(item);
                SaveItem(item);
            }
        }
        // diese funktion muß public sein, da sie von der aufrufenden seite verwendet werden muß
        public void InitDatas() {
        }

        /// <summary>
        /// Diese allgmeeine Ladefunktion wählt die gewünschten Controls aus und übergibt 
        /// die geforderten Werte, bzw. ruft entsprechende Initialisierungsfunktionen auf 
        /// und wartet auf das Resultat.
        /// </summary>
        public bool LoadDatas(int iLandId, int iVereinId, int iCitiesId) {
            // aktuellen city-index merken
            iLand_ID   = iLandId;
            iVerein_ID = iVereinId;
            iCities_ID = iCitiesId;
            // info-text ausblenden
            labelInfoText.Visible = false;
            ShowListViewCities();
            ShowMap();
            return true;
        }

        /// <summary>
        /// Diese allgmeeine Speicherfunktion übergibt alle relevanten Werte aus den Controls an den 
        /// Codebehind-Aufrufer, wo diese schließlich in die Datenbank geschrieben werden.
        /// </summary>
        public void SaveDatas() {
            // das derzeit selektierte element wird gespeichert
            if (lvCities.SelectedIndices.Count > 0) {
                Save(lvCities.SelectedIndices[0]);
            }
            // dann wird die selection aufgehoben...
            lvCities.ClearSelection();
        }
       #endregion
    }
}
