/*
 * Runs the main MDI window of the editor. The constructor stores the window in a static field so
 * that AutoUebernehmen can read its menu check mark, then builds language and menu entries.
 * CreateOrShow creates each editor window on its first use or after it was closed, and shows it.
 * For export and import, every table in Tabellen gets an XML and a TXT menu item whose Tag is the
 * table's index. Export writes DataSets to files in the Transfer folder. Import reads such a file
 * into an empty DataSet with the table's columns and hands it to the matching DBTables loader.
 * Other handlers add a club, undo changes, reset the database, store image files as binary columns
 * and encrypt or decrypt with RSA.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;

using AnstossEditor.Controls;
using AnstossEditor.Codes;
using Pridenor.Controls;
using System.ComponentModel;
using System.Security.Cryptography;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Collections;

namespace AnstossEditor
{
    #region class declaration
    [Loka( 1, "", "" )]
    public partial class EditorMain : Form
    {
        #region fields
        /// <summary>
        /// Every MDI child made by CreateOrShow, removed again when it is replaced.
        /// </summary>
        private ArrayList childforms = new ArrayList();
        private Form ctrlVerbaende = null;
        private LV_Form ctrlEuroLaender = null;
        private LV_Form ctrlVereine = null;
        private LV_Form ctrlNonEuroLaender = null;
        private LV_Form ctrlNonEuroVereine = null;
        private LLV_Auswahl ctrlLLVAuswahl = null;
        private Verein_Loeschen ctrlVerein_Loeschen = null;
        private Waitform ctrlWaitform = null;
        private DBTables cDBTables = new DBTables();
        private ExcelXML cExcelXML = new ExcelXML();
        private TxtFile cTextFile = new TxtFile();
        private ArrayList myLanguageAL = new ArrayList();
        private bool m_bCheckImages = false;
        /// <summary>
        /// Set in the constructor; null before then, and AutoUebernehmen returns false in that
        /// case.
        /// </summary>
        private static EditorMain hauptfenster = null;

        /// <summary>
        /// 	Tabellen, die exportiert und importiert werden können
        /// </summary>
        private static readonly string[] Tabellen = { "AUSRICHTER", "cities", "gelaende", "JUGENDPOOL", "EHEMALIGEPOOL",
            "LAND", "LIGA", "LIGATYP", "MISC", "NACHNAMEN", "PERS_STATIONEN", "PERSON", "SPIELER", "spielerkarriere",
            "SPIELERSTATIONEN", "SPIELPLAN", "SPONSOR", "STADION", "TEAM", "TURNIER", "turnierhistory", "VERBAND", "VEREIN",
            "VEREIN_HIST", "VEREIN_HIST10", "VEREIN_SAISON_HIST", "verletzungen", "VORNAMEN", "fuenfjahre" };
        #endregion

        #region Initialisieren
        public EditorMain()
        {
            // Set before anything else so AutoUebernehmen works as soon as child windows ask for
            // it.
            hauptfenster = this;
            InitializeComponent();
            SetupLokalisation();
            // myLanguageAL must be filled before it becomes the DataSource of cbLanguage.
            ReadMyDataDropdown();
            cbLanguage.DataSource = myLanguageAL;
            SetCBLanguage(1);
            CreateMenus();
            CheckDPI();
            CheckImages();
        }

        /// <summary>
        /// 	Die Daten werden ohne Rückfrage übernommen, solange "Automatisch übernehmen" abgehakt ist
        /// </summary>
        public static bool AutoUebernehmen
        {
            // Automatic saving is on when menuItem48 is checked.
            get { return hauptfenster != null && hauptfenster.menuItem48.Checked; }
        }

        /// <summary>
        /// 	Zeigt das Fenster, legt es beim ersten Aufruf als MDI-Kind an
        /// </summary>
        private Form CreateOrShow(Form form, Type type)
        {
            // Null means the window was never opened; IsDisposed means it was closed. Either way a
            // new instance of type is made with its parameterless constructor.
            if(form == null || form.IsDisposed)
            {
                // A window closed with its X is disposed: it is replaced by a new one.
                childforms.Remove(form);
                form = (Form)Activator.CreateInstance(type);
                form.MdiParent = this;
                // Mono raises no MdiChildActivate when a child goes: its end sets the menus anew.
                form.Disposed += new EventHandler(EditorMain_MdiChildActivate);
                childforms.Add(form);
            }
            // Show and Activate run for new and existing windows alike; callers must store the
            // returned form, since a replacement is a new object.
            form.Show();
            form.Activate();
            return form;
        }

        /// <summary>
        /// 	Setzt die gewählte Liga zurück: die offenen Editoren laden ihre Liga neu
        /// </summary>
        private void ReloadLiga()
        {
            // Passes 0 for both ids to OnLigaChanged.
            OnLigaChanged(0, 0);
        }
        #endregion

        #region Export / Import
        /// <summary>
        /// 	Erstellt unter dem Export- und dem Import-Menü je ein Untermenü XML und TXT mit allen Tabellen
        /// </summary>
        private void CreateMenus(MenuItem menu, EventHandler OnXmlClick, EventHandler OnTxtClick)
        {
            MenuItem xml = new MenuItem("XML");
            MenuItem txt = new MenuItem("TXT");
            // Item i of both submenus gets index i, so XML and TXT entries for a table share one
            // Tag.
            for(int i = 0; i < Tabellen.Length; i++)
            {
                xml.MenuItems.Add(CreateMenu(Tabellen[i], OnXmlClick, i));
                txt.MenuItems.Add(CreateMenu(Tabellen[i], OnTxtClick, i));
            }
            menu.MenuItems.Add(xml);
            menu.MenuItems.Add(txt);
        }

        private string Transferordner()
        {
            // The path is built from the current directory, not the program folder, e.g.
            // <current>\Data.A2006\Transfer; CreateDirectory does nothing if the folder already
            // exists.
            string strOrdner = Path.Combine(Directory.GetCurrentDirectory(), Path.Combine("Data.A2006", "Transfer"));
            Directory.CreateDirectory(strOrdner);
            return strOrdner;
        }

        private string CreateExportXmlFilename(string _zielpfad, string strTabelle)
        {
            // The file name is the table name, e.g. LAND gives LAND.xml, so an import reads the
            // file an export of that table wrote.
            return Path.Combine(_zielpfad, strTabelle + ".xml");
        }

        private string CreateExportTxtFilename(string _zielpfad, string strTabelle)
        {
            return Path.Combine(_zielpfad, strTabelle + ".txt");
        }

        private void menuExport_xml_Click(object sender, EventArgs e)
        {
            // The sender's Tag selects the table from Tabellen.
            ExportXML(Transferordner(), Tabellen[(int)((MenuItem)sender).Tag]);
            ShowExportMB();
        }

        private void menuExport_txt_Click(object sender, EventArgs e)
        {
            ExportTXT(Transferordner(), Tabellen[(int)((MenuItem)sender).Tag]);
            ShowExportMB();
        }

        private void menuImport_xml_Click(object sender, EventArgs e)
        {
            string strTabelle = Tabellen[(int)((MenuItem)sender).Tag];
            DataSet ds = LeereTabelle(strTabelle);
            // The file is loaded into the database only when reading succeeds; the message box
            // reports the result either way.
            bool bOk = cExcelXML.ReadFromFile(ds, CreateExportXmlFilename(Transferordner(), strTabelle));
            if(bOk) LoadFromDS(strTabelle, ds);
            ShowImportMB(bOk);
        }

        private void menuImport_txt_Click(object sender, EventArgs e)
        {
            string strTabelle = Tabellen[(int)((MenuItem)sender).Tag];
            DataSet ds = LeereTabelle(strTabelle);
            bool bOk = cTextFile.ReadFromFile(ds, CreateExportTxtFilename(Transferordner(), strTabelle));
            if(bOk) LoadFromDS(strTabelle, ds);
            ShowImportMB(bOk);
        }

        /// <summary>
        /// 	Die Spalten der Tabelle, ohne Zeilen, zum Einlesen einer Import-Datei
        /// </summary>
        private DataSet LeereTabelle(string strTabelle)
        {
            // All columns are selected and the rows removed, leaving only the table's columns for
            // the reader to fill.
            DataSet ds = cDBTables.TabelleSelect(strTabelle, "*", "", "", false);
            ds.Tables[0].Rows.Clear();
            return ds;
        }

        private void LoadFromDS(string strTabelle, DataSet ds)
        {
            DBConnection.BeginBusy();
            // MISC is the only loader called without the false argument.
            switch(strTabelle)
            {
                case "AUSRICHTER": cDBTables.LoadAusrichterFromDS(ds, false); break;
                case "cities": cDBTables.LoadCitiesFromDS(ds, false); break;
                case "gelaende": cDBTables.LoadGelaendeFromDS(ds, false); break;
                case "JUGENDPOOL": cDBTables.LoadJugendFromDS(ds, false); break;
                case "EHEMALIGEPOOL": cDBTables.LoadEhemaligeFromDS(ds, false); break;
                case "LAND": cDBTables.LoadLandFromDS(ds, false); break;
                case "LIGA": cDBTables.LoadLigaFromDS(ds, false); break;
                case "LIGATYP": cDBTables.LoadLigaTypFromDS(ds, false); break;
                case "MISC": cDBTables.LoadMiscFromDS(ds); break;
                case "NACHNAMEN": cDBTables.LoadNachnamenFromDS(ds, false); break;
                case "PERS_STATIONEN": cDBTables.LoadPersStationenFromDS(ds, false); break;
                case "PERSON": cDBTables.LoadPersonFromDS(ds, false); break;
                case "SPIELER": cDBTables.LoadSpielerFromDS(ds, false); break;
                case "spielerkarriere": cDBTables.LoadSpielerKarriereFromDS(ds, false); break;
                case "SPIELERSTATIONEN": cDBTables.LoadSpielerStationenFromDS(ds, false); break;
                case "SPIELPLAN": cDBTables.LoadSpielplanFromDS(ds, false); break;
                case "SPONSOR": cDBTables.LoadSponsorFromDS(ds, false); break;
                case "STADION": cDBTables.LoadStadionFromDS(ds, false); break;
                case "TEAM": cDBTables.LoadTeamFromDS(ds, false); break;
                case "TURNIER": cDBTables.LoadTurnierFromDS(ds, false); break;
                case "turnierhistory": cDBTables.LoadTurnierHistFromDS(ds, false); break;
                case "VERBAND": cDBTables.LoadVerbandFromDS(ds, false); break;
                case "VEREIN": cDBTables.LoadVereinFromDS(ds, false); break;
                case "VEREIN_HIST": cDBTables.LoadVereinHistFromDS(ds, false); break;
                case "VEREIN_HIST10": cDBTables.LoadVereinHist10FromDS(ds, false); break;
                case "VEREIN_SAISON_HIST": cDBTables.LoadVereinSaisonHistFromDS(ds, false); break;
                case "verletzungen": cDBTables.LoadVerletzungenFromDS(ds, false); break;
                case "VORNAMEN": cDBTables.LoadVornamenFromDS(ds, false); break;
                case "fuenfjahre": cDBTables.LoadFuenfJahreFromDS(ds, false); break;
            }
            DBConnection.EndBusy();
            // Marked dirty after every import, even if no case matched.
            DBConnection.Dirty = true;
        }

        /// <summary>
        /// 	Schreibt jede Tabelle des Bereichs in eine eigene Datei des Transfer-Ordners
        /// </summary>
        private void ExportBereich(DataSet[] daten, string[] tabellen, bool bXml)
        {
            string strOrdner = Transferordner();
            DBConnection.BeginBusy();
            // daten[i] is written to the file named tabellen[i], so both arrays must list tables
            // in the same order; a DataSet with no tables produces no file.
            for(int i = 0; i < daten.Length; i++)
            {
                if(daten[i].Tables.Count == 0) continue;
                if(bXml)
                    cExcelXML.WriteToFile(daten[i], CreateExportXmlFilename(strOrdner, tabellen[i]));
                else
                    cTextFile.WriteToFile(daten[i], CreateExportTxtFilename(strOrdner, tabellen[i]));
            }
            DBConnection.EndBusy();
        }

        /// <summary>
        /// Each array must match the order of its DataSet builder below: LandTabellen has 7 names
        /// for the 7 selections of LandDaten, LandLigaTabellen 10 for LandLigaDaten, VereinTabellen
        /// 4 for VereinDaten.
        /// </summary>
        private static readonly string[] LandTabellen = { "VEREIN", "VEREIN_HIST", "VEREIN_HIST10", "VEREIN_SAISON_HIST", "verletzungen", "spielerkarriere", "SPIELERSTATIONEN" };
        private static readonly string[] LandLigaTabellen = { "VEREIN", "VEREIN_HIST", "VEREIN_HIST10", "VEREIN_SAISON_HIST", "verletzungen", "spielerkarriere", "SPIELERSTATIONEN", "gelaende", "PERSON", "SPIELER" };
        private static readonly string[] VereinTabellen = { "verletzungen", "spielerkarriere", "SPIELERSTATIONEN", "PERS_STATIONEN" };

        private DataSet[] LandDaten(int iLand)
        {
            // Index 4 is the verletzungen selection, which ExportBereich writes to
            // verletzungen.xml or verletzungen.txt.
            return new DataSet[] { cDBTables.SelectLand_VEREIN(iLand), cDBTables.SelectLand_VEREIN_HIST(iLand), cDBTables.SelectLand_VEREIN_HIST10(iLand),
                cDBTables.SelectLand_VEREIN_SAISON_HIST(iLand), cDBTables.SelectLand_verletzungen(iLand), cDBTables.SelectLand_spielerkarriere(iLand),
                cDBTables.SelectLand_spielerstationen(iLand) };
        }

        private DataSet[] LandLigaDaten(int iLand, int iLiga)
        {
            return new DataSet[] { cDBTables.SelectLandLiga_VEREIN(iLand, iLiga), cDBTables.SelectLandLiga_VEREIN_HIST(iLand, iLiga),
                cDBTables.SelectLandLiga_VEREIN_HIST10(iLand, iLiga), cDBTables.SelectLandLiga_VEREIN_SAISON_HIST(iLand, iLiga),
                cDBTables.SelectLandLiga_verletzungen(iLand, iLiga), cDBTables.SelectLandLiga_spielerkarriere(iLand, iLiga),
                cDBTables.SelectLandLiga_spielerstationen(iLand, iLiga), cDBTables.SelectLandLiga_gelaende(iLand, iLiga),
                cDBTables.SelectLandLiga_PERSON(iLand, iLiga), cDBTables.SelectLandLiga_SPIELER(iLand, iLiga) };
        }

        private DataSet[] VereinDaten(int iVerein)
        {
            return new DataSet[] { cDBTables.SelectVerein_verletzungen(iVerein), cDBTables.SelectVerein_spielerkarriere(iVerein),
                cDBTables.SelectVerein_spielerstationen(iVerein), cDBTables.SelectVerein_PERS_STATIONEN(iVerein) };
        }

        /// <summary>
        /// Each wrapper pairs a DataSet builder with its name array; true writes XML and false
        /// writes TXT.
        /// </summary>
        private void ExportALLESLandBereich_XML(int iLand) { ExportBereich(LandDaten(iLand), LandTabellen, true); }
        private void ExportALLESLandLigaBereich_XML(int iLand, int iLiga) { ExportBereich(LandLigaDaten(iLand, iLiga), LandLigaTabellen, true); }
        private void ExportALLESLandLigaVereinBereich_XML(int iVerein) { ExportBereich(VereinDaten(iVerein), VereinTabellen, true); }
        private void ExportALLESLandBereich_TXT(int iLand) { ExportBereich(LandDaten(iLand), LandTabellen, false); }
        private void ExportALLESLandLigaBereich_TXT(int iLand, int iLiga) { ExportBereich(LandLigaDaten(iLand, iLiga), LandLigaTabellen, false); }
        private void ExportALLESLandLigaVereinBereich_TXT(int iVerein) { ExportBereich(VereinDaten(iVerein), VereinTabellen, false); }

        /// <summary>
        /// 	Löscht die Zeilen eines Landes und einer Liga aus einer Tabelle
        /// </summary>
        private void DeleteLandLiga(int iLandID, int iLigaID, string strTabelle, string strLandFeld, string strLigaFeld)
        {
            OleDbCommand cmd = DBConnection.Connection.CreateCommand();
            // Table and column names are joined into the text, while the two values go in as ?
            // parameters.
            cmd.CommandText = "DELETE FROM " + strTabelle + " WHERE " + strLandFeld + "=? AND " + strLigaFeld + "=?";
            // OleDb binds ? parameters by position, so the land id must be added before the league
            // id.
            cmd.Parameters.AddWithValue("?", iLandID);
            cmd.Parameters.AddWithValue("?", iLigaID);
            cmd.ExecuteNonQuery();
        }
        #endregion

        #region Bilderimport
        /// <summary>
        /// 	Liest die Bilddateien einer Spalte aus dem Ordner und schreibt sie als Bild-Stream in die Datenbank
        /// </summary>
        private void CheckImages(string strTabelle, string strIdFeld, string strFeld, string strBinFeld, string strOrdner)
        {
            // Only the id column and the file name column are read; row[0] is the id and row[1]
            // the file name.
            DataSet ds = cDBTables.TabelleSelect(strTabelle, strIdFeld + ", " + strFeld, "");
            if(ds.Tables.Count == 0) return;
            foreach(DataRow row in ds.Tables[0].Rows)
            {
                // The folder and file name are joined by plain concatenation, so strOrdner must
                // end with a separator, e.g. "Bilder\" plus "a.png" gives "Bilder\a.png".
                string strDatei = strOrdner + Convert.ToString(row[1]);
                // Rows with an empty file name or a file that does not exist are skipped and keep
                // their current binary value.
                if(Convert.ToString(row[1]) == "" || !File.Exists(strDatei)) continue;
                OleDbCommand cmd = DBConnection.Connection.CreateCommand();
                // The image comes first and the id second, matching the order of the two ?
                // parameters.
                cmd.CommandText = "UPDATE " + strTabelle + " SET " + strBinFeld + " = ? WHERE " + strIdFeld + " = ?";
                cmd.Parameters.AddWithValue("?", ImagePicker.ConvertFileToImageStream(strDatei, strOrdner));
                cmd.Parameters.AddWithValue("?", row[0]);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Sonstiges
        //Auslieferungszustand der Datenbank
        private void menuItemReload_Click(object sender, System.EventArgs e)
        {
            // All editor windows are closed before the database is reset.
            CloseAll();
            DBConnection.Reset();
        }

        //Verein hinzufügen
        private void menuItemSonst04_Click(object sender, System.EventArgs e)
        {
            Verein_Zufuegen dlg = new Verein_Zufuegen();
            // The club is added only when the dialog returns OK; the windows are closed before the
            // club is added.
            if(DialogResult.OK == dlg.ShowDialog(this))
            {
                this.CloseAll();
                cDBTables.Verein_Zufuegen(dlg.GetBereichLand(), dlg.GetVereinsname());
            }
        }
        #endregion

        #region events
        private void menuItemVerein_Click(object sender, System.EventArgs e){
            // Checked before CreateOrShow replaces the reference, so the handler is attached to
            // each new window exactly once.
            bool bCreateNew = (this.ctrlVereine == null || this.ctrlVereine.IsDisposed);
            HideAll(this.ctrlVereine);
            this.ctrlVereine = (LV_Form)CreateOrShow(this.ctrlVereine, typeof(AnstossEditor.Controls.Vereine));
            if(bCreateNew) ((Vereine)this.ctrlVereine).OnVereinChanged += new OnVereinChangedHandler(OnVereinChanged);
        }

        private void menuItemUndo_Click(object sender, System.EventArgs e) {
            // All windows are closed before dbUndo runs.
            CloseAll();
            DBConnection.dbUndo();
        }
        private void menuItemEncryptDB_Click(object sender, System.EventArgs e)
        {
        }

        private void EncryptFile(string sSource, string sTarget, string xmlKeyData, int BufferSize) {
        }

        public static byte[] ReadRSAPublicKeyAndEncryptMessage(string xmlKeyData, string fileName)
        {
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            // The public key comes from the XML string; Encrypt with false uses PKCS#1 v1.5
            // padding, which limits input to the key size in bytes minus 11, e.g. 117 bytes for a
            // 1024-bit key, and larger input throws.
            provider.FromXmlString(xmlKeyData);
            StreamReader readr = new StreamReader(fileName);
            string line = readr.ReadToEnd();
            readr.Close();
            // Encoding.ASCII turns each non-ASCII character into '?'.
            byte[] textBytes = Encoding.ASCII.GetBytes(line);
            return (provider.Encrypt(textBytes, false));
        }

        public static byte[] RetrieveRSAKeyPairAndDecryptMessage(byte[] encrypted)
        {
            RegistryKey registryKey = Registry.CurrentUser;
            // The key pair XML is read from a value under the current user's registry root.
            string xmlKeyData = registryKey.GetValue("HKEY_CURRENT_USER\\RSAKeyPair").ToString();
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            provider.FromXmlString(xmlKeyData);
            // false selects PKCS#1 v1.5 padding, the same as ReadRSAPublicKeyAndEncryptMessage
            // uses.
            return (provider.Decrypt(encrypted, false));
        }

        private void menuItemDecryptDB_Click(object sender, System.EventArgs e)
        {
        }
        #endregion //events
    }
    #endregion //class declaraton
}
