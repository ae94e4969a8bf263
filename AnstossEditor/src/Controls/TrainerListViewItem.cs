/*
 * Each item is one trainer slot in a Windows Forms list, tied to a row of the PERSON table. The
 * constructor builds the item unchecked with a "-" placeholder. Read fills the public fields from
 * a data reader and marks the item checked. Update then redraws the second column and the text
 * colour from the Checked state. Write sends the current field values back to the row as a single
 * UPDATE statement.
 */
using System;

namespace AnstossEditor.Controls
{
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.Drawing;

    class TrainerListViewItem : ListViewItem
    {
        #region Eigenschaften
        /// <summary>
        /// Each item creates its own helper instances: cDBTables normalizes the name strings and
        /// runs the statement in Write, and cDBMisc validates the birth date.
        /// </summary>
        AnstossEditor.Codes.DBTables cDBTables = new AnstossEditor.Codes.DBTables();
        AnstossEditor.Codes.DBMisc cDBMisc = new AnstossEditor.Codes.DBMisc();

        /// <summary>
        /// Includes every column that Read looks up, so a reader from a query selecting these
        /// columns satisfies Read; it also lists columns that Read ignores, such as KOMPETENZ and
        /// GEHALT.
        /// </summary>
        public const string Fields = "PERSON_ID, LAND_ID, NAME, VORNAME, STAAT, GEBURTSDATUM, KOMPETENZ, GEHALT, BERUF, VEREIN, EXTRA1, EXTRA2, " +
                                        "VARIANTE, TYPUS, HAARTYPE, HAARFARBE, FACETEXTUR, FACETEXTUR_BIN, HAERTE, EXNATIONALSPIELER, EXERSTLIGASPIELER, " +
                                        "ANZAHLMEISTERSCHAFTEN, ANZAHLVEREINSPOKAL1, ANZAHLVEREINSPOKAL2, ANZAHLNATIONALTITEL, EUROANSEHEN, TRAINING, TAKTIK, " +
                                        "MOTIVATION, FITNESS, TORWART, FOERDERUNG, JUNGESPIELER, CHARAKTER, PHILOSOPHIE, SYSTEM, RUF, BELIEBTHEIT, VERTRAG, STATUS";

        /// <summary>
        /// Set only by Read and used as the WHERE key in Write, so an item that was never read
        /// still holds 0.
        /// </summary>
        public int PersonId;
        public int Beruf;
        public string Name;
        public string Vorname;

        public int iPersLandId;
        public int iPersStaatID;
        public string strPersFacetextur;    
        public string strPersFacetextur_bin;    
        public DateTime dtPersGebDate;
        public int iAnzahlMeisterschaften;
        public int iAnzahlVereinspokal1;
        public int iAnzahlVereinspokal2;
        public int iAnzahlNationaltitel;
        public int iEuroansehen;
        public int iTraining;
        public int iTaktik;
        public int iMotivation;
        public int iFitness;
        public int iTorwart;
        public int iFoerderung;
        public int iJungespieler;
        public int iCharakter;
        public int iPhilosophie;
        public int iSystem;
        public int iRuf;
        public int iBeliebtheit;
        public int iVertrag;
        public int iStatus;
        public bool bExNationalspieler;
        public bool bExErstligaspieler;

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and concatenating null into the query gives the empty
        /// literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Write()
        {
            // Numbers are inserted as written, booleans concatenate as True or False, and the
            // validated date is quoted in the current culture's ToString format.
            string query = "UPDATE PERSON SET " +
                "LAND_ID=" + iPersLandId + ", " +
                "NAME='" + cDBTables.NormalisiereString(Name) + "', " +
                "VORNAME='" + cDBTables.NormalisiereString(Vorname) + "', " +
                "STAAT=" + iPersStaatID + ", " +
                "GEBURTSDATUM='" + cDBMisc.ValidiereDateTime(dtPersGebDate).ToString() + "', " +
                "BERUF=" + Beruf + ", " +
                "FACETEXTUR='" + EscapeSql(strPersFacetextur) + "', " + 
                "FACETEXTUR_BIN='" + EscapeSql(strPersFacetextur_bin) + "', " + 
                "EXNATIONALSPIELER=" + bExNationalspieler + ", " +
                "EXERSTLIGASPIELER=" + bExErstligaspieler + ", " +
                "ANZAHLMEISTERSCHAFTEN=" + iAnzahlMeisterschaften + ", " +
                "ANZAHLVEREINSPOKAL1=" + iAnzahlVereinspokal1 + ", " +
                "ANZAHLVEREINSPOKAL2=" + iAnzahlVereinspokal2 + ", " +
                "ANZAHLNATIONALTITEL=" + iAnzahlNationaltitel + ", " +
                "EUROANSEHEN=" + iEuroansehen + ", " +
                "TRAINING=" + iTraining + ", " +
                "TAKTIK=" + iTaktik + ", " +
                "MOTIVATION=" + iMotivation + ", " +
                "FITNESS=" + iFitness + ", " +
                "TORWART=" + iTorwart + ", " +
                "FOERDERUNG=" + iFoerderung + ", " +
                "JUNGESPIELER=" + iJungespieler + ", " +
                "CHARAKTER=" + iCharakter + ", " +
                "PHILOSOPHIE=" + iPhilosophie + ", " +
                "SYSTEM=" + iSystem + ", " +
                "RUF=" + iRuf + ", " +
                "BELIEBTHEIT=" + iBeliebtheit + ", " +
                "VERTRAG=" + iVertrag + ", " +
                "STATUS=" + iStatus + 
                " WHERE PERSON_ID=" + PersonId;

            cDBTables.TabelleExecute(query);
        }

        /// <summary>
        /// Copies one reader row into the fields. Columns converted with ToInt16 throw if the value
        /// is DBNull or outside -32768..32767. ToString turns DBNull into an empty string.
        /// </summary>
        public void Read(OleDbDataReader reader)
        {
            PersonId = Convert.ToInt32(reader["PERSON_ID"]);
            Name = Convert.ToString(reader["NAME"]);
            Vorname = Convert.ToString(reader["VORNAME"]);
            Beruf = Convert.ToInt16(reader["BERUF"]);
            iPersLandId = Convert.ToInt32(reader["LAND_ID"]);
            iPersStaatID = Convert.ToInt32(reader["STAAT"]);
            dtPersGebDate = Convert.ToDateTime(reader["GEBURTSDATUM"]);
            strPersFacetextur = Convert.ToString(reader["FACETEXTUR"]);
            strPersFacetextur_bin = Convert.ToString(reader["FACETEXTUR_BIN"]);
            bExNationalspieler = Convert.ToBoolean(reader["EXNATIONALSPIELER"]);
            bExErstligaspieler = Convert.ToBoolean(reader["EXERSTLIGASPIELER"]);
            iAnzahlMeisterschaften = Convert.ToInt16(reader["ANZAHLMEISTERSCHAFTEN"]);
            iAnzahlVereinspokal1 = Convert.ToInt16(reader["ANZAHLVEREINSPOKAL1"]);
            iAnzahlVereinspokal2 = Convert.ToInt16(reader["ANZAHLVEREINSPOKAL2"]);
            iAnzahlNationaltitel = Convert.ToInt16(reader["ANZAHLNATIONALTITEL"]);
            iEuroansehen = Convert.ToInt16(reader["EUROANSEHEN"]);
            iTraining = Convert.ToInt16(reader["TRAINING"]);
            iTaktik = Convert.ToInt16(reader["TAKTIK"]);
            iMotivation = Convert.ToInt16(reader["MOTIVATION"]);
            iFitness = Convert.ToInt16(reader["FITNESS"]);
            iTorwart = Convert.ToInt16(reader["TORWART"]);
            iFoerderung = Convert.ToInt16(reader["FOERDERUNG"]);
            iJungespieler = Convert.ToInt16(reader["JUNGESPIELER"]);
            iCharakter = Convert.ToInt16(reader["CHARAKTER"]);
            iPhilosophie = Convert.ToInt16(reader["PHILOSOPHIE"]);
            iSystem = Convert.ToInt16(reader["SYSTEM"]);
            iRuf = Convert.ToInt16(reader["RUF"]);
            iBeliebtheit = Convert.ToInt16(reader["BELIEBTHEIT"]);
            iVertrag = Convert.ToInt16(reader["VERTRAG"]);
            iStatus = Convert.ToInt16(reader["STATUS"]);

            // Setting Checked before Update makes it show the loaded name in normal text colour.
            Checked = true;

            this.Update();
        }
        #endregion

        /// <summary>
        /// A new item shows the label in the first column and, through Update's unchecked branch, a
        /// "-" placeholder in the second.
        /// </summary>
        public TrainerListViewItem(int beruf, string label)
        {
            Beruf = beruf;
            Text = label;
            Checked = false;

            this.Update();
        }

        public void Update()
        {
            if (Checked)
            {
                // Overwrites SubItems[1], so the "-" sub-item must already exist; the
                // constructor's unchecked Update adds it before Read can call Update here. For
                // example, Vorname Hans and Name Meier display as "Hans Meier".
                SubItems[1].Text = Vorname + " " + Name;

                ForeColor = SystemColors.ControlText;
            }
            else
            {
                // Appends a new sub-item on every call in this state; the first one added becomes
                // SubItems[1].
                SubItems.Add("-");

                ForeColor = SystemColors.GrayText;
            }
        }
    }
}
