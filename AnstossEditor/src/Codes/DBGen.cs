/*
 * Regenerates game data in an OleDb database: club finances, colours and crests, club staff,
 * trainers, referees, federation rows, sponsors and players. Most random ranges depend on genData,
 * the per-team parameters that ReadTeamGenDatas loads from GENDATA, or that GenEinzelVerein sets
 * to 1. Generiere or GenEinzelVerein must first fill the name lists and the land and region id
 * arrays, because CreatePerson, GenBeobachter and GetRandomEuroRegion read them. Most person
 * generators delete the existing PERSON rows for a land, club and Beruf, insert new ones through
 * CreatePerson, and then update extra columns by the returned PERSON_ID.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using AnstossEditor.Controls;

namespace AnstossEditor.Codes
{
	/// <summary>
	/// Datenbankmanipulationen
	/// </summary>
	public partial class DBGen
	{
		///////////////////////////////////////
		//                                   //
		//                                   //
		// *** Konstanten ***                //
		//                                   //
		//                                   //
		///////////////////////////////////////
		
		private const int DEUTSCHLAND = 12;
		/// <summary>
		/// LAND ids used by GetStaatID. Together with DEUTSCHLAND above, they pick the nationality
		/// of generated players; RUSSLAND also serves as the upper bound of the id range drawn for
		/// strong leagues.
		/// </summary>
		private const int TUERKEI = 23;
		private const int RUSSLAND = 21;
		/// <summary>
		/// Sizes the name arrays in ReadNamen to MaxKulturkreise+1, so a Kulturkreis value can be
		/// used directly as an index from 1 to 16.
		/// </summary>
		private const int MaxKulturkreise = 16;
		/// <summary>
		/// Separator placed between cSQL.Equal fragments when a SET list is built with
		/// string.Concat rather than cSQL.List.
		/// </summary>
		private const string sKomma = ", ";



		/// <summary>
		/// Enum 
		/// </summary>		
		private enum Eigenschaft
		{
			/// <summary>
			/// The order matches the person columns sichtung, talent, potential, staerke and
			/// transfer that GenBeobachter writes from indexes 0 to 4. MaxEigenschaften gives the
			/// count, 5, and sizes the value array.
			/// </summary>
			Sichtung = 0,
			Talent = 1,
			Potential = 2,
			Staerke = 3,
			Transfer = 4,
			MaxEigenschaften = 5
		}



		/// <summary>
		/// Eigene STRUCTure.
		/// </summary>
		private struct SGenData
		{
			/// <summary>
			/// Parameters of the team currently being generated, copied from its GENDATA row. They
			/// pick sponsor level, staff competence, club wealth, squad schema and player strength;
			/// most are read as values from 1 upward.
			/// </summary>
			public int iNationalesRenommee;
			public int iInternationalesRenommee;
			public int iFinanzkraft;
			public int iPreiskategorie;
			public int iTalentkategorie;
			public int iLigaStaerke;
		}


		/// <summary>
		/// Eigene Klasse. 
		/// </summary>
		private class PlayerEntry
		{
			/// <summary>
			/// Holds one player row in GenSpielerBilder: nId is spieler_id and nLandId is the staat
			/// column, the input for the appearance type.
			/// </summary>
			public int nId;
			public int nLandId;
		}





		///////////////////////////////////////
		//                                   //
		//                                   //
		// *** Variablen ***                 //
		//                                   //
		//                                   //
		///////////////////////////////////////

		// Objekt-Variablen

		private DBMisc cDBMisc = new DBMisc();
		private DBTables cDBTables = new DBTables();
		private Utils cUtils = new Utils();
		private AutoGen cAutoGen = new AutoGen();
		/// <summary>
		/// One Random instance serves every Rnd call, so draws made in quick succession come from
		/// the same sequence and do not repeat a seed.
		/// </summary>
		private	System.Random cRandom = new System.Random();
		/// <summary>
		/// Builds the SQL fragments (Equal, And, List, Convert) that are passed to cDBTables for
		/// selects, inserts, updates and deletes.
		/// </summary>
		private global::Codes.SQL cSQL = new global::Codes.SQL();


		// Elementare Variablen

		private ArrayList[] arrNachnamen;
		/// <summary>
		/// The surname array (declared above) and this first-name array hold one list per
		/// Kulturkreis. Both are filled by ReadNamen and read by GetRandomName; they are null until
		/// Generiere or GenEinzelVerein loads them.
		/// </summary>
		private ArrayList[] arrVornamen;
		/// <summary>
		/// Shared between all generators. Each team's values overwrite the previous team's, so
		/// every call that reads it runs after ReadTeamGenDatas or the fixed values in
		/// GenEinzelVerein.
		/// </summary>
		private SGenData genData;
		/// <summary>
		/// The id arrays start empty, so a foreach over them before loading simply does nothing.
		/// </summary>
		private int[] iLandIds = new int[0];
		private int[] iEuroLandIds = new int[0];
		/// <summary>
		/// Filled by GetRegionIds(-1), which keeps only regions outside Europe; GenBeobachter draws
		/// its worldwide contact from this array.
		/// </summary>
		private int[] iRegionIds = new int[0];
		private int[] iEuroRegionIds = new int[0];
		private int[] iTeamIds = new int[0];
		private int[] iVereinIds = new int[0];

		/// <summary>
		/// One progress window is reused by all phases; each phase calls Init with its own step
		/// count and PerformStep once per item.
		/// </summary>
		private AnstossEditor.Controls.Waitform cWaitform = new AnstossEditor.Controls.Waitform();

		/// <summary>
		/// Land names, not ids. Callers test membership with the result of GetLandName, so the
		/// names here must match the LAND table's spelling.
		/// </summary>
		private ArrayList StarkeLaender_AL = new ArrayList();



		/// <summary>
		/// Konstruktor.
		/// </summary>
		public DBGen()
		{
			// Copies the static list into the instance so that Contains can be used in
			// GenVereinDaten and the trainer quality checks.
			StarkeLaender_AL.InsertRange(0,DBGenDatas.StarkeLaender);
		}



		/// <summary>
		/// Runs the full team pass: it loads the lookup tables once, then regenerates club data for
		/// every team listed in GENDATA.
		/// </summary>
		public void Generiere()
		{
			// A single-step progress bar covers the loading phase, which has no per-item progress.
			cWaitform.Init(0,1,1);
			cWaitform.Show();

			iLandIds = GetLandIds();
			iEuroLandIds = GetLandIds(DBGenDatas.EUROPA);
			iRegionIds = GetRegionIds(-1);
			iEuroRegionIds = GetRegionIds(DBGenDatas.EUROPA);
			arrNachnamen = ReadNamen("NACHNAMEN");
			arrVornamen = ReadNamen("VORNAMEN");
			// Lets the form repaint after the long blocking reads, before it is hidden.
			Application.DoEvents();
			cWaitform.Hide();

			// Only teams that have a GENDATA row are processed; the try/finally makes sure the
			// wait form is hidden even if a team update throws.
			iTeamIds = GetTeamIds();
			try
			{
				GenTeams();
			}
			finally
			{
				cWaitform.Hide();
			}
		}


		#region GenTeams

		/// <summary>
		/// Generiert alle Teamdatensätze.
		/// </summary>
		protected void GenTeams()
		{
			// One progress step per team id, including teams skipped because they have no GENDATA
			// row.
			cWaitform.Init(0,iTeamIds.Length,1);
			cWaitform.Show();
			cWaitform.Text = "Teams";

			// for each team
			foreach(int iTeamId in iTeamIds)
			{
				// A false result leaves genData holding the previous team's values, so skipping
				// here keeps them from being applied to this team.
				if (!ReadTeamGenDatas(iTeamId))
				{
					continue;
				}
				int iLandId = cDBMisc.GetLandIDTeam(iTeamId);
				int iKulturkreis = cDBMisc.GetKulturkreis(iLandId);

				// Club data is written once per club, by its first team; second teams share the
				// club row and are not written again.
				if (!cDBMisc.IstTeamZweiteMannschaft(iTeamId))
				{
					int iVereinId = cDBMisc.GetVereinID(iTeamId);
					GenVereinDaten(iLandId, iVereinId, iTeamId);
				}

				cWaitform.PerformStep();
			}
		}


		#endregion

		#region via. Schnatter ermittelte Methoden


		/// <summary>
		/// Generiert einen Verein neu. Trainer und Sponsoren sind nicht enthalten.
		/// </summary>
		/// <param name="iLandId">Die LandId.</param>
		/// <param name="iVereinId">Die VereinId.</param>
		/// <param name="iTeamId">Die TeamId.</param>
		public void GenEinzelVerein(int iLandId, int iVereinId, int iTeamId)
		{
			// All six parameters are set to 1, the lowest level, so the single club gets the
			// lowest tables: sponsor engagement 0, Vermoegensbasis[0], a price factor of 0.1 and
			// the first manager competence range.
			this.genData.iFinanzkraft = 1;
			this.genData.iInternationalesRenommee = 1;
			this.genData.iLigaStaerke = 1;
			this.genData.iNationalesRenommee = 1;
			this.genData.iPreiskategorie = 1;
			this.genData.iTalentkategorie = 1;

			// The name lists and id arrays are loaded here because this entry point can run
			// without Generiere; CreatePerson and GenBeobachter need them.
			this.arrNachnamen = ReadNamen("NACHNAMEN");
			this.arrVornamen = ReadNamen("VORNAMEN");
			this.iLandIds = GetLandIds();
			this.iEuroLandIds = GetLandIds(DBGenDatas.EUROPA);
			this.iRegionIds = GetRegionIds(-1);
			this.iEuroRegionIds = GetRegionIds(DBGenDatas.EUROPA);

			// The club row is written first, then board, staff, trainers and grounds. Each of
			// these later steps deletes and recreates its own PERSON or gelaende rows.
			GenVereinDaten(iLandId, iVereinId, iTeamId);

			int iKulturkreis = this.cDBMisc.GetKulturkreis(iLandId);
			this.GenVorstand(iLandId, iKulturkreis, iVereinId);
			this.GenVereinsAngestellte(iLandId, iKulturkreis, iVereinId, iTeamId);
			this.GenTrainerFuerVerein(iLandId, iVereinId, iTeamId);
			this.GenGelaendeFuerVerein(iLandId, iVereinId, iTeamId);
		}


		/// <summary>
		/// Generiert ein Vereinskürzel.
		/// </summary>
		protected void GenKuerzel()
		{
			// IDs aller Vereine holen
			iVereinIds = GetVereinIds();
			cWaitform.Text = "Vereine";
			cWaitform.Init(0,iVereinIds.Length,1);

			foreach(int iVereinID in iVereinIds)
			{
				// The short name is upper-cased and stripped of hyphens and dots before trimming.
				// For example "F.C.-Ost" becomes "FCOST", and its first three characters, "FCO",
				// become the abbreviation.
				string strVereinsname = cDBMisc.GetVereinKurzName(iVereinID);
				strVereinsname = strVereinsname.ToUpper();
				strVereinsname = strVereinsname.Replace("-","");
				strVereinsname = strVereinsname.Replace(".","");
				strVereinsname = strVereinsname.Trim();

				string where = "";
				string what = "";

				int iLaenge = strVereinsname.Length;
				if (iLaenge > 0)
				{
					// Names of three or more characters give their first three characters; shorter
					// names are used whole. Single quotes are doubled so they fit inside the SQL
					// string literal.
					if (iLaenge > 2)
					{
						where = "KUERZEL='" + strVereinsname.Substring(0,3).Replace("'","''") + "'";
					}
					else
					{
						// kuerzel aus Anfangsbuchstaben bilden
						where = "KUERZEL='" + strVereinsname.Substring(0,iLaenge).Replace("'","''") + "'";
					}
					// As in the other TabelleUpdate calls (table, values, filter), the variable
					// where holds the KUERZEL assignment and what holds the row filter. Only the
					// club whose KUERZEL is still '---' is changed, so existing abbreviations are
					// kept.
					what = "VEREIN_ID=" + iVereinID.ToString() + " AND KUERZEL='---'";
					cDBTables.TabelleUpdate("VEREIN",where,what);
				}
				cWaitform.PerformStep();
			}
		}



		/// <summary>
		/// For every land, this rewrites the federation columns of its LAND row with fixed texts, a
		/// new president and a logo derived from the land's short name, and then regenerates its
		/// referees.
		/// </summary>
		protected void GenVerbaende()
		{
			cWaitform.Text = "Verbände";
			cWaitform.Init(0,iLandIds.Length,1);

			foreach(int iLandId in iLandIds)
			{
				string strLandName = cDBMisc.GetLandName(iLandId);
				string strLandNameKuerzel = cDBMisc.GetLandNameKuerzel(iLandId);
				// ID des neuen Verbandesangehörigen
				int iPersonID = GenVerbandsPraesident(iLandId);

				// Ends with scoutland5 and no trailing separator, so string.Concat produces a
				// valid comma-separated SET list.
				string[] arrList = {
									cSQL.Equal("VERBAND","NFV")				,sKomma,
									cSQL.Equal("anrede","der")				,sKomma,
									cSQL.Equal("LOGO",strLandNameKuerzel.ToLower() + ".aim")				,sKomma,
									cSQL.Equal("VERBANDPOKALNAME",strLandNameKuerzel + " - Pokal")		,sKomma,
									cSQL.Equal("anrede_hauptpokal","der")	,sKomma,
									cSQL.Equal("hauptpokal_kuerzel",(strLandName[0] + "P"))		,sKomma,
									cSQL.Equal("POKALENDSPIEL", 0)			,sKomma,
									cSQL.Equal("LIGAPOKALNAME","ANSTOSS Liga Cup")			,sKomma,
									cSQL.Equal("anrede_nebenpokal","der")	,sKomma,
									cSQL.Equal("nebenpokal_kuerzel","Liga-P")		,sKomma,
									cSQL.Equal("PRAESIDENT",iPersonID)		,sKomma,
									cSQL.Equal("scoutland1", 0)				,sKomma,
									cSQL.Equal("scoutland2", 0)				,sKomma,
									cSQL.Equal("scoutland3", 0)				,sKomma,
									cSQL.Equal("scoutland4", 0)				,sKomma,
									cSQL.Equal("scoutland5", 0)
				};

				// hauptpokal_kuerzel above joins the first character of the land name with "P",
				// for example "Spanien" gives "SP".
				string strList = string.Concat(arrList);
				string strWhere = cSQL.Equal("LAND_ID",iLandId);
				// Updates only the LAND row of this land; the president id came from
				// GenVerbandsPraesident before the list was built.
				cDBTables.TabelleUpdate("LAND", strList, strWhere);

				// Schiedsrichter für das Land generieren
				GenSchiedsrichter(iLandId);

				cWaitform.PerformStep();
			}
		}


		/// <summary>
		/// Generiert Verbandspräsidenten.
		/// </summary>
		/// <param name="iLandId">Die LandId.</param>
		/// <returns>Die neue Personen-Id des Präsidenten.</returns>
		protected int GenVerbandsPraesident(int iLandId)
		{
			string strWhere = cSQL.Equal("LAND_ID",iLandId);
			// Reads the current president id so that person can be deleted first; 0 is the
			// fallback when no value is found.
			int iPersonID = cDBMisc.GetTableValue_Int("LAND","PRAESIDENT",strWhere,0);

			// Person: entfällt Verbandspräsident
			cDBTables.PersonLoeschen(iPersonID);

			// Neue Person anlegen
			int iKulturkreis = cDBMisc.GetKulturkreis(iLandId);
			DateTime dtGebDat = GetRandomDate(1945,1960);
			// Beruf 53 also maps to face texture group 1 in CreatePerson. The new PERSON_ID is
			// stored in the LAND row by GenVerbaende.
			iPersonID = CreatePerson(iLandId, iKulturkreis, dtGebDat, 53);

			return iPersonID;
		}



		/// <summary>
		/// Generiert neue Schiedsrichter
		/// </summary>
		/// <param name="iLandId"></param>
		protected void GenSchiedsrichter(int iLandId)
		{
			// Entferne die Schiedsrichter des Ziellandes
			DeletePersons(iLandId,25);

			int iKulturkreis = cDBMisc.GetKulturkreis(iLandId);

			// The league index runs from 0, and SchiedsrichterKompetenzen is indexed by the same
			// value, so it needs MaxLigen entries.
			for(int iLiga=0; iLiga < DBGenDatas.MaxLigen; iLiga++)
			{
				// Anzahl Teams im Ziellland dieser Liga
				string strSelect = "count(*)";
				string strWhere = cSQL.And(cSQL.Equal("LAND"	,iLandId),
											cSQL.Equal("LIGA"	,iLiga));
				// count(*) counts the LIGA rows for this land and league index. Each counted row
				// yields SchiedsrichterProLiga referees, so 0 rows means no referees for that
				// league.
				int iTeams = cDBMisc.GetTableValue_Int("LIGA",strSelect,strWhere,0);
				int iRefsForLiga = iTeams * DBGenDatas.SchiedsrichterProLiga;

				// seit der Alterslimitierung auf 45 wird die Spanne angepasst
				for(int i=0; i < iRefsForLiga; i++)
				{
					DateTime dtGebDat = GetRandomDate(1958,1980);
					int iPersonID = CreatePerson(iLandId, iKulturkreis, dtGebDat, 25);

					// Harshness is drawn from the same weighted table for every league; competence
					// uses the league's own table, as (chance, value) pairs read by
					// GetRandomPercent.
					int iHaerte = GetRandomPercent(DBGenDatas.SchiedsrichterHaerten);
					int iKompetenz = GetRandomPercent(DBGenDatas.SchiedsrichterKompetenzen[iLiga]);

					string strList = cSQL.List(cSQL.Equal("HAERTE" ,iHaerte),
												cSQL.Equal("KOMPETENZ" ,iKompetenz));
					strWhere = cSQL.Equal("PERSON_ID", iPersonID);
					cDBTables.TabelleUpdate("PERSON",strList, strWhere);
				}
			}
		}



		/// <summary>
		/// Erzeugt neue Sponsoren, Ausrüster und TV-Sender der unteren Kategorie (europaweit).
		/// </summary>
		protected void GenSAT()
		{
			cWaitform.Text = "Sponsoren/Ausrüster/TV-Sender";
			// The whole SPONSOR table is emptied, for every land, before new rows are inserted.
			// Clubs that keep an old SPONSOR_ID point to a deleted row until GenVereinDaten runs
			// again.
			cDBTables.TabelleLeeren("SPONSOR");

			// Engagement 2 is created once with LAND_ID 0, shared by all lands; GetVereinSponsor
			// matches this by not filtering by land for level 2.
			int iEngagement = 2;
			GenSponsoren(0,iEngagement);
			GenAusruester(0,iEngagement);
			GenTVSender(0,iEngagement);

			// Every other engagement level from 0 to MaxEngagement-1 is created separately for
			// each European land.
			cWaitform.Init(0,iEuroLandIds.Length,1);
			foreach(int iLandId in iEuroLandIds)
			{
				for(int j=0; j < DBGenDatas.MaxEngagement; j++)
				{
					if (j == iEngagement)
					{
						continue;
					}
					GenSponsoren(iLandId,j);
					GenAusruester(iLandId,j);
					GenTVSender(iLandId,j);
				}
				cWaitform.PerformStep();	
			}		
		}


		/// <summary>
		/// Inserts one SPONSOR row for each name of this engagement level, typed as a sponsor by
		/// DBGenDatas.SPONSOR.
		/// </summary>
		protected void GenSponsoren(int iLandId, int iEngagement)
		{
			string[] arStrings = DBGenDatas.Sponsoren[iEngagement];
			for(int i=0; i < arStrings.Length; i++)
			{
				// The file name is built from the sponsor name, and the same string fills LOGO and
				// LOGO2.
				string strLogo = "corp_" + arStrings[i] + ".aim";
				string strList = cSQL.List(cSQL.Convert(iLandId),
											cSQL.Convert(arStrings[i]),
											cSQL.Convert(DBGenDatas.SPONSOR),
											cSQL.Convert(iEngagement),
											cSQL.Convert(strLogo),
											cSQL.Convert(strLogo));
				cDBTables.TabelleInsert("SPONSOR", 
					"LAND_ID, NAME, SPONSOR, ENGAGEMENT, LOGO, LOGO2",strList);
			}
		}



		/// <summary>
		/// Same pattern as GenSponsoren, but typed AUSRUESTER with a "sport_" logo and without
		/// LOGO2.
		/// </summary>
		protected void GenAusruester(int iLandId, int iEngagement)
		{
			string[] arStrings = DBGenDatas.Ausruester[iEngagement];

			for(int i=0; i < arStrings.Length; i++)
			{				
				string strLogo = "sport_" + arStrings[i] + ".aim";
				string strList = cSQL.List(cSQL.Convert(iLandId),
											cSQL.Convert(arStrings[i]),
											cSQL.Convert(DBGenDatas.AUSRUESTER),
											cSQL.Convert(iEngagement),
											cSQL.Convert(strLogo));
				cDBTables.TabelleInsert("SPONSOR", 
					"LAND_ID, NAME, SPONSOR, ENGAGEMENT, LOGO", strList);
			}
		}



		protected void GenTVSender(int iLandId, int iEngagement)
		{
			// One logo prefix per sector, indexed by the loop variable i, so MaxSparten must not
			// exceed these five entries.
			string[] arSenderNormal = 
									{"gtv_"	,
									 "ftv_"	,
									 "ptv_"	,
									 "stv_"	,
									 "ltv_"};
			// Für jede Sendergruppe: 
			for(int i=0; i <  DBGenDatas.MaxSparten; i++)
			{
				string[] arSender = DBGenDatas.TVSender[i][iEngagement];
				for(int j=0; j < arSender.Length; j++)
				{
					// Sector i also goes into SPARTE, so the prefix and the stored sector always
					// agree.
					string strLogo = arSenderNormal[i] + arSender[j] + ".aim";
					string strList = cSQL.List(cSQL.Convert(iLandId),
												cSQL.Convert(arSender[j]),
												cSQL.Convert(DBGenDatas.TVSENDER),
												cSQL.Convert(i),
												cSQL.Convert(iEngagement),
												cSQL.Convert(strLogo));
					cDBTables.TabelleInsert("SPONSOR", 
						"LAND_ID, NAME, SPONSOR, SPARTE, ENGAGEMENT, LOGO",strList);
				}
			}
		}



		/// <summary>
		/// Generiert alle Spielerberater, Experten und Prominenten europaweit.
		/// </summary>
		protected void GenSEP()
		{		
			// Agents, experts and celebrities exist only for European lands. Each land's old rows
			// of these Berufe are deleted before new ones are made.
			cWaitform.Text = "Spielerberater/Experten/Prominente";
			cWaitform.Init(0,iEuroLandIds.Length,1);

			foreach(int iLandId in iEuroLandIds)
			{
				// Kulturkreis des Landes
				int iKulturkreis = cDBMisc.GetKulturkreis(iLandId);
			
				// Generiere je Liga die jeweiligen Spielerberater
				GenSpielerberater(iLandId,iKulturkreis);
				// Generiere die Experten
				GenExperten(iLandId,iKulturkreis);
				// Generiere die Prominenten
				GenProminente(iLandId,iKulturkreis);
				cWaitform.PerformStep();
			}
		}


		/// <summary>
		/// Creates Beruf 24 persons. The number per league is the sum of that league's TEAMS values
		/// times SpielerberaterProVerein, so leagues without teams get none.
		/// </summary>
		protected void GenSpielerberater(int iLandId, int iKulturkreis)
		{
			DeletePersons(iLandId,24);

			for(int i=0; i < DBGenDatas.MaxLigen; i++)
			{
				int iTeamsProLiga = GetAnzahlTeamsProLiga(iLandId,i);
				// For example, two LIGA rows with 18 and 20 teams and a factor of 2 give 76 agents
				// for that league.
				int iBeraterProLiga = iTeamsProLiga * DBGenDatas.SpielerberaterProVerein;

				for(int j=0; j < iBeraterProLiga; j++)
				{
					DateTime dtGebDat = GetRandomDate(1950,1970);
					int iPersonId = CreatePerson(iLandId,iKulturkreis,dtGebDat,24);
					// Seriösität
					int iSeros = GetRandomPercent(
						DBGenDatas.SpielerberaterSeriositaeten);
					// Qualität
					int iKompetenz = GetRandomPercent(
						DBGenDatas.SpielerberaterKompetenzen[i]);
					// EXTRA1 receives the seriousness value and EXTRA2 this property value; both
					// come from weighted tables in DBGenDatas.
					int iEigenschaften = GetRandomPercent(
						DBGenDatas.SpielerberaterEigenschaften);

					string strList = cSQL.List(cSQL.Equal("KOMPETENZ",iKompetenz),
												cSQL.Equal("EXTRA1",iSeros),
												cSQL.Equal("EXTRA2",iEigenschaften));
					string strWhere = cSQL.Equal("PERSON_ID",iPersonId);
					cDBTables.TabelleUpdate("PERSON",strList,strWhere);					
				}
			}
		}



		/// <summary>
		/// Deletes the land's experts (Beruf 30) and creates ExpertenProLand new ones with only
		/// base data; no attributes are updated afterwards.
		/// </summary>
		protected void GenExperten(int iLandId, int iKulturkreis)
		{
			DeletePersons(iLandId,30);

			for(int i=0; i < DBGenDatas.ExpertenProLand; i++)
			{
				DateTime dtGebDat = GetRandomDate(1950,1970);
				int iPersonId = CreatePerson(iLandId,iKulturkreis,dtGebDat,30);
			}
		}


		/// <summary>
		/// Same as GenExperten for Beruf 31, with ProminenteProLand persons.
		/// </summary>
		protected void GenProminente(int iLandId, int iKulturkreis)
		{
			DeletePersons(iLandId,31);

			for(int i=0; i < DBGenDatas.ProminenteProLand; i++)
			{
				DateTime dtGebDat = GetRandomDate(1950,1970);
				int iPersonId = CreatePerson(iLandId,iKulturkreis,dtGebDat,31);
			}
		}


		/// <summary>
		/// Generiert alle Trainer (national + Verein).
		/// </summary>
		protected void GenTrainer()
		{
			// For every land, this creates the national coaching staff and the pool of coaches
			// without a club.
			cWaitform.Text = "Trainer";
			cWaitform.Init(0,iLandIds.Length,1);

			foreach(int iLandID in iLandIds)
			{
				// Nationaltrainer
				GenNationalTrainer(iLandID);

				// Vereinslosetrainer
				GenVereinsloseTrainer(iLandID);

				cWaitform.PerformStep();
			}
		}
		#endregion

		#region GenSpieler


		/// <summary>
		/// Second-team players are stored with KADER true, so deleting with the team's second-team
		/// flag removes only that team's squad and not the other team of the same club.
		/// </summary>
		protected void GenSpielerFürTeam(int iLandId, int iTeamId, int iKulturkreis)
		{
			int iVereinId = cDBMisc.GetVereinID(iTeamId);
			DeleteSpielerEinesTeams(iLandId, iVereinId, cDBMisc.IstTeamZweiteMannschaft(iTeamId));
			GenSpieler(iLandId, iVereinId, iTeamId, iKulturkreis);
		}


		#endregion
		
		#region GenVereine

		/// <summary>
		/// Writes colours, crest, wealth, sponsor and fan level into the VEREIN row. Wealth,
		/// sponsor and fans depend on the current genData, so genData must belong to this team.
		/// </summary>
		protected void GenVereinDaten(int iLandId, int iVereinId, int iTeamId)
		{
			bool bStarkesLand = false;
			string strLand = cDBMisc.GetLandName(iLandId);
			if (StarkeLaender_AL.Contains(strLand))
			{
				bStarkesLand = true;
			}

			// Zufällige Farbkombination
			int iMaxFarben = ( DBGenDatas.Vereinsfarben.Length -1 );
			// Rnd is inclusive at both ends, so Length-1 lets every entry of Vereinsfarben be
			// picked.
			int iFarbIdx = Rnd(0,iMaxFarben);
			DBGenDatas.Farbe[] clrTrikot = DBGenDatas.Vereinsfarben[iFarbIdx];
			int iFarbeIdx1 = (int) clrTrikot[0];
			int iFarbeIdx2 = (int) clrTrikot[1];

			// The crest colours follow the chosen colour pair, and the small and large crest use
			// the same file name.
			string strWappenBase = GetRandomWappenName(clrTrikot);
			string strWappenKlein = strWappenBase;
			string strWappenGross = strWappenBase;

			int iVereinsvermoegen = GetVereinsvermoegen(iVereinId,iTeamId);
			int iLigaKlasse = cDBMisc.GetLigentiefe(iTeamId);
			// The cap depends on league depth: deeper than 2 is capped at 500,000; depth 2, or any
			// depth in a land not in StarkeLaender, is capped at 5,000,000; top-level clubs of
			// strong lands have no cap.
			if (iLigaKlasse > 2) 
			{
				if (iVereinsvermoegen > 500000) 
				{
					iVereinsvermoegen = 500000;
				}
			}
			else if ((iLigaKlasse == 2) || (!bStarkesLand))
			{
				if (iVereinsvermoegen > 5000000) 
				{
					iVereinsvermoegen = 5000000;
				}
			}

			// Sponsor
			int iSponsor = GetVereinSponsor(iLandId);

			// Fananwachstum
			int iFananZuwachs = GetFanAufkommen();

			// Colours are stored twice, as an ARGB integer and as the index into
			// DBGenDatas.Farben.
			string strList = cSQL.List(	cSQL.Equal("VEREINSFARBE1"	,DBGenDatas.Farben[iFarbeIdx1].ToArgb()),
										cSQL.Equal("VEREINSFARBE2"	,DBGenDatas.Farben[iFarbeIdx2].ToArgb()),
										cSQL.Equal("VEREINSFARBINDEX1",iFarbeIdx1),
										cSQL.Equal("VEREINSFARBINDEX2",iFarbeIdx2),
										cSQL.Equal("WAPPENKLEIN"	,strWappenKlein),
										cSQL.Equal("WAPPENGROSS"	,strWappenGross),
										cSQL.Equal("VEREINSVERMOEGEN",iVereinsvermoegen),
										cSQL.Equal("SPONSOR"		,iSponsor),
										cSQL.Equal("FANAUFKOMMEN"	,iFananZuwachs));
			string strWhere = cSQL.Equal("VEREIN_ID",iVereinId);
			cDBTables.TabelleUpdate("VEREIN",strList,strWhere);			
		}



		/// <summary>
		/// Builds "w_&lt;colour1&gt;_&lt;colour2&gt;&lt;n&gt;.aim" with n from 1 to MaxWappen
		/// inclusive.
		/// </summary>
		protected string GetRandomWappenName(DBGenDatas.Farbe[] farbe)
		{
			int iWappenNr = Rnd(1,DBGenDatas.MaxWappen);

			return "w_" + DBGenDatas.strFarben[(int) farbe[0]] + "_" 
				+ DBGenDatas.strFarben[(int) farbe[1]] + iWappenNr + ".aim";
		}


		/// <summary>
		/// Chooses a random SPONSOR_ID whose engagement level fits the team's renown. International
		/// renown of 4 or more gives 2, national renown of 8 or more gives 1, and anything else
		/// gives 0.
		/// </summary>
		protected int GetVereinSponsor(int iLandId)
		{
			int iSponsor;
			int iEngagement;
			string strWhere;

			// Festlegung, welches Engagement
			// gleiches Verfahren wie bei spielerkaderschemata
			// über zufällige Ermittlung vermeiden wir Blockbildung (Sponsoren aus selbem Land)
			if (genData.iInternationalesRenommee >= 4)
			{
				iEngagement = 2;
			}
			else if (genData.iNationalesRenommee >= 8)
			{
				iEngagement = 1;
			}
			else
			{
				iEngagement = 0;
			}

			strWhere = cSQL.Equal("ENGAGEMENT", iEngagement);
			
			// Level 2 sponsors are stored once with LAND_ID 0 by GenSAT, so only levels 0 and 1
			// are restricted to the club's land.
			if (iEngagement != 2)
			{
				strWhere = cSQL.And(	cSQL.Equal("LAND_ID" ,iLandId),
										strWhere);
			}
			iSponsor = cDBMisc.GetRandomTableValue_Int("SPONSOR","SPONSOR_ID",strWhere,0);
			return iSponsor;
		}

		#endregion

		#region GenVereinsAngestellte


		/// <summary>
		/// Creates a president (Beruf 43) or a challenger (Beruf 44) only when the club has none,
		/// an id below 1; existing board members are kept.
		/// </summary>
		protected void GenVorstand(int iLandId, int iKulturkreis, int iVereinId)
		{
			// neuen ggfs. Vorstand erzeugen
			if (cDBMisc.GetPraesidentID(iVereinId) < 1)
			{
				GenVorstand(iLandId, iKulturkreis, iVereinId, 43);
			}

			// neuen ggfs. Gegenkandidaten erzeugen
			if (cDBMisc.GetGegenKandidatID(iVereinId) < 1)
			{
				GenVorstand(iLandId, iKulturkreis, iVereinId, 44);
			}			
		}


		/// <summary>
		/// Creates one board member of the given Beruf and sets random character 1–8, competence
		/// 2–4, wealth 1–2 and a fixed private profession.
		/// </summary>
		protected void GenVorstand(int iLandId, int iKulturkreis, int iVereinId, int iBeruf)
		{
			DateTime dtGebDat = GetRandomDate(1945,1960);
			int iPersonId = CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, iVereinId);
			
			// The competence range 2–4 does not depend on genData, unlike the other club staff.
			int iCharakter = Rnd(1,8);
			int iKompetenz = Rnd(2,4);
			int iVermoegen = Rnd(1,2);
			string strPrivatBeruf = "Selbstständiger";
			
			string strList = cSQL.List(
				cSQL.Equal("CHARAKTER",iCharakter),
				cSQL.Equal("KOMPETENZ",iKompetenz),
				cSQL.Equal("VERMOEGEN",iVermoegen),
				cSQL.Equal("PRIVATBERUF",strPrivatBeruf));

			string strWhere = cSQL.Equal("PERSON_ID",iPersonId);
			cDBTables.TabelleUpdate("PERSON",strList,strWhere);
		}


		/// <summary>
		/// Rebuilds the club's managers, scouts, medical staff, press staff and sport director. The
		/// number of scout and medical posts grows as league depth gets smaller.
		/// </summary>
		protected void GenVereinsAngestellte(int iLandId, int iKulturkreis, int iVereinId, int iTeamId)
		{
			int iLigentiefe = cDBMisc.GetLigentiefe(iTeamId);

			// Manager für bestimmte Positionen erzeugen

			int[] iBerufsIDs = { 42, 37, 54, 55, 50 };

			// Each manager Beruf is deleted and recreated in turn, so there is always exactly one
			// new person per Beruf.
			foreach(int iBeruf in iBerufsIDs)
			{
				DeletePersons(iLandId, iVereinId, iBeruf);
				GenManager(iLandId, iKulturkreis, iVereinId, iBeruf);
			}

			// Beobachter

			int[] iBeobacherOhneOhneEigenschaftenIDs = { 56, 57, 58, 59, 60, 61 };

			// Entferne
			foreach(int iBeruf in iBeobacherOhneOhneEigenschaftenIDs)
			{
				// All six scout Berufe are deleted first, because the ones not allowed at this
				// league depth must not keep old rows.
				DeletePersons(iLandId, iVereinId, iBeruf);
			}

			// Neu
			GenBeobachter(iLandId, iKulturkreis, iVereinId, 56);

			// Example: at depth 2 the club gets Berufe 56, 57, 58 and 60; at depth 1 it gets all
			// six; at depth 4 only 56 and 60.
			if (iLigentiefe >= 1 && iLigentiefe <= 3)
			{
				GenBeobachter(iLandId, iKulturkreis, iVereinId, 57);
			}
			if (iLigentiefe >= 1 && iLigentiefe <= 2)
			{
				GenBeobachter(iLandId, iKulturkreis, iVereinId, 58);
			}
			if (iLigentiefe >= 1 && iLigentiefe <= 1)
			{
				GenBeobachter(iLandId, iKulturkreis, iVereinId, 59);
			}
			GenBeobachter(iLandId, iKulturkreis, iVereinId, 60);

			if (iLigentiefe >= 1 && iLigentiefe <= 1)
			{
				GenBeobachter(iLandId, iKulturkreis, iVereinId, 61);
			}

			// 	Medizinische Personale

			int[] iMedPersIDs = { 38, 33, 34 };

			// Entferne
			foreach(int iBeruf in iMedPersIDs)
			{
				DeletePersons(iLandId, iVereinId, iBeruf);
			}

			// Neu
			GenMedPers(iLandId, iKulturkreis, iVereinId, 38);
			// Beruf 38 always exists; 33 is added for depth 1–2 and 34 only for depth 1.
			if (iLigentiefe >= 1 && iLigentiefe <= 2)
			{
				GenMedPers(iLandId, iKulturkreis, iVereinId, 33);
			}
			if (iLigentiefe >= 1 && iLigentiefe <= 1)
			{
				GenMedPers(iLandId, iKulturkreis, iVereinId, 34);
			}

			// PressArbeiter

			int[] iPressArbeiterIDs = { 36, 35 };

			// Entferne und neu
			foreach(int iBeruf in iPressArbeiterIDs)
			{
				// Both press Berufe are deleted and recreated one by one.
				DeletePersons(iLandId, iVereinId, iBeruf);
				GenPR(iLandId, iKulturkreis, iVereinId, iBeruf);
			}


			// Sportdirektor

			// Entferne
			DeletePersons(iLandId, iVereinId, 63);
			// Neu
			GenSportDirektor(iLandId, iKulturkreis, iVereinId, 63);			
		}


		/// <summary>
		/// Creates one manager. Competence follows national renown, and EXTRA3 holds a fixed
		/// ability per Beruf from GetManagerFaehigkeit.
		/// </summary>
		protected void GenManager(int iLandId, int iKulturkreis, int iVereinId, int iBeruf)
		{
			DateTime dtGebDat = GetRandomDate(1950,1965);
			int iPersonId = CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, iVereinId);
			
			// Team ability (4–10) and EXTRA1 (1–5) are random; EXTRA2 and EXTRA4 are written as 0.
			int iKompetenz = GetManagerKompetenz(genData.iNationalesRenommee);
			int iTeamFaehigkeit = Rnd(4,10);
			int iExtra1 = Rnd(1,5);
			int iExtra2 = 0;
			int iExtra3 = GetManagerFaehigkeit(iBeruf);
			int iExtra4 = 0;

			string strList = cSQL.List(
				cSQL.Equal("KOMPETENZ",iKompetenz),
				cSQL.Equal("TEAMFAEHIGKEIT",iTeamFaehigkeit),
				cSQL.Equal("EXTRA1",iExtra1),
				cSQL.Equal("EXTRA2",iExtra2),
				cSQL.Equal("EXTRA3",iExtra3),
				cSQL.Equal("EXTRA4",iExtra4));

			string strWhere = cSQL.Equal("PERSON_ID",iPersonId);
			cDBTables.TabelleUpdate("PERSON",strList,strWhere);
		}


		/// <summary>
		/// Maps national renown in pairs to competence ranges, from 1–4 at renown 1–2 up to 10–12
		/// at renown 11–13. The ranges overlap, and renown outside 1–13 gives 1.
		/// </summary>
		protected int GetManagerKompetenz(int iNationalesRenommee)
		{
			switch (iNationalesRenommee)
			{
				case 1:
				case 2:
					return Rnd(1, 4);
				case 3:
				case 4:
					return Rnd(3, 5);
				case 5:
				case 6:
					return Rnd(4, 6);
				case 7:
				case 8:
					return Rnd(5, 8);
				case 9:
				case 10:
					return Rnd(8, 10);
				case 11:
				case 12:
				case 13:
					return Rnd(10, 12);
			}
			return 1;
		}



		/// <summary>
		/// A fixed ability per manager Beruf; any other Beruf gives 0.
		/// </summary>
		protected int GetManagerFaehigkeit(int iBeruf)
		{
			switch (iBeruf)
			{
				case 42:
					return 5;
				case 37:
					return 2;
				case 54:
					return 9;
				case 55:
					return 1;
				case 50:
					return 6;
			}

			return 0;
		}


		/// <summary>
		/// Creates one scout with optional foreign contacts and five ability values that depend on
		/// Beruf and renown.
		/// </summary>
		protected void GenBeobachter(int iLandId, int iKulturkreis, int iVereinId, int iBeruf)
		{
			DateTime dtGebDat = GetRandomDate(1950,1965);
			int iPersonId = CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, iVereinId);

			// Jeder 2. erhält einen Kontaktbereich im näheren Ausland
			int iEuroRegionKontakt = ( (Rnd100() <= 50) ? GetRandomEuroRegion(iLandId) : 0);
			// The European contact is set in about half the cases, from a European region whose
			// name differs from the club's land; eurokontakt2 is always 0, and the worldwide
			// contact (5 %) comes from iRegionIds.
			int iEuroRegionKontakt2 = 0;

			// Jeder 20. kriegt nen weltweiten Kontakt
			int iWeltRegionKontakt = ( (Rnd100() <= 5) ? Rnd(iRegionIds) : 0);

			int[] iEigenschaftenWerte = GenBeobachterEigenschaften(iBeruf);

			string strList = cSQL.List(
				cSQL.Equal("eurokontakt1",iEuroRegionKontakt),
				cSQL.Equal("eurokontakt2",iEuroRegionKontakt2),
				cSQL.Equal("weltkontakt",iWeltRegionKontakt),
				cSQL.Equal("sichtung",iEigenschaftenWerte[0]),
				cSQL.Equal("talent",iEigenschaftenWerte[1]),
				cSQL.Equal("potential",iEigenschaftenWerte[2]),
				cSQL.Equal("staerke",iEigenschaftenWerte[3]),
				cSQL.Equal("transfer",iEigenschaftenWerte[4]));

			string strWhere = cSQL.Equal("PERSON_ID",iPersonId);
			cDBTables.TabelleUpdate("PERSON",strList,strWhere);
		}


		/// <summary>
		/// Returns the five values in Eigenschaft order. Higher Berufe have their rolls lowered by
		/// an offset of 0, 1 or 2.
		/// </summary>
		private int[] GenBeobachterEigenschaften(int iBeruf)
		{
			int[] iWerte = new int[(int)Eigenschaft.MaxEigenschaften];
			int iOffset = 0;

			// Any Beruf not listed keeps offset 0.
			switch (iBeruf)
			{
				case 56:	// Chef-Scout
					iOffset = 0;
					break;
				case 57: 	// Cheftalentscout
				case 58:	// Scout
				case 59:	// Talentscout
					iOffset = 1;
					break;
				case 60:	// Jugendscout
				case 61:	// Jugendtalentscout
					iOffset = 2;
					break;
			}
			// Höchstens ein Wert von 5 und höchstens einer ab 6
			int iMaximum;
			int iMaxima;
			int iFuenfer;
			int i;

			// All five values are redrawn until at most one equals 5 and at most one is 6 or more.
			// For renown 1–4 the roll cannot exceed 4, so one pass is enough.
			do
			{
				iFuenfer = 0;
				iMaxima = 0;
				
				// Die Werte
				for(i=0; i < (int)Eigenschaft.MaxEigenschaften; i++)
				{
					iMaximum = GetBeobachterEigenschaft(genData.iNationalesRenommee);
					iMaximum -= iOffset;

					// The counts use the value after the offset but before the floor of 1. For
					// example a roll of 6 with offset 1 counts as a 5.
					if (iMaximum == 5)
					{
						iFuenfer++;
					}
					else if (iMaximum >= 6)
					{
						iMaxima++;
					}
					// Values are never below 1, even when renown is outside 1–13 and the base roll
					// is 0.
					if (iMaximum < 1)
					{
						iMaximum = 1;
					}
					iWerte[i] = iMaximum;
				}
			} while ((iFuenfer > 1) || (iMaxima > 1));

			return iWerte;
		}


		/// <summary>
		/// Base scout ability by national renown, up to 4–6 for renown 11–13, and 0 outside 1–13.
		/// </summary>
		protected int GetBeobachterEigenschaft(int iNationalesRenommee)
		{
			switch (iNationalesRenommee)
			{
				case 1:
				case 2:
					return Rnd(1, 4);
				case 3:
				case 4:
					return Rnd(2, 4);
				case 5:
				case 6:
					return Rnd(2, 5);
				case 7:
				case 8:
					return Rnd(3, 5);
				case 9:
				case 10:
					return Rnd(3, 6);
				case 11:
				case 12:
				case 13:
					return Rnd(4, 6);
			}
			// 0 becomes 1 after the floor in GenBeobachterEigenschaften.
			return 0;
		}



		/// <summary>
		/// Creates one medical staff member. Competence follows renown, and EXTRA1 holds a random
		/// specialty whose range depends on the Beruf.
		/// </summary>
		protected void GenMedPers(int iLandId, int iKulturkreis, int iVereinId, int iBeruf)
		{
			DateTime dtGebDat = GetRandomDate(1950,1965);
			int iPersonId = CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, iVereinId);

			int iKompetenz = GetMedPersKompetenz(genData.iNationalesRenommee);
			int iTeamFaehigkeit = Rnd(4,10);
			// Beruf 38 draws 0–3, 33 draws 0–2, 34 draws 0–5, and any other Beruf gives 0.
			int iExtra = GetMedPersSpezialgebiet(iBeruf);

			string strList = cSQL.List(
				cSQL.Equal("KOMPETENZ",iKompetenz),
				cSQL.Equal("TEAMFAEHIGKEIT",iTeamFaehigkeit),
				cSQL.Equal("EXTRA1",iExtra));

			string strWhere = cSQL.Equal("PERSON_ID",iPersonId);
			cDBTables.TabelleUpdate("PERSON",strList,strWhere);
		}


		/// <summary>
		/// Same bands as GetManagerKompetenz, but renown outside 1–13 gives 0 here instead of 1.
		/// </summary>
		protected int GetMedPersKompetenz(int iNationalesRenommee)
		{
			switch (iNationalesRenommee)
			{
				case 1:
				case 2:
					return Rnd(1, 4);
				case 3:
				case 4:
					return Rnd(3, 5);
				case 5:
				case 6:
					return Rnd(4, 6);
				case 7:
				case 8:
					return Rnd(5, 8);
				case 9:
				case 10:
					return Rnd(8, 10);
				case 11:
				case 12:
				case 13:
					return Rnd(10, 12);
			}
			return 0;
		}



		private int GetMedPersSpezialgebiet(int iBeruf)
		{
			switch (iBeruf)
			{
				case 38:
					return Rnd(0,3);
				case 33:
					return Rnd(0,2);
				case 34:
					return Rnd(0,5);
			}
			return 0;
		}


		/// <summary>
		/// Creates one press staff member with competence, team ability 4–10 and an ability in
		/// EXTRA1.
		/// </summary>
		protected void GenPR(int iLandId, int iKulturkreis, int iVereinId, int iBeruf)
		{
			DateTime dtGebDat = GetRandomDate(1950,1975);
			int iPersonId = CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, iVereinId);

			int iKompetenz = GetPRKompetenz(iBeruf,genData.iNationalesRenommee);
			int iTeamFaehigkeit = Rnd(4,10);
			int iExtra = GetPRFaehigkeit(iBeruf);

			string strList = cSQL.List(
				cSQL.Equal("KOMPETENZ",iKompetenz),
				cSQL.Equal("TEAMFAEHIGKEIT",iTeamFaehigkeit),
				cSQL.Equal("EXTRA1",iExtra));

			string strWhere = cSQL.Equal("PERSON_ID",iPersonId);
			cDBTables.TabelleUpdate("PERSON",strList,strWhere);
		}


		/// <summary>
		/// Beruf 35 gets 2 less, but at least 1. Example: renown 3 draws 3 from 3–5, minus 2 is 1;
		/// a draw of 5 becomes 3.
		/// </summary>
		protected int GetPRKompetenz(int iBeruf, int iNationalesRenommee)
		{
			int iKompetenz = GetPRKompetenz(iNationalesRenommee);
			if (iBeruf == 35)
			{
				// AD Fußball (PKW/LKW Fahrer) hat schlechtere Kompetenz				
				iKompetenz -= 2;
				if (iKompetenz < 1)
				{
					iKompetenz = 1;
				}
			}
			return iKompetenz;
		}


		/// <summary>
		/// Same bands as the manager table; renown outside 1–13 gives 1.
		/// </summary>
		protected int GetPRKompetenz(int iNationalesRenommee)
		{
			switch (iNationalesRenommee)
			{
				case 1:
				case 2:
					return Rnd(1, 4);
				case 3:
				case 4:
					return Rnd(3, 5);
				case 5:
				case 6:
					return Rnd(4, 6);
				case 7:
				case 8:
					return Rnd(5, 8);
				case 9:
				case 10:
					return Rnd(8, 10);
				case 11:
				case 12:
				case 13:
					return Rnd(10, 12);
			}
			return 1;
		}


		
		/// <summary>
		/// Beruf 36 gives 0, 1 or 3 with equal chance; Beruf 35 gives 0 or 2 with equal chance; any
		/// other Beruf gives 0.
		/// </summary>
		protected int GetPRFaehigkeit(int iBeruf)
		{
			switch (iBeruf)
			{
				case 36:	// AD Meldungen
				{
					int iRndFaehigkeit = Rnd(1,3);
					switch (iRndFaehigkeit)
					{
						case 1:
							return 0; // nix
						case 2:
							return 1; // Söheit
						case 3:
							return 3; // Transfer
					}
					// Unreachable in practice, because Rnd(1,3) always hits one of the cases
					// above; the method's final return 0 covers it.
					break;
				}
				case 35:	// AD Fußball
				{		
					int iRndFaehigkeit = Rnd(1,2);
					switch (iRndFaehigkeit)
					{
						case 1:
							return 0; // nix
						case 2:
							return 2; // Sichtung
					}
					break;
				}
			}
			return 0;
		}


		/// <summary>
		/// Creates the sport director with team ability 4–10 and one or two abilities.
		/// </summary>
		protected void GenSportDirektor(int iLandId, int iKulturkreis, int iVereinId, int iBeruf)
		{
			DateTime dtGebDat = GetRandomDate(1950,1970);
			int iPersonId = CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, iVereinId);

			int iTeamFaehigkeit = Rnd(4,10);
			int iExtra1 = GetSportDirektorFaehigkeit(iBeruf);
			// EXTRA2 gets a second ability in 30 % of cases (Rnd100 from 1 to 100, at most 30) and
			// is 0 otherwise.
			int iExtra2 = ( (Rnd100() <= 30) ? GetSportDirektorFaehigkeit(iBeruf) : 0);

			string strList = cSQL.List(
				cSQL.Equal("TEAMFAEHIGKEIT",iTeamFaehigkeit),
				cSQL.Equal("EXTRA1",iExtra1),
				cSQL.Equal("EXTRA2",iExtra2));

			string strWhere = cSQL.Equal("PERSON_ID",iPersonId);
			cDBTables.TabelleUpdate("PERSON",strList,strWhere);
		}


		/// <summary>
		/// Returns a value from 0 to 7 inclusive, whatever the Beruf.
		/// </summary>
		protected int GetSportDirektorFaehigkeit(int iBeruf)
		{			
			//Neue Zufallsgenerierung: Sportdirektor und Aussendienstler gleichermassen für Sichtung und Transfer (weil zu unterschiedliche Kats).
			//Neuer Zufall fuer mehr Vielfalt ohne ungültigen 8er-Wert und mehr Absturzsicherung
			return Rnd(0,7);
		}


		/// <summary>
		/// For each Beruf in Vereinstrainer, deletes the club's existing trainer of that Beruf and
		/// creates one new trainer.
		/// </summary>
		protected void GenTrainerFuerVerein(int iLandId, int iVereinID, int iTeamId)
		{
			int[] iTrainerIDs = DBGenDatas.Vereinstrainer;
			foreach(int iTrainerID in iTrainerIDs)
			{
				DeletePersons(iLandId,iVereinID,iTrainerID);		
				GenTrainer(iLandId,iVereinID,iTeamId,iTrainerID);
			}
		}


		/// <summary>
		/// Inserts the person first, because the detail update needs the new PERSON_ID.
		/// </summary>
		protected void GenTrainer(int iLandId, int iVereinId, int iTeamId, int iBeruf)
		{
			// Basisdaten
			int iTrainerId = GenTrainerBasisDaten(iLandId,iVereinId,iBeruf);

			// TrainerQualitaet-abhängige Daten
			GetTrainerSpezielleDaten(iLandId,iVereinId,iTeamId,iBeruf,iTrainerId);
		}


		/// <summary>
		/// Creates the base PERSON row for a trainer with a random birth date and returns the new
		/// PERSON_ID.
		/// </summary>
		protected int GenTrainerBasisDaten(int iLandId, int iVereinId, int iBeruf)
		{
			int iKulturkreis = cDBMisc.GetKulturkreis(iLandId);
			DateTime dtGebDat = GetRandomDate(1950,1965);
			return CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, iVereinId);
		}



		/// <summary>
		/// The quality level (1 best to 5) drives success, reputation and the AutoGen skill values.
		/// It is then written with contract and system data to the trainer's PERSON row.
		/// </summary>
		protected void GetTrainerSpezielleDaten(int iLandId, int iVereinId, int iTeamId, int iBeruf, int iTrainerId)
		{
			// Trainerqualitaet
			int iDefault = 2;
			// National trainers are created with iVereinId equal to iLandId and keep the default
			// 2. Trainers without a club have iVereinId 0 and draw 2–5. Club trainers get their
			// level from GenTrainerQualitaet.
			if (iLandId != iVereinId)
			{
				if (iVereinId >= 1)
				{
					iDefault = GenTrainerQualitaet(iLandId, iTeamId);
				}
				else
				{
					iDefault = Rnd(2,5);
				}
			}

			// Erfolg
			int iErfolg = GetTrainerErfolg(iDefault,iBeruf);

			// Ansehen
			int iAnsehen = GenTrainerRuf(iBeruf);

			// Eigenschaften aus den Trainerklassen
			int iLigaStaerke = cDBMisc.GetLigentiefe(iTeamId) -1;
			// The league strength passed here is the team's league depth minus 1, so depth 1 gives
			// 0.
			int iIst_Training	= cAutoGen.GetTrainingsWert(iBeruf,iLigaStaerke,iDefault,iAnsehen);
			int iIst_Taktik		= cAutoGen.GetTaktikWert(iBeruf,iLigaStaerke,iDefault,iAnsehen);
			int iIst_Motivation	= cAutoGen.GetMotivationWert(iBeruf,iLigaStaerke,iDefault,iAnsehen);
			int iIst_Fitness	= cAutoGen.GetFitnessWert(iBeruf,iLigaStaerke,iDefault,iAnsehen);
			int iIst_Foerderung	= cAutoGen.GetFoerderungWert(iBeruf,iLigaStaerke,iDefault,iAnsehen);
			int iIst_Junge		= cAutoGen.GetJungeSpielerWert(iBeruf,iLigaStaerke,iDefault,iAnsehen);
			int iIst_Charakter	= cAutoGen.GetCharakterWert(iBeruf,iLigaStaerke,iDefault,iAnsehen);
			int iIst_Torwart	= cAutoGen.GetTorwartWert(iBeruf,iLigaStaerke,iDefault);

			// Spielsystem
			int iSystemSetting = GetTrainerSystemSetting();
			// One draw from GetTrainerSystemSetting picks both philosophy and system, so the two
			// always match: setting 0 gives 7/3, setting 1 gives 0/1, setting 2 gives 4/6.
			int iPhilosophie = GetPhilosophie(iSystemSetting);
			int iSystem = GetSystem(iSystemSetting);

			// Verpflichtendes Verhalten prüfen
			int iBeliebtheit = 2; 
			int iStatus = 2;
			// A roll of 1–60 sets popularity and status to 1, 61–70 sets both to 3, and 71–100
			// leaves both at 2.
			int iProzent = Rnd(1,100);
			if (iProzent <= 60)
			{
				iBeliebtheit = 1;
				iStatus = 1;
			}
			else if ((iProzent > 60) && (iProzent <= 70))
			{
				iBeliebtheit = 3;
				iStatus = 3;
			}

			// Vertragslaufzeit
			int iVertrag = GetTrainerVertragslaufzeit(Rnd(1,100));
			
			// Built with string.Concat and sKomma; euroansehen receives the success value and ruf
			// the reputation.
			string strList = string.Concat(	cSQL.Equal("euroansehen",iErfolg),sKomma,
										cSQL.Equal("ruf",iAnsehen),sKomma,
										cSQL.Equal("training",iIst_Training),sKomma,
										cSQL.Equal("taktik",iIst_Taktik),sKomma,
										cSQL.Equal("motivation",iIst_Motivation),sKomma,
										cSQL.Equal("fitness",iIst_Fitness),sKomma,
										cSQL.Equal("torwart",iIst_Torwart),sKomma,
										cSQL.Equal("foerderung",iIst_Foerderung),sKomma,
										cSQL.Equal("jungespieler",iIst_Junge),sKomma,
										cSQL.Equal("charakter",iIst_Charakter),sKomma,
										cSQL.Equal("philosophie",iPhilosophie),sKomma,
										cSQL.Equal("system",iSystem),sKomma,
										cSQL.Equal("beliebtheit",iBeliebtheit),sKomma,
										cSQL.Equal("status",iStatus)			,sKomma,
										cSQL.Equal("vertrag",iVertrag));

				string strWhere = cSQL.Equal("PERSON_ID",iTrainerId);
				cDBTables.TabelleUpdate("PERSON",strList,strWhere);			
		}



		/// <summary>
		/// Deletes all gelaende rows of the club and inserts the building set chosen by league
		/// depth.
		/// </summary>
		protected void GenGelaendeFuerVerein(int iLandId, int iVereinID, int iTeamId)
		{
			// Alles vorhandene gelände entfernen
			DeleteGelaende(iLandId, iVereinID);

			// Depth 1 uses set 0, depth 2 uses set 1, and any other depth uses set 2.
			int iSetting = GetGelaendeSetting(iTeamId);
			SaveGelaende(iLandId, iVereinID, iSetting);
		}
		


		/// <summary>
		/// Club and land id are the same here and the team id is 0, which GetTrainerSpezielleDaten
		/// treats as a national trainer with quality 2.
		/// </summary>
		protected void GenNationalTrainer(int iLandID)
		{
			int[] iTrainerIDs = DBGenDatas.Nationaltrainer;
			foreach(int iTrainerID in iTrainerIDs)
			{
				DeletePersons(iLandID,iLandID,iTrainerID);
				// Existing national trainers are found by VEREIN equal to the land id, the same
				// value used when they are created.
				GenTrainer(iLandID,iLandID,0,iTrainerID);
			}
		}


		
		/// <summary>
		/// Trainers without a club have VEREIN 0. For each Vereinstrainer Beruf, the old ones are
		/// deleted and five new ones are created, each with quality 2–5.
		/// </summary>
		protected void GenVereinsloseTrainer(int iLandID)
		{
			int iTrainerProZiel = 5; // Anzahl Trainer des selben Typus eines Landes

			int[] iTrainerIDs = DBGenDatas.Vereinstrainer;
			foreach(int iTrainerID in iTrainerIDs)
			{
				DeletePersons(iLandID,0,iTrainerID);
				for(int i=0; i < iTrainerProZiel; i++)
				{
					GenTrainer(iLandID,0,0,iTrainerID);
				}
			}
		}
		#endregion

		#region GenSpielerFunktionen



		/// <summary>
		/// Gives every player with typus 0 an appearance type from the player's staat, and a random
		/// variant, hair type and hair colour.
		/// </summary>
		protected void GenSpielerBilder()
		{
			OleDbCommand dbCommando = DBConnection.Connection.CreateCommand();

			dbCommando.CommandText = "SELECT spieler_id, staat FROM spieler WHERE typus = 0";

			// The buffer holds at most 100,000 players, filled in reader order.
			PlayerEntry[] arrPlayers = new PlayerEntry[100000];
			int iPlayerCount=0;

			// All rows are read and the reader closed before any UPDATE runs on the same command
			// and connection.
			using (OleDbDataReader dbReader = dbCommando.ExecuteReader())
			{
				if (dbReader.HasRows)
				{
					while (dbReader.Read())
					{
						PlayerEntry pE = new PlayerEntry();
						pE.nId = Convert.ToInt32(dbReader[0]);
						pE.nLandId = Convert.ToInt32(dbReader[1]);

						arrPlayers[iPlayerCount] = pE;

						iPlayerCount++;
					}
				}

				dbReader.Close();
			}

			AutoGen autoGen = new AutoGen();

			// Each player is updated separately; typus is never 0 after its update, so the
			// selection does not pick it again.
			for(int iPl=0; iPl < iPlayerCount; iPl++)
			{
				PlayerEntry pE = arrPlayers[iPl];
				int iTypus = autoGen.GetSpielertyp(pE.nLandId);
				// Types are counted from 1, so TypusVarianten is read at iTypus-1, and the variant
				// runs from 0 to the count minus 1.
				int iVariante = Rnd(0,ImageComposer.TypusVarianten[iTypus-1]-1);
				int iHaartype = Rnd(0,12);
				int iHaarfarbe = Rnd(0,3);

				dbCommando.CommandText = "UPDATE spieler SET " + 
					" typus = " + iTypus.ToString() + 
					", variante = " + iVariante.ToString() +
					", haartype = " + iHaartype.ToString() + 
					", haarfarbe = " + iHaarfarbe.ToString() +
					" WHERE spieler_id = " + pE.nId.ToString();
					
				dbCommando.ExecuteNonQuery();
			}
		}



		/// <summary>
		/// Generiert den Kader eines Teams.
		/// </summary>
		/// <param name="iLandId">Die LandId.</param>
		/// <param name="iVereinId">Die VereinId.</param>
		/// <param name="iTeamId">Die TeamId.</param>
		/// <param name="iKulturkreis">Der Kulturkreis des Vereins.</param>
		protected void GenSpieler(int iLandId, int iVereinId, int iTeamId, int iKulturkreis)
		{
			// Kaderschema holen
			int[][] iKaderSchema = GetRandomKaderschema(genData.iFinanzkraft - 1);

			// Spieler erzeugen
			GenSpielerFuerKaderschema(iLandId, iVereinId, iTeamId, iKaderSchema, iKulturkreis);
		}



		/// <summary>
		/// Generiert die Weltstars des Teams und den Kader laut Kaderschema.
		/// </summary>
		/// <param name="iKaderSchema">Je Mannschaftsteil die Anzahl Spieler je Status.</param>
		protected void GenSpielerFuerKaderschema(int iLandId, int iVereinId, int iTeamId, int[][] iKaderSchema, int iKulturkreis)
		{
			// Ein Weltstar ersetzt den stärksten Spieler seines Mannschaftsteils im Schema
			for(int i=0; i < GetAnzahlWeltstars(iTeamId); i++)
			{
				// Each world star is created from its entry in DBGenDatas.Weltstars, and its
				// position decides which squad part loses one generated player.
				int iArIP = GeneriereSpielerWeltstar(iLandId, iVereinId, GetWeltstarData(iTeamId, i), iKulturkreis);
				int[] iStatusAnzahl = iKaderSchema[cAutoGen.GetMannschaftsteil(iArIP)];
				// FindIndex returns the lowest status index that still has players. If the part is
				// already empty (-1), the star is added on top of the schema.
				int iStatus = Array.FindIndex(iStatusAnzahl, n => n > 0);
				if (iStatus >= 0)
				{
					iStatusAnzahl[iStatus]--;
				}
			}

			// The schema is a copy from GetRandomKaderschema, so the decrements above do not
			// change the shared template. Each remaining count produces one player of that part
			// and status.
			for(int iMT=0; iMT < iKaderSchema.Length; iMT++)
			{
				for(int iStatus=0; iStatus < iKaderSchema[iMT].Length; iStatus++)
				{
					for(int i=0; i < iKaderSchema[iMT][iStatus]; i++)
					{
						GenSpielerMitVorgaben(iLandId, iVereinId, iTeamId, iMT, iStatus, iKulturkreis);
					}
				}
			}
		}



		/// <summary>
		/// Generiert einen Weltstar.
		/// </summary>
		/// <param name="iLandId">Die LandId.</param>
		/// <param name="iVereinId">Die VereinId.</param>
		/// <param name="AL_WeltstarData">Die Daten des Weltstars.</param>
		/// <param name="iKulturkreis">Der Kulturkreis.</param>
		/// <returns>Die Position des Spielers.</returns>
		protected int GeneriereSpielerWeltstar(int iLandId, int iVereinId, ArrayList AL_WeltstarData, int iKulturkreis)
		{			
			// The entry's columns are read by position: strength, land abbreviation, fine position
			// code, age and side; column 5 is the team id used to match it.
			double dStaerke = Convert.ToDouble(AL_WeltstarData[0]);
			string strLand = AL_WeltstarData[1].ToString();
			string strISIPfein = AL_WeltstarData[2].ToString();
			int iAlter = Convert.ToInt32(AL_WeltstarData[3]);
			string strSeite = AL_WeltstarData[4].ToString();

			//* 1. Ermittle das SpielerLandId
			int iSpielerLandId = cDBMisc.GetLandIDdurchKuerzel(strLand);

			//* 2. ISIPfein 
			int iArIP = cAutoGen.GetIPfein(strISIPfein);

			//* 3. Mannschaftsteil
			int iMT = cAutoGen.GetMannschaftsteil(iArIP);	// ermittle aus dem Position

			int iArZeichen = 0;
			bool bKader = false;

			// 4. Spielfuß aus der Seite
			int iFuss = 0;
			// "l" gives foot 1, "r" gives foot 2, and any other side stays 0.
			if (string.Compare(strSeite,"l") == 0)
			{
				iFuss = 1;
			}
			if (string.Compare(strSeite,"r") == 0)
			{
				iFuss = 2;
			}

			// 5.1 Vorname/Nachname
			ArrayList AL_Names = GetRandomName(iKulturkreis);
			
			
			//* 6. Spieler erstellen in DB

			int iSpielerId = CreateSpieler(iLandId, iVereinId, iSpielerLandId, iAlter, bKader,
				Convert.ToString(AL_Names[0]), Convert.ToString(AL_Names[1]), iMT, iFuss);

			//* 7. autogeneriere spieler
			int iCharAb = cAutoGen.GetCharSetting(0,iArIP,iAlter);
			// The star is created with status 0, so contract, underpay and consistency use the
			// top-status rules.
			int iVertragLauf = GetRestLaufzeit();
			bool bUnter = GetUnterbezahlt(0);
			int iOption = GetOption(iSpielerId);
			int iKonstanz = GetKonstanz(iAlter,0);
			int iTrainingsEifer = GetTrainingseifer(iCharAb);
			int iVerletzung = GetVerletzungsanfaelligkeit(iCharAb);
			
			// use the autogen features
			cAutoGen.AutoGenerierungEinSpieler(false,true,
				iSpielerId,iArIP,iArZeichen,
				dStaerke,iCharAb,iVertragLauf,
				bUnter,iOption,iKonstanz,iTrainingsEifer,iVerletzung);

			return iArIP;
		}



		/// <summary>
		/// Generiert den SPieler laut Vorgaben.
		/// </summary>
		/// <param name="iLandId">Die LandId.</param>
		/// <param name="iVereinId">Die VereinId.</param>
		/// <param name="iTeamId">Die TeamId.</param>
		/// <param name="iMT">The team position.</param>
		/// <param name="iStatus">The status.</param>
		/// <param name="iKulturkreis">Der Kulturkreis.</param>
		/// <returns></returns>
		protected int GenSpielerMitVorgaben(int iLandId, int iVereinId, int iTeamId, int iMT, int iStatus, int iKulturkreis)
		{
			// Position bestimmen
			int iArIP = GetGenPos(iMT);

			// Sign value passed to AutoGen; generated players always get 0.
			int iArZeichen = 0;
			
			// Spielfuß
			int iFuss = GetGenFuss();

			// Spielalter anhand der Position bestimmen
			int iAlter = GetGenAlter(iStatus,iMT);

			// Kaderspieler ?
			bool bKader = cDBMisc.IstTeamZweiteMannschaft(iTeamId);

			// Staat 
			int iStaat = GetStaatID(iLandId);
			// The Kulturkreis is taken from the chosen nationality, not the club's land, so a
			// foreign player gets names from his own Kulturkreis.
			iKulturkreis = cDBMisc.GetKulturkreis(iStaat);
			// Name des Spielers
			ArrayList AL_Names = GetRandomName(iKulturkreis);
	
			// Spieler erstellen
			int iSpielerId = CreateSpieler(iLandId, iVereinId, iStaat, iAlter, bKader, 
				Convert.ToString(AL_Names[0]), Convert.ToString(AL_Names[1]), iMT, iFuss);
			
			// Talent des Vereins (Spielfähigkeiten)
			double dStaerke = GetGenStaerke(iStatus,genData.iLigaStaerke,iTeamId);

			// Charakter
			int iCharAb = cAutoGen.GetCharSetting(iStatus,iArIP,iAlter);

			// Vertragslaufzeit
			int iVertragLauf = GetRestLaufzeit();
			
			// Unterbezahlt?
			bool bUnter = GetUnterbezahlt(iStatus);

			// Optional;
			int iOption = GetOption(iSpielerId);

			// Konstanz
			int iKonstanz = GetKonstanz(iAlter,iStatus);
			
			// Trainingseifer 
			int iTrainingsEifer = GetTrainingseifer(iCharAb);

			// Verletzungsanfälligkeit
			int iVerletzung = GetVerletzungsanfaelligkeit(iCharAb);

			// use the autogen features
			cAutoGen.AutoGenerierungEinSpieler(false,true,
				iSpielerId,iArIP,iArZeichen,
				dStaerke,iCharAb,iVertragLauf,
				bUnter,iOption,iKonstanz,iTrainingsEifer,iVerletzung);

			// Position des Spielers (1-11) zurückliefern			
			return iArIP;
		}

		

		/// <summary>
		/// Bestimmt das Land des Spielers.
		/// </summary>
		/// <param name="_default"></param>
		/// <returns></returns>
		protected int GetStaatID(int _default)
		{
			// Lands up to DEUTSCHLAND with league strength 10 or more: a roll of 51–89 gives a
			// land id from 1 to RUSSLAND, and 91–100 gives any id from 1 to 100. Other lands reach
			// 1–100 only with 91–100.
			int iChance = Rnd(1,100);
			if (_default <= DEUTSCHLAND)
			{
				if (genData.iLigaStaerke >= 10)
				{
					if (iChance > 50 && iChance < 90)
					{
						return Rnd(1,RUSSLAND);
					}
					else if (iChance > 90)
					{
						return Rnd(1,100);
					}
				}
			}
			else
			{
				if (iChance > 90)
				{
					return Rnd(1,100);
				}
			}
			// A German club that kept its default gets TUERKEI for rolls 1–10. For example league
			// strength 5 and roll 7 skip the first block and return 23.
			if ((_default == DEUTSCHLAND) && ( (iChance > 0) && (iChance <= 10) ))
			{
				return TUERKEI;
			}
			return _default;
		}




		/// <summary>
		/// Generiert die Staatsbürgerschaft für einen bestehenden Spieler.
		/// </summary>
		protected void GenSpielerNationalitaet()
		{
			int iLandId	 = 0;
			int iStaatId = 0;
			int iChance  = 0;
			int iSprache = 0;
			int iSpielerId = 0;

			OleDbCommand dbc = DBConnection.Connection.CreateCommand();
			string strTabelle		= "SPIELER";
			string strWhat			= "SPIELER_ID, LAND_ID, STAAT";
			string strWhere			= "sprache2=0";
			string strOrder			= ""; // leere Sortierung
			bool   bAsc				= false;
			// Selects only players without a second language (sprache2=0); players whose LAND_ID
			// equals STAAT are skipped below.
			DataSet ds				= cDBTables.TabelleSelect(strTabelle, strWhat, strWhere, strOrder, bAsc);
			DataView dv				= new DataView(ds.Tables[0]);

			for(int i=0; i < dv.Count; i++)
			{
				DataRow dr = ds.Tables[0].Rows[i];
				if (dr == null)
				{
					continue;
				}

				iSpielerId = Convert.ToInt32(dr["SPIELER_ID"]);
				iLandId = Convert.ToInt32(dr["LAND_ID"]);
				iStaatId = Convert.ToInt32(dr["STAAT"]);
				if (iLandId == iStaatId)
				{
					continue;
				}
				// In 80 % of cases the club's land stays. Otherwise iLandId is replaced by one of
				// four lands with equal chance, before the language is read.
				iChance = Rnd(1,100);
				if (iChance <= 80)
				{
					iSprache = cDBMisc.GetSprachenEnum(iLandId);						
				}
				else
				{
					iChance = Rnd(1,4);
					switch (iChance)
					{
						case 1:
							iLandId = cDBMisc.GetLandID("Deutschland");
							break;
						case 2:
							iLandId = cDBMisc.GetLandID("England");
							break;
						case 3:
							iLandId = cDBMisc.GetLandID("Frankreich");
							break;
						case 4:
							iLandId = cDBMisc.GetLandID("Spanien");
							break;
					}
					iSprache = cDBMisc.GetSprachenEnum(iLandId);
				}
				// This last read uses iLandId, so the language comes from the club's land or the
				// land chosen above. The WHERE clause leaves players whose first language is
				// already that language unchanged.
				iSprache = cDBMisc.GetSprachenEnum(iLandId);
				dbc.CommandText = "UPDATE spieler SET sprache2 = " + iSprache.ToString() +
					" WHERE (spieler_id = " + iSpielerId.ToString() 
					+ " AND sprache1<>" + iSprache.ToString() + ")";
				dbc.ExecuteNonQuery();
			}
		}



		/// <summary>
		/// Schätzt den Beginn der Verpflichtung eines Spielers beim Verein.
		/// </summary>
		protected void GenSpielerEintrittsdatum()
		{
			DateTime dtDatum;			
			// With start year S the window runs from January 1 of S-6 to December 31 of S-1,
			// because the arguments are passed as (iBis, iVon).
			int iVon = cDBMisc.GetStartJahr()-1;
			int iBis = cDBMisc.GetStartJahr()-6;

			int iSpielerId = 0;

			OleDbCommand dbc = DBConnection.Connection.CreateCommand();
			string strTabelle		= "SPIELER";
			string strWhat			= "SPIELER_ID";
			string strWhere			= "";
			string strOrder			= ""; // leere Sortierung
			bool   bAsc				= false;
			DataSet ds				= cDBTables.TabelleSelect(strTabelle, strWhat, strWhere, strOrder, bAsc);
			DataView dv				= new DataView(ds.Tables[0]);

			for(int i=0; i < dv.Count; i++)
			{
				DataRow dr = ds.Tables[0].Rows[i];
				if (dr == null)
				{
					continue;
				}

				iSpielerId = Convert.ToInt32(dr["SPIELER_ID"]);

				dtDatum = GetRandomDate(iBis,iVon);

				// The date is written with DateTime.ToString, so its text follows the current
				// culture's default format.
				dbc.CommandText = "UPDATE spieler SET EINTRITT = '" + 
					dtDatum.ToString() +
					"' WHERE (SPIELER_ID = " + iSpielerId.ToString() + ")";

				dbc.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Ändert die Bilder der Doktoren auf das neue Format.
		/// Sollte nur einmal benutzt werden!
		/// </summary>
		protected void MedPersNeuePics()
		{
			string strFacetextur = "";
			string strWhere = "";

			// Medizinische Personen selektieren
			string strTabelle	= "PERSON";
			string strWhat		= "PERSON_ID";
			// Covers the three medical Berufe that GenVereinsAngestellte creates.
			string strWhere2	= "BERUF=" + 38 + " OR BERUF=" + 33 + " OR BERUF=" + 34;
			string strOrder		= ""; // leere Sortierung
			bool   bAsc			= false;
			DataSet ds			= cDBTables.TabelleSelect(strTabelle, strWhat, strWhere2, strOrder, bAsc);
			DataTable dt		= ds.Tables[0];

			// Für jede einzeln die Textur auf das neue Facetextur-System
			int iRndTexture = 0;
			for(int i=0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
			
				// Face textures arzt_0 to arzt_15 are chosen at random, independently for each
				// person.
				iRndTexture = Rnd(0,15);
				strFacetextur = "FACETEXTUR = 'arzt_" + iRndTexture.ToString() + ".aim'";

				strWhere = "PERSON_ID = " + Convert.ToInt32(dr["PERSON_ID"]);

				cDBTables.TabelleUpdate("PERSON", strFacetextur, strWhere);
			}
		}
		#endregion



		#region GenHelpers

		/// <summary>
		/// Gibt alle Länder-IDs zurück.
		/// </summary>
		/// <returns>integer array von Länder-IDs</returns>
		private int[] GetLandIds()
		{
			// -1 means no continent filter; GetLandIds(int) filters only for ids above 0.
			return GetLandIds(-1);
		}



		/// <summary>
		/// Returns LAND_ID values, optionally limited to one continent, in the order given by
		/// "ORDER BY LAND_ID" and bAscending false as TabelleSelect applies them.
		/// </summary>
		private int[] GetLandIds(int iKontinentID)
		{
			// Hole alle Länder
			string strTabelle = "LAND";
			string strSpalten1 = "LAND_ID";
			string strFilter = "";
			if (iKontinentID > 0)
			{
				strFilter = "KONTINENT=" + iKontinentID.ToString();
			}
			string strSortierung = "ORDER BY LAND_ID";
			bool bAscending = false;
			DataSet ds = cDBTables.TabelleSelect(strTabelle,strSpalten1,strFilter,strSortierung,bAscending);
			DataTable dt = ds.Tables[0];
			int rows = dt.Rows.Count;
			int[] iIds = new int[rows];
			
			// Ergebnisse in LandIDs umlegen
			for(int i=0; i < rows; i++)
			{
				DataRow dr = dt.Rows[i];
				iIds[i] = Convert.ToInt32(dr[0]);
			}

			return iIds;
		}


		private int[] GetRegionIds(int iKontinentID)
		{
			// Hole alle Regionen
			string strTabelle = "scoutregionen";
			string strSpalten1 = "id";
			// A positive id keeps that continent; any other value keeps every region outside
			// Europe. So -1 returns non-European regions, not all regions.
			string strFilter = "KONTINENT" + (((iKontinentID > 0) ? "=" + iKontinentID.ToString() : "<>" + DBGenDatas.EUROPA.ToString()));
			string strSortierung = "ORDER BY id";
			bool bAscending = false;
			DataSet ds = cDBTables.TabelleSelect(strTabelle,strSpalten1,strFilter,strSortierung,bAscending);
			DataTable dt = ds.Tables[0];
			int rows = dt.Rows.Count;
			int[] iIds = new int[rows];
			
			// Ergebnisse in IDs umlegen
			for(int i=0; i < rows; i++)
			{
				DataRow dr = dt.Rows[i];
				iIds[i] = Convert.ToInt32(dr[0]);
			}

			return iIds;
		}


		/// <summary>
		/// Gibt alle Mannschafts IDs zurück.
		/// </summary>
		/// <returns></returns>
		private int[] GetTeamIds()
		{
			// Hole alle Teams
			string strTabelle = "GENDATA";
			string strSpalten1 = "TEAM_ID";
			string strFilter = "";
			// GENDATA has one row per team to regenerate, so teams without a GENDATA row are never
			// visited.
			DataSet ds = cDBTables.TabelleSelect(strTabelle,strSpalten1,strFilter);
			DataTable dt = ds.Tables[0];
			int rows = dt.Rows.Count;
			int[] iIds = new int[rows];
			
			// Ergebnisse in TeamIDs umlegen
			for(int i=0; i < rows; i++)
			{
				DataRow dr = dt.Rows[i];
				iIds[i] = Convert.ToInt32(dr[0]);
			}

			return iIds;
		}


		/// <summary>
		/// Gibt alle Vereine IDs zurück.
		/// </summary>
		/// <returns></returns>
		private int[] GetVereinIds()
		{
			// Hole alle Verein
			string strTabelle = "VEREIN";
			string strSpalten1 = "VEREIN_ID";
			string strFilter = "";
			// Used by GenKuerzel to visit every club, whether or not it has a GENDATA row.
			DataSet ds = cDBTables.TabelleSelect(strTabelle,strSpalten1,strFilter);
			DataTable dt = ds.Tables[0];
			int rows = dt.Rows.Count;
			int[] iIds = new int[rows];

			for(int i=0; i < rows; i++)
			{
				DataRow dr = dt.Rows[i];
				iIds[i] = Convert.ToInt32(dr[0]);
			}

			return iIds;
		}


		/// <summary>
		/// Draws European regions until the region name differs from the land name, so a scout's
		/// foreign contact is never his own land.
		/// </summary>
		private int GetRandomEuroRegion(int iIgnoreLandId)
		{
			int iRepeat;
			int iRegionId;
			string strIgnoreLand = cDBMisc.GetLandName(iIgnoreLandId);
			string strRegion;

			do
			{
				iRegionId = Rnd(iEuroRegionIds);
				strRegion = cDBMisc.GetRegionName(iRegionId);
				iRepeat = 0;
				if (strIgnoreLand == strRegion)
				{
					iRepeat = 1;
				}
			} while (iRepeat > 0);
			return iRegionId;
		}

#endregion



		/// <summary>
		/// Loads the team's GENDATA row into genData and returns true. With no row it returns false
		/// and leaves genData unchanged.
		/// </summary>
		private bool ReadTeamGenDatas(int iTeamId)
		{
			string strTabelle	= "GENDATA";
			string strWhat		= "*";
			string strWhere		= "TEAM_ID=" + iTeamId.ToString();
			DataSet ds			= cDBTables.TabelleSelect(strTabelle, strWhat, strWhere);
			DataTable dt		= ds.Tables[0];

			if (dt.Rows.Count > 0)
			{
				DataRow dr = dt.Rows[0];
				genData.iNationalesRenommee		= Convert.ToInt32(dr["nationales_renommee"]);
				genData.iInternationalesRenommee= Convert.ToInt32(dr["internationales_renommee"]);
				genData.iFinanzkraft			= Convert.ToInt32(dr["finanzkraft"]);
				genData.iPreiskategorie			= Convert.ToInt32(dr["preiskategorie"]);
				genData.iTalentkategorie		= Convert.ToInt32(dr["talentkategorie"]);
				genData.iLigaStaerke			= Convert.ToInt32(dr["ligastaerke"]);
				return true;
			}
			return false;
		}


		private ArrayList[] ReadNamen(string strTabelle)
		{
			// Index 0 holds an empty list; CreatePerson returns before GetRandomName for a
			// Kulturkreis of 0 or less.
			ArrayList[] arrTemp = new ArrayList[MaxKulturkreise+1];

			// für Kulturkreis 0
			arrTemp[0] = new ArrayList();	// Kulturkreise initialisieren

			string strSpalte = "NAME";
			string strWhere = "";
			bool bsortieren = false;
			string strSortierung = "";
			
			// One read per Kulturkreis from 1 to MaxKulturkreise, filtered by the table's
			// KULTURKREIS column.
			for(int k=1; k <= MaxKulturkreise; k++)
			{
				strWhere = cSQL.Equal("KULTURKREIS",k);
				arrTemp[k] = cDBTables.ReadDatas(strTabelle,strSpalte,strWhere,strSortierung,bsortieren);
			}
			return arrTemp;
		}


		private ArrayList GetRandomName(int iKulturkreis)
		{
			ArrayList rndName = new ArrayList();
			rndName.Add("Nachname");
			rndName.Add("Vorname");

			bool bIstVorhanden = true;
			// Draws surname and first name pairs until IstPersonInDB reports that the pair is not
			// yet in the database.
			while (bIstVorhanden)
			{
				rndName[0] = GetRandomName(arrNachnamen[iKulturkreis]);
				rndName[1] = GetRandomName(arrVornamen[iKulturkreis]);
				bIstVorhanden = cDBMisc.IstPersonInDB(rndName[0].ToString(),rndName[1].ToString());
			}
			return rndName;
		}


		/// <summary>
		/// Returns a random entry from the list; Rnd is inclusive, so Count-1 is the last valid
		/// index.
		/// </summary>
		private string GetRandomName(ArrayList al)
		{
			// zufälliger Index
			int rndKulturkreis = Rnd(0,al.Count-1);

			// get random name
			return al[rndKulturkreis].ToString();
		}



		private int CreatePerson(int iLandId, int iKulturkreis, DateTime dtGebDat, int iBeruf)
		{
			return CreatePerson(iLandId, iKulturkreis, dtGebDat, iBeruf, 0);
		}


		/// <summary>
		/// Inserts a PERSON row with a unique random name and a face texture, and returns its new
		/// id. STAAT is set to the same value as LAND_ID.
		/// </summary>
		private int CreatePerson(int iLandId, int iKulturkreis, DateTime dtGebDat, int iBeruf, int iVereinId)
		{
			// A Kulturkreis of 0 or below returns 0 and inserts nothing, so callers then update
			// rows with PERSON_ID 0.
			if (iKulturkreis <= 0)
			{
				return 0;
			}

			ArrayList rndName = GetRandomName(iKulturkreis);

			// berufs
			int iBerufs = 0;
			// Maps the Beruf to a face texture group: 24 → 3, 30 → 2, 43/44/53 → 1, 31 → 4, and
			// every other Beruf → 0.
			if (iBeruf == 24)
			{
				iBerufs = 3;
			}

			if (iBeruf == 30)
			{
				iBerufs = 2;
			}

			if (iBeruf == 44 || iBeruf == 43 || iBeruf == 53)
			{
				iBerufs = 1;
			}

			if (iBeruf == 31)
			{
				iBerufs = 4;
			}


			// Rnd(1, max) - 1 gives an index from 0 to the group's variant count minus 1.
			int iMaxFacetex = ImageComposer.BerufsgruppeVariante[iBerufs];
			int iFaceTexId = Rnd(1,iMaxFacetex) -1;

			string strFaceTexName = ImageComposer.GetPerson(iBerufs,iFaceTexId);
			
			string strSpalten	= "LAND_ID, NAME, VORNAME, GEBURTSDATUM, BERUF, VEREIN, STAAT, FACETEXTUR";
			string strWerte		=	cSQL.List(cSQL.Convert(iLandId),
									cSQL.Convert(rndName[0].ToString()),
									cSQL.Convert(rndName[1].ToString()),
									cSQL.Convert(dtGebDat.ToShortDateString()),
									cSQL.Convert(iBeruf),
									cSQL.Convert(iVereinId),
									cSQL.Convert(iLandId),
									cSQL.Convert(strFaceTexName));
			
			// TabelleSelectId must follow the insert directly to return the id of this row.
			cDBTables.TabelleInsert("PERSON",strSpalten,strWerte);
			
			// Hole ID des neuen Eintrages
			return cDBTables.TabelleSelectId();
		}


		/// <summary>
		/// Inserts a SPIELER row and returns its id, which all later player updates use as the key.
		/// </summary>
		private int CreateSpieler(int iLandId, int iVereinId, int iStaat, int iAlter, bool bKader,
									string strNachname, string strVorname, int iMT, int iFuss)
		{
			// Birth year equals the start year minus the age; the date is random within that year,
			// so the age at season start is the given age or one less.
			int iSaison = cDBMisc.GetStartJahr() - iAlter;
			DateTime dtGebDat = GetRandomDate(iSaison,iSaison);

			// The first language comes from the nationality, not the club's land.
			int iLangArt = cDBMisc.GetSprachenEnum(iStaat);

			string strSpalten = "LAND_ID, NAME, VORNAME, GEBDAT, SPRACHE1, STAAT, VEREIN, KADER, FUSS, MANNSCHAFTSTEIL";
			string strWerte	  = cSQL.List(cSQL.Convert(iLandId),
								cSQL.Convert(strNachname),
								cSQL.Convert(strVorname),
								cSQL.Convert(dtGebDat.ToShortDateString()),
								cSQL.Convert(iLangArt),			//Sprache1
								cSQL.Convert(iStaat),			//Staat
								cSQL.Convert(iVereinId),		//Verein
								cSQL.Convert(bKader),			//Kader
								cSQL.Convert(iFuss),			//Fuß
								cSQL.Convert(iMT)); //Mannschaftsteil
		
			cDBTables.TabelleInsert("SPIELER",strSpalten,strWerte);

			// Hole die ID des neuen Eintrages
			return cDBTables.TabelleSelectId();
		}


		/// <summary>
		/// Deletes every person of this Beruf in the land, whatever the club.
		/// </summary>
		private void DeletePersons(int iLandId, int iBeruf)
		{
			// Entferne die Eintraege von iBeruf
			string strWhere		=	cSQL.And(cSQL.Equal("LAND_ID",iLandId),
											 cSQL.Equal("BERUF",iBeruf));
			cDBTables.TabelleDeleteRow("PERSON",strWhere);
		}


		/// <summary>
		/// Deletes only this club's persons of this Beruf; VEREIN 0 selects persons without a club,
		/// and a land id selects national trainers.
		/// </summary>
		private void DeletePersons(int iLandId, int iVereinId, int iBeruf)
		{
			// Entferne die Eintraege von iBeruf
			string strWhere		=	cSQL.And(	cSQL.Equal("LAND_ID",iLandId),
												cSQL.Equal("VEREIN",iVereinId),
												cSQL.Equal("BERUF",iBeruf));
			cDBTables.TabelleDeleteRow("PERSON",strWhere);
		}


		/// <summary>
		/// KADER separates the first-team squad (false) from second-team players (true) of the same
		/// club.
		/// </summary>
		private void DeleteSpielerEinesTeams(int iLandId, int iVereinId, bool bKader)
		{			
			string strWhere	= cSQL.And(
								cSQL.Equal("LAND_ID",iLandId),
								cSQL.Equal("VEREIN",iVereinId),
								cSQL.Equal("KADER",bKader));
			cDBTables.TabelleDeleteRow("SPIELER",strWhere);
		}


		/// <summary>
		/// Gibt die Anzahl der Teams seiner Liga an.
		/// </summary>
		/// <param name="iLandId">Die LandID.</param>
		/// <param name="iLiga">Die Ligenummer.</param>
		private int GetAnzahlTeamsProLiga(int iLandId, int iLiga)
		{
			// Sums the TEAMS column over the land's rows for this league index, unlike
			// GenSchiedsrichter, which counts rows.
			string strIds	= "sum(TEAMS)";
			string strWhere = cSQL.And(
								cSQL.Equal("LAND",iLandId),
								cSQL.Equal("LIGA",iLiga));
			return cDBMisc.GetTableValue_Int("LIGA",strIds,strWhere,0);
		}


		/// <summary>
		/// Ermittelt die Int. und Nat. Fananbindung und setzt das Maximum der beiden als
		/// Vereinswert.
		/// </summary>
		private int GetFanAufkommen()
		{
			// iInternational holds the national mapping and iNational the international one;
			// Math.Max makes the order irrelevant. Example: national renown 9 gives 2 and
			// international renown 4 gives 3, so the result is 3.
			int iInternational = GetFanAufkommenNational(genData.iNationalesRenommee);
			int iNational = GetFanAufkommenInternational(genData.iInternationalesRenommee);
			return Math.Max(iInternational,iNational);
		}



		/// <summary>
		/// International renown 3 gives 2, 4 gives 3, and 5–6 give 4; any other value gives -1.
		/// </summary>
		private int GetFanAufkommenInternational(int iIntRenommee)
		{
			int iFanAufkommen = 0;
			switch (iIntRenommee)
			{
				case 3:
					iFanAufkommen = 3;
					break;
				case 4:
					iFanAufkommen = 4;
					break;
				case 5:
				case 6:
					iFanAufkommen = 5;
					break;
			}
			return iFanAufkommen - 1;
		}
		


		/// <summary>
		/// National renown 1–3 gives 0, 4–7 gives 1, 8–10 gives 2, and 11–13 gives 3; any other
		/// value gives -1.
		/// </summary>
		private int GetFanAufkommenNational(int iNatRenommee)
		{
			int iFanAufkommen = 0;
			switch (iNatRenommee)
			{
				case 1:
				case 2:
				case 3:
					iFanAufkommen = 1;
					break;
				case 4:
				case 5:
				case 6:
				case 7:
					iFanAufkommen = 2;
					break;
				case 8:
				case 9:
				case 10:
					iFanAufkommen = 3;
					break;
				case 11:
				case 12:
				case 13:
					iFanAufkommen = 4;
					break;
			}
			return iFanAufkommen - 1;
		}


		/// <summary>
		/// Wealth is base / depth² × price category / 10, with integer division first. Example: a
		/// base of 8,000,000, depth 2 and category 5 give 2,000,000 × 0.5 = 1,000,000.
		/// </summary>
		private int GetVereinsvermoegen(int iVereinId, int iTeamId)
		{
			long	iTemp		= 0;
			double	dTemp		= 0;
			long	iTempMax	= 0;
			int		iTempInt	= 0;

			// hole die basis Wert
			int iVerVermBase = GetVereinsvermögensbasis();

			int iPK = genData.iPreiskategorie;

			// Liga-Tiefe holen
			int iLigaTiefe = cDBMisc.GetLigentiefe(iTeamId);
		
			if (iLigaTiefe > 0)
			{
				// Depth 0 or less skips the formula and returns 0, which also avoids dividing by
				// zero.
				iTemp = iVerVermBase/(iLigaTiefe*iLigaTiefe);
				
				dTemp = iPK/10.0;

				iTempMax = (long)(iTemp*dTemp);

				iTempInt = (int)iTempMax;

				if (iTempInt > 0)
				{
					return iTempInt;
				}
			}
			return 0;
		}


		/// <summary>
		/// Finanzkraft counts from 1, so it is shifted by one to index Vermoegensbasis.
		/// </summary>
		private int GetVereinsvermögensbasis()
		{
			return DBGenDatas.Vermoegensbasis[genData.iFinanzkraft-1];
		}	


		/// <summary>
		/// Tests the levels from best to worst, each with its own roll. In a strong land's top
		/// league WirdTrainerMittel is always true, so such clubs never get level 4 or 5.
		/// </summary>
		private int GenTrainerQualitaet(int iLandId, int iTeamId)
		{
			int iTmp;
			
			if (WirdTrainerTop(iLandId,iTeamId))
			{
				iTmp = 1;
			} 
			else if (WirdTrainerGut(iLandId,iTeamId))
			{
				iTmp = 2;
			}
			else if (WirdTrainerMittel(iLandId,iTeamId))
			{
				iTmp = 3;
			}
			else if (WirdTrainerSchlecht(iLandId,iTeamId))
			{
				iTmp = 4;
			}
			else
			{
				iTmp = 5;
			}
			return iTmp;
		}


		/// <summary>
		/// Reputation is drawn from a table per Beruf: 16, 48, 45/46/62, and one shared table for
		/// every other Beruf.
		/// </summary>
		private int GenTrainerRuf(int iBeruf)
		{
			int iTemp = -1;
			
			//chef_trainer
			if (iBeruf == 16)
			{
				int iRnd = Rnd(0,DBGenDatas.rufChefTrainer.Length-1);
				iTemp = DBGenDatas.rufChefTrainer[iRnd];
			}

			//amateurtrainer
			if (iBeruf == 48)
			{
				int iRnd = Rnd(0,DBGenDatas.rufAmateurtrainer.Length-1);
				iTemp = DBGenDatas.rufAmateurtrainer[iRnd];
			}

			//konditrainer
			//jugendrainer
			if (iBeruf == 45 || iBeruf == 46 || iBeruf == 62)
			{
				int iRnd = Rnd(0,DBGenDatas.rufKonJugendtrainer.Length-1);
				iTemp = DBGenDatas.rufKonJugendtrainer[iRnd];
			}

			// sonstige Trainer
			if (iTemp < 0)
			{
				int iRnd = Rnd(0,DBGenDatas.rufSonstigeTrainer.Length-1);
				iTemp = DBGenDatas.rufSonstigeTrainer[iRnd];
			}
			return iTemp;
		}


		/// <summary>
		/// Top level needs Finanzkraft 5–7, a strong land, league depth 1 and a 40 % roll.
		/// </summary>
		private bool WirdTrainerTop(int iLandId, int iTeamId)
		{
			bool bSetting = false;
			
			if (genData.iFinanzkraft >= 5 && genData.iFinanzkraft <= 7)
			{
				string strLand = cDBMisc.GetLandName(iLandId);
				if ((StarkeLaender_AL.Contains(strLand))
					&& (cDBMisc.GetLigentiefe(iTeamId) == 1) 
					&& (Rnd(1,100) <= 40))
				{
					bSetting = true;
				}
			}
			return bSetting;
		}


		/// <summary>
		/// Good level needs Finanzkraft 3–7, a strong land, league depth 1 and a 60 % roll.
		/// </summary>
		private bool WirdTrainerGut(int iLandId, int iTeamId)
		{
			bool m_val = false;

			if (genData.iFinanzkraft >= 3 && genData.iFinanzkraft <= 7)
			{
				string strLand = cDBMisc.GetLandName(iLandId);
				if ((StarkeLaender_AL.Contains(strLand))
					&& (cDBMisc.GetLigentiefe(iTeamId) == 1) 
					&& (Rnd(1,100) <= 60))
				{
					m_val = true;
				}
			}
			return m_val;
		}


		/// <summary>
		/// The second test can only pass when the first failed, so in practice it adds strong-land
		/// clubs at depth 2 with Finanzkraft 5–7 at 40 %.
		/// </summary>
		private bool WirdTrainerMittel(int iLandId, int iTeamId)
		{
			bool m_val = false;

			string strLand = cDBMisc.GetLandName(iLandId);
			if ((StarkeLaender_AL.Contains(strLand))
				&& (cDBMisc.GetLigentiefe(iTeamId) == 1))
			{
				m_val = true;
			}

			if (!m_val 
				&& genData.iFinanzkraft >= 5 && genData.iFinanzkraft <= 7 
				&& StarkeLaender_AL.Contains(strLand)
				&& cDBMisc.GetLigentiefe(iTeamId) >= 1 && cDBMisc.GetLigentiefe(iTeamId) <= 2
				&& Rnd(1,100) <= 40)
			{
				m_val = true;
			}

			return m_val;
		}



		/// <summary>
		/// Low level needs Finanzkraft 1–4 and league depth 2 or more, at 60 %; anything left after
		/// this gets level 5.
		/// </summary>
		private bool WirdTrainerSchlecht(int iLandId, int iTeamId)
		{
			bool m_val = false;

			if (genData.iFinanzkraft >= 1 && genData.iFinanzkraft <= 4
				&& cDBMisc.GetLigentiefe(iTeamId) >= 2 
				&& Rnd(1,100) <= 60)
			{
				m_val = true;
			}
			return m_val;
		}


		/// <summary>
		/// Setting 1 needs Finanzkraft 5–7 and setting 2 needs 1–4, each at 60 %; anything else
		/// keeps 0.
		/// </summary>
		private int GetTrainerSystemSetting()
		{
			int m_val = 0;
			if (IsSetting1())
			{
				m_val = 1;
			}
			else if (IsSetting2())
			{
				m_val = 2;
			}
			return m_val;
		}


		private bool IsSetting1()
		{
			// hier 60% generieren
			bool m_val = false;

			if (genData.iFinanzkraft >= 5 && genData.iFinanzkraft <= 7 && Rnd(1,100) <= 60)
			{
				m_val = true;
			}
			return m_val;
		}



		private bool IsSetting2()
		{
			// hier 60% generieren
			bool m_val = false;

			if (genData.iFinanzkraft >= 1 && genData.iFinanzkraft <= 4 && Rnd(1,100) <= 60)
			{
				m_val = true;
			}
			return m_val;
		}


		/// <summary>
		/// Setting 0 gives philosophy 7, 1 gives 0, and 2 gives 4.
		/// </summary>
		private int GetPhilosophie(int iSet)
		{
			int m_val = 0;
			switch (iSet)
			{
				case 0:
					m_val = 7;
					break;
				case 1:
					m_val = 0;
					break;
				case 2:
					m_val = 4;
					break;
			}
			return m_val;
		}


		/// <summary>
		/// Setting 0 gives system 3, 1 gives 1, and 2 gives 6.
		/// </summary>
		private int GetSystem(int iSet)
		{
			int m_val = 0;
			switch (iSet)
			{
				case 0:
					m_val = 3;
					break;
				case 1:
					m_val = 1;
					break;
				case 2:
					m_val=6;
					break;
			}
			return m_val;
		}


		/// <summary>
		/// A roll of 1–20 gives 0, 21–55 gives 1, 56–85 gives 2, 86–95 gives 3, and 96–100 gives 4.
		/// </summary>
		private int GetTrainerVertragslaufzeit(int iProzent)
		{
			int m_val = 0;
			if (iProzent > 20 && iProzent <= 55)
			{
				m_val = 1;
			}
			if (iProzent > 55 && iProzent <= 85)
			{
				m_val = 2;
			}

			if (iProzent > 85 && iProzent <= 95)
			{
				m_val = 3;
			}

			if (iProzent > 95)
			{
				m_val = 4;
			}
			return m_val;
		}


		/// <summary>
		/// Only Beruf 16 can exceed 1. Quality 1 gives 4 (25 %) or 3; quality 2 gives 3 (15 %) or
		/// 2; quality 3 gives 2 at 15 %.
		/// </summary>
		private int GetTrainerErfolg(int iQualitaet, int iBeruf)
		{
			int m_val = 1;
			if (iBeruf == 16)
			{
				if (iQualitaet == 1)
				{
					if (Rnd(1,100) <= 25)
					{
						m_val = 4;
					}
					else
					{
						m_val = 3;
					}
				}
				if (iQualitaet == 2)
				{
					if (Rnd(1,100) <= 15)
					{
						m_val = 3;
					}
					else
					{
						m_val = 2;
					}
				}
				if (iQualitaet == 3 && Rnd(1,100) <= 15)
				{
					m_val = 2;
				}
			}
			return m_val;
		}


		/// <summary>
		/// Finanzkraft here is already zero-based; a random schema of that level is returned as a
		/// deep copy.
		/// </summary>
		private int[][] GetRandomKaderschema(int iFinanzkraft)
		{
			int[][][] iSchemata = DBGenDatas.Spielerkaderschema[iFinanzkraft];
			int iIdx = Rnd(0,iSchemata.Length-1);
			int[][] iVorlage = iSchemata[iIdx];

			// Kopie, damit die Vorlage unverändert bleibt
			int[][] iKopie = new int[iVorlage.Length][];
			for(int i=0; i < iVorlage.Length; i++)
			{
				// Only the inner arrays hold counts, so cloning each one is enough to decouple the
				// copy from the template.
				iKopie[i] = (int[])iVorlage[i].Clone();
			}
			return iKopie;
		}


		private int GetGelaendeSetting(int _iTeamId)
		{
			int iTmp = 2;
			switch (cDBMisc.GetLigentiefe(_iTeamId))
			{
				case 1:
					iTmp = 0;
					break;
				case 2:
					iTmp = 1;
					break;
			}
			return iTmp;
		}



		/// <summary>
		/// Inserts one gelaende row per stadium building (bereich 0) and per club building (bereich
		/// 1) of the chosen set, at its given level.
		/// </summary>
		private void SaveGelaende(int iLandId, int iVereinID, int iSetting)
		{
			DBGenDatas.Stadiongebaeude[] stGeb = DBGenDatas.stadiongebaeude[iSetting];
			DBGenDatas.Vereinsgebaeude[] vrGeb	= DBGenDatas.vereinsgebaeude[iSetting];

			// Stadiongebaeude
			for(int i=0; i < stGeb.Length; i++)
			{
				DBGenDatas.Stadiongebaeude gd = stGeb[i];
				SaveGebaeude(iLandId,iVereinID,0,(int)gd.gebaeude,gd.iStufe);
			}

			// Vereinsgebaeude
			for(int i=0; i < vrGeb.Length; i++)
			{
				DBGenDatas.Vereinsgebaeude gd = vrGeb[i];
				SaveGebaeude(iLandId,iVereinID,1,(int)gd.gebaeude,gd.iStufe);
			}
		}
		


		private void DeleteGelaende(int iLandId, int iVereinID)
		{
			string strWhere = cSQL.And(	cSQL.Equal("verein_id", iVereinID),
										cSQL.Equal("land_id", iLandId));
			cDBTables.TabelleDeleteRow("gelaende",strWhere);
		}


		/// <summary>
		/// The area picks the table that maps the building enum to its gebaeude_id: below 1 the
		/// stadium table, otherwise the club table.
		/// </summary>
		private void SaveGebaeude(int iLandId, int iVereinID, int iBereich, int iGebaeude, int iAusbau)
		{
			string strGuid = "";
			if (iBereich < 1)
			{
				strGuid = DBGenDatas.StadionGebaeudeID[iGebaeude];
			}
			else
			{
				strGuid = DBGenDatas.VereinsGebaeudeID[iGebaeude];
			}

			string strWerte = cSQL.List(cSQL.Convert(iVereinID),
										cSQL.Convert(iLandId),
										cSQL.Convert(iBereich),
										cSQL.Convert(strGuid),
										cSQL.Convert(iAusbau));

			cDBTables.TabelleInsert("gelaende","verein_id, land_id, bereich, gebaeude_id, stufe",strWerte);
		}



		/// <summary>
		/// Wieviele Weltstars existieren im Team.
		/// </summary>
		/// <param name="iTeamId"></param>
		/// <returns></returns>
		private int GetAnzahlWeltstars(int iTeamId)
		{
			// Counts the Weltstars entries whose column 5 equals the team id written as a string.
			int iAnzahl = 0;
			for(int i=0; i < DBGenDatas.Weltstars.Length; i++)
			{
				string[] strTeam = DBGenDatas.Weltstars[i];				
				if (string.Compare(strTeam[5], iTeamId.ToString()) == 0)
				{
					iAnzahl++;
				}
			}
			return iAnzahl;
		}


		/// <summary>
		/// Returns all columns of the team's n-th star (counted from 0), or an empty list if the
		/// team has fewer stars.
		/// </summary>
		private ArrayList GetWeltstarData(int iTeamId, int iWeltstarNr)
		{
			int iZaehler = 0;
			ArrayList WS_data = new ArrayList();
			WS_data.Clear();

			// iZaehler-corresponding data
			for (int i=0; i < DBGenDatas.Weltstars.Length; i++)
			{
				string[] strTeam = DBGenDatas.Weltstars[i];
				if (string.Compare(strTeam[5], iTeamId.ToString()) == 0)
				{
					if (iZaehler == iWeltstarNr)
					{
						for(int g=0; g < strTeam.Length; g++)
						{
							WS_data.Add(strTeam[g]);
						}
					}

					iZaehler++;
					// Stops once the wanted entry has been copied.
					if (iZaehler > iWeltstarNr)
					{
						break;
					}
				}		
			}
			return WS_data;
		}


		/// <summary>
		/// Adds up every count in the schema, which is the number of generated players before world
		/// stars are taken off.
		/// </summary>
		private int GetAnzahSpielerAusKaderschema(int[][] ArKaderSchema)
		{
			int iAnzahlSpieler = 0;
			foreach (int[] keeper in ArKaderSchema)
			{
				foreach (int time in keeper)
				{
					iAnzahlSpieler += time;
				}
			}
			return iAnzahlSpieler;
		}


		/// <summary>
		/// Squad part 1 gives position 2 (60 %) or 3; part 2 gives 4, 5, 7 or 9 for rolls 1–20,
		/// 21–40, 41–80 and 81–100; part 3 gives 12 (65 %) or 11; any other part gives 0.
		/// </summary>
		private int GetGenPos(int iMT)
		{
			// Position
			int iArIP=0;
			int iZufall = Rnd(1,100);
			switch (iMT)
			{
				case 1:	// Defensiv
					if (iZufall <= 60)
						iArIP = 2; 
					else
						iArIP = 3; 
					break;
				case 2:	// Mittelfeld
					if (iZufall <= 20)
					{
						iArIP = 4;
					}
					else if ((iZufall > 20) && (iZufall < 41))
					{
						iArIP = 5; 
					}
					else if ((iZufall > 40) && (iZufall < 81))
					{
						iArIP = 7; 
					}
					else
					{
						iArIP = 9; 
					}
					break;
				case 3:		// Offensiv
					if (iZufall <= 65)
					{
						iArIP = 12;
					}
					else
					{
						iArIP = 11; 
					}
					break;
			}
			return iArIP;
		}


		/// <summary>
		/// A roll of 1–40 gives 2, 41–75 gives 1, and 76–100 gives 0, the same foot values the
		/// world stars use.
		/// </summary>
		private int GetGenFuss()
		{
			// Fuß
			int iArFuss = 2;
			int iGen = Rnd(1,100);
			if (iGen > 40 && iGen < 76)
			{
				iArFuss = 1;
			}
			if (iGen > 75)
			{
				iArFuss = 0;
			}
			return  iArFuss;
		}



		/// <summary>
		/// Statuses 0 and 1 share one table, 2 and 3 have their own, and any other status gives 18.
		/// Only statuses 0–2 get SetPosFaktor. Example: status 0, roll 50, draw 28 and squad part 0
		/// give age 30.
		/// </summary>
		private int GetGenAlter(int iStatus,int iMT)
		{
			// Alter
			int iAlter=18;
			int iGen= Rnd(1,100);
			switch (iStatus) // Status
			{
				case 0: // Bundesligist
				case 1: // 2.BL/Regionalliga
					if (iGen <= 10)
						iAlter = SetPosFaktor(Rnd(34,36),iMT); 
					if (iGen > 10 && iGen < 36)
						iAlter = SetPosFaktor(Rnd(31,33),iMT); 
					if (iGen > 35 && iGen < 76)
						iAlter = SetPosFaktor(Rnd(27,30),iMT); 
					if (iGen > 75 && iGen < 91)
						iAlter = SetPosFaktor(Rnd(23,26),iMT); 
					if (iGen > 90)
						iAlter = SetPosFaktor(Rnd(20,22),iMT); 
					break;
				case 2: // 3.Liga
					if (iGen <= 5)
						iAlter = SetPosFaktor(Rnd(35,37),iMT); 
					if (iGen > 5 && iGen < 21)
						iAlter = SetPosFaktor(Rnd(32,34),iMT); 
					if (iGen > 20 && iGen < 61)
						iAlter = SetPosFaktor(Rnd(25,31),iMT); 
					if (iGen > 60 && iGen < 86)
						iAlter = SetPosFaktor(Rnd(22,25),iMT); 
					if (iGen > 85)
						iAlter = SetPosFaktor(Rnd(18,21),iMT); 
					break;
				case 3:	// Amateurliga
					if (iGen <= 5)
						iAlter = Rnd(34,37);
					if (iGen > 5 && iGen < 16)
						iAlter = Rnd(31,33);
					if (iGen > 15 && iGen < 36)
						iAlter = Rnd(27,30);
					if (iGen > 35 && iGen < 71)
						iAlter = Rnd(23,26);
					if (iGen > 70)
						iAlter = Rnd(18,22);
					break;
			}
			return iAlter;
		}




		/// <summary>
		/// Strength is drawn in half steps: the range is doubled, an integer is drawn, and the
		/// result is halved. Example: 3.0–4.5 becomes 6–9, a draw of 7 gives 3.5.
		/// </summary>
		private double GetGenStaerke(int iStatus,int iLigaklasse, int iTeamID)
		{
			// Stärke des Spielers
			DBGenDatas.StaerkeBereich[]	ArStaerke		= DBGenDatas.ArStaerke[iStatus];
			DBGenDatas.StaerkeBereich	StaerkeBereich	= ArStaerke[iLigaklasse-1];
			int iMinStaerke	= (int)(StaerkeBereich.st_min*2);
			int iMaxStaerke	= (int)(StaerkeBereich.st_max*2);

			// Eine Ausnahme
			if (cDBMisc.IstTeamZweiteMannschaft(iTeamID) && (cDBMisc.GetLigaFromTeam(iTeamID) >= 0))
			{
				// A second team with a valid league is always limited to strength 1.0–2.0.
				iMinStaerke = 2;
				iMaxStaerke = 4;
			}
			int iArStaerke = Rnd(iMinStaerke,iMaxStaerke);

			return iArStaerke/2.0;
		}


		/// <summary>
		/// A roll of 1–5 gives 1, 6–40 gives 2, 41–70 gives 3, 71–90 gives 4, and 91–100 gives 5.
		/// </summary>
		private int GetRestLaufzeit()
		{
			int m_val = 0;

			int iZufallswert = Rnd(1,100);
			if (iZufallswert <= 5)
			{
				m_val = 1;
			}
			else if (iZufallswert > 5 && iZufallswert <= 40)
			{
				m_val = 2;
			}
			else if (iZufallswert > 40 && iZufallswert <= 70)
			{
				m_val = 3;
			}
			else if (iZufallswert > 70 && iZufallswert <= 90)
			{
				m_val = 4;
			}
			else
			{
				m_val = 5;
			}
			return m_val;
		}


		/// <summary>
		/// Only statuses 0–2 can be underpaid, with a 5 % chance.
		/// </summary>
		private bool GetUnterbezahlt(int iStatus)
		{
			bool m_val = false;
			int iZufallswert = Rnd(1,100);
			if (iStatus <=2 && iZufallswert <= 5)
			{
				m_val = true;
			}
			return m_val;
		}


		/// <summary>
		/// 95 % of players get 2. The other 5 % get 0 for an odd player id and 1 for an even one.
		/// </summary>
		private int GetOption(int iSpielerId)
		{
			int m_val = 2;
			int iZufallswert = Rnd(1,100);
			if (iZufallswert <= 5)
			{
				if (iSpielerId%2 > 0)
				{
					m_val = 0;
				}
				else
				{
					m_val = 1;
				}
			}
			return m_val;
		}


		/// <summary>
		/// A roll of 1–35 gives 3 only under age 24; 36–55 only for status 0; 56–70 only for status
		/// 1; 71–80 always gives 3; 81–95 gives 1; anything else gives 2.
		/// </summary>
		private int GetKonstanz(int iAlter, int iStatus)
		{
			int m_val = 2;
			int iZufallswert = Rnd(1,100);
			if (iZufallswert <= 35 && iAlter < 24)
			{
				m_val = 3;
			}
			else if (iZufallswert > 35 && iZufallswert <= 55 && iStatus == 0)
			{
				m_val = 3;
			}
			else if (iZufallswert > 55 && iZufallswert <= 70 && iStatus == 1)
			{
				m_val = 3;
			}
			else if (iZufallswert > 70 && iZufallswert <= 80)
			{
				m_val = 3;
			}
			else if (iZufallswert > 80 && iZufallswert <= 95)
			{
				m_val = 1;
			}
			return m_val;
		}


		/// <summary>
		/// The first roll spreads 10 % each over 4, 3, 1 and 0 and leaves 2 for 60 %. The character
		/// setting then pushes the value.
		/// </summary>
		private int GetTrainingseifer(int iCharSetting)
		{
			int m_val = 2;
			int iZufallswert = Rnd(1,100);
			if (iZufallswert <= 10)
			{
				m_val = 4;
			}
			else if (iZufallswert >10 && iZufallswert <= 20)
			{
				m_val = 3;
			}
			else if (iZufallswert >20 && iZufallswert <= 30)
			{
				m_val = 1;
			}
			else if (iZufallswert >30 && iZufallswert <= 40)
			{
				m_val = 0;
			}

			// Character settings below 4 or equal to 10 get two further 30 % chances, first for 4,
			// then for 3. Example: setting 2, first roll 55, then 20 gives 4.
			if (m_val == 2)
			{
				iZufallswert = Rnd(1,100);
				if ((iCharSetting < 4 || iCharSetting == 10) && iZufallswert <= 30)
				{
					m_val = 4;
				}
			}

			if (m_val == 2)
			{
				iZufallswert = Rnd(1,100);
				if ((iCharSetting < 4 || iCharSetting == 10) && iZufallswert <= 30)
				{
					m_val = 3;
				}
			}

			if (m_val == 2)
			{
				iZufallswert = Rnd(1,100);
				if ((iCharSetting == 6 || iCharSetting == 8 
					|| iCharSetting == 9) && iZufallswert <= 40)
				{
					m_val = 0;
				}
			}

			// A 3 from either the first roll or the upgrade above can still fall to 0 for settings
			// 6, 8 or 9.
			if (m_val == 3)
			{
				iZufallswert = Rnd(1,100);
				if ((iCharSetting == 6 || iCharSetting == 8 || iCharSetting == 9)
						&& iZufallswert <= 40)
				{
					m_val = 0;
				}
			}
			
			return m_val;
		}

		/// <summary>
		/// A roll of 1–20 gives 1, 21–40 gives 3, and anything else gives 2.
		/// </summary>
		private int GetVerletzungsanfaelligkeit(int iCharSetting)
		{
			int m_val = 2;
			int iZufallswert = Rnd(1,100);
			if (iZufallswert <= 20)
			{
				m_val = 1;
			}
			else if (iZufallswert > 20 && iZufallswert <= 40)
			{
				m_val = 3;
			}
			
			// For character settings 4 and 10, a 3 becomes 1 with a 30 % chance.
			if (m_val == 3)
			{
				iZufallswert = Rnd(1,100);
				if ((iCharSetting == 4 || iCharSetting == 10) && iZufallswert <= 30)
				{
					m_val = 1;
				}			
			}

			if (m_val == 3)
			{
				iZufallswert = Rnd(1,100);
				if (iCharSetting == 11 && iZufallswert <= 30)
				{
					m_val = 3;
				}
			}
			return m_val;
		}


		/// <summary>
		/// Passt das Alter eines Spielers an seinen Mannschaftsteil an.
		/// </summary>
		/// <param name="iAlter"></param>
		/// <param name="iMT"></param>
		/// <returns></returns>
		private int SetPosFaktor(int iAlter, int iMT)
		{
			// Mannschaftsteil 1: ein Jahr drauf
			if (iMT == 1)
			{
				iAlter++;
			}
			// Mannschaftsteil 0: zwei Jahre drauf
			if (iMT == 0)
			{
				iAlter++;
				iAlter++;
			}
			return iAlter;
		}




		/// <summary>
		/// Gibt einen min/max-bezogenen Zufallswert zurück.
		/// </summary>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		private int Rnd(int min, int max)
		{
			// Random.Next excludes its upper bound, so max+1 makes max reachable: Rnd(1,3) returns
			// 1, 2 or 3.
			return cRandom.Next(min,max+1);
		}



		/// <summary>
		/// Returns a random element of the array, which must not be empty.
		/// </summary>
		private int Rnd(int[] iArray)
		{
			return iArray[Rnd(0,iArray.Length-1)];
		}



		/// <summary>
		/// Returns 1 to 100 inclusive.
		/// </summary>
		private int Rnd100()
		{
			return cRandom.Next(100)+1;
		}



		/// <summary>
		/// Covers whole years, from January 1 of the first year to December 31 of the second.
		/// </summary>
		private DateTime GetRandomDate(int yearVon, int yearBis)
		{
			DateTime dtVon = new DateTime(yearVon,1,1);
			DateTime dtBis = new DateTime(yearBis,12,31);
			return GetRandomDate(dtVon,dtBis);
		}



		/// <summary>
		/// Gibt ein Zufällig ausgewähltes Datum zwischen den beiden übergebenen Daten zurück.
		/// </summary>
		/// <param name="dtVon"></param>
		/// <param name="dtBis"></param>
		private DateTime GetRandomDate(DateTime dtVon, DateTime dtBis)
		{
			long lVon = dtVon.Ticks;
			long lBis = dtBis.Ticks;

			// 1,000,000,000 ticks are 100 seconds, so the offset moves in 100-second steps. A
			// one-year span of 31,536,000 seconds gives 315,360 steps.
			long lDiffSeconds = (lBis-lVon)/1000000000;
			if (lDiffSeconds > Int32.MaxValue)
			{
				throw new ArgumentOutOfRangeException();
			}
			// The step count is rounded down, so the result never passes dtBis. A span above
			// Int32.MaxValue steps (about 6,800 years) throws before this line.
			long lOffsetSeconds = Rnd(0,(int)lDiffSeconds) * 1000000000L;
			Int64 iDate = lVon + lOffsetSeconds;
			return new DateTime(iDate);
		}


		/// <summary>
		/// Example: (30,1, 70,2) gives a total of 100. A roll of 45 is above 30, so 30 is
		/// subtracted and 15 falls within 70, which returns 2.
		/// </summary>
		private int GetRandomPercent(params int[] iValues)
		{
			// Idee: Man übergibt eine Reihe von Paaren (Chance, Wert):
			// s.g. ChanceBerechnung
			// Es wird insgesamt die summe aller Chancen gebildet.
			int iGesamtChance = 0;
			for(int i=0; i < iValues.Length; i+=2)
			{
				iGesamtChance += iValues[i];
			}

			// Zufallswert zwischen 1 und iGesamtChance
			int iRndValue = Rnd(1,iGesamtChance);

			// Each chance is taken off the roll in turn, so entries are picked in proportion to
			// their chance.
			for(int i=0; i < iValues.Length; i+=2)
			{
				if (iRndValue <= iValues[i])
				{
					return ( iValues[i+1] );
				}
				else
				{
					iRndValue -= iValues[i];
				}
			}
			return 0;
		}


		/// <summary>
		/// Same weighted choice over triples (chance, min, max). The picked entry returns a random
		/// value from min to max inclusive instead of a fixed value.
		/// </summary>
		private int GetRandomPercent2(params int[] iValues)
		{
			// Idee: Man übergibt eine Reihe von Dreier-Ints:
			// s.g. ChanceBerechnung
			// Es wird insgesamt die summe aller Chancen gebildet.
			int iGesamtChance = 0;
			for(int i=0; i < iValues.Length; i+=3)
			{
				iGesamtChance += iValues[i];
			}

			// Zufallswert zwischen 1 und iGesamtChance
			int iRndValue = Rnd(1,iGesamtChance);

			for(int i=0; i < iValues.Length; i+=3)
			{
				if (iRndValue <= iValues[i])
				{
					return Rnd( iValues[i+1], iValues[i+2] );
				}
				else
				{
					iRndValue -= iValues[i];
				}
			}
			return 0;
		}
	}
}
