/*
 * A borderless editor form shows one country at a time across seven tabs by handing the selected
 * country ID to each embedded control. The constructor fills the country dropdown and initializes
 * each control once. While that runs, bInitMode stops the combo's change handler from reloading
 * data. Picking another country first saves every control (unless the passed index is -1), then
 * resolves the new ID from the combo text and reloads all seven. Deactivating the form saves
 * everything; activating it re-reads the country name and reloads players and both trainer lists.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using Pridenor.Controls;

using AnstossEditor.Codes;
using AnstossEditor.Controls;

namespace AnstossEditor.Controls
{
	public class EuroLaender : LV_Form
	{
		private GenericLoka cGenericLoka = new GenericLoka();
		private AnstossEditor.Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc();
		private AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();
		private AnstossEditor.Codes.Utils cUtils = new AnstossEditor.Codes.Utils();

		private Pridenor.Controls.AEComboBox cbLand;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl TabEuro;
		private System.Windows.Forms.Panel panel1;
		private OkCancel okCancel1;
		
		private System.Windows.Forms.TabPage tabNationalTrainer;
		private System.Windows.Forms.TabPage tabVereinsloseTrainer;
		private TrainerControl trainerControl1;
		private TrainerControl trainerControl2;
		private Waitform ctrlWaitform = new Waitform();

		private VerbandControl verbandControl;
		private LigaControl ligaControl;
		private System.Windows.Forms.TabPage tabAllgemeines;
		private System.Windows.Forms.TabPage tabSAT;
		private System.Windows.Forms.TabPage tabSEP;
		private System.Windows.Forms.TabPage tabLiga;
		private SATControl satControl;
		private SEPControl sepControl;
		private System.Windows.Forms.TabPage tabVereinsloseSpieler;
		private VereinSpielerControl vereinSpielerControl;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// True while InitDatas fills the dropdown, so cbLand_AfterIndexChanged skips LoadData for
		/// selections made during setup.
		/// </summary>
		bool bInitMode = false;

		private const int EUROPA = 1;

		// globale Daten
		private int iLanguage = EUROPA;
		/// <summary>
		/// Country whose data is shown; LoadData and the Activated handler read it, and only
		/// cbLand_AfterIndexChanged reassigns it.
		/// </summary>
		private Int32 iLand_ID = 12;
		public ArrayList myLandAL = new ArrayList();
		public ArrayList myLigaAL = new ArrayList();

		public EuroLaender()
		{
			InitializeComponent();

			//Strings können erst angepasst werden, wenn die ComboBoxen im TabControl-Designer erstellt worden! Daher:
			tabAllgemeines.Select();
			bInitMode = true;
			SetupLokalisation(iLanguage);
			InitDatas();
			bInitMode = false;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EuroLaender));
			this.cbLand = new Pridenor.Controls.AEComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TabEuro = new System.Windows.Forms.TabControl();
			this.tabAllgemeines = new System.Windows.Forms.TabPage();
			this.verbandControl = new AnstossEditor.Controls.VerbandControl();
			this.tabNationalTrainer = new System.Windows.Forms.TabPage();
			this.trainerControl1 = new AnstossEditor.Controls.TrainerControl();
			this.tabVereinsloseTrainer = new System.Windows.Forms.TabPage();
			this.trainerControl2 = new AnstossEditor.Controls.TrainerControl();
			this.tabVereinsloseSpieler = new System.Windows.Forms.TabPage();
			this.vereinSpielerControl = new AnstossEditor.Controls.VereinSpielerControl();
			this.tabSAT = new System.Windows.Forms.TabPage();
			this.satControl = new AnstossEditor.Controls.SATControl();
			this.tabSEP = new System.Windows.Forms.TabPage();
			this.sepControl = new AnstossEditor.Controls.SEPControl();
			this.tabLiga = new System.Windows.Forms.TabPage();
			this.ligaControl = new AnstossEditor.Controls.LigaControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.okCancel1 = new AnstossEditor.Controls.OkCancel();
			this.TabEuro.SuspendLayout();
			this.tabAllgemeines.SuspendLayout();
			this.tabNationalTrainer.SuspendLayout();
			this.tabVereinsloseTrainer.SuspendLayout();
			this.tabVereinsloseSpieler.SuspendLayout();
			this.tabSAT.SuspendLayout();
			this.tabSEP.SuspendLayout();
			this.tabLiga.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbLand
			// 
			this.cbLand.Dock = System.Windows.Forms.DockStyle.Left;
			this.cbLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbLand.Location = new System.Drawing.Point(92, 4);
			this.cbLand.MaxDropDownItems = 20;
			this.cbLand.Name = "cbLand";
			this.cbLand.Size = new System.Drawing.Size(176, 21);
			this.cbLand.TabIndex = 1;
			this.cbLand.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbLand_BeforeIndexChanged);
			this.cbLand.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbLand_AfterIndexChanged);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Left;
			this.label1.Location = new System.Drawing.Point(4, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "Landesauswahl:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TabEuro
			// 
			this.TabEuro.Controls.Add(this.tabAllgemeines);
			this.TabEuro.Controls.Add(this.tabNationalTrainer);
			this.TabEuro.Controls.Add(this.tabVereinsloseTrainer);
			this.TabEuro.Controls.Add(this.tabVereinsloseSpieler);
			this.TabEuro.Controls.Add(this.tabSAT);
			this.TabEuro.Controls.Add(this.tabSEP);
			this.TabEuro.Controls.Add(this.tabLiga);
			this.TabEuro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabEuro.Location = new System.Drawing.Point(0, 40);
			this.TabEuro.Name = "TabEuro";
			this.TabEuro.SelectedIndex = 0;
			this.TabEuro.Size = new System.Drawing.Size(1000, 610);
			this.TabEuro.TabIndex = 1;
			this.TabEuro.SelectedIndexChanged += new System.EventHandler(this.TabEuro_SelectedIndexChanged);
			// 
			// tabAllgemeines
			// 
			this.tabAllgemeines.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabAllgemeines.Controls.Add(this.verbandControl);
			this.tabAllgemeines.Location = new System.Drawing.Point(4, 22);
			this.tabAllgemeines.Name = "tabAllgemeines";
			this.tabAllgemeines.Size = new System.Drawing.Size(992, 584);
			this.tabAllgemeines.TabIndex = 0;
			this.tabAllgemeines.Text = "Allgemeines";
			// 
			// verbandControl
			// 
			this.verbandControl.KMText = "Europameister";
			this.verbandControl.Location = new System.Drawing.Point(0, 0);
			this.verbandControl.Name = "verbandControl";
			this.verbandControl.ShowScoutings = true;
			this.verbandControl.Size = new System.Drawing.Size(936, 528);
			this.verbandControl.TabIndex = 0;
			// 
			// tabNationalTrainer
			// 
			this.tabNationalTrainer.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabNationalTrainer.Controls.Add(this.trainerControl1);
			this.tabNationalTrainer.Location = new System.Drawing.Point(4, 22);
			this.tabNationalTrainer.Name = "tabNationalTrainer";
			this.tabNationalTrainer.Size = new System.Drawing.Size(992, 584);
			this.tabNationalTrainer.TabIndex = 2;
			this.tabNationalTrainer.Text = "Nationaltrainer";
			// 
			// trainerControl1
			// 
			this.trainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trainerControl1.Historie = false;
			this.trainerControl1.Location = new System.Drawing.Point(0, 0);
			this.trainerControl1.Name = "trainerControl1";
			this.trainerControl1.NationalTrainer = true;
			this.trainerControl1.Size = new System.Drawing.Size(992, 584);
			this.trainerControl1.TabIndex = 0;
			this.trainerControl1.Vereinslos = false;
			// 
			// tabVereinsloseTrainer
			// 
			this.tabVereinsloseTrainer.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabVereinsloseTrainer.Controls.Add(this.trainerControl2);
			this.tabVereinsloseTrainer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabVereinsloseTrainer.Location = new System.Drawing.Point(4, 22);
			this.tabVereinsloseTrainer.Name = "tabVereinsloseTrainer";
			this.tabVereinsloseTrainer.Size = new System.Drawing.Size(992, 584);
			this.tabVereinsloseTrainer.TabIndex = 5;
			this.tabVereinsloseTrainer.Text = "Vereinslose Trainer";
			// 
			// trainerControl2
			// 
			this.trainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trainerControl2.Historie = false;
			this.trainerControl2.Location = new System.Drawing.Point(0, 0);
			this.trainerControl2.Name = "trainerControl2";
			this.trainerControl2.NationalTrainer = true;
			this.trainerControl2.Size = new System.Drawing.Size(992, 584);
			this.trainerControl2.TabIndex = 0;
			this.trainerControl2.Vereinslos = true;
			// 
			// tabVereinsloseSpieler
			// 
			this.tabVereinsloseSpieler.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabVereinsloseSpieler.Controls.Add(this.vereinSpielerControl);
			this.tabVereinsloseSpieler.Location = new System.Drawing.Point(4, 22);
			this.tabVereinsloseSpieler.Name = "tabVereinsloseSpieler";
			this.tabVereinsloseSpieler.Size = new System.Drawing.Size(992, 584);
			this.tabVereinsloseSpieler.TabIndex = 6;
			this.tabVereinsloseSpieler.Text = "Vereinslose Spieler";
			// 
			// vereinSpielerControl
			// 
			this.vereinSpielerControl.Location = new System.Drawing.Point(8, 8);
			this.vereinSpielerControl.Name = "vereinSpielerControl";
			this.vereinSpielerControl.ShowBothTeams = false;
			this.vereinSpielerControl.Size = new System.Drawing.Size(1000, 600);
			this.vereinSpielerControl.TabIndex = 0;
			// 
			// tabSAT
			// 
			this.tabSAT.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabSAT.Controls.Add(this.satControl);
			this.tabSAT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabSAT.Location = new System.Drawing.Point(4, 22);
			this.tabSAT.Name = "tabSAT";
			this.tabSAT.Size = new System.Drawing.Size(992, 584);
			this.tabSAT.TabIndex = 3;
			this.tabSAT.Text = "Sponsoren/Ausrüster/TV-Sender";
			// 
			// satControl
			// 
			this.satControl.Location = new System.Drawing.Point(8, 8);
			this.satControl.Name = "satControl";
			this.satControl.Size = new System.Drawing.Size(952, 552);
			this.satControl.TabIndex = 0;
			// 
			// tabSEP
			// 
			this.tabSEP.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabSEP.Controls.Add(this.sepControl);
			this.tabSEP.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabSEP.Location = new System.Drawing.Point(4, 22);
			this.tabSEP.Name = "tabSEP";
			this.tabSEP.Size = new System.Drawing.Size(992, 584);
			this.tabSEP.TabIndex = 4;
			this.tabSEP.Text = "Spielerberater/Experten/Prominente";
			// 
			// sepControl
			// 
			this.sepControl.Location = new System.Drawing.Point(8, 8);
			this.sepControl.Name = "sepControl";
			this.sepControl.Size = new System.Drawing.Size(976, 512);
			this.sepControl.TabIndex = 0;
			// 
			// tabLiga
			// 
			this.tabLiga.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabLiga.Controls.Add(this.ligaControl);
			this.tabLiga.Location = new System.Drawing.Point(4, 22);
			this.tabLiga.Name = "tabLiga";
			this.tabLiga.Size = new System.Drawing.Size(992, 584);
			this.tabLiga.TabIndex = 1;
			this.tabLiga.Text = "Ligazusammensetzung";
			// 
			// ligaControl
			// 
			this.ligaControl.Location = new System.Drawing.Point(8, 8);
			this.ligaControl.Name = "ligaControl";
			this.ligaControl.Size = new System.Drawing.Size(960, 536);
			this.ligaControl.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbLand);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.DockPadding.All = 4;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1000, 40);
			this.panel1.TabIndex = 0;
			// 
			// okCancel1
			// 
			this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel1.Location = new System.Drawing.Point(0, 650);
			this.okCancel1.Name = "okCancel1";
			this.okCancel1.Size = new System.Drawing.Size(1000, 40);
			this.okCancel1.TabIndex = 2;
			// 
			// EuroLaender
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(1000, 690);
			this.ControlBox = false;
			this.Controls.Add(this.TabEuro);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.okCancel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EuroLaender";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Europäische Länder";
			this.Activated += new System.EventHandler(this.EuroLaender_Activated);
			this.Deactivate += new System.EventHandler(this.EuroLaender_Deactivate);
			this.TabEuro.ResumeLayout(false);
			this.tabAllgemeines.ResumeLayout(false);
			this.tabNationalTrainer.ResumeLayout(false);
			this.tabVereinsloseTrainer.ResumeLayout(false);
			this.tabVereinsloseSpieler.ResumeLayout(false);
			this.tabSAT.ResumeLayout(false);
			this.tabSEP.ResumeLayout(false);
			this.tabLiga.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
/// <summary>
/// Subscribers are attached directly to ligaControl's event, so handlers fire whenever that control
/// raises it; the form never raises it itself.
/// </summary>
public event OnLigaChangedHandler OnLigaChanged
{
    add { this.ligaControl.OnLigaChanged += value; }
    remove { this.ligaControl.OnLigaChanged -= value; }
}
		#endregion


		/// <summary>
		/// The iTransLanguage argument is not read; each call appends the three articles to
		/// cUtils.myDDD_AL again.
		/// </summary>
		public void SetupLokalisation(int iTransLanguage)
		{
			cUtils.myDDD_AL.Add("der");						// DialogControlCode
			cUtils.myDDD_AL.Add("die");						// DialogControlCode
			cUtils.myDDD_AL.Add("das");						// DialogControlCode
		}


		#region Dialog-Logic
		private void ReadMyLandDropdown() 
		{ 
			// The combo is filled from ReadLaender(1), then myLandAL is replaced by the
			// ReadLaender(-1) result, which is the list later passed to verbandControl and
			// vereinSpielerControl.
			myLandAL = cDBMisc.ReadLaender(1);
			cDBMisc.FillCB(cbLand, myLandAL, "n/a");
			myLandAL = cDBMisc.ReadLaender(-1);
		}


		private void InitDatas()
		{
			DBConnection.BeginBusy();

			bInitMode = true;

			ReadMyLandDropdown();

			this.verbandControl.InitDatas(myLandAL);

			// trainerControl1 is given a reference to trainerControl2 before either is
			// initialized.
			trainerControl1.TrainerControlVereinslos = this.trainerControl2;
			trainerControl1.Historie = true;
			trainerControl1.InitData(true);
			trainerControl2.Historie = true;
			trainerControl2.InitData(true);

			vereinSpielerControl.InitDatas(myLandAL);

			satControl.InitDatas();

			sepControl.InitDatas();

			ligaControl.InitDatas();

			bInitMode = false;

			DBConnection.EndBusy();
		}


		private void LoadData() 
		{ 
			ctrlWaitform.Text = "Länderdaten werden eingelesen...";
			// Seven steps, one per control load below, so each PerformStep call advances the bar
			// by one and the count must stay in step with the loads.
			ctrlWaitform.Init(0, 7, 1);
			ctrlWaitform.Show();
			DBConnection.BeginBusy();

			this.verbandControl.LoadDatas(iLand_ID);
				ctrlWaitform.PerformStep();

			// Both trainer controls get the same country ID and national team ID, each looked up
			// again here.
			this.trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
				ctrlWaitform.PerformStep();
			this.trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
				ctrlWaitform.PerformStep();

			this.vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);
				ctrlWaitform.PerformStep();

			this.satControl.LoadDatas(iLand_ID);
				ctrlWaitform.PerformStep();

			this.sepControl.LoadDatas(iLand_ID);
				ctrlWaitform.PerformStep();

			this.ligaControl.LoadDatas(iLand_ID);
				ctrlWaitform.PerformStep();

			ctrlWaitform.Hide();
			DBConnection.EndBusy();
		}


		// Alle Daten sichern
		private void SaveData()
		{
			DBConnection.BeginBusy();
			this.verbandControl.SaveDatas();
			this.trainerControl1.SaveData();
			this.trainerControl2.SaveData();
			this.vereinSpielerControl.SaveDatas();
			this.satControl.SaveDatas();
			this.sepControl.SaveDatas();
			this.ligaControl.SaveDatas();
			DBConnection.EndBusy();
		}

#endregion

		private void cbLand_BeforeIndexChanged(object sender, int index)
		{
			// Saves all tabs for the current country before the selection changes; an index of -1
			// skips the save.
			if (-1 != index)
				SaveData();
		}

		private void cbLand_AfterIndexChanged(object sender, int index)
		{
			if (!this.bInitMode)
			{
				// The ID is resolved from the displayed name, so the combo text must be a name
				// GetLandID can find.
				iLand_ID = cDBMisc.GetLandID(cbLand.Text);
				LoadData();
			}
		}

		private void EuroLaender_Activated(object sender, System.EventArgs e)
		{
			DBConnection.BeginBusy();
			cbLand.Text = cDBMisc.GetLandName(iLand_ID);
			// Only the player list and both trainer controls are refreshed here; the other tabs
			// keep the data from the last LoadData.
			this.vereinSpielerControl.LoadDatas(iLand_ID, 0, 0);
			this.trainerControl1.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			this.trainerControl2.LoadData(iLand_ID, cDBMisc.GetNationalmannschaftsID(iLand_ID));
			DBConnection.EndBusy();
		}

		private void EuroLaender_Deactivate(object sender, System.EventArgs e)
		{
			// Leaving the form writes every control's edits back through SaveData.
			this.SaveData();
		}

		private void TabEuro_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The window title shows the tab name after a fixed prefix, e.g. "Europäische Länder -
			// Ligazusammensetzung".
			if (TabEuro.SelectedTab != null)
				this.Text = "Europäische Länder - " + TabEuro.SelectedTab.Text;
		}
	}
}
