/*
 * Checks how player strengths are spread: for each of 19 one-point strength bands it counts
 * players in one league and in the whole player table, then colours a pair of LED panels by
 * comparing each count with a bell-curve expected value. SetStaerkeStatistik is the entry point;
 * it shows a wait form, then runs the league pass followed by the whole-table pass. Both passes
 * share myStaerkeSum_AL. Each pass clears and refills it, then colours its own column of panels,
 * so colouring has to finish before the next pass clears the list. BerechneSoll supplies the
 * expected value, and SetColorData turns count versus expectation into red, yellow or green, plus
 * a count/expected tooltip.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    /// <summary>
    /// Summary description for StatStaerke.
    /// </summary>
    public class StatStaerke : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label201;
        /// <summary>
        /// Each pLigaNN/pDataNN pair sits on one row, with the league panel at x 8 and the
        /// whole-table panel at x 24. Row 01 is the top row at y 40 and row 19 the bottom row at y
        /// 472, with 24 pixels between rows.
        /// </summary>
        private System.Windows.Forms.Panel pLiga01;
        private System.Windows.Forms.Panel pData01;
        private System.Windows.Forms.Panel pData02;
        private System.Windows.Forms.Panel pLiga02;
        private System.Windows.Forms.Panel pData04;
        private System.Windows.Forms.Panel pLiga04;
        private System.Windows.Forms.Panel pData03;
        private System.Windows.Forms.Panel pLiga03;
        private System.Windows.Forms.Panel pData08;
        private System.Windows.Forms.Panel pLiga08;
        private System.Windows.Forms.Panel pData07;
        private System.Windows.Forms.Panel pLiga07;
        private System.Windows.Forms.Panel pData06;
        private System.Windows.Forms.Panel pLiga06;
        private System.Windows.Forms.Panel pData05;
        private System.Windows.Forms.Panel pLiga05;
        private System.Windows.Forms.Panel pData16;
        private System.Windows.Forms.Panel pLiga16;
        private System.Windows.Forms.Panel pData15;
        private System.Windows.Forms.Panel pLiga15;
        private System.Windows.Forms.Panel pData14;
        private System.Windows.Forms.Panel pLiga14;
        private System.Windows.Forms.Panel pData13;
        private System.Windows.Forms.Panel pLiga13;
        private System.Windows.Forms.Panel pData12;
        private System.Windows.Forms.Panel pLiga12;
        private System.Windows.Forms.Panel pData11;
        private System.Windows.Forms.Panel pLiga11;
        private System.Windows.Forms.Panel pData10;
        private System.Windows.Forms.Panel pLiga10;
        private System.Windows.Forms.Panel pData09;
        private System.Windows.Forms.Panel pLiga09;
        private System.Windows.Forms.Panel pData19;
        private System.Windows.Forms.Panel pLiga19;
        private System.Windows.Forms.Panel pData18;
        private System.Windows.Forms.Panel pLiga18;
        private System.Windows.Forms.Panel pData17;
        private System.Windows.Forms.Panel pLiga17;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolTip toolTipStatStaerke;
        private System.Windows.Forms.Label labelLegendeStatStaerke;
        private System.Windows.Forms.Label label1;
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Band counts shared by both passes. Index 0 holds a placeholder 0, and index i (1..19)
        /// holds the number of players with NS in [i, i+1). The list is rebuilt on every pass.
        /// </summary>
        private ArrayList myStaerkeSum_AL = new ArrayList();
        private DBTables cDBTables = new DBTables();

        /// <summary>
        /// Progress window reused across calls; it is created with the control and created again in
        /// SetStaerkeStatistik if the field is null.
        /// </summary>
        Waitform ctrlWaitform = new Waitform();


        public StatStaerke()
        {
            // Dieser Aufruf ist für den Windows.Forms-Formular-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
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

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pData19 = new System.Windows.Forms.Panel();
            this.pLiga19 = new System.Windows.Forms.Panel();
            this.pData18 = new System.Windows.Forms.Panel();
            this.pLiga18 = new System.Windows.Forms.Panel();
            this.pData17 = new System.Windows.Forms.Panel();
            this.pLiga17 = new System.Windows.Forms.Panel();
            this.pData16 = new System.Windows.Forms.Panel();
            this.pLiga16 = new System.Windows.Forms.Panel();
            this.pData15 = new System.Windows.Forms.Panel();
            this.pLiga15 = new System.Windows.Forms.Panel();
            this.pData14 = new System.Windows.Forms.Panel();
            this.pLiga14 = new System.Windows.Forms.Panel();
            this.pData13 = new System.Windows.Forms.Panel();
            this.pLiga13 = new System.Windows.Forms.Panel();
            this.pData12 = new System.Windows.Forms.Panel();
            this.pLiga12 = new System.Windows.Forms.Panel();
            this.pData11 = new System.Windows.Forms.Panel();
            this.pLiga11 = new System.Windows.Forms.Panel();
            this.pData10 = new System.Windows.Forms.Panel();
            this.pLiga10 = new System.Windows.Forms.Panel();
            this.pData09 = new System.Windows.Forms.Panel();
            this.pLiga09 = new System.Windows.Forms.Panel();
            this.pData08 = new System.Windows.Forms.Panel();
            this.pLiga08 = new System.Windows.Forms.Panel();
            this.pData07 = new System.Windows.Forms.Panel();
            this.pLiga07 = new System.Windows.Forms.Panel();
            this.pData06 = new System.Windows.Forms.Panel();
            this.pLiga06 = new System.Windows.Forms.Panel();
            this.pData05 = new System.Windows.Forms.Panel();
            this.pLiga05 = new System.Windows.Forms.Panel();
            this.pData04 = new System.Windows.Forms.Panel();
            this.pLiga04 = new System.Windows.Forms.Panel();
            this.pData03 = new System.Windows.Forms.Panel();
            this.pLiga03 = new System.Windows.Forms.Panel();
            this.pData02 = new System.Windows.Forms.Panel();
            this.pLiga02 = new System.Windows.Forms.Panel();
            this.pData01 = new System.Windows.Forms.Panel();
            this.pLiga01 = new System.Windows.Forms.Panel();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label201 = new System.Windows.Forms.Label();
            this.labelLegendeStatStaerke = new System.Windows.Forms.Label();
            this.toolTipStatStaerke = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox45.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.label1);
            this.groupBox45.Controls.Add(this.panel2);
            this.groupBox45.Controls.Add(this.panel3);
            this.groupBox45.Controls.Add(this.panel1);
            this.groupBox45.Controls.Add(this.pData19);
            this.groupBox45.Controls.Add(this.pLiga19);
            this.groupBox45.Controls.Add(this.pData18);
            this.groupBox45.Controls.Add(this.pLiga18);
            this.groupBox45.Controls.Add(this.pData17);
            this.groupBox45.Controls.Add(this.pLiga17);
            this.groupBox45.Controls.Add(this.pData16);
            this.groupBox45.Controls.Add(this.pLiga16);
            this.groupBox45.Controls.Add(this.pData15);
            this.groupBox45.Controls.Add(this.pLiga15);
            this.groupBox45.Controls.Add(this.pData14);
            this.groupBox45.Controls.Add(this.pLiga14);
            this.groupBox45.Controls.Add(this.pData13);
            this.groupBox45.Controls.Add(this.pLiga13);
            this.groupBox45.Controls.Add(this.pData12);
            this.groupBox45.Controls.Add(this.pLiga12);
            this.groupBox45.Controls.Add(this.pData11);
            this.groupBox45.Controls.Add(this.pLiga11);
            this.groupBox45.Controls.Add(this.pData10);
            this.groupBox45.Controls.Add(this.pLiga10);
            this.groupBox45.Controls.Add(this.pData09);
            this.groupBox45.Controls.Add(this.pLiga09);
            this.groupBox45.Controls.Add(this.pData08);
            this.groupBox45.Controls.Add(this.pLiga08);
            this.groupBox45.Controls.Add(this.pData07);
            this.groupBox45.Controls.Add(this.pLiga07);
            this.groupBox45.Controls.Add(this.pData06);
            this.groupBox45.Controls.Add(this.pLiga06);
            this.groupBox45.Controls.Add(this.pData05);
            this.groupBox45.Controls.Add(this.pLiga05);
            this.groupBox45.Controls.Add(this.pData04);
            this.groupBox45.Controls.Add(this.pLiga04);
            this.groupBox45.Controls.Add(this.pData03);
            this.groupBox45.Controls.Add(this.pLiga03);
            this.groupBox45.Controls.Add(this.pData02);
            this.groupBox45.Controls.Add(this.pLiga02);
            this.groupBox45.Controls.Add(this.pData01);
            this.groupBox45.Controls.Add(this.pLiga01);
            this.groupBox45.Controls.Add(this.listBox2);
            this.groupBox45.Controls.Add(this.label201);
            this.groupBox45.Controls.Add(this.labelLegendeStatStaerke);
            this.groupBox45.Location = new System.Drawing.Point(8, 0);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(112, 552);
            this.groupBox45.TabIndex = 163;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Stärkenkontrolle";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(3, 533);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 16);
            this.label1.TabIndex = 172;
            this.label1.Text = "(Tooltip über LED)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SpringGreen;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(80, 520);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(12, 12);
            this.panel2.TabIndex = 170;
            this.toolTipStatStaerke.SetToolTip(this.panel2, "Zu wenig. Diesem Stärkebereich können ruhig noch ein paar Spieler zugefügt werden" +
                    ".");
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Yellow;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(48, 520);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(12, 12);
            this.panel3.TabIndex = 169;
            this.toolTipStatStaerke.SetToolTip(this.panel3, "Passend. In diesem Stärkebereich möglichst keine Spieler mehr hinzufügen.");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(16, 520);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(12, 12);
            this.panel1.TabIndex = 168;
            this.toolTipStatStaerke.SetToolTip(this.panel1, "Zu viele. Evtl. ein paar Spieler aus diesem Stärkebereich löschen.");
            // 
            // pData19
            // 
            this.pData19.BackColor = System.Drawing.Color.Yellow;
            this.pData19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData19.Location = new System.Drawing.Point(24, 472);
            this.pData19.Name = "pData19";
            this.pData19.Size = new System.Drawing.Size(12, 12);
            this.pData19.TabIndex = 167;
            // 
            // pLiga19
            // 
            this.pLiga19.BackColor = System.Drawing.Color.Yellow;
            this.pLiga19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga19.Location = new System.Drawing.Point(8, 472);
            this.pLiga19.Name = "pLiga19";
            this.pLiga19.Size = new System.Drawing.Size(12, 12);
            this.pLiga19.TabIndex = 166;
            // 
            // pData18
            // 
            this.pData18.BackColor = System.Drawing.Color.Yellow;
            this.pData18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData18.Location = new System.Drawing.Point(24, 448);
            this.pData18.Name = "pData18";
            this.pData18.Size = new System.Drawing.Size(12, 12);
            this.pData18.TabIndex = 165;
            // 
            // pLiga18
            // 
            this.pLiga18.BackColor = System.Drawing.Color.Yellow;
            this.pLiga18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga18.Location = new System.Drawing.Point(8, 448);
            this.pLiga18.Name = "pLiga18";
            this.pLiga18.Size = new System.Drawing.Size(12, 12);
            this.pLiga18.TabIndex = 164;
            // 
            // pData17
            // 
            this.pData17.BackColor = System.Drawing.Color.Yellow;
            this.pData17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData17.Location = new System.Drawing.Point(24, 424);
            this.pData17.Name = "pData17";
            this.pData17.Size = new System.Drawing.Size(12, 12);
            this.pData17.TabIndex = 163;
            // 
            // pLiga17
            // 
            this.pLiga17.BackColor = System.Drawing.Color.Yellow;
            this.pLiga17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga17.Location = new System.Drawing.Point(8, 424);
            this.pLiga17.Name = "pLiga17";
            this.pLiga17.Size = new System.Drawing.Size(12, 12);
            this.pLiga17.TabIndex = 162;
            // 
            // pData16
            // 
            this.pData16.BackColor = System.Drawing.Color.Yellow;
            this.pData16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData16.Location = new System.Drawing.Point(24, 400);
            this.pData16.Name = "pData16";
            this.pData16.Size = new System.Drawing.Size(12, 12);
            this.pData16.TabIndex = 161;
            // 
            // pLiga16
            // 
            this.pLiga16.BackColor = System.Drawing.Color.Yellow;
            this.pLiga16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga16.Location = new System.Drawing.Point(8, 400);
            this.pLiga16.Name = "pLiga16";
            this.pLiga16.Size = new System.Drawing.Size(12, 12);
            this.pLiga16.TabIndex = 160;
            // 
            // pData15
            // 
            this.pData15.BackColor = System.Drawing.Color.Yellow;
            this.pData15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData15.Location = new System.Drawing.Point(24, 376);
            this.pData15.Name = "pData15";
            this.pData15.Size = new System.Drawing.Size(12, 12);
            this.pData15.TabIndex = 159;
            // 
            // pLiga15
            // 
            this.pLiga15.BackColor = System.Drawing.Color.Yellow;
            this.pLiga15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga15.Location = new System.Drawing.Point(8, 376);
            this.pLiga15.Name = "pLiga15";
            this.pLiga15.Size = new System.Drawing.Size(12, 12);
            this.pLiga15.TabIndex = 158;
            // 
            // pData14
            // 
            this.pData14.BackColor = System.Drawing.Color.Yellow;
            this.pData14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData14.Location = new System.Drawing.Point(24, 352);
            this.pData14.Name = "pData14";
            this.pData14.Size = new System.Drawing.Size(12, 12);
            this.pData14.TabIndex = 157;
            // 
            // pLiga14
            // 
            this.pLiga14.BackColor = System.Drawing.Color.Yellow;
            this.pLiga14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga14.Location = new System.Drawing.Point(8, 352);
            this.pLiga14.Name = "pLiga14";
            this.pLiga14.Size = new System.Drawing.Size(12, 12);
            this.pLiga14.TabIndex = 156;
            // 
            // pData13
            // 
            this.pData13.BackColor = System.Drawing.Color.Yellow;
            this.pData13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData13.Location = new System.Drawing.Point(24, 328);
            this.pData13.Name = "pData13";
            this.pData13.Size = new System.Drawing.Size(12, 12);
            this.pData13.TabIndex = 155;
            // 
            // pLiga13
            // 
            this.pLiga13.BackColor = System.Drawing.Color.Yellow;
            this.pLiga13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga13.Location = new System.Drawing.Point(8, 328);
            this.pLiga13.Name = "pLiga13";
            this.pLiga13.Size = new System.Drawing.Size(12, 12);
            this.pLiga13.TabIndex = 154;
            // 
            // pData12
            // 
            this.pData12.BackColor = System.Drawing.Color.Yellow;
            this.pData12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData12.Location = new System.Drawing.Point(24, 304);
            this.pData12.Name = "pData12";
            this.pData12.Size = new System.Drawing.Size(12, 12);
            this.pData12.TabIndex = 153;
            // 
            // pLiga12
            // 
            this.pLiga12.BackColor = System.Drawing.Color.Yellow;
            this.pLiga12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga12.Location = new System.Drawing.Point(8, 304);
            this.pLiga12.Name = "pLiga12";
            this.pLiga12.Size = new System.Drawing.Size(12, 12);
            this.pLiga12.TabIndex = 152;
            // 
            // pData11
            // 
            this.pData11.BackColor = System.Drawing.Color.Yellow;
            this.pData11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData11.Location = new System.Drawing.Point(24, 280);
            this.pData11.Name = "pData11";
            this.pData11.Size = new System.Drawing.Size(12, 12);
            this.pData11.TabIndex = 151;
            // 
            // pLiga11
            // 
            this.pLiga11.BackColor = System.Drawing.Color.Yellow;
            this.pLiga11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga11.Location = new System.Drawing.Point(8, 280);
            this.pLiga11.Name = "pLiga11";
            this.pLiga11.Size = new System.Drawing.Size(12, 12);
            this.pLiga11.TabIndex = 150;
            // 
            // pData10
            // 
            this.pData10.BackColor = System.Drawing.Color.Yellow;
            this.pData10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData10.Location = new System.Drawing.Point(24, 256);
            this.pData10.Name = "pData10";
            this.pData10.Size = new System.Drawing.Size(12, 12);
            this.pData10.TabIndex = 149;
            // 
            // pLiga10
            // 
            this.pLiga10.BackColor = System.Drawing.Color.Yellow;
            this.pLiga10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga10.Location = new System.Drawing.Point(8, 256);
            this.pLiga10.Name = "pLiga10";
            this.pLiga10.Size = new System.Drawing.Size(12, 12);
            this.pLiga10.TabIndex = 148;
            // 
            // pData09
            // 
            this.pData09.BackColor = System.Drawing.Color.Yellow;
            this.pData09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData09.Location = new System.Drawing.Point(24, 232);
            this.pData09.Name = "pData09";
            this.pData09.Size = new System.Drawing.Size(12, 12);
            this.pData09.TabIndex = 147;
            // 
            // pLiga09
            // 
            this.pLiga09.BackColor = System.Drawing.Color.Yellow;
            this.pLiga09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga09.Location = new System.Drawing.Point(8, 232);
            this.pLiga09.Name = "pLiga09";
            this.pLiga09.Size = new System.Drawing.Size(12, 12);
            this.pLiga09.TabIndex = 146;
            // 
            // pData08
            // 
            this.pData08.BackColor = System.Drawing.Color.Yellow;
            this.pData08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData08.Location = new System.Drawing.Point(24, 208);
            this.pData08.Name = "pData08";
            this.pData08.Size = new System.Drawing.Size(12, 12);
            this.pData08.TabIndex = 145;
            // 
            // pLiga08
            // 
            this.pLiga08.BackColor = System.Drawing.Color.Yellow;
            this.pLiga08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga08.Location = new System.Drawing.Point(8, 208);
            this.pLiga08.Name = "pLiga08";
            this.pLiga08.Size = new System.Drawing.Size(12, 12);
            this.pLiga08.TabIndex = 144;
            // 
            // pData07
            // 
            this.pData07.BackColor = System.Drawing.Color.Yellow;
            this.pData07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData07.Location = new System.Drawing.Point(24, 184);
            this.pData07.Name = "pData07";
            this.pData07.Size = new System.Drawing.Size(12, 12);
            this.pData07.TabIndex = 143;
            // 
            // pLiga07
            // 
            this.pLiga07.BackColor = System.Drawing.Color.Yellow;
            this.pLiga07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga07.Location = new System.Drawing.Point(8, 184);
            this.pLiga07.Name = "pLiga07";
            this.pLiga07.Size = new System.Drawing.Size(12, 12);
            this.pLiga07.TabIndex = 142;
            // 
            // pData06
            // 
            this.pData06.BackColor = System.Drawing.Color.Yellow;
            this.pData06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData06.Location = new System.Drawing.Point(24, 160);
            this.pData06.Name = "pData06";
            this.pData06.Size = new System.Drawing.Size(12, 12);
            this.pData06.TabIndex = 141;
            // 
            // pLiga06
            // 
            this.pLiga06.BackColor = System.Drawing.Color.Yellow;
            this.pLiga06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga06.Location = new System.Drawing.Point(8, 160);
            this.pLiga06.Name = "pLiga06";
            this.pLiga06.Size = new System.Drawing.Size(12, 12);
            this.pLiga06.TabIndex = 140;
            // 
            // pData05
            // 
            this.pData05.BackColor = System.Drawing.Color.Yellow;
            this.pData05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData05.Location = new System.Drawing.Point(24, 136);
            this.pData05.Name = "pData05";
            this.pData05.Size = new System.Drawing.Size(12, 12);
            this.pData05.TabIndex = 139;
            // 
            // pLiga05
            // 
            this.pLiga05.BackColor = System.Drawing.Color.Yellow;
            this.pLiga05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga05.Location = new System.Drawing.Point(8, 136);
            this.pLiga05.Name = "pLiga05";
            this.pLiga05.Size = new System.Drawing.Size(12, 12);
            this.pLiga05.TabIndex = 138;
            // 
            // pData04
            // 
            this.pData04.BackColor = System.Drawing.Color.Yellow;
            this.pData04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData04.Location = new System.Drawing.Point(24, 112);
            this.pData04.Name = "pData04";
            this.pData04.Size = new System.Drawing.Size(12, 12);
            this.pData04.TabIndex = 137;
            // 
            // pLiga04
            // 
            this.pLiga04.BackColor = System.Drawing.Color.Yellow;
            this.pLiga04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga04.Location = new System.Drawing.Point(8, 112);
            this.pLiga04.Name = "pLiga04";
            this.pLiga04.Size = new System.Drawing.Size(12, 12);
            this.pLiga04.TabIndex = 136;
            // 
            // pData03
            // 
            this.pData03.BackColor = System.Drawing.Color.Yellow;
            this.pData03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData03.Location = new System.Drawing.Point(24, 88);
            this.pData03.Name = "pData03";
            this.pData03.Size = new System.Drawing.Size(12, 12);
            this.pData03.TabIndex = 135;
            // 
            // pLiga03
            // 
            this.pLiga03.BackColor = System.Drawing.Color.Yellow;
            this.pLiga03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga03.Location = new System.Drawing.Point(8, 88);
            this.pLiga03.Name = "pLiga03";
            this.pLiga03.Size = new System.Drawing.Size(12, 12);
            this.pLiga03.TabIndex = 134;
            // 
            // pData02
            // 
            this.pData02.BackColor = System.Drawing.Color.Yellow;
            this.pData02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData02.Location = new System.Drawing.Point(24, 64);
            this.pData02.Name = "pData02";
            this.pData02.Size = new System.Drawing.Size(12, 12);
            this.pData02.TabIndex = 133;
            // 
            // pLiga02
            // 
            this.pLiga02.BackColor = System.Drawing.Color.Yellow;
            this.pLiga02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga02.Location = new System.Drawing.Point(8, 64);
            this.pLiga02.Name = "pLiga02";
            this.pLiga02.Size = new System.Drawing.Size(12, 12);
            this.pLiga02.TabIndex = 132;
            // 
            // pData01
            // 
            this.pData01.BackColor = System.Drawing.Color.Yellow;
            this.pData01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData01.Location = new System.Drawing.Point(24, 40);
            this.pData01.Name = "pData01";
            this.pData01.Size = new System.Drawing.Size(12, 12);
            this.pData01.TabIndex = 131;
            this.toolTipStatStaerke.SetToolTip(this.pData01, "0/0");
            // 
            // pLiga01
            // 
            this.pLiga01.BackColor = System.Drawing.Color.Yellow;
            this.pLiga01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLiga01.Location = new System.Drawing.Point(8, 40);
            this.pLiga01.Name = "pLiga01";
            this.pLiga01.Size = new System.Drawing.Size(12, 12);
            this.pLiga01.TabIndex = 130;
            this.toolTipStatStaerke.SetToolTip(this.pLiga01, "0/0");
            // 
            // listBox2
            // 
            this.listBox2.BackColor = System.Drawing.Color.Gainsboro;
            this.listBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox2.ItemHeight = 12;
            this.listBox2.Items.AddRange(new object[] {
            "19+",
            "",
            "18,0-18,5",
            "",
            "17,0-17,5",
            "",
            "16,0-16,5",
            "",
            "15,0-15,5",
            "",
            "14,0-14,5",
            "",
            "13,0-13,5",
            "",
            "12,0-12,5",
            "",
            "11,0-11,5",
            "",
            "10,0-10,5",
            "",
            "9,0-9,5",
            "",
            "8,0-8,5",
            "",
            "7,0-7,5",
            "",
            "6,0-6,5",
            "",
            "5,0-5,5",
            "",
            "4,0-4,5",
            "",
            "3,0-3,5",
            "",
            "2,0-2,5",
            "",
            "<2,0"});
            this.listBox2.Location = new System.Drawing.Point(40, 40);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(64, 460);
            this.listBox2.TabIndex = 84;
            // 
            // label201
            // 
            this.label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.Location = new System.Drawing.Point(8, 16);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(32, 16);
            this.label201.TabIndex = 123;
            this.label201.Text = "L  D";
            this.toolTipStatStaerke.SetToolTip(this.label201, "Liga bzw. Datensatz");
            // 
            // labelLegendeStatStaerke
            // 
            this.labelLegendeStatStaerke.BackColor = System.Drawing.Color.Transparent;
            this.labelLegendeStatStaerke.Location = new System.Drawing.Point(8, 504);
            this.labelLegendeStatStaerke.Name = "labelLegendeStatStaerke";
            this.labelLegendeStatStaerke.Size = new System.Drawing.Size(64, 16);
            this.labelLegendeStatStaerke.TabIndex = 171;
            this.labelLegendeStatStaerke.Text = "Legende:";
            // 
            // toolTipStatStaerke
            // 
            this.toolTipStatStaerke.AutomaticDelay = 100;
            this.toolTipStatStaerke.AutoPopDelay = 10000;
            this.toolTipStatStaerke.InitialDelay = 100;
            this.toolTipStatStaerke.ReshowDelay = 20;
            // 
            // StatStaerke
            // 
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.groupBox45);
            this.Name = "StatStaerke";
            this.Size = new System.Drawing.Size(128, 560);
            this.groupBox45.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// _Liga selects the league whose column is coloured; a negative value skips the league
        /// pass and leaves those panels as they were. _Level shifts the league's expected curve, as
        /// described in SetColorsLiga.
        /// </summary>
        public void SetStaerkeStatistik( int _Liga, int _Level )
        {
            if( ctrlWaitform == null )
            {
                ctrlWaitform = new Waitform();
            }
            ctrlWaitform.Text = "Spielerstärken des Datensatzes bzw. der Liga werden analysiert.";
            ctrlWaitform.Show();
            // The form is stepped once before the blocking computation and once after it, then
            // hidden.
            ctrlWaitform.Init( 0, 2, 1 );
            ctrlWaitform.PerformStep();

            // Levels above 3 are capped at 3. Negative levels are not caught here; they match no
            // case in SetColorsLiga's switch and get the same shift as level 1.
            if( _Level > 3 )
                _Level = 3;

            // berechne Quadratverteilung des Datensatz oder
            // berechne Quadratverteilung einer Liga
            BerechnungGo( _Liga, _Level );

            ctrlWaitform.PerformStep();
            ctrlWaitform.Hide();
        }

        private void BerechnungGo( int _LigaID, int _Level )
        {
            // Order matters: the league pass colours its panels before the whole-table pass clears
            // myStaerkeSum_AL and refills it with whole-table counts.
            BerechneLigaStaerke( _LigaID, _Level );
            BerechneDatensatzStaerke();
        }

        private void BerechneLigaStaerke( int _id, int _Level )
        {
            // Only negative ids skip the pass. Id 0 still runs the total query, but
            // GetAnzahlSpielerVonBisStarkeLiga returns 0 for every band, so each band compares 0
            // with its expected value.
            if( _id < 0 )
                return;

            int nSpielerInLiga = 0;
            string s = "COUNT (SPIELER_ID)";
            string t = "(LIGA INNER JOIN TEAM ON LIGA.LIGA_ID = TEAM.LIGA) INNER JOIN (VEREIN INNER JOIN SPIELER ON VEREIN.VEREIN_ID = SPIELER.VEREIN) ON TEAM.VEREIN = VEREIN.VEREIN_ID";
            // A player counts for the league if his club's professional team is in it and KADER is
            // false, or if the club's amateur team is in it and KADER is true.
            string c = "LIGA.LIGA_ID=" + _id.ToString() + " AND ((VEREIN.PROFITEAM = TEAM.TEAM_ID AND SPIELER.KADER = FALSE)   OR (VEREIN.AMATEURTEAM = TEAM.TEAM_ID AND SPIELER.KADER = TRUE))";
            string ord = "";
            bool distinct = false;
            // TabelleSelect receives t, s, c, ord and the distinct flag in that order. Only row 0,
            // column 0 of the first table is read.
            System.Data.DataSet ds = cDBTables.TabelleSelect( t, s, c, ord, distinct );
            System.Data.DataTable dt = ds.Tables[0];
            // If no row comes back, the total stays 0, so every expected value becomes 0. A band
            // then shows red if it has any players and yellow if it has none.
            if( dt.Rows.Count > 0 )
            {
                System.Data.DataRow dr = dt.Rows[0];
                nSpielerInLiga = Convert.ToInt32( dr[0] );
            }

            myStaerkeSum_AL.Clear();
            myStaerkeSum_AL.Add( 0 );
            // Bands run from NS 1 up to just below 20. Players with NS below 1, or 20 and above,
            // count toward the total but fall into no band.
            for( int i = 1; i < 20; i++ )
            {
                int nAnzahlGefunden = GetAnzahlSpielerVonBisStarkeLiga( _id, i, i+1 );
                myStaerkeSum_AL.Add( nAnzahlGefunden );
            }

            SetColorsLiga( nSpielerInLiga,_Level );
        }

        private void BerechneDatensatzStaerke()
        {
            int nSpielerInLiga = 0;
            string s = "COUNT (SPIELER_ID)";
            string t = "SPIELER";
            // Empty condition: the total covers every row of SPIELER, not only players attached to
            // a league team.
            string c = "";
            bool distinct = false;
            string ord = "";
            System.Data.DataSet ds = cDBTables.TabelleSelect( t, s, c, ord, distinct );
            System.Data.DataTable dt = ds.Tables[0];
            if( dt.Rows.Count > 0 )
            {
                System.Data.DataRow dr = dt.Rows[0];
                nSpielerInLiga = Convert.ToInt32( dr[0] );
            }

            myStaerkeSum_AL.Clear();
            myStaerkeSum_AL.Add( 0 );
            for( int i = 1; i < 20; i++ )
            {
                int nAnzahlGefunden = GetAnzahlSpielerVonBisStarkeDS( i, i+1 );
                myStaerkeSum_AL.Add( nAnzahlGefunden );
            }

            SetColorsDatensatz( nSpielerInLiga,1 );
        }

        private int GetAnzahlSpielerVonBisStarkeDS( int iVonStaerke, int iBisStaerke )
        {
            // The shown callers pass upper bounds from 2 to 20, so this guard is not triggered by
            // them.
            if( iBisStaerke < 1 )
                return 0;

            int nAnzahlSpieler = 0;
            string s = "COUNT (SPIELER_ID)";
            string t = "SPIELER";
            // Half-open range: an NS equal to the upper bound belongs to the next band, so bands
            // do not overlap.
            string c = "(NS>=" + iVonStaerke.ToString() + " AND NS<" + iBisStaerke.ToString() + ")";
            string ord = "";
            bool distinct = false;
            System.Data.DataSet ds = cDBTables.TabelleSelect( t, s, c, ord, distinct );
            System.Data.DataTable dt = ds.Tables[0];
            if( dt.Rows.Count > 0 )
            {
                System.Data.DataRow dr = dt.Rows[0];
                nAnzahlSpieler = Convert.ToInt32( dr[0] );
            }
            return nAnzahlSpieler;

        }

        private int GetAnzahlSpielerVonBisStarkeLiga( int _id, int iVonStaerke, int iBisStaerke )
        {
            if( iBisStaerke < 1 || _id < 1 )
                return 0;

            int nAnzahlSpieler = 0;
            string s = "COUNT (SPIELER_ID)";
            string t = "(LIGA INNER JOIN TEAM ON LIGA.LIGA_ID = TEAM.LIGA) INNER JOIN (VEREIN INNER JOIN SPIELER ON VEREIN.VEREIN_ID = SPIELER.VEREIN) ON TEAM.VEREIN = VEREIN.VEREIN_ID";
            string c = "(LIGA.LIGA_ID=" + _id.ToString() + " AND (SPIELER.NS>=" + iVonStaerke.ToString() + " AND SPIELER.NS<" + iBisStaerke.ToString() + ")) AND ((VEREIN.PROFITEAM = TEAM.TEAM_ID AND SPIELER.KADER = FALSE)   OR (VEREIN.AMATEURTEAM = TEAM.TEAM_ID AND SPIELER.KADER = TRUE))";
            string ord = "";
            bool distinct = false;
            System.Data.DataSet ds = cDBTables.TabelleSelect( t, s, c, ord, distinct );
            System.Data.DataTable dt = ds.Tables[0];
            if( dt.Rows.Count > 0 )
            {
                System.Data.DataRow dr = dt.Rows[0];
                nAnzahlSpieler = Convert.ToInt32( dr[0] );
            }
            return nAnzahlSpieler;
        }

        private void SetColorsDatensatz( int _GG, int _LigaLevel )
        {
            // Fixed shift: band index k gets curve offset 7−k, so the curve peaks at k 7 (NS 7 to
            // under 8). For example, k 1 gets offset 6 and k 19 gets offset −12.
            int _iDelta = -3;   // min verteilung
            // Needs all 20 entries (the placeholder plus 19 bands); each pass adds exactly that
            // many before colouring.
            if( myStaerkeSum_AL.Count >= 20 )
            {
                // Each call pairs band index k with panel number 20−k, and the offset drops by one
                // per band.
                SetColorData( _iDelta+9, _GG,  1, pData19 );
                SetColorData( _iDelta+8, _GG,  2, pData18 );
                SetColorData( _iDelta+7, _GG,  3, pData17 );
                SetColorData( _iDelta+6, _GG,  4, pData16 );
                SetColorData( _iDelta+5, _GG,  5, pData15 );
                SetColorData( _iDelta+4, _GG,  6, pData14 );
                SetColorData( _iDelta+3, _GG,  7, pData13 );
                SetColorData( _iDelta+2, _GG,  8, pData12 );
                SetColorData( _iDelta+1, _GG,  9, pData11 );
                SetColorData( _iDelta  , _GG, 10, pData10 );
                SetColorData( _iDelta-1, _GG, 11, pData09 );
                SetColorData( _iDelta-2, _GG, 12, pData08 );
                SetColorData( _iDelta-3, _GG, 13, pData07 );
                SetColorData( _iDelta-4, _GG, 14, pData06 );
                SetColorData( _iDelta-5, _GG, 15, pData05 );
                SetColorData( _iDelta-6, _GG, 16, pData04 );
                SetColorData( _iDelta-7, _GG, 17, pData03 );
                SetColorData( _iDelta-8, _GG, 18, pData02 );
                SetColorData( _iDelta-9, _GG, 19, pData01 );
            }
        }

        private void SetColorsLiga( int _GG, int _LigaLevel )
        {
            int _iDelta = 0;
            // After the extra −2 below, levels 0, 1, 2 and 3 give base shifts 0, −2, −4 and −6.
            // Band k gets offset base+10−k, so the curve peaks at band 10, 8, 6 or 4 respectively.
            switch( _LigaLevel )
            {
                case 0:
                    _iDelta = 2;   // min + 2 verteilung
                    break;
                case 1:
                    _iDelta = 0;   // min verteilung
                    break;
                case 2:
                    _iDelta = -2;   // min - 2 verteilung
                    break;
                case 3:
                    _iDelta = -4;   // min - 4 verteilung
                    break;
            }
            // Worked example: level 2 gives −2, which becomes −4 here. Band 6 then gets −4+10−6 =
            // 0, the curve's maximum.
            _iDelta = _iDelta - 2;

            
            if( myStaerkeSum_AL.Count >= 20 )
            {
                SetColorData( _iDelta+9, _GG,  1, pLiga19 );
                SetColorData( _iDelta+8, _GG,  2, pLiga18 );
                SetColorData( _iDelta+7, _GG,  3, pLiga17 );
                SetColorData( _iDelta+6, _GG,  4, pLiga16 );
                SetColorData( _iDelta+5, _GG,  5, pLiga15 );
                SetColorData( _iDelta+4, _GG,  6, pLiga14 );
                SetColorData( _iDelta+3, _GG,  7, pLiga13 );
                SetColorData( _iDelta+2, _GG,  8, pLiga12 );
                SetColorData( _iDelta+1, _GG,  9, pLiga11 );
                SetColorData( _iDelta  , _GG, 10, pLiga10 );
                SetColorData( _iDelta-1, _GG, 11, pLiga09 );
                SetColorData( _iDelta-2, _GG, 12, pLiga08 );
                SetColorData( _iDelta-3, _GG, 13, pLiga07 );
                SetColorData( _iDelta-4, _GG, 14, pLiga06 );
                SetColorData( _iDelta-5, _GG, 15, pLiga05 );
                SetColorData( _iDelta-6, _GG, 16, pLiga04 );
                SetColorData( _iDelta-7, _GG, 17, pLiga03 );
                SetColorData( _iDelta-8, _GG, 18, pLiga02 );
                SetColorData( _iDelta-9, _GG, 19, pLiga01 );
            }
        }

        /// <summary>
        /// Colours one panel by comparing the count at the given band index with BerechneSoll.
        /// Above the expected value is red, below 95% of it is green, and anything in between is
        /// yellow.
        /// </summary>
        private void SetColorData( int iDelta, int iGG, int index, Control pDataCtrl  )
        {


            int nSoll = BerechneSoll( iDelta, iGG );
            // Integer arithmetic truncates. An expected value of 241 gives a lower limit of
            // 22895/100 = 228, so a count of 250 is red, 220 is green and 230 is yellow.
            int nSollMinus5Prozent = (nSoll*95)/100;
            // The index must be between 1 and 19, as the colouring methods pass it; entry 0 is
            // only a placeholder.
            int iValue = Convert.ToInt32( myStaerkeSum_AL[index] );
            if( iValue > nSoll )
            {
                pDataCtrl.BackColor = System.Drawing.Color.Red;
            }
            else if( iValue < nSollMinus5Prozent )
            {
                pDataCtrl.BackColor = System.Drawing.Color.SpringGreen;
            }
            else
            {
                pDataCtrl.BackColor = Color.Yellow;
            }
            
            // The tooltip shows count/expected and replaces the "0/0" text the designer set on row
            // 01.
            toolTipStatStaerke.SetToolTip( pDataCtrl, iValue.ToString() + "/" + nSoll.ToString() );
        }

        /// <summary>
        /// Berechne, wie viele Spieler im Datensatz laut Gausskurve für ein Gebiet sein sollten
        /// </summary>
        /// <param name="_iDelta">Verschiebungswert des Gebiets</param>
        /// <param name="_GG">Summe aller Spieler im Datensatzes / in der Liga</param>
        private int BerechneSoll( int _iDelta, int _GG )
        {
            // The expected count is GG/2.5066283 · e^(−0.125·Δ²), truncated toward zero by the int
            // cast. With GG 1000: Δ 0 gives 398, Δ 2 gives 398.94·0.6065 ≈ 241 and Δ 6 gives
            // 398.94·e^−4.5 ≈ 4. Δ enters only as its square, so +2 and −2 give the same value.
            double c1 = ( (double)_GG ) / 2.5066283;
            double c2 = 0.125;
            double c3 = (double)_iDelta;
            // negativer exponent: 1/e^...=e^-...
            return (int)( ( c1 ) * System.Math.Exp( -c2 * c3 * c3 ) );
        }
    }
}
