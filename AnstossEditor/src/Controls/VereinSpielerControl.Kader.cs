/*
 * Fills the player editor's drop-down lists and loads one club's squad (or, without a club, one
 * country's players) into a sortable list view, then derives the team figures shown beside it.
 * SpielerATeam starts the load and LeseSpielerATeam queries the SPIELER table and fills
 * lvVereinsASpieler with one row per player. BerechneTeamStats reads that list back to count
 * players per team part and average their strength. ZeigeEinzelnenSpielerATeam takes the selected
 * row's player ID into SpielerBaseData and shows that player. The list rows are the shared state:
 * their sub-item order (IP, name, first name, strength, ID, team part) is relied on by the sort
 * handler, the statistics and the single-player view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Pridenor.Controls;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class VereinSpielerControl : UserControl
    {
        /// <summary>
        /// Runs cSpielerLogik.InitFeldspielerGewichtung before the list is read for the current
        /// club held in iVerein_ID, so that step has already happened by the time rows are loaded
        /// and the first player is selected.
        /// </summary>
        private void SpielerATeam()
        {
            // Called first so it has run before LeseSpielerATeam triggers the first-row selection.
            cSpielerLogik.InitFeldspielerGewichtung();
            LeseSpielerATeam(iVerein_ID);
        }
        /// <summary>
        /// Resets every choice list of the player editor to its fixed items and default selection,
        /// and sets up the squad list's sorting. bInitMode is set to true for the whole fill and
        /// only set back to false at the very end.
        /// </summary>
        private void ReadMySpielerDD()
        {
            bInitMode = true;
            this.cbASpielerDefensive.Items.Clear();
            // The ten skill lists (Defensive, Spielaufbau, Offensive, Zweikampf, LangeBaelle,
            // Torschuss, Schnelligkeit, Kurzpass, Technik, Kopfball) each get the same fifteen
            // text items "1" to "15".
            this.cbASpielerDefensive.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            // Index 0 is the item "1", so every skill list starts at its lowest value.
            this.cbASpielerDefensive.SelectedIndex = 0;
            this.cbASpielerSpielaufbau.Items.Clear();
            this.cbASpielerSpielaufbau.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerSpielaufbau.SelectedIndex = 0;
            this.cbASpielerOffensive.Items.Clear();
            this.cbASpielerOffensive.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerOffensive.SelectedIndex = 0;
            this.cbASpielerZweikampf.Items.Clear();
            this.cbASpielerZweikampf.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerZweikampf.SelectedIndex = 0;

            this.cbASpielerLangeBaelle.Items.Clear();
            this.cbASpielerLangeBaelle.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerLangeBaelle.SelectedIndex = 0;


            this.cbASpielerTorschuss.Items.Clear();
            this.cbASpielerTorschuss.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerTorschuss.SelectedIndex = 0;

            this.cbASpielerSchnelligkeit.Items.Clear();
            this.cbASpielerSchnelligkeit.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerSchnelligkeit.SelectedIndex = 0;
            this.cbASpielerKurzpass.Items.Clear();
            this.cbASpielerKurzpass.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerKurzpass.SelectedIndex = 0;

            this.cbASpielerTechnik.Items.Clear();
            this.cbASpielerTechnik.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerTechnik.SelectedIndex = 0;

            this.cbASpielerKopfball.Items.Clear();
            this.cbASpielerKopfball.Items.AddRange(
                            new object[] {"1",
                                          "2",
                                          "3",
                                          "4",
                                          "5",
                                          "6",
                                          "7",
                                          "8",
                                          "9",
                                          "10",
                                          "11",
                                          "12",
                                          "13",
                                          "14",
                                          "15"});
            this.cbASpielerKopfball.SelectedIndex = 0;

            // Four contract-extension options; index 0 selects "keine".
            this.cbASpielerVertragVerlaengerung.Items.Clear();
            this.cbASpielerVertragVerlaengerung.Items.AddRange(
                            new object[] { "keine",
                                           "Option Spieler",
                                           "Option Verein",
                                           "ab 20 Einsätze" });
            this.cbASpielerVertragVerlaengerung.SelectedIndex = 0;

            this.cbASpielerVertragRestjahre.Items.Clear();
            // Remaining contract years as text "1" to "5", with "1" selected by default.
            this.cbASpielerVertragRestjahre.Items.AddRange(
                            new object[] { "1",
                                           "2",
                                           "3",
                                           "4",
                                           "5"});
            this.cbASpielerVertragRestjahre.SelectedIndex = 0;
            this.cbASpielerAusstiegsklausel.Items.Clear();
            // Fifteen release-clause amounts written with dot thousands separators, plus "keine"
            // at index 0, which is the default.
            this.cbASpielerAusstiegsklausel.Items.AddRange(
                            new object[] { "keine",
                                           "100.000",
                                           "250.000",
                                           "500.000",
                                           "1.000.000",
                                           "2.500.000",
                                           "5.000.000",
                                           "7.500.000",
                                           "10.000.000",
                                           "12.500.000",
                                           "15.000.000",
                                           "20.000.000",
                                           "25.000.000",
                                           "30.000.000",
                                           "50.000.000"});
            this.cbASpielerAusstiegsklausel.SelectedIndex = 0;

            // Charakter 1
            this.cbASpielerCharakter1.Items.Clear();
            // All four character lists share the item array DBGenDatas.ArCharacter and start at
            // its first entry.
            this.cbASpielerCharakter1.Items.AddRange(DBGenDatas.ArCharacter);
            this.cbASpielerCharakter1.SelectedIndex = 0;
            // Only the first character list starts enabled; lists 2 to 4 are disabled here.
            this.cbASpielerCharakter1.Enabled = true;
            // Charakter 2
            this.cbASpielerCharakter2.Items.Clear();
            this.cbASpielerCharakter2.Items.AddRange(DBGenDatas.ArCharacter);
            this.cbASpielerCharakter2.SelectedIndex = 0;
            this.cbASpielerCharakter2.Enabled = false;
            // Charakter 3
            this.cbASpielerCharakter3.Items.Clear();
            this.cbASpielerCharakter3.Items.AddRange(DBGenDatas.ArCharacter);
            this.cbASpielerCharakter3.SelectedIndex = 0;
            this.cbASpielerCharakter3.Enabled = false;
            // Charakter 4
            this.cbASpielerCharakter4.Items.Clear();
            this.cbASpielerCharakter4.Items.AddRange(DBGenDatas.ArCharacter);
            this.cbASpielerCharakter4.SelectedIndex = 0;
            this.cbASpielerCharakter4.Enabled = false;

            this.cbASpielerKonstanz.Items.Clear();
            this.cbASpielerKonstanz.Items.AddRange(
                            new object[] { "---",
                                           "sehr konstant",
                                           "normal konstant",
                                           "unkonstant"});
            // Index 2 selects "normal konstant"; index 0 is the placeholder "---".
            this.cbASpielerKonstanz.SelectedIndex = 2;
            this.cbASpielerTraining.Items.Clear();
            this.cbASpielerTraining.Items.AddRange(
                            new object[] { "Faul",
                                           "Undiszipliniert",
                                           "Normal",
                                           "Diszipliniert",
                                           "Fleißig"});
            // Index 2 selects "Normal", the middle of the five training attitudes from "Faul" to
            // "Fleißig".
            this.cbASpielerTraining.SelectedIndex = 2;
            this.cbASpielerAnfaelligkeit.Items.Clear();
            this.cbASpielerAnfaelligkeit.Items.AddRange(
                            new object[] { "---",
                                           "Robust",
                                           "Normal",
                                           "Empfindlich"});
            // Index 2 selects "Normal"; as with Konstanz, index 0 is "---".
            this.cbASpielerAnfaelligkeit.SelectedIndex = 2;

            this.cbASpielerAutoGenIP.Items.Clear();
            // Thirteen position names for IP, starting with "Torwart" at index 0, which is the
            // default.
            this.cbASpielerAutoGenIP.Items.AddRange(
                            new object[] { "Torwart",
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
            this.cbASpielerAutoGenIP.SelectedIndex = 0;

            this.cbASpielerAutoGenNP.Items.Clear();
            // Same position names as the IP list except that index 0 is "---" instead of
            // "Torwart", so the NP list offers no goalkeeper entry and its default means none
            // chosen.
            this.cbASpielerAutoGenNP.Items.AddRange(
                            new object[] { "---",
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
            this.cbASpielerAutoGenNP.SelectedIndex = 0;

            this.cbASpielerAutoGenNS.Items.Clear();
            // Thirty-eight strength values from "1,0" to "19,5" in steps of 0,5, written with a
            // comma as decimal mark; index 0 selects "1,0".
            this.cbASpielerAutoGenNS.Items.AddRange(
                            new object[] { 
                                           "1,0",
                                           "1,5",
                                           "2,0",
                                           "2,5",
                                           "3,0",
                                           "3,5",
                                           "4,0",
                                           "4,5",
                                           "5,0",
                                           "5,5",
                                           "6,0",
                                           "6,5",
                                           "7,0",
                                           "7,5",
                                           "8,0",
                                           "8,5",
                                           "9,0",
                                           "9,5",
                                           "10,0",
                                           "10,5",
                                           "11,0",
                                           "11,5",
                                           "12,0",
                                           "12,5",
                                           "13,0",
                                           "13,5",
                                           "14,0",
                                           "14,5",
                                           "15,0",
                                           "15,5",
                                           "16,0",
                                           "16,5",
                                           "17,0",
                                           "17,5",
                                           "18,0",
                                           "18,5",
                                           "19,0",
                                           "19,5"});
            this.cbASpielerAutoGenNS.SelectedIndex = 0;


            this.cbASpielerKreativitaet.Items.Clear();
            // Kreativitaet, Instinkt and Praesenz each get the same five levels from "unauffällig"
            // to "außerirdisch", starting at "unauffällig".
            this.cbASpielerKreativitaet.Items.AddRange(
                            new object[] { "unauffällig",
                                           "sehr stark",
                                           "großartig",
                                           "weltklasse", 
                                           "außerirdisch" });
            this.cbASpielerKreativitaet.SelectedIndex = 0;

            this.cbASpielerInstinkt.Items.Clear();
            this.cbASpielerInstinkt.Items.AddRange(
                            new object[] { "unauffällig",
                                           "sehr stark",
                                           "großartig",
                                           "weltklasse", 
                                           "außerirdisch" });
            this.cbASpielerInstinkt.SelectedIndex = 0;

            this.cbASpielerPraesenz.Items.Clear();
            this.cbASpielerPraesenz.Items.AddRange(
                            new object[] { "unauffällig",
                                           "sehr stark",
                                           "großartig",
                                           "weltklasse", 
                                           "außerirdisch" });
            this.cbASpielerPraesenz.SelectedIndex = 0;

            // One sort mode per column: column 0 uses the custom handler below, columns 1 and 2
            // sort as text and column 3 as a number.
            this.lvVereinsASpieler.SetSort(new Pridenor.Controls.Sort[]{Sort.Custom, Sort.String, Sort.String, Sort.Float});
            // The handler is attached with += on every run of this method.
            this.lvVereinsASpieler.OnSort += new AEListView.SortHandler(lvVereinsASpieler_OnSort);
            
            // Cleared only after every list above has its items and selection.
            bInitMode = false;
        }
        /// <summary>
        /// Custom comparison for column 0: orders by the team-part text in sub-item 5, and for
        /// equal team parts by the IP text in sub-item 0.
        /// </summary>
        private int lvVereinsASpieler_OnSort(int column, ListViewItem x, ListViewItem y) 
        {
            if (column == 0) 
            {
                // String.Compare is a culture-aware text comparison, so sub-item 5 is ordered as
                // text, not as a number; for single-digit team parts such as "1" and "3" this
                // matches numeric order.
                int result = String.Compare(x.SubItems[5].Text, y.SubItems[5].Text);
                if (result == 0) 
                {
                    // Tie-break inside one team part, again by text, on the position shown in the
                    // first column.
                    result = String.Compare(x.SubItems[0].Text, y.SubItems[0].Text);
                }
                return result;
            }
            // Every other column returns 0 here, so the handler leaves those columns unordered.
            // Columns 1 to 3 get their String/Float sorting from the SetSort call in
            // ReadMySpielerDD.
            return 0;
        }
        /// <summary>
        /// Loads the players for a club or, when iVereinsID is 0 or less, for the country in
        /// iLand_ID, and rebuilds the list view from them. Resets the per-team-part counters and
        /// the strength sum first, then calls BerechneTeamStats and selects the first row. Always
        /// returns true.
        /// </summary>
        private bool LeseSpielerATeam(int iVereinsID)
        {
            bInitMode = true;
            iAnzTW = 0;
            iAnzAB = 0;
            iAnzMF = 0;
            iAnzST = 0;
            dStaerkesumme = 0;
            string strField = "SPIELER_ID, LAND_ID, NAME, VORNAME, IP, NP, NS, MANNSCHAFTSTEIL";
            // With a club, the filter is the club plus the bLeseSpielerKader value as text, e.g.
            // ID 12 gives "VEREIN=12 AND KADER=" followed by that text.
            string strQWHERE = "VEREIN=" + iVereinsID.ToString();
            if (iVereinsID > 0)
            {
                strQWHERE = strQWHERE + " AND KADER=" + bLeseSpielerKader.ToString();
            }
            else
            {
                // Without a club the filter becomes "VEREIN=" plus that ID together with the
                // country from iLand_ID in the STAAT column.
                strQWHERE = strQWHERE + " AND STAAT=" + iLand_ID.ToString();
                
            }
            // Rows come sorted by team part, then position text; DESC false keeps that ascending.
            string strQORDER = "ORDER BY MANNSCHAFTSTEIL, IP";
            bool DESC = false;
            DataSet ds = ctrlDBTables.TabelleSelect("SPIELER", strField, strQWHERE, strQORDER, DESC);
            // The view has no filter of its own, so its Count equals the table's row count; rows
            // are read from the table itself in the loop.
            DataView dv = new DataView(ds.Tables[0]);

          
            bInitMode = true;
            lvVereinsASpieler.Clear();
            // fixed columnswidth
            lvVereinsASpieler.Columns[0].Width = 30;
            lvVereinsASpieler.Columns[1].Width = 70;
            lvVereinsASpieler.Columns[2].Width = 60;
            lvVereinsASpieler.Columns[3].Width = 35;

            for (int r = 0; r < dv.Count; r++)
            {
                // Enabled again for each row read, so it ends enabled whenever at least one player
                // is loaded.
                SpielerBaseData.Enabled = true;
                DataRow dRow = ds.Tables[0].Rows[r];
                if (dRow != null)
                {
                    // These fields are overwritten on every row; after the loop they hold the
                    // values of the last row read.
                    iSpieler_ID = Convert.ToInt32(dRow["SPIELER_ID"]);

                    // Basics
                    strSpielerName = Convert.ToString(dRow["NAME"]);
                    strSpielerVorname = Convert.ToString(dRow["VORNAME"]);
                    strSpielerIP = Convert.ToString(dRow["IP"]);
                    strSpielerNP = Convert.ToString(dRow["NP"]);
                    dSpielerNS = Convert.ToDouble(dRow["NS"]);
                    iSpielerMannschaftsteil = Convert.ToInt16(dRow["MANNSCHAFTSTEIL"]);

                    ListViewItem lvVereinsASpielerItem;
                    // Sub-item order here is what the sort handler (sub-items 0 and 5),
                    // BerechneTeamStats (0 and 3) and ZeigeEinzelnenSpielerATeam (4) index into.
                    // Strength is rounded to one decimal with the current culture's separator,
                    // e.g. 7.46 is shown as 7,5 or 7.5.
                    lvVereinsASpielerItem = new ListViewItem(new string[] { strSpielerIP,strSpielerName,strSpielerVorname,dSpielerNS.ToString("#0.0"),iSpieler_ID.ToString(),iSpielerMannschaftsteil.ToString()});
                    lvVereinsASpieler.Items.Add(lvVereinsASpielerItem);

                    // Computed per row and overwritten by the next, so only the last row's values
                    // remain afterwards.
                    iSpielerIP = cAutoGen.GetIPfein(strSpielerIP);
                    iSpielerNP = cAutoGen.GetNPfein(strSpielerNP);
                }
            }
            // Works from the rows just added, so it has to run after the loop.
            BerechneTeamStats();
            bInitMode = false;
            if (lvVereinsASpieler.Items.Count > 0)
            {
              // Selecting the first row lets the rest of the control show that player.
              lvVereinsASpieler.SelectItem(0);
            }
            else // kein einziger Spieler im ersten Team
            {
              // With no rows at all, the player fields are emptied and the editor is disabled.
              SpielerScreenClearFelder();
              SpielerBaseData.Enabled = false;
            }
            return true;
        }
        /// <summary>
        /// Derives the squad figures from the list rows and the best-eleven average from the
        /// database. Does nothing when iVerein_ID is 0 or less, so in country mode the labels keep
        /// their previous text.
        /// </summary>
        private void BerechneTeamStats()
        {
            if (iVerein_ID <= 0) return;

            int iAnzahl = 0;
            int iOptimalPos = 0;
            double dVal = 0;
            labelBest11.Text = "0,0";
            iAnzTW = 0;
            iAnzAB = 0;
            iAnzMF = 0;
            iAnzST = 0;
            dStaerkesumme = 0;
            // Each row's position text in sub-item 0 is turned into a position value and then into
            // a team part: 0 counts as goalkeeper, 1 defence, 2 midfield, 3 attack.
            foreach (ListViewItem lvi in lvVereinsASpieler.Items)
            {
                iSpielerIP = cAutoGen.GetIPfein(lvi.SubItems[0].Text);
                iOptimalPos = cAutoGen.GetMannschaftsteil(iSpielerIP);

                // A team part outside 0 to 3 raises no per-part count but is still included in the
                // total and the strength sum.
                switch (iOptimalPos)
                {
                    case 0:
                        iAnzTW++;
                        break;
                    case 1:
                        iAnzAB++;
                        break;
                    case 2:
                        iAnzMF++;
                        break;
                    case 3:
                        iAnzST++;
                        break;

                }
                dVal = 0;
                // An empty strength cell counts as 0 but still counts as a player, which lowers
                // the average. The text is parsed with the current culture, matching how
                // LeseSpielerATeam formatted it.
                if (String.Compare(lvi.SubItems[3].Text, "") != 0)
                {
                    dVal = Convert.ToDouble(lvi.SubItems[3].Text);
                }
                dStaerkesumme += dVal;
                iAnzahl++;
            }

            double dSchnitt = 0;
            // Guards the division for an empty list; the average is then shown as 0,0 or 0.0
            // depending on culture.
            if (iAnzahl > 0)
            {
                // Example: three players with 6,0, 7,5 and 9,0 give a sum of 22,5 and an average
                // of 7,5.
                dSchnitt = dStaerkesumme / iAnzahl;
            }
            labelAAnzSum.Text = iAnzahl.ToString();

            labelASchnitt.Text = dSchnitt.ToString("#0.0");
            labelAAnzTW.Text = iAnzTW.ToString();
            labelAAnzAbw.Text = iAnzAB.ToString();
            labelAAnzMF.Text = iAnzMF.ToString();
            labelAAnzSt.Text = iAnzST.ToString();

            // The best eleven is queried from the database with the country, club and
            // bLeseSpielerKader, not taken from the list rows. The last arguments 1, 4, 4 and 2
            // per team part add up to 11, the divisor used below.
            double dTW = ctrlDBMisc.GetBesteSpielerStaerke(iLand_ID, iVerein_ID, bLeseSpielerKader, 0, 1);
            double dAB = ctrlDBMisc.GetBesteSpielerStaerke(iLand_ID, iVerein_ID, bLeseSpielerKader, 1, 4);
            double dMF = ctrlDBMisc.GetBesteSpielerStaerke(iLand_ID, iVerein_ID, bLeseSpielerKader, 2, 4);
            double dST = ctrlDBMisc.GetBesteSpielerStaerke(iLand_ID, iVerein_ID, bLeseSpielerKader, 3, 2);
            // Example: results of 8, 30, 28 and 18 sum to 84, and 84 / 11 shows as 7,6.
            double dBestElf = (dTW + dAB + dMF + dST) / 11;

            labelBest11.Text = dBestElf.ToString("#0.0");
        }
        /// <summary>
        /// Shows the player of the selected row. Returns false when nothing is selected or the row
        /// has no ID text, true after the player was shown. The fields are cleared first, so a
        /// false return leaves an empty form.
        /// </summary>
        private bool ZeigeEinzelnenSpielerATeam()
        {
            SpielerScreenClearFelder();
            // An empty list also disables the editor, but the selection check below still runs.
            if (lvVereinsASpieler.Items.Count < 1)
            {
                SpielerBaseData.Enabled = false;
            }

            // hier w. der angeklickte Spieler gesetzt
            if (lvVereinsASpieler.SelectedItems.Count < 1) return false;
            ListViewItem lvi = lvVereinsASpieler.SelectedItems[0];

            string strSpielerID;
            // Sub-item 4 holds the ID written by LeseSpielerATeam from iSpieler_ID.
            strSpielerID = lvi.SubItems[4].Text;
            
            if (String.Compare(strSpielerID, "") != 0)
            {
                iSpieler_ID = Convert.ToInt32(strSpielerID);
            }
            else
            {
                return false;
            }
            // The ID is handed over before ZeigeSpieler runs.
            SpielerBaseData.ID = iSpieler_ID;


            ZeigeSpieler();

            return true;
        }
        /// <summary>
        /// Enables or disables the three footedness radio buttons (right, left, both) together.
        /// </summary>
        private void EnableFeet(bool bEnabled)
        {
            rbASpielerRechts.Enabled = bEnabled;
            rbASpielerLinks.Enabled = bEnabled;
            rbASpielerRechtsWieLinks.Enabled = bEnabled;
        }
    }
}
