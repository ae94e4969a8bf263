/*
 * Saves a club's history for the ten past seasons into the VEREIN_HIST10 table, one row per
 * season, keyed by the club id iVerein_ID and a negative season number from -1 to -10. The values
 * come from form controls whose suffix 00 to 09 matches season -1 to -10. For each season,
 * SchreibeVereinSaisonHist first asks IstVereinSaisonHist whether a row with that club and season
 * exists. If one does, the row is updated; otherwise a new row is inserted, so saving the same
 * club again keeps one row per season. Older seasons carry fewer fields: -1 to -4 include the
 * league place, -5 keeps the full set of flags without a place, and -6 to -10 keep only six winner
 * flags. Both methods read iVerein_ID, so it must hold the edited club's id before the save
 * starts.
 */
namespace AnstossEditor.Controls
{
	using System.Data;
	using System.Windows.Forms;
	using AnstossEditor.Codes;

	public partial class VereinHistorieControl : System.Windows.Forms.UserControl
	{
		#region sonstige Funktionen

		/// <summary>
		/// schreibt die SaisonHistorien der Vereine
		/// </summary>
		private bool SchreibeVereinSaisonHist()
		{
			// The same table name is used for every update and insert in the method, and
			// IstVereinSaisonHist reads from it too, so a row found by the check is the row that
			// gets updated.
			string tbName = "VEREIN_HIST10";
			// Holds the SET part of an UPDATE in the form "column=value, column=value". It is
			// reassigned in full in every update branch, so nothing carries over from one season
			// to the next.
			string tbValues = "";
			// Holds the WHERE condition for an update. It is rebuilt from iVerein_ID and the
			// current iSaison before each update, so it matches only the row that
			// IstVereinSaisonHist just found.
			string tbKeys = "";

			// This is the column list for every insert, with 15 names. Each newValues string below
			// must list exactly 15 values in this same order. The older seasons fill the columns
			// they have no control for with 0, so the positions still line up.
			string newKeys = "verein_id, saison, liga1platz, meister, vize, pokalsieger, imp_sieger, imp_finalist, imp_halbf, imp_teiln, ivp_sieger, ivp_finalist, ivp_teiln, wp_gewinner, sp_gewinner";
			// Holds the comma-separated VALUES list for an insert. Like tbValues, it is rebuilt
			// completely in each insert branch before use.
			string newValues = "";

			// The season counter is set before each block and used three times: in the existence
			// check, in the WHERE condition, and as the second insert value. Setting it late would
			// test one season but write another. Control suffix n belongs to season -(n+1); for
			// example, numeric10JahrePlatz02 goes with season -3.
			int iSaison = -1;

			// BusyDialog an:
			DBConnection.BeginBusy();

			/* ********** das letzte Jahr als Saison -1 ********** */

			
			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?
			if (this.IstVereinSaisonHist(iSaison))
			{
				
				//update als Save
				
				tbValues = "liga1platz=" + 
					this.numeric10JahrePlatz00.Value.ToString() + 
					", meister=" + this.rb10JahreMeister00.Checked.ToString() +
					", vize=" + this.rb10JahreVize00.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger00.Checked.ToString() +
					", imp_sieger=" + this.rbCLSieger00.Checked.ToString() +
					", imp_finalist=" + this.rbCLFinalist00.Checked.ToString() +
					", imp_halbf=" + this.rbCLHalbfinalist00.Checked.ToString() +
					", imp_teiln=" + this.rbCLTeilnehmer00.Checked.ToString() +
					", ivp_sieger=" + this.rbUefaSieger00.Checked.ToString() +
					", ivp_finalist=" + this.rbUefaFinalist00.Checked.ToString() +
					", ivp_teiln=" + this.rbUefaTeilnehmer00.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger00.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger00.Checked.ToString();
					

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", " + 
					this.numeric10JahrePlatz00.Value.ToString() + ", " + 
					this.rb10JahreMeister00.Checked.ToString() +", " +
					this.rb10JahreVize00.Checked.ToString() +", " +
					this.cb10JahrePokalsieger00.Checked.ToString() +", " +
					this.rbCLSieger00.Checked.ToString() +", " +
					this.rbCLFinalist00.Checked.ToString() +", " +
					this.rbCLHalbfinalist00.Checked.ToString() +", " +
					this.rbCLTeilnehmer00.Checked.ToString() +", " +
					this.rbUefaSieger00.Checked.ToString() +", " +
					this.rbUefaFinalist00.Checked.ToString() +", " +
					this.rbUefaTeilnehmer00.Checked.ToString() +", " +
					this.cbWeltpokalSieger00.Checked.ToString() +", " +
					this.cbSiegerpokalSieger00.Checked.ToString();

				// Inserts the season -1 row. The booleans come from Checked.ToString(), so they
				// reach the statement as the text True or False, not quoted. For example, club 7
				// with place 3 and only the champion box ticked gives "7, -1, 3, True, False,
				// False, ...".
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -2 ********** */

			iSaison = -2;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "liga1platz=" + 
					this.numeric10JahrePlatz01.Value.ToString() + 
					", meister=" + this.rb10JahreMeister01.Checked.ToString() +
					", vize=" + this.rb10JahreVize01.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger01.Checked.ToString() +
					", imp_sieger=" + this.rbCLSieger01.Checked.ToString() +
					", imp_finalist=" + this.rbCLFinalist01.Checked.ToString() +
					", imp_halbf=" + this.rbCLHalbfinalist01.Checked.ToString() +
					", imp_teiln=" + this.rbCLTeilnehmer01.Checked.ToString() +
					", ivp_sieger=" + this.rbUefaSieger01.Checked.ToString() +
					", ivp_finalist=" + this.rbUefaFinalist01.Checked.ToString() +
					", ivp_teiln=" + this.rbUefaTeilnehmer01.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger01.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger01.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", " + 
					this.numeric10JahrePlatz01.Value.ToString() + ", " + 
					this.rb10JahreMeister01.Checked.ToString() +", " +
					this.rb10JahreVize01.Checked.ToString() +", " +
					this.cb10JahrePokalsieger01.Checked.ToString() +", " +
					this.rbCLSieger01.Checked.ToString() +", " +
					this.rbCLFinalist01.Checked.ToString() +", " +
					this.rbCLHalbfinalist01.Checked.ToString() +", " +
					this.rbCLTeilnehmer01.Checked.ToString() +", " +
					this.rbUefaSieger01.Checked.ToString() +", " +
					this.rbUefaFinalist01.Checked.ToString() +", " +
					this.rbUefaTeilnehmer01.Checked.ToString() +", " +
					this.cbWeltpokalSieger01.Checked.ToString() +", " +
					this.cbSiegerpokalSieger01.Checked.ToString();

				// Inserts the season -2 row, built exactly like season -1 but from the 01
				// controls. The league place still comes from numeric10JahrePlatz01.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -3 ********** */

			iSaison = -3;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "liga1platz=" + 
					this.numeric10JahrePlatz02.Value.ToString() + 
					", meister=" + this.rb10JahreMeister02.Checked.ToString() +
					", vize=" + this.rb10JahreVize02.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger02.Checked.ToString() +
					", imp_sieger=" + this.rbCLSieger02.Checked.ToString() +
					", imp_finalist=" + this.rbCLFinalist02.Checked.ToString() +
					", imp_halbf=" + this.rbCLHalbfinalist02.Checked.ToString() +
					", imp_teiln=" + this.rbCLTeilnehmer02.Checked.ToString() +
					", ivp_sieger=" + this.rbUefaSieger02.Checked.ToString() +
					", ivp_finalist=" + this.rbUefaFinalist02.Checked.ToString() +
					", ivp_teiln=" + this.rbUefaTeilnehmer02.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger02.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger02.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", " + 
					this.numeric10JahrePlatz02.Value.ToString() + ", " + 
					this.rb10JahreMeister02.Checked.ToString() +", " +
					this.rb10JahreVize02.Checked.ToString() +", " +
					this.cb10JahrePokalsieger02.Checked.ToString() +", " +
					this.rbCLSieger02.Checked.ToString() +", " +
					this.rbCLFinalist02.Checked.ToString() +", " +
					this.rbCLHalbfinalist02.Checked.ToString() +", " +
					this.rbCLTeilnehmer02.Checked.ToString() +", " +
					this.rbUefaSieger02.Checked.ToString() +", " +
					this.rbUefaFinalist02.Checked.ToString() +", " +
					this.rbUefaTeilnehmer02.Checked.ToString() +", " +
					this.cbWeltpokalSieger02.Checked.ToString() +", " +
					this.cbSiegerpokalSieger02.Checked.ToString();

				// Inserts the season -3 row from the 02 controls. Its column order is the same as
				// in newKeys.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -4 ********** */

			iSaison = -4;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "liga1platz=" + 
					this.numeric10JahrePlatz03.Value.ToString() + 
					", meister=" + this.rb10JahreMeister03.Checked.ToString() +
					", vize=" + this.rb10JahreVize03.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger03.Checked.ToString() +
					", imp_sieger=" + this.rbCLSieger03.Checked.ToString() +
					", imp_finalist=" + this.rbCLFinalist03.Checked.ToString() +
					", imp_halbf=" + this.rbCLHalbfinalist03.Checked.ToString() +
					", imp_teiln=" + this.rbCLTeilnehmer03.Checked.ToString() +
					", ivp_sieger=" + this.rbUefaSieger03.Checked.ToString() +
					", ivp_finalist=" + this.rbUefaFinalist03.Checked.ToString() +
					", ivp_teiln=" + this.rbUefaTeilnehmer03.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger03.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger03.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", " + 
					this.numeric10JahrePlatz03.Value.ToString() + ", " + 
					this.rb10JahreMeister03.Checked.ToString() +", " +
					this.rb10JahreVize03.Checked.ToString() +", " +
					this.cb10JahrePokalsieger03.Checked.ToString() +", " +
					this.rbCLSieger03.Checked.ToString() +", " +
					this.rbCLFinalist03.Checked.ToString() +", " +
					this.rbCLHalbfinalist03.Checked.ToString() +", " +
					this.rbCLTeilnehmer03.Checked.ToString() +", " +
					this.rbUefaSieger03.Checked.ToString() +", " +
					this.rbUefaFinalist03.Checked.ToString() +", " +
					this.rbUefaTeilnehmer03.Checked.ToString() +", " +
					this.cbWeltpokalSieger03.Checked.ToString() +", " +
					this.cbSiegerpokalSieger03.Checked.ToString();

				// Inserts the season -4 row from the 03 controls. This is the last season whose
				// league place is read from a numeric control.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -5 ********** */

			iSaison = -5;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "meister=" + this.rb10JahreMeister04.Checked.ToString() +
					", vize=" + this.rb10JahreVize04.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger04.Checked.ToString() +
					", imp_sieger=" + this.rbCLSieger04.Checked.ToString() +
					", imp_finalist=" + this.rbCLFinalist04.Checked.ToString() +
					", imp_halbf=" + this.rbCLHalbfinalist04.Checked.ToString() +
					", imp_teiln=" + this.rbCLTeilnehmer04.Checked.ToString() +
					", ivp_sieger=" + this.rbUefaSieger04.Checked.ToString() +
					", ivp_finalist=" + this.rbUefaFinalist04.Checked.ToString() +
					", ivp_teiln=" + this.rbUefaTeilnehmer04.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger04.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger04.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", 0"  + ", " + 
					this.rb10JahreMeister04.Checked.ToString() +", " +
					this.rb10JahreVize04.Checked.ToString() +", " +
					this.cb10JahrePokalsieger04.Checked.ToString() +", " +
					this.rbCLSieger04.Checked.ToString() +", " +
					this.rbCLFinalist04.Checked.ToString() +", " +
					this.rbCLHalbfinalist04.Checked.ToString() +", " +
					this.rbCLTeilnehmer04.Checked.ToString() +", " +
					this.rbUefaSieger04.Checked.ToString() +", " +
					this.rbUefaFinalist04.Checked.ToString() +", " +
					this.rbUefaTeilnehmer04.Checked.ToString() +", " +
					this.cbWeltpokalSieger04.Checked.ToString() +", " +
					this.cbSiegerpokalSieger04.Checked.ToString();

				// Inserts the season -5 row. It has no place control, so the literal 0 fills
				// liga1platz as the third value. The update branch above leaves liga1platz out, so
				// an existing row keeps its stored place.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -6 ********** */

			iSaison = -6;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "meister=" + this.cb10JahreMeister05.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger05.Checked.ToString() +
					", imp_sieger=" + this.cbCLSieger05.Checked.ToString() +
					", ivp_sieger=" + this.cbUefaSieger05.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger05.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger05.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", 0" + ", " + 
					this.cb10JahreMeister05.Checked.ToString() +", 0, " +
					this.cb10JahrePokalsieger05.Checked.ToString() +", " +
					this.cbCLSieger05.Checked.ToString() +", 0, 0, 0, " +
					this.cbUefaSieger05.Checked.ToString() +", 0, 0, " +
					this.cbWeltpokalSieger05.Checked.ToString() +", " +
					this.cbSiegerpokalSieger05.Checked.ToString();

				// Inserts the season -6 row. Only six flags have controls here: meister,
				// pokalsieger, imp_sieger, ivp_sieger, wp_gewinner and sp_gewinner. The literal
				// zeros fill liga1platz, vize, imp_finalist, imp_halbf, imp_teiln, ivp_finalist
				// and ivp_teiln in their newKeys positions, which still gives 15 values. On
				// update, those seven columns are left untouched.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -7 ********** */

			iSaison = -7;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "meister=" + this.cb10JahreMeister06.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger06.Checked.ToString() +
					", imp_sieger=" + this.cbCLSieger06.Checked.ToString() +
					", ivp_sieger=" + this.cbUefaSieger06.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger06.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger06.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", 0" + ", " + 
					this.cb10JahreMeister06.Checked.ToString() +", 0, " +
					this.cb10JahrePokalsieger06.Checked.ToString() +", " +
					this.cbCLSieger06.Checked.ToString() +", 0, 0, 0, " +
					this.cbUefaSieger06.Checked.ToString() +", 0, 0, " +
					this.cbWeltpokalSieger06.Checked.ToString() +", " +
					this.cbSiegerpokalSieger06.Checked.ToString();

				// Inserts the season -7 row from the 06 checkboxes. It uses the same pattern of
				// zeros as season -6.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -8 ********** */

			iSaison = -8;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "meister=" + this.cb10JahreMeister07.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger07.Checked.ToString() +
					", imp_sieger=" + this.cbCLSieger07.Checked.ToString() +
					", ivp_sieger=" + this.cbUefaSieger07.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger07.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger07.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", 0" + ", " + 
					this.cb10JahreMeister07.Checked.ToString() +", 0, " +
					this.cb10JahrePokalsieger07.Checked.ToString() +", " +
					this.cbCLSieger07.Checked.ToString() +", 0, 0, 0, " +
					this.cbUefaSieger07.Checked.ToString() +", 0, 0, " +
					this.cbWeltpokalSieger07.Checked.ToString() +", " +
					this.cbSiegerpokalSieger07.Checked.ToString();

				// Inserts the season -8 row from the 07 checkboxes. The zeros sit in the same
				// places as for seasons -6 and -7.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -9 ********** */

			iSaison = -9;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "meister=" + this.cb10JahreMeister08.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger08.Checked.ToString() +
					", imp_sieger=" + this.cbCLSieger08.Checked.ToString() +
					", ivp_sieger=" + this.cbUefaSieger08.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger08.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger08.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", 0" + ", " + 
					this.cb10JahreMeister08.Checked.ToString() +", 0, " +
					this.cb10JahrePokalsieger08.Checked.ToString() +", " +
					this.cbCLSieger08.Checked.ToString() +", 0, 0, 0, " +
					this.cbUefaSieger08.Checked.ToString() +", 0, 0, " +
					this.cbWeltpokalSieger08.Checked.ToString() +", " +
					this.cbSiegerpokalSieger08.Checked.ToString();

				// Inserts the season -9 row from the 08 checkboxes, using the six-flag pattern.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}

			/* ********** saiosn -10 ********** */

			iSaison = -10;

			// bereits eine VereinSaisonHist in der Tabelle für diesen Verein vorhanden ?			
			if (this.IstVereinSaisonHist(iSaison))
			{
				//update als Save
				
				tbValues = "meister=" + this.cb10JahreMeister09.Checked.ToString() +
					", pokalsieger=" + this.cb10JahrePokalsieger09.Checked.ToString() +
					", imp_sieger=" + this.cbCLSieger09.Checked.ToString() +
					", ivp_sieger=" + this.cbUefaSieger09.Checked.ToString() +
					", wp_gewinner=" + this.cbWeltpokalSieger09.Checked.ToString() +
					", sp_gewinner=" + this.cbSiegerpokalSieger09.Checked.ToString();

				// where-bedingung
				tbKeys = "verein_id=" + iVerein_ID.ToString() + " AND saison=" + iSaison.ToString();

				// Tabellendaten update durchführen
				cDBTables.TabelleUpdate(tbName, tbValues, tbKeys);
			}
			else
			{
				//insert new

				// Werte
				newValues = this.iVerein_ID.ToString() + ", " +
					iSaison.ToString() + ", 0" + ", " + 
					this.cb10JahreMeister09.Checked.ToString() +", 0, " +
					this.cb10JahrePokalsieger09.Checked.ToString() +", " +
					this.cbCLSieger09.Checked.ToString() +", 0, 0, 0, " +
					this.cbUefaSieger09.Checked.ToString() +", 0, 0, " +
					this.cbWeltpokalSieger09.Checked.ToString() +", " +
					this.cbSiegerpokalSieger09.Checked.ToString();

				// Inserts the season -10 row from the 09 checkboxes. This is the last of the ten
				// seasons the method writes.
				cDBTables.TabelleInsert(tbName, newKeys, newValues);
			}			

			// BusyDialog aus:
			DBConnection.EndBusy();

			// This method has no path that returns false. Once all ten seasons have been updated
			// or inserted and the busy dialog is closed, it returns true.
			return true;
		}

		
		/// <summary>
		/// prüft, ob der Verein in der Historienliste einen Eintrag hat
		/// </summary>
		private bool IstVereinSaisonHist(int _iSaison)
		{
			// Only the two key columns are requested, because the caller needs to know whether a
			// row exists, not what it holds.
			string select = "verein_id, saison";
			// The condition matches both the current club and the given season. That is the same
			// condition SchreibeVereinSaisonHist then uses as the WHERE clause for its update.
			string where = "verein_id=" + this.iVerein_ID.ToString() + " AND saison=" + _iSaison.ToString();
			// This flag is passed unchanged as the last argument of TabelleSelect.
			bool bIstGesetzt = false;
			// The sort order string is passed through to TabelleSelect as it is.
			string sOrderBy = "";

			// The DataSet created here is replaced by the result of TabelleSelect on the next
			// line.
			DataSet dsVereinSaisonHist = new DataSet();

			// Queries VEREIN_HIST10 for this club and season. The first table of the returned
			// DataSet is read below.
			dsVereinSaisonHist = cDBTables.TabelleSelect("VEREIN_HIST10", select, where, sOrderBy, bIstGesetzt);

			// DataView anhängen:
			DataView dvVereinSaisonHist = new DataView(dsVereinSaisonHist.Tables[0]);


			// Any row count above zero counts as present. If two rows share the same club and
			// season, this still returns true, and the later update then changes every matching
			// row.
			if (dvVereinSaisonHist.Count > 0)
			{
				// A row exists, so the caller updates it instead of inserting a second one.
				return true;
			}
		
			// No row was found, so the caller inserts a new row for this season.
			return false;
		}

		#endregion 
	}
}
