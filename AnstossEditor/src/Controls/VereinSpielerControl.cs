/*
 * Holds the state of a Windows Forms user control: fields for its child widgets, helper objects
 * that every instance creates for itself, several sets of integer index constants, and numeric,
 * boolean and string fields that keep working values between calls. The helper objects come from
 * field initializers, which run before the constructor body, while the widget fields and some
 * collections stay null until something assigns them. The constructor only runs
 * InitializeComponent, and Dispose releases the component container when disposal is explicit.
 * Working values start at zero, false or null, except iPersNr, iSpieler_ID and iLetzteSpieler_ID,
 * which start at -1, and bShowBothTeams, which starts true.
 */
using System.Windows.Forms;
using System.Data.Common;
using Pridenor.Controls;
using AnstossEditor;
using AnstossEditor.Codes;
using System.Collections;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Summary description for VereinSpielerControl.
	/// </summary>
	public partial class VereinSpielerControl : System.Windows.Forms.UserControl
	{
		private const int SPIELERBERATER = 24;
		/// <summary>
		/// These helper and dialog objects are created by field initializers, so they exist before
		/// InitializeComponent runs in the constructor. Each control instance gets its own set, and
		/// none of them is added to the components container, so Dispose does not release them.
		/// </summary>
		private AnstossEditor.Codes.DBMisc ctrlDBMisc = new AnstossEditor.Codes.DBMisc();
		private AnstossEditor.Codes.DBTables ctrlDBTables = new AnstossEditor.Codes.DBTables();
		private AnstossEditor.Codes.AutoGen cAutoGen = new AnstossEditor.Codes.AutoGen();
		private AnstossEditor.Codes.SpielerLogik cSpielerLogik = new AnstossEditor.Codes.SpielerLogik();
		private Spielerpositionen ctrlSpielerpositionen = new Spielerpositionen();
		private Spielertransfer ctrlSpielertransfer = new Spielertransfer();
		private Spielerkarriere ctrlKarriere = new Spielerkarriere();
		private Erfahrung ctrlErfahrung = new Erfahrung();
		private Verletzungen ctrlVerletzungen = new Verletzungen();
		private Vorlieben ctrlVorlieben = new Vorlieben();
		/// <summary>
		/// Unlike the helper objects above, this and the widget fields below have no initializer
		/// and hold null until assigned.
		/// </summary>
		private StatStaerke statStaerke1;
		private System.Windows.Forms.GroupBox groupBox26;
		private System.Windows.Forms.RadioButton rbBTeam;
		private System.Windows.Forms.RadioButton rbATeam;
		private System.Windows.Forms.Button buttonASpielerHolen;
		private System.Windows.Forms.Button buttonASpielerVerschieben;
		private System.Windows.Forms.Button buttonASpielerNeu;
		private Pridenor.Controls.AEListView lvVereinsASpieler;
		private System.Windows.Forms.Button buttonASpielerLoeschen;
		private System.Windows.Forms.ColumnHeader cSpielerIP;
		private System.Windows.Forms.ColumnHeader cSpielerName;
		private System.Windows.Forms.ColumnHeader cSpielerVorname;
		private System.Windows.Forms.ColumnHeader cSpielerNS;
		private System.Windows.Forms.GroupBox groupBox37;
		private System.Windows.Forms.ComboBox cbASpielerFesterWechselVerein;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.ComboBox cbASpielerFesterWechselLand;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.CheckBox checkBoxASpielerUnterbezahlt;
		private System.Windows.Forms.ComboBox cbASpielerVertragVerlaengerung;
		private System.Windows.Forms.ComboBox cbASpielerLeiheVonVerein;
		private System.Windows.Forms.Label label145;
		private System.Windows.Forms.ComboBox cbASpielerLeiheVonLand;
		private System.Windows.Forms.Label label146;
		private System.Windows.Forms.ComboBox cbASpielerAusstiegsklausel;
		private System.Windows.Forms.Label label147;
		private System.Windows.Forms.ComboBox cbASpielerVertragRestjahre;
		private System.Windows.Forms.Label label203;
		private System.Windows.Forms.ComboBox cbASpielerBeraterName;
		private System.Windows.Forms.ComboBox cbASpielerBeraterHerkunft;
		private System.Windows.Forms.GroupBox groupBox38;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.RadioButton rbASpielerTalentHoch;
		private System.Windows.Forms.RadioButton rbASpielerTalentZufall;
		private System.Windows.Forms.Label label148;
		private System.Windows.Forms.Label label149;
		private System.Windows.Forms.ComboBox cbASpielerAnfaelligkeit;
		private System.Windows.Forms.Label label150;
		private System.Windows.Forms.ComboBox cbASpielerKonstanz;
		private System.Windows.Forms.Label label151;
		private System.Windows.Forms.ComboBox cbASpielerTraining;
		private System.Windows.Forms.ComboBox cbASpielerCharakter4;
		private System.Windows.Forms.ComboBox cbASpielerCharakter3;
		private System.Windows.Forms.ComboBox cbASpielerCharakter2;
		private System.Windows.Forms.ComboBox cbASpielerCharakter1;
		private System.Windows.Forms.Label label152;
		private System.Windows.Forms.GroupBox groupBox44;
		private System.Windows.Forms.Label labelASpielerNPNomSt;
		private System.Windows.Forms.Label labelSpielerStaerke2;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.RadioButton rbASpielerRechtsWieLinks;
		private System.Windows.Forms.RadioButton rbASpielerLinks;
		private System.Windows.Forms.RadioButton rbASpielerRechts;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.RadioButton rbASpielerTW;
		private System.Windows.Forms.RadioButton rbASpielerFeld;
		private System.Windows.Forms.Label labelStaerkeWarnung;
		private System.Windows.Forms.Button buttonASpielerPositionenZeigen;
		private System.Windows.Forms.Label labelASpielerIPNPNomSt;
		private System.Windows.Forms.Label label153;
		private System.Windows.Forms.Label label182;
		private System.Windows.Forms.Label label183;
		private System.Windows.Forms.Label labelASpielerIPNPSchnitt;
		private System.Windows.Forms.Label label185;
		private System.Windows.Forms.Label labelASpielerIPNPPos;
		private System.Windows.Forms.Label label187;
		private System.Windows.Forms.Label label188;
		private Pridenor.Controls.AEComboBox cbASpielerPraesenz;
		private System.Windows.Forms.Label label189;
		private Pridenor.Controls.AEComboBox cbASpielerInstinkt;
		private System.Windows.Forms.Label label190;
		private Pridenor.Controls.AEComboBox cbASpielerKreativitaet;
		private System.Windows.Forms.Label labelSpielerStaerke6;
		private System.Windows.Forms.ComboBox cbASpielerTorschuss;
		private System.Windows.Forms.Label labelSpielerStaerke5;
		private System.Windows.Forms.ComboBox cbASpielerOffensive;
		private System.Windows.Forms.Label labelSpielerStaerke8;
		private System.Windows.Forms.ComboBox cbASpielerKurzpass;
		private System.Windows.Forms.Label labelSpielerStaerke9;
		private System.Windows.Forms.ComboBox cbASpielerLangeBaelle;
		private System.Windows.Forms.Label labelSpielerStaerke7;
		private System.Windows.Forms.ComboBox cbASpielerSpielaufbau;
		private System.Windows.Forms.Label labelSpielerStaerke10;
		private System.Windows.Forms.ComboBox cbASpielerKopfball;
		private System.Windows.Forms.Label labelSpielerStaerke4;
		private System.Windows.Forms.ComboBox cbASpielerTechnik;
		private System.Windows.Forms.Label labelSpielerStaerke3;
		private System.Windows.Forms.ComboBox cbASpielerSchnelligkeit;
		private System.Windows.Forms.ComboBox cbASpielerZweikampf;
		private System.Windows.Forms.Label labelSpielerStaerke1;
		private System.Windows.Forms.ComboBox cbASpielerDefensive;
		private System.Windows.Forms.GroupBox groupBoxSpielerdaten;

		/// <summary>
		/// Has no initializer, so it is null until assigned; any read before that fails with a
		/// NullReferenceException.
		/// </summary>
		private Spieler SpielerBaseData;		
		private System.Windows.Forms.Label label202;
		private System.Windows.Forms.Button buttonASpielerVorlieben;
		private System.Windows.Forms.Label label204;
		private System.Windows.Forms.Button buttonASpielerKarriere;
		private System.Windows.Forms.Button buttonASpielerVerletzungen;
		private System.Windows.Forms.Button buttonASpielerErfahrung;
		private System.Windows.Forms.GroupBox groupBox47;
		private System.Windows.Forms.CheckBox checkBoxASpielerEigenschaften;
		private System.Windows.Forms.CheckBox checkBoxASpielerStaerken;
		private System.Windows.Forms.ComboBox cbASpielerAutoGenNS;
		private System.Windows.Forms.Label label212;
		private System.Windows.Forms.Label label213;
		private System.Windows.Forms.ComboBox cbASpielerAutoGenNP;
		private System.Windows.Forms.Label label288;
		private System.Windows.Forms.ComboBox cbASpielerAutoGenIP;
		private System.Windows.Forms.Button buttonASpielerAutoGen;
		private System.Windows.Forms.GroupBox groupBoxTeams;
		private System.Windows.Forms.Label labelKlammerZu;
		private System.Windows.Forms.Label labelKlammerAuf;
		private System.Windows.Forms.ToolTip toolTipSpieler;
		private System.Windows.Forms.Button buttonStatAktualisieren;
		private System.Windows.Forms.GroupBox groupBoxAverage;
		private System.Windows.Forms.Label labelBest11;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelAAnzSum;
		private System.Windows.Forms.Label labelAAnzSt;
		private System.Windows.Forms.Label labelAAnzAbw;
		private System.Windows.Forms.Label labelAAnzMF;
		private System.Windows.Forms.Label labelAAnzTW;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.Label label111;
		private System.Windows.Forms.Label label112;
		private System.Windows.Forms.Label label113;
		private System.Windows.Forms.Label label114;
		private System.Windows.Forms.Label labelASchnitt;
		private System.Windows.Forms.Button buttonSTPlus;
		private System.Windows.Forms.Button buttonSTMinus;
		/// <summary>
		/// Container whose contents Dispose releases; it may stay null, which is why Dispose checks
		/// it first.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Indices 0 to 9 of the ten outfield skill values; ST_ANZAHL is one past the last index,
		/// so it serves as the count and loop bound.
		/// </summary>
		private const int ST_ZWEIKAMPF = 0;
		private const int ST_KOPFBALL = 1;
		private const int ST_SCHNELLIGKEIT = 2;
		private const int ST_TECHNIK = 3;
		private const int ST_LANGEBAELLE = 4;
		private const int ST_KURZPASS = 5;
		private const int ST_TORSCHUSS = 6;
		private const int ST_DEFENSIV = 7;
		private const int ST_AUFBAU = 8;
		private const int ST_OFFENSIV = 9;
		private const int ST_ANZAHL = 10;

		// die möglichen Positionen
		private const int ST_TW = 0;
		/// <summary>
		/// Positions use their own index range 0 to 12 and reuse the ST_ prefix, so ST_TW equals
		/// ST_ZWEIKAMPF (both 0) and a value from this set must not be mixed up with a skill index.
		/// </summary>
		private const int ST_LI = 1;
		private const int ST_IV = 2;
		private const int ST_AV = 3;
		private const int ST_DM = 4;
		private const int ST_ZM = 5;
		private const int ST_AMDEF = 6;
		private const int ST_AM = 7;
		private const int ST_AMOFF = 8;
		private const int ST_OM = 9;
		private const int ST_HS = 10;
		private const int ST_AS = 11;
		private const int ST_MS = 12;
		/// <summary>
		/// Equals the highest position index plus one, giving thirteen positions.
		/// </summary>
		private const int ST_POSANZAHL = 13;
		
		// die möglichen Mannschaftsteile
		private const int MT_TW = 0;
		/// <summary>
		/// Four team-section indices, 0 to 3, with no separate count constant.
		/// </summary>
		private const int MT_AB = 1;
		private const int MT_MF = 2;
		private const int MT_ST = 3;
		
		// possible Goalkeeper Skills
		private const int ST_REFLEXE = 0;
		/// <summary>
		/// Goalkeeper skills form a third range starting at 0, overlapping the other ST_ sets;
		/// ST_TWANZAHL at 8 is their count.
		/// </summary>
		private const int ST_SPRUNGKRAFT = 1;
		private const int ST_STRAFRAUM = 2;
		private const int ST_LUFTHOHEIT = 3;
		private const int ST_RAUSLAUFEN = 4;
		private const int ST_ABSTOESSE = 5;
		private const int ST_BALLSICHERHEIT = 6;
		private const int ST_ABWUERFE = 7;
		private const int ST_TWANZAHL = 8;

		/// <summary>
		/// Double working values start at 0.0; code reading them before any calculation gets that
		/// zero rather than an error.
		/// </summary>
		private double dGewuenschteNomStaerke = 0;
		private double dNominelleStaerkeIP = 0;
		private double dNominelleStaerkeNP = 0;

		private double dSpielerNS = 0;
		private int iSpielerFussSave = 0;

		/// <summary>
		/// A pair for the highest and second-highest value; both start at 0, so until they are set,
		/// any positive value ranks above them.
		/// </summary>
		private double dHoechstWert = 0;	
		private double dZweitWert = 0;	

		private int iSpielerMannschaftsteil = 0;
		
		private int iSpielerKreativitaet = 0;
		private int iSpielerPraesenz = 0;
		private int iSpielerInstinkt = 0;		

		private int iSpielerIP = 0;
		private int iSpielerNP = 0;

		private double dSpielerIPNomSave = 0;
		private int iSpielerAusnahmeStaerke = 0;

		/// <summary>
		/// Ten int fields, one per outfield skill index from ST_ZWEIKAMPF to ST_OFFENSIV, held
		/// separately rather than in an array of ST_ANZAHL entries.
		/// </summary>
		private int iSpielerZweikampfNP = 0;
		private int iSpielerKopfballNP = 0;
		private int iSpielerSchnelligkeitNP = 0;
		private int iSpielerTechnikNP = 0;
		private int iSpielerLangeBaelleNP = 0;
		private int iSpielerPassSpielNP = 0;
		private int iSpielerTorschussNP = 0;
		private int iSpielerDefensivNP = 0;
		private int iSpielerAufbauNP = 0;
		private int iSpielerAngriffNP = 0;

		private double dBasisWertIP = 0;
		private double dBasisWertNP = 0;

		/// <summary>
		/// Running sum plus four counters, one per team-section index MT_TW to MT_ST, all starting
		/// at 0.
		/// </summary>
		private double dStaerkesumme = 0;
		private int iAnzTW = 0;
		private int iAnzAB = 0;
		private int iAnzMF = 0;
		private int iAnzST = 0;

		/// <summary>
		/// Not initialized explicitly, so it starts false like the other bool fields except
		/// bShowBothTeams.
		/// </summary>
		private bool bLeseSpielerKader;

		/// <summary>
		/// These three start at -1, unlike the other int fields, so a stored value of 0 can be told
		/// apart from one never assigned.
		/// </summary>
		private int iPersNr = -1;
		private int iSpieler_ID = -1;
		private int iLetzteSpieler_ID = -1;
		private string strPersName;
		private string strPersVorname;
		private string strSpielerName;
		private string strSpielerVorname;
		private string strSpielerIP;
		private string strSpielerNP;

		/// <summary>
		/// Starts at 0 and false, like the other running state; bGenerierungLaeuft is set
		/// explicitly to false although that is already the default.
		/// </summary>
		private int iTeambereich = 0;
		private int iIndex = 0;
		private bool bGenerierungLaeuft = false;

		/// <summary>
		/// Declared without an access modifier, so it is private by default, and it is null until
		/// assigned.
		/// </summary>
		System.Collections.ArrayList myLandAL;
		private int iLand_ID = 0;
		private int iVerein_ID = 0;
		/// <summary>
		/// Starts false; being an instance field, it keeps its value across calls until reassigned.
		/// </summary>
		private bool bInitMode = false;

		/// <summary>
		/// The array is null until created, and once created its slots stay null until each combo
		/// box is stored in them.
		/// </summary>
		private System.Windows.Forms.ComboBox[] cbCharacters;
		/// <summary>
		/// Starts as an empty list rather than null, so it can be counted or enumerated before
		/// anything is added.
		/// </summary>
		System.Collections.ArrayList AlValidCharacterList = new System.Collections.ArrayList();

        /// <summary>
        /// The only bool field that starts true.
        /// </summary>
        private bool bShowBothTeams = true;

		/// <summary>
		/// Nothing else runs here, so every field without an initializer keeps its default until
		/// InitializeComponent or later code assigns it.
		/// </summary>
		public VereinSpielerControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false the call comes from finalization, where other managed
			// objects may already be finalized, so the container is only touched on an explicit
			// Dispose.
			if( disposing )
			{
				// The container can be null, and without this check an explicit Dispose would
				// throw a NullReferenceException.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases, so the base UserControl always releases its own resources,
			// whichever branch was taken above.
			base.Dispose( disposing );
		}
	}
}
