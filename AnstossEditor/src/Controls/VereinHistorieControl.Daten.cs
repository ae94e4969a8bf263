/*
 * Moves a club's history between the database and this control's inputs. LoadDatas clears every
 * field, reads the VEREIN_HIST row into member fields and shows them in spinners and combos, then
 * ticks the per-season title boxes from VEREIN_HIST10. SaveDatas reads the inputs back, writes the
 * main row and hands the per-season part to SchreibeVereinSaisonHist. The title spinners show
 * totals that include the titles ticked for the last ten seasons, while the stored counts hold
 * only the remainder: CheckedChanged handlers add or remove one per tick, and
 * VermindereTitelsummen subtracts the ticked count again before saving. InitDatas must run before
 * LoadDatas, and iLand_ID and iVerein_ID, set by LoadDatas, key every lookup and query afterwards.
 */
#pragma warning disable

using System;
using System.Collections;
using System.Data.OleDb;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    /// <summary>
    /// Zusammenfassung für VereinHistorieControl.
    /// </summary>
    public partial class VereinHistorieControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Copies every input of the main history block into the member fields and writes them to
        /// the club's VEREIN_HIST row, creating that row first when none exists. Returns the
        /// affected-row count of the last TabelleUpdate, so a value below 1 means the row was not
        /// written even after the insert.
        /// </summary>
        int UpdateVereinHistorie()
        {
            // The championship, national cup and both international counts read here are replaced
            // further down by VermindereTitelsummen, which subtracts the seasons ticked in the
            // ten-year section.
            iAnzahlMeisterschaftenIn10 = System.Convert.ToInt32(numericHistMeisterschaften.Value);
            iAnzahlPokaleIn10 = System.Convert.ToInt32(numericHistPokaleNational.Value);
            iHeimsiegFuerTore = System.Convert.ToInt32(numericHistHeimsiegFuerTore.Value);
            iHeimsiegGegenTore = System.Convert.ToInt32(numericHistHeimsiegGegenTore.Value);
            iHeimniederlageFuerTore = System.Convert.ToInt32(numericHistHeimniederlageFuerTore.Value);
            iHeimniederlageGegenTore = System.Convert.ToInt32(numericHistHeimniederlageGegenTore.Value);
            iAuswaertssiegFuerTore = System.Convert.ToInt32(numericHistAuswaertssiegFuerTore.Value);
            iAuswaertssiegGegenTore = System.Convert.ToInt32(numericHistAuswaertssiegGegenTore.Value);
            iAuswaertsniederlageFuerTore = System.Convert.ToInt32(numericHistAuswaertsniederlageFuerTore.Value);
            iAuswaertsniederlageGegenTore = System.Convert.ToInt32(numericHistAuswaertsniederlageGegenTore.Value);
            iZuschauer = System.Convert.ToInt32(numericHistVereinZuschauer.Value);
            iAnzIntMeisterPokale = System.Convert.ToInt32(numericHistMeisterPokaleInter.Value);
            iAnzIntVereinsPokale = System.Convert.ToInt32(numericHistVereinsPokaleInter.Value);

            // Opponents and seasons come from the combo texts: strNone or an unreadable year
            // becomes 0, which LoadDatas later turns back into a name lookup and into strNone
            // through GetJahr(int).
            iHeimsiegGegner = GetVerein(cbHistVereinGegen1);
            iHeimsiegJahr = GetJahr(cbHistVereinJahr1);
            iHeimniederlageGegner = GetVerein(cbHistVereinGegen2);
            iHeimniederlageJahr = GetJahr(cbHistVereinJahr2);
            iAuswaertssieggGegner = GetVerein(cbHistVereinGegen3);
            iAuswaertssiegJahr = GetJahr(cbHistVereinJahr3);
            iAuswaertsniederlageGegner = GetVerein(cbHistVereinGegen4);
            iAuswaertsniederlageJahr = GetJahr(cbHistVereinJahr4);
            iZuschauerGegen = GetVerein(cbHistVereinZuschauerGegen);
            iZuschauerJahr = GetJahr(cbHistVereinZuschauerJahr);

            // Must run after the raw counts above and before strWhat is built; otherwise the
            // stored counts would still contain the ticked seasons, and the handlers would add
            // them a second time on the next load.
            VermindereTitelsummen();

            string strTabName = "VEREIN_HIST";
            string strWhat = "";
            string strWhere = "";
            string strTest = "";
            int iRes;
            // SET list for the update. The check boxes enter through bool.ToString as True or
            // False, and both league seasons are stored as the combo SelectedIndex, which is -1
            // when nothing is selected.
            strWhat = @"HEIMSIEGERGEBNISS_FIRST=" + iHeimsiegFuerTore.ToString() +
                 @", HEIMSIEGERGEBNISS_SECOND=" + iHeimsiegGegenTore.ToString() +
                 @", HEIMSIEGGEGNER=" + iHeimsiegGegner.ToString() +
                 @", HEIMSIEGSAISON_JAHR=" + iHeimsiegJahr.ToString() +
                 @", HEIMNIEDERLAGEERGEBNISS_FIRST=" + iHeimniederlageFuerTore.ToString() +
                 @", HEIMNIEDERLAGEERGEBNISS_SECOND=" + iHeimniederlageGegenTore.ToString() +
                 @", HEIMNIEDERLAGEGEGNER=" + iHeimniederlageGegner.ToString() +
                 @", HEIMNIEDERLAGESAISON_JAHR=" + iHeimniederlageJahr.ToString() +
                 @", AUSWAERTSSIEGERGEBNISS_FIRST=" + iAuswaertssiegFuerTore.ToString() +
                 @", AUSWAERTSSIEGERGEBNISS_SECOND=" + iAuswaertssiegGegenTore.ToString() +
                 @", AUSWAERTSSIEGGEGNER=" + iAuswaertssieggGegner.ToString() +
                 @", AUSWAERTSSIEGSAISON_JAHR=" + iAuswaertssiegJahr.ToString() +
                 @", AUSWAERTSNIEDERLAGEERGEBNISS_FIRST=" + iAuswaertsniederlageFuerTore.ToString() +
                 @", AUSWAERTSNIEDERLAGEERGEBNISS_SECOND=" + iAuswaertsniederlageGegenTore.ToString() +
                 @", AUSWAERTSNIEDERLAGEGEGNER=" + iAuswaertsniederlageGegner.ToString() +
                 @", AUSWAERTSNIEDERLAGESAISON_JAHR=" + iAuswaertsniederlageJahr.ToString() +
                 @", ZUSCHAUERANZAHL=" + iZuschauer.ToString() +
                 @", ZUSCHAUERGEGNER=" + iZuschauerGegen.ToString() +
                 @", ZUSCHAUERSAISON_JAHR=" + iZuschauerJahr.ToString() +
                 @", MEISTERSCHAFTEN_In10=" + iAnzahlMeisterschaftenIn10.ToString() +
                 @", POKALSIEGE_In10=" + iAnzahlPokaleIn10.ToString() +
                 @", TRADITIONSVEREIN=" + checkBoxHistTraditionsverein.Checked +
                 @", ZWEITEGEIGE=" + checkBoxHistVereinZweiteGeige.Checked +
                 @", WARERSTELIGA=" + checkBoxHistWarErsteLiga.Checked +
                 @", WANNERSTELIGA=" + cbHistWannErsteLiga.SelectedIndex.ToString() +
                 @", WARZWEITELIGA=" + checkBoxHistWarZweiteLiga.Checked +
                 @", WANNZWEITELIGA=" + cbHistWannZweiteLiga.SelectedIndex.ToString() +
                 @", INT_MEISTER_In10=" + iAnzIntMeisterPokale.ToString() +
                 @", INT_POKAL_In10=" + iAnzIntVereinsPokale.ToString();

            // Limits the update to the club chosen by the last LoadDatas call.
            strWhere = @"VEREIN_ID=" + iVerein_ID.ToString();

            DBConnection.BeginBusy();
            iRes = cDBTables.TabelleUpdate(strTabName, strWhat, strWhere);
            // An update that touches no row means the club has no VEREIN_HIST row yet, so a bare
            // row holding only VEREIN_ID is inserted and the same update runs again to fill the
            // other columns.
            if (iRes < 1)
            {
                string strId = @"VEREIN_ID";
                string strValue = iVerein_ID.ToString();
                cDBTables.TabelleInsert(strTabName, strId, strValue);
                iRes = cDBTables.TabelleUpdate(strTabName, strWhat, strWhere);
            }
            DBConnection.EndBusy();
            return iRes;
        }

        /// <summary>
        /// Turns an opponent combo into a club id: 0 when the text equals strNone under the
        /// case-sensitive String.Compare, otherwise the id cDBMisc.GetVereinID returns for that
        /// name within country iLand_ID.
        /// </summary>
        int GetVerein(System.Windows.Forms.ComboBox cb)
        {
            if (String.Compare(cb.Text, strNone) != 0)
            {
                return cDBMisc.GetVereinID(iLand_ID, cb.Text);
            }
            return 0;
        }

        /// <summary>
        /// Reads a year combo as a number; any text Convert.ToInt16 rejects, such as an empty box
        /// or a value above 32767, lands in the catch and gives 0, while "1987" gives 1987.
        /// </summary>
        int GetJahr(System.Windows.Forms.ComboBox cb)
        {
            try
            {
                return System.Convert.ToInt16(cb.Text);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Counterpart of the combo reader for loading: 0 or a negative year is shown as strNone,
        /// any other as its digits, so 1987 becomes "1987".
        /// </summary>
        string GetJahr(int iJahr)
        {
            if (iJahr <= 0) return strNone;
            return iJahr.ToString();
        }

        /// <summary>
        /// Enables the first-league dropdown only while its box is checked. When both leagues are
        /// checked and point to the same season index, the user is warned and the first-league
        /// choice is reset to index 0, or to 1 where the other holds 0, because a club cannot play
        /// in two leagues at once.
        /// </summary>
        private void checkBoxHistWarErsteLiga_CheckedChanged(object sender, System.EventArgs e)
        {
            this.cbHistWannErsteLiga.Enabled = this.checkBoxHistWarErsteLiga.Checked;
            if (this.checkBoxHistWarErsteLiga.Checked && this.checkBoxHistWarZweiteLiga.Checked)
            {
                // The >= 0 test keeps two combos that both have nothing selected, and so both
                // report -1, from counting as a clash.
                if (this.cbHistWannErsteLiga.SelectedIndex >= 0 &&
                    this.cbHistWannErsteLiga.SelectedIndex == this.cbHistWannZweiteLiga.SelectedIndex)
                {
                    System.Windows.Forms.MessageBox.Show("Ein Team kann nicht in 2 Ligen zu gleicher Zeit gewesen " +
                        "sein. Bitte ändern.");
                    this.cbHistWannErsteLiga.SelectedIndex = (this.cbHistWannZweiteLiga.SelectedIndex == 0) ? 1 : 0;
                }
            }
        }

        /// <summary>
        /// Same rule as the first-league handler, but here the second-league choice is the one
        /// reset.
        /// </summary>
        private void checkBoxHistWarZweiteLiga_CheckedChanged(object sender, System.EventArgs e)
        {
            this.cbHistWannZweiteLiga.Enabled = this.checkBoxHistWarZweiteLiga.Checked;
            if (this.checkBoxHistWarErsteLiga.Checked && this.checkBoxHistWarZweiteLiga.Checked)
            {
                // Same guard as in the first-league handler: an unselected combo at -1 never
                // triggers the warning.
                if (this.cbHistWannZweiteLiga.SelectedIndex >= 0 &&
                    this.cbHistWannErsteLiga.SelectedIndex == this.cbHistWannZweiteLiga.SelectedIndex)
                {
                    System.Windows.Forms.MessageBox.Show("Ein Team kann nicht in 2 Ligen zu gleicher Zeit gewesen " +
                        "sein. Bitte ändern.");
                    this.cbHistWannZweiteLiga.SelectedIndex = (this.cbHistWannErsteLiga.SelectedIndex == 0) ? 1 : 0;
                }
            }
        }

        /// <summary>
        /// Turns the four shown title totals into the values to store by subtracting the seasons
        /// ticked for each title. Worked: 5 championships shown with three seasons ticked stores 2;
        /// when the ticks equal or exceed the shown total, 0 is stored. The result is always true.
        /// </summary>
        bool VermindereTitelsummen()
        {
            // Meisterschaft
            int iUsed = ErmittleAbzugMeister();
            if ((decimal)iUsed < numericHistMeisterschaften.Value && numericHistMeisterschaften.Value < new Decimal(99))
                iAnzahlMeisterschaftenIn10 = (int)numericHistMeisterschaften.Value - iUsed;
            else
                iAnzahlMeisterschaftenIn10 = 0;
            // Pokalsieger
            iUsed = ErmittleAbzugPokal();
            if ((decimal)iUsed < numericHistPokaleNational.Value && numericHistMeisterschaften.Value < new Decimal(99))
                iAnzahlPokaleIn10 = (int)numericHistPokaleNational.Value - iUsed;
            else
                iAnzahlPokaleIn10 = 0;
            // Meisterschale Intern
            iUsed = ErmittleAbzugMeisterPokal();
            if ((decimal)iUsed < numericHistMeisterPokaleInter.Value && numericHistMeisterschaften.Value < new Decimal(99))
                iAnzIntMeisterPokale = (int)numericHistMeisterPokaleInter.Value - iUsed;
            else
                iAnzIntMeisterPokale = 0;
            // Vereinsweitbewerbssieger
            iUsed = ErmittleAbzugVereinsPokal();
            if ((decimal)iUsed < numericHistVereinsPokaleInter.Value && numericHistMeisterschaften.Value < new Decimal(99))
                iAnzIntVereinsPokale = (int)numericHistVereinsPokaleInter.Value - iUsed;
            else
                iAnzIntVereinsPokale = 0;
            return true;
        }

        /// <summary>
        /// Reverse of VermindereTitelsummen: puts stored count plus ticked seasons back into the
        /// four spinners. The three cup sums pass through cDBMisc.MakeIndexValid with the spinner
        /// Maximum as bound before being assigned.
        /// </summary>
        void ErhoeheTitelsummen()
        {
            // Meisterschaft
            int iUsed = ErmittleAbzugMeister();
            numericHistMeisterschaften.Value = (decimal)(iAnzahlMeisterschaftenIn10 + iUsed);
            // Pokalsieger
            iUsed = ErmittleAbzugPokal();
            numericHistPokaleNational.Value = (decimal)cDBMisc.MakeIndexValid(iAnzahlPokaleIn10 + iUsed,
                (int)numericHistPokaleNational.Maximum);
            // Meisterschale Intern
            iUsed = ErmittleAbzugMeisterPokal();
            numericHistMeisterPokaleInter.Value = (decimal)cDBMisc.MakeIndexValid(iAnzIntMeisterPokale + iUsed,
                (int)numericHistMeisterPokaleInter.Maximum);
            // Vereinsweitbewerbssieger
            iUsed = ErmittleAbzugVereinsPokal();
            numericHistVereinsPokaleInter.Value = (decimal)cDBMisc.MakeIndexValid(iAnzIntVereinsPokale + iUsed,
                (int)numericHistVereinsPokaleInter.Maximum);
        }

        /// <summary>
        /// Counts the ticked championship seasons: radio buttons for 00 to 04, check boxes for 05
        /// to 09, one per ticked control, so the result lies between 0 and 10.
        /// </summary>
        int ErmittleAbzugMeister()
        {
            int iRes = 0;
            if (rb10JahreMeister00.Checked) iRes++;
            if (rb10JahreMeister01.Checked) iRes++;
            if (rb10JahreMeister02.Checked) iRes++;
            if (rb10JahreMeister03.Checked) iRes++;
            if (rb10JahreMeister04.Checked) iRes++;
            if (cb10JahreMeister05.Checked) iRes++;
            if (cb10JahreMeister06.Checked) iRes++;
            if (cb10JahreMeister07.Checked) iRes++;
            if (cb10JahreMeister08.Checked) iRes++;
            if (cb10JahreMeister09.Checked) iRes++;
            return iRes;
        }

        /// <summary>
        /// Same count for national cup wins; all ten controls are check boxes here.
        /// </summary>
        int ErmittleAbzugPokal()
        {
            int iRes = 0;
            if (cb10JahrePokalsieger00.Checked) iRes++;
            if (cb10JahrePokalsieger01.Checked) iRes++;
            if (cb10JahrePokalsieger02.Checked) iRes++;
            if (cb10JahrePokalsieger03.Checked) iRes++;
            if (cb10JahrePokalsieger04.Checked) iRes++;
            if (cb10JahrePokalsieger05.Checked) iRes++;
            if (cb10JahrePokalsieger06.Checked) iRes++;
            if (cb10JahrePokalsieger07.Checked) iRes++;
            if (cb10JahrePokalsieger08.Checked) iRes++;
            if (cb10JahrePokalsieger09.Checked) iRes++;
            return iRes;
        }

        /// <summary>
        /// Same count over the CL winner controls, feeding the international champions total.
        /// </summary>
        int ErmittleAbzugMeisterPokal()
        {
            int iRes = 0;
            if (rbCLSieger00.Checked) iRes++;
            if (rbCLSieger01.Checked) iRes++;
            if (rbCLSieger02.Checked) iRes++;
            if (rbCLSieger03.Checked) iRes++;
            if (rbCLSieger04.Checked) iRes++;
            if (cbCLSieger05.Checked) iRes++;
            if (cbCLSieger06.Checked) iRes++;
            if (cbCLSieger07.Checked) iRes++;
            if (cbCLSieger08.Checked) iRes++;
            if (cbCLSieger09.Checked) iRes++;
            return iRes;
        }

        /// <summary>
        /// Same count over the Uefa winner controls, feeding the international club cup total.
        /// </summary>
        int ErmittleAbzugVereinsPokal()
        {
            int iRes = 0;
            if (rbUefaSieger00.Checked) iRes++;
            if (rbUefaSieger01.Checked) iRes++;
            if (rbUefaSieger02.Checked) iRes++;
            if (rbUefaSieger03.Checked) iRes++;
            if (rbUefaSieger04.Checked) iRes++;
            if (cbUefaSieger05.Checked) iRes++;
            if (cbUefaSieger06.Checked) iRes++;
            if (cbUefaSieger07.Checked) iRes++;
            if (cbUefaSieger08.Checked) iRes++;
            if (cbUefaSieger09.Checked) iRes++;
            return iRes;
        }

        /// <summary>
        /// Füllt die Gegner-Comboboxen mit den Vereinen aus myVereinAL und die Jahres-Comboboxen
        /// mit den Jahren vom Startjahr rückwärts bis 1900, jeweils mit strNone als erstem Eintrag.
        /// </summary>
        void BuildDDs()
        {
            // Kept as a field because LoadDatas later removes the loaded club from exactly these
            // five lists and resets them to their first entry.
            cbGegnerVereine = new System.Windows.Forms.ComboBox[] { cbHistVereinGegen1, cbHistVereinGegen2,
                cbHistVereinGegen3, cbHistVereinGegen4, cbHistVereinZuschauerGegen };
            foreach (System.Windows.Forms.ComboBox cb in cbGegnerVereine)
                cDBMisc.FillCB(cb, strNone, myVereinAL);

            ArrayList alJahre = new ArrayList();
            // Years run newest first from cDBMisc.GetStartJahr down to 1900 inclusive; a start
            // year of 2000 gives 101 year entries.
            for (int i = cDBMisc.GetStartJahr(); i >= 1900; i--)
                alJahre.Add(i.ToString());
            foreach (System.Windows.Forms.ComboBox cb in new System.Windows.Forms.ComboBox[] { cbHistVereinJahr1,
                cbHistVereinJahr2, cbHistVereinJahr3, cbHistVereinJahr4, cbHistVereinZuschauerJahr })
                cDBMisc.FillCB(cb, strNone, alJahre);
        }

        /// <summary>
        /// Leert alle Felder: erst Haken weg und bei den Auswahlknöpfen "nichts" (…Nix…), danach
        /// Zähler auf ihr Minimum und Comboboxen auf den ersten Eintrag. Die Zähler kommen zuletzt,
        /// weil die Haken-Handler sie beim Leeren verändern.
        /// </summary>
        void ClearFields()
        {
            ClearFields(this, false);
            ClearFields(this, true);
        }

        void ClearFields(System.Windows.Forms.Control parent, bool bWerte)
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                // The else-if chain changes each control at most once per pass: with bWerte false
                // only ticks and the Nix radio buttons, with bWerte true only spinners and combos.
                // A combo is set only when it has items, because SelectedIndex = 0 on an empty
                // list throws.
                if (!bWerte && c is System.Windows.Forms.CheckBox)
                    ((System.Windows.Forms.CheckBox)c).Checked = false;
                else if (!bWerte && c is System.Windows.Forms.RadioButton && c.Name.IndexOf("Nix") >= 0)
                    ((System.Windows.Forms.RadioButton)c).Checked = true;
                else if (bWerte && c is System.Windows.Forms.NumericUpDown)
                    ((System.Windows.Forms.NumericUpDown)c).Value = ((System.Windows.Forms.NumericUpDown)c).Minimum;
                else if (bWerte && c is System.Windows.Forms.ComboBox && ((System.Windows.Forms.ComboBox)c).Items.Count > 0)
                    ((System.Windows.Forms.ComboBox)c).SelectedIndex = 0;
                // Recurses into every child, so controls inside group boxes, panels or tab pages
                // are reached as well.
                ClearFields(c, bWerte);
            }
        }

        /// <summary>
        /// Liest die VEREIN_HIST-Zeile des Vereins in die Felder, die LoadDatas anzeigt. Gibt false
        /// zurück, wenn der Verein keine Zeile hat.
        /// </summary>
        bool LeseVereinHist()
        {
            // The column order here fixes the ItemArray positions read below; adding or moving a
            // column means shifting every index after it.
            string strFelder = "HEIMSIEGERGEBNISS_FIRST, HEIMSIEGERGEBNISS_SECOND, HEIMSIEGGEGNER, HEIMSIEGSAISON_JAHR," +
                " HEIMNIEDERLAGEERGEBNISS_FIRST, HEIMNIEDERLAGEERGEBNISS_SECOND, HEIMNIEDERLAGEGEGNER, HEIMNIEDERLAGESAISON_JAHR," +
                " AUSWAERTSSIEGERGEBNISS_FIRST, AUSWAERTSSIEGERGEBNISS_SECOND, AUSWAERTSSIEGGEGNER, AUSWAERTSSIEGSAISON_JAHR," +
                " AUSWAERTSNIEDERLAGEERGEBNISS_FIRST, AUSWAERTSNIEDERLAGEERGEBNISS_SECOND, AUSWAERTSNIEDERLAGEGEGNER," +
                " AUSWAERTSNIEDERLAGESAISON_JAHR, ZUSCHAUERANZAHL, ZUSCHAUERGEGNER, ZUSCHAUERSAISON_JAHR," +
                " MEISTERSCHAFTEN_In10, POKALSIEGE_In10, TRADITIONSVEREIN, ZWEITEGEIGE, WARERSTELIGA, WANNERSTELIGA," +
                " WARZWEITELIGA, WANNZWEITELIGA, INT_MEISTER_In10, INT_POKAL_In10";
            System.Data.DataTable dt = LeseZeilen("VEREIN_HIST", strFelder);
            // No row for the club: nothing is read, and LoadDatas keeps the cleared fields.
            if (dt.Rows.Count < 1) return false;
            // Only the first row is used. Every column must hold a value, since Convert.ToInt32
            // and Convert.ToBoolean throw on DBNull.
            object[] o = dt.Rows[0].ItemArray;

            // Die Positionen folgen der Feldliste oben.
            iHeimsiegFuerTore = Convert.ToInt32(o[0]);
            iHeimsiegGegenTore = Convert.ToInt32(o[1]);
            iHeimsiegGegner = Convert.ToInt32(o[2]);
            iHeimsiegJahr = Convert.ToInt32(o[3]);
            iHeimniederlageFuerTore = Convert.ToInt32(o[4]);
            iHeimniederlageGegenTore = Convert.ToInt32(o[5]);
            iHeimniederlageGegner = Convert.ToInt32(o[6]);
            iHeimniederlageJahr = Convert.ToInt32(o[7]);
            iAuswaertssiegFuerTore = Convert.ToInt32(o[8]);
            iAuswaertssiegGegenTore = Convert.ToInt32(o[9]);
            iAuswaertssieggGegner = Convert.ToInt32(o[10]);
            iAuswaertssiegJahr = Convert.ToInt32(o[11]);
            iAuswaertsniederlageFuerTore = Convert.ToInt32(o[12]);
            iAuswaertsniederlageGegenTore = Convert.ToInt32(o[13]);
            iAuswaertsniederlageGegner = Convert.ToInt32(o[14]);
            iAuswaertsniederlageJahr = Convert.ToInt32(o[15]);
            iZuschauer = Convert.ToInt32(o[16]);
            iZuschauerGegen = Convert.ToInt32(o[17]);
            iZuschauerJahr = Convert.ToInt32(o[18]);
            iAnzahlMeisterschaftenIn10 = Convert.ToInt32(o[19]);
            iAnzahlPokaleIn10 = Convert.ToInt32(o[20]);
            bTradition = Convert.ToBoolean(o[21]);
            bZweiteGeige = Convert.ToBoolean(o[22]);
            bWarErsteLiga = Convert.ToBoolean(o[23]);
            iErsteLigaVorJahren = Convert.ToInt32(o[24]);
            bWarZweiteLiga = Convert.ToBoolean(o[25]);
            iZweiteLigaVorJahren = Convert.ToInt32(o[26]);
            iAnzIntMeisterPokale = Convert.ToInt32(o[27]);
            iAnzIntVereinsPokale = Convert.ToInt32(o[28]);
            return true;
        }

        /// <summary>
        /// Liest die Felder strFelder der Zeilen des Vereins aus strTabelle.
        /// </summary>
        System.Data.DataTable LeseZeilen(string strTabelle, string strFelder)
        {
            // Table and column names are joined into the SQL text, so the shown callers pass only
            // fixed names; the club id is bound to the positional ? placeholder that OleDb uses.
            OleDbCommand cmd = DBConnection.Connection.CreateCommand();
            cmd.CommandText = "SELECT " + strFelder + " FROM " + strTabelle + " WHERE VEREIN_ID=?";
            cmd.Parameters.AddWithValue("?", iVerein_ID);
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            adapter.SelectCommand = cmd;
            System.Data.DataSet ds = new System.Data.DataSet();
            // Fill opens and closes a closed connection by itself and adds the result table even
            // when no row matches, so Tables[0] exists and an unknown club simply yields zero
            // rows.
            adapter.Fill(ds);
            return ds.Tables[0];
        }

        /// <summary>
        /// Liest die Saisonhistorien (VEREIN_HIST10, Saison -1 bis -10) in die Felder der letzten
        /// 10 Jahre; Gegenstück zu SchreibeVereinSaisonHist. Saison -1 gehört zu den Feldern mit
        /// Endung 00, Saison -10 zu 09. Die Haken-Handler zählen dabei die markierten Titel zu den
        /// gespeicherten Titelsummen (Gegenstück zu VermindereTitelsummen).
        /// </summary>
        bool LeseVereinSaisonHist()
        {
            System.Data.DataTable dt = LeseZeilen("VEREIN_HIST10", "*");
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // Worked: saison -1 gives 0 and saison -10 gives 9; saison 0, any positive value
                // and -11 or lower fall outside 0 to 9 and are skipped.
                int i = -Convert.ToInt32(dr["saison"]) - 1;
                if (i < 0 || i > 9) continue;
                // Bis 04 Auswahlknöpfe (rb…), ab 05 Haken (cb…); Vize, Finalisten, Halbfinalisten,
                // Teilnehmer und Platz gibt es nur für einen Teil der Jahre.
                string p = (i < 5) ? "rb" : "cb";
                SetzeHaken(p + "10JahreMeister", i, dr["meister"]);
                SetzeHaken("rb10JahreVize", i, dr["vize"]);
                SetzeHaken("cb10JahrePokalsieger", i, dr["pokalsieger"]);
                SetzeHaken(p + "CLSieger", i, dr["imp_sieger"]);
                SetzeHaken("rbCLFinalist", i, dr["imp_finalist"]);
                SetzeHaken("rbCLHalbfinalist", i, dr["imp_halbf"]);
                SetzeHaken("rbCLTeilnehmer", i, dr["imp_teiln"]);
                SetzeHaken(p + "UefaSieger", i, dr["ivp_sieger"]);
                SetzeHaken("rbUefaFinalist", i, dr["ivp_finalist"]);
                SetzeHaken("rbUefaTeilnehmer", i, dr["ivp_teiln"]);
                SetzeHaken("cbWeltpokalSieger", i, dr["wp_gewinner"]);
                SetzeHaken("cbSiegerpokalSieger", i, dr["sp_gewinner"]);
                // The league place spinner is found by name like the boxes; seasons without such a
                // spinner are skipped, and the stored place passes through cDBMisc.MakeIndexValid
                // with the spinner Maximum as bound.
                System.Windows.Forms.Control[] ac = Controls.Find("numeric10JahrePlatz" + i.ToString("00"), true);
                if (ac.Length > 0)
                    ((System.Windows.Forms.NumericUpDown)ac[0]).Value = (decimal)cDBMisc.MakeIndexValid(Convert.ToInt32(dr["liga1platz"]),
                        (int)((System.Windows.Forms.NumericUpDown)ac[0]).Maximum);
            }
            return true;
        }

        /// <summary>
        /// Setzt den Haken oder Auswahlknopf strName mit Endung i (00–09), falls es ihn gibt. Ein
        /// Auswahlknopf wird nur eingeschaltet, nie aus; "nichts" hat ClearFields gesetzt.
        /// </summary>
        void SetzeHaken(string strName, int i, object oWert)
        {
            // Searches all nested controls and uses the first match if several share the name.
            // Anything that is not a RadioButton is cast to CheckBox, so the name must belong to
            // one of these two types.
            System.Windows.Forms.Control[] ac = Controls.Find(strName + i.ToString("00"), true);
            if (ac.Length == 0) return;
            if (ac[0] is System.Windows.Forms.RadioButton)
            {
                // Convert.ToBoolean accepts a bool or a number, where any non-zero value counts as
                // ticked.
                if (Convert.ToBoolean(oWert)) ((System.Windows.Forms.RadioButton)ac[0]).Checked = true;
            }
            else
                ((System.Windows.Forms.CheckBox)ac[0]).Checked = Convert.ToBoolean(oWert);
        }

        /// <summary>
        /// Ermittelt ObserverDatas für alle relevanten Daten und sorgt für die Darstellung in den Comboboxen
        /// </summary>
        public void InitDatas(System.Collections.ArrayList arrVerein)
        {
            // Must run before LoadDatas: BuildDDs creates cbGegnerVereine, which LoadDatas
            // iterates, and fills the lists that LoadDatas selects from.
            myVereinAL = arrVerein;
            BuildDDs();
        }

        public bool LoadDatas(int iLandId, int iVereinId)
        {
            // Both ids stay set for the later SaveDatas and for every query and name lookup of
            // this control.
            iLand_ID = iLandId;
            iVerein_ID = iVereinId;
            // Clearing first matters: SetzeHaken only switches radio buttons on, and the tick
            // handlers count up from the cleared spinner values.
            ClearFields();

            if (!LeseVereinHist())
            {
                // A club without a VEREIN_HIST row still counts as loaded; its season history is
                // not read in that case.
                return true;
            }
            // Verein aus Gegenlisten entfernen
            string strName = cDBMisc.GetVereinName(iVerein_ID);
            foreach (System.Windows.Forms.ComboBox cb in cbGegnerVereine)
            {
                cb.Items.Remove(strName);
                cb.SelectedIndex = 0;
            }

            this.checkBoxHistTraditionsverein.Checked = bTradition;
            this.checkBoxHistVereinZweiteGeige.Checked = bZweiteGeige;
            // The spinners receive the stored remainders here, before LeseVereinSaisonHist ticks
            // the season boxes at the end and the handlers add one per tick. Worked: 2 stored
            // championships with three ticked seasons shows 5.
            this.numericHistMeisterschaften.Value = (decimal)cDBMisc.MakeIndexValid(iAnzahlMeisterschaftenIn10,
                (int)numericHistMeisterschaften.Maximum);
            this.numericHistPokaleNational.Value = (decimal)cDBMisc.MakeIndexValid(iAnzahlPokaleIn10,
                (int)numericHistPokaleNational.Maximum);
            this.numericHistMeisterPokaleInter.Value = (decimal)cDBMisc.MakeIndexValid(iAnzIntMeisterPokale,
                (int)numericHistMeisterPokaleInter.Maximum);
            this.numericHistVereinsPokaleInter.Value = (decimal)cDBMisc.MakeIndexValid(iAnzIntVereinsPokale,
                (int)numericHistVereinsPokaleInter.Maximum);
            // Each league box is set before its season index; a change of Checked fires the league
            // handler, which compares both season combos as they stand at that moment.
            this.checkBoxHistWarErsteLiga.Checked = bWarErsteLiga;
            this.cbHistWannErsteLiga.SelectedIndex = cDBMisc.MakeIndexValid(iErsteLigaVorJahren, cbHistWannErsteLiga.Items.Count);
            this.checkBoxHistWarZweiteLiga.Checked = bWarZweiteLiga;
            this.cbHistWannZweiteLiga.SelectedIndex = cDBMisc.MakeIndexValid(iZweiteLigaVorJahren, cbHistWannZweiteLiga.Items.Count);
            this.numericHistHeimsiegFuerTore.Value = (decimal)cDBMisc.MakeIndexValid(iHeimsiegFuerTore,
                (int)numericHistHeimsiegFuerTore.Maximum);
            this.numericHistHeimsiegGegenTore.Value = (decimal)cDBMisc.MakeIndexValid(iHeimsiegGegenTore,
                (int)numericHistHeimsiegGegenTore.Maximum);
            // Opponent ids go back to names through cDBMisc.GetVereinName and years through
            // GetJahr(int), so a stored year of 0 shows strNone.
            this.cbHistVereinGegen1.Text = cDBMisc.GetVereinName(iHeimsiegGegner);
            this.cbHistVereinJahr1.Text = GetJahr(iHeimsiegJahr);
            this.numericHistHeimniederlageFuerTore.Value = (decimal)cDBMisc.MakeIndexValid(iHeimniederlageFuerTore,
                (int)numericHistHeimniederlageFuerTore.Maximum);
            this.numericHistHeimniederlageGegenTore.Value = (decimal)cDBMisc.MakeIndexValid(iHeimniederlageGegenTore,
                (int)numericHistHeimniederlageGegenTore.Maximum);
            this.cbHistVereinGegen2.Text = cDBMisc.GetVereinName(iHeimniederlageGegner);
            this.cbHistVereinJahr2.Text = GetJahr(iHeimniederlageJahr);
            this.numericHistAuswaertssiegFuerTore.Value = (decimal)cDBMisc.MakeIndexValid(iAuswaertssiegFuerTore,
                (int)numericHistAuswaertssiegFuerTore.Maximum);
            this.numericHistAuswaertssiegGegenTore.Value = (decimal)cDBMisc.MakeIndexValid(iAuswaertssiegGegenTore,
                (int)numericHistAuswaertssiegGegenTore.Maximum);
            this.cbHistVereinGegen3.Text = cDBMisc.GetVereinName(iAuswaertssieggGegner);
            this.cbHistVereinJahr3.Text = GetJahr(iAuswaertssiegJahr);
            this.numericHistAuswaertsniederlageFuerTore.Value = (decimal)cDBMisc.MakeIndexValid(iAuswaertsniederlageFuerTore,
                (int)numericHistAuswaertsniederlageFuerTore.Maximum);
            this.numericHistAuswaertsniederlageGegenTore.Value = (decimal)cDBMisc.MakeIndexValid(iAuswaertsniederlageGegenTore,
                (int)numericHistAuswaertsniederlageGegenTore.Maximum);
            this.cbHistVereinGegen4.Text = cDBMisc.GetVereinName(iAuswaertsniederlageGegner);
            this.cbHistVereinJahr4.Text = GetJahr(iAuswaertsniederlageJahr);
            this.numericHistVereinZuschauer.Value = (decimal)cDBMisc.MakeIndexValid(iZuschauer,
                (int)numericHistVereinZuschauer.Maximum);
            this.cbHistVereinZuschauerGegen.Text = cDBMisc.GetVereinName(iZuschauerGegen);
            this.cbHistVereinZuschauerJahr.Text = GetJahr(iZuschauerJahr);
            // Set directly as well, because the league handlers run only when Checked actually
            // changes, for example not when false is set on a box that is already unchecked.
            this.cbHistWannErsteLiga.Enabled = bWarErsteLiga;
            this.cbHistWannZweiteLiga.Enabled = bWarZweiteLiga;

            // Its result, always true, becomes the result of the load.
            return LeseVereinSaisonHist();
        }

        /// <summary>
        /// Writes the main row first, then the per-season rows; UpdateVereinHistorie also leaves
        /// the member title counts reduced by the ticked seasons.
        /// </summary>
        public void SaveDatas()
        {
            UpdateVereinHistorie();
            SchreibeVereinSaisonHist();
        }

        /// <summary>
        /// Championship tick for season -1: ticking adds one to numericHistMeisterschaften,
        /// unticking removes one. As a radio button it also fires when another button in its
        /// container is chosen, which is when the decrement branch runs.
        /// </summary>
        private void rb10JahreMeister00_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (rb10JahreMeister00.Checked)
                {
                    // Raised only after the Maximum test above, so Value never goes past Maximum,
                    // which NumericUpDown would reject with an exception.
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    // The Minimum test keeps the decrement from throwing when the total already
                    // sits at its floor, for example right after ClearFields.
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }

        /// <summary>
        /// Same counting for season -2.
        /// </summary>
        private void rb10JahreMeister01_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (rb10JahreMeister01.Checked)
                {
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }

        /// <summary>
        /// Same counting for season -3.
        /// </summary>
        private void rb10JahreMeister02_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (rb10JahreMeister02.Checked)
                {
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }

        /// <summary>
        /// Same counting for season -4.
        /// </summary>
        private void rb10JahreMeister03_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (rb10JahreMeister03.Checked)
                {
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }

        /// <summary>
        /// Same counting for season -5, the last radio button of the championship row.
        /// </summary>
        private void rb10JahreMeister04_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (rb10JahreMeister04.Checked)
                {
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }

        /// <summary>
        /// Season -6, the first check box: it fires only when the user or SetzeHaken changes this
        /// tick, never because another control was chosen.
        /// </summary>
        private void cb10JahreMeister05_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (cb10JahreMeister05.Checked)
                {
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }

        /// <summary>
        /// Same counting for season -7.
        /// </summary>
        private void cb10JahreMeister06_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (cb10JahreMeister06.Checked)
                {
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }

        /// <summary>
        /// Same counting for season -8.
        /// </summary>
        private void cb10JahreMeister07_CheckedChanged(object sender, System.EventArgs e)
        {
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                if (cb10JahreMeister07.Checked)
                {
                    numericHistMeisterschaften.Value++;
                }
                else
                {
                    if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                        numericHistMeisterschaften.Value--;
                }
            }
        }
    }
}
