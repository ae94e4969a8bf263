/*
 * Declares a Windows Forms user control whose fields make up its state: many labels, group boxes,
 * panels, radio buttons, check boxes, combo boxes and numeric editors, plus plain int, bool, list
 * and id fields that sit alongside them. The constructor does one thing: it calls
 * InitializeComponent before any other work. Field initializers run before that call, so the two
 * database helper objects already exist when it runs. Teardown goes through the Dispose override,
 * which releases the designer container and then hands off to the base control.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für VereinHistorieControl.
	/// </summary>
	public partial class VereinHistorieControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// A private compile-time constant, so its value is fixed at build time, shared by every
		/// instance and reachable only from inside this class.
		/// </summary>
		const string strNone = "---";
		/// <summary>
		/// The control fields from here on are only declared, not created. Each reference stays
		/// null until something assigns it, so touching one before InitializeComponent has run
		/// would throw a NullReferenceException.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox24;
		/// <summary>
		/// The numeric editors use the AENumericUpDown type from the Pridenor.Controls namespace,
		/// named in full here, rather than the standard NumericUpDown.
		/// </summary>
		private Pridenor.Controls.AENumericUpDown numericHistVereinsPokaleInter;
		private Pridenor.Controls.AENumericUpDown numericHistMeisterPokaleInter;
		private System.Windows.Forms.Label label291;
		private System.Windows.Forms.Label label292;
		private System.Windows.Forms.GroupBox groupBox40;
		private Pridenor.Controls.AENumericUpDown numericHistPokaleNational;
		private System.Windows.Forms.Label label293;
		private System.Windows.Forms.Label label294;
		private System.Windows.Forms.GroupBox groupBox48;
		/// <summary>
		/// Each combo box here sits next to a check box of matching name. Any link between them,
		/// such as enabling one from the other, is not set up by these declarations.
		/// </summary>
		private System.Windows.Forms.ComboBox cbHistWannErsteLiga;
		private System.Windows.Forms.CheckBox checkBoxHistWarErsteLiga;
		private System.Windows.Forms.CheckBox checkBoxHistWarZweiteLiga;
		private System.Windows.Forms.ComboBox cbHistWannZweiteLiga;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.Label label134;
		private System.Windows.Forms.Label label135;
		private System.Windows.Forms.CheckBox checkBoxHistVereinZweiteGeige;
		private System.Windows.Forms.CheckBox checkBoxHistTraditionsverein;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.Label label305;
		/// <summary>
		/// Each numbered set from here to label318 pairs a year combo box and an opponent combo box
		/// with, in most sets, a pair of numeric editors for goals for and against. The attendance
		/// set, which comes first, has one numeric editor instead.
		/// </summary>
		private System.Windows.Forms.ComboBox cbHistVereinZuschauerJahr;
		private System.Windows.Forms.ComboBox cbHistVereinZuschauerGegen;
		private Pridenor.Controls.AENumericUpDown numericHistVereinZuschauer;
		private System.Windows.Forms.Label label306;
		private System.Windows.Forms.Label label307;
		private System.Windows.Forms.ComboBox cbHistVereinJahr4;
		private System.Windows.Forms.ComboBox cbHistVereinGegen4;
		private Pridenor.Controls.AENumericUpDown numericHistAuswaertsniederlageGegenTore;
		private Pridenor.Controls.AENumericUpDown numericHistAuswaertsniederlageFuerTore;
		private System.Windows.Forms.Label label308;
		private System.Windows.Forms.Label label309;
		private System.Windows.Forms.Label label310;
		private System.Windows.Forms.ComboBox cbHistVereinJahr3;
		private System.Windows.Forms.ComboBox cbHistVereinGegen3;
		private Pridenor.Controls.AENumericUpDown numericHistAuswaertssiegGegenTore;
		private Pridenor.Controls.AENumericUpDown numericHistAuswaertssiegFuerTore;
		private System.Windows.Forms.Label label311;
		private System.Windows.Forms.Label label312;
		private System.Windows.Forms.Label label313;
		private System.Windows.Forms.ComboBox cbHistVereinJahr2;
		private System.Windows.Forms.ComboBox cbHistVereinGegen2;
		private Pridenor.Controls.AENumericUpDown numericHistHeimniederlageGegenTore;
		private Pridenor.Controls.AENumericUpDown numericHistHeimniederlageFuerTore;
		private System.Windows.Forms.Label label314;
		private System.Windows.Forms.Label label315;
		private System.Windows.Forms.Label label316;
		private System.Windows.Forms.ComboBox cbHistVereinJahr1;
		private System.Windows.Forms.ComboBox cbHistVereinGegen1;
		private Pridenor.Controls.AENumericUpDown numericHistHeimsiegGegenTore;
		private Pridenor.Controls.AENumericUpDown numericHistHeimsiegFuerTore;
		private System.Windows.Forms.Label label317;
		private System.Windows.Forms.Label label318;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Each panel is followed by the radio buttons that share its number. WinForms keeps radio
		/// buttons exclusive per parent container, so if these buttons are placed inside their
		/// panel, only one of them per panel can be checked at a time.
		/// </summary>
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.RadioButton rbCLNix04;
		private System.Windows.Forms.RadioButton rbCLTeilnehmer04;
		private System.Windows.Forms.RadioButton rbCLHalbfinalist04;
		private System.Windows.Forms.RadioButton rbCLFinalist04;
		private System.Windows.Forms.RadioButton rbCLSieger04;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.RadioButton rbCLNix03;
		private System.Windows.Forms.RadioButton rbCLTeilnehmer03;
		private System.Windows.Forms.RadioButton rbCLHalbfinalist03;
		private System.Windows.Forms.RadioButton rbCLFinalist03;
		private System.Windows.Forms.RadioButton rbCLSieger03;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.RadioButton rbCLNix02;
		private System.Windows.Forms.RadioButton rbCLTeilnehmer02;
		private System.Windows.Forms.RadioButton rbCLHalbfinalist02;
		private System.Windows.Forms.RadioButton rbCLFinalist02;
		private System.Windows.Forms.RadioButton rbCLSieger02;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.RadioButton rbCLNix01;
		private System.Windows.Forms.RadioButton rbCLTeilnehmer01;
		private System.Windows.Forms.RadioButton rbCLHalbfinalist01;
		private System.Windows.Forms.RadioButton rbCLFinalist01;
		private System.Windows.Forms.RadioButton rbCLSieger01;
		private System.Windows.Forms.Panel panel6;
		/// <summary>
		/// The panels for the Uefa sets hold four radio buttons each, one fewer than the CL sets
		/// above, which add a Halbfinalist option.
		/// </summary>
		private System.Windows.Forms.RadioButton rbUefaNix04;
		private System.Windows.Forms.RadioButton rbUefaTeilnehmer04;
		private System.Windows.Forms.RadioButton rbUefaFinalist04;
		private System.Windows.Forms.RadioButton rbUefaSieger04;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.RadioButton rbUefaNix03;
		private System.Windows.Forms.RadioButton rbUefaTeilnehmer03;
		private System.Windows.Forms.RadioButton rbUefaFinalist03;
		private System.Windows.Forms.RadioButton rbUefaSieger03;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.RadioButton rbUefaNix02;
		private System.Windows.Forms.RadioButton rbUefaTeilnehmer02;
		private System.Windows.Forms.RadioButton rbUefaFinalist02;
		private System.Windows.Forms.RadioButton rbUefaSieger02;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.RadioButton rbUefaNix01;
		private System.Windows.Forms.RadioButton rbUefaTeilnehmer01;
		private System.Windows.Forms.RadioButton rbUefaFinalist01;
		private System.Windows.Forms.RadioButton rbUefaSieger01;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.RadioButton rbUefaNix00;
		private System.Windows.Forms.RadioButton rbUefaTeilnehmer00;
		private System.Windows.Forms.RadioButton rbUefaFinalist00;
		private System.Windows.Forms.RadioButton rbUefaSieger00;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.RadioButton rbCLNix00;
		private System.Windows.Forms.RadioButton rbCLTeilnehmer00;
		private System.Windows.Forms.RadioButton rbCLHalbfinalist00;
		private System.Windows.Forms.RadioButton rbCLFinalist00;
		private System.Windows.Forms.RadioButton rbCLSieger00;
		private System.Windows.Forms.Panel panel5;
		/// <summary>
		/// The 10Jahre radio sets cover suffixes 00 to 04 and have three options each, so every
		/// panel here offers a choice between three mutually exclusive states.
		/// </summary>
		private System.Windows.Forms.RadioButton rb10JahreNix04;
		private System.Windows.Forms.RadioButton rb10JahreVize04;
		private System.Windows.Forms.RadioButton rb10JahreMeister04;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton rb10JahreNix03;
		private System.Windows.Forms.RadioButton rb10JahreVize03;
		private System.Windows.Forms.RadioButton rb10JahreMeister03;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rb10JahreNix02;
		private System.Windows.Forms.RadioButton rb10JahreVize02;
		private System.Windows.Forms.RadioButton rb10JahreMeister02;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton rb10JahreNix01;
		private System.Windows.Forms.RadioButton rb10JahreVize01;
		private System.Windows.Forms.RadioButton rb10JahreMeister01;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rb10JahreNix00;
		private System.Windows.Forms.RadioButton rb10JahreVize00;
		private System.Windows.Forms.RadioButton rb10JahreMeister00;
		/// <summary>
		/// The check box sets with suffixes 05 to 09 each declare six independent check boxes. Sets
		/// 00 to 04 declare only the Weltpokal, Siegerpokal and in most cases Pokalsieger boxes,
		/// plus a numeric Platz editor for 00 to 03, and use the radio panels above for their CL,
		/// Uefa and 10Jahre choices.
		/// </summary>
		private System.Windows.Forms.CheckBox cbUefaSieger09;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger09;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger09;
		private System.Windows.Forms.CheckBox cbCLSieger09;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger09;
		private System.Windows.Forms.CheckBox cb10JahreMeister09;
		private System.Windows.Forms.Label label10Jahre09;
		private System.Windows.Forms.CheckBox cbUefaSieger08;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger08;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger08;
		private System.Windows.Forms.CheckBox cbCLSieger08;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger08;
		private System.Windows.Forms.CheckBox cb10JahreMeister08;
		private System.Windows.Forms.Label label10Jahre08;
		private System.Windows.Forms.CheckBox cbUefaSieger07;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger07;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger07;
		private System.Windows.Forms.CheckBox cbCLSieger07;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger07;
		private System.Windows.Forms.CheckBox cb10JahreMeister07;
		private System.Windows.Forms.Label label10Jahre07;
		private System.Windows.Forms.CheckBox cbUefaSieger06;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger06;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger06;
		private System.Windows.Forms.CheckBox cbCLSieger06;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger06;
		private System.Windows.Forms.CheckBox cb10JahreMeister06;
		private System.Windows.Forms.Label label10Jahre06;
		private System.Windows.Forms.CheckBox cbUefaSieger05;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger05;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger05;
		private System.Windows.Forms.CheckBox cbCLSieger05;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger05;
		private System.Windows.Forms.CheckBox cb10JahreMeister05;
		private System.Windows.Forms.Label label10Jahre05;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger04;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger04;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger04;
		private System.Windows.Forms.Label label10Jahre04;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger03;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger03;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger03;
		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz03;
		private System.Windows.Forms.Label label10Jahre03;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger02;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger02;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger02;
		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz02;
		private System.Windows.Forms.Label label10Jahre02;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger01;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger01;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger01;
		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz01;
		private System.Windows.Forms.Label label10Jahre01;
		private System.Windows.Forms.CheckBox cbWeltpokalSieger00;
		private System.Windows.Forms.CheckBox cbSiegerpokalSieger00;
		/// <summary>
		/// The labels numbered 117 to 132 carry no suffix that ties them to a particular season
		/// set.
		/// </summary>
		private System.Windows.Forms.Label label117;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.Label label119;
		private System.Windows.Forms.Label label120;
		private System.Windows.Forms.Label label121;
		private System.Windows.Forms.Label label122;
		private System.Windows.Forms.Label label123;
		private System.Windows.Forms.Label label124;
		private System.Windows.Forms.Label label125;
		private System.Windows.Forms.Label label126;
		private System.Windows.Forms.Label label127;
		private System.Windows.Forms.Label label128;
		private System.Windows.Forms.CheckBox cb10JahrePokalsieger00;
		private System.Windows.Forms.Label label129;
		private System.Windows.Forms.Label label130;
		private System.Windows.Forms.Label label131;
		private System.Windows.Forms.Label label132;
		private Pridenor.Controls.AENumericUpDown numeric10JahrePlatz00;
		private System.Windows.Forms.Label label10Jahre00;
		private Pridenor.Controls.AENumericUpDown numericHistMeisterschaften;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;

		/// <summary>
		/// As class fields these ints all start at 0. Nothing in this declaration gives them other
		/// values, so a 0 here cannot be told apart from a value that was never set.
		/// </summary>
		private int iSpiele;
		private int iPunkte;
		private int iTore;
		private int iGegentore;
		private int iLigaSuperpokal;
		private int iWeltpokal;
		private int iVereinsWM;
		private int iKontiVereinsCup;
		private int iKontiMeisterCup;
		private int iKontiSuperCup;
		private int iHeimsiegFuerTore;
		private int iHeimsiegGegenTore;
		private int iHeimsiegGegner;
		private int iHeimsiegJahr;
		private int iHeimniederlageFuerTore;
		private int iHeimniederlageGegenTore;
		private int iHeimniederlageGegner;
		private int iHeimniederlageJahr;
		private int iAuswaertssiegFuerTore;
		private int iAuswaertssiegGegenTore;
		/// <summary>
		/// The field name is spelled with a double g, unlike its Heimsieg counterpart, and must be
		/// referenced exactly as written.
		/// </summary>
		private int iAuswaertssieggGegner;
		private int iAuswaertssiegJahr;
		private int iAuswaertsniederlageFuerTore;
		private int iAuswaertsniederlageGegenTore;
		private int iAuswaertsniederlageGegner;
		private int iAuswaertsniederlageJahr;
		private int iZuschauer;
		private int iZuschauerGegen;
		private int iZuschauerJahr;
		private int iAnzahlMeisterschaftenIn10;
		private int iAnzahlPokaleIn10;
		private int iAnzIntMeisterPokale;
		private int iAnzIntVereinsPokale;
		private int iErsteLigaVorJahren;
		private int iZweiteLigaVorJahren;
		/// <summary>
		/// These bools start as false, like any unassigned bool field in C#.
		/// </summary>
		private bool bHeimsiegsaisonIstWinter;
		private bool bHeimniederlagesaisonIstWinter;
		private bool bAuswaertssiegsaisonIstWinter;
		private bool bAuswaertsniederlagesaisonIstWinter;
		private bool bZuschauerIstWinter;
		private bool bTradition;
		private bool bZweiteGeige;
		private bool bWarErsteLiga;
		private bool bWarZweiteLiga;
		/// <summary>
		/// A non-generic ArrayList holds its items as object, so any element read back must be cast
		/// to its real type. Like the other reference fields it starts null and must be assigned
		/// before use.
		/// </summary>
		private System.Collections.ArrayList myVereinAL;
		/// <summary>
		/// Both ids default to 0 until they are assigned.
		/// </summary>
		private int iLand_ID;
		private int iVerein_ID;

		/// <summary>
		/// The field starts null. Creating an array of ComboBox only allocates slots that are each
		/// null, so the array must be filled with the actual combo box references before its
		/// elements can be used.
		/// </summary>
		private ComboBox[] cbGegnerVereine;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// These two helpers are created by field initializers, which run before the constructor
		/// body. So every instance gets its own pair, and both exist before InitializeComponent is
		/// called.
		/// </summary>
		private DBMisc cDBMisc = new DBMisc();
		private DBTables cDBTables = new DBTables();
		/// <summary>
		/// Runs InitializeComponent as its only statement, so all layout and control setup happen
		/// inside that call.
		/// </summary>
		public VereinHistorieControl()
		{
			// Diese Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The standard dispose pattern: disposing is true for an explicit Dispose call and
			// false when run from a finalizer. Managed objects such as the container are only
			// released in the first case, because during finalization they may already have been
			// collected.
			if( disposing )
			{
				// The container field is initialized to null, so this check skips disposal when no
				// container was ever assigned and avoids a NullReferenceException.
				if( components != null )
					components.Dispose();
			}
			// Called for both values of disposing, so the base UserControl always gets to release
			// its own resources, including its window handle and child controls.
			base.Dispose( disposing );
		}
	}
}
