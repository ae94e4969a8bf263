/*
 * Holds the fixed tables the editor uses to generate data: enum types, integer constants and
 * static arrays of names, colours, buildings, strength ranges and players, plus one lookup method.
 * Most tables work by position. An enum value or one of the C_ constants picks the entry at the
 * same place in a matching array, so the order of entries is part of the contract. The one method,
 * GetCharacterIndex, maps a display text back to its position in ArCharacter. Every array is a
 * public static field that can be written to, so any change made at run time is seen by all code
 * in the process.
 */
using System;
using System.Drawing;

namespace AnstossEditor.Codes
{
   /// <summary>
   /// Diese Klasse ist die Datenbank für viele Generate-Datenzeilen.
   /// Sie kümmert sich um das weitere Bearbeiten. Zusätzlich weiß sie was wo anzubieten ist.
   /// </summary>
   public class DBGenDatas
   {
      #region Enums
      /// <summary>
      /// Three levels with values 0, 1 and 2. This matches MaxEngagement (3), the number of rows in
      /// Sponsoren and Ausruester, and the number of inner arrays in each TVSender entry.
      /// </summary>
      public enum Engagement
      {
         Lokal,
         National,
         International
      }

      #region StadiumBereiche
      /// <summary>
      /// The 15 members are in the same order as the 15 strings in StadionGebaeudeID, so the enum's
      /// integer value gives the matching ID, for example Fanshop (6) goes with "PROP_FANSHOP".
      /// Adding or moving a member requires the same change in that array.
      /// </summary>
      public enum GebaeudeStadionbereich
      {
         Bierzelt,
         Kassenhaus,
         Friedhof,
         Spielplatz,
         Festplatz,
         Fantreff,
         Fanshop,
         Eisdiele,
         Vereinsmuseum,
         Park,
         Parkplatz_Haus,
         Pizzeria,
         Restaurant,
			U_Bahn,
			Imbissbuden
      }
      #endregion

      #region VereinsBereich
      /// <summary>
      /// The eight members line up with the eight strings in VereinsGebaeudeID, for example
      /// Sportschule (6) goes with "PROP_SPORTSSCHOOL". Keep both lists in the same order.
      /// </summary>
      public enum GebaeudeVereinsbereich
      {
         Geschaeftsstelle,
         Jugendinternat,
         Vereinsheim,
         Konditionsparcours,
         Trainingshalle,
         Aerztehaus,
         Sportschule,
         Trainingsplatz
      }
      #endregion

      #region Vereinsfarben
      /// <summary>
      /// The colour values 0 to 11 index both strFarben and Farben, which each hold 12 entries in
      /// this order.
      /// </summary>
      public enum Farbe
      {
         Gelb,
         Hellblau,
         Dunkelblau,
         Gruen,
         Hellgruen,
         Dunkelgruen,
         Braun,
         Orange,
         Rot,
         Lila,
         Schwarz,
         Weiss,
			/// <summary>
			/// Holds 12, the number of real colours before it, so it can serve as a count or loop
			/// bound. It must stay last, and it has no entry in strFarben or Farben.
			/// </summary>
			MaxFarben
      }
      #endregion
      #endregion

      #region Charaktere
      /// <summary>
      /// Values 0 to 14 are positions in ArCharacter, for example C_HITZKOPF = 4 selects
      /// "Hitzkopf". C_NULL selects the placeholder "---", which ArCharakterSettings also uses to
      /// pad its rows.
      /// </summary>
      public const int C_NULL = 0;
      public const int C_EGOIST = 1;
      public const int C_FROHNATUR = 2;
      public const int C_FUEHRUNG = 3;
      public const int C_HITZKOPF = 4;
      public const int C_KAEMPFER = 5;
      public const int C_LEICHTSINN = 6;
      public const int C_MUSTERPROFI = 7;
      public const int C_NERVENBUENDEL = 8;
      public const int C_NERVENSTARK = 9;
      public const int C_RAFFZAHN = 10;
      public const int C_SCHLITZOHR = 11;
      public const int C_SENSIBEL = 12;
      public const int C_SKANDALNUDEL = 13;
      public const int C_TRETER = 14;
      /// <summary>
      /// C_ANZAHL equals ArCharacter.Length (15). Several tables below reuse these constants as
      /// plain numbers, so renumbering them also changes those tables.
      /// </summary>
      public const int C_ANZAHL = 15;
      #endregion

      public static int EUROPA = 1;
      /// <summary>
      /// Its value of 4 equals the length of StarkeLaender and the number of rows in ArStaerke.
      /// </summary>
      public static int MaxLigen = 4;
      public static string[] StarkeLaender = { "Spanien", "England", "Italien", "Deutschland" };

      #region Schiedsrichter
      /// <summary>
      /// The value is taken from C_SENSIBEL, so it is 12, and it follows any change to that
      /// constant.
      /// </summary>
      public static int SchiedsrichterProLiga = C_SENSIBEL;

      /// <summary>
      /// The array is read as five (value, level) pairs. The first values add up to 100
      /// (5+25+40+25+5), and the levels run from 1 to 5.
      /// </summary>
      public static int[] SchiedsrichterHaerten = { 5, 1, /**/ 25, 2, /**/ 40, 3, /**/ 25, 4, /**/ 5, 5 };

      /// <summary>
      /// Each row holds six pairs. Writing C_RAFFZAHN as 10 and C_ANZAHL as 15, the first values of
      /// every row add up to 100 (10+15+25+30+10+10). The second values fall by one per pair: 12
      /// down to 7 in the first row, 9 to 4 in the second, and 6 to 1 in the last two rows, which
      /// are identical.
      /// </summary>
      public static int[][] SchiedsrichterKompetenzen = {
         new int[] {  C_RAFFZAHN, C_SENSIBEL, 
							 C_ANZAHL, C_SCHLITZOHR, 
							 25, C_RAFFZAHN, 
							 30, 9, 
							 C_RAFFZAHN, 8, 
							 C_RAFFZAHN, 7, },
         new int[] {  C_RAFFZAHN, 9,
							 C_ANZAHL, 8,
							 25, 7,
							 30, 6,
							 C_RAFFZAHN, 5,
							 C_RAFFZAHN, 4, },
         new int[] {  C_RAFFZAHN, 6,
							 C_ANZAHL, 5,
							 25, 4,
							 30, 3,
							 C_RAFFZAHN, 2,
							 C_RAFFZAHN, 1, },
         new int[] {  C_RAFFZAHN, 6,
							 C_ANZAHL, 5,
							 25, 4,
							 30, 3,
							 C_RAFFZAHN, 2,
							 C_RAFFZAHN, 1, }
			};
      #endregion

      #region Engagements
      /// <summary>
      /// These three indexes, 0 to 2, name the kinds of engagement. Their count matches
      /// MaxEngagement.
      /// </summary>
      public static int AUSRUESTER = 0;
      public static int SPONSOR = 1;
      public static int TVSENDER = 2;

      public static int MaxEngagement = 3;
      /// <summary>
      /// Its value of 5 equals the number of outer entries in TVSender.
      /// </summary>
      public static int MaxSparten = 5;

      /// <summary>
      /// One row per Engagement level, with 20, 18 and 21 names. The rows differ in length, so any
      /// index must be checked against that row's own Length.
      /// </summary>
      public static string[][] Sponsoren =
      {
         new string[] { "HAIR Studio 5", "TAXI 55555", "DaCamelo Pizza", "City Supermarket", "DropsDrinks",
                        "FAST-Transport", "FUN TOY", "Gold-Juwelier", "Hard Steel", "Hatuny",
                        "Hot Chili Restaurante", "Joes Car Wash", "Kickers Kiosk", "NewCar", "Rose-Flowers",
                        "Security Service", "Studio-Fit", "Table Joiner", "Volatile-Gas", "Balke Netz" },
         new string[] { "Panic Jeans", "C.A.S.H. - Direct Bank", "ITS", "BigEar Audio", "BussardWings",
                        "digidesk", "Eat Beef", "Fresh", "Light Shoes", "Lumber WOOD",
                        "Mc Freeze", "NET-Contact", "Peppers Chips", "Planet Moon", "Smooth Plastics",
                        "South East Train", "Stone Coal", "Whitys Milk" },
         new string[] { "Pridenor", "Best Burger", "CAP Industries", "FlipTec", "GRIP Pneu",
                        "HDD Computers", "Jacks Cola", "Master Electrics", "McDandee Whiskey", "Mechanical Engineering",
                        "Network-Computers", "Niyuto", "Parcel Service", "POWER Petrol", "Random Beer",
                        "RING Communication", "Stoky Sports", "Strong Pharma", "Sumo Electronics", "TEXTON Oil",
                        "Universe Motors" }
      };
      /// <summary>
      /// One row per Engagement level, with two, three and four names.
      /// </summary>
      public static string[][] Ausruester =
      {
         new string[] { "Coconut", "Full Sport" },
         new string[] { "Tapir", "Devil-Line", "Miller" },
         new string[] { "OIMEL", "X1", "Zikk", "Griket" }
      };
      /// <summary>
      /// Five outer entries (MaxSparten), each with three inner arrays, one per Engagement level.
      /// Several inner arrays are empty, for example the first two of the first entry, so choosing
      /// a name by index is only valid after checking that the inner Length is greater than zero.
      /// </summary>
      public static string[][][] TVSender =
      {
         new string[][]
         {
            new string[] { },
            new string[] { },
            new string[] { "TVone", "TV2" }
         },
         new string[][]
         {
            new string[] { },
            new string[] { "Tele One", "Primary Screen" },
            new string[] { "PHN", "PallinoTV" }
         },
         new string[][]
         {
            new string[] { },
            new string[] { "ExView", "FirstTake", "TV 4 YOU" },
            new string[] { "CUnext", "Vision TV" }
         },
         new string[][]
         {
            new string[] { "SportsTV", "liveBALL", "Sport - News" },
            new string[] { "FIELDone", "MatchCam" },
            new string[] { }
         },
         new string[][]
         {
            new string[] { "localFIVE", "CiTV", "HomeTV", "Village TV" },
            new string[] { },
            new string[] { }
         }
      };
      #endregion

      #region Spielerberater
      public static int SpielerberaterProVerein = 3;
      public static int ExpertenProLand = 5;
      /// <summary>
      /// Takes its value from C_ANZAHL, so it is 15.
      /// </summary>
      public static int ProminenteProLand = C_ANZAHL;

		/// <summary>
		/// The array is read as five (value, level) pairs. With C_RAFFZAHN as 10 and C_ANZAHL as
		/// 15, the first values add up to 100 (5+10+30+40+15), and the levels run from 0 to 4.
		/// </summary>
		public static int[] SpielerberaterSeriositaeten =
		{
		  5, 0,
		  C_RAFFZAHN,  1,
		  30,  2,
		  40,  3,
		  C_ANZAHL,  4
		};

		/// <summary>
		/// Same contents as SchiedsrichterKompetenzen, but it is a separate array, so editing one
		/// leaves the other unchanged.
		/// </summary>
		public static int[][] SpielerberaterKompetenzen = {
         new int[] {  C_RAFFZAHN, C_SENSIBEL, 
							 C_ANZAHL, C_SCHLITZOHR, 
							 25, C_RAFFZAHN, 
							 30, 9, 
							 C_RAFFZAHN, 8, 
							 C_RAFFZAHN, 7, },
         new int[] {  C_RAFFZAHN, 9,
							 C_ANZAHL, 8,
							 25, 7,
							 30, 6,
							 C_RAFFZAHN, 5,
							 C_RAFFZAHN, 4, },
         new int[] {  C_RAFFZAHN, 6,
							 C_ANZAHL, 5,
							 25, 4,
							 30, 3,
							 C_RAFFZAHN, 2,
							 C_RAFFZAHN, 1, },
         new int[] {  C_RAFFZAHN, 6,
							 C_ANZAHL, 5,
							 25, 4,
							 30, 3,
							 C_RAFFZAHN, 2,
							 C_RAFFZAHN, 1, }
			};
		/// <summary>
		/// The array is read as four (value, level) pairs. With C_ANZAHL as 15, the first values
		/// add up to 100 (40+20+15+25), and the levels run from 0 to 3.
		/// </summary>
		public static int[] SpielerberaterEigenschaften = {
				40,0,
				20,1,
				C_ANZAHL,2,
				25,3
		};
		#endregion
      #region Vereinsfarben
      /// <summary>
      /// These are display names in Farbe order. Index 2, Farbe.Dunkelblau, is shown as "Blau".
      /// </summary>
      public static string[] strFarben = {  "Gelb",
															"Hellblau",
															"Blau",
															"Gruen",
															"Hellgruen",
															"Dunkelgruen",
															"Braun",
															"Orange",
															"Rot",
															"Lila",
															"Schwarz",
															"Weiss" };
		/// <summary>
		/// Each entry is built with Color.FromArgb(alpha, red, green, blue) at full opacity and
		/// sits at the same index as its Farbe. For example, Farbe.Orange (7) gives red 255, green
		/// 159, blue 56.
		/// </summary>
		public static Color[] Farben = {  Color.FromArgb(255, 255, 255, 0),
													 Color.FromArgb(255, 127, 127, 255),
													 Color.FromArgb(255, 0, 0, 255),
													 Color.FromArgb(255, 0, 255, 0),
													 Color.FromArgb(255, 127, 255, 127),
													 Color.FromArgb(255, 0, 127, 0),
													 Color.FromArgb(255, 104, 62, 0),
													 Color.FromArgb(255, 255, 159, 56),
													 Color.FromArgb(255, 255, 0, 0),
													 Color.FromArgb(255, 255, 0, 255),
													 Color.FromArgb(255, 0, 0, 0),
													 Color.FromArgb(255, 255, 255, 255), };
		/// <summary>
		/// Eleven colour combinations, each holding two different Farbe values. The values can be
		/// resolved to names or colours through strFarben and Farben.
		/// </summary>
		public static Farbe[][] Vereinsfarben =
		{
		  new Farbe[]{Farbe.Dunkelblau, Farbe.Weiss},
		  new Farbe[]{Farbe.Dunkelblau, Farbe.Gelb},
		  new Farbe[]{Farbe.Dunkelblau, Farbe.Rot},
		  new Farbe[]{Farbe.Dunkelblau, Farbe.Gruen},
		  new Farbe[]{Farbe.Dunkelblau, Farbe.Schwarz},
		  new Farbe[]{Farbe.Rot, Farbe.Schwarz},
		  new Farbe[]{Farbe.Rot, Farbe.Weiss},
		  new Farbe[]{Farbe.Gruen, Farbe.Schwarz},
		  new Farbe[]{Farbe.Gruen, Farbe.Weiss},
		  new Farbe[]{Farbe.Gelb, Farbe.Schwarz},
		  new Farbe[]{Farbe.Schwarz, Farbe.Weiss}
		};
		#endregion

		#region Trainingsgelände
		/// <summary>
		/// Takes its value from C_RAFFZAHN, so it is 10.
		/// </summary>
		public static int MaxWappen = C_RAFFZAHN;
      #endregion

      #region Vereinstrainer, Nationaltrainer
      /// <summary>
      /// Seven rising amounts, from 0 to 100000000. All of them fit in an int.
      /// </summary>
      public static int[] Vermoegensbasis = { 0, /**/ 2000000, /**/ 5000000, /**/ 10000000, /**/ 25000000, /**/ 60000000, /**/ 100000000 };
      public static int[] Vereinstrainer = { 16, 18, 19, 62, 48, 45, 46 };
      public static int[] Nationaltrainer = { 16, 18, 19, 28, 29 };
      #endregion

      #region Trainer Rufziele
      /// <summary>
      /// The constants here add their numbers 10 to 13, so this list covers 0 to 13 without gaps.
      /// The three lists below leave out different values from that range.
      /// </summary>
      public static int[] rufChefTrainer = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, C_RAFFZAHN, C_SCHLITZOHR, C_SENSIBEL, C_SKANDALNUDEL };
      public static int[] rufKonJugendtrainer = { 0, 1, 2, 3, 4, 5, 9, C_RAFFZAHN, C_SCHLITZOHR, C_SKANDALNUDEL };
      public static int[] rufAmateurtrainer = { 0, 1, 2, 3, 4, 5, 6, 8, 9, C_RAFFZAHN, C_SCHLITZOHR, C_SKANDALNUDEL };
      public static int[] rufSonstigeTrainer = { 0, 1, 2, 3, 4, 5, 6, 9, C_RAFFZAHN, C_SCHLITZOHR, C_SKANDALNUDEL };
      #endregion

      #region Stadion
      /// <summary>
      /// These strings are in GebaeudeStadionbereich order. The spellings must stay exactly as
      /// written, because each position is tied to an enum member rather than to the text.
      /// </summary>
      public static string[] StadionGebaeudeID = {  "PROP_BEERTENT",
																	   "PROP_CASHPOINT",
																	   "PROP_CEMETERY", 
																	   "PROP_COURT",
																	   "PROP_FAIRGROUND",
																	   "PROP_FANRENDEVOUS",
																	   "PROP_FANSHOP",
																	   "PROP_ICCREAMPARLOR",
																	   "PROP_MUSEUM",
																	   "PROP_PARK", 
																	   "PROP_PARKING",
																	   "PROP_PIZZARIA",
																	   "PROP_RESTAURENT",
																	   "PROP_SUBWAY",
																	   "PROP_TAKEAWAY"};
		/// <summary>
		/// These strings are in GebaeudeVereinsbereich order, one per member.
		/// </summary>
		public static string[] VereinsGebaeudeID = { "PROP_AGENCY",
																	   "PROP_BORDINGSCHOOL",
																	   "PROP_CLUBASYLUM",
																	   "PROP_CONDITIONPARCOURS", 
																	   "PROP_GYM",
																	   "PROP_HOSPITAL",
																	   "PROP_SPORTSSCHOOL",
																	   "PROP_TRAININGCOURT" };

		/// <summary>
		/// Three rows with 10, 7 and 2 buildings. Each entry pairs a stadium building with a level
		/// between 1 and 4. Kassenhaus and Imbissbuden appear in every row.
		/// </summary>
		public static Stadiongebaeude[][] stadiongebaeude =
		{
			new Stadiongebaeude[] 
			{
				new Stadiongebaeude(GebaeudeStadionbereich.Kassenhaus, 2),
				new Stadiongebaeude(GebaeudeStadionbereich.Vereinsmuseum, 1),
				new Stadiongebaeude(GebaeudeStadionbereich.Pizzeria, 2),
				new Stadiongebaeude(GebaeudeStadionbereich.Spielplatz, 1),
				new Stadiongebaeude(GebaeudeStadionbereich.Festplatz, 2), 
				new Stadiongebaeude(GebaeudeStadionbereich.Fanshop, 2), 
				new Stadiongebaeude(GebaeudeStadionbereich.Restaurant, 2), 
				new Stadiongebaeude(GebaeudeStadionbereich.Parkplatz_Haus, 4), 
				new Stadiongebaeude(GebaeudeStadionbereich.Fantreff, 1), 
				new Stadiongebaeude(GebaeudeStadionbereich.Imbissbuden, 1)
			},
			new Stadiongebaeude[] 
			{
				new Stadiongebaeude(GebaeudeStadionbereich.Kassenhaus, 1), 
				new Stadiongebaeude(GebaeudeStadionbereich.Pizzeria, 1),
				new Stadiongebaeude(GebaeudeStadionbereich.Festplatz, 1),
				new Stadiongebaeude(GebaeudeStadionbereich.Fanshop, 1),
				new Stadiongebaeude(GebaeudeStadionbereich.Parkplatz_Haus, 2),
				new Stadiongebaeude(GebaeudeStadionbereich.Fantreff, 1),
				new Stadiongebaeude(GebaeudeStadionbereich.Imbissbuden, 1)
			},
			new Stadiongebaeude[] 
			{
				new Stadiongebaeude(GebaeudeStadionbereich.Kassenhaus, 1),
				new Stadiongebaeude(GebaeudeStadionbereich.Imbissbuden, 1),
			}
		};

		/// <summary>
		/// An immutable pair of a stadium building and its level. The constructor stores both
		/// values without checking them.
		/// </summary>
		public struct Stadiongebaeude
      {
         public readonly GebaeudeStadionbereich gebaeude;
         public readonly int iStufe;

         public Stadiongebaeude(GebaeudeStadionbereich gebaeude, int iStufe)
         {
            this.gebaeude = gebaeude;
            this.iStufe = iStufe;
         }
      }
      #endregion

      #region Verein
      /// <summary>
      /// Three rows with 5, 4 and 3 buildings at levels 1 to 3. Trainingsplatz and Geschaeftsstelle
      /// appear in every row, and their levels fall or stay the same from one row to the next.
      /// </summary>
      public static Vereinsgebaeude[][] vereinsgebaeude =
      {
         new Vereinsgebaeude[] 
         {
				new Vereinsgebaeude(GebaeudeVereinsbereich.Trainingsplatz, 2),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Geschaeftsstelle, 3),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Jugendinternat, 3),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Aerztehaus, 1),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Vereinsheim, 1),
         },
         new Vereinsgebaeude[]
         {
				new Vereinsgebaeude(GebaeudeVereinsbereich.Trainingsplatz, 2),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Geschaeftsstelle, 2),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Sportschule, 2),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Vereinsheim, 1),
         },
         new Vereinsgebaeude[]
         {
				new Vereinsgebaeude(GebaeudeVereinsbereich.Trainingsplatz, 1),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Geschaeftsstelle, 1),
				new Vereinsgebaeude(GebaeudeVereinsbereich.Sportschule, 1),
         },
      };

 		/// <summary>
 		/// An immutable pair of a club building and its level. The values are stored without
 		/// checks.
 		/// </summary>
 		public struct Vereinsgebaeude
      {
         public readonly GebaeudeVereinsbereich gebaeude;
         public readonly int iStufe;

 	      public Vereinsgebaeude(GebaeudeVereinsbereich gebaeude, int iStufe)
         {
            this.gebaeude = gebaeude;
            this.iStufe = iStufe;
         }
      }
		#endregion

		#region Spielerkader
		/// <summary>
		/// Four levels of nesting with fixed sizes of 7 × 3 × 4 × 4 integers. Any index used on it
		/// must stay inside those bounds.
		/// </summary>
		public static int[][][][] Spielerkaderschema =
		{
			new int[][][]
			{
				new int[][] { new int[] {0,0,1,1}, new int[] {0,0,2,5}, new int[] {0,1,3,4}, new int[] {0,0,2,3} },
				new int[][] { new int[] {0,0,1,2}, new int[] {0,0,3,3}, new int[] {0,0,3,6}, new int[] {0,0,2,2} },
				new int[][] { new int[] {0,0,1,1}, new int[] {0,0,2,4}, new int[] {0,0,3,4}, new int[] {0,0,3,2} }
			},
			new int[][][]
			{
				new int[][] { new int[] {0,0,1,1}, new int[] {0,1,3,3}, new int[] {0,1,4,4}, new int[] {0,0,1,3} },
				new int[][] { new int[] {0,0,1,1}, new int[] {0,0,4,2}, new int[] {0,1,4,3}, new int[] {0,0,1,4} },
				new int[][] { new int[] {0,0,1,2}, new int[] {0,0,3,4}, new int[] {0,0,4,4}, new int[] {0,1,1,2} }
			},
			new int[][][]
			{
				new int[][] { new int[] {0,0,1,1}, new int[] {0,0,5,3}, new int[] {0,2,4,3}, new int[] {0,1,2,1} },
				new int[][] { new int[] {0,0,1,1}, new int[] {0,1,3,3}, new int[] {0,1,4,4}, new int[] {0,1,2,0} },
				new int[][] { new int[] {0,0,1,2}, new int[] {0,1,5,1}, new int[] {0,0,5,4}, new int[] {0,1,2,1} }
			},
			new int[][][]
			{
				new int[][] { new int[] {0,0,1,1}, new int[] {0,1,4,2}, new int[] {0,2,6,3}, new int[] {1,2,1,1} },
				new int[][] { new int[] {0,0,1,1}, new int[] {0,2,3,1}, new int[] {0,3,4,2}, new int[] {0,1,3,1} },
				new int[][] { new int[] {0,0,1,2}, new int[] {0,1,5,0}, new int[] {1,1,5,3}, new int[] {0,2,3,1} }
			},
			new int[][][]
			{
				new int[][] { new int[] {0,0,1,1}, new int[] {1,3,3,0}, new int[] {1,3,4,3}, new int[] {0,2,3,1} },
				new int[][] { new int[] {0,0,1,1}, new int[] {0,3,3,0}, new int[] {2,2,5,2}, new int[] {1,2,1,1} },
				new int[][] { new int[] {0,1,1,1}, new int[] {1,2,3,1}, new int[] {1,3,4,1}, new int[] {1,2,2,1} }
			},
			new int[][][]
			{
				new int[][] { new int[] {0,1,0,1}, new int[] {2,3,2,0}, new int[] {2,4,4,1}, new int[] {1,3,2,1} },
				new int[][] { new int[] {0,1,1,0}, new int[] {1,3,3,1}, new int[] {2,4,4,0}, new int[] {1,2,2,0} },
				new int[][] { new int[] {0,1,0,2}, new int[] {2,3,2,0}, new int[] {2,4,4,2}, new int[] {1,3,2,0} }
			},
			new int[][][]
			{
				new int[][] { new int[] {0,1,1,0}, new int[] {2,3,2,0}, new int[] {3,4,3,1}, new int[] {1,2,3,1} },
				new int[][] { new int[] {0,1,0,1}, new int[] {1,3,4,1}, new int[] {3,3,3,1}, new int[] {2,2,3,0} },
				new int[][] { new int[] {0,1,0,2}, new int[] {2,3,2,0}, new int[] {2,4,4,0}, new int[] {2,2,1,0} }
			}
		};
		#endregion

		#region Stärke
		/// <summary>
		/// Four rows of 12 ranges each. Within a row the minimum values never fall. At any given
		/// column the values shrink from the first row to the last, for example the first column
		/// goes 3.5 → 2.5 → 1.5 → 1.0.
		/// </summary>
		public static StaerkeBereich[][] ArStaerke = 
		{
			new StaerkeBereich[]
			{
				new StaerkeBereich(3.5,4.5),
				new StaerkeBereich(4.5,6.0),
				new StaerkeBereich(5.5,7.0),
				new StaerkeBereich(6.5,8.0),
				new StaerkeBereich(7.5,9.0),
				new StaerkeBereich(8.5,9.5),
				new StaerkeBereich(9.0,10.0),
				new StaerkeBereich(9.5,11.0),
				new StaerkeBereich(10.5,12.0),
				new StaerkeBereich(12.5,13.5),
				new StaerkeBereich(13.5,13.5),
				new StaerkeBereich(13.5,13.5)
			},
			new StaerkeBereich[]
			{
				new StaerkeBereich(2.5,3.0),
				new StaerkeBereich(3.0,4.0),
				new StaerkeBereich(4.5,5.0),
				new StaerkeBereich(5.0,6.0),
				new StaerkeBereich(6.0,7.0),
				new StaerkeBereich(7.0,8.0),
				new StaerkeBereich(7.5,8.5),
				new StaerkeBereich(8.0,9.0),
				new StaerkeBereich(9.0,10.0),
				new StaerkeBereich(10.0,12.0),
				new StaerkeBereich(11.5,13.0),
				new StaerkeBereich(12.0,13.5)
			},
			new StaerkeBereich[]
			{
				new StaerkeBereich(1.5,2.0),
				new StaerkeBereich(2.0,2.5),
				new StaerkeBereich(2.5,4.0),
				new StaerkeBereich(3.0,4.5),
				new StaerkeBereich(4.5,5.5),
				new StaerkeBereich(5.5,6.5),
				new StaerkeBereich(5.5,7.0),
				new StaerkeBereich(6.0,7.5),
				new StaerkeBereich(6.5,8.5),
				new StaerkeBereich(7.5,9.5),
				new StaerkeBereich(9.0,11.0),
				new StaerkeBereich(9.5,11.5)
			},
			new StaerkeBereich[]
			{
				new StaerkeBereich(1.0,1.0),
				new StaerkeBereich(1.0,1.5),
				new StaerkeBereich(1.0,2.0),
				new StaerkeBereich(1.5,2.5),
				new StaerkeBereich(2.5,4.0),
				new StaerkeBereich(3.5,5.0),
				new StaerkeBereich(3.5,5.0),
				new StaerkeBereich(4.0,5.5),
				new StaerkeBereich(4.5,6.0),
				new StaerkeBereich(5.5,7.0),
				new StaerkeBereich(7.0,8.5),
				new StaerkeBereich(7.0,9.0)
			}			
		};

		/// <summary>
		/// An immutable range of two doubles. The constructor does not check that min ≤ max; every
		/// entry in ArStaerke keeps that rule, and some have min equal to max, such as (13.5,
		/// 13.5).
		/// </summary>
		public struct StaerkeBereich
		{
			public readonly double st_min;
			public readonly double st_max;

			public StaerkeBereich(double min, double max)
			{
				this.st_min = min;
				this.st_max = max;
			}
		}
		#endregion

		#region Charakteristiken, Weltstars
		/// <summary>
		/// Display texts indexed by the C_ constants, with "---" at C_NULL. GetCharacterIndex
		/// searches this array, so its texts must be unique for the reverse lookup to be
		/// unambiguous.
		/// </summary>
		public static string[] ArCharacter = {"---",
															"Egoist",
															"Frohnatur",
															"Führungsperson",
															"Hitzkopf",
															"Kämpfernatur",
															"Leichtsinniger Spieler",
															"Musterprofi",
															"Nervenbündel",
															"Nervenstarker Spieler",
															"Raffzahn",
															"Schlitzohr",
															"Sensibelchen",
															"Skandalnudel",
															"Treter"};

		/// <summary>
		/// Twelve rows of four character constants each, padded at the end with C_NULL (0) when a
		/// row has fewer than four.
		/// </summary>
		public static int[][] ArCharakterSettings =
		{
			new int[] { C_MUSTERPROFI, C_FUEHRUNG, C_NERVENSTARK, C_NULL },
			new int[] { C_MUSTERPROFI, C_KAEMPFER, C_NULL, C_NULL },
			new int[] { C_MUSTERPROFI, C_RAFFZAHN, C_NULL, C_NULL },
			new int[] { C_FUEHRUNG, C_KAEMPFER, C_SCHLITZOHR, C_NULL },
			new int[] { C_FUEHRUNG, C_RAFFZAHN, C_NULL, C_NULL },
			new int[] { C_HITZKOPF, C_SKANDALNUDEL, C_NULL, C_NULL },
			new int[] { C_HITZKOPF, C_TRETER, C_NULL, C_NULL },
			new int[] { C_SKANDALNUDEL, C_RAFFZAHN, C_EGOIST, C_NULL },
			new int[] { C_SKANDALNUDEL, C_NERVENSTARK, C_SCHLITZOHR, C_NULL },
			new int[] { C_KAEMPFER, C_TRETER, C_NERVENSTARK, C_NULL },
			new int[] { C_NERVENBUENDEL, C_SENSIBEL, C_NULL, C_NULL },
			new int[] { C_FROHNATUR, C_LEICHTSINN, C_SCHLITZOHR, C_NULL }
		};

		/// <summary>
		/// Searches ArCharacter from the start and returns the first index whose text matches
		/// strText by string.Compare, which is case-sensitive and culture-aware. For example,
		/// "Hitzkopf" returns 4 (C_HITZKOPF). A null argument matches nothing and does not throw.
		/// </summary>
		public static int GetCharacterIndex(string strText)
		{
			for (int i = 0; i < ArCharacter.Length; i++)
			{
				if (string.Compare(ArCharacter[i], strText) == 0)
					return i;
			}
			// Unknown or null text yields 0, which is the same as "---" (C_NULL), so callers
			// cannot tell "not found" apart from the placeholder.
			return 0;
		}

		/// <summary>
		/// Each row holds six strings. The first is a decimal written with a comma, such as "18,5",
		/// so reading it as a number requires a culture that uses ',' as the decimal separator;
		/// with the invariant culture, double.Parse would not give 18.5.
		/// </summary>
		public static string[][] Weltstars = {					   
		 new string[]{"18,5","FRA","ST","28","b","378"},
       new string[]{"15,5","GER","TW","36","r","378"},
       new string[]{"15,5","SWE","OM","28","r","378"},
       new string[]{"15,0","ENG","IV","31","r","378"},
       new string[]{"15,0","FRA","LM","32","l","378"},
       new string[]{"14,0","ENG","LV","25","l","378"},
       new string[]{"14,0","BLR","OM","24","l","378"},
       new string[]{"20,0","BRA","OM","25","b","202"},
       new string[]{"18,0","KAM","ST","24","r","202"},
       new string[]{"17,0","POR","ZM","28","b","202"},
       new string[]{"15,5","ESP","IV","27","l","202"},
       new string[]{"15,0","BRA","IV","29","r","202"},
       new string[]{"14,0","NED","DM","28","r","202"},
       new string[]{"14,0","ESP","ZM","25","b","202"},
       new string[]{"17,0","GER","ZM","29","l","469"},
       new string[]{"16,0","GER","TW","36","r","469"},
       new string[]{"15,5","NED","ST","30","b","469"},
       new string[]{"15,0","BRA","IV","27","l","469"},
       new string[]{"14,5","FRA","RV","28","r","469"},
       new string[]{"14,5","GER","OM","25","b","469"},
       new string[]{"14,0","GER","ST","36","r","468"},
       new string[]{"19,5","ENG","OM","27","b","344"},
       new string[]{"17,0","CIV","ST","27","b","344"},
       new string[]{"16,5","FRA","DM","32","r","344"},
       new string[]{"16,0","ARG","ST","30","r","344"},
       new string[]{"15,5","NED","AM","21","b","344"},
       new string[]{"15,0","GHA","DM","23","l","344"},
       new string[]{"15,0","ENG","IV","25","l","344"},
       new string[]{"14,0","ENG","DM","24","r","344"},
       new string[]{"14,5","CZ","ZM","25","r","471"},
       new string[]{"14,5","BRA","OM","30","b","490"},
       new string[]{"14,0","NED","ZM","22","r","478"},
       new string[]{"18,0","BRA","ST","23","b","163"},
       new string[]{"15,5","ARG","IV","27","r","163"},
       new string[]{"15,5","ARG","DM","25","r","163"},
       new string[]{"15,0","SMO","ZM","27","b","163"},
       new string[]{"14,5","ARG","ZM","30","l","163"},
       new string[]{"17,5","CZ","oLM","33","l","151"},
       new string[]{"16,5","SWE","ST","24","b","151"},
       new string[]{"16,5","ITA","IV","32","r","151"},
       new string[]{"16,0","ITA","TW","27","r","151"},
       new string[]{"16,0","ITA","ST","31","l","151"},
       new string[]{"16,0","FRA","DM","29","b","151"},
       new string[]{"14,5","BRA","DM","29","r","151"},
       new string[]{"14,5","ITA","AV","28","b","151"},
       new string[]{"14,5","ESP","ZM","30","r","206"},
       new string[]{"17,5","ENG","ZM","25","b","350"},
       new string[]{"14,0","ENG","IV","27","l","350"},
       new string[]{"14,0","POL","TW","32","r","350"},
       new string[]{"17,0","BRA","ZM","30","b","13"},
       new string[]{"17,5","NED","ST","29","b","351"},
       new string[]{"16,5","POR","OM","20","b","351"},
       new string[]{"16,0","IRL","DM","34","r","351"},
       new string[]{"15,5","ENG","IV","27","r","351"},
       new string[]{"15,0","ENG","ST","20","r","351"},
       new string[]{"14,5","WAL","LM","32","l","351"},
       new string[]{"14,5","ENG","ZM","31","b","351"},
       new string[]{"14,0","ARG","LV","27","l","351"},
       new string[]{"14,0","FRA","TW","34","l","9"},
       new string[]{"18,5","UKR","ST","29","b","158"},
       new string[]{"17,0","BRA","OM","23","b","158"},
       new string[]{"17,0","ITA","IV","37","r","158"},
       new string[]{"16,0","ITA","IV","29","r","158"},
       new string[]{"15,5","NED","IV","33","l","158"},
       new string[]{"15,0","ITA","ST","23","l","158"},
       new string[]{"15,0","ITA","ST","32","r","158"},
       new string[]{"15,0","ITA","DM","26","b","158"},
       new string[]{"14,0","ITA","RM","27","r","158"},
       new string[]{"14,0","BRA","OM","22","r","910"},
       new string[]{"17,5","BRA","ST","29","b","197"},
       new string[]{"16,5","FRA","ZM","33","b","197"},
       new string[]{"16,5","BRA","AS","21","b","197"},
       new string[]{"16,0","ENG","RM","30","r","197"},
       new string[]{"16,0","ESP","ST","28","r","197"},
       new string[]{"15,5","BRA","LV","32","l","197"},
       new string[]{"15,0","POR","AM","33","b","197"},
       new string[]{"14,5","BRA","AM","24","b","197"},
       new string[]{"16,0","ITA","OM","29","r","162"},
       new string[]{"14,5","BRA","IV","29","r","477"},
       new string[]{"14,0","GER","TW","32","r","477"},
       new string[]{"14,0","ARG","IV","32","l","211"},
       new string[]{"16,5","ARG","ZM","27","b","215"}
		};
		#endregion
	}
}
