using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Pridenor.Controls;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	public class SEPControl : UserControl
	{
		private System.Windows.Forms.GroupBox groupBoxSEPBerater;
		private System.Windows.Forms.GroupBox groupBoxSEPBeraterEdit;
		private Person personSpielerberater;
		private System.Windows.Forms.Label labelSEPBeraterVerhandlung;
		private System.Windows.Forms.Label labelSEPBeraterSerioes;
		private System.Windows.Forms.Label labelSEPBeraterEigenschaft;
		private System.Windows.Forms.ComboBox cbSEPBeraterEigenschaft;
		private System.Windows.Forms.ComboBox cbSEPBeraterVerhandlung;
		private System.Windows.Forms.ComboBox cbSEPBeraterSerioes;
		private System.Windows.Forms.Button buttonSEPBeraterLoeschen;
		private System.Windows.Forms.Button buttonSEPBeraterNeu;
		private Pridenor.Controls.AEListView lvSEPBerater;
		private System.Windows.Forms.ColumnHeader cSEPBeraterName;
		private System.Windows.Forms.ColumnHeader cSEPBeraterVorname;
		private System.Windows.Forms.ColumnHeader cSEPBeraterVerhandlung;
		private System.Windows.Forms.ColumnHeader cSEPBeraterSerioes;
		private System.Windows.Forms.ColumnHeader cSEPBeraterEigenschaft;
		private System.Windows.Forms.GroupBox groupBoxSEPProminente;
		private System.Windows.Forms.GroupBox groupBoxSEPProminenteEdit;
		private Person personPromi;
		private System.Windows.Forms.Button buttonSEPProminenteLoeschen;
		private System.Windows.Forms.Button buttonSEPProminenteNeu;
		private Pridenor.Controls.AEListView lvSEPProminente;
		private System.Windows.Forms.ColumnHeader cSEPProminenteName;
		private System.Windows.Forms.ColumnHeader cSEPProminenteVorname;
		private System.Windows.Forms.GroupBox groupBoxSEPExperten;
		private System.Windows.Forms.GroupBox groupBoxSEPExperteEdit;
		private Person personExperte;
		private System.Windows.Forms.Button buttonSEPExpertenLoeschen;
		private System.Windows.Forms.Button buttonSEPExpertenNeu;
		private Pridenor.Controls.AEListView lvSEPExperten;
		private System.Windows.Forms.ColumnHeader cSEPExpertenName;
		private System.Windows.Forms.ColumnHeader cSEPExpertenVorname;
		private System.Windows.Forms.ToolTip toolTip;
		private System.ComponentModel.IContainer components;
		private DBMisc			       cDBMisc = new DBMisc();
		private	DBTables               cDBTables = new DBTables();
        private Random                 cRandom = new Random();

		private int					   iLand_ID = 12;
		private int					   iPersExtra1 = 0;
		private int					   iPersExtra2 = 0;
        private bool bGeradeGeloeschtOderAngelegt = false;
        private bool bInitMode = false;

		public SEPControl()
		{
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))   components.Dispose();
            base.Dispose(disposing);
        }

		#region initializeComponent

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem	l1, l2, l3, l4, l5, l6, l7, l8;
			l1 = new System.Windows.Forms.ListViewItem(new string[] {"Berger", "Klaus", "3", "Seriös"}, -1);
			l2 = new System.Windows.Forms.ListViewItem(new string[] {"Lorenz", "Dieter", "11", "Unseriös"}, -1);
			l3 = new System.Windows.Forms.ListViewItem(new string[] {"Vogel", "Uwe"}, -1);
			l4 = new System.Windows.Forms.ListViewItem(new string[] {"Krause", "Horst"}, -1);
			l5 = new System.Windows.Forms.ListViewItem(new string[] {"Brandt", "Rolf"}, -1);
			l6 = new System.Windows.Forms.ListViewItem(new string[] {"Vogel", "Uwe"}, -1);
			l7 = new System.Windows.Forms.ListViewItem(new string[] {"Krause", "Horst"}, -1);
			l8 = new System.Windows.Forms.ListViewItem(new string[] {"Brandt", "Rolf"}, -1);
			this.groupBoxSEPBerater = new System.Windows.Forms.GroupBox();
			this.groupBoxSEPBeraterEdit = new System.Windows.Forms.GroupBox();
			this.personSpielerberater = new Person();
			this.labelSEPBeraterVerhandlung = new System.Windows.Forms.Label();
			this.labelSEPBeraterSerioes = new System.Windows.Forms.Label();
			this.labelSEPBeraterEigenschaft = new System.Windows.Forms.Label();
			this.cbSEPBeraterEigenschaft = new System.Windows.Forms.ComboBox();
			this.cbSEPBeraterVerhandlung = new System.Windows.Forms.ComboBox();
			this.cbSEPBeraterSerioes = new System.Windows.Forms.ComboBox();
			this.buttonSEPBeraterLoeschen = new System.Windows.Forms.Button();
			this.buttonSEPBeraterNeu = new System.Windows.Forms.Button();
			this.lvSEPBerater = new Pridenor.Controls.AEListView();
			this.cSEPBeraterName = new System.Windows.Forms.ColumnHeader();
			this.cSEPBeraterVorname = new System.Windows.Forms.ColumnHeader();
			this.cSEPBeraterVerhandlung = new System.Windows.Forms.ColumnHeader();
			this.cSEPBeraterSerioes = new System.Windows.Forms.ColumnHeader();
			this.cSEPBeraterEigenschaft = new System.Windows.Forms.ColumnHeader();
			this.groupBoxSEPProminente = new System.Windows.Forms.GroupBox();
			this.groupBoxSEPProminenteEdit = new System.Windows.Forms.GroupBox();
			this.personPromi = new Person();
			this.buttonSEPProminenteLoeschen = new System.Windows.Forms.Button();
			this.buttonSEPProminenteNeu = new System.Windows.Forms.Button();
			this.lvSEPProminente = new Pridenor.Controls.AEListView();
			this.cSEPProminenteName = new System.Windows.Forms.ColumnHeader();
			this.cSEPProminenteVorname = new System.Windows.Forms.ColumnHeader();
			this.groupBoxSEPExperten = new System.Windows.Forms.GroupBox();
			this.groupBoxSEPExperteEdit = new System.Windows.Forms.GroupBox();
			this.personExperte = new Person();
			this.buttonSEPExpertenLoeschen = new System.Windows.Forms.Button();
			this.buttonSEPExpertenNeu = new System.Windows.Forms.Button();
			this.lvSEPExperten = new Pridenor.Controls.AEListView();
			this.cSEPExpertenName = new System.Windows.Forms.ColumnHeader();
			this.cSEPExpertenVorname = new System.Windows.Forms.ColumnHeader();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxSEPBerater.SuspendLayout();
			this.groupBoxSEPBeraterEdit.SuspendLayout();
			this.groupBoxSEPProminente.SuspendLayout();
			this.groupBoxSEPProminenteEdit.SuspendLayout();
			this.groupBoxSEPExperten.SuspendLayout();
			this.groupBoxSEPExperteEdit.SuspendLayout();
			this.SuspendLayout();

            #region groupBoxSEPBerater
            this.groupBoxSEPBerater.Controls.Add(this.groupBoxSEPBeraterEdit);
			this.groupBoxSEPBerater.Controls.Add(this.buttonSEPBeraterLoeschen);
			this.groupBoxSEPBerater.Controls.Add(this.buttonSEPBeraterNeu);
			this.groupBoxSEPBerater.Controls.Add(this.lvSEPBerater);
			this.groupBoxSEPBerater.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxSEPBerater.Location = new System.Drawing.Point(8, 8);
			this.groupBoxSEPBerater.Name = "groupBoxSEPBerater";
			this.groupBoxSEPBerater.Size = new System.Drawing.Size(432, 496);
			this.groupBoxSEPBerater.TabIndex = 0;
			this.groupBoxSEPBerater.TabStop = false;
			this.groupBoxSEPBerater.Text = "Spielerberater";
			#endregion
			#region groupBoxSEPBeraterEdit
			this.groupBoxSEPBeraterEdit.Controls.Add(this.personSpielerberater);
			this.groupBoxSEPBeraterEdit.Controls.Add(this.labelSEPBeraterVerhandlung);
			this.groupBoxSEPBeraterEdit.Controls.Add(this.labelSEPBeraterSerioes);
			this.groupBoxSEPBeraterEdit.Controls.Add(this.labelSEPBeraterEigenschaft);
			this.groupBoxSEPBeraterEdit.Controls.Add(this.cbSEPBeraterEigenschaft);
			this.groupBoxSEPBeraterEdit.Controls.Add(this.cbSEPBeraterVerhandlung);
			this.groupBoxSEPBeraterEdit.Controls.Add(this.cbSEPBeraterSerioes);
			this.groupBoxSEPBeraterEdit.Location = new System.Drawing.Point(8, 264);
			this.groupBoxSEPBeraterEdit.Name = "groupBoxSEPBeraterEdit";
			this.groupBoxSEPBeraterEdit.Size = new System.Drawing.Size(416, 192);
			this.groupBoxSEPBeraterEdit.TabIndex = 1;
			this.groupBoxSEPBeraterEdit.TabStop = false;
			this.groupBoxSEPBeraterEdit.Text = "Details";

            this.personSpielerberater.ArchivePath = @"Data.A2006/Faces/berater_";
			this.personSpielerberater.Dock = DockStyle.Left;
			this.personSpielerberater.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.personSpielerberater.Location = new System.Drawing.Point(3, 16);
			this.personSpielerberater.Name = "personSpielerberater";
			this.personSpielerberater.Size = new System.Drawing.Size(240, 173);
			this.personSpielerberater.TabIndex = 0;
			this.personSpielerberater.ZeigeBeruf = false;
            this.personSpielerberater.ZeigeBild = true;
            this.personSpielerberater.ZeigeGeburtsdatum = true;
			this.personSpielerberater.ZeigeHerkunft = false;

			this.labelSEPBeraterVerhandlung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSEPBeraterVerhandlung.Location = new System.Drawing.Point(264, 24);
			this.labelSEPBeraterVerhandlung.Name = "labelSEPBeraterVerhandlung";
			this.labelSEPBeraterVerhandlung.Size = new System.Drawing.Size(128, 16);
			this.labelSEPBeraterVerhandlung.TabIndex = 1;
			this.labelSEPBeraterVerhandlung.Text = "Verhandlungsgeschick";

			this.labelSEPBeraterSerioes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSEPBeraterSerioes.Location = new System.Drawing.Point(264, 72);
			this.labelSEPBeraterSerioes.Name = "labelSEPBeraterSerioes";
			this.labelSEPBeraterSerioes.Size = new System.Drawing.Size(104, 16);
			this.labelSEPBeraterSerioes.TabIndex = 3;
			this.labelSEPBeraterSerioes.Text = "Seriosität";

			this.labelSEPBeraterEigenschaft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSEPBeraterEigenschaft.Location = new System.Drawing.Point(264, 120);
			this.labelSEPBeraterEigenschaft.Name = "labelSEPBeraterEigenschaft";
			this.labelSEPBeraterEigenschaft.Size = new System.Drawing.Size(128, 16);
			this.labelSEPBeraterEigenschaft.TabIndex = 5;
			this.labelSEPBeraterEigenschaft.Text = "Eigenschaft";

			this.cbSEPBeraterEigenschaft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSEPBeraterEigenschaft.DropDownWidth = 200;
			this.cbSEPBeraterEigenschaft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbSEPBeraterEigenschaft.Items.AddRange(new object[] {
								"Eigenschaft"});
			this.cbSEPBeraterEigenschaft.Location = new System.Drawing.Point(264, 136);
			this.cbSEPBeraterEigenschaft.Name = "cbSEPBeraterEigenschaft";
			this.cbSEPBeraterEigenschaft.Size = new System.Drawing.Size(136, 21);
			this.cbSEPBeraterEigenschaft.TabIndex = 6;
			this.cbSEPBeraterEigenschaft.SelectedIndexChanged += new System.EventHandler(this.cbSEPBeraterEigenschaft_SelectedIndexChanged);

			this.cbSEPBeraterVerhandlung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSEPBeraterVerhandlung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbSEPBeraterVerhandlung.Items.AddRange(new object[] {
								 "Verhandlung"});
			this.cbSEPBeraterVerhandlung.Location = new System.Drawing.Point(264, 40);
			this.cbSEPBeraterVerhandlung.Name = "cbSEPBeraterVerhandlung";
			this.cbSEPBeraterVerhandlung.Size = new System.Drawing.Size(136, 21);
			this.cbSEPBeraterVerhandlung.TabIndex = 2;
			this.cbSEPBeraterVerhandlung.SelectedIndexChanged += new System.EventHandler(this.cbSEPBeraterVerhandlung_SelectedIndexChanged);

			this.cbSEPBeraterSerioes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSEPBeraterSerioes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbSEPBeraterSerioes.Items.AddRange(new object[] {
							  "Seriös"});
			this.cbSEPBeraterSerioes.Location = new System.Drawing.Point(264, 88);
			this.cbSEPBeraterSerioes.Name = "cbSEPBeraterSerioes";
			this.cbSEPBeraterSerioes.Size = new System.Drawing.Size(136, 21);
			this.cbSEPBeraterSerioes.TabIndex = 4;
			this.cbSEPBeraterSerioes.SelectedIndexChanged += new System.EventHandler(this.cbSEPBeraterSerioes_SelectedIndexChanged);
			#endregion

			this.buttonSEPBeraterLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSEPBeraterLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonSEPBeraterLoeschen.Location = new System.Drawing.Point(304, 464);
			this.buttonSEPBeraterLoeschen.Name = "buttonSEPBeraterLoeschen";
			this.buttonSEPBeraterLoeschen.Size = new System.Drawing.Size(120, 24);
			this.buttonSEPBeraterLoeschen.TabIndex = 3;
			this.buttonSEPBeraterLoeschen.Text = "Löschen";
			this.buttonSEPBeraterLoeschen.Click += new System.EventHandler(this.buttonSEPBeraterLoeschen_Click);

			this.buttonSEPBeraterNeu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSEPBeraterNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonSEPBeraterNeu.Location = new System.Drawing.Point(8, 464);
			this.buttonSEPBeraterNeu.Name = "buttonSEPBeraterNeu";
			this.buttonSEPBeraterNeu.Size = new System.Drawing.Size(120, 24);
			this.buttonSEPBeraterNeu.TabIndex = 2;
			this.buttonSEPBeraterNeu.Text = "Neu";
			this.buttonSEPBeraterNeu.Click += new System.EventHandler(this.buttonSEPBeraterNeu_Click);

			this.lvSEPBerater.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
							this.cSEPBeraterName,
							this.cSEPBeraterVorname,
							this.cSEPBeraterVerhandlung,
							this.cSEPBeraterSerioes,
							this.cSEPBeraterEigenschaft});
			this.lvSEPBerater.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lvSEPBerater.FullRowSelect = true;
			this.lvSEPBerater.HideSelection = false;
			this.lvSEPBerater.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                            l1,
                            l2
						});
			this.lvSEPBerater.Location = new System.Drawing.Point(8, 32);
			this.lvSEPBerater.MultiSelect = false;
			this.lvSEPBerater.Name = "lvSEPBerater";
			this.lvSEPBerater.Size = new System.Drawing.Size(416, 224);
			this.lvSEPBerater.TabIndex = 0;
			this.lvSEPBerater.View = System.Windows.Forms.View.Details;
			this.lvSEPBerater.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSEPBerater_BeforeIndexChanged);
			this.lvSEPBerater.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSEPBerater_AfterIndexChanged);
			this.cSEPBeraterName.Text = "Name";
			this.cSEPBeraterName.Width = 100;
			this.cSEPBeraterVorname.Text = "Vorname";
			this.cSEPBeraterVorname.Width = 80;
			this.cSEPBeraterVerhandlung.Text = "Verh.geschick";
			this.cSEPBeraterSerioes.Text = "Seriosität";
			this.cSEPBeraterSerioes.Width = 80;
			this.cSEPBeraterEigenschaft.Text = "Eigenschaft";

            this.groupBoxSEPProminente.Controls.Add(this.groupBoxSEPProminenteEdit);
			this.groupBoxSEPProminente.Controls.Add(this.buttonSEPProminenteLoeschen);
			this.groupBoxSEPProminente.Controls.Add(this.buttonSEPProminenteNeu);
			this.groupBoxSEPProminente.Controls.Add(this.lvSEPProminente);
			this.groupBoxSEPProminente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxSEPProminente.Location = new System.Drawing.Point(712, 8);
			this.groupBoxSEPProminente.Name = "groupBoxSEPProminente";
			this.groupBoxSEPProminente.Size = new System.Drawing.Size(256, 496);
			this.groupBoxSEPProminente.TabIndex = 2;
			this.groupBoxSEPProminente.TabStop = false;
			this.groupBoxSEPProminente.Text = "Prominente";

            this.groupBoxSEPProminenteEdit.Controls.Add(this.personPromi);
			this.groupBoxSEPProminenteEdit.Location = new System.Drawing.Point(8, 264);
			this.groupBoxSEPProminenteEdit.Name = "groupBoxSEPProminenteEdit";
			this.groupBoxSEPProminenteEdit.Size = new System.Drawing.Size(240, 192);
			this.groupBoxSEPProminenteEdit.TabIndex = 1;
			this.groupBoxSEPProminenteEdit.TabStop = false;
			this.groupBoxSEPProminenteEdit.Text = "Details";

            this.personPromi.ArchivePath = @"Data.A2006/Faces/prominente_";
			this.personPromi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.personPromi.Location = new System.Drawing.Point(8, 16);
			this.personPromi.Name = "personPromi";
			this.personPromi.Size = new System.Drawing.Size(224, 168);
			this.personPromi.TabIndex = 0;
			this.personPromi.ZeigeBeruf = false;
            this.personPromi.ZeigeBild = true;
            this.personPromi.ZeigeGeburtsdatum = true;
			this.personPromi.ZeigeHerkunft = false;

			this.buttonSEPProminenteLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSEPProminenteLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonSEPProminenteLoeschen.Location = new System.Drawing.Point(128, 464);
			this.buttonSEPProminenteLoeschen.Name = "buttonSEPProminenteLoeschen";
			this.buttonSEPProminenteLoeschen.Size = new System.Drawing.Size(120, 24);
			this.buttonSEPProminenteLoeschen.TabIndex = 3;
			this.buttonSEPProminenteLoeschen.Text = "Löschen";
			this.buttonSEPProminenteLoeschen.Click += new System.EventHandler(this.buttonSEPProminenteLoeschen_Click);

			this.buttonSEPProminenteNeu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSEPProminenteNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonSEPProminenteNeu.Location = new System.Drawing.Point(8, 464);
			this.buttonSEPProminenteNeu.Name = "buttonSEPProminenteNeu";
			this.buttonSEPProminenteNeu.Size = new System.Drawing.Size(120, 24);
			this.buttonSEPProminenteNeu.TabIndex = 2;
			this.buttonSEPProminenteNeu.Text = "Neu";
			this.buttonSEPProminenteNeu.Click += new System.EventHandler(this.buttonSEPProminenteNeu_Click);

			this.lvSEPProminente.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
							 this.cSEPProminenteName,
							 this.cSEPProminenteVorname});
			this.lvSEPProminente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lvSEPProminente.FullRowSelect = true;
			this.lvSEPProminente.HideSelection = false;
			this.lvSEPProminente.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
							  l3, l4, l5
							 });
			this.lvSEPProminente.Location = new System.Drawing.Point(24, 32);
			this.lvSEPProminente.MultiSelect = false;
			this.lvSEPProminente.Name = "lvSEPProminente";
			this.lvSEPProminente.Size = new System.Drawing.Size(200, 224);
			this.lvSEPProminente.TabIndex = 0;
			this.lvSEPProminente.View = System.Windows.Forms.View.Details;
			this.lvSEPProminente.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSEPProminente_BeforeIndexChanged);
			this.lvSEPProminente.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSEPProminente_AfterIndexChanged);
			this.cSEPProminenteName.Text = "Name";
			this.cSEPProminenteName.Width = 100;
			this.cSEPProminenteVorname.Text = "Vorname";
			this.cSEPProminenteVorname.Width = 80;

            this.groupBoxSEPExperten.Controls.Add(this.groupBoxSEPExperteEdit);
			this.groupBoxSEPExperten.Controls.Add(this.buttonSEPExpertenLoeschen);
			this.groupBoxSEPExperten.Controls.Add(this.buttonSEPExpertenNeu);
			this.groupBoxSEPExperten.Controls.Add(this.lvSEPExperten);
			this.groupBoxSEPExperten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxSEPExperten.Location = new System.Drawing.Point(448, 8);
			this.groupBoxSEPExperten.Name = "groupBoxSEPExperten";
			this.groupBoxSEPExperten.Size = new System.Drawing.Size(256, 496);
			this.groupBoxSEPExperten.TabIndex = 1;
			this.groupBoxSEPExperten.TabStop = false;
			this.groupBoxSEPExperten.Text = "Experten";

            this.groupBoxSEPExperteEdit.Controls.Add(this.personExperte);
			this.groupBoxSEPExperteEdit.Location = new System.Drawing.Point(8, 264);
			this.groupBoxSEPExperteEdit.Name = "groupBoxSEPExperteEdit";
			this.groupBoxSEPExperteEdit.Size = new System.Drawing.Size(240, 192);
			this.groupBoxSEPExperteEdit.TabIndex = 1;
			this.groupBoxSEPExperteEdit.TabStop = false;
			this.groupBoxSEPExperteEdit.Text = "Details";

			this.personExperte.ArchivePath = @"Data.A2006/Faces/experte_";
			this.personExperte.Dock = DockStyle.Fill;
			this.personExperte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.personExperte.Location = new System.Drawing.Point(3, 16);
			this.personExperte.Name = "personExperte";
			this.personExperte.Size = new System.Drawing.Size(234, 173);
			this.personExperte.TabIndex = 0;
			this.personExperte.ZeigeBeruf = false;
            this.personExperte.ZeigeBild = true;
            this.personExperte.ZeigeGeburtsdatum = true;
			this.personExperte.ZeigeHerkunft = false;

			this.buttonSEPExpertenLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSEPExpertenLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonSEPExpertenLoeschen.Location = new System.Drawing.Point(128, 464);
			this.buttonSEPExpertenLoeschen.Name = "buttonSEPExpertenLoeschen";
			this.buttonSEPExpertenLoeschen.Size = new System.Drawing.Size(120, 24);
			this.buttonSEPExpertenLoeschen.TabIndex = 3;
			this.buttonSEPExpertenLoeschen.Text = "Löschen";
			this.buttonSEPExpertenLoeschen.Click += new System.EventHandler(this.buttonSEPExpertenLoeschen_Click);

			this.buttonSEPExpertenNeu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSEPExpertenNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonSEPExpertenNeu.Location = new System.Drawing.Point(8, 464);
			this.buttonSEPExpertenNeu.Name = "buttonSEPExpertenNeu";
			this.buttonSEPExpertenNeu.Size = new System.Drawing.Size(120, 24);
			this.buttonSEPExpertenNeu.TabIndex = 2;
			this.buttonSEPExpertenNeu.Text = "Neu";
			this.buttonSEPExpertenNeu.Click += new System.EventHandler(this.buttonSEPExpertenNeu_Click);

			this.lvSEPExperten.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
							 this.cSEPExpertenName,
							 this.cSEPExpertenVorname});
			this.lvSEPExperten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lvSEPExperten.FullRowSelect = true;
			this.lvSEPExperten.HideSelection = false;
			this.lvSEPExperten.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
							   l6, l7, l8
							 });
			this.lvSEPExperten.Location = new System.Drawing.Point(24, 32);
			this.lvSEPExperten.MultiSelect = false;
			this.lvSEPExperten.Name = "lvSEPExperten";
			this.lvSEPExperten.Size = new System.Drawing.Size(200, 224);
			this.lvSEPExperten.TabIndex = 0;
			this.lvSEPExperten.View = System.Windows.Forms.View.Details;
			this.lvSEPExperten.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSEPExperten_BeforeIndexChanged);
			this.lvSEPExperten.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvSEPExperten_AfterIndexChanged);
			this.cSEPExpertenName.Text = "Name";
			this.cSEPExpertenName.Width = 100;
			this.cSEPExpertenVorname.Text = "Vorname";
			this.cSEPExpertenVorname.Width = 80;
			this.Controls.Add(this.groupBoxSEPBerater);
			this.Controls.Add(this.groupBoxSEPProminente);
			this.Controls.Add(this.groupBoxSEPExperten);
			this.Name = "SEPControl";
			this.Size = new System.Drawing.Size(976, 512);
			this.groupBoxSEPBerater.ResumeLayout(false);
			this.groupBoxSEPBeraterEdit.ResumeLayout(false);
			this.groupBoxSEPProminente.ResumeLayout(false);
			this.groupBoxSEPProminenteEdit.ResumeLayout(false);
			this.groupBoxSEPExperten.ResumeLayout(false);
			this.groupBoxSEPExperteEdit.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region	LeseSEP.
		/// <summary>
		/// Reads all three lists for the current country in a fixed order. Each reader sets and
		/// clears the shared bInitMode flag itself.
		/// </summary>
		private void LeseSEP()
		{
			LeseBerater();
			LeseExperten();
			LeseProminente();
		}
		#endregion
		
		#region SpielerberaterCode
		/// <summary>
		/// Fills the agent drop-downs. It must run, through InitDatas, before any agent list is
		/// read. LeseBerater looks up the reputation and trait texts by index in these lists, and
		/// the designer lists hold only one placeholder item.
		/// </summary>
		private void ReadMySEPDD()
		{
			cbSEPBeraterVerhandlung.Items.Clear();
			// The list position is the skill minus one, so position 0 is skill 1 and position 11
			// is skill 12. The same offset is used where the skill is loaded and where it is
			// stored.
			cbSEPBeraterVerhandlung.Items.AddRange(new object[] {"1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
			cbSEPBeraterVerhandlung.SelectedIndex = 0;

            cbSEPBeraterSerioes.Items.Clear();
            // EXTRA1 is stored as the position in this list, so stored values are 0 to 4. Changing
            // the order of these entries changes the meaning of existing data.
            cbSEPBeraterSerioes.Items.Add("betrügerisch");
            cbSEPBeraterSerioes.Items.Add("unseriös");
            cbSEPBeraterSerioes.Items.Add("unberechenbar");
            cbSEPBeraterSerioes.Items.Add("seriös");
            cbSEPBeraterSerioes.Items.Add("grundehrlich");
            cbSEPBeraterSerioes.SelectedIndex = 0;

            cbSEPBeraterEigenschaft.Items.Clear();
            // EXTRA2 is stored as the position in this list, so stored values are 0 to 3.
            cbSEPBeraterEigenschaft.Items.Add("Keine besondere");
            cbSEPBeraterEigenschaft.Items.Add("Setzt auf Handgeld");
            cbSEPBeraterEigenschaft.Items.Add("Treibt Spieler zu Wechsel");
			cbSEPBeraterEigenschaft.Items.Add("Legt großen Wert auf Ausstiegsklauseln");
			cbSEPBeraterEigenschaft.SelectedIndex = 0;
			// One sort mode per visible column. The skill column sorts numerically, so 10 comes
			// after 9 and not after 1.
			lvSEPBerater.SetSort(new Sort[] {Sort.String, Sort.String, Sort.Int, Sort.String, Sort.String});
		}
		#endregion
        
        #region ToolTipCode
        /// <summary>
        /// Each tooltip shows the selected text in full, which helps with long entries that a
        /// narrow box cuts off.
        /// </summary>
        private void SetToolTips()
        {
            toolTip.SetToolTip(cbSEPBeraterSerioes, cbSEPBeraterSerioes.Text);
            toolTip.SetToolTip(cbSEPBeraterVerhandlung, cbSEPBeraterVerhandlung.Text);
            toolTip.SetToolTip(cbSEPBeraterEigenschaft, cbSEPBeraterEigenschaft.Text);
        }
        #endregion

		#region SpielerberaterCode
		/// <summary>
		/// Rebuilds the agent list from the PERSON table. Profession 24 matches the value passed to
		/// Person.Create for new agents.
		/// </summary>
		private void LeseBerater()
		{
			if (iLand_ID > 0)
			{
                // Suppresses the list and combo handlers while rows are rebuilt, so nothing is
                // saved or loaded for half-built rows.
                bInitMode = true;
				int		 iBeruf = 24;
				string strColumns = "PERSON_ID, NAME, VORNAME, EXTRA1, EXTRA2, KOMPETENZ";
                string whereStr = "LAND_ID=" + iLand_ID + " AND BERUF=" + iBeruf;
                string sortStr = "ORDER BY NAME";
                bool bSpalten = false;
				DataSet myDataSet = cDBTables.TabelleSelect("PERSON", strColumns, whereStr, sortStr, bSpalten);
				DataTable myTable = myDataSet.Tables[0];
				// EditBoxen bzw. Anzeigeelemente stylen.
				lvSEPBerater.BeginUpdate();
				lvSEPBerater.Clear();
				lvSEPBerater.Columns[0].Width = 80;
				lvSEPBerater.Columns[1].Width = 70;
				lvSEPBerater.Columns[2].Width = 40;
				lvSEPBerater.Columns[3].Width = 90;
				lvSEPBerater.Columns[4].Width = 115;
				
				for (int i=0; i< myTable.Rows.Count; i++)
				{
					DataRow row = myTable.Rows[i];
                    // Negative stored values are shown as position 0. A value beyond the last
                    // drop-down entry makes the Items lookup throw.
                    iPersExtra1 = Math.Max(Convert.ToInt32(row["EXTRA1"]), 0);
                    iPersExtra2 = Math.Max(Convert.ToInt32(row["EXTRA2"]), 0);
					// The sixth sub-item holds PERSON_ID. The list has only five columns, so it
					// stays hidden, but the selection handlers read it from index 5.
					string [] astr = new string[] {Convert.ToString(row["NAME"]), Convert.ToString(row["VORNAME"]), Convert.ToString(Math.Max(Convert.ToInt32(row["KOMPETENZ"]), 0)), cbSEPBeraterSerioes.Items[iPersExtra1].ToString(), cbSEPBeraterEigenschaft.Items[iPersExtra2].ToString(), Convert.ToString(row["PERSON_ID"])};
					ListViewItem	 item = new ListViewItem(astr);
					lvSEPBerater.Items.Add(item);
				}
                // The flag is cleared before the first row is selected, so that selection loads
                // the person into the detail panel.
                bInitMode = false;
                if (lvSEPBerater.Items.Count > 0) lvSEPBerater.SelectItem(0);

                lvSEPBerater.EndUpdate();
			}
		}
		#endregion

		#region SpielerberaterCode
        private void SpeicherSEPSpielerberater()
        {
            if (lvSEPBerater.SelectedIndices.Count > 0)
            {
                SpeicherSEPSpielerberater(lvSEPBerater.SelectedIndices[0]);
            }
        }
        #endregion

        #region SpielerberaterCode
        /// <summary>
        /// Writes the person panel back to the database, then copies the possibly edited names into
        /// the row at index. The row must belong to the person currently loaded in the panel.
        /// </summary>
        private void SpeicherSEPSpielerberater(int index)
        {
            personSpielerberater.SqlUpdate();

            ListViewItem item = lvSEPBerater.Items[index];
            item.SubItems[0].Text = personSpielerberater.ToString("NAME");
            item.SubItems[1].Text = personSpielerberater.ToString("VORNAME");
        }
		#endregion
		#region SpielerberaterEvent
        //wird aufgerufen wenn man den Index ändert
        private void lvSEPBerater_BeforeIndexChanged(object sender, int index)
        {
            // During a rebuild the rows do not yet match the loaded person, so nothing is saved.
            if (bInitMode) return;
            if (index >= 0 && index < lvSEPBerater.Items.Count)
            {
                // Right after a create or delete, the panel no longer matches the row being left,
                // so that one save is skipped. The flag is shared by all three lists and is reset
                // by whichever list fires next, also when no row was selected before.
                if (bGeradeGeloeschtOderAngelegt == false)
                {
                    SpeicherSEPSpielerberater(index);
                }
            }
            bGeradeGeloeschtOderAngelegt = false;
        }
		#endregion
        #region SpielerberaterEvent
        //wird aufgerufen wenn man den Index ändert
        private void lvSEPBerater_AfterIndexChanged(object sender, int index)
        {
            if (bInitMode) return;
            if (index < 0) return; // kann beim initialen Selektieren auftreten

            // Person aus Datenbank holen:
            ListViewItem item = lvSEPBerater.Items[index];
            // The hidden PERSON_ID sub-item selects which database record the panel loads.
            personSpielerberater.ID = Convert.ToInt32(item.SubItems[5].Text);
            personSpielerberater.SqlSelect();
            // Combos.
            int iKompetenz = personSpielerberater.ToInt32("KOMPETENZ");
            int iSerioes   = personSpielerberater.ToInt32("EXTRA1");
            int iEigensch  = personSpielerberater.ToInt32("EXTRA2");
            // Skill 1 to 12 maps to positions 0 to 11. Reputation and trait are stored as
            // positions already.
            cDBMisc.SelectIndex(cbSEPBeraterVerhandlung, iKompetenz - 1);
            cDBMisc.SelectIndex(cbSEPBeraterSerioes    , iSerioes  );
            cDBMisc.SelectIndex(cbSEPBeraterEigenschaft, iEigensch );
            SetToolTips();
        }
		#endregion

        #region SpielerberaterButtons
        /// <summary>
        /// Saves the current agent first. The panel is then reloaded with the new person, and
        /// unsaved edits would be lost.
        /// </summary>
        private void buttonSEPBeraterNeu_Click(object sender, System.EventArgs e)
        {
            SpeicherSEPSpielerberater();
            // The name pool is asked for at least culture group 1, even when the country has none.
            int iKulturkreis = Math.Max(cDBMisc.GetKulturkreis(iLand_ID), 1);
            ArrayList Namen = cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKulturkreis);
            int iBildKategorie = 3;
            // Profession 24 makes the new person appear in this list on the next read. The ID
            // stays 0 or below when creation fails, and then nothing is added.
            Person myPerson = Person.Create(Convert.ToString(Namen[0]), Convert.ToString(Namen[1]), iLand_ID, 0, 24, iBildKategorie);
			if (myPerson.ID > 0)
            { // erfolgreich angelegt
                bGeradeGeloeschtOderAngelegt = true;

                personSpielerberater.ID = myPerson.ID;
                personSpielerberater.SqlSelect();
                // The new row starts with skill 1 and the first reputation and trait entries,
                // which matches drop-down position 0 everywhere.
                string [] astr = new string[] {personSpielerberater.ToString("NAME"), personSpielerberater.ToString("VORNAME"), "1", cbSEPBeraterSerioes.Items[0].ToString(), cbSEPBeraterEigenschaft.Items[0].ToString(), personSpielerberater.ID.ToString()};
                ListViewItem item = new ListViewItem(astr);
                lvSEPBerater.Items.Add(item);
                SetToolTips();
                lvSEPBerater.SelectItem(item);
            }
        }
        #endregion

        #region SpielerberaterButtons
        private void buttonSEPBeraterLoeschen_Click(object sender, System.EventArgs e)
        {
            if (personSpielerberater.ID > 0)
            {
                // The list is read again after deleting, so the removed row disappears. The flag
                // keeps the reselection from saving the deleted person.
                personSpielerberater.SqlDelete();
                bGeradeGeloeschtOderAngelegt = true;
                LeseBerater();
                // With no row left, no selection follows that would reset the flag.
                if (lvSEPBerater.Items.Count == 0) bGeradeGeloeschtOderAngelegt = false;
            }
        }
#endregion
        #region SpielerberaterComboBoxVerhandlung
        /// <summary>
        /// Wenn nicht im Init-Mode, dann Wert in der ListView für Verhandlungsgeschick aktualisieren
        /// </summary>
        private void cbSEPBeraterVerhandlung_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only user changes on a selected row are written. Programmatic selection during a
            // rebuild is ignored.
            if (!bInitMode && lvSEPBerater.SelectedItems.Count > 0)
            {
                ListViewItem item = lvSEPBerater.SelectedItems[0];
                item.SubItems[2].Text = cbSEPBeraterVerhandlung.Text;
                // Store the skill as 1 to 12, one more than the list position.
                personSpielerberater[ "KOMPETENZ" ] = cbSEPBeraterVerhandlung.SelectedIndex + 1; // Bei 0 beginnt die Nummerierung.
                SetToolTips();
            }
        }
#endregion

#region SpielerberaterComboBoxSerioes
        /// <summary>
        /// Wenn nicht im Init-Mode, dann Wert in der ListView für Seriosität aktualisieren
        /// </summary>
        private void cbSEPBeraterSerioes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bInitMode && lvSEPBerater.SelectedItems.Count > 0)
            {
                ListViewItem item = lvSEPBerater.SelectedItems[0];
                item.SubItems[3].Text = cbSEPBeraterSerioes.Text;
                // Stored as the list position, not as text.
                personSpielerberater[ "EXTRA1" ] = cbSEPBeraterSerioes.SelectedIndex ;
                SetToolTips();
            }
        }
#endregion

#region SpielerberaterComboBoxEigenschaft
        /// <summary>
        /// Wenn nicht im Init-Mode, dann Wert in der ListView für Eigenschaft aktualisieren
        /// </summary>
        private void cbSEPBeraterEigenschaft_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bInitMode && lvSEPBerater.SelectedItems.Count > 0)
            {
                ListViewItem item = lvSEPBerater.SelectedItems[0];
                item.SubItems[4].Text = cbSEPBeraterEigenschaft.Text;
                // Stored as the list position, not as text.
                personSpielerberater[ "EXTRA2" ] = cbSEPBeraterEigenschaft.SelectedIndex;
                SetToolTips();
            }
        }
#endregion

#region ExperteCode
		/// <summary>
		/// Same scheme as the agents with profession 30, but only names are shown.
		/// </summary>
		private void LeseExperten()
		{
			if (iLand_ID > 0)
			{
                bInitMode = true;
				int		 iBeruf = 30;
				string strColumns = "PERSON_ID, NAME, VORNAME";
                string whereStr = "LAND_ID=" + iLand_ID + " AND BERUF=" + iBeruf;
                string sortStr = "ORDER BY NAME";
                bool bSpalten = false;
				DataSet myDataSet = cDBTables.TabelleSelect("PERSON", strColumns, whereStr, sortStr, bSpalten);
				DataTable myTable = myDataSet.Tables[0];
				// EditBoxen bzw. Anzeigeelemente stylen.
				lvSEPExperten.BeginUpdate();
				lvSEPExperten.Clear();
				lvSEPExperten.Columns[0].Width = 100;
				lvSEPExperten.Columns[1].Width = 75;
				
				for (int i=0; i< myTable.Rows.Count; i++)
				{
					DataRow row = myTable.Rows[i];
					// The three "0" fillers keep PERSON_ID at sub-item index 5, which the
					// selection handler reads.
					string [] astr = new string[] {row["NAME"].ToString(), row["VORNAME"].ToString(), "0", "0", "0", row["PERSON_ID"].ToString()};
					ListViewItem	 item = new ListViewItem(astr);
					lvSEPExperten.Items.Add(item);
				}
                bInitMode = false;
                if (lvSEPExperten.Items.Count > 0) lvSEPExperten.SelectItem(0);

                lvSEPExperten.EndUpdate();
			}
		}
#endregion
#region ExperteCode
        private void SpeicherSEPExperte()
        {
            if (lvSEPExperten.SelectedIndices.Count > 0)
            {
                SpeicherSEPExperte(lvSEPExperten.SelectedIndices[0]);
            }
        }
#endregion
#region ExperteCode
        private void SpeicherSEPExperte(int index)
        {
            personExperte.SqlUpdate();

            ListViewItem item = lvSEPExperten.Items[index];
            item.SubItems[0].Text = personExperte.ToString("NAME");
            item.SubItems[1].Text = personExperte.ToString("VORNAME");
        }
#endregion
#region ExperteEvent
        //wird aufgerufen wenn man den Index ändert
        private void lvSEPExperten_BeforeIndexChanged(object sender, int index)
        {
            if (bInitMode) return;
            if (index >= 0 && index < lvSEPExperten.Items.Count)
            {
                if (bGeradeGeloeschtOderAngelegt == false)
                {
                    SpeicherSEPExperte(index);
                }
            }
            bGeradeGeloeschtOderAngelegt = false;
        }
#endregion
#region ExperteEvent
        //wird aufgerufen wenn man den Index ändert
        private void lvSEPExperten_AfterIndexChanged(object sender, int index)
        {
            if (bInitMode) return;
            if (index < 0) return; // kann beim initialen Selektieren auftreten

            // Person aus Datenbank holen:
            ListViewItem item = lvSEPExperten.Items[index];
            personExperte.ID = Convert.ToInt32(item.SubItems[5].Text);
            personExperte.SqlSelect();
        }
#endregion

#region ExperteButtons
        private void buttonSEPExpertenNeu_Click(object sender, System.EventArgs e)
        {
            SpeicherSEPExperte();
            int iKulturkreis = Math.Max(cDBMisc.GetKulturkreis(iLand_ID), 1);
            ArrayList Namen = cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKulturkreis);
            int iBildKategorie = 2;
            // Profession 30 matches the filter in LeseExperten.
            Person myPerson = Person.Create(Convert.ToString(Namen[0]), Convert.ToString(Namen[1]), iLand_ID, 0, 30, iBildKategorie);
			if (myPerson.ID > 0)
            { // erfolgreich angelegt
                bGeradeGeloeschtOderAngelegt = true;
                

                personExperte.ID = myPerson.ID;
                personExperte.SqlSelect();
                string [] astr = new string[] {personExperte.ToString("NAME"), personExperte.ToString("VORNAME"), "0", "0", "0", personExperte.ID.ToString()};
                ListViewItem item = new ListViewItem(astr);
                lvSEPExperten.Items.Add(item);
                lvSEPExperten.SelectItem(item);
            
            }

        }
#endregion

#region ExperteButtons
        private void buttonSEPExpertenLoeschen_Click(object sender, System.EventArgs e)
        {
            if (personExperte.ID > 0)
            {
                personExperte.SqlDelete();
                bGeradeGeloeschtOderAngelegt = true;
                LeseExperten();
                if (lvSEPExperten.Items.Count == 0) bGeradeGeloeschtOderAngelegt = false;
            }
        }
#endregion

#region ProminenteCode
		/// <summary>
		/// Same scheme with profession 31.
		/// </summary>
		private void LeseProminente()
		{
            bInitMode = true;
            int		 iBeruf = 31;
			string strColumns = "PERSON_ID, NAME, VORNAME";
            string whereStr = "LAND_ID=" + iLand_ID + " AND BERUF=" + iBeruf;
            string sortStr = "ORDER BY NAME";
            bool bSpalten = false;
			DataSet myDataSet = cDBTables.TabelleSelect("PERSON", strColumns, whereStr, sortStr, bSpalten);
			DataTable myTable = myDataSet.Tables[0];
			// EditBoxen bzw. Anzeigeelemente stylen.
			lvSEPProminente.BeginUpdate();
			lvSEPProminente.Clear();
			lvSEPProminente.Columns[0].Width = 100;
			lvSEPProminente.Columns[1].Width = 75;
				
			for (int i=0; i< myTable.Rows.Count; i++)
			{
				DataRow row = myTable.Rows[i];
				// The fillers keep PERSON_ID at index 5, as in the other lists.
				string [] astr = new string[] {row["NAME"].ToString(), row["VORNAME"].ToString(), "0", "0", "0", row["PERSON_ID"].ToString()};
				ListViewItem	 item = new ListViewItem(astr);
				lvSEPProminente.Items.Add(item);
			}
            bInitMode = false;
            if (lvSEPProminente.Items.Count > 0) lvSEPProminente.SelectItem(0);

            lvSEPProminente.EndUpdate();

		}
#endregion

#region ProminenteCode
        private void SpeicherSEPProminenter()
        {
            if (lvSEPProminente.SelectedIndices.Count > 0)
            {
                SpeicherSEPProminenter(lvSEPProminente.SelectedIndices[0]);
            }
        }
#endregion
#region ProminenteCode
        private void SpeicherSEPProminenter(int index)
        {
            personPromi.SqlUpdate();

            ListViewItem item = lvSEPProminente.Items[index];
            item.SubItems[0].Text = personPromi.ToString("NAME");
            item.SubItems[1].Text = personPromi.ToString("VORNAME");
        }
#endregion
#region ProminenteEvent
        //wird aufgerufen wenn man den Index ändert
        private void lvSEPProminente_BeforeIndexChanged(object sender, int index)
        {
            if (bInitMode) return;
            if (index >= 0 && index < lvSEPProminente.Items.Count)
            {
                if (bGeradeGeloeschtOderAngelegt == false)
                {
                    SpeicherSEPProminenter(index);
                }
            }
            bGeradeGeloeschtOderAngelegt = false;
        }
#endregion
#region ProminenteEvent
        //wird aufgerufen wenn man den Index ändert
        private void lvSEPProminente_AfterIndexChanged(object sender, int index)
        {
            if (bInitMode) return;
            if (index < 0) return; // kann beim initialen Selektieren auftreten

            // Person aus Datenbank holen:
            ListViewItem item = lvSEPProminente.Items[index];
            personPromi.ID = Convert.ToInt32(item.SubItems[5].Text);
            personPromi.SqlSelect();
        }
#endregion

#region ProminenteButtons
        private void buttonSEPProminenteNeu_Click(object sender, System.EventArgs e)
        {
            SpeicherSEPProminenter();
            int iKulturkreis = Math.Max(cDBMisc.GetKulturkreis(iLand_ID), 1);
            ArrayList Namen = cDBMisc.GetVorZuNameAusPoolFuerPersonen(iKulturkreis);
            int iBildKategorie = 4;
            // Profession 31 matches the filter in LeseProminente.
            Person myPerson = Person.Create(Convert.ToString(Namen[0]), Convert.ToString(Namen[1]), iLand_ID, 0, 31, iBildKategorie);
			if (myPerson.ID > 0)
            { // erfolgreich angelegt
                bGeradeGeloeschtOderAngelegt = true;
                personPromi.ID = myPerson.ID;
                personPromi.SqlSelect();
                string [] astr = new string[] {personPromi.ToString("NAME"), personPromi.ToString("VORNAME"), "0", "0", "0", personPromi.ID.ToString()};
                ListViewItem item = new ListViewItem(astr);
                lvSEPProminente.Items.Add(item);
                lvSEPProminente.SelectItem(item);
            
            }
        }

#endregion
#region ProminenteButtons
        private void buttonSEPProminenteLoeschen_Click(object sender, System.EventArgs e)
        {
            if (personPromi.ID > 0)
            {
                personPromi.SqlDelete();
                bGeradeGeloeschtOderAngelegt = true;
                LeseProminente();
                if (lvSEPProminente.Items.Count == 0) bGeradeGeloeschtOderAngelegt = false;
            }
        }
#endregion

        #region Allgemein


        #region UpdateSEP
		/// <summary>
		/// Saves the selected person of each list, then clears all selections. Otherwise a later
		/// selection change would save the panels again.
		/// </summary>
		private void UpdateSEP()
		{
			SpeicherSEPSpielerberater();
			SpeicherSEPExperte();
			SpeicherSEPProminenter();
            lvSEPBerater.ClearSelection();
            lvSEPExperten.ClearSelection();
            lvSEPProminente.ClearSelection();
         }
#endregion
#region InitDatas
		public void InitDatas()
		{
			ReadMySEPDD();
		}
        #endregion
#region LoadDatas
		/// <summary>
		/// Remembers the country used by all reads and creates, then reloads the lists. Always
		/// reports success.
		/// </summary>
		public bool LoadDatas(int iLandId)
		{
			iLand_ID = iLandId;
			LeseSEP();
			return true;
		}
#endregion
#region SaveDatas
		/// <summary>
		/// Writes back only the person currently selected in each list. Rows not selected are
		/// already saved when selection moves away from them.
		/// </summary>
		public void SaveDatas()
		{
			UpdateSEP();
		}
#endregion
#endregion


    }
}
