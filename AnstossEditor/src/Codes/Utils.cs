/*
 * Holds shared lookups and small calculations for the editor: integer codes for person roles,
 * player categories, squad parts and languages, German labels for those codes, and lists of table
 * and column names. It also picks random birth dates for an age range, steps through two word
 * lists, derives a team flag from a league position, and computes stadium block capacities. The
 * two random-date methods are static and share one Random and one DBMisc across all callers; the
 * other methods read only their arguments, the constants and the instance lists. GetBlockTyp
 * returns 0, 1 or 2, the block kinds that the seat and standing capacity methods switch on.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
namespace AnstossEditor.Codes
{
	public class Utils
	{
		// Personentypen
		public const int MOTIVATIONSKUENSTLER=0;
		/// <summary>
		/// Personality codes run from 0 to 13 and job codes from 16 upward, so both groups can
		/// share the single switch in GetAmt without clashing. ErmittleTeamFlag also returns some
		/// of these constants, but only for their numeric values.
		/// </summary>
		public const int ENTERTAINER=1;
		public const int KUMPELTYP=2;
		public const int STRATEGE=3;
		public const int LEHRERTYP=4;
		public const int TALENTFOERDERER=5;
		public const int SELBSTDARSTELLER=6;
		public const int ALLEINHERRSCHER=7;
		public const int FEUERWEHRMANN=8;
		public const int HARTERHUND=9;
		public const int SCHLEIFER=10;
		public const int SERIOESERARBEITER=11;
		public const int MANNVONWELT	=12;
		public const int ALTGEDIENTER=13;

		/// <summary>
		/// Job codes leave gaps (14, 15, 17, 20 to 23, 27, 51); GetAmt maps any gap value to its
		/// default text.
		/// </summary>
		public const int CHEFTRAINER=16;
		public const int COTRAINER=18;
		public const int TORWARTTRAINER=19;
		public const int SPIELERBERATER=24;
		public const int SCHIEDSRICHTER=25;
		public const int SPIELER=26;
		public const int U21TRAINER=28;
		public const int U18TRAINER=29;
		public const int EXPERTE=30;
		public const int PROMINENTER=31;
		public const int SPIELERBEOBACHTER=32;
		public const int PHYSIOTHERAPEUT=33;
		public const int PSYCHOLOGE=34;
		public const int FANBEAUFTRAGTER=35;
		public const int PRESSESPRECHER=36;
		public const int MARKETING_MANAGER=37;
		public const int VEREINSARZT=38;
		public const int JA_KOORDINATOR=39;
		public const int PLATZWART=40;
		public const int TALENTSUCHER=41;
		public const int MANAGER=42;
		public const int PRAESIDENT=43;
		public const int GEGENKANDIDAT=44;
		public const int AJUGEND_TRAINER=45;
		public const int BJUGEND_TRAINER=46;
		public const int PROFI_TRAINER=47;
		public const int AMATEUR_TRAINER=48;
		public const int NATIONAL_TRAINER=49;
		public const int GESCHAEFTSFUEHRER=50;
		public const int ARZT=52;
		public const int VERBANDSPRAESIDENT=53;
		public const int MERCHENDISE_MANAGER=54;
		public const int STADIONMANAGER=55;
		public const int CHEFSCOUT=56;
		public const int SCOUT1=57;
		public const int SCOUT2=58 ;
		public const int SCOUT3=59;
		public const int JUGENDSCOUT1=60;
		public const int JUGENDSCOUT2=61;
		public const int KONDITIONS_TRAINER=62;
		public const int SPORTDIREKTOR=63;

		// Unterteilung Spielertypen
		public const int SUPERSTAR=0;  
		/// <summary>
		/// Player categories reuse 0 to 3, which overlap the personality codes, so passing one of
		/// these to GetAmt gives a personality label.
		/// </summary>
		public const int TOPSPIELER=1;
		public const int ERGAENZUNGSSPIELER=2;  
		public const int ERSATZSPIELER=3;


	   // Mannschaftstyp
	   public const int MT_TW=0;
	   /// <summary>
	   /// GetMTStr turns these four codes into two-letter abbreviations.
	   /// </summary>
	   public const int MT_AB=1;
	   public const int MT_MF=2;
	   public const int MT_ST=3;


		/// <summary>
		/// Only the first ten members have explicit values; the rest count on from 10 up to 61 for
		/// SP_VIETNAMESISCH. Inserting or reordering a member therefore changes the number of every
		/// later language, and any value stored as a number would then point to a different
		/// language.
		/// </summary>
		public enum sp_sprachen : int
		{
			SP_ALBANISCH=0,	
			SP_AMHARISCH=1,
			SP_ARABISCH=2,
			SP_ARMENISCH=3,
			SP_ASERBAIDSCHANISCH=4,
			SP_BELGISCH=5,
			SP_BIRMANISCH=6,
			SP_BOSNISCH=7,
			SP_BULGARISCH=8,
			SP_CHINESISCH=9,	/*normal */
			SP_DAENISCH,		/*normal */
			SP_DEUTSCH,		/*normal */
			SP_DZONGKHA,	/* Bhutanisch */
			SP_ENGLISCH,	/*normal */
			SP_ESTNISCH,	/* Estisch */
			SP_FINNISCH,	/*normal */
			SP_FRANZOESISCH,/*normal */
			SP_GEORGISCH,
			SP_GRIECHISCH,
			SP_HEBRAEISCH,
			SP_HOLLAENDISCH,
			SP_INDISCH,
			SP_INDONESISCH,
			SP_ISLAENDISCH,
			SP_ITALIENISCH,
			SP_JAPANISCH,
			SP_KASACHISCH,
			SP_KHMER,		 
			SP_KOREANISCH,
			SP_KROATISCH,
			SP_LAO,			
			SP_LETTISCH,	// normal
			SP_LITAUISCH,	// normal
			SP_MALAIISCH,	// normal
			SP_MALDIVISCH,  // Malaiisch: Maledivisch
			SP_MAZEDONISCH, // normal
			SP_MOLDAWISCH,  // normal
			SP_MONGOLISCH,  // normal
			SP_NEPALI,		// normal
			SP_NORWEGISCH,  // normal
			SP_PILIPINO,	// normal
			SP_POLNISCH,	// normal
			SP_PORTUGIESISCH,  // normal
			SP_RUMAENISCH,  // normal
			SP_RUSSISCH,	// normal
			SP_SCHWEDISCH,  // normal
			SP_SERBISCH,    // normal
			SP_SISWATI,     // Laotisch: Laotisch
			SP_SLOWAKISCH,  // normal
			SP_SLOWENISCH,  // normal
			SP_SOMALI,      // normal
			SP_SPANISCH,    // normal
			SP_TADSCHIKISCH, //normal
			SP_THAI,         // Tadschikisch : Tadschikisch
			SP_TONGAISCH,    // Tadschikisch : Tadschikisch
			SP_TSCHECHISCH,  // normal
			SP_TUERKISCH,    // normal
			SP_TURKMENISCH,  // normal
			SP_UNGARISCH,     // normal
			SP_URDU,          // Turkmenisch : Turkemenisch
			SP_USBEKISCH ,    // Usbekisch : Usbekisch
			SP_VIETNAMESISCH
		
		}
		/// <summary>
		/// Ordered list that waehleDerDieDas steps through; this class adds no entries itself, so
		/// it stays empty until filled from outside.
		/// </summary>
		public ArrayList  myDDD_AL	=new ArrayList ();
		/// <summary>
		/// Ordered list that waehleGrammatik steps through, filled from outside in the same way as
		/// myDDD_AL.
		/// </summary>
		public ArrayList myGrammatik_AL =new ArrayList();
		// Personentabellen
		public string[] Stammdatentabellen = new string[]{"TEAM","VEREIN","PERSON","SPIELER"};
		/// <summary>
		/// Each row holds a table name followed by one or more column names. Rows differ in length
		/// (two to seven strings), so code that reads them must loop from index 1 to the end of
		/// each row rather than assume a single column.
		/// </summary>
		public string[][] InfoVereinKey =new string [][]{
			new string[] {"EHEMALIGEPOOL","vereinid"},
			new string[] {"JUGENDPOOL","VEREINID"},
			new string[] {"PERS_STATIONEN","verein_id"},
			new string[] {"PERSON","VEREIN"},
			new string[]{"SPIELER","VEREIN","pref_vereinid","pref_spieler_vereinid","pref_vereinid_hass"},
			new string[]{"spielerstationen","verein_id"},
			new string[]{"TEAM","VEREIN"},
			new string[]{"VEREIN_HIST","VEREIN_ID","HEIMSIEGGEGNER","HEIMNIEDERLAGEGEGNER","AUSWAERTSSIEGGEGNER","AUSWAERTSNIEDERLAGEGEGNER","ZUSCHAUERGEGNER"},
			new string[]{"VEREIN_HIST10","verein_id"},
			new string[]{"VEREIN_SAISON_HIST","verein_id"},
			new string[]{"spielerstationen","verein_id"}};
		/// <summary>
		/// Same layout as InfoVereinKey: table name first, then its column names.
		/// </summary>
		public string[][] InfoPersonKey = new string[][]{
			new string [] {"PERS_STATIONEN","pers_id"},
			new string[]{"SPIELER","VEREIN","pref_trainerid","pref_trainerid_hass"}} ;
		/// <summary>
		/// Same row layout; the SPIELER row lists two columns after the table name.
		/// </summary>
		public string [][] InfoSpielerKey = new string[][]{
			new string[]{"spielerkarriere","spieler_id"},
			new string[]{"spielerstationen","spieler_id"},
			new string[]{"verletzungen","spieler_id"},
			new string[]{"SPIELER","VEREIN","pref_spielerid"}
		};
		/// <summary>
		/// Same row layout; the first row names two columns of VEREIN.
		/// </summary>
		public string[][] InfoTeamKey = new string[][]{new string[] {"VEREIN","AMATEURTEAM","PROFITEAM"},
			new string[] {"PERS_STATIONEN","team_id"},
			new string[] {"spielerstationen","team_id"}};

		/// <summary>
		/// Static, so every call to GetRandomDate from any instance draws from one shared sequence.
		/// </summary>
		static Random cRandom= new Random();
		
		/// <summary>
		/// Created once for the type; GetRandomDateByAge takes its base year from this object on
		/// every call.
		/// </summary>
		static DBMisc cDBMisc=new DBMisc();
		
		/// <summary>
		/// Does nothing; the lists and name arrays are already set by their field initializers.
		/// </summary>
		public Utils ()
		{

		}
		/// <summary>
		/// Clamps iValue into the range from iMin to iMax, raising it to iMin first and then
		/// lowering it to iMax. Example: (15, 0, 10) gives 10 and (-3, 0, 10) gives 0. If iMin is
		/// greater than iMax, the result is always iMax: (5, 8, 3) becomes 8 and then 3.
		/// </summary>
		public int VerifyIndex(int iValue , int iMin , int iMax)
		{
			iValue= Math.Max(iValue , iMin);
			iValue=Math.Min(iValue,iMax);
			return iValue;
		}
		/// <summary>
		/// Turns an age range into a birth-date range relative to the start year Y from cDBMisc.
		/// The oldest age sets the earliest date and the youngest sets the latest: ages 18 to 20
		/// give January 1 of Y-20 through December 31 of Y-18. alterVon must not exceed alterBis;
		/// otherwise the span is negative and the random draw in GetRandomDate throws.
		/// </summary>
		public static DateTime GetRandomDateByAge(int alterVon , int alterBis)
		{
			int iDatenjahr=cDBMisc.GetStartJahr();
			DateTime dtVon=new DateTime(iDatenjahr-alterBis,1,1);
			DateTime	dtBis=new DateTime(iDatenjahr-alterVon,12,31);
			return GetRandomDate(dtVon,dtBis);
		}
	
		/// <summary>
		/// Picks a moment in the half-open range that starts at dtVon and ends just before dtBis,
		/// in steps of 10^9 ticks (100 seconds). The result can therefore carry a time of day and
		/// can never equal dtBis. Equal dates give a step count of 0, and Random.Next(0, 0) returns
		/// 0, so the result is dtVon.
		/// </summary>
		public static DateTime GetRandomDate(DateTime dtVon , DateTime dtBis)
		{
			long lVon=dtVon.Ticks;
			long lBis=dtBis.Ticks;
			// Counts whole 100-second steps in the span. Example: 1095 days is 94,608,000 seconds,
			// which gives 946,080 steps.
			long lD=(lBis -lVon)/(1000*1000*1000);
			// Random.Next takes an int bound, so spans longer than int.MaxValue steps (about 6,800
			// years) are rejected here instead of being truncated by the cast.
			if(lD>int.MaxValue)
			{
				throw new ArgumentOutOfRangeException();
			}
			// The draw is cast to long before it is multiplied, so the tick offset is computed in
			// long arithmetic and does not overflow int.
			long lNeu= lVon + (long) cRandom.Next(0,(int) lD)*1000*1000*1000;
			DateTime dtNeu=new DateTime(lNeu);
			return dtNeu;
		}
		/// <summary>
		/// Scans the whole string and keeps the index of the last '(' and the last ')', not a
		/// matching pair. Example: "a(b)c(d)" gives 5 and 7. A missing bracket leaves 0, which
		/// looks the same as a bracket at index 0.
		/// </summary>
		public static void FindeKlammern(string strText,out int iKlammerauf, out int iKlammerzu)
		{
			iKlammerauf=0;
			iKlammerzu=0;
			for(int i=0;i<strText.Length;i++)
			{
				if(strText[i] =='(')
				{
					iKlammerauf=i;
				}
				else if( strText[i]==')')
				{
					iKlammerzu=i;
				}
			}
		}


		/// <summary>
		/// Returns the entry after strBisherText and wraps from the last entry back to the first.
		/// Example with entries A, B, C: B gives C, C gives A, and an unknown text gives A, because
		/// IndexOf returns -1 and that moves up to 0. On an empty list the lookup at index 0
		/// throws.
		/// </summary>
		public string waehleDerDieDas(string strBisherText)
		{
			int i=myDDD_AL.IndexOf(strBisherText);
			if(i< myDDD_AL.Count-1)
			{
				i=i+1;
			}
			else
			{
				i=0;
			}
			return myDDD_AL[i].ToString();
		}

		/// <summary>
		/// Same cycling rule as waehleDerDieDas, applied to myGrammatik_AL.
		/// </summary>
		public string waehleGrammatik(string strBisherText)
		{
			int i=myGrammatik_AL.IndexOf(strBisherText);
			if(i< myGrammatik_AL.Count-1)
			{
				i=i+1;
			}
			else
			{
				i=0;
			}
			return myGrammatik_AL[i].ToString();
		}

		/// <summary>
		/// Maps personality and job codes to German display labels; any other value, including a
		/// gap code, yields "kein Amt gefunden".
		/// </summary>
		public string GetAmt(int iBeruf)
		{
			string strText="";
			switch(iBeruf)
			{
				case MOTIVATIONSKUENSTLER:
					strText="Motivationskünstler";
					break;
				case ENTERTAINER:
					strText="Entertainer";
					break;
				case KUMPELTYP:
					strText="Kumpeltyp";
					break;
				case STRATEGE:
					strText="Stratege";
					break;
				case LEHRERTYP:
					strText="Lehrertyp";
					break;
				case TALENTFOERDERER:
					strText="Talentförderer";
					break;
				case SELBSTDARSTELLER:
					strText="Selbstdarsteller";
					break;
				case ALLEINHERRSCHER:
					strText="Alleinherrscher";
					break;
				case FEUERWEHRMANN:
					strText="Feuerwehrmann";
					break;
				case HARTERHUND:
					strText="Harter Hund";
					break;
				case SCHLEIFER:
					strText="Schleifer";
					break;
				case SERIOESERARBEITER:
					strText="Seriöser Arbeiter";
					break;
				case MANNVONWELT:
					strText="Mann von Welt";
					break;
				case ALTGEDIENTER:
					strText="Altgediehnter";
					break;
				// Berufe
				case CHEFTRAINER:
					strText="Cheftrainer";
					break;
				case COTRAINER:
					strText="Cotrainer";
					break;
				case TORWARTTRAINER:
					strText="Torwarttrainer";
					break;
				case SPIELERBERATER:
					strText="Spielerberater";
					break;
				case SCHIEDSRICHTER:
					strText="Schiedsrichter";
					break;
				case SPIELER:
					strText="Spieler";
					break;
				case U21TRAINER:
					strText="U21-Trainer";
					break;
				case U18TRAINER:
					strText="U18-Trainer";
					break;
				case EXPERTE:
					strText="Experte";
					break;
				case PROMINENTER:
					strText="Prominenter";
					break;
				case SPIELERBEOBACHTER:
					strText="Spielerbeobachter";
					break;
				case PHYSIOTHERAPEUT:
					strText="Physiotherapeut";
					break;
				case PSYCHOLOGE:
					strText="Psychologe";
					break;
				case FANBEAUFTRAGTER:
					strText="Fanbeauftragter";
					break;
				case PRESSESPRECHER:
					strText="Pressesprecher";
					break;
				case MARKETING_MANAGER:
					strText="Marketingmanager";
					break;
				case VEREINSARZT:
					strText="Vereinsarzt";
					break;
				case JA_KOORDINATOR:
					strText="Jugendauswahl Koordinator";
					break;
				case  PLATZWART:
					strText="Platzwart";
					break;
				case TALENTSUCHER:
					strText="Talentsucher";
					break;
				case MANAGER:
					strText="Manager";
					break;
				case PRAESIDENT:
					strText="Präsident";
					break;
				case GEGENKANDIDAT:
					strText="Gegenkandidat";
					break;
				case AJUGEND_TRAINER:
					strText="A-Jugendtrainer";
					break;
				case BJUGEND_TRAINER:
					strText="B-Jugendtrainer";
					break;
				case PROFI_TRAINER:
					strText="Profi-Trainer";
					break;
				case AMATEUR_TRAINER:
					strText="Amateurtrainer";
					break;
				case NATIONAL_TRAINER:
					strText="Nationaltrainer";
					break;
				case GESCHAEFTSFUEHRER:
					strText="Geschäftsführer";
					break;
				case ARZT:
					strText="Arzt";
					break;
				case VERBANDSPRAESIDENT:
					strText="Verbandspräsident";
					break;
				case MERCHENDISE_MANAGER:
					strText="Merchandisemanager";
					break;
				case STADIONMANAGER:
					strText="Stadionmanager";
					break;
				case CHEFSCOUT:
					strText="Chefscout";
					break;
				case SCOUT1:
					strText="Scout1";
					break;
				case SCOUT2:
					strText="Scout2";
					break;
				case SCOUT3:
					strText="Scout3";
					break;
				case JUGENDSCOUT1:
					strText="Jugendscout1";
					break;
				case JUGENDSCOUT2:
					strText="Jugendscout2";
					break;
				case KONDITIONS_TRAINER:
					strText="Konditionstrainer";
					break;
				case SPORTDIREKTOR:
					strText="Sportdirektor";
					break;
				default:
					strText="kein Amt gefunden";
					break;
			
			}
			return strText;
	    }

		/// <summary>
		/// Returns an empty string for any value outside 0 to 3.
		/// </summary>
		public string GetMTStr(int iMT)
		{
			switch(iMT)
			{
				case MT_TW:
					return "TW";
				case MT_AB:
					return "AB";
				case MT_MF:
					return "MF";
				case MT_ST:
					return "ST";
				default: return "";

			}

		}
		/// <summary>
		/// Later rules overwrite earlier ones, so the last matching rule decides the flag. The high
		/// byte of uiTeamStatus selects three flag sets: 0x100, 0x200, or any other value. Place 1
		/// gives 1, 7 or 8; place 2 in league level 0 gives 2, 9 or 10. For the 0x100 and 0x200
		/// statuses, every other place gives 3 or 6. Places above iAnzahlTeams minus
		/// iAnzahlAufgestiegen give 4, 11 or 12, and places up to iAnzahlAbgestiegen give 5, 13 or
		/// 14.
		/// </summary>
		public ushort ErmittleTeamFlag(int iLigaEbene, int iPlatz,ushort uiTeamStatus,
			int iAnzahlTeams,int iAnzahlAbgestiegen, int iAnzahlAufgestiegen)
		{
			ushort uiTeamFlag=0;
			// Menschen : 1 Stamm , 2 Jugend ; Vereine : 256 Verein , 512 analog Menschen
			if(iPlatz==1) uiTeamFlag=1;
			if(iPlatz==2) // Fall 1 & 2
			{
				if(iLigaEbene==0)
				{
					uiTeamFlag=2; 
		
				}
			}
					
			// Example: status high byte 0x100, 18 teams, 2 promoted and 3 relegated, place 17. The
			// flag goes 0, then 3 here, then 4 and 11 because 17 > 16. It stays 11 because 17 is
			// not <= 3.
			if((uiTeamStatus & 0xff00)==0x100)  // -> Verein
			{
				if(iPlatz==1) // Fall 3
				{
					uiTeamFlag=7; 
				}
				// Fall 4
				else if(iPlatz==2 && iLigaEbene==0)
				{
					uiTeamFlag=9;
				} 
				else // Fall 5
				{
					uiTeamFlag=3;
				}
			}
			if((uiTeamStatus & 0xff00)==0x200) // -> Fall 6
			{
				if(iPlatz==1)
				{
					uiTeamFlag=8; 
				}
				else if(iPlatz==2 && iLigaEbene==0) 
				{
					uiTeamFlag=Utils.SCHLEIFER; 
				}
				else
				{
					
					uiTeamFlag=6;
				}
			}
			//oberstes Drittel in unteren Ligen  
			if(iPlatz > (iAnzahlTeams-iAnzahlAufgestiegen))
			{
				uiTeamFlag=4;
				if((uiTeamStatus & 0xff00) == 0x100)
				{
					uiTeamFlag=Utils.SERIOESERARBEITER;
				}
				if((uiTeamStatus & 0xff00)==0x200) //-> Fall 6
				{
					uiTeamFlag=Utils.MANNVONWELT; 
				}
			}
			 
			// This check also catches place 1 whenever iAnzahlAbgestiegen is at least 1. Example
			// with status 0x200: place 1 first gets 8 and ends as 14.
			if(iPlatz<= iAnzahlAbgestiegen)
			{
				uiTeamFlag=5;
				if((uiTeamStatus & 0xff00) == 0x100)
				{
					uiTeamFlag=Utils.ALTGEDIENTER;
				}
				if((uiTeamStatus & 0xff00)==0x200) //-> Fall 6
				{
					uiTeamFlag=MAX_BLOECKE; 
				}
			}
			return uiTeamFlag;
		}

		/// <summary>
		/// Also used as flag value 14 in ErmittleTeamFlag; GetBlockTyp lists ids 0 to 13, which is
		/// 14 blocks.
		/// </summary>
		const int MAX_BLOECKE=14;
		const int MAX_RAENGE=3; 
		const int MAX_TIEFENSTUFEN=6;

		/// <summary>
		/// The overhang adds this fraction of the first depth level once, not a fraction of the
		/// total.
		/// </summary>
		const  float UEBERHANG_ZUSCHLAG=0.25f;


		/// <summary>
		/// Box seats per block; GetLogenplatzAnzahlBlock returns this value for every block.
		/// </summary>
		const  int LOGENPLAETZE=200;
		/// <summary>
		/// The main block uses one fixed size per depth level, while corners and curves grow with
		/// each level in the tables below.
		/// </summary>
		const  int SITZPLAETZE_TIEFENSTUFE_HAUPT_GEGEN=1000;
		const  int STEHPLAETZE_TIEFENSTUFE_HAUPT_GEGEN=1500;

		const  int SITZPLAETZE_TIEFENSTUFE1_ECKE=200;
		const  int STEHPLAETZE_TIEFENSTUFE1_ECKE=300;
		const  int SITZPLAETZE_TIEFENSTUFE2_ECKE=400;
		const  int STEHPLAETZE_TIEFENSTUFE2_ECKE=600;
		const  int SITZPLAETZE_TIEFENSTUFE3_ECKE=800;
		const  int STEHPLAETZE_TIEFENSTUFE3_ECKE=1200;
		const  int SITZPLAETZE_TIEFENSTUFE4_ECKE=1400;
		const  int STEHPLAETZE_TIEFENSTUFE4_ECKE=2700;
		const  int SITZPLAETZE_TIEFENSTUFE5_ECKE=2000;
		const  int STEHPLAETZE_TIEFENSTUFE5_ECKE=3000;
		const  int SITZPLAETZE_TIEFENSTUFE6_ECKE=2600;
		const  int STEHPLAETZE_TIEFENSTUFE6_ECKE=3900;

		const  int SITZPLAETZE_TIEFENSTUFE1_KURVE=1000;
		const  int STEHPLAETZE_TIEFENSTUFE1_KURVE=1500;
		const  int SITZPLAETZE_TIEFENSTUFE2_KURVE=1200;
		const  int STEHPLAETZE_TIEFENSTUFE2_KURVE=1800;
		const  int SITZPLAETZE_TIEFENSTUFE3_KURVE=1400;
		const  int STEHPLAETZE_TIEFENSTUFE3_KURVE=2100;
		const  int SITZPLAETZE_TIEFENSTUFE4_KURVE=1600;
		const  int STEHPLAETZE_TIEFENSTUFE4_KURVE=2400;
		const  int SITZPLAETZE_TIEFENSTUFE5_KURVE=1800;
		const  int STEHPLAETZE_TIEFENSTUFE5_KURVE=2700;
		const  int SITZPLAETZE_TIEFENSTUFE6_KURVE=2000;
		const  int STEHPLAETZE_TIEFENSTUFE6_KURVE=3000;


		
		/// <summary>
		/// iBlockart 0 multiplies the per-level count by iTiefenstufen with no upper limit, so a
		/// negative depth gives a negative total. Kinds 1 and 2 add the table values for levels 1
		/// to 6; levels beyond 6 add nothing and a depth of 0 or less gives 0. An unknown kind
		/// gives 0 even with an overhang. Examples: a corner with 3 levels gives 200+400+800 =
		/// 1400, or 1450 with overhang; a curve with 3 levels gives 3600, or 3850 with overhang.
		/// </summary>
		public int ErmittleSitzplatzanzahl(int iBlockart,int iTiefenstufen,bool bUeberhang)
		{
			int iPlaetze = 0;

			switch(iBlockart)
			{
				case 0: // Hauptblock
					
					iPlaetze=SITZPLAETZE_TIEFENSTUFE_HAUPT_GEGEN*iTiefenstufen;
					break;
				case 1 : // Ecke
					for(int i=0;i<iTiefenstufen;i++)
					{
						switch(i)
						{
							case 0:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE1_ECKE;
								break;
							case 1:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE2_ECKE;		
								break;
							case 2:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE3_ECKE;
								break;
							case 3:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE4_ECKE;
								break;
							case 4:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE5_ECKE;
								break;
							case 5:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE6_ECKE;
								break;
						}
					}
					break;
				case 2: // Kurve
					for(int i=0;i<iTiefenstufen;i++)
					{
						switch(i)
						{
							case 0:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE1_KURVE;
								break;
							case 1:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE2_KURVE;		
								break;
							case 2:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE3_KURVE;
								break;
							case 3:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE4_KURVE;
								break;
							case 4:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE5_KURVE;
								break;
							case 5:
								iPlaetze+=SITZPLAETZE_TIEFENSTUFE6_KURVE;
								break;
						}
					}
					break;
			}
			if(bUeberhang)
			{
				switch(iBlockart)
				{
					case 0:
						// 1000 * 0.25 = 250 extra seats; the int cast truncates any fraction.
						iPlaetze+=(int)(SITZPLAETZE_TIEFENSTUFE_HAUPT_GEGEN*UEBERHANG_ZUSCHLAG);
						break;
					case 1:
						iPlaetze+=(int)(SITZPLAETZE_TIEFENSTUFE1_ECKE*UEBERHANG_ZUSCHLAG);
						break;
					case 2:
						iPlaetze+=(int)(SITZPLAETZE_TIEFENSTUFE1_KURVE*UEBERHANG_ZUSCHLAG);
						break;
				}
			}
			return iPlaetze;
				
		}
		/// <summary>
		/// Same structure as ErmittleSitzplatzanzahl, using the standing-place tables. Examples: a
		/// main block with 2 levels gives 3000, or 3375 with overhang; a corner with 3 levels gives
		/// 300+600+1200 = 2100, or 2175 with overhang.
		/// </summary>
		public int ErmittleStehplatzanzahl(int iBlockart,int iTiefenstufen,bool bUeberhang)
		{
			int iPlaetze = 0;

			switch(iBlockart)
			{
				case 0: // Hauptblock
					
					iPlaetze=STEHPLAETZE_TIEFENSTUFE_HAUPT_GEGEN*iTiefenstufen;
					break;
				case 1 : // Ecke
					for(int i=0;i<iTiefenstufen;i++)
					{
						switch(i)
						{
							case 0:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE1_ECKE;
								break;
							case 1:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE2_ECKE;		
								break;
							case 2:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE3_ECKE;
								break;
							case 3:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE4_ECKE;
								break;
							case 4:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE5_ECKE;
								break;
							case 5:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE6_ECKE;
								break;
						}
					}
					break;
				case 2: // Kurve
					for(int i=0;i<iTiefenstufen;i++)
					{
						switch(i)
						{
							case 0:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE1_KURVE;
								break;
							case 1:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE2_KURVE;		
								break;
							case 2:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE3_KURVE;
								break;
							case 3:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE4_KURVE;
								break;
							case 4:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE5_KURVE;
								break;
							case 5:
								iPlaetze+=STEHPLAETZE_TIEFENSTUFE6_KURVE;
								break;
						}
					}
					break;
			}
			if(bUeberhang)
			{
				switch(iBlockart)
				{
					case 0:
						iPlaetze+=(int)(STEHPLAETZE_TIEFENSTUFE_HAUPT_GEGEN*UEBERHANG_ZUSCHLAG);
						break;
					case 1:
						iPlaetze+=(int)(STEHPLAETZE_TIEFENSTUFE1_ECKE*UEBERHANG_ZUSCHLAG);
						break;
					case 2:
						iPlaetze+=(int)(STEHPLAETZE_TIEFENSTUFE1_KURVE*UEBERHANG_ZUSCHLAG);
						break;
				}
			}
			return iPlaetze;
				
		}
		public int GetLogenplatzAnzahlBlock()
		{
			return LOGENPLAETZE;
		}

		/// <summary>
		/// Ids 0, 1, 7 and 8 give 0, and ids 2, 6, 9 and 13 give 1; with bLaufbahn set, all eight
		/// of these give 2. Ids 3, 4, 5 and 10 to 12 and any unlisted id always give 0. The results
		/// 0, 1 and 2 are the iBlockart values the capacity methods handle.
		/// </summary>
		public int GetBlockTyp(int BlockID,bool bLaufbahn)
		{
			int iTyp;
			switch(BlockID)
			{
				case 0:case 1:
					if(bLaufbahn) iTyp=2;
					else iTyp=0; 
					break;
				case 2:
					if(bLaufbahn) iTyp=2;
					else iTyp=1;
					break;
				case 3: case 4: case 5:
					iTyp=0; 
					break;
				case 6:
					if(bLaufbahn) iTyp=2;
					else iTyp=1;
					break;
				case 7:
				case 8:
					if(bLaufbahn) iTyp=2;
					else iTyp=0;
					break;
				case 9:
					if(bLaufbahn) iTyp=2;
					else iTyp=1;
					break;
				case 10: case 11: case 12:
					iTyp=0;
					break;
				case 13:
					if(bLaufbahn) iTyp=2;
					else iTyp=1;
					break;

				default:
					iTyp=0;
					break;
			}
			return iTyp;
		}

		/// <summary>
		/// Returns the same year or the next one whose remainder mod 4 is 2. Example: a year with
		/// remainder 3 gets +3 (7 becomes 10). C# % keeps the sign, so a negative year gives a
		/// negative remainder and falls to the default, which returns the input unchanged.
		/// </summary>
		public int GetNaechstesWMJahr(int _iVondiesemJahr)
		{
			int iReduktion=_iVondiesemJahr % 4;
			switch (iReduktion)
			{
				case 0:
					return _iVondiesemJahr + 2;
				case 1:
					return _iVondiesemJahr + 1;
				case 2:
					return _iVondiesemJahr;
				case 3:
					return _iVondiesemJahr + 3;
				default:
					return _iVondiesemJahr;
			}
		}

		/// <summary>
		/// Returns the same year or the next one divisible by 4. Example: 6 has remainder 2 and
		/// becomes 8. A negative year is returned unchanged through the default branch.
		/// </summary>
		public int GetNaechstesEuroJahr (int _iVondiesemJahr)
		{
			int iReduktion=_iVondiesemJahr % 4;
			switch (iReduktion)
			{
				case 0:
					return _iVondiesemJahr;
				case 1:
					return _iVondiesemJahr + 3;
				case 2:
					return _iVondiesemJahr + 2;
				case 3:
					return _iVondiesemJahr + 1;
				default:
					return _iVondiesemJahr;
			}
		}

	}
}
