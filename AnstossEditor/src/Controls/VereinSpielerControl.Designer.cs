using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	public partial class VereinSpielerControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Builds and wires all controls; layout stays suspended until every child is added.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.statStaerke1 = new AnstossEditor.Controls.StatStaerke();
			this.groupBox26 = new System.Windows.Forms.GroupBox();
			this.groupBoxAverage = new System.Windows.Forms.GroupBox();
			this.labelBest11 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelAAnzSum = new System.Windows.Forms.Label();
			this.labelAAnzSt = new System.Windows.Forms.Label();
			this.labelAAnzAbw = new System.Windows.Forms.Label();
			this.labelAAnzMF = new System.Windows.Forms.Label();
			this.labelAAnzTW = new System.Windows.Forms.Label();
			this.label109 = new System.Windows.Forms.Label();
			this.label110 = new System.Windows.Forms.Label();
			this.label111 = new System.Windows.Forms.Label();
			this.label112 = new System.Windows.Forms.Label();
			this.label113 = new System.Windows.Forms.Label();
			this.label114 = new System.Windows.Forms.Label();
			this.labelASchnitt = new System.Windows.Forms.Label();
			this.groupBoxTeams = new System.Windows.Forms.GroupBox();
			this.rbBTeam = new System.Windows.Forms.RadioButton();
			this.rbATeam = new System.Windows.Forms.RadioButton();
			this.buttonASpielerHolen = new System.Windows.Forms.Button();
			this.buttonASpielerVerschieben = new System.Windows.Forms.Button();
			this.buttonASpielerNeu = new System.Windows.Forms.Button();
			this.lvVereinsASpieler = new Pridenor.Controls.AEListView();
			this.cSpielerIP = new System.Windows.Forms.ColumnHeader();
			this.cSpielerName = new System.Windows.Forms.ColumnHeader();
			this.cSpielerVorname = new System.Windows.Forms.ColumnHeader();
			this.cSpielerNS = new System.Windows.Forms.ColumnHeader();
			this.buttonASpielerLoeschen = new System.Windows.Forms.Button();
			this.groupBox37 = new System.Windows.Forms.GroupBox();
			this.cbASpielerBeraterHerkunft = new System.Windows.Forms.ComboBox();
			this.cbASpielerBeraterName = new System.Windows.Forms.ComboBox();
			this.cbASpielerFesterWechselVerein = new System.Windows.Forms.ComboBox();
			this.cbASpielerFesterWechselLand = new System.Windows.Forms.ComboBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.checkBoxASpielerUnterbezahlt = new System.Windows.Forms.CheckBox();
			this.cbASpielerVertragVerlaengerung = new System.Windows.Forms.ComboBox();
			this.cbASpielerLeiheVonVerein = new System.Windows.Forms.ComboBox();
			this.label145 = new System.Windows.Forms.Label();
			this.cbASpielerLeiheVonLand = new System.Windows.Forms.ComboBox();
			this.label146 = new System.Windows.Forms.Label();
			this.cbASpielerAusstiegsklausel = new System.Windows.Forms.ComboBox();
			this.label147 = new System.Windows.Forms.Label();
			this.cbASpielerVertragRestjahre = new System.Windows.Forms.ComboBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label203 = new System.Windows.Forms.Label();
			this.groupBox38 = new System.Windows.Forms.GroupBox();
			this.panel18 = new System.Windows.Forms.Panel();
			this.rbASpielerTalentHoch = new System.Windows.Forms.RadioButton();
			this.rbASpielerTalentZufall = new System.Windows.Forms.RadioButton();
			this.label148 = new System.Windows.Forms.Label();
			this.label149 = new System.Windows.Forms.Label();
			this.cbASpielerAnfaelligkeit = new System.Windows.Forms.ComboBox();
			this.label150 = new System.Windows.Forms.Label();
			this.cbASpielerKonstanz = new System.Windows.Forms.ComboBox();
			this.label151 = new System.Windows.Forms.Label();
			this.cbASpielerTraining = new System.Windows.Forms.ComboBox();
			this.cbASpielerCharakter4 = new System.Windows.Forms.ComboBox();
			this.cbASpielerCharakter3 = new System.Windows.Forms.ComboBox();
			this.cbASpielerCharakter2 = new System.Windows.Forms.ComboBox();
			this.cbASpielerCharakter1 = new System.Windows.Forms.ComboBox();
			this.label152 = new System.Windows.Forms.Label();
			this.groupBox44 = new System.Windows.Forms.GroupBox();
			this.buttonSTMinus = new System.Windows.Forms.Button();
			this.buttonSTPlus = new System.Windows.Forms.Button();
			this.labelKlammerZu = new System.Windows.Forms.Label();
			this.labelKlammerAuf = new System.Windows.Forms.Label();
			this.labelASpielerNPNomSt = new System.Windows.Forms.Label();
			this.labelSpielerStaerke2 = new System.Windows.Forms.Label();
			this.panel17 = new System.Windows.Forms.Panel();
			this.rbASpielerRechtsWieLinks = new System.Windows.Forms.RadioButton();
			this.rbASpielerLinks = new System.Windows.Forms.RadioButton();
			this.rbASpielerRechts = new System.Windows.Forms.RadioButton();
			this.panel16 = new System.Windows.Forms.Panel();
			this.rbASpielerTW = new System.Windows.Forms.RadioButton();
			this.rbASpielerFeld = new System.Windows.Forms.RadioButton();
			this.labelStaerkeWarnung = new System.Windows.Forms.Label();
			this.buttonASpielerPositionenZeigen = new System.Windows.Forms.Button();
			this.labelASpielerIPNPNomSt = new System.Windows.Forms.Label();
			this.label153 = new System.Windows.Forms.Label();
			this.label182 = new System.Windows.Forms.Label();
			this.label183 = new System.Windows.Forms.Label();
			this.labelASpielerIPNPSchnitt = new System.Windows.Forms.Label();
			this.label185 = new System.Windows.Forms.Label();
			this.labelASpielerIPNPPos = new System.Windows.Forms.Label();
			this.label187 = new System.Windows.Forms.Label();
			this.label188 = new System.Windows.Forms.Label();
			this.cbASpielerPraesenz = new Pridenor.Controls.AEComboBox();
			this.label189 = new System.Windows.Forms.Label();
			this.cbASpielerInstinkt = new Pridenor.Controls.AEComboBox();
			this.label190 = new System.Windows.Forms.Label();
			this.cbASpielerKreativitaet = new Pridenor.Controls.AEComboBox();
			this.labelSpielerStaerke6 = new System.Windows.Forms.Label();
			this.cbASpielerTorschuss = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke5 = new System.Windows.Forms.Label();
			this.cbASpielerOffensive = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke8 = new System.Windows.Forms.Label();
			this.cbASpielerKurzpass = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke9 = new System.Windows.Forms.Label();
			this.cbASpielerLangeBaelle = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke7 = new System.Windows.Forms.Label();
			this.cbASpielerSpielaufbau = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke10 = new System.Windows.Forms.Label();
			this.cbASpielerKopfball = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke4 = new System.Windows.Forms.Label();
			this.cbASpielerTechnik = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke3 = new System.Windows.Forms.Label();
			this.cbASpielerSchnelligkeit = new System.Windows.Forms.ComboBox();
			this.cbASpielerZweikampf = new System.Windows.Forms.ComboBox();
			this.labelSpielerStaerke1 = new System.Windows.Forms.Label();
			this.cbASpielerDefensive = new System.Windows.Forms.ComboBox();
			this.groupBoxSpielerdaten = new System.Windows.Forms.GroupBox();
			this.SpielerBaseData = new AnstossEditor.Controls.Spieler();
			this.label202 = new System.Windows.Forms.Label();
			this.buttonASpielerVorlieben = new System.Windows.Forms.Button();
			this.label204 = new System.Windows.Forms.Label();
			this.buttonASpielerKarriere = new System.Windows.Forms.Button();
			this.buttonASpielerVerletzungen = new System.Windows.Forms.Button();
			this.buttonASpielerErfahrung = new System.Windows.Forms.Button();
			this.groupBox47 = new System.Windows.Forms.GroupBox();
			this.checkBoxASpielerEigenschaften = new System.Windows.Forms.CheckBox();
			this.checkBoxASpielerStaerken = new System.Windows.Forms.CheckBox();
			this.cbASpielerAutoGenNS = new System.Windows.Forms.ComboBox();
			this.label212 = new System.Windows.Forms.Label();
			this.label213 = new System.Windows.Forms.Label();
			this.cbASpielerAutoGenNP = new System.Windows.Forms.ComboBox();
			this.label288 = new System.Windows.Forms.Label();
			this.cbASpielerAutoGenIP = new System.Windows.Forms.ComboBox();
			this.buttonASpielerAutoGen = new System.Windows.Forms.Button();
			this.toolTipSpieler = new System.Windows.Forms.ToolTip(this.components);
			this.buttonStatAktualisieren = new System.Windows.Forms.Button();
			this.groupBox26.SuspendLayout();
			this.groupBoxAverage.SuspendLayout();
			this.groupBoxTeams.SuspendLayout();
			this.groupBox37.SuspendLayout();
			this.groupBox38.SuspendLayout();
			this.panel18.SuspendLayout();
			this.groupBox44.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel16.SuspendLayout();
			this.groupBoxSpielerdaten.SuspendLayout();
			this.groupBox47.SuspendLayout();
			this.SuspendLayout();
			// 
			// statStaerke1
			// 
			this.statStaerke1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.statStaerke1.Location = new System.Drawing.Point(864, 0);
			this.statStaerke1.Name = "statStaerke1";
			this.statStaerke1.Size = new System.Drawing.Size(136, 560);
			this.statStaerke1.TabIndex = 6;
			// 
			// groupBox26
			// 
			this.groupBox26.Controls.Add(this.groupBoxAverage);
			this.groupBox26.Controls.Add(this.groupBoxTeams);
			this.groupBox26.Controls.Add(this.buttonASpielerHolen);
			this.groupBox26.Controls.Add(this.buttonASpielerVerschieben);
			this.groupBox26.Controls.Add(this.buttonASpielerNeu);
			this.groupBox26.Controls.Add(this.lvVereinsASpieler);
			this.groupBox26.Controls.Add(this.buttonASpielerLoeschen);
			this.groupBox26.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox26.Location = new System.Drawing.Point(6, 0);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(232, 584);
			this.groupBox26.TabIndex = 0;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "Spieler";
			// 
			// groupBoxAverage
			// 
			this.groupBoxAverage.Controls.Add(this.labelBest11);
			this.groupBoxAverage.Controls.Add(this.label1);
			this.groupBoxAverage.Controls.Add(this.labelAAnzSum);
			this.groupBoxAverage.Controls.Add(this.labelAAnzSt);
			this.groupBoxAverage.Controls.Add(this.labelAAnzAbw);
			this.groupBoxAverage.Controls.Add(this.labelAAnzMF);
			this.groupBoxAverage.Controls.Add(this.labelAAnzTW);
			this.groupBoxAverage.Controls.Add(this.label109);
			this.groupBoxAverage.Controls.Add(this.label110);
			this.groupBoxAverage.Controls.Add(this.label111);
			this.groupBoxAverage.Controls.Add(this.label112);
			this.groupBoxAverage.Controls.Add(this.label113);
			this.groupBoxAverage.Controls.Add(this.label114);
			this.groupBoxAverage.Controls.Add(this.labelASchnitt);
			this.groupBoxAverage.Location = new System.Drawing.Point(8, 480);
			this.groupBoxAverage.Name = "groupBoxAverage";
			this.groupBoxAverage.Size = new System.Drawing.Size(216, 96);
			this.groupBoxAverage.TabIndex = 6;
			this.groupBoxAverage.TabStop = false;
			// 
			// labelBest11
			// 
			this.labelBest11.BackColor = System.Drawing.Color.Transparent;
			this.labelBest11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelBest11.Location = new System.Drawing.Point(168, 75);
			this.labelBest11.Name = "labelBest11";
			this.labelBest11.Size = new System.Drawing.Size(40, 16);
			this.labelBest11.TabIndex = 33;
			this.labelBest11.Text = "0,00";
			this.labelBest11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(120, 77);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 32;
			this.label1.Text = "Beste 11";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAAnzSum
			// 
			this.labelAAnzSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelAAnzSum.Location = new System.Drawing.Point(64, 77);
			this.labelAAnzSum.Name = "labelAAnzSum";
			this.labelAAnzSum.Size = new System.Drawing.Size(32, 16);
			this.labelAAnzSum.TabIndex = 27;
			this.labelAAnzSum.Text = "0";
			this.labelAAnzSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAAnzSt
			// 
			this.labelAAnzSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelAAnzSt.Location = new System.Drawing.Point(184, 53);
			this.labelAAnzSt.Name = "labelAAnzSt";
			this.labelAAnzSt.Size = new System.Drawing.Size(24, 16);
			this.labelAAnzSt.TabIndex = 31;
			this.labelAAnzSt.Text = "0";
			this.labelAAnzSt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAAnzAbw
			// 
			this.labelAAnzAbw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelAAnzAbw.Location = new System.Drawing.Point(184, 37);
			this.labelAAnzAbw.Name = "labelAAnzAbw";
			this.labelAAnzAbw.Size = new System.Drawing.Size(24, 16);
			this.labelAAnzAbw.TabIndex = 29;
			this.labelAAnzAbw.Text = "0";
			this.labelAAnzAbw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAAnzMF
			// 
			this.labelAAnzMF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelAAnzMF.Location = new System.Drawing.Point(64, 53);
			this.labelAAnzMF.Name = "labelAAnzMF";
			this.labelAAnzMF.Size = new System.Drawing.Size(32, 16);
			this.labelAAnzMF.TabIndex = 25;
			this.labelAAnzMF.Text = "0";
			this.labelAAnzMF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAAnzTW
			// 
			this.labelAAnzTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelAAnzTW.Location = new System.Drawing.Point(64, 37);
			this.labelAAnzTW.Name = "labelAAnzTW";
			this.labelAAnzTW.Size = new System.Drawing.Size(32, 16);
			this.labelAAnzTW.TabIndex = 23;
			this.labelAAnzTW.Text = "0";
			this.labelAAnzTW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label109
			// 
			this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label109.Location = new System.Drawing.Point(8, 77);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(56, 16);
			this.label109.TabIndex = 26;
			this.label109.Text = "Gesamt";
			// 
			// label110
			// 
			this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label110.Location = new System.Drawing.Point(120, 53);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(56, 16);
			this.label110.TabIndex = 30;
			this.label110.Text = "Sturm";
			// 
			// label111
			// 
			this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label111.Location = new System.Drawing.Point(8, 53);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(56, 16);
			this.label111.TabIndex = 24;
			this.label111.Text = "Mittelfeld";
			// 
			// label112
			// 
			this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label112.Location = new System.Drawing.Point(120, 37);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(56, 16);
			this.label112.TabIndex = 28;
			this.label112.Text = "Abwehr";
			// 
			// label113
			// 
			this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label113.Location = new System.Drawing.Point(8, 37);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(56, 16);
			this.label113.TabIndex = 22;
			this.label113.Text = "Tor";
			// 
			// label114
			// 
			this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label114.Location = new System.Drawing.Point(8, 21);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(136, 16);
			this.label114.TabIndex = 20;
			this.label114.Text = "Mannschaftsdurchschnitt";
			// 
			// labelASchnitt
			// 
			this.labelASchnitt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelASchnitt.Location = new System.Drawing.Point(144, 21);
			this.labelASchnitt.Name = "labelASchnitt";
			this.labelASchnitt.Size = new System.Drawing.Size(64, 16);
			this.labelASchnitt.TabIndex = 21;
			this.labelASchnitt.Text = "0,00";
			this.labelASchnitt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBoxTeams
			// 
			this.groupBoxTeams.Controls.Add(this.rbBTeam);
			this.groupBoxTeams.Controls.Add(this.rbATeam);
			this.groupBoxTeams.Location = new System.Drawing.Point(16, 16);
			this.groupBoxTeams.Name = "groupBoxTeams";
			this.groupBoxTeams.Size = new System.Drawing.Size(200, 40);
			this.groupBoxTeams.TabIndex = 0;
			this.groupBoxTeams.TabStop = false;
			// 
			// rbBTeam
			// 
			this.rbBTeam.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbBTeam.Location = new System.Drawing.Point(120, 17);
			this.rbBTeam.Name = "rbBTeam";
			this.rbBTeam.Size = new System.Drawing.Size(72, 16);
			this.rbBTeam.TabIndex = 1;
			this.rbBTeam.Text = "B-Team";
			this.rbBTeam.CheckedChanged += new System.EventHandler(this.rbBTeam_CheckedChanged);
			// 
			// rbATeam
			// 
			this.rbATeam.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbATeam.Location = new System.Drawing.Point(16, 17);
			this.rbATeam.Name = "rbATeam";
			this.rbATeam.Size = new System.Drawing.Size(72, 16);
			this.rbATeam.TabIndex = 0;
			this.rbATeam.Text = "A-Team";
			this.rbATeam.CheckedChanged += new System.EventHandler(this.rbATeam_CheckedChanged);
			// 
			// buttonASpielerHolen
			// 
			this.buttonASpielerHolen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerHolen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerHolen.Location = new System.Drawing.Point(120, 64);
			this.buttonASpielerHolen.Name = "buttonASpielerHolen";
			this.buttonASpielerHolen.Size = new System.Drawing.Size(96, 24);
			this.buttonASpielerHolen.TabIndex = 2;
			this.buttonASpielerHolen.Text = "Holen";
			this.buttonASpielerHolen.Click += new System.EventHandler(this.buttonASpielerHolen_Click);
			// 
			// buttonASpielerVerschieben
			// 
			this.buttonASpielerVerschieben.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerVerschieben.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerVerschieben.Location = new System.Drawing.Point(120, 88);
			this.buttonASpielerVerschieben.Name = "buttonASpielerVerschieben";
			this.buttonASpielerVerschieben.Size = new System.Drawing.Size(96, 24);
			this.buttonASpielerVerschieben.TabIndex = 4;
			this.buttonASpielerVerschieben.Text = "Verschieben";
			this.buttonASpielerVerschieben.Click += new System.EventHandler(this.buttonASpielerVerschieben_Click);
			// 
			// buttonASpielerNeu
			// 
			this.buttonASpielerNeu.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerNeu.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerNeu.Location = new System.Drawing.Point(16, 64);
			this.buttonASpielerNeu.Name = "buttonASpielerNeu";
			this.buttonASpielerNeu.Size = new System.Drawing.Size(96, 24);
			this.buttonASpielerNeu.TabIndex = 1;
			this.buttonASpielerNeu.Text = "Neuer Spieler";
			this.buttonASpielerNeu.Click += new System.EventHandler(this.buttonASpielerNeu_Click);
			// 
			// lvVereinsASpieler
			// 
			this.lvVereinsASpieler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.cSpielerIP,
																								 this.cSpielerName,
																								 this.cSpielerVorname,
																								 this.cSpielerNS});
			this.lvVereinsASpieler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lvVereinsASpieler.FullRowSelect = true;
			this.lvVereinsASpieler.HideSelection = false;
			this.lvVereinsASpieler.Location = new System.Drawing.Point(8, 120);
			this.lvVereinsASpieler.MultiSelect = false;
			this.lvVereinsASpieler.Name = "lvVereinsASpieler";
			this.lvVereinsASpieler.Size = new System.Drawing.Size(216, 360);
			this.lvVereinsASpieler.TabIndex = 5;
			this.lvVereinsASpieler.View = System.Windows.Forms.View.Details;
			this.lvVereinsASpieler.BeforeIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvVereinsASpieler_BeforeIndexChanged);
			this.lvVereinsASpieler.AfterIndexChanged += new Pridenor.Controls.AEListView.IndexChangedHandler(this.lvVereinsASpieler_AfterIndexChanged);
			// 
			// cSpielerIP
			// 
			this.cSpielerIP.Text = "IP";
			this.cSpielerIP.Width = 30;
			// 
			// cSpielerName
			// 
			this.cSpielerName.Text = "Name";
			this.cSpielerName.Width = 70;
			// 
			// cSpielerVorname
			// 
			this.cSpielerVorname.Text = "Vorname";
			// 
			// cSpielerNS
			// 
			this.cSpielerNS.Text = "NST";
			this.cSpielerNS.Width = 46;
			// 
			// buttonASpielerLoeschen
			// 
			this.buttonASpielerLoeschen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerLoeschen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerLoeschen.Location = new System.Drawing.Point(16, 88);
			this.buttonASpielerLoeschen.Name = "buttonASpielerLoeschen";
			this.buttonASpielerLoeschen.Size = new System.Drawing.Size(96, 24);
			this.buttonASpielerLoeschen.TabIndex = 3;
			this.buttonASpielerLoeschen.Text = "Löschen";
			this.buttonASpielerLoeschen.Click += new System.EventHandler(this.buttonASpielerLoeschen_Click);
			// 
			// groupBox37
			// 
			this.groupBox37.Controls.Add(this.cbASpielerBeraterHerkunft);
			this.groupBox37.Controls.Add(this.cbASpielerBeraterName);
			this.groupBox37.Controls.Add(this.cbASpielerFesterWechselVerein);
			this.groupBox37.Controls.Add(this.cbASpielerFesterWechselLand);
			this.groupBox37.Controls.Add(this.label51);
			this.groupBox37.Controls.Add(this.label48);
			this.groupBox37.Controls.Add(this.checkBoxASpielerUnterbezahlt);
			this.groupBox37.Controls.Add(this.cbASpielerVertragVerlaengerung);
			this.groupBox37.Controls.Add(this.cbASpielerLeiheVonVerein);
			this.groupBox37.Controls.Add(this.label145);
			this.groupBox37.Controls.Add(this.cbASpielerLeiheVonLand);
			this.groupBox37.Controls.Add(this.label146);
			this.groupBox37.Controls.Add(this.cbASpielerAusstiegsklausel);
			this.groupBox37.Controls.Add(this.label147);
			this.groupBox37.Controls.Add(this.cbASpielerVertragRestjahre);
			this.groupBox37.Controls.Add(this.label52);
			this.groupBox37.Controls.Add(this.label203);
			this.groupBox37.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox37.Location = new System.Drawing.Point(246, 363);
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.Size = new System.Drawing.Size(248, 221);
			this.groupBox37.TabIndex = 2;
			this.groupBox37.TabStop = false;
			this.groupBox37.Text = "Vertrag";
			// 
			// cbASpielerBeraterHerkunft
			// 
			this.cbASpielerBeraterHerkunft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerBeraterHerkunft.DropDownWidth = 160;
			this.cbASpielerBeraterHerkunft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerBeraterHerkunft.Location = new System.Drawing.Point(128, 190);
			this.cbASpielerBeraterHerkunft.Name = "cbASpielerBeraterHerkunft";
			this.cbASpielerBeraterHerkunft.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerBeraterHerkunft.TabIndex = 16;
			this.cbASpielerBeraterHerkunft.SelectedIndexChanged += new System.EventHandler(this.cbASpielerBeraterHerkunft_SelectedIndexChanged);
			// 
			// cbASpielerBeraterName
			// 
			this.cbASpielerBeraterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerBeraterName.DropDownWidth = 160;
			this.cbASpielerBeraterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerBeraterName.Location = new System.Drawing.Point(8, 190);
			this.cbASpielerBeraterName.Name = "cbASpielerBeraterName";
			this.cbASpielerBeraterName.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerBeraterName.TabIndex = 15;
			// 
			// cbASpielerFesterWechselVerein
			// 
			this.cbASpielerFesterWechselVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerFesterWechselVerein.DropDownWidth = 160;
			this.cbASpielerFesterWechselVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerFesterWechselVerein.Location = new System.Drawing.Point(128, 144);
			this.cbASpielerFesterWechselVerein.Name = "cbASpielerFesterWechselVerein";
			this.cbASpielerFesterWechselVerein.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerFesterWechselVerein.TabIndex = 14;
			// 
			// cbASpielerFesterWechselLand
			// 
			this.cbASpielerFesterWechselLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerFesterWechselLand.DropDownWidth = 160;
			this.cbASpielerFesterWechselLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerFesterWechselLand.Location = new System.Drawing.Point(128, 120);
			this.cbASpielerFesterWechselLand.Name = "cbASpielerFesterWechselLand";
			this.cbASpielerFesterWechselLand.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerFesterWechselLand.TabIndex = 13;
			this.cbASpielerFesterWechselLand.SelectedIndexChanged += new System.EventHandler(this.cbASpielerFesterWechselLand_SelectedIndexChanged);
			// 
			// label51
			// 
			this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label51.Location = new System.Drawing.Point(128, 64);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(112, 16);
			this.label51.TabIndex = 6;
			this.label51.Text = "fixe Ablösesumme";
			// 
			// label48
			// 
			this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label48.Location = new System.Drawing.Point(48, 40);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(40, 16);
			this.label48.TabIndex = 2;
			this.label48.Text = "Jahre";
			// 
			// checkBoxASpielerUnterbezahlt
			// 
			this.checkBoxASpielerUnterbezahlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxASpielerUnterbezahlt.Location = new System.Drawing.Point(120, 36);
			this.checkBoxASpielerUnterbezahlt.Name = "checkBoxASpielerUnterbezahlt";
			this.checkBoxASpielerUnterbezahlt.Size = new System.Drawing.Size(88, 24);
			this.checkBoxASpielerUnterbezahlt.TabIndex = 3;
			this.checkBoxASpielerUnterbezahlt.Text = "unterbezahlt";
			// 
			// cbASpielerVertragVerlaengerung
			// 
			this.cbASpielerVertragVerlaengerung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerVertragVerlaengerung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerVertragVerlaengerung.Location = new System.Drawing.Point(8, 80);
			this.cbASpielerVertragVerlaengerung.Name = "cbASpielerVertragVerlaengerung";
			this.cbASpielerVertragVerlaengerung.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerVertragVerlaengerung.TabIndex = 5;
			// 
			// cbASpielerLeiheVonVerein
			// 
			this.cbASpielerLeiheVonVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerLeiheVonVerein.DropDownWidth = 160;
			this.cbASpielerLeiheVonVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerLeiheVonVerein.Location = new System.Drawing.Point(8, 146);
			this.cbASpielerLeiheVonVerein.Name = "cbASpielerLeiheVonVerein";
			this.cbASpielerLeiheVonVerein.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerLeiheVonVerein.TabIndex = 10;
			// 
			// label145
			// 
			this.label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label145.Location = new System.Drawing.Point(8, 106);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(96, 16);
			this.label145.TabIndex = 8;
			this.label145.Text = "Leihgabe von";
			// 
			// cbASpielerLeiheVonLand
			// 
			this.cbASpielerLeiheVonLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerLeiheVonLand.DropDownWidth = 160;
			this.cbASpielerLeiheVonLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerLeiheVonLand.Items.AddRange(new object[] {
																		""});
			this.cbASpielerLeiheVonLand.Location = new System.Drawing.Point(8, 122);
			this.cbASpielerLeiheVonLand.Name = "cbASpielerLeiheVonLand";
			this.cbASpielerLeiheVonLand.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerLeiheVonLand.TabIndex = 9;
			this.cbASpielerLeiheVonLand.SelectedIndexChanged += new System.EventHandler(this.cbASpielerLeiheVonLand_SelectedIndexChanged);
			// 
			// label146
			// 
			this.label146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label146.Location = new System.Drawing.Point(8, 64);
			this.label146.Name = "label146";
			this.label146.Size = new System.Drawing.Size(96, 16);
			this.label146.TabIndex = 4;
			this.label146.Text = "Verlängerung";
			// 
			// cbASpielerAusstiegsklausel
			// 
			this.cbASpielerAusstiegsklausel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerAusstiegsklausel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerAusstiegsklausel.Location = new System.Drawing.Point(128, 80);
			this.cbASpielerAusstiegsklausel.Name = "cbASpielerAusstiegsklausel";
			this.cbASpielerAusstiegsklausel.Size = new System.Drawing.Size(112, 21);
			this.cbASpielerAusstiegsklausel.TabIndex = 7;
			// 
			// label147
			// 
			this.label147.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label147.Location = new System.Drawing.Point(8, 21);
			this.label147.Name = "label147";
			this.label147.Size = new System.Drawing.Size(64, 16);
			this.label147.TabIndex = 0;
			this.label147.Text = "Restlaufzeit";
			// 
			// cbASpielerVertragRestjahre
			// 
			this.cbASpielerVertragRestjahre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerVertragRestjahre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerVertragRestjahre.Items.AddRange(new object[] {
																			""});
			this.cbASpielerVertragRestjahre.Location = new System.Drawing.Point(8, 37);
			this.cbASpielerVertragRestjahre.Name = "cbASpielerVertragRestjahre";
			this.cbASpielerVertragRestjahre.Size = new System.Drawing.Size(40, 21);
			this.cbASpielerVertragRestjahre.TabIndex = 1;
			// 
			// label52
			// 
			this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label52.Location = new System.Drawing.Point(112, 104);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(128, 16);
			this.label52.TabIndex = 11;
			this.label52.Text = "Feststehender Wechsel";
			// 
			// label203
			// 
			this.label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.label203.Location = new System.Drawing.Point(8, 174);
			this.label203.Name = "label203";
			this.label203.Size = new System.Drawing.Size(104, 16);
			this.label203.TabIndex = 14;
			this.label203.Text = "Spielerberater";
			// 
			// groupBox38
			// 
			this.groupBox38.Controls.Add(this.panel18);
			this.groupBox38.Controls.Add(this.label148);
			this.groupBox38.Controls.Add(this.label149);
			this.groupBox38.Controls.Add(this.cbASpielerAnfaelligkeit);
			this.groupBox38.Controls.Add(this.label150);
			this.groupBox38.Controls.Add(this.cbASpielerKonstanz);
			this.groupBox38.Controls.Add(this.label151);
			this.groupBox38.Controls.Add(this.cbASpielerTraining);
			this.groupBox38.Controls.Add(this.cbASpielerCharakter4);
			this.groupBox38.Controls.Add(this.cbASpielerCharakter3);
			this.groupBox38.Controls.Add(this.cbASpielerCharakter2);
			this.groupBox38.Controls.Add(this.cbASpielerCharakter1);
			this.groupBox38.Controls.Add(this.label152);
			this.groupBox38.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox38.Location = new System.Drawing.Point(502, 456);
			this.groupBox38.Name = "groupBox38";
			this.groupBox38.Size = new System.Drawing.Size(344, 128);
			this.groupBox38.TabIndex = 5;
			this.groupBox38.TabStop = false;
			this.groupBox38.Text = "Eigenschaften";
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.rbASpielerTalentHoch);
			this.panel18.Controls.Add(this.rbASpielerTalentZufall);
			this.panel18.Location = new System.Drawing.Point(224, 72);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(112, 48);
			this.panel18.TabIndex = 9;
			// 
			// rbASpielerTalentHoch
			// 
			this.rbASpielerTalentHoch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbASpielerTalentHoch.Location = new System.Drawing.Point(8, 24);
			this.rbASpielerTalentHoch.Name = "rbASpielerTalentHoch";
			this.rbASpielerTalentHoch.Size = new System.Drawing.Size(100, 16);
			this.rbASpielerTalentHoch.TabIndex = 1;
			this.rbASpielerTalentHoch.Text = "Hochtalentiert";
			// 
			// rbASpielerTalentZufall
			// 
			this.rbASpielerTalentZufall.Checked = true;
			this.rbASpielerTalentZufall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbASpielerTalentZufall.Location = new System.Drawing.Point(8, 8);
			this.rbASpielerTalentZufall.Name = "rbASpielerTalentZufall";
			this.rbASpielerTalentZufall.Size = new System.Drawing.Size(100, 16);
			this.rbASpielerTalentZufall.TabIndex = 0;
			this.rbASpielerTalentZufall.TabStop = true;
			this.rbASpielerTalentZufall.Text = "Zufall";
			// 
			// label148
			// 
			this.label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label148.Location = new System.Drawing.Point(224, 56);
			this.label148.Name = "label148";
			this.label148.Size = new System.Drawing.Size(64, 16);
			this.label148.TabIndex = 7;
			this.label148.Text = "Talent";
			// 
			// label149
			// 
			this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label149.Location = new System.Drawing.Point(216, 16);
			this.label149.Name = "label149";
			this.label149.Size = new System.Drawing.Size(120, 16);
			this.label149.TabIndex = 5;
			this.label149.Text = "Verletzungsanfälligkeit";
			// 
			// cbASpielerAnfaelligkeit
			// 
			this.cbASpielerAnfaelligkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerAnfaelligkeit.DropDownWidth = 96;
			this.cbASpielerAnfaelligkeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerAnfaelligkeit.Location = new System.Drawing.Point(224, 32);
			this.cbASpielerAnfaelligkeit.Name = "cbASpielerAnfaelligkeit";
			this.cbASpielerAnfaelligkeit.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerAnfaelligkeit.TabIndex = 6;
			// 
			// label150
			// 
			this.label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label150.Location = new System.Drawing.Point(8, 80);
			this.label150.Name = "label150";
			this.label150.Size = new System.Drawing.Size(64, 16);
			this.label150.TabIndex = 8;
			this.label150.Text = "Konstanz";
			// 
			// cbASpielerKonstanz
			// 
			this.cbASpielerKonstanz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerKonstanz.DropDownWidth = 96;
			this.cbASpielerKonstanz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerKonstanz.Location = new System.Drawing.Point(8, 96);
			this.cbASpielerKonstanz.Name = "cbASpielerKonstanz";
			this.cbASpielerKonstanz.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerKonstanz.TabIndex = 9;
			// 
			// label151
			// 
			this.label151.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label151.Location = new System.Drawing.Point(112, 80);
			this.label151.Name = "label151";
			this.label151.Size = new System.Drawing.Size(88, 16);
			this.label151.TabIndex = 10;
			this.label151.Text = "Trainingseifer";
			// 
			// cbASpielerTraining
			// 
			this.cbASpielerTraining.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerTraining.DropDownWidth = 96;
			this.cbASpielerTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerTraining.Location = new System.Drawing.Point(112, 96);
			this.cbASpielerTraining.Name = "cbASpielerTraining";
			this.cbASpielerTraining.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerTraining.TabIndex = 11;
			// 
			// cbASpielerCharakter4
			// 
			this.cbASpielerCharakter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerCharakter4.DropDownWidth = 140;
			this.cbASpielerCharakter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerCharakter4.Location = new System.Drawing.Point(112, 56);
			this.cbASpielerCharakter4.Name = "cbASpielerCharakter4";
			this.cbASpielerCharakter4.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerCharakter4.TabIndex = 4;
			this.toolTipSpieler.SetToolTip(this.cbASpielerCharakter4, "Eigenschaft4");
			this.cbASpielerCharakter4.SelectedIndexChanged += new System.EventHandler(this.cbASpielerCharakter_SelectedIndexChanged);
			// 
			// cbASpielerCharakter3
			// 
			this.cbASpielerCharakter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerCharakter3.DropDownWidth = 140;
			this.cbASpielerCharakter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerCharakter3.Location = new System.Drawing.Point(8, 56);
			this.cbASpielerCharakter3.Name = "cbASpielerCharakter3";
			this.cbASpielerCharakter3.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerCharakter3.TabIndex = 2;
			this.toolTipSpieler.SetToolTip(this.cbASpielerCharakter3, "Eigenschaft3");
			this.cbASpielerCharakter3.SelectedIndexChanged += new System.EventHandler(this.cbASpielerCharakter_SelectedIndexChanged);
			// 
			// cbASpielerCharakter2
			// 
			this.cbASpielerCharakter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerCharakter2.DropDownWidth = 140;
			this.cbASpielerCharakter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerCharakter2.Location = new System.Drawing.Point(112, 32);
			this.cbASpielerCharakter2.Name = "cbASpielerCharakter2";
			this.cbASpielerCharakter2.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerCharakter2.TabIndex = 3;
			this.toolTipSpieler.SetToolTip(this.cbASpielerCharakter2, "Eigenschaft2");
			this.cbASpielerCharakter2.SelectedIndexChanged += new System.EventHandler(this.cbASpielerCharakter_SelectedIndexChanged);
			// 
			// cbASpielerCharakter1
			// 
			this.cbASpielerCharakter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerCharakter1.DropDownWidth = 140;
			this.cbASpielerCharakter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerCharakter1.Location = new System.Drawing.Point(8, 34);
			this.cbASpielerCharakter1.Name = "cbASpielerCharakter1";
			this.cbASpielerCharakter1.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerCharakter1.TabIndex = 1;
			this.toolTipSpieler.SetToolTip(this.cbASpielerCharakter1, "Eigenschaft1");
			this.cbASpielerCharakter1.SelectedIndexChanged += new System.EventHandler(this.cbASpielerCharakter_SelectedIndexChanged);
			// 
			// label152
			// 
			this.label152.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label152.Location = new System.Drawing.Point(8, 18);
			this.label152.Name = "label152";
			this.label152.Size = new System.Drawing.Size(104, 16);
			this.label152.TabIndex = 0;
			this.label152.Text = "Charakterwerte";
			// 
			// groupBox44
			// 
			this.groupBox44.Controls.Add(this.buttonSTMinus);
			this.groupBox44.Controls.Add(this.buttonSTPlus);
			this.groupBox44.Controls.Add(this.labelKlammerZu);
			this.groupBox44.Controls.Add(this.labelKlammerAuf);
			this.groupBox44.Controls.Add(this.labelASpielerNPNomSt);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke2);
			this.groupBox44.Controls.Add(this.panel17);
			this.groupBox44.Controls.Add(this.panel16);
			this.groupBox44.Controls.Add(this.labelStaerkeWarnung);
			this.groupBox44.Controls.Add(this.buttonASpielerPositionenZeigen);
			this.groupBox44.Controls.Add(this.labelASpielerIPNPNomSt);
			this.groupBox44.Controls.Add(this.label153);
			this.groupBox44.Controls.Add(this.label182);
			this.groupBox44.Controls.Add(this.label183);
			this.groupBox44.Controls.Add(this.labelASpielerIPNPSchnitt);
			this.groupBox44.Controls.Add(this.label185);
			this.groupBox44.Controls.Add(this.labelASpielerIPNPPos);
			this.groupBox44.Controls.Add(this.label187);
			this.groupBox44.Controls.Add(this.label188);
			this.groupBox44.Controls.Add(this.cbASpielerPraesenz);
			this.groupBox44.Controls.Add(this.label189);
			this.groupBox44.Controls.Add(this.cbASpielerInstinkt);
			this.groupBox44.Controls.Add(this.label190);
			this.groupBox44.Controls.Add(this.cbASpielerKreativitaet);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke6);
			this.groupBox44.Controls.Add(this.cbASpielerTorschuss);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke5);
			this.groupBox44.Controls.Add(this.cbASpielerOffensive);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke8);
			this.groupBox44.Controls.Add(this.cbASpielerKurzpass);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke9);
			this.groupBox44.Controls.Add(this.cbASpielerLangeBaelle);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke7);
			this.groupBox44.Controls.Add(this.cbASpielerSpielaufbau);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke10);
			this.groupBox44.Controls.Add(this.cbASpielerKopfball);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke4);
			this.groupBox44.Controls.Add(this.cbASpielerTechnik);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke3);
			this.groupBox44.Controls.Add(this.cbASpielerSchnelligkeit);
			this.groupBox44.Controls.Add(this.cbASpielerZweikampf);
			this.groupBox44.Controls.Add(this.labelSpielerStaerke1);
			this.groupBox44.Controls.Add(this.cbASpielerDefensive);
			this.groupBox44.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox44.Location = new System.Drawing.Point(502, 102);
			this.groupBox44.Name = "groupBox44";
			this.groupBox44.Size = new System.Drawing.Size(344, 355);
			this.groupBox44.TabIndex = 4;
			this.groupBox44.TabStop = false;
			this.groupBox44.Text = "Stärken";
			// 
			// buttonSTMinus
			// 
			this.buttonSTMinus.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSTMinus.Location = new System.Drawing.Point(312, 325);
			this.buttonSTMinus.Name = "buttonSTMinus";
			this.buttonSTMinus.Size = new System.Drawing.Size(24, 24);
			this.buttonSTMinus.TabIndex = 42;
			this.buttonSTMinus.Text = "-";
			this.buttonSTMinus.Click += new System.EventHandler(this.buttonSTMinus_Click);
			// 
			// buttonSTPlus
			// 
			this.buttonSTPlus.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSTPlus.Location = new System.Drawing.Point(160, 325);
			this.buttonSTPlus.Name = "buttonSTPlus";
			this.buttonSTPlus.Size = new System.Drawing.Size(24, 24);
			this.buttonSTPlus.TabIndex = 41;
			this.buttonSTPlus.Text = "+";
			this.buttonSTPlus.Click += new System.EventHandler(this.buttonSTPlus_Click);
			// 
			// labelKlammerZu
			// 
			this.labelKlammerZu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelKlammerZu.Location = new System.Drawing.Point(296, 325);
			this.labelKlammerZu.Name = "labelKlammerZu";
			this.labelKlammerZu.Size = new System.Drawing.Size(8, 20);
			this.labelKlammerZu.TabIndex = 40;
			this.labelKlammerZu.Text = ")";
			this.labelKlammerZu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelKlammerAuf
			// 
			this.labelKlammerAuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelKlammerAuf.Location = new System.Drawing.Point(240, 325);
			this.labelKlammerAuf.Name = "labelKlammerAuf";
			this.labelKlammerAuf.Size = new System.Drawing.Size(8, 20);
			this.labelKlammerAuf.TabIndex = 38;
			this.labelKlammerAuf.Text = "(";
			this.labelKlammerAuf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelASpielerNPNomSt
			// 
			this.labelASpielerNPNomSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelASpielerNPNomSt.Location = new System.Drawing.Point(248, 325);
			this.labelASpielerNPNomSt.Name = "labelASpielerNPNomSt";
			this.labelASpielerNPNomSt.Size = new System.Drawing.Size(48, 20);
			this.labelASpielerNPNomSt.TabIndex = 39;
			this.labelASpielerNPNomSt.Text = "9,9";
			this.labelASpielerNPNomSt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelSpielerStaerke2
			// 
			this.labelSpielerStaerke2.BackColor = System.Drawing.Color.Transparent;
			this.labelSpielerStaerke2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke2.Location = new System.Drawing.Point(128, 80);
			this.labelSpielerStaerke2.Name = "labelSpielerStaerke2";
			this.labelSpielerStaerke2.Size = new System.Drawing.Size(96, 16);
			this.labelSpielerStaerke2.TabIndex = 6;
			this.labelSpielerStaerke2.Text = "Spielaufbau";
			this.labelSpielerStaerke2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.rbASpielerRechtsWieLinks);
			this.panel17.Controls.Add(this.rbASpielerLinks);
			this.panel17.Controls.Add(this.rbASpielerRechts);
			this.panel17.Location = new System.Drawing.Point(136, 16);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(96, 48);
			this.panel17.TabIndex = 1;
			// 
			// rbASpielerRechtsWieLinks
			// 
			this.rbASpielerRechtsWieLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbASpielerRechtsWieLinks.Location = new System.Drawing.Point(0, 32);
			this.rbASpielerRechtsWieLinks.Name = "rbASpielerRechtsWieLinks";
			this.rbASpielerRechtsWieLinks.Size = new System.Drawing.Size(96, 16);
			this.rbASpielerRechtsWieLinks.TabIndex = 2;
			this.rbASpielerRechtsWieLinks.Text = "Beidfüßig";
			this.rbASpielerRechtsWieLinks.CheckedChanged += new System.EventHandler(this.rbASpielerRechtsWieLinks_CheckedChanged);
			// 
			// rbASpielerLinks
			// 
			this.rbASpielerLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbASpielerLinks.Location = new System.Drawing.Point(0, 16);
			this.rbASpielerLinks.Name = "rbASpielerLinks";
			this.rbASpielerLinks.Size = new System.Drawing.Size(96, 16);
			this.rbASpielerLinks.TabIndex = 1;
			this.rbASpielerLinks.Text = "Linksfuß";
			this.rbASpielerLinks.CheckedChanged += new System.EventHandler(this.rbASpielerLinks_CheckedChanged);
			// 
			// rbASpielerRechts
			// 
			this.rbASpielerRechts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbASpielerRechts.Location = new System.Drawing.Point(0, 0);
			this.rbASpielerRechts.Name = "rbASpielerRechts";
			this.rbASpielerRechts.Size = new System.Drawing.Size(96, 16);
			this.rbASpielerRechts.TabIndex = 0;
			this.rbASpielerRechts.Text = "Rechtsfuß";
			this.rbASpielerRechts.CheckedChanged += new System.EventHandler(this.rbASpielerRechts_CheckedChanged);
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.rbASpielerTW);
			this.panel16.Controls.Add(this.rbASpielerFeld);
			this.panel16.Location = new System.Drawing.Point(16, 16);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(96, 32);
			this.panel16.TabIndex = 0;
			// 
			// rbASpielerTW
			// 
			this.rbASpielerTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbASpielerTW.Location = new System.Drawing.Point(0, 16);
			this.rbASpielerTW.Name = "rbASpielerTW";
			this.rbASpielerTW.Size = new System.Drawing.Size(96, 16);
			this.rbASpielerTW.TabIndex = 1;
			this.rbASpielerTW.Text = "Torwart";
			this.rbASpielerTW.CheckedChanged += new System.EventHandler(this.rbASpielerTW_CheckedChanged);
			// 
			// rbASpielerFeld
			// 
			this.rbASpielerFeld.Checked = true;
			this.rbASpielerFeld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbASpielerFeld.Location = new System.Drawing.Point(0, 0);
			this.rbASpielerFeld.Name = "rbASpielerFeld";
			this.rbASpielerFeld.Size = new System.Drawing.Size(96, 16);
			this.rbASpielerFeld.TabIndex = 0;
			this.rbASpielerFeld.TabStop = true;
			this.rbASpielerFeld.Text = "Feldspieler";
			this.rbASpielerFeld.CheckedChanged += new System.EventHandler(this.rbASpielerFeld_CheckedChanged);
			// 
			// labelStaerkeWarnung
			// 
			this.labelStaerkeWarnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelStaerkeWarnung.ForeColor = System.Drawing.Color.Red;
			this.labelStaerkeWarnung.Location = new System.Drawing.Point(232, 245);
			this.labelStaerkeWarnung.Name = "labelStaerkeWarnung";
			this.labelStaerkeWarnung.Size = new System.Drawing.Size(104, 30);
			this.labelStaerkeWarnung.TabIndex = 28;
			this.labelStaerkeWarnung.Text = "Wert darf nicht über 12,0 liegen!";
			this.labelStaerkeWarnung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonASpielerPositionenZeigen
			// 
			this.buttonASpielerPositionenZeigen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerPositionenZeigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerPositionenZeigen.Location = new System.Drawing.Point(248, 16);
			this.buttonASpielerPositionenZeigen.Name = "buttonASpielerPositionenZeigen";
			this.buttonASpielerPositionenZeigen.Size = new System.Drawing.Size(80, 24);
			this.buttonASpielerPositionenZeigen.TabIndex = 2;
			this.buttonASpielerPositionenZeigen.Text = "Positionen";
			this.buttonASpielerPositionenZeigen.Click += new System.EventHandler(this.buttonASpielerPositionenZeigen_Click);
			// 
			// labelASpielerIPNPNomSt
			// 
			this.labelASpielerIPNPNomSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelASpielerIPNPNomSt.Location = new System.Drawing.Point(192, 325);
			this.labelASpielerIPNPNomSt.Name = "labelASpielerIPNPNomSt";
			this.labelASpielerIPNPNomSt.Size = new System.Drawing.Size(48, 20);
			this.labelASpielerIPNPNomSt.TabIndex = 37;
			this.labelASpielerIPNPNomSt.Text = "12,5";
			this.labelASpielerIPNPNomSt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label153
			// 
			this.label153.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label153.Location = new System.Drawing.Point(8, 328);
			this.label153.Name = "label153";
			this.label153.Size = new System.Drawing.Size(152, 16);
			this.label153.TabIndex = 36;
			this.label153.Text = "Nominelle Stärke auf IP (NP)";
			// 
			// label182
			// 
			this.label182.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label182.Location = new System.Drawing.Point(8, 64);
			this.label182.Name = "label182";
			this.label182.Size = new System.Drawing.Size(96, 16);
			this.label182.TabIndex = 3;
			this.label182.Text = "Einzelstärken";
			// 
			// label183
			// 
			this.label183.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label183.Location = new System.Drawing.Point(16, 264);
			this.label183.Name = "label183";
			this.label183.Size = new System.Drawing.Size(144, 16);
			this.label183.TabIndex = 29;
			this.label183.Text = "Ausnahmestärken";
			// 
			// labelASpielerIPNPSchnitt
			// 
			this.labelASpielerIPNPSchnitt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelASpielerIPNPSchnitt.Location = new System.Drawing.Point(248, 232);
			this.labelASpielerIPNPSchnitt.Name = "labelASpielerIPNPSchnitt";
			this.labelASpielerIPNPSchnitt.Size = new System.Drawing.Size(88, 16);
			this.labelASpielerIPNPSchnitt.TabIndex = 27;
			this.labelASpielerIPNPSchnitt.Text = "9,5 (8,6)";
			this.labelASpielerIPNPSchnitt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label185
			// 
			this.label185.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label185.Location = new System.Drawing.Point(96, 224);
			this.label185.Name = "label185";
			this.label185.Size = new System.Drawing.Size(168, 31);
			this.label185.TabIndex = 26;
			this.label185.Text = "Gewichteter Durchschnitt der Einzelstärken auf IP (NP)";
			// 
			// labelASpielerIPNPPos
			// 
			this.labelASpielerIPNPPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelASpielerIPNPPos.Location = new System.Drawing.Point(248, 208);
			this.labelASpielerIPNPPos.Name = "labelASpielerIPNPPos";
			this.labelASpielerIPNPPos.Size = new System.Drawing.Size(88, 16);
			this.labelASpielerIPNPPos.TabIndex = 25;
			this.labelASpielerIPNPPos.Text = "ST (OM)";
			this.labelASpielerIPNPPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label187
			// 
			this.label187.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label187.Location = new System.Drawing.Point(96, 208);
			this.label187.Name = "label187";
			this.label187.Size = new System.Drawing.Size(168, 16);
			this.label187.TabIndex = 24;
			this.label187.Text = "Idealposition (Nebenposition)";
			// 
			// label188
			// 
			this.label188.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label188.Location = new System.Drawing.Point(256, 280);
			this.label188.Name = "label188";
			this.label188.Size = new System.Drawing.Size(64, 16);
			this.label188.TabIndex = 34;
			this.label188.Text = "Präsenz";
			this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbASpielerPraesenz
			// 
			this.cbASpielerPraesenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerPraesenz.DropDownWidth = 96;
			this.cbASpielerPraesenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerPraesenz.Location = new System.Drawing.Point(240, 296);
			this.cbASpielerPraesenz.Name = "cbASpielerPraesenz";
			this.cbASpielerPraesenz.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerPraesenz.TabIndex = 35;
			this.cbASpielerPraesenz.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbASpielerPraesenz_BeforeIndexChanged);
			this.cbASpielerPraesenz.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbASpielerPraesenz_AfterIndexChanged);
			// 
			// label189
			// 
			this.label189.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label189.Location = new System.Drawing.Point(144, 280);
			this.label189.Name = "label189";
			this.label189.Size = new System.Drawing.Size(64, 16);
			this.label189.TabIndex = 32;
			this.label189.Text = "Instinkt";
			this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbASpielerInstinkt
			// 
			this.cbASpielerInstinkt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerInstinkt.DropDownWidth = 96;
			this.cbASpielerInstinkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerInstinkt.Location = new System.Drawing.Point(128, 296);
			this.cbASpielerInstinkt.Name = "cbASpielerInstinkt";
			this.cbASpielerInstinkt.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerInstinkt.TabIndex = 33;
			this.cbASpielerInstinkt.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbASpielerInstinkt_BeforeIndexChanged);
			this.cbASpielerInstinkt.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbASpielerInstinkt_AfterIndexChanged);
			// 
			// label190
			// 
			this.label190.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label190.Location = new System.Drawing.Point(32, 280);
			this.label190.Name = "label190";
			this.label190.Size = new System.Drawing.Size(64, 16);
			this.label190.TabIndex = 30;
			this.label190.Text = "Kreativität";
			this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbASpielerKreativitaet
			// 
			this.cbASpielerKreativitaet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerKreativitaet.DropDownWidth = 96;
			this.cbASpielerKreativitaet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerKreativitaet.Location = new System.Drawing.Point(16, 296);
			this.cbASpielerKreativitaet.Name = "cbASpielerKreativitaet";
			this.cbASpielerKreativitaet.Size = new System.Drawing.Size(96, 21);
			this.cbASpielerKreativitaet.TabIndex = 31;
			this.cbASpielerKreativitaet.BeforeIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbASpielerKreativitaet_BeforeIndexChanged);
			this.cbASpielerKreativitaet.AfterIndexChanged += new Pridenor.Controls.AEComboBox.IndexChangedHandler(this.cbASpielerKreativitaet_AfterIndexChanged);
			// 
			// labelSpielerStaerke6
			// 
			this.labelSpielerStaerke6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke6.Location = new System.Drawing.Point(224, 120);
			this.labelSpielerStaerke6.Name = "labelSpielerStaerke6";
			this.labelSpielerStaerke6.Size = new System.Drawing.Size(112, 16);
			this.labelSpielerStaerke6.TabIndex = 14;
			this.labelSpielerStaerke6.Text = "Torschuss";
			this.labelSpielerStaerke6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbASpielerTorschuss
			// 
			this.cbASpielerTorschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerTorschuss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerTorschuss.Location = new System.Drawing.Point(264, 136);
			this.cbASpielerTorschuss.Name = "cbASpielerTorschuss";
			this.cbASpielerTorschuss.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerTorschuss.TabIndex = 15;
			this.cbASpielerTorschuss.SelectedIndexChanged += new System.EventHandler(this.cbASpielerTorschuss_SelectedIndexChanged);
			// 
			// labelSpielerStaerke5
			// 
			this.labelSpielerStaerke5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke5.Location = new System.Drawing.Point(128, 120);
			this.labelSpielerStaerke5.Name = "labelSpielerStaerke5";
			this.labelSpielerStaerke5.Size = new System.Drawing.Size(96, 16);
			this.labelSpielerStaerke5.TabIndex = 12;
			this.labelSpielerStaerke5.Text = "Flanken";
			this.labelSpielerStaerke5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbASpielerOffensive
			// 
			this.cbASpielerOffensive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerOffensive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerOffensive.Location = new System.Drawing.Point(264, 96);
			this.cbASpielerOffensive.Name = "cbASpielerOffensive";
			this.cbASpielerOffensive.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerOffensive.TabIndex = 9;
			this.cbASpielerOffensive.SelectedIndexChanged += new System.EventHandler(this.cbASpielerOffensive_SelectedIndexChanged);
			// 
			// labelSpielerStaerke8
			// 
			this.labelSpielerStaerke8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke8.Location = new System.Drawing.Point(128, 160);
			this.labelSpielerStaerke8.Name = "labelSpielerStaerke8";
			this.labelSpielerStaerke8.Size = new System.Drawing.Size(96, 16);
			this.labelSpielerStaerke8.TabIndex = 18;
			this.labelSpielerStaerke8.Text = "Passspiel";
			this.labelSpielerStaerke8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbASpielerKurzpass
			// 
			this.cbASpielerKurzpass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerKurzpass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerKurzpass.Location = new System.Drawing.Point(144, 176);
			this.cbASpielerKurzpass.Name = "cbASpielerKurzpass";
			this.cbASpielerKurzpass.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerKurzpass.TabIndex = 19;
			this.cbASpielerKurzpass.SelectedIndexChanged += new System.EventHandler(this.cbASpielerKurzpass_SelectedIndexChanged);
			// 
			// labelSpielerStaerke9
			// 
			this.labelSpielerStaerke9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke9.Location = new System.Drawing.Point(224, 160);
			this.labelSpielerStaerke9.Name = "labelSpielerStaerke9";
			this.labelSpielerStaerke9.Size = new System.Drawing.Size(112, 16);
			this.labelSpielerStaerke9.TabIndex = 20;
			this.labelSpielerStaerke9.Text = "Technik";
			this.labelSpielerStaerke9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbASpielerLangeBaelle
			// 
			this.cbASpielerLangeBaelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerLangeBaelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerLangeBaelle.Location = new System.Drawing.Point(144, 136);
			this.cbASpielerLangeBaelle.Name = "cbASpielerLangeBaelle";
			this.cbASpielerLangeBaelle.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerLangeBaelle.TabIndex = 13;
			this.cbASpielerLangeBaelle.SelectedIndexChanged += new System.EventHandler(this.cbASpielerLangeBaelle_SelectedIndexChanged);
			// 
			// labelSpielerStaerke7
			// 
			this.labelSpielerStaerke7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke7.Location = new System.Drawing.Point(8, 160);
			this.labelSpielerStaerke7.Name = "labelSpielerStaerke7";
			this.labelSpielerStaerke7.Size = new System.Drawing.Size(112, 16);
			this.labelSpielerStaerke7.TabIndex = 16;
			this.labelSpielerStaerke7.Text = "Schnelligkeit";
			this.labelSpielerStaerke7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbASpielerSpielaufbau
			// 
			this.cbASpielerSpielaufbau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerSpielaufbau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerSpielaufbau.Location = new System.Drawing.Point(144, 96);
			this.cbASpielerSpielaufbau.Name = "cbASpielerSpielaufbau";
			this.cbASpielerSpielaufbau.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerSpielaufbau.TabIndex = 7;
			this.cbASpielerSpielaufbau.SelectedIndexChanged += new System.EventHandler(this.cbASpielerSpielaufbau_SelectedIndexChanged);
			// 
			// labelSpielerStaerke10
			// 
			this.labelSpielerStaerke10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke10.Location = new System.Drawing.Point(8, 200);
			this.labelSpielerStaerke10.Name = "labelSpielerStaerke10";
			this.labelSpielerStaerke10.Size = new System.Drawing.Size(88, 16);
			this.labelSpielerStaerke10.TabIndex = 22;
			this.labelSpielerStaerke10.Text = "Kopfball";
			this.labelSpielerStaerke10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbASpielerKopfball
			// 
			this.cbASpielerKopfball.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerKopfball.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerKopfball.Location = new System.Drawing.Point(16, 216);
			this.cbASpielerKopfball.Name = "cbASpielerKopfball";
			this.cbASpielerKopfball.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerKopfball.TabIndex = 23;
			this.cbASpielerKopfball.SelectedIndexChanged += new System.EventHandler(this.cbASpielerKopfball_SelectedIndexChanged);
			// 
			// labelSpielerStaerke4
			// 
			this.labelSpielerStaerke4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke4.Location = new System.Drawing.Point(8, 120);
			this.labelSpielerStaerke4.Name = "labelSpielerStaerke4";
			this.labelSpielerStaerke4.Size = new System.Drawing.Size(112, 16);
			this.labelSpielerStaerke4.TabIndex = 10;
			this.labelSpielerStaerke4.Text = "Zweikampf";
			this.labelSpielerStaerke4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbASpielerTechnik
			// 
			this.cbASpielerTechnik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerTechnik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerTechnik.Location = new System.Drawing.Point(264, 176);
			this.cbASpielerTechnik.Name = "cbASpielerTechnik";
			this.cbASpielerTechnik.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerTechnik.TabIndex = 21;
			this.cbASpielerTechnik.SelectedIndexChanged += new System.EventHandler(this.cbASpielerTechnik_SelectedIndexChanged);
			// 
			// labelSpielerStaerke3
			// 
			this.labelSpielerStaerke3.BackColor = System.Drawing.Color.Transparent;
			this.labelSpielerStaerke3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke3.Location = new System.Drawing.Point(208, 80);
			this.labelSpielerStaerke3.Name = "labelSpielerStaerke3";
			this.labelSpielerStaerke3.Size = new System.Drawing.Size(128, 16);
			this.labelSpielerStaerke3.TabIndex = 8;
			this.labelSpielerStaerke3.Text = "Offensivverhalten";
			this.labelSpielerStaerke3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbASpielerSchnelligkeit
			// 
			this.cbASpielerSchnelligkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerSchnelligkeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerSchnelligkeit.Location = new System.Drawing.Point(16, 176);
			this.cbASpielerSchnelligkeit.Name = "cbASpielerSchnelligkeit";
			this.cbASpielerSchnelligkeit.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerSchnelligkeit.TabIndex = 17;
			this.cbASpielerSchnelligkeit.SelectedIndexChanged += new System.EventHandler(this.cbASpielerSchnelligkeit_SelectedIndexChanged);
			// 
			// cbASpielerZweikampf
			// 
			this.cbASpielerZweikampf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerZweikampf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerZweikampf.Location = new System.Drawing.Point(16, 136);
			this.cbASpielerZweikampf.Name = "cbASpielerZweikampf";
			this.cbASpielerZweikampf.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerZweikampf.TabIndex = 11;
			this.cbASpielerZweikampf.SelectedIndexChanged += new System.EventHandler(this.cbASpielerZweikampf_SelectedIndexChanged);
			// 
			// labelSpielerStaerke1
			// 
			this.labelSpielerStaerke1.BackColor = System.Drawing.Color.Transparent;
			this.labelSpielerStaerke1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelSpielerStaerke1.Location = new System.Drawing.Point(8, 80);
			this.labelSpielerStaerke1.Name = "labelSpielerStaerke1";
			this.labelSpielerStaerke1.Size = new System.Drawing.Size(112, 16);
			this.labelSpielerStaerke1.TabIndex = 4;
			this.labelSpielerStaerke1.Text = "Defensivverhalten";
			this.labelSpielerStaerke1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbASpielerDefensive
			// 
			this.cbASpielerDefensive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerDefensive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerDefensive.Location = new System.Drawing.Point(16, 96);
			this.cbASpielerDefensive.Name = "cbASpielerDefensive";
			this.cbASpielerDefensive.Size = new System.Drawing.Size(64, 21);
			this.cbASpielerDefensive.TabIndex = 5;
			this.cbASpielerDefensive.SelectedIndexChanged += new System.EventHandler(this.cbASpielerDefensive_SelectedIndexChanged);
			// 
			// groupBoxSpielerdaten
			// 
			this.groupBoxSpielerdaten.Controls.Add(this.SpielerBaseData);
			this.groupBoxSpielerdaten.Controls.Add(this.label202);
			this.groupBoxSpielerdaten.Controls.Add(this.buttonASpielerVorlieben);
			this.groupBoxSpielerdaten.Controls.Add(this.label204);
			this.groupBoxSpielerdaten.Controls.Add(this.buttonASpielerKarriere);
			this.groupBoxSpielerdaten.Controls.Add(this.buttonASpielerVerletzungen);
			this.groupBoxSpielerdaten.Controls.Add(this.buttonASpielerErfahrung);
			this.groupBoxSpielerdaten.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxSpielerdaten.Location = new System.Drawing.Point(246, 0);
			this.groupBoxSpielerdaten.Name = "groupBoxSpielerdaten";
			this.groupBoxSpielerdaten.Size = new System.Drawing.Size(248, 360);
			this.groupBoxSpielerdaten.TabIndex = 1;
			this.groupBoxSpielerdaten.TabStop = false;
			this.groupBoxSpielerdaten.Text = "Persönliche Daten";
			// 
			// SpielerBaseData
			// 
			this.SpielerBaseData.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.SpielerBaseData.Location = new System.Drawing.Point(8, 16);
			this.SpielerBaseData.Name = "SpielerBaseData";
			this.SpielerBaseData.Size = new System.Drawing.Size(232, 248);
			this.SpielerBaseData.TabIndex = 0;
			this.SpielerBaseData.ZeigeBild = false;
			this.SpielerBaseData.ZeigeGeburtsdatum = false;
			this.SpielerBaseData.ZeigeHerkunft1 = false;
			this.SpielerBaseData.ZeigeHerkunft2 = false;
			this.SpielerBaseData.ZeigeNickname = false;
			this.SpielerBaseData.ZeigeSprache1 = false;
			this.SpielerBaseData.ZeigeSprache2 = false;
			this.SpielerBaseData.ZeigeSprache3 = false;
			// 
			// label202
			// 
			this.label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label202.Location = new System.Drawing.Point(144, 282);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(64, 16);
			this.label202.TabIndex = 4;
			this.label202.Text = "Sonstiges";
			// 
			// buttonASpielerVorlieben
			// 
			this.buttonASpielerVorlieben.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerVorlieben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerVorlieben.Location = new System.Drawing.Point(144, 322);
			this.buttonASpielerVorlieben.Name = "buttonASpielerVorlieben";
			this.buttonASpielerVorlieben.Size = new System.Drawing.Size(80, 24);
			this.buttonASpielerVorlieben.TabIndex = 6;
			this.buttonASpielerVorlieben.Text = "Präferenzen";
			this.buttonASpielerVorlieben.Click += new System.EventHandler(this.buttonASpielerVorlieben_Click);
			// 
			// label204
			// 
			this.label204.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label204.Location = new System.Drawing.Point(8, 282);
			this.label204.Name = "label204";
			this.label204.Size = new System.Drawing.Size(104, 16);
			this.label204.TabIndex = 1;
			this.label204.Text = "Historisches";
			// 
			// buttonASpielerKarriere
			// 
			this.buttonASpielerKarriere.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerKarriere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerKarriere.Location = new System.Drawing.Point(8, 298);
			this.buttonASpielerKarriere.Name = "buttonASpielerKarriere";
			this.buttonASpielerKarriere.Size = new System.Drawing.Size(80, 24);
			this.buttonASpielerKarriere.TabIndex = 2;
			this.buttonASpielerKarriere.Text = "Karriere";
			this.buttonASpielerKarriere.Click += new System.EventHandler(this.buttonASpielerKarriere_Click);
			// 
			// buttonASpielerVerletzungen
			// 
			this.buttonASpielerVerletzungen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerVerletzungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerVerletzungen.Location = new System.Drawing.Point(144, 298);
			this.buttonASpielerVerletzungen.Name = "buttonASpielerVerletzungen";
			this.buttonASpielerVerletzungen.Size = new System.Drawing.Size(80, 24);
			this.buttonASpielerVerletzungen.TabIndex = 5;
			this.buttonASpielerVerletzungen.Text = "Verletzungen";
			this.buttonASpielerVerletzungen.Click += new System.EventHandler(this.buttonASpielerVerletzungen_Click);
			// 
			// buttonASpielerErfahrung
			// 
			this.buttonASpielerErfahrung.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerErfahrung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerErfahrung.Location = new System.Drawing.Point(8, 322);
			this.buttonASpielerErfahrung.Name = "buttonASpielerErfahrung";
			this.buttonASpielerErfahrung.Size = new System.Drawing.Size(80, 24);
			this.buttonASpielerErfahrung.TabIndex = 3;
			this.buttonASpielerErfahrung.Text = "Erfahrung";
			this.buttonASpielerErfahrung.Click += new System.EventHandler(this.buttonASpielerErfahrung_Click);
			// 
			// groupBox47
			// 
			this.groupBox47.Controls.Add(this.checkBoxASpielerEigenschaften);
			this.groupBox47.Controls.Add(this.checkBoxASpielerStaerken);
			this.groupBox47.Controls.Add(this.cbASpielerAutoGenNS);
			this.groupBox47.Controls.Add(this.label212);
			this.groupBox47.Controls.Add(this.label213);
			this.groupBox47.Controls.Add(this.cbASpielerAutoGenNP);
			this.groupBox47.Controls.Add(this.label288);
			this.groupBox47.Controls.Add(this.cbASpielerAutoGenIP);
			this.groupBox47.Controls.Add(this.buttonASpielerAutoGen);
			this.groupBox47.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox47.Location = new System.Drawing.Point(502, 0);
			this.groupBox47.Name = "groupBox47";
			this.groupBox47.Size = new System.Drawing.Size(344, 96);
			this.groupBox47.TabIndex = 3;
			this.groupBox47.TabStop = false;
			this.groupBox47.Text = "Spielerprofil automatisch generieren";
			// 
			// checkBoxASpielerEigenschaften
			// 
			this.checkBoxASpielerEigenschaften.Checked = true;
			this.checkBoxASpielerEigenschaften.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxASpielerEigenschaften.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxASpielerEigenschaften.Location = new System.Drawing.Point(104, 72);
			this.checkBoxASpielerEigenschaften.Name = "checkBoxASpielerEigenschaften";
			this.checkBoxASpielerEigenschaften.Size = new System.Drawing.Size(101, 16);
			this.checkBoxASpielerEigenschaften.TabIndex = 7;
			this.checkBoxASpielerEigenschaften.Text = "Eigenschaften";
			this.checkBoxASpielerEigenschaften.Click += new System.EventHandler(this.checkBoxASpielerEigenschaften_Click);
			// 
			// checkBoxASpielerStaerken
			// 
			this.checkBoxASpielerStaerken.Checked = true;
			this.checkBoxASpielerStaerken.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxASpielerStaerken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxASpielerStaerken.Location = new System.Drawing.Point(16, 72);
			this.checkBoxASpielerStaerken.Name = "checkBoxASpielerStaerken";
			this.checkBoxASpielerStaerken.Size = new System.Drawing.Size(88, 16);
			this.checkBoxASpielerStaerken.TabIndex = 6;
			this.checkBoxASpielerStaerken.Text = "Stärkenprofil";
			this.checkBoxASpielerStaerken.Click += new System.EventHandler(this.checkBoxASpielerStaerken_Click);
			// 
			// cbASpielerAutoGenNS
			// 
			this.cbASpielerAutoGenNS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerAutoGenNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerAutoGenNS.Location = new System.Drawing.Point(152, 34);
			this.cbASpielerAutoGenNS.Name = "cbASpielerAutoGenNS";
			this.cbASpielerAutoGenNS.Size = new System.Drawing.Size(56, 21);
			this.cbASpielerAutoGenNS.TabIndex = 3;
			// 
			// label212
			// 
			this.label212.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label212.Location = new System.Drawing.Point(208, 18);
			this.label212.Name = "label212";
			this.label212.Size = new System.Drawing.Size(112, 16);
			this.label212.TabIndex = 4;
			this.label212.Text = "Gute Nebenposition";
			this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label213
			// 
			this.label213.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label213.Location = new System.Drawing.Point(112, 18);
			this.label213.Name = "label213";
			this.label213.Size = new System.Drawing.Size(96, 16);
			this.label213.TabIndex = 2;
			this.label213.Text = "Nominelle Stärke";
			this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbASpielerAutoGenNP
			// 
			this.cbASpielerAutoGenNP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerAutoGenNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerAutoGenNP.Items.AddRange(new object[] {
																	 "Torwart",
																	 "Libero",
																	 "Innenverteidiger",
																	 "Aussenverteidiger",
																	 "Defensives Mittelfeld",
																	 "Zentrales Mittelfeld",
																	 "Aussenmittelfeld (def)",
																	 "Aussenmittelfeld",
																	 "Aussenmittelfeld (off)",
																	 "Offensives Mittelfeld",
																	 "Hängende Spitze",
																	 "Aussenstürmer",
																	 "Mittelstürmer"});
			this.cbASpielerAutoGenNP.Location = new System.Drawing.Point(216, 34);
			this.cbASpielerAutoGenNP.Name = "cbASpielerAutoGenNP";
			this.cbASpielerAutoGenNP.Size = new System.Drawing.Size(120, 21);
			this.cbASpielerAutoGenNP.TabIndex = 5;
			// 
			// label288
			// 
			this.label288.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label288.Location = new System.Drawing.Point(16, 18);
			this.label288.Name = "label288";
			this.label288.Size = new System.Drawing.Size(72, 16);
			this.label288.TabIndex = 0;
			this.label288.Text = "Idealposition";
			// 
			// cbASpielerAutoGenIP
			// 
			this.cbASpielerAutoGenIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbASpielerAutoGenIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cbASpielerAutoGenIP.Items.AddRange(new object[] {
																	 "Torwart",
																	 "Libero",
																	 "Innenverteidiger",
																	 "Aussenverteidiger",
																	 "Defensives Mittelfeld",
																	 "Zentrales Mittelfeld",
																	 "Aussenmittelfeld (def)",
																	 "Aussenmittelfeld",
																	 "Aussenmittelfeld (off)",
																	 "Offensives Mittelfeld",
																	 "Hängende Spitze",
																	 "Aussenstürmer",
																	 "Mittelstürmer"});
			this.cbASpielerAutoGenIP.Location = new System.Drawing.Point(16, 34);
			this.cbASpielerAutoGenIP.Name = "cbASpielerAutoGenIP";
			this.cbASpielerAutoGenIP.Size = new System.Drawing.Size(128, 21);
			this.cbASpielerAutoGenIP.TabIndex = 1;
			this.cbASpielerAutoGenIP.SelectedIndexChanged += new System.EventHandler(this.cbASpielerAutoGenIP_SelectedIndexChanged);
			// 
			// buttonASpielerAutoGen
			// 
			this.buttonASpielerAutoGen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonASpielerAutoGen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonASpielerAutoGen.Location = new System.Drawing.Point(248, 64);
			this.buttonASpielerAutoGen.Name = "buttonASpielerAutoGen";
			this.buttonASpielerAutoGen.Size = new System.Drawing.Size(80, 24);
			this.buttonASpielerAutoGen.TabIndex = 8;
			this.buttonASpielerAutoGen.Text = "Generieren";
			this.toolTipSpieler.SetToolTip(this.buttonASpielerAutoGen, "Nur nach einer Neuberechnung der Einzelstärken aktiv.");
			this.buttonASpielerAutoGen.Click += new System.EventHandler(this.buttonASpielerAutoGen_Click);
			// 
			// buttonStatAktualisieren
			// 
			this.buttonStatAktualisieren.BackColor = System.Drawing.SystemColors.Control;
			this.buttonStatAktualisieren.Location = new System.Drawing.Point(872, 553);
			this.buttonStatAktualisieren.Name = "buttonStatAktualisieren";
			this.buttonStatAktualisieren.Size = new System.Drawing.Size(112, 24);
			this.buttonStatAktualisieren.TabIndex = 7;
			this.buttonStatAktualisieren.Text = "Aktualisieren";
			this.buttonStatAktualisieren.Click += new System.EventHandler(this.buttonStatAktualisieren_Click);
			// 
			// VereinSpielerControl
			// 
			this.Controls.Add(this.buttonStatAktualisieren);
			this.Controls.Add(this.statStaerke1);
			this.Controls.Add(this.groupBox26);
			this.Controls.Add(this.groupBox37);
			this.Controls.Add(this.groupBox38);
			this.Controls.Add(this.groupBox44);
			this.Controls.Add(this.groupBoxSpielerdaten);
			this.Controls.Add(this.groupBox47);
			this.Name = "VereinSpielerControl";
			this.Size = new System.Drawing.Size(1000, 592);
			this.groupBox26.ResumeLayout(false);
			this.groupBoxAverage.ResumeLayout(false);
			this.groupBoxTeams.ResumeLayout(false);
			this.groupBox37.ResumeLayout(false);
			this.groupBox38.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.groupBox44.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.groupBoxSpielerdaten.ResumeLayout(false);
			this.groupBox47.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
