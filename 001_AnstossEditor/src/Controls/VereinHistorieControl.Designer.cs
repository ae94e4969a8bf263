using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace AnstossEditor.Controls
{
	public partial class VereinHistorieControl : UserControl
	{
		private GroupBox groupBox24;

		private Pridenor.Controls.AENumericUpDown numericHistVereinsPokaleInter;

		private Pridenor.Controls.AENumericUpDown numericHistMeisterPokaleInter;

		private Label label291;

		private Label label292;

		private GroupBox groupBox40;

		private Pridenor.Controls.AENumericUpDown numericHistMeisterschaften;

		private Pridenor.Controls.AENumericUpDown numericHistPokaleNational;

		private Label label293;

		private Label label294;

		private GroupBox groupBox48;

		private ComboBox cbHistWannErsteLiga;

		private CheckBox checkBoxHistWarErsteLiga;

		private CheckBox checkBoxHistWarZweiteLiga;

		private ComboBox cbHistWannZweiteLiga;

		private GroupBox groupBox23;

		private Label label134;

		private Label label135;

		private CheckBox checkBoxHistVereinZweiteGeige;

		private CheckBox checkBoxHistTraditionsverein;

		private GroupBox groupBox21;

		private Label label305;

		private ComboBox cbHistVereinZuschauerJahr;

		private ComboBox cbHistVereinZuschauerGegen;

		private Pridenor.Controls.AENumericUpDown numericHistVereinZuschauer;

		private Label label306;

		private Label label307;

		private ComboBox cbHistVereinJahr4;

		private ComboBox cbHistVereinGegen4;

		private Pridenor.Controls.AENumericUpDown numericHistAuswaertsniederlageGegenTore;

		private Pridenor.Controls.AENumericUpDown numericHistAuswaertsniederlageFuerTore;

		private Label label308;

		private Label label309;

		private Label label310;

		private ComboBox cbHistVereinJahr3;

		private ComboBox cbHistVereinGegen3;

		private Pridenor.Controls.AENumericUpDown numericHistAuswaertssiegGegenTore;

		private Pridenor.Controls.AENumericUpDown numericHistAuswaertssiegFuerTore;

		private Label label311;

		private Label label312;

		private Label label313;

		private ComboBox cbHistVereinJahr2;

		private ComboBox cbHistVereinGegen2;

		private Pridenor.Controls.AENumericUpDown numericHistHeimniederlageGegenTore;

		private Pridenor.Controls.AENumericUpDown numericHistHeimniederlageFuerTore;

		private Label label314;

		private Label label315;

		private Label label316;

		private ComboBox cbHistVereinJahr1;

		private ComboBox cbHistVereinGegen1;

		private Pridenor.Controls.AENumericUpDown numericHistHeimsiegGegenTore;

		private Pridenor.Controls.AENumericUpDown numericHistHeimsiegFuerTore;

		private Label label317;

		private Label label318;

		private GroupBox groupBox19;

		private Label label9;

		private Label label8;

		private Label label1;

		private Panel panel10;

		private RadioButton rbCLNix04;

		private RadioButton rbCLTeilnehmer04;

		private RadioButton rbCLHalbfinalist04;

		private RadioButton rbCLFinalist04;

		private RadioButton rbCLSieger04;

		private Panel panel9;

		private RadioButton rbCLNix03;

		private RadioButton rbCLTeilnehmer03;

		private RadioButton rbCLHalbfinalist03;

		private RadioButton rbCLFinalist03;

		private RadioButton rbCLSieger03;

		private Panel panel8;

		private RadioButton rbCLNix02;

		private RadioButton rbCLTeilnehmer02;

		private RadioButton rbCLHalbfinalist02;

		private RadioButton rbCLFinalist02;

		private RadioButton rbCLSieger02;

		private Panel panel7;

		private RadioButton rbCLNix01;

		private RadioButton rbCLTeilnehmer01;

		private RadioButton rbCLHalbfinalist01;

		private RadioButton rbCLFinalist01;

		private RadioButton rbCLSieger01;

		private Panel panel6;

		private RadioButton rbUefaNix04;

		private RadioButton rbUefaTeilnehmer04;

		private RadioButton rbUefaFinalist04;

		private RadioButton rbUefaSieger04;

		private Panel panel15;

		private RadioButton rbUefaNix03;

		private RadioButton rbUefaTeilnehmer03;

		private RadioButton rbUefaFinalist03;

		private RadioButton rbUefaSieger03;

		private Panel panel14;

		private RadioButton rbUefaNix02;

		private RadioButton rbUefaTeilnehmer02;

		private RadioButton rbUefaFinalist02;

		private RadioButton rbUefaSieger02;

		private Panel panel13;

		private RadioButton rbUefaNix01;

		private RadioButton rbUefaTeilnehmer01;

		private RadioButton rbUefaFinalist01;

		private RadioButton rbUefaSieger01;

		private Panel panel12;

		private RadioButton rbUefaNix00;

		private RadioButton rbUefaTeilnehmer00;

		private RadioButton rbUefaFinalist00;

		private RadioButton rbUefaSieger00;

		private Panel panel11;

		private RadioButton rbCLNix00;

		private RadioButton rbCLTeilnehmer00;

		private RadioButton rbCLHalbfinalist00;

		private RadioButton rbCLFinalist00;

		private RadioButton rbCLSieger00;

		private Panel panel5;

		private RadioButton rb10JahreNix04;

		private RadioButton rb10JahreVize04;

		private RadioButton rb10JahreMeister04;

		private Panel panel4;

		private RadioButton rb10JahreNix03;

		private RadioButton rb10JahreVize03;

		private RadioButton rb10JahreMeister03;

		private Panel panel3;

		private RadioButton rb10JahreNix02;

		private RadioButton rb10JahreVize02;

		private RadioButton rb10JahreMeister02;

		private Panel panel2;

		private RadioButton rb10JahreNix01;

		private RadioButton rb10JahreVize01;

		private RadioButton rb10JahreMeister01;

		private Panel panel1;

		private RadioButton rb10JahreNix00;

		private RadioButton rb10JahreVize00;

		private RadioButton rb10JahreMeister00;

		private CheckBox cbUefaSieger09;

		private CheckBox cbWeltpokalSieger09;

		private CheckBox cbSiegerpokalSieger09;

		private CheckBox cbCLSieger09;

		private CheckBox cb10JahrePokalsieger09;

		private CheckBox cb10JahreMeister09;

		private Label label10Jahre09;

		private CheckBox cbUefaSieger08;

		private CheckBox cbWeltpokalSieger08;

		private CheckBox cbSiegerpokalSieger08;

		private CheckBox cbCLSieger08;

		private CheckBox cb10JahrePokalsieger08;

		private CheckBox cb10JahreMeister08;

		private Label label10Jahre08;

		private CheckBox cbUefaSieger07;

		private CheckBox cbWeltpokalSieger07;

		private CheckBox cbSiegerpokalSieger07;

		private CheckBox cbCLSieger07;

		private CheckBox cb10JahrePokalsieger07;

		private CheckBox cb10JahreMeister07;

		private Label label10Jahre07;

		private CheckBox cbUefaSieger06;

		private CheckBox cbWeltpokalSieger06;

		private CheckBox cbSiegerpokalSieger06;

		private CheckBox cbCLSieger06;

		private CheckBox cb10JahrePokalsieger06;

		private CheckBox cb10JahreMeister06;

		private Label label10Jahre06;

		private CheckBox cbUefaSieger05;

		private CheckBox cbWeltpokalSieger05;

		private CheckBox cbSiegerpokalSieger05;

		private CheckBox cbCLSieger05;

		private CheckBox cb10JahrePokalsieger05;

		private CheckBox cb10JahreMeister05;

		private Label label10Jahre05;

		private CheckBox cbWeltpokalSieger04;

		private CheckBox cbSiegerpokalSieger04;

		private CheckBox cb10JahrePokalsieger04;

		private Label label10Jahre04;

		private CheckBox cbWeltpokalSieger03;

		private CheckBox cbSiegerpokalSieger03;

		private CheckBox cb10JahrePokalsieger03;

		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz03;

		private Label label10Jahre03;

		private CheckBox cbWeltpokalSieger02;

		private CheckBox cbSiegerpokalSieger02;

		private CheckBox cb10JahrePokalsieger02;

		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz02;

		private Label label10Jahre02;

		private CheckBox cbWeltpokalSieger01;

		private CheckBox cbSiegerpokalSieger01;

		private CheckBox cb10JahrePokalsieger01;

		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz01;

		private Label label10Jahre01;

		private CheckBox cbWeltpokalSieger00;

		private CheckBox cbSiegerpokalSieger00;

		private Label label117;

		private Label label118;

		private Label label119;

		private Label label120;

		private Label label121;

		private Label label122;

		private Label label123;

		private Label label124;

		private Label label125;

		private Label label126;

		private Label label127;

		private Label label128;

		private CheckBox cb10JahrePokalsieger00;

		private Label label129;

		private Label label130;

		private Label label131;

		private Label label132;

		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz00;

		private Label label10Jahre00;

		private Label label2;

		private Label label3;

		private void InitializeComponent()
		{
			this.groupBox24 = new GroupBox();
			this.numericHistVereinsPokaleInter = new Pridenor.Controls.AENumericUpDown();
			this.numericHistMeisterPokaleInter = new Pridenor.Controls.AENumericUpDown();
			this.label291 = new Label();
			this.label292 = new Label();
			this.groupBox40 = new GroupBox();
			this.numericHistMeisterschaften = new Pridenor.Controls.AENumericUpDown();
			this.numericHistPokaleNational = new Pridenor.Controls.AENumericUpDown();
			this.label293 = new Label();
			this.label294 = new Label();
			this.groupBox48 = new GroupBox();
			this.cbHistWannErsteLiga = new ComboBox();
			this.checkBoxHistWarErsteLiga = new CheckBox();
			this.checkBoxHistWarZweiteLiga = new CheckBox();
			this.cbHistWannZweiteLiga = new ComboBox();
			this.groupBox23 = new GroupBox();
			this.label134 = new Label();
			this.label135 = new Label();
			this.checkBoxHistVereinZweiteGeige = new CheckBox();
			this.checkBoxHistTraditionsverein = new CheckBox();
			this.groupBox21 = new GroupBox();
			this.label305 = new Label();
			this.cbHistVereinZuschauerJahr = new ComboBox();
			this.cbHistVereinZuschauerGegen = new ComboBox();
			this.numericHistVereinZuschauer = new Pridenor.Controls.AENumericUpDown();
			this.label306 = new Label();
			this.label307 = new Label();
			this.cbHistVereinJahr4 = new ComboBox();
			this.cbHistVereinGegen4 = new ComboBox();
			this.numericHistAuswaertsniederlageGegenTore = new Pridenor.Controls.AENumericUpDown();
			this.numericHistAuswaertsniederlageFuerTore = new Pridenor.Controls.AENumericUpDown();
			this.label308 = new Label();
			this.label309 = new Label();
			this.label310 = new Label();
			this.cbHistVereinJahr3 = new ComboBox();
			this.cbHistVereinGegen3 = new ComboBox();
			this.numericHistAuswaertssiegGegenTore = new Pridenor.Controls.AENumericUpDown();
			this.numericHistAuswaertssiegFuerTore = new Pridenor.Controls.AENumericUpDown();
			this.label311 = new Label();
			this.label312 = new Label();
			this.label313 = new Label();
			this.cbHistVereinJahr2 = new ComboBox();
			this.cbHistVereinGegen2 = new ComboBox();
			this.numericHistHeimniederlageGegenTore = new Pridenor.Controls.AENumericUpDown();
			this.numericHistHeimniederlageFuerTore = new Pridenor.Controls.AENumericUpDown();
			this.label314 = new Label();
			this.label315 = new Label();
			this.label316 = new Label();
			this.cbHistVereinJahr1 = new ComboBox();
			this.cbHistVereinGegen1 = new ComboBox();
			this.numericHistHeimsiegGegenTore = new Pridenor.Controls.AENumericUpDown();
			this.numericHistHeimsiegFuerTore = new Pridenor.Controls.AENumericUpDown();
			this.label317 = new Label();
			this.label318 = new Label();
			this.groupBox19 = new GroupBox();
			this.label9 = new Label();
			this.label8 = new Label();
			this.label1 = new Label();
			this.panel10 = new Panel();
			this.rbCLNix04 = new RadioButton();
			this.rbCLTeilnehmer04 = new RadioButton();
			this.rbCLHalbfinalist04 = new RadioButton();
			this.rbCLFinalist04 = new RadioButton();
			this.rbCLSieger04 = new RadioButton();
			this.panel9 = new Panel();
			this.rbCLNix03 = new RadioButton();
			this.rbCLTeilnehmer03 = new RadioButton();
			this.rbCLHalbfinalist03 = new RadioButton();
			this.rbCLFinalist03 = new RadioButton();
			this.rbCLSieger03 = new RadioButton();
			this.panel8 = new Panel();
			this.rbCLNix02 = new RadioButton();
			this.rbCLTeilnehmer02 = new RadioButton();
			this.rbCLHalbfinalist02 = new RadioButton();
			this.rbCLFinalist02 = new RadioButton();
			this.rbCLSieger02 = new RadioButton();
			this.panel7 = new Panel();
			this.rbCLNix01 = new RadioButton();
			this.rbCLTeilnehmer01 = new RadioButton();
			this.rbCLHalbfinalist01 = new RadioButton();
			this.rbCLFinalist01 = new RadioButton();
			this.rbCLSieger01 = new RadioButton();
			this.panel6 = new Panel();
			this.rbUefaNix04 = new RadioButton();
			this.rbUefaTeilnehmer04 = new RadioButton();
			this.rbUefaFinalist04 = new RadioButton();
			this.rbUefaSieger04 = new RadioButton();
			this.panel15 = new Panel();
			this.rbUefaNix03 = new RadioButton();
			this.rbUefaTeilnehmer03 = new RadioButton();
			this.rbUefaFinalist03 = new RadioButton();
			this.rbUefaSieger03 = new RadioButton();
			this.panel14 = new Panel();
			this.rbUefaNix02 = new RadioButton();
			this.rbUefaTeilnehmer02 = new RadioButton();
			this.rbUefaFinalist02 = new RadioButton();
			this.rbUefaSieger02 = new RadioButton();
			this.panel13 = new Panel();
			this.rbUefaNix01 = new RadioButton();
			this.rbUefaTeilnehmer01 = new RadioButton();
			this.rbUefaFinalist01 = new RadioButton();
			this.rbUefaSieger01 = new RadioButton();
			this.panel12 = new Panel();
			this.rbUefaNix00 = new RadioButton();
			this.rbUefaTeilnehmer00 = new RadioButton();
			this.rbUefaFinalist00 = new RadioButton();
			this.rbUefaSieger00 = new RadioButton();
			this.panel11 = new Panel();
			this.rbCLNix00 = new RadioButton();
			this.rbCLTeilnehmer00 = new RadioButton();
			this.rbCLHalbfinalist00 = new RadioButton();
			this.rbCLFinalist00 = new RadioButton();
			this.rbCLSieger00 = new RadioButton();
			this.panel5 = new Panel();
			this.rb10JahreNix04 = new RadioButton();
			this.rb10JahreVize04 = new RadioButton();
			this.rb10JahreMeister04 = new RadioButton();
			this.panel4 = new Panel();
			this.rb10JahreNix03 = new RadioButton();
			this.rb10JahreVize03 = new RadioButton();
			this.rb10JahreMeister03 = new RadioButton();
			this.panel3 = new Panel();
			this.rb10JahreNix02 = new RadioButton();
			this.rb10JahreVize02 = new RadioButton();
			this.rb10JahreMeister02 = new RadioButton();
			this.panel2 = new Panel();
			this.rb10JahreNix01 = new RadioButton();
			this.rb10JahreVize01 = new RadioButton();
			this.rb10JahreMeister01 = new RadioButton();
			this.panel1 = new Panel();
			this.rb10JahreNix00 = new RadioButton();
			this.rb10JahreVize00 = new RadioButton();
			this.rb10JahreMeister00 = new RadioButton();
			this.cbUefaSieger09 = new CheckBox();
			this.cbWeltpokalSieger09 = new CheckBox();
			this.cbSiegerpokalSieger09 = new CheckBox();
			this.cbCLSieger09 = new CheckBox();
			this.cb10JahrePokalsieger09 = new CheckBox();
			this.cb10JahreMeister09 = new CheckBox();
			this.label10Jahre09 = new Label();
			this.cbUefaSieger08 = new CheckBox();
			this.cbWeltpokalSieger08 = new CheckBox();
			this.cbSiegerpokalSieger08 = new CheckBox();
			this.cbCLSieger08 = new CheckBox();
			this.cb10JahrePokalsieger08 = new CheckBox();
			this.cb10JahreMeister08 = new CheckBox();
			this.label10Jahre08 = new Label();
			this.cbUefaSieger07 = new CheckBox();
			this.cbWeltpokalSieger07 = new CheckBox();
			this.cbSiegerpokalSieger07 = new CheckBox();
			this.cbCLSieger07 = new CheckBox();
			this.cb10JahrePokalsieger07 = new CheckBox();
			this.cb10JahreMeister07 = new CheckBox();
			this.label10Jahre07 = new Label();
			this.cbUefaSieger06 = new CheckBox();
			this.cbWeltpokalSieger06 = new CheckBox();
			this.cbSiegerpokalSieger06 = new CheckBox();
			this.cbCLSieger06 = new CheckBox();
			this.cb10JahrePokalsieger06 = new CheckBox();
			this.cb10JahreMeister06 = new CheckBox();
			this.label10Jahre06 = new Label();
			this.cbUefaSieger05 = new CheckBox();
			this.cbWeltpokalSieger05 = new CheckBox();
			this.cbSiegerpokalSieger05 = new CheckBox();
			this.cbCLSieger05 = new CheckBox();
			this.cb10JahrePokalsieger05 = new CheckBox();
			this.cb10JahreMeister05 = new CheckBox();
			this.label10Jahre05 = new Label();
			this.cbWeltpokalSieger04 = new CheckBox();
			this.cbSiegerpokalSieger04 = new CheckBox();
			this.cb10JahrePokalsieger04 = new CheckBox();
			this.label10Jahre04 = new Label();
			this.cbWeltpokalSieger03 = new CheckBox();
			this.cbSiegerpokalSieger03 = new CheckBox();
			this.cb10JahrePokalsieger03 = new CheckBox();
			this.numeric10JahrePlatz03 = new Pridenor.Controls.AENumericUpDown();
			this.label10Jahre03 = new Label();
			this.cbWeltpokalSieger02 = new CheckBox();
			this.cbSiegerpokalSieger02 = new CheckBox();
			this.cb10JahrePokalsieger02 = new CheckBox();
			this.numeric10JahrePlatz02 = new Pridenor.Controls.AENumericUpDown();
			this.label10Jahre02 = new Label();
			this.cbWeltpokalSieger01 = new CheckBox();
			this.cbSiegerpokalSieger01 = new CheckBox();
			this.cb10JahrePokalsieger01 = new CheckBox();
			this.numeric10JahrePlatz01 = new Pridenor.Controls.AENumericUpDown();
			this.label10Jahre01 = new Label();
			this.cbWeltpokalSieger00 = new CheckBox();
			this.cbSiegerpokalSieger00 = new CheckBox();
			this.label117 = new Label();
			this.label118 = new Label();
			this.label119 = new Label();
			this.label120 = new Label();
			this.label121 = new Label();
			this.label122 = new Label();
			this.label123 = new Label();
			this.label124 = new Label();
			this.label125 = new Label();
			this.label126 = new Label();
			this.label127 = new Label();
			this.label128 = new Label();
			this.cb10JahrePokalsieger00 = new CheckBox();
			this.label129 = new Label();
			this.label130 = new Label();
			this.label131 = new Label();
			this.label132 = new Label();
			this.numeric10JahrePlatz00 = new Pridenor.Controls.AENumericUpDown();
			this.label10Jahre00 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.groupBox24.SuspendLayout();
			((ISupportInitialize)this.numericHistVereinsPokaleInter).BeginInit();
			((ISupportInitialize)this.numericHistMeisterPokaleInter).BeginInit();
			this.groupBox40.SuspendLayout();
			((ISupportInitialize)this.numericHistMeisterschaften).BeginInit();
			((ISupportInitialize)this.numericHistPokaleNational).BeginInit();
			this.groupBox48.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.groupBox21.SuspendLayout();
			((ISupportInitialize)this.numericHistVereinZuschauer).BeginInit();
			((ISupportInitialize)this.numericHistAuswaertsniederlageGegenTore).BeginInit();
			((ISupportInitialize)this.numericHistAuswaertsniederlageFuerTore).BeginInit();
			((ISupportInitialize)this.numericHistAuswaertssiegGegenTore).BeginInit();
			((ISupportInitialize)this.numericHistAuswaertssiegFuerTore).BeginInit();
			((ISupportInitialize)this.numericHistHeimniederlageGegenTore).BeginInit();
			((ISupportInitialize)this.numericHistHeimniederlageFuerTore).BeginInit();
			((ISupportInitialize)this.numericHistHeimsiegGegenTore).BeginInit();
			((ISupportInitialize)this.numericHistHeimsiegFuerTore).BeginInit();
			this.groupBox19.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.numeric10JahrePlatz03).BeginInit();
			((ISupportInitialize)this.numeric10JahrePlatz02).BeginInit();
			((ISupportInitialize)this.numeric10JahrePlatz01).BeginInit();
			((ISupportInitialize)this.numeric10JahrePlatz00).BeginInit();
			base.SuspendLayout();
			this.groupBox24.Controls.Add(this.numericHistVereinsPokaleInter);
			this.groupBox24.Controls.Add(this.numericHistMeisterPokaleInter);
			this.groupBox24.Controls.Add(this.label291);
			this.groupBox24.Controls.Add(this.label292);
			this.groupBox24.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox24.Location = new Point(16, 224);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new Size(104, 136);
			this.groupBox24.TabIndex = 1;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Anzahl intern. Titel";
			this.numericHistVereinsPokaleInter.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistVereinsPokaleInter.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistVereinsPokaleInter.Location = new Point(24, 104);
			Pridenor.Controls.AENumericUpDown upDown = this.numericHistVereinsPokaleInter;
			int[] array = new int[4];
			array[0] = 99;
			upDown.Maximum = new decimal(array);
			this.numericHistVereinsPokaleInter.Name = "numericHistVereinsPokaleInter";
			this.numericHistVereinsPokaleInter.Size = new Size(48, 20);
			this.numericHistVereinsPokaleInter.TabIndex = 3;
			this.numericHistVereinsPokaleInter.TextAlign = HorizontalAlignment.Center;
			this.numericHistMeisterPokaleInter.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistMeisterPokaleInter.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistMeisterPokaleInter.Location = new Point(24, 56);
			Pridenor.Controls.AENumericUpDown upDown2 = this.numericHistMeisterPokaleInter;
			array = new int[4];
			array[0] = 99;
			upDown2.Maximum = new decimal(array);
			this.numericHistMeisterPokaleInter.Name = "numericHistMeisterPokaleInter";
			this.numericHistMeisterPokaleInter.Size = new Size(48, 20);
			this.numericHistMeisterPokaleInter.TabIndex = 1;
			this.numericHistMeisterPokaleInter.TextAlign = HorizontalAlignment.Center;
			this.label291.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label291.Location = new Point(8, 88);
			this.label291.Name = "label291";
			this.label291.Size = new Size(88, 16);
			this.label291.TabIndex = 2;
			this.label291.Text = "Vereinspokale";
			this.label291.TextAlign = ContentAlignment.TopCenter;
			this.label292.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label292.Location = new Point(8, 40);
			this.label292.Name = "label292";
			this.label292.Size = new Size(91, 24);
			this.label292.TabIndex = 0;
			this.label292.Text = "Meisterpokale";
			this.label292.TextAlign = ContentAlignment.TopCenter;
			this.groupBox40.Controls.Add(this.numericHistMeisterschaften);
			this.groupBox40.Controls.Add(this.numericHistPokaleNational);
			this.groupBox40.Controls.Add(this.label293);
			this.groupBox40.Controls.Add(this.label294);
			this.groupBox40.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox40.Location = new Point(16, 48);
			this.groupBox40.Name = "groupBox40";
			this.groupBox40.Size = new Size(104, 136);
			this.groupBox40.TabIndex = 0;
			this.groupBox40.TabStop = false;
			this.groupBox40.Text = "Anzahl nationaler Titel";
			this.numericHistMeisterschaften.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistMeisterschaften.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistMeisterschaften.Location = new Point(24, 58);
			Pridenor.Controls.AENumericUpDown upDown3 = this.numericHistMeisterschaften;
			array = new int[4];
			array[0] = 99;
			upDown3.Maximum = new decimal(array);
			this.numericHistMeisterschaften.Name = "numericHistMeisterschaften";
			this.numericHistMeisterschaften.Size = new Size(48, 20);
			this.numericHistMeisterschaften.TabIndex = 1;
			this.numericHistMeisterschaften.TextAlign = HorizontalAlignment.Center;
			this.numericHistPokaleNational.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistPokaleNational.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistPokaleNational.Location = new Point(24, 104);
			Pridenor.Controls.AENumericUpDown upDown4 = this.numericHistPokaleNational;
			array = new int[4];
			array[0] = 99;
			upDown4.Maximum = new decimal(array);
			this.numericHistPokaleNational.Name = "numericHistPokaleNational";
			this.numericHistPokaleNational.Size = new Size(48, 20);
			this.numericHistPokaleNational.TabIndex = 3;
			this.numericHistPokaleNational.TextAlign = HorizontalAlignment.Center;
			this.label293.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label293.Location = new Point(8, 88);
			this.label293.Name = "label293";
			this.label293.Size = new Size(88, 16);
			this.label293.TabIndex = 2;
			this.label293.Text = "Pokalsiege";
			this.label293.TextAlign = ContentAlignment.TopCenter;
			this.label294.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label294.Location = new Point(8, 40);
			this.label294.Name = "label294";
			this.label294.Size = new Size(91, 24);
			this.label294.TabIndex = 0;
			this.label294.Text = "Meisterschaften";
			this.groupBox48.Controls.Add(this.cbHistWannErsteLiga);
			this.groupBox48.Controls.Add(this.checkBoxHistWarErsteLiga);
			this.groupBox48.Controls.Add(this.checkBoxHistWarZweiteLiga);
			this.groupBox48.Controls.Add(this.cbHistWannZweiteLiga);
			this.groupBox48.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox48.Location = new Point(32, 416);
			this.groupBox48.Name = "groupBox48";
			this.groupBox48.Size = new Size(176, 160);
			this.groupBox48.TabIndex = 3;
			this.groupBox48.TabStop = false;
			this.groupBox48.Text = "Ehemalige Ligenzugehörigkeit";
			this.cbHistWannErsteLiga.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistWannErsteLiga.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistWannErsteLiga.Items.AddRange(new object[]
			{
				"vor 1 Jahr",
				"vor 2 Jahren",
				"vor 3 Jahren",
				"vor 4 Jahren",
				"vor 5 Jahren",
				"vor 6 Jahren",
				"vor 7 Jahren",
				"vor 8 Jahren",
				"vor 9 Jahren",
				"vor 10 Jahren",
				"vor mehr als 10 Jahren"
			});
			this.cbHistWannErsteLiga.Location = new Point(16, 64);
			this.cbHistWannErsteLiga.Name = "cbHistWannErsteLiga";
			this.cbHistWannErsteLiga.Size = new Size(136, 21);
			this.cbHistWannErsteLiga.TabIndex = 1;
			this.cbHistWannErsteLiga.SelectedIndexChanged += new System.EventHandler(this.cbHistWannErsteLiga_SelectedIndexChanged);
			this.checkBoxHistWarErsteLiga.FlatStyle = FlatStyle.Flat;
			this.checkBoxHistWarErsteLiga.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.checkBoxHistWarErsteLiga.Location = new Point(16, 48);
			this.checkBoxHistWarErsteLiga.Name = "checkBoxHistWarErsteLiga";
			this.checkBoxHistWarErsteLiga.Size = new Size(136, 16);
			this.checkBoxHistWarErsteLiga.TabIndex = 0;
			this.checkBoxHistWarErsteLiga.Text = "war in der ersten Liga";
			this.checkBoxHistWarErsteLiga.CheckedChanged += new System.EventHandler(this.checkBoxHistWarErsteLiga_CheckedChanged);
			this.checkBoxHistWarZweiteLiga.FlatStyle = FlatStyle.Flat;
			this.checkBoxHistWarZweiteLiga.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.checkBoxHistWarZweiteLiga.Location = new Point(16, 104);
			this.checkBoxHistWarZweiteLiga.Name = "checkBoxHistWarZweiteLiga";
			this.checkBoxHistWarZweiteLiga.Size = new Size(152, 16);
			this.checkBoxHistWarZweiteLiga.TabIndex = 2;
			this.checkBoxHistWarZweiteLiga.Text = "war in der zweiten Liga";
			this.checkBoxHistWarZweiteLiga.CheckedChanged += new System.EventHandler(this.checkBoxHistWarZweiteLiga_CheckedChanged);
			this.cbHistWannZweiteLiga.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistWannZweiteLiga.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistWannZweiteLiga.Items.AddRange(new object[]
			{
				"vor 1 Jahr",
				"vor 2 Jahren",
				"vor 3 Jahren",
				"vor 4 Jahren",
				"vor 5 Jahren",
				"vor 6 Jahren",
				"vor 7 Jahren",
				"vor 8 Jahren",
				"vor 9 Jahren",
				"vor 10 Jahren",
				"vor mehr als 10 Jahren"
			});
			this.cbHistWannZweiteLiga.Location = new Point(16, 120);
			this.cbHistWannZweiteLiga.Name = "cbHistWannZweiteLiga";
			this.cbHistWannZweiteLiga.Size = new Size(136, 21);
			this.cbHistWannZweiteLiga.TabIndex = 3;
			this.cbHistWannZweiteLiga.SelectedIndexChanged += new System.EventHandler(this.cbHistWannZweiteLiga_SelectedIndexChanged);
			this.groupBox23.Controls.Add(this.label134);
			this.groupBox23.Controls.Add(this.label135);
			this.groupBox23.Controls.Add(this.checkBoxHistVereinZweiteGeige);
			this.groupBox23.Controls.Add(this.checkBoxHistTraditionsverein);
			this.groupBox23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox23.Location = new Point(272, 416);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new Size(168, 160);
			this.groupBox23.TabIndex = 4;
			this.groupBox23.TabStop = false;
			this.groupBox23.Text = "Gewachsener Status";
			this.label134.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label134.Location = new Point(8, 50);
			this.label134.Name = "label134";
			this.label134.Size = new Size(128, 32);
			this.label134.TabIndex = 1;
			this.label134.Text = "Hat der Verein eine große Tradition?";
			this.label135.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label135.Location = new Point(8, 115);
			this.label135.Name = "label135";
			this.label135.Size = new Size(152, 40);
			this.label135.TabIndex = 3;
			this.label135.Text = "Steht der Verein im Schatten eines anderen Vereins in seiner Stadt?";
			this.checkBoxHistVereinZweiteGeige.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.checkBoxHistVereinZweiteGeige.Location = new Point(8, 94);
			this.checkBoxHistVereinZweiteGeige.Name = "checkBoxHistVereinZweiteGeige";
			this.checkBoxHistVereinZweiteGeige.Size = new Size(152, 16);
			this.checkBoxHistVereinZweiteGeige.TabIndex = 2;
			this.checkBoxHistVereinZweiteGeige.Text = "Zweite Geige in der Stadt";
			this.checkBoxHistTraditionsverein.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.checkBoxHistTraditionsverein.Location = new Point(8, 30);
			this.checkBoxHistTraditionsverein.Name = "checkBoxHistTraditionsverein";
			this.checkBoxHistTraditionsverein.Size = new Size(120, 16);
			this.checkBoxHistTraditionsverein.TabIndex = 0;
			this.checkBoxHistTraditionsverein.Text = "Traditionsverein";
			this.groupBox21.Controls.Add(this.label3);
			this.groupBox21.Controls.Add(this.label2);
			this.groupBox21.Controls.Add(this.label305);
			this.groupBox21.Controls.Add(this.cbHistVereinZuschauerJahr);
			this.groupBox21.Controls.Add(this.cbHistVereinZuschauerGegen);
			this.groupBox21.Controls.Add(this.numericHistVereinZuschauer);
			this.groupBox21.Controls.Add(this.label306);
			this.groupBox21.Controls.Add(this.label307);
			this.groupBox21.Controls.Add(this.cbHistVereinJahr4);
			this.groupBox21.Controls.Add(this.cbHistVereinGegen4);
			this.groupBox21.Controls.Add(this.numericHistAuswaertsniederlageGegenTore);
			this.groupBox21.Controls.Add(this.numericHistAuswaertsniederlageFuerTore);
			this.groupBox21.Controls.Add(this.label308);
			this.groupBox21.Controls.Add(this.label309);
			this.groupBox21.Controls.Add(this.label310);
			this.groupBox21.Controls.Add(this.cbHistVereinJahr3);
			this.groupBox21.Controls.Add(this.cbHistVereinGegen3);
			this.groupBox21.Controls.Add(this.numericHistAuswaertssiegGegenTore);
			this.groupBox21.Controls.Add(this.numericHistAuswaertssiegFuerTore);
			this.groupBox21.Controls.Add(this.label311);
			this.groupBox21.Controls.Add(this.label312);
			this.groupBox21.Controls.Add(this.label313);
			this.groupBox21.Controls.Add(this.cbHistVereinJahr2);
			this.groupBox21.Controls.Add(this.cbHistVereinGegen2);
			this.groupBox21.Controls.Add(this.numericHistHeimniederlageGegenTore);
			this.groupBox21.Controls.Add(this.numericHistHeimniederlageFuerTore);
			this.groupBox21.Controls.Add(this.label314);
			this.groupBox21.Controls.Add(this.label315);
			this.groupBox21.Controls.Add(this.label316);
			this.groupBox21.Controls.Add(this.cbHistVereinJahr1);
			this.groupBox21.Controls.Add(this.cbHistVereinGegen1);
			this.groupBox21.Controls.Add(this.numericHistHeimsiegGegenTore);
			this.groupBox21.Controls.Add(this.numericHistHeimsiegFuerTore);
			this.groupBox21.Controls.Add(this.label317);
			this.groupBox21.Controls.Add(this.label318);
			this.groupBox21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox21.Location = new Point(464, 416);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new Size(504, 160);
			this.groupBox21.TabIndex = 5;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Vereinsrekorde";
			this.label305.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label305.Location = new Point(240, 128);
			this.label305.Name = "label305";
			this.label305.Size = new Size(40, 16);
			this.label305.TabIndex = 30;
			this.label305.Text = "gegen";
			this.cbHistVereinZuschauerJahr.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinZuschauerJahr.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinZuschauerJahr.Location = new Point(416, 128);
			this.cbHistVereinZuschauerJahr.Name = "cbHistVereinZuschauerJahr";
			this.cbHistVereinZuschauerJahr.Size = new Size(56, 21);
			this.cbHistVereinZuschauerJahr.TabIndex = 32;
			this.cbHistVereinZuschauerGegen.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinZuschauerGegen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinZuschauerGegen.Location = new Point(280, 128);
			this.cbHistVereinZuschauerGegen.Name = "cbHistVereinZuschauerGegen";
			this.cbHistVereinZuschauerGegen.Size = new Size(128, 21);
			this.cbHistVereinZuschauerGegen.TabIndex = 31;
			this.numericHistVereinZuschauer.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistVereinZuschauer.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Pridenor.Controls.AENumericUpDown upDown5 = this.numericHistVereinZuschauer;
			array = new int[4];
			array[0] = 1000;
			upDown5.Increment = new decimal(array);
			this.numericHistVereinZuschauer.Location = new Point(128, 128);
			Pridenor.Controls.AENumericUpDown upDown6 = this.numericHistVereinZuschauer;
			array = new int[4];
			array[0] = 200000;
			upDown6.Maximum = new decimal(array);
			this.numericHistVereinZuschauer.Name = "numericHistVereinZuschauer";
			this.numericHistVereinZuschauer.Size = new Size(104, 20);
			this.numericHistVereinZuschauer.TabIndex = 29;
			this.numericHistVereinZuschauer.TextAlign = HorizontalAlignment.Right;
			this.numericHistVereinZuschauer.ThousandsSeparator = true;
			Pridenor.Controls.AENumericUpDown upDown7 = this.numericHistVereinZuschauer;
			array = new int[4];
			array[0] = 10000;
			upDown7.Value = new decimal(array);
			this.label306.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label306.Location = new Point(176, 104);
			this.label306.Name = "label306";
			this.label306.Size = new Size(8, 16);
			this.label306.TabIndex = 23;
			this.label306.Text = ":";
			this.label307.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label307.Location = new Point(240, 104);
			this.label307.Name = "label307";
			this.label307.Size = new Size(40, 16);
			this.label307.TabIndex = 25;
			this.label307.Text = "gegen";
			this.cbHistVereinJahr4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinJahr4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinJahr4.Location = new Point(416, 104);
			this.cbHistVereinJahr4.Name = "cbHistVereinJahr4";
			this.cbHistVereinJahr4.Size = new Size(56, 21);
			this.cbHistVereinJahr4.TabIndex = 27;
			this.cbHistVereinGegen4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinGegen4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinGegen4.Location = new Point(280, 104);
			this.cbHistVereinGegen4.Name = "cbHistVereinGegen4";
			this.cbHistVereinGegen4.Size = new Size(128, 21);
			this.cbHistVereinGegen4.TabIndex = 26;
			this.numericHistAuswaertsniederlageGegenTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistAuswaertsniederlageGegenTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistAuswaertsniederlageGegenTore.Location = new Point(184, 104);
			Pridenor.Controls.AENumericUpDown upDown8 = this.numericHistAuswaertsniederlageGegenTore;
			array = new int[4];
			array[0] = 99;
			upDown8.Maximum = new decimal(array);
			this.numericHistAuswaertsniederlageGegenTore.Name = "numericHistAuswaertsniederlageGegenTore";
			this.numericHistAuswaertsniederlageGegenTore.Size = new Size(48, 20);
			this.numericHistAuswaertsniederlageGegenTore.TabIndex = 24;
			this.numericHistAuswaertsniederlageGegenTore.TextAlign = HorizontalAlignment.Center;
			this.numericHistAuswaertsniederlageFuerTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistAuswaertsniederlageFuerTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistAuswaertsniederlageFuerTore.Location = new Point(128, 104);
			Pridenor.Controls.AENumericUpDown upDown9 = this.numericHistAuswaertsniederlageFuerTore;
			array = new int[4];
			array[0] = 99;
			upDown9.Maximum = new decimal(array);
			this.numericHistAuswaertsniederlageFuerTore.Name = "numericHistAuswaertsniederlageFuerTore";
			this.numericHistAuswaertsniederlageFuerTore.Size = new Size(48, 20);
			this.numericHistAuswaertsniederlageFuerTore.TabIndex = 22;
			this.numericHistAuswaertsniederlageFuerTore.TextAlign = HorizontalAlignment.Center;
			this.label308.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label308.Location = new Point(28, 104);
			this.label308.Name = "label308";
			this.label308.Size = new Size(104, 16);
			this.label308.TabIndex = 21;
			this.label308.Text = "Auswärtsniederlage";
			this.label309.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label309.Location = new Point(176, 80);
			this.label309.Name = "label309";
			this.label309.Size = new Size(8, 16);
			this.label309.TabIndex = 16;
			this.label309.Text = ":";
			this.label310.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label310.Location = new Point(240, 80);
			this.label310.Name = "label310";
			this.label310.Size = new Size(40, 16);
			this.label310.TabIndex = 18;
			this.label310.Text = "gegen";
			this.cbHistVereinJahr3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinJahr3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinJahr3.Location = new Point(416, 80);
			this.cbHistVereinJahr3.Name = "cbHistVereinJahr3";
			this.cbHistVereinJahr3.Size = new Size(56, 21);
			this.cbHistVereinJahr3.TabIndex = 20;
			this.cbHistVereinGegen3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinGegen3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinGegen3.Location = new Point(280, 80);
			this.cbHistVereinGegen3.Name = "cbHistVereinGegen3";
			this.cbHistVereinGegen3.Size = new Size(128, 21);
			this.cbHistVereinGegen3.TabIndex = 19;
			this.numericHistAuswaertssiegGegenTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistAuswaertssiegGegenTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistAuswaertssiegGegenTore.Location = new Point(184, 80);
			Pridenor.Controls.AENumericUpDown upDown10 = this.numericHistAuswaertssiegGegenTore;
			array = new int[4];
			array[0] = 99;
			upDown10.Maximum = new decimal(array);
			this.numericHistAuswaertssiegGegenTore.Name = "numericHistAuswaertssiegGegenTore";
			this.numericHistAuswaertssiegGegenTore.Size = new Size(48, 20);
			this.numericHistAuswaertssiegGegenTore.TabIndex = 17;
			this.numericHistAuswaertssiegGegenTore.TextAlign = HorizontalAlignment.Center;
			this.numericHistAuswaertssiegFuerTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistAuswaertssiegFuerTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistAuswaertssiegFuerTore.Location = new Point(128, 80);
			Pridenor.Controls.AENumericUpDown upDown11 = this.numericHistAuswaertssiegFuerTore;
			array = new int[4];
			array[0] = 99;
			upDown11.Maximum = new decimal(array);
			this.numericHistAuswaertssiegFuerTore.Name = "numericHistAuswaertssiegFuerTore";
			this.numericHistAuswaertssiegFuerTore.Size = new Size(48, 20);
			this.numericHistAuswaertssiegFuerTore.TabIndex = 15;
			this.numericHistAuswaertssiegFuerTore.TextAlign = HorizontalAlignment.Center;
			this.label311.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label311.Location = new Point(28, 80);
			this.label311.Name = "label311";
			this.label311.Size = new Size(96, 16);
			this.label311.TabIndex = 14;
			this.label311.Text = "Auswärtssieg";
			this.label312.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label312.Location = new Point(176, 56);
			this.label312.Name = "label312";
			this.label312.Size = new Size(8, 16);
			this.label312.TabIndex = 9;
			this.label312.Text = ":";
			this.label313.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label313.Location = new Point(240, 56);
			this.label313.Name = "label313";
			this.label313.Size = new Size(40, 16);
			this.label313.TabIndex = 11;
			this.label313.Text = "gegen";
			this.cbHistVereinJahr2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinJahr2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinJahr2.Location = new Point(416, 56);
			this.cbHistVereinJahr2.Name = "cbHistVereinJahr2";
			this.cbHistVereinJahr2.Size = new Size(56, 21);
			this.cbHistVereinJahr2.TabIndex = 13;
			this.cbHistVereinGegen2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinGegen2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinGegen2.Location = new Point(280, 56);
			this.cbHistVereinGegen2.Name = "cbHistVereinGegen2";
			this.cbHistVereinGegen2.Size = new Size(128, 21);
			this.cbHistVereinGegen2.TabIndex = 12;
			this.numericHistHeimniederlageGegenTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistHeimniederlageGegenTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistHeimniederlageGegenTore.Location = new Point(184, 56);
			Pridenor.Controls.AENumericUpDown upDown12 = this.numericHistHeimniederlageGegenTore;
			array = new int[4];
			array[0] = 99;
			upDown12.Maximum = new decimal(array);
			this.numericHistHeimniederlageGegenTore.Name = "numericHistHeimniederlageGegenTore";
			this.numericHistHeimniederlageGegenTore.Size = new Size(48, 20);
			this.numericHistHeimniederlageGegenTore.TabIndex = 10;
			this.numericHistHeimniederlageGegenTore.TextAlign = HorizontalAlignment.Center;
			this.numericHistHeimniederlageFuerTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistHeimniederlageFuerTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistHeimniederlageFuerTore.Location = new Point(128, 56);
			Pridenor.Controls.AENumericUpDown upDown13 = this.numericHistHeimniederlageFuerTore;
			array = new int[4];
			array[0] = 99;
			upDown13.Maximum = new decimal(array);
			this.numericHistHeimniederlageFuerTore.Name = "numericHistHeimniederlageFuerTore";
			this.numericHistHeimniederlageFuerTore.Size = new Size(48, 20);
			this.numericHistHeimniederlageFuerTore.TabIndex = 8;
			this.numericHistHeimniederlageFuerTore.TextAlign = HorizontalAlignment.Center;
			this.label314.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label314.Location = new Point(28, 56);
			this.label314.Name = "label314";
			this.label314.Size = new Size(96, 16);
			this.label314.TabIndex = 7;
			this.label314.Text = "Heimniederlage";
			this.label315.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label315.Location = new Point(176, 32);
			this.label315.Name = "label315";
			this.label315.Size = new Size(8, 16);
			this.label315.TabIndex = 2;
			this.label315.Text = ":";
			this.label316.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label316.Location = new Point(240, 32);
			this.label316.Name = "label316";
			this.label316.Size = new Size(40, 16);
			this.label316.TabIndex = 4;
			this.label316.Text = "gegen";
			this.cbHistVereinJahr1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinJahr1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinJahr1.Location = new Point(416, 32);
			this.cbHistVereinJahr1.Name = "cbHistVereinJahr1";
			this.cbHistVereinJahr1.Size = new Size(56, 21);
			this.cbHistVereinJahr1.TabIndex = 6;
			this.cbHistVereinGegen1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbHistVereinGegen1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbHistVereinGegen1.Location = new Point(280, 32);
			this.cbHistVereinGegen1.Name = "cbHistVereinGegen1";
			this.cbHistVereinGegen1.Size = new Size(128, 21);
			this.cbHistVereinGegen1.TabIndex = 5;
			this.numericHistHeimsiegGegenTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistHeimsiegGegenTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistHeimsiegGegenTore.Location = new Point(184, 32);
			Pridenor.Controls.AENumericUpDown upDown14 = this.numericHistHeimsiegGegenTore;
			array = new int[4];
			array[0] = 99;
			upDown14.Maximum = new decimal(array);
			this.numericHistHeimsiegGegenTore.Name = "numericHistHeimsiegGegenTore";
			this.numericHistHeimsiegGegenTore.Size = new Size(48, 20);
			this.numericHistHeimsiegGegenTore.TabIndex = 3;
			this.numericHistHeimsiegGegenTore.TextAlign = HorizontalAlignment.Center;
			this.numericHistHeimsiegFuerTore.BorderStyle = BorderStyle.FixedSingle;
			this.numericHistHeimsiegFuerTore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numericHistHeimsiegFuerTore.Location = new Point(128, 32);
			Pridenor.Controls.AENumericUpDown upDown15 = this.numericHistHeimsiegFuerTore;
			array = new int[4];
			array[0] = 99;
			upDown15.Maximum = new decimal(array);
			this.numericHistHeimsiegFuerTore.Name = "numericHistHeimsiegFuerTore";
			this.numericHistHeimsiegFuerTore.Size = new Size(48, 20);
			this.numericHistHeimsiegFuerTore.TabIndex = 1;
			this.numericHistHeimsiegFuerTore.TextAlign = HorizontalAlignment.Center;
			this.label317.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label317.Location = new Point(28, 128);
			this.label317.Name = "label317";
			this.label317.Size = new Size(72, 16);
			this.label317.TabIndex = 28;
			this.label317.Text = "Zuschauer";
			this.label318.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label318.Location = new Point(28, 32);
			this.label318.Name = "label318";
			this.label318.Size = new Size(96, 16);
			this.label318.TabIndex = 0;
			this.label318.Text = "Heimsieg";
			this.groupBox19.Controls.Add(this.label9);
			this.groupBox19.Controls.Add(this.label8);
			this.groupBox19.Controls.Add(this.label1);
			this.groupBox19.Controls.Add(this.panel10);
			this.groupBox19.Controls.Add(this.panel9);
			this.groupBox19.Controls.Add(this.panel8);
			this.groupBox19.Controls.Add(this.panel7);
			this.groupBox19.Controls.Add(this.panel6);
			this.groupBox19.Controls.Add(this.panel15);
			this.groupBox19.Controls.Add(this.panel14);
			this.groupBox19.Controls.Add(this.panel13);
			this.groupBox19.Controls.Add(this.panel12);
			this.groupBox19.Controls.Add(this.panel11);
			this.groupBox19.Controls.Add(this.panel5);
			this.groupBox19.Controls.Add(this.panel4);
			this.groupBox19.Controls.Add(this.panel3);
			this.groupBox19.Controls.Add(this.panel2);
			this.groupBox19.Controls.Add(this.panel1);
			this.groupBox19.Controls.Add(this.cbUefaSieger09);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger09);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger09);
			this.groupBox19.Controls.Add(this.cbCLSieger09);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger09);
			this.groupBox19.Controls.Add(this.cb10JahreMeister09);
			this.groupBox19.Controls.Add(this.label10Jahre09);
			this.groupBox19.Controls.Add(this.cbUefaSieger08);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger08);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger08);
			this.groupBox19.Controls.Add(this.cbCLSieger08);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger08);
			this.groupBox19.Controls.Add(this.cb10JahreMeister08);
			this.groupBox19.Controls.Add(this.label10Jahre08);
			this.groupBox19.Controls.Add(this.cbUefaSieger07);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger07);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger07);
			this.groupBox19.Controls.Add(this.cbCLSieger07);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger07);
			this.groupBox19.Controls.Add(this.cb10JahreMeister07);
			this.groupBox19.Controls.Add(this.label10Jahre07);
			this.groupBox19.Controls.Add(this.cbUefaSieger06);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger06);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger06);
			this.groupBox19.Controls.Add(this.cbCLSieger06);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger06);
			this.groupBox19.Controls.Add(this.cb10JahreMeister06);
			this.groupBox19.Controls.Add(this.label10Jahre06);
			this.groupBox19.Controls.Add(this.cbUefaSieger05);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger05);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger05);
			this.groupBox19.Controls.Add(this.cbCLSieger05);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger05);
			this.groupBox19.Controls.Add(this.cb10JahreMeister05);
			this.groupBox19.Controls.Add(this.label10Jahre05);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger04);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger04);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger04);
			this.groupBox19.Controls.Add(this.label10Jahre04);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger03);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger03);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger03);
			this.groupBox19.Controls.Add(this.numeric10JahrePlatz03);
			this.groupBox19.Controls.Add(this.label10Jahre03);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger02);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger02);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger02);
			this.groupBox19.Controls.Add(this.numeric10JahrePlatz02);
			this.groupBox19.Controls.Add(this.label10Jahre02);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger01);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger01);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger01);
			this.groupBox19.Controls.Add(this.numeric10JahrePlatz01);
			this.groupBox19.Controls.Add(this.label10Jahre01);
			this.groupBox19.Controls.Add(this.cbWeltpokalSieger00);
			this.groupBox19.Controls.Add(this.cbSiegerpokalSieger00);
			this.groupBox19.Controls.Add(this.label117);
			this.groupBox19.Controls.Add(this.label118);
			this.groupBox19.Controls.Add(this.label119);
			this.groupBox19.Controls.Add(this.label120);
			this.groupBox19.Controls.Add(this.label121);
			this.groupBox19.Controls.Add(this.label122);
			this.groupBox19.Controls.Add(this.label123);
			this.groupBox19.Controls.Add(this.label124);
			this.groupBox19.Controls.Add(this.label125);
			this.groupBox19.Controls.Add(this.label126);
			this.groupBox19.Controls.Add(this.label127);
			this.groupBox19.Controls.Add(this.label128);
			this.groupBox19.Controls.Add(this.cb10JahrePokalsieger00);
			this.groupBox19.Controls.Add(this.label129);
			this.groupBox19.Controls.Add(this.label130);
			this.groupBox19.Controls.Add(this.label131);
			this.groupBox19.Controls.Add(this.label132);
			this.groupBox19.Controls.Add(this.numeric10JahrePlatz00);
			this.groupBox19.Controls.Add(this.label10Jahre00);
			this.groupBox19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox19.Location = new Point(136, 8);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new Size(832, 400);
			this.groupBox19.TabIndex = 2;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Erfolge der letzten 10 Jahre";
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.Location = new Point(664, 56);
			this.label9.Name = "label9";
			this.label9.Size = new Size(16, 16);
			this.label9.TabIndex = 16;
			this.label9.Text = "x";
			this.label9.TextAlign = ContentAlignment.MiddleCenter;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label8.Location = new Point(504, 56);
			this.label8.Name = "label8";
			this.label8.Size = new Size(16, 16);
			this.label8.TabIndex = 12;
			this.label8.Text = "x";
			this.label8.TextAlign = ContentAlignment.MiddleCenter;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(272, 56);
			this.label1.Name = "label1";
			this.label1.Size = new Size(16, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "x";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.panel10.Controls.Add(this.rbCLNix04);
			this.panel10.Controls.Add(this.rbCLTeilnehmer04);
			this.panel10.Controls.Add(this.rbCLHalbfinalist04);
			this.panel10.Controls.Add(this.rbCLFinalist04);
			this.panel10.Controls.Add(this.rbCLSieger04);
			this.panel10.Location = new Point(352, 200);
			this.panel10.Name = "panel10";
			this.panel10.Size = new Size(176, 32);
			this.panel10.TabIndex = 54;
			this.rbCLNix04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLNix04.Location = new Point(152, 8);
			this.rbCLNix04.Name = "rbCLNix04";
			this.rbCLNix04.Size = new Size(16, 16);
			this.rbCLNix04.TabIndex = 4;
			this.rbCLTeilnehmer04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLTeilnehmer04.Location = new Point(119, 8);
			this.rbCLTeilnehmer04.Name = "rbCLTeilnehmer04";
			this.rbCLTeilnehmer04.Size = new Size(16, 16);
			this.rbCLTeilnehmer04.TabIndex = 3;
			this.rbCLHalbfinalist04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLHalbfinalist04.Location = new Point(82, 8);
			this.rbCLHalbfinalist04.Name = "rbCLHalbfinalist04";
			this.rbCLHalbfinalist04.Size = new Size(16, 16);
			this.rbCLHalbfinalist04.TabIndex = 2;
			this.rbCLFinalist04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLFinalist04.Location = new Point(45, 8);
			this.rbCLFinalist04.Name = "rbCLFinalist04";
			this.rbCLFinalist04.Size = new Size(16, 16);
			this.rbCLFinalist04.TabIndex = 1;
			this.rbCLSieger04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLSieger04.Location = new Point(8, 8);
			this.rbCLSieger04.Name = "rbCLSieger04";
			this.rbCLSieger04.Size = new Size(16, 16);
			this.rbCLSieger04.TabIndex = 0;
			this.rbCLSieger04.CheckedChanged += new System.EventHandler(this.rbCLSieger04_CheckedChanged);
			this.panel9.Controls.Add(this.rbCLNix03);
			this.panel9.Controls.Add(this.rbCLTeilnehmer03);
			this.panel9.Controls.Add(this.rbCLHalbfinalist03);
			this.panel9.Controls.Add(this.rbCLFinalist03);
			this.panel9.Controls.Add(this.rbCLSieger03);
			this.panel9.Location = new Point(352, 168);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(176, 32);
			this.panel9.TabIndex = 47;
			this.rbCLNix03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLNix03.Location = new Point(152, 8);
			this.rbCLNix03.Name = "rbCLNix03";
			this.rbCLNix03.Size = new Size(16, 16);
			this.rbCLNix03.TabIndex = 4;
			this.rbCLTeilnehmer03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLTeilnehmer03.Location = new Point(119, 8);
			this.rbCLTeilnehmer03.Name = "rbCLTeilnehmer03";
			this.rbCLTeilnehmer03.Size = new Size(16, 16);
			this.rbCLTeilnehmer03.TabIndex = 3;
			this.rbCLHalbfinalist03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLHalbfinalist03.Location = new Point(82, 8);
			this.rbCLHalbfinalist03.Name = "rbCLHalbfinalist03";
			this.rbCLHalbfinalist03.Size = new Size(16, 16);
			this.rbCLHalbfinalist03.TabIndex = 2;
			this.rbCLFinalist03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLFinalist03.Location = new Point(45, 8);
			this.rbCLFinalist03.Name = "rbCLFinalist03";
			this.rbCLFinalist03.Size = new Size(16, 16);
			this.rbCLFinalist03.TabIndex = 1;
			this.rbCLSieger03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLSieger03.Location = new Point(8, 8);
			this.rbCLSieger03.Name = "rbCLSieger03";
			this.rbCLSieger03.Size = new Size(16, 16);
			this.rbCLSieger03.TabIndex = 0;
			this.rbCLSieger03.CheckedChanged += new System.EventHandler(this.rbCLSieger03_CheckedChanged);
			this.panel8.Controls.Add(this.rbCLNix02);
			this.panel8.Controls.Add(this.rbCLTeilnehmer02);
			this.panel8.Controls.Add(this.rbCLHalbfinalist02);
			this.panel8.Controls.Add(this.rbCLFinalist02);
			this.panel8.Controls.Add(this.rbCLSieger02);
			this.panel8.Location = new Point(352, 136);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(176, 32);
			this.panel8.TabIndex = 39;
			this.rbCLNix02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLNix02.Location = new Point(152, 8);
			this.rbCLNix02.Name = "rbCLNix02";
			this.rbCLNix02.Size = new Size(16, 16);
			this.rbCLNix02.TabIndex = 4;
			this.rbCLTeilnehmer02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLTeilnehmer02.Location = new Point(119, 8);
			this.rbCLTeilnehmer02.Name = "rbCLTeilnehmer02";
			this.rbCLTeilnehmer02.Size = new Size(16, 16);
			this.rbCLTeilnehmer02.TabIndex = 3;
			this.rbCLHalbfinalist02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLHalbfinalist02.Location = new Point(82, 8);
			this.rbCLHalbfinalist02.Name = "rbCLHalbfinalist02";
			this.rbCLHalbfinalist02.Size = new Size(16, 16);
			this.rbCLHalbfinalist02.TabIndex = 2;
			this.rbCLFinalist02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLFinalist02.Location = new Point(45, 8);
			this.rbCLFinalist02.Name = "rbCLFinalist02";
			this.rbCLFinalist02.Size = new Size(16, 16);
			this.rbCLFinalist02.TabIndex = 1;
			this.rbCLSieger02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLSieger02.Location = new Point(8, 8);
			this.rbCLSieger02.Name = "rbCLSieger02";
			this.rbCLSieger02.Size = new Size(16, 16);
			this.rbCLSieger02.TabIndex = 0;
			this.rbCLSieger02.CheckedChanged += new System.EventHandler(this.rbCLSieger02_CheckedChanged);
			this.panel7.Controls.Add(this.rbCLNix01);
			this.panel7.Controls.Add(this.rbCLTeilnehmer01);
			this.panel7.Controls.Add(this.rbCLHalbfinalist01);
			this.panel7.Controls.Add(this.rbCLFinalist01);
			this.panel7.Controls.Add(this.rbCLSieger01);
			this.panel7.Location = new Point(352, 104);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(176, 32);
			this.panel7.TabIndex = 31;
			this.rbCLNix01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLNix01.Location = new Point(152, 8);
			this.rbCLNix01.Name = "rbCLNix01";
			this.rbCLNix01.Size = new Size(16, 16);
			this.rbCLNix01.TabIndex = 4;
			this.rbCLTeilnehmer01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLTeilnehmer01.Location = new Point(119, 8);
			this.rbCLTeilnehmer01.Name = "rbCLTeilnehmer01";
			this.rbCLTeilnehmer01.Size = new Size(16, 16);
			this.rbCLTeilnehmer01.TabIndex = 3;
			this.rbCLHalbfinalist01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLHalbfinalist01.Location = new Point(82, 8);
			this.rbCLHalbfinalist01.Name = "rbCLHalbfinalist01";
			this.rbCLHalbfinalist01.Size = new Size(16, 16);
			this.rbCLHalbfinalist01.TabIndex = 2;
			this.rbCLFinalist01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLFinalist01.Location = new Point(45, 8);
			this.rbCLFinalist01.Name = "rbCLFinalist01";
			this.rbCLFinalist01.Size = new Size(16, 16);
			this.rbCLFinalist01.TabIndex = 1;
			this.rbCLSieger01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLSieger01.Location = new Point(8, 8);
			this.rbCLSieger01.Name = "rbCLSieger01";
			this.rbCLSieger01.Size = new Size(16, 16);
			this.rbCLSieger01.TabIndex = 0;
			this.rbCLSieger01.CheckedChanged += new System.EventHandler(this.rbCLSieger01_CheckedChanged);
			this.panel6.Controls.Add(this.rbUefaNix04);
			this.panel6.Controls.Add(this.rbUefaTeilnehmer04);
			this.panel6.Controls.Add(this.rbUefaFinalist04);
			this.panel6.Controls.Add(this.rbUefaSieger04);
			this.panel6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.panel6.Location = new Point(544, 200);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(144, 32);
			this.panel6.TabIndex = 55;
			this.rbUefaNix04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaNix04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaNix04.Location = new Point(120, 8);
			this.rbUefaNix04.Name = "rbUefaNix04";
			this.rbUefaNix04.Size = new Size(16, 16);
			this.rbUefaNix04.TabIndex = 3;
			this.rbUefaTeilnehmer04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaTeilnehmer04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaTeilnehmer04.Location = new Point(88, 8);
			this.rbUefaTeilnehmer04.Name = "rbUefaTeilnehmer04";
			this.rbUefaTeilnehmer04.Size = new Size(16, 16);
			this.rbUefaTeilnehmer04.TabIndex = 2;
			this.rbUefaFinalist04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaFinalist04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaFinalist04.Location = new Point(48, 8);
			this.rbUefaFinalist04.Name = "rbUefaFinalist04";
			this.rbUefaFinalist04.Size = new Size(16, 16);
			this.rbUefaFinalist04.TabIndex = 1;
			this.rbUefaSieger04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaSieger04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaSieger04.Location = new Point(8, 8);
			this.rbUefaSieger04.Name = "rbUefaSieger04";
			this.rbUefaSieger04.Size = new Size(16, 16);
			this.rbUefaSieger04.TabIndex = 0;
			this.rbUefaSieger04.CheckedChanged += new System.EventHandler(this.rbUefaSieger04_CheckedChanged);
			this.panel15.Controls.Add(this.rbUefaNix03);
			this.panel15.Controls.Add(this.rbUefaTeilnehmer03);
			this.panel15.Controls.Add(this.rbUefaFinalist03);
			this.panel15.Controls.Add(this.rbUefaSieger03);
			this.panel15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.panel15.Location = new Point(544, 168);
			this.panel15.Name = "panel15";
			this.panel15.Size = new Size(144, 32);
			this.panel15.TabIndex = 48;
			this.rbUefaNix03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaNix03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaNix03.Location = new Point(120, 8);
			this.rbUefaNix03.Name = "rbUefaNix03";
			this.rbUefaNix03.Size = new Size(16, 16);
			this.rbUefaNix03.TabIndex = 3;
			this.rbUefaTeilnehmer03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaTeilnehmer03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaTeilnehmer03.Location = new Point(88, 8);
			this.rbUefaTeilnehmer03.Name = "rbUefaTeilnehmer03";
			this.rbUefaTeilnehmer03.Size = new Size(16, 16);
			this.rbUefaTeilnehmer03.TabIndex = 2;
			this.rbUefaFinalist03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaFinalist03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaFinalist03.Location = new Point(48, 8);
			this.rbUefaFinalist03.Name = "rbUefaFinalist03";
			this.rbUefaFinalist03.Size = new Size(16, 16);
			this.rbUefaFinalist03.TabIndex = 1;
			this.rbUefaSieger03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaSieger03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaSieger03.Location = new Point(8, 8);
			this.rbUefaSieger03.Name = "rbUefaSieger03";
			this.rbUefaSieger03.Size = new Size(16, 16);
			this.rbUefaSieger03.TabIndex = 0;
			this.rbUefaSieger03.CheckedChanged += new System.EventHandler(this.rbUefaSieger03_CheckedChanged);
			this.panel14.Controls.Add(this.rbUefaNix02);
			this.panel14.Controls.Add(this.rbUefaTeilnehmer02);
			this.panel14.Controls.Add(this.rbUefaFinalist02);
			this.panel14.Controls.Add(this.rbUefaSieger02);
			this.panel14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.panel14.Location = new Point(544, 136);
			this.panel14.Name = "panel14";
			this.panel14.Size = new Size(144, 32);
			this.panel14.TabIndex = 40;
			this.rbUefaNix02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaNix02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaNix02.Location = new Point(120, 8);
			this.rbUefaNix02.Name = "rbUefaNix02";
			this.rbUefaNix02.Size = new Size(16, 16);
			this.rbUefaNix02.TabIndex = 3;
			this.rbUefaTeilnehmer02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaTeilnehmer02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaTeilnehmer02.Location = new Point(88, 8);
			this.rbUefaTeilnehmer02.Name = "rbUefaTeilnehmer02";
			this.rbUefaTeilnehmer02.Size = new Size(16, 16);
			this.rbUefaTeilnehmer02.TabIndex = 2;
			this.rbUefaFinalist02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaFinalist02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaFinalist02.Location = new Point(48, 8);
			this.rbUefaFinalist02.Name = "rbUefaFinalist02";
			this.rbUefaFinalist02.Size = new Size(16, 16);
			this.rbUefaFinalist02.TabIndex = 1;
			this.rbUefaSieger02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaSieger02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaSieger02.Location = new Point(8, 8);
			this.rbUefaSieger02.Name = "rbUefaSieger02";
			this.rbUefaSieger02.Size = new Size(16, 16);
			this.rbUefaSieger02.TabIndex = 0;
			this.rbUefaSieger02.CheckedChanged += new System.EventHandler(this.rbUefaSieger02_CheckedChanged);
			this.panel13.Controls.Add(this.rbUefaNix01);
			this.panel13.Controls.Add(this.rbUefaTeilnehmer01);
			this.panel13.Controls.Add(this.rbUefaFinalist01);
			this.panel13.Controls.Add(this.rbUefaSieger01);
			this.panel13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.panel13.Location = new Point(544, 104);
			this.panel13.Name = "panel13";
			this.panel13.Size = new Size(144, 32);
			this.panel13.TabIndex = 32;
			this.rbUefaNix01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaNix01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaNix01.Location = new Point(120, 8);
			this.rbUefaNix01.Name = "rbUefaNix01";
			this.rbUefaNix01.Size = new Size(16, 16);
			this.rbUefaNix01.TabIndex = 3;
			this.rbUefaTeilnehmer01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaTeilnehmer01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaTeilnehmer01.Location = new Point(88, 8);
			this.rbUefaTeilnehmer01.Name = "rbUefaTeilnehmer01";
			this.rbUefaTeilnehmer01.Size = new Size(16, 16);
			this.rbUefaTeilnehmer01.TabIndex = 2;
			this.rbUefaFinalist01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaFinalist01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaFinalist01.Location = new Point(48, 8);
			this.rbUefaFinalist01.Name = "rbUefaFinalist01";
			this.rbUefaFinalist01.Size = new Size(16, 16);
			this.rbUefaFinalist01.TabIndex = 1;
			this.rbUefaSieger01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaSieger01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaSieger01.Location = new Point(8, 8);
			this.rbUefaSieger01.Name = "rbUefaSieger01";
			this.rbUefaSieger01.Size = new Size(16, 16);
			this.rbUefaSieger01.TabIndex = 0;
			this.rbUefaSieger01.CheckedChanged += new System.EventHandler(this.rbUefaSieger01_CheckedChanged);
			this.panel12.Controls.Add(this.rbUefaNix00);
			this.panel12.Controls.Add(this.rbUefaTeilnehmer00);
			this.panel12.Controls.Add(this.rbUefaFinalist00);
			this.panel12.Controls.Add(this.rbUefaSieger00);
			this.panel12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.panel12.Location = new Point(544, 72);
			this.panel12.Name = "panel12";
			this.panel12.Size = new Size(144, 32);
			this.panel12.TabIndex = 24;
			this.rbUefaNix00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaNix00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaNix00.Location = new Point(120, 8);
			this.rbUefaNix00.Name = "rbUefaNix00";
			this.rbUefaNix00.Size = new Size(16, 16);
			this.rbUefaNix00.TabIndex = 3;
			this.rbUefaTeilnehmer00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaTeilnehmer00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaTeilnehmer00.Location = new Point(88, 8);
			this.rbUefaTeilnehmer00.Name = "rbUefaTeilnehmer00";
			this.rbUefaTeilnehmer00.Size = new Size(16, 16);
			this.rbUefaTeilnehmer00.TabIndex = 2;
			this.rbUefaFinalist00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaFinalist00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaFinalist00.Location = new Point(48, 8);
			this.rbUefaFinalist00.Name = "rbUefaFinalist00";
			this.rbUefaFinalist00.Size = new Size(16, 16);
			this.rbUefaFinalist00.TabIndex = 1;
			this.rbUefaSieger00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbUefaSieger00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbUefaSieger00.Location = new Point(8, 8);
			this.rbUefaSieger00.Name = "rbUefaSieger00";
			this.rbUefaSieger00.Size = new Size(16, 16);
			this.rbUefaSieger00.TabIndex = 0;
			this.rbUefaSieger00.CheckedChanged += new System.EventHandler(this.rbUefaSieger00_CheckedChanged);
			this.panel11.Controls.Add(this.rbCLNix00);
			this.panel11.Controls.Add(this.rbCLTeilnehmer00);
			this.panel11.Controls.Add(this.rbCLHalbfinalist00);
			this.panel11.Controls.Add(this.rbCLFinalist00);
			this.panel11.Controls.Add(this.rbCLSieger00);
			this.panel11.Location = new Point(352, 72);
			this.panel11.Name = "panel11";
			this.panel11.Size = new Size(176, 32);
			this.panel11.TabIndex = 23;
			this.rbCLNix00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLNix00.Location = new Point(152, 8);
			this.rbCLNix00.Name = "rbCLNix00";
			this.rbCLNix00.Size = new Size(16, 16);
			this.rbCLNix00.TabIndex = 4;
			this.rbCLTeilnehmer00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLTeilnehmer00.Location = new Point(119, 8);
			this.rbCLTeilnehmer00.Name = "rbCLTeilnehmer00";
			this.rbCLTeilnehmer00.Size = new Size(16, 16);
			this.rbCLTeilnehmer00.TabIndex = 3;
			this.rbCLHalbfinalist00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLHalbfinalist00.Location = new Point(82, 8);
			this.rbCLHalbfinalist00.Name = "rbCLHalbfinalist00";
			this.rbCLHalbfinalist00.Size = new Size(16, 16);
			this.rbCLHalbfinalist00.TabIndex = 2;
			this.rbCLFinalist00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLFinalist00.Location = new Point(45, 8);
			this.rbCLFinalist00.Name = "rbCLFinalist00";
			this.rbCLFinalist00.Size = new Size(16, 16);
			this.rbCLFinalist00.TabIndex = 1;
			this.rbCLSieger00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rbCLSieger00.Location = new Point(8, 8);
			this.rbCLSieger00.Name = "rbCLSieger00";
			this.rbCLSieger00.Size = new Size(16, 16);
			this.rbCLSieger00.TabIndex = 0;
			this.rbCLSieger00.CheckedChanged += new System.EventHandler(this.rbCLSieger00_CheckedChanged);
			this.panel5.Controls.Add(this.rb10JahreNix04);
			this.panel5.Controls.Add(this.rb10JahreVize04);
			this.panel5.Controls.Add(this.rb10JahreMeister04);
			this.panel5.Location = new Point(184, 200);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(112, 32);
			this.panel5.TabIndex = 52;
			this.rb10JahreNix04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreNix04.Location = new Point(88, 8);
			this.rb10JahreNix04.Name = "rb10JahreNix04";
			this.rb10JahreNix04.Size = new Size(16, 16);
			this.rb10JahreNix04.TabIndex = 2;
			this.rb10JahreVize04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreVize04.Location = new Point(48, 8);
			this.rb10JahreVize04.Name = "rb10JahreVize04";
			this.rb10JahreVize04.Size = new Size(16, 16);
			this.rb10JahreVize04.TabIndex = 1;
			this.rb10JahreMeister04.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreMeister04.Location = new Point(8, 8);
			this.rb10JahreMeister04.Name = "rb10JahreMeister04";
			this.rb10JahreMeister04.Size = new Size(16, 16);
			this.rb10JahreMeister04.TabIndex = 0;
			this.rb10JahreMeister04.CheckedChanged += new System.EventHandler(this.rb10JahreMeister04_CheckedChanged);
			this.panel4.Controls.Add(this.rb10JahreNix03);
			this.panel4.Controls.Add(this.rb10JahreVize03);
			this.panel4.Controls.Add(this.rb10JahreMeister03);
			this.panel4.Location = new Point(184, 168);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(112, 32);
			this.panel4.TabIndex = 45;
			this.rb10JahreNix03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreNix03.Location = new Point(88, 8);
			this.rb10JahreNix03.Name = "rb10JahreNix03";
			this.rb10JahreNix03.Size = new Size(16, 16);
			this.rb10JahreNix03.TabIndex = 2;
			this.rb10JahreVize03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreVize03.Location = new Point(48, 8);
			this.rb10JahreVize03.Name = "rb10JahreVize03";
			this.rb10JahreVize03.Size = new Size(16, 16);
			this.rb10JahreVize03.TabIndex = 1;
			this.rb10JahreMeister03.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreMeister03.Location = new Point(8, 8);
			this.rb10JahreMeister03.Name = "rb10JahreMeister03";
			this.rb10JahreMeister03.Size = new Size(16, 16);
			this.rb10JahreMeister03.TabIndex = 0;
			this.rb10JahreMeister03.CheckedChanged += new System.EventHandler(this.rb10JahreMeister03_CheckedChanged);
			this.panel3.Controls.Add(this.rb10JahreNix02);
			this.panel3.Controls.Add(this.rb10JahreVize02);
			this.panel3.Controls.Add(this.rb10JahreMeister02);
			this.panel3.Location = new Point(184, 136);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(112, 32);
			this.panel3.TabIndex = 37;
			this.rb10JahreNix02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreNix02.Location = new Point(88, 8);
			this.rb10JahreNix02.Name = "rb10JahreNix02";
			this.rb10JahreNix02.Size = new Size(16, 16);
			this.rb10JahreNix02.TabIndex = 2;
			this.rb10JahreVize02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreVize02.Location = new Point(48, 8);
			this.rb10JahreVize02.Name = "rb10JahreVize02";
			this.rb10JahreVize02.Size = new Size(16, 16);
			this.rb10JahreVize02.TabIndex = 1;
			this.rb10JahreMeister02.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreMeister02.Location = new Point(8, 8);
			this.rb10JahreMeister02.Name = "rb10JahreMeister02";
			this.rb10JahreMeister02.Size = new Size(16, 16);
			this.rb10JahreMeister02.TabIndex = 0;
			this.rb10JahreMeister02.CheckedChanged += new System.EventHandler(this.rb10JahreMeister02_CheckedChanged);
			this.panel2.Controls.Add(this.rb10JahreNix01);
			this.panel2.Controls.Add(this.rb10JahreVize01);
			this.panel2.Controls.Add(this.rb10JahreMeister01);
			this.panel2.Location = new Point(184, 104);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(112, 32);
			this.panel2.TabIndex = 29;
			this.rb10JahreNix01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreNix01.Location = new Point(88, 8);
			this.rb10JahreNix01.Name = "rb10JahreNix01";
			this.rb10JahreNix01.Size = new Size(16, 16);
			this.rb10JahreNix01.TabIndex = 2;
			this.rb10JahreVize01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreVize01.Location = new Point(48, 8);
			this.rb10JahreVize01.Name = "rb10JahreVize01";
			this.rb10JahreVize01.Size = new Size(16, 16);
			this.rb10JahreVize01.TabIndex = 1;
			this.rb10JahreMeister01.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreMeister01.Location = new Point(8, 8);
			this.rb10JahreMeister01.Name = "rb10JahreMeister01";
			this.rb10JahreMeister01.Size = new Size(16, 16);
			this.rb10JahreMeister01.TabIndex = 0;
			this.rb10JahreMeister01.CheckedChanged += new System.EventHandler(this.rb10JahreMeister01_CheckedChanged);
			this.panel1.Controls.Add(this.rb10JahreNix00);
			this.panel1.Controls.Add(this.rb10JahreVize00);
			this.panel1.Controls.Add(this.rb10JahreMeister00);
			this.panel1.Location = new Point(184, 72);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(112, 32);
			this.panel1.TabIndex = 21;
			this.rb10JahreNix00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreNix00.Location = new Point(88, 8);
			this.rb10JahreNix00.Name = "rb10JahreNix00";
			this.rb10JahreNix00.Size = new Size(16, 16);
			this.rb10JahreNix00.TabIndex = 2;
			this.rb10JahreVize00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreVize00.Location = new Point(48, 8);
			this.rb10JahreVize00.Name = "rb10JahreVize00";
			this.rb10JahreVize00.Size = new Size(16, 16);
			this.rb10JahreVize00.TabIndex = 1;
			this.rb10JahreMeister00.CheckAlign = ContentAlignment.MiddleCenter;
			this.rb10JahreMeister00.Location = new Point(8, 8);
			this.rb10JahreMeister00.Name = "rb10JahreMeister00";
			this.rb10JahreMeister00.Size = new Size(16, 16);
			this.rb10JahreMeister00.TabIndex = 0;
			this.rb10JahreMeister00.CheckedChanged += new System.EventHandler(this.rb10JahreMeister00_CheckedChanged);
			this.cbUefaSieger09.FlatStyle = FlatStyle.Flat;
			this.cbUefaSieger09.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbUefaSieger09.Location = new Point(552, 368);
			this.cbUefaSieger09.Name = "cbUefaSieger09";
			this.cbUefaSieger09.Size = new Size(16, 16);
			this.cbUefaSieger09.TabIndex = 90;
			this.cbUefaSieger09.Text = "checkBox62";
			this.cbUefaSieger09.CheckedChanged += new System.EventHandler(this.cbUefaSieger09_CheckedChanged);
			this.cbWeltpokalSieger09.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger09.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger09.Location = new Point(712, 368);
			this.cbWeltpokalSieger09.Name = "cbWeltpokalSieger09";
			this.cbWeltpokalSieger09.Size = new Size(16, 16);
			this.cbWeltpokalSieger09.TabIndex = 91;
			this.cbWeltpokalSieger09.Text = "checkBox65";
			this.cbSiegerpokalSieger09.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger09.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger09.Location = new Point(776, 368);
			this.cbSiegerpokalSieger09.Name = "cbSiegerpokalSieger09";
			this.cbSiegerpokalSieger09.Size = new Size(16, 16);
			this.cbSiegerpokalSieger09.TabIndex = 92;
			this.cbSiegerpokalSieger09.Text = "checkBox66";
			this.cbCLSieger09.FlatStyle = FlatStyle.Flat;
			this.cbCLSieger09.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbCLSieger09.Location = new Point(360, 368);
			this.cbCLSieger09.Name = "cbCLSieger09";
			this.cbCLSieger09.Size = new Size(16, 16);
			this.cbCLSieger09.TabIndex = 89;
			this.cbCLSieger09.Text = "checkBox69";
			this.cbCLSieger09.CheckedChanged += new System.EventHandler(this.cbCLSieger09_CheckedChanged);
			this.cb10JahrePokalsieger09.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger09.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger09.Location = new Point(312, 368);
			this.cb10JahrePokalsieger09.Name = "cb10JahrePokalsieger09";
			this.cb10JahrePokalsieger09.Size = new Size(16, 16);
			this.cb10JahrePokalsieger09.TabIndex = 88;
			this.cb10JahrePokalsieger09.Text = "checkBox70";
			this.cb10JahrePokalsieger09.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger09_CheckedChanged);
			this.cb10JahreMeister09.FlatStyle = FlatStyle.Flat;
			this.cb10JahreMeister09.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahreMeister09.Location = new Point(192, 368);
			this.cb10JahreMeister09.Name = "cb10JahreMeister09";
			this.cb10JahreMeister09.Size = new Size(16, 16);
			this.cb10JahreMeister09.TabIndex = 87;
			this.cb10JahreMeister09.Text = "checkBox72";
			this.cb10JahreMeister09.CheckedChanged += new System.EventHandler(this.cb10JahreMeister09_CheckedChanged);
			this.label10Jahre09.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre09.Location = new Point(8, 368);
			this.label10Jahre09.Name = "label10Jahre09";
			this.label10Jahre09.Size = new Size(104, 16);
			this.label10Jahre09.TabIndex = 86;
			this.label10Jahre09.Text = "Saison 1995/1996";
			this.cbUefaSieger08.FlatStyle = FlatStyle.Flat;
			this.cbUefaSieger08.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbUefaSieger08.Location = new Point(552, 336);
			this.cbUefaSieger08.Name = "cbUefaSieger08";
			this.cbUefaSieger08.Size = new Size(16, 16);
			this.cbUefaSieger08.TabIndex = 83;
			this.cbUefaSieger08.Text = "checkBox74";
			this.cbUefaSieger08.CheckedChanged += new System.EventHandler(this.cbUefaSieger08_CheckedChanged);
			this.cbWeltpokalSieger08.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger08.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger08.Location = new Point(712, 336);
			this.cbWeltpokalSieger08.Name = "cbWeltpokalSieger08";
			this.cbWeltpokalSieger08.Size = new Size(16, 16);
			this.cbWeltpokalSieger08.TabIndex = 84;
			this.cbWeltpokalSieger08.Text = "checkBox77";
			this.cbSiegerpokalSieger08.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger08.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger08.Location = new Point(776, 336);
			this.cbSiegerpokalSieger08.Name = "cbSiegerpokalSieger08";
			this.cbSiegerpokalSieger08.Size = new Size(16, 16);
			this.cbSiegerpokalSieger08.TabIndex = 85;
			this.cbSiegerpokalSieger08.Text = "checkBox78";
			this.cbCLSieger08.FlatStyle = FlatStyle.Flat;
			this.cbCLSieger08.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbCLSieger08.Location = new Point(360, 336);
			this.cbCLSieger08.Name = "cbCLSieger08";
			this.cbCLSieger08.Size = new Size(16, 16);
			this.cbCLSieger08.TabIndex = 82;
			this.cbCLSieger08.Text = "checkBox81";
			this.cbCLSieger08.CheckedChanged += new System.EventHandler(this.cbCLSieger08_CheckedChanged);
			this.cb10JahrePokalsieger08.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger08.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger08.Location = new Point(312, 336);
			this.cb10JahrePokalsieger08.Name = "cb10JahrePokalsieger08";
			this.cb10JahrePokalsieger08.Size = new Size(16, 16);
			this.cb10JahrePokalsieger08.TabIndex = 81;
			this.cb10JahrePokalsieger08.Text = "checkBox82";
			this.cb10JahrePokalsieger08.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger08_CheckedChanged);
			this.cb10JahreMeister08.FlatStyle = FlatStyle.Flat;
			this.cb10JahreMeister08.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahreMeister08.Location = new Point(192, 336);
			this.cb10JahreMeister08.Name = "cb10JahreMeister08";
			this.cb10JahreMeister08.Size = new Size(16, 16);
			this.cb10JahreMeister08.TabIndex = 80;
			this.cb10JahreMeister08.Text = "checkBox84";
			this.cb10JahreMeister08.CheckedChanged += new System.EventHandler(this.cb10JahreMeister08_CheckedChanged);
			this.label10Jahre08.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre08.Location = new Point(8, 336);
			this.label10Jahre08.Name = "label10Jahre08";
			this.label10Jahre08.Size = new Size(104, 16);
			this.label10Jahre08.TabIndex = 79;
			this.label10Jahre08.Text = "Saison 1996/1997";
			this.cbUefaSieger07.FlatStyle = FlatStyle.Flat;
			this.cbUefaSieger07.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbUefaSieger07.Location = new Point(552, 304);
			this.cbUefaSieger07.Name = "cbUefaSieger07";
			this.cbUefaSieger07.Size = new Size(16, 16);
			this.cbUefaSieger07.TabIndex = 76;
			this.cbUefaSieger07.Text = "checkBox86";
			this.cbUefaSieger07.CheckedChanged += new System.EventHandler(this.cbUefaSieger07_CheckedChanged);
			this.cbWeltpokalSieger07.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger07.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger07.Location = new Point(712, 304);
			this.cbWeltpokalSieger07.Name = "cbWeltpokalSieger07";
			this.cbWeltpokalSieger07.Size = new Size(16, 16);
			this.cbWeltpokalSieger07.TabIndex = 77;
			this.cbWeltpokalSieger07.Text = "checkBox89";
			this.cbSiegerpokalSieger07.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger07.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger07.Location = new Point(776, 304);
			this.cbSiegerpokalSieger07.Name = "cbSiegerpokalSieger07";
			this.cbSiegerpokalSieger07.Size = new Size(16, 16);
			this.cbSiegerpokalSieger07.TabIndex = 78;
			this.cbSiegerpokalSieger07.Text = "checkBox90";
			this.cbCLSieger07.FlatStyle = FlatStyle.Flat;
			this.cbCLSieger07.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbCLSieger07.Location = new Point(360, 304);
			this.cbCLSieger07.Name = "cbCLSieger07";
			this.cbCLSieger07.Size = new Size(16, 16);
			this.cbCLSieger07.TabIndex = 75;
			this.cbCLSieger07.Text = "checkBox93";
			this.cbCLSieger07.CheckedChanged += new System.EventHandler(this.cbCLSieger07_CheckedChanged);
			this.cb10JahrePokalsieger07.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger07.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger07.Location = new Point(312, 304);
			this.cb10JahrePokalsieger07.Name = "cb10JahrePokalsieger07";
			this.cb10JahrePokalsieger07.Size = new Size(16, 16);
			this.cb10JahrePokalsieger07.TabIndex = 74;
			this.cb10JahrePokalsieger07.Text = "checkBox94";
			this.cb10JahrePokalsieger07.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger07_CheckedChanged);
			this.cb10JahreMeister07.FlatStyle = FlatStyle.Flat;
			this.cb10JahreMeister07.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahreMeister07.Location = new Point(192, 304);
			this.cb10JahreMeister07.Name = "cb10JahreMeister07";
			this.cb10JahreMeister07.Size = new Size(16, 16);
			this.cb10JahreMeister07.TabIndex = 73;
			this.cb10JahreMeister07.Text = "checkBox96";
			this.cb10JahreMeister07.CheckedChanged += new System.EventHandler(this.cb10JahreMeister07_CheckedChanged);
			this.label10Jahre07.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre07.Location = new Point(8, 304);
			this.label10Jahre07.Name = "label10Jahre07";
			this.label10Jahre07.Size = new Size(104, 16);
			this.label10Jahre07.TabIndex = 72;
			this.label10Jahre07.Text = "Saison 1997/1998";
			this.cbUefaSieger06.FlatStyle = FlatStyle.Flat;
			this.cbUefaSieger06.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbUefaSieger06.Location = new Point(552, 272);
			this.cbUefaSieger06.Name = "cbUefaSieger06";
			this.cbUefaSieger06.Size = new Size(16, 16);
			this.cbUefaSieger06.TabIndex = 69;
			this.cbUefaSieger06.Text = "checkBox98";
			this.cbUefaSieger06.CheckedChanged += new System.EventHandler(this.cbUefaSieger06_CheckedChanged);
			this.cbWeltpokalSieger06.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger06.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger06.Location = new Point(712, 272);
			this.cbWeltpokalSieger06.Name = "cbWeltpokalSieger06";
			this.cbWeltpokalSieger06.Size = new Size(16, 16);
			this.cbWeltpokalSieger06.TabIndex = 70;
			this.cbWeltpokalSieger06.Text = "checkBox101";
			this.cbSiegerpokalSieger06.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger06.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger06.Location = new Point(776, 272);
			this.cbSiegerpokalSieger06.Name = "cbSiegerpokalSieger06";
			this.cbSiegerpokalSieger06.Size = new Size(16, 16);
			this.cbSiegerpokalSieger06.TabIndex = 71;
			this.cbSiegerpokalSieger06.Text = "checkBox102";
			this.cbCLSieger06.FlatStyle = FlatStyle.Flat;
			this.cbCLSieger06.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbCLSieger06.Location = new Point(360, 272);
			this.cbCLSieger06.Name = "cbCLSieger06";
			this.cbCLSieger06.Size = new Size(16, 16);
			this.cbCLSieger06.TabIndex = 68;
			this.cbCLSieger06.Text = "checkBox105";
			this.cbCLSieger06.CheckedChanged += new System.EventHandler(this.cbCLSieger06_CheckedChanged);
			this.cb10JahrePokalsieger06.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger06.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger06.Location = new Point(312, 272);
			this.cb10JahrePokalsieger06.Name = "cb10JahrePokalsieger06";
			this.cb10JahrePokalsieger06.Size = new Size(16, 16);
			this.cb10JahrePokalsieger06.TabIndex = 67;
			this.cb10JahrePokalsieger06.Text = "checkBox106";
			this.cb10JahrePokalsieger06.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger06_CheckedChanged);
			this.cb10JahreMeister06.FlatStyle = FlatStyle.Flat;
			this.cb10JahreMeister06.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahreMeister06.Location = new Point(192, 272);
			this.cb10JahreMeister06.Name = "cb10JahreMeister06";
			this.cb10JahreMeister06.Size = new Size(16, 16);
			this.cb10JahreMeister06.TabIndex = 66;
			this.cb10JahreMeister06.Text = "checkBox108";
			this.cb10JahreMeister06.CheckedChanged += new System.EventHandler(this.cb10JahreMeister06_CheckedChanged);
			this.label10Jahre06.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre06.Location = new Point(8, 272);
			this.label10Jahre06.Name = "label10Jahre06";
			this.label10Jahre06.Size = new Size(104, 16);
			this.label10Jahre06.TabIndex = 65;
			this.label10Jahre06.Text = "Saison 1998/1999";
			this.cbUefaSieger05.FlatStyle = FlatStyle.Flat;
			this.cbUefaSieger05.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbUefaSieger05.Location = new Point(552, 240);
			this.cbUefaSieger05.Name = "cbUefaSieger05";
			this.cbUefaSieger05.Size = new Size(16, 16);
			this.cbUefaSieger05.TabIndex = 62;
			this.cbUefaSieger05.Text = "checkBox110";
			this.cbUefaSieger05.CheckedChanged += new System.EventHandler(this.cbUefaSieger05_CheckedChanged);
			this.cbWeltpokalSieger05.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger05.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger05.Location = new Point(712, 240);
			this.cbWeltpokalSieger05.Name = "cbWeltpokalSieger05";
			this.cbWeltpokalSieger05.Size = new Size(16, 16);
			this.cbWeltpokalSieger05.TabIndex = 63;
			this.cbWeltpokalSieger05.Text = "checkBox113";
			this.cbSiegerpokalSieger05.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger05.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger05.Location = new Point(776, 240);
			this.cbSiegerpokalSieger05.Name = "cbSiegerpokalSieger05";
			this.cbSiegerpokalSieger05.Size = new Size(16, 16);
			this.cbSiegerpokalSieger05.TabIndex = 64;
			this.cbSiegerpokalSieger05.Text = "checkBox114";
			this.cbCLSieger05.FlatStyle = FlatStyle.Flat;
			this.cbCLSieger05.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbCLSieger05.Location = new Point(360, 240);
			this.cbCLSieger05.Name = "cbCLSieger05";
			this.cbCLSieger05.Size = new Size(16, 16);
			this.cbCLSieger05.TabIndex = 61;
			this.cbCLSieger05.Text = "checkBox117";
			this.cbCLSieger05.CheckedChanged += new System.EventHandler(this.cbCLSieger05_CheckedChanged);
			this.cb10JahrePokalsieger05.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger05.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger05.Location = new Point(312, 240);
			this.cb10JahrePokalsieger05.Name = "cb10JahrePokalsieger05";
			this.cb10JahrePokalsieger05.Size = new Size(16, 16);
			this.cb10JahrePokalsieger05.TabIndex = 60;
			this.cb10JahrePokalsieger05.Text = "checkBox118";
			this.cb10JahrePokalsieger05.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger05_CheckedChanged);
			this.cb10JahreMeister05.FlatStyle = FlatStyle.Flat;
			this.cb10JahreMeister05.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahreMeister05.Location = new Point(192, 240);
			this.cb10JahreMeister05.Name = "cb10JahreMeister05";
			this.cb10JahreMeister05.Size = new Size(16, 16);
			this.cb10JahreMeister05.TabIndex = 59;
			this.cb10JahreMeister05.Text = "checkBox120";
			this.cb10JahreMeister05.CheckedChanged += new System.EventHandler(this.cb10JahreMeister05_CheckedChanged);
			this.label10Jahre05.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre05.Location = new Point(8, 240);
			this.label10Jahre05.Name = "label10Jahre05";
			this.label10Jahre05.Size = new Size(104, 16);
			this.label10Jahre05.TabIndex = 58;
			this.label10Jahre05.Text = "Saison 1999/2000";
			this.cbWeltpokalSieger04.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger04.Location = new Point(712, 208);
			this.cbWeltpokalSieger04.Name = "cbWeltpokalSieger04";
			this.cbWeltpokalSieger04.Size = new Size(16, 16);
			this.cbWeltpokalSieger04.TabIndex = 56;
			this.cbWeltpokalSieger04.Text = "checkBox53";
			this.cbSiegerpokalSieger04.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger04.Location = new Point(776, 208);
			this.cbSiegerpokalSieger04.Name = "cbSiegerpokalSieger04";
			this.cbSiegerpokalSieger04.Size = new Size(16, 16);
			this.cbSiegerpokalSieger04.TabIndex = 57;
			this.cbSiegerpokalSieger04.Text = "checkBox54";
			this.cb10JahrePokalsieger04.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger04.Location = new Point(312, 208);
			this.cb10JahrePokalsieger04.Name = "cb10JahrePokalsieger04";
			this.cb10JahrePokalsieger04.Size = new Size(16, 16);
			this.cb10JahrePokalsieger04.TabIndex = 53;
			this.cb10JahrePokalsieger04.Text = "checkBox58";
			this.cb10JahrePokalsieger04.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger04_CheckedChanged);
			this.label10Jahre04.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre04.Location = new Point(8, 208);
			this.label10Jahre04.Name = "label10Jahre04";
			this.label10Jahre04.Size = new Size(104, 16);
			this.label10Jahre04.TabIndex = 51;
			this.label10Jahre04.Text = "Saison 2000/2001";
			this.cbWeltpokalSieger03.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger03.Location = new Point(712, 176);
			this.cbWeltpokalSieger03.Name = "cbWeltpokalSieger03";
			this.cbWeltpokalSieger03.Size = new Size(16, 16);
			this.cbWeltpokalSieger03.TabIndex = 49;
			this.cbWeltpokalSieger03.Text = "checkBox41";
			this.cbSiegerpokalSieger03.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger03.Location = new Point(776, 176);
			this.cbSiegerpokalSieger03.Name = "cbSiegerpokalSieger03";
			this.cbSiegerpokalSieger03.Size = new Size(16, 16);
			this.cbSiegerpokalSieger03.TabIndex = 50;
			this.cbSiegerpokalSieger03.Text = "checkBox42";
			this.cb10JahrePokalsieger03.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger03.Location = new Point(312, 176);
			this.cb10JahrePokalsieger03.Name = "cb10JahrePokalsieger03";
			this.cb10JahrePokalsieger03.Size = new Size(16, 16);
			this.cb10JahrePokalsieger03.TabIndex = 46;
			this.cb10JahrePokalsieger03.Text = "checkBox46";
			this.cb10JahrePokalsieger03.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger03_CheckedChanged);
			this.numeric10JahrePlatz03.BorderStyle = BorderStyle.FixedSingle;
			this.numeric10JahrePlatz03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numeric10JahrePlatz03.Location = new Point(128, 176);
			Pridenor.Controls.AENumericUpDown upDown16 = this.numeric10JahrePlatz03;
			array = new int[4];
			array[0] = 24;
			upDown16.Maximum = new decimal(array);
			this.numeric10JahrePlatz03.Name = "numeric10JahrePlatz03";
			this.numeric10JahrePlatz03.Size = new Size(48, 20);
			this.numeric10JahrePlatz03.TabIndex = 44;
			this.numeric10JahrePlatz03.TextAlign = HorizontalAlignment.Center;
			this.label10Jahre03.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre03.Location = new Point(8, 176);
			this.label10Jahre03.Name = "label10Jahre03";
			this.label10Jahre03.Size = new Size(104, 16);
			this.label10Jahre03.TabIndex = 43;
			this.label10Jahre03.Text = "Saison 2001/2002";
			this.cbWeltpokalSieger02.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger02.Location = new Point(712, 144);
			this.cbWeltpokalSieger02.Name = "cbWeltpokalSieger02";
			this.cbWeltpokalSieger02.Size = new Size(16, 16);
			this.cbWeltpokalSieger02.TabIndex = 41;
			this.cbWeltpokalSieger02.Text = "checkBox29";
			this.cbSiegerpokalSieger02.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger02.Location = new Point(776, 144);
			this.cbSiegerpokalSieger02.Name = "cbSiegerpokalSieger02";
			this.cbSiegerpokalSieger02.Size = new Size(16, 16);
			this.cbSiegerpokalSieger02.TabIndex = 42;
			this.cbSiegerpokalSieger02.Text = "checkBox30";
			this.cb10JahrePokalsieger02.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger02.Location = new Point(312, 144);
			this.cb10JahrePokalsieger02.Name = "cb10JahrePokalsieger02";
			this.cb10JahrePokalsieger02.Size = new Size(16, 16);
			this.cb10JahrePokalsieger02.TabIndex = 38;
			this.cb10JahrePokalsieger02.Text = "checkBox34";
			this.cb10JahrePokalsieger02.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger02_CheckedChanged);
			this.numeric10JahrePlatz02.BorderStyle = BorderStyle.FixedSingle;
			this.numeric10JahrePlatz02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numeric10JahrePlatz02.Location = new Point(128, 144);
			Pridenor.Controls.AENumericUpDown upDown17 = this.numeric10JahrePlatz02;
			array = new int[4];
			array[0] = 24;
			upDown17.Maximum = new decimal(array);
			this.numeric10JahrePlatz02.Name = "numeric10JahrePlatz02";
			this.numeric10JahrePlatz02.Size = new Size(48, 20);
			this.numeric10JahrePlatz02.TabIndex = 36;
			this.numeric10JahrePlatz02.TextAlign = HorizontalAlignment.Center;
			this.label10Jahre02.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre02.Location = new Point(8, 144);
			this.label10Jahre02.Name = "label10Jahre02";
			this.label10Jahre02.Size = new Size(104, 16);
			this.label10Jahre02.TabIndex = 35;
			this.label10Jahre02.Text = "Saison 2002/2003";
			this.cbWeltpokalSieger01.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger01.Location = new Point(712, 112);
			this.cbWeltpokalSieger01.Name = "cbWeltpokalSieger01";
			this.cbWeltpokalSieger01.Size = new Size(16, 16);
			this.cbWeltpokalSieger01.TabIndex = 33;
			this.cbWeltpokalSieger01.Text = "checkBox18";
			this.cbSiegerpokalSieger01.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger01.Location = new Point(776, 112);
			this.cbSiegerpokalSieger01.Name = "cbSiegerpokalSieger01";
			this.cbSiegerpokalSieger01.Size = new Size(16, 16);
			this.cbSiegerpokalSieger01.TabIndex = 34;
			this.cbSiegerpokalSieger01.Text = "checkBox19";
			this.cb10JahrePokalsieger01.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger01.Location = new Point(312, 112);
			this.cb10JahrePokalsieger01.Name = "cb10JahrePokalsieger01";
			this.cb10JahrePokalsieger01.Size = new Size(16, 16);
			this.cb10JahrePokalsieger01.TabIndex = 30;
			this.cb10JahrePokalsieger01.Text = "checkBox23";
			this.cb10JahrePokalsieger01.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger01_CheckedChanged);
			this.numeric10JahrePlatz01.BorderStyle = BorderStyle.FixedSingle;
			this.numeric10JahrePlatz01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numeric10JahrePlatz01.Location = new Point(128, 112);
			Pridenor.Controls.AENumericUpDown upDown18 = this.numeric10JahrePlatz01;
			array = new int[4];
			array[0] = 24;
			upDown18.Maximum = new decimal(array);
			this.numeric10JahrePlatz01.Name = "numeric10JahrePlatz01";
			this.numeric10JahrePlatz01.Size = new Size(48, 20);
			this.numeric10JahrePlatz01.TabIndex = 28;
			this.numeric10JahrePlatz01.TextAlign = HorizontalAlignment.Center;
			this.label10Jahre01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre01.Location = new Point(8, 112);
			this.label10Jahre01.Name = "label10Jahre01";
			this.label10Jahre01.Size = new Size(104, 16);
			this.label10Jahre01.TabIndex = 27;
			this.label10Jahre01.Text = "Saison 2003/2004";
			this.cbWeltpokalSieger00.FlatStyle = FlatStyle.Flat;
			this.cbWeltpokalSieger00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbWeltpokalSieger00.Location = new Point(712, 80);
			this.cbWeltpokalSieger00.Name = "cbWeltpokalSieger00";
			this.cbWeltpokalSieger00.Size = new Size(16, 16);
			this.cbWeltpokalSieger00.TabIndex = 25;
			this.cbWeltpokalSieger00.Text = "checkBox71";
			this.cbSiegerpokalSieger00.FlatStyle = FlatStyle.Flat;
			this.cbSiegerpokalSieger00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSiegerpokalSieger00.Location = new Point(776, 80);
			this.cbSiegerpokalSieger00.Name = "cbSiegerpokalSieger00";
			this.cbSiegerpokalSieger00.Size = new Size(16, 16);
			this.cbSiegerpokalSieger00.TabIndex = 26;
			this.cbSiegerpokalSieger00.Text = "checkBox73";
			this.label117.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label117.Location = new Point(144, 24);
			this.label117.Name = "label117";
			this.label117.Size = new Size(112, 21);
			this.label117.TabIndex = 0;
			this.label117.Text = "Erstliga Erfolge";
			this.label117.TextAlign = ContentAlignment.TopCenter;
			this.label118.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label118.Location = new Point(528, 24);
			this.label118.Name = "label118";
			this.label118.Size = new Size(144, 21);
			this.label118.TabIndex = 2;
			this.label118.Text = "Intern. Vereinspokal";
			this.label118.TextAlign = ContentAlignment.TopCenter;
			this.label119.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label119.Location = new Point(344, 24);
			this.label119.Name = "label119";
			this.label119.Size = new Size(152, 21);
			this.label119.TabIndex = 1;
			this.label119.Text = "Intern. Meisterpokal";
			this.label119.TextAlign = ContentAlignment.TopCenter;
			this.label120.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label120.Location = new Point(752, 48);
			this.label120.Name = "label120";
			this.label120.Size = new Size(64, 32);
			this.label120.TabIndex = 18;
			this.label120.Text = "Siegerpokal Gewinner";
			this.label120.TextAlign = ContentAlignment.TopCenter;
			this.label121.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label121.Location = new Point(688, 48);
			this.label121.Name = "label121";
			this.label121.Size = new Size(64, 32);
			this.label121.TabIndex = 17;
			this.label121.Text = "Weltpokal Gewinner";
			this.label121.TextAlign = ContentAlignment.TopCenter;
			this.label122.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label122.Location = new Point(616, 48);
			this.label122.Name = "label122";
			this.label122.Size = new Size(40, 32);
			this.label122.TabIndex = 15;
			this.label122.Text = "Teiln.";
			this.label122.TextAlign = ContentAlignment.MiddleCenter;
			this.label123.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label123.Location = new Point(576, 48);
			this.label123.Name = "label123";
			this.label123.Size = new Size(40, 32);
			this.label123.TabIndex = 14;
			this.label123.Text = "Finalist";
			this.label123.TextAlign = ContentAlignment.MiddleCenter;
			this.label124.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label124.Location = new Point(536, 48);
			this.label124.Name = "label124";
			this.label124.Size = new Size(40, 32);
			this.label124.TabIndex = 13;
			this.label124.Text = "Sieger";
			this.label124.TextAlign = ContentAlignment.MiddleCenter;
			this.label125.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label125.Location = new Point(456, 48);
			this.label125.Name = "label125";
			this.label125.Size = new Size(40, 32);
			this.label125.TabIndex = 11;
			this.label125.Text = "Teiln.";
			this.label125.TextAlign = ContentAlignment.MiddleCenter;
			this.label126.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label126.Location = new Point(424, 48);
			this.label126.Name = "label126";
			this.label126.Size = new Size(40, 32);
			this.label126.TabIndex = 10;
			this.label126.Text = "Halbf.";
			this.label126.TextAlign = ContentAlignment.MiddleCenter;
			this.label127.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label127.Location = new Point(384, 48);
			this.label127.Name = "label127";
			this.label127.Size = new Size(40, 32);
			this.label127.TabIndex = 9;
			this.label127.Text = "Finalist";
			this.label127.TextAlign = ContentAlignment.MiddleCenter;
			this.label128.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label128.Location = new Point(344, 48);
			this.label128.Name = "label128";
			this.label128.Size = new Size(40, 32);
			this.label128.TabIndex = 8;
			this.label128.Text = "Sieger";
			this.label128.TextAlign = ContentAlignment.MiddleCenter;
			this.cb10JahrePokalsieger00.FlatStyle = FlatStyle.Flat;
			this.cb10JahrePokalsieger00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cb10JahrePokalsieger00.Location = new Point(312, 80);
			this.cb10JahrePokalsieger00.Name = "cb10JahrePokalsieger00";
			this.cb10JahrePokalsieger00.Size = new Size(16, 16);
			this.cb10JahrePokalsieger00.TabIndex = 22;
			this.cb10JahrePokalsieger00.Text = "checkBox80";
			this.cb10JahrePokalsieger00.CheckedChanged += new System.EventHandler(this.cb10JahrePokalsieger00_CheckedChanged);
			this.label129.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label129.Location = new Point(296, 48);
			this.label129.Name = "label129";
			this.label129.Size = new Size(40, 32);
			this.label129.TabIndex = 7;
			this.label129.Text = "Pokal Sieger";
			this.label129.TextAlign = ContentAlignment.TopCenter;
			this.label130.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label130.Location = new Point(216, 48);
			this.label130.Name = "label130";
			this.label130.Size = new Size(43, 32);
			this.label130.TabIndex = 5;
			this.label130.Text = "Vize";
			this.label130.TextAlign = ContentAlignment.MiddleCenter;
			this.label131.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label131.Location = new Point(176, 48);
			this.label131.Name = "label131";
			this.label131.Size = new Size(43, 32);
			this.label131.TabIndex = 4;
			this.label131.Text = "Meister";
			this.label131.TextAlign = ContentAlignment.MiddleCenter;
			this.label132.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label132.Location = new Point(128, 48);
			this.label132.Name = "label132";
			this.label132.Size = new Size(43, 32);
			this.label132.TabIndex = 3;
			this.label132.Text = "Platz in 1.Liga";
			this.label132.TextAlign = ContentAlignment.MiddleCenter;
			this.numeric10JahrePlatz00.BorderStyle = BorderStyle.FixedSingle;
			this.numeric10JahrePlatz00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.numeric10JahrePlatz00.Location = new Point(128, 80);
			Pridenor.Controls.AENumericUpDown upDown19 = this.numeric10JahrePlatz00;
			array = new int[4];
			array[0] = 24;
			upDown19.Maximum = new decimal(array);
			this.numeric10JahrePlatz00.Name = "numeric10JahrePlatz00";
			this.numeric10JahrePlatz00.Size = new Size(48, 20);
			this.numeric10JahrePlatz00.TabIndex = 20;
			this.numeric10JahrePlatz00.TextAlign = HorizontalAlignment.Center;
			this.label10Jahre00.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10Jahre00.Location = new Point(8, 80);
			this.label10Jahre00.Name = "label10Jahre00";
			this.label10Jahre00.Size = new Size(104, 16);
			this.label10Jahre00.TabIndex = 19;
			this.label10Jahre00.Text = "Saison 2004/2005";
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(128, 16);
			this.label2.Name = "label2";
			this.label2.Size = new Size(40, 16);
			this.label2.TabIndex = 33;
			this.label2.Text = "Team";
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(184, 16);
			this.label3.Name = "label3";
			this.label3.Size = new Size(48, 16);
			this.label3.TabIndex = 34;
			this.label3.Text = "Gegner";
			base.Controls.Add(this.groupBox24);
			base.Controls.Add(this.groupBox40);
			base.Controls.Add(this.groupBox48);
			base.Controls.Add(this.groupBox23);
			base.Controls.Add(this.groupBox21);
			base.Controls.Add(this.groupBox19);
			base.Name = "VereinHistorieControl";
			base.Size = new Size(984, 584);
			this.groupBox24.ResumeLayout(false);
			((ISupportInitialize)this.numericHistVereinsPokaleInter).EndInit();
			((ISupportInitialize)this.numericHistMeisterPokaleInter).EndInit();
			this.groupBox40.ResumeLayout(false);
			((ISupportInitialize)this.numericHistMeisterschaften).EndInit();
			((ISupportInitialize)this.numericHistPokaleNational).EndInit();
			this.groupBox48.ResumeLayout(false);
			this.groupBox23.ResumeLayout(false);
			this.groupBox21.ResumeLayout(false);
			((ISupportInitialize)this.numericHistVereinZuschauer).EndInit();
			((ISupportInitialize)this.numericHistAuswaertsniederlageGegenTore).EndInit();
			((ISupportInitialize)this.numericHistAuswaertsniederlageFuerTore).EndInit();
			((ISupportInitialize)this.numericHistAuswaertssiegGegenTore).EndInit();
			((ISupportInitialize)this.numericHistAuswaertssiegFuerTore).EndInit();
			((ISupportInitialize)this.numericHistHeimniederlageGegenTore).EndInit();
			((ISupportInitialize)this.numericHistHeimniederlageFuerTore).EndInit();
			((ISupportInitialize)this.numericHistHeimsiegGegenTore).EndInit();
			((ISupportInitialize)this.numericHistHeimsiegFuerTore).EndInit();
			this.groupBox19.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)this.numeric10JahrePlatz03).EndInit();
			((ISupportInitialize)this.numeric10JahrePlatz02).EndInit();
			((ISupportInitialize)this.numeric10JahrePlatz01).EndInit();
			((ISupportInitialize)this.numeric10JahrePlatz00).EndInit();
			base.ResumeLayout(false);
		}
	}
}
