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

namespace AnstossEditor
{
    #region class declaration
    [Loka( 1, "", "" )]
    public partial class EditorMain : Form
    {
        #region loka
        /// <summary>
        /// 	Holt die entsprechenden Resourcen aus dem Speicher
        /// </summary>
        private void SetupLokalisation()
        {
        }
        #endregion //loka
        #region filemenu
        /// <summary>
        /// 	lädt die Daten in die Controls
        /// </summary>
        public void ReadMyDataDropdown(){
            myLanguageAL.Add("Deutsch");
        }
        #region events
        /// <summary>
        /// Closing resets the league, closes child forms, then closes the database, so child forms
        /// can still use the connection while they close.
        /// </summary>
        private void EditorMain_Closing(object sender, CancelEventArgs e){
            //Reset selected League
            ReloadLiga();
            CloseAll();
            DBConnection.Close();
        }
        /// <summary>
        /// 	Event um Datei zu laden
        /// </summary>
        private void menuItemDateiLaden_Click(object sender, EventArgs e){
            // Child forms are closed before opening, so none keeps data from the previous file.
            CloseAll();
            DBConnection.Open();
            // On a version mismatch, anything opened is closed again and the connection is
            // dropped.
            if(!DBConnection.CheckVersion()){
                CloseAll();
                DBConnection.Close();
            }
        }
        /// <summary>
        /// 	Event um die Datei zu speichern
        /// </summary>
        private void menuItemDateiSpeichern_Click(object sender, EventArgs e){
            // The league is reset and child forms are closed before saving, so their pending edits
            // are written before the database is saved.
            ReloadLiga();
            this.CloseAll();
            DBConnection.Save();
        }
        /// <summary>
        /// 	Event um die Datei unter anderem Name zu speichern
        /// </summary>
        private void menuItemDateiSpeichernUnter_Click(object sender, EventArgs e){
            // Unlike plain save, this neither resets the league nor closes child forms first.
            DBConnection.SaveAs();
        }
        /// <summary>
        /// 	Event um das Programm zu beenden
        /// </summary>
        private void menuItemDateiExit_Click(object sender, EventArgs e){
            // Same order as on closing: reset league, close children, close the database, then
            // quit.
            ReloadLiga();
            CloseAll();
            DBConnection.Close();
            Application.Exit();
        }
        /// <summary>
        /// 	überprüft ob der Display DPI wert 96 ist
        /// </summary>
        private void CheckDPI(){
            IntPtr windowh = new IntPtr();
            windowh = this.Handle;
            Graphics myGraphics;
            myGraphics = Graphics.FromHwnd(windowh);
            // Only the horizontal DPI is checked. Any value other than 96 gives a warning but does
            // not block the program.
            int myDPI = Convert.ToInt32(myGraphics.DpiX);
            if(myDPI != 96){
               MessageBox.Show(this,
                    "Bitte ändern Sie Ihren DPI Wert auf \"Normalgröße (96 " +
                    "DPI)\". \n\nAndernfalls kann es zu einer fehlerhaften " +
                    "Darstellung der Bildschirminhalte kommen. \n\nWie Sie den" +
                    " DPI Wert ändern, entnehmen Sie bitte der README Datei.",
                    "Bildschirmeinstellungen");
            }
        }

        /// <summary>
        /// 	erstellt zwei Menüs
        /// </summary>
        private void CreateMenus(){
            // The export-all and import-all XML entries are hidden. The export and import menus
            // get XML and TXT handlers below.
            menuItemDateiExportALLES_XML.Visible = false;
            menuItemDateiImportALLES_XML.Visible = false;
            CreateMenus(menuItemDateiExport, new System.EventHandler(menuExport_xml_Click), new System.EventHandler(menuExport_txt_Click));
            CreateMenus(menuItemDateiImport, new System.EventHandler(menuImport_xml_Click), new System.EventHandler(menuImport_txt_Click));
        }
        /// <summary>
        /// Erstellt ein Menü
        /// </summary>
        /// <param name="sText">Die Aufschrift</param>
        /// <param name="OnClick">Das clickevent</param>
        /// <param name="nTag">The Tag</param>
        /// <returns></returns>
        private EditorMenuItem CreateMenu(string sText, System.EventHandler OnClick, int nTag){
            EditorMenuItem mi = new EditorMenuItem(sText, OnClick, nTag);  
            return mi;
        }

        /// <summary>
        /// 	zeigt eine MessageBox
        /// </summary>
        /// <param name="bSuccess">Succsess-Boolean welcher der verschiedene Texten bestimmt</param>
        private void ShowImportMB(bool bSuccess){
            if (bSuccess){
                MessageBox.Show(this,"Daten wurden eingelesen.","Datenimport");
            }else{
                MessageBox.Show(this,"Import-Datei nicht vorhanden!","Datenimport",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 	exportiert in eine xml-Datei
        /// </summary>
        /// <param name="_zielpfad">Der Pfad für das Zielverzeichnis</param>
        /// <param name="strTabelle">Der Tabellen-Name</param>
        private void ExportXML(string _zielpfad, string strTabelle){
            // "*" selects all columns; empty order and limit strings mean no sorting or row limit.
            string strFelder          = "*";
            string strOrder           = "";
            string strLimit           = "";
            bool   bok                = false;
            
            string xlsFilename        = this.CreateExportXmlFilename(_zielpfad, strTabelle);

            DataSet dsExport = cDBTables.TabelleSelect(strTabelle, strFelder, strOrder, strLimit, bok);
            cExcelXML.WriteToFile(dsExport, xlsFilename);
        }
        /// <summary>
        /// 	exportiert in eine txt-Datei
        /// </summary>
        /// <param name="_zielpfad">Der Pfad für das Zielverzeichnis</param>
        /// <param name="strTabelle">Der Tabellen-Name</param>
        private void ExportTXT(string _zielpfad, string strTabelle){
            string strFelder = "*";
            string strOrder = "";
            string strLimit = "";
            bool bok = false;

            string txtFilename = this.CreateExportTxtFilename(_zielpfad, strTabelle);

            DataSet dsExport = cDBTables.TabelleSelect(strTabelle, strFelder, strOrder, strLimit, bok);
            cTextFile.WriteToFile(dsExport, txtFilename);
        }
        /// <summary>
        /// 	exportiert in eine xml-Datei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDateiExportBereich_XML_Click(object sender, EventArgs e){
            if(ctrlLLVAuswahl == null) ctrlLLVAuswahl = new LLV_Auswahl();
            if(DialogResult.OK == ctrlLLVAuswahl.ShowDialog(this)){
                int iLand = ctrlLLVAuswahl.GetBereichLand();
                int iLiga = ctrlLLVAuswahl.GetBereichLiga(iLand);
                int iVerein = ctrlLLVAuswahl.GetBereichVerein(iLand);
                // Level 1 is country, 2 is country plus league, and 3 is country, league and club.
                // A club counts only if a league is also chosen.
                int iBereichEbene = 0;
                if (iLand > 0){
                    iBereichEbene++;
                    if (iLiga > 0){
                        iBereichEbene++;
                        if (iVerein > 0){
                            iBereichEbene++;
                        }
                    }
                }
                // If no country was chosen, the level stays 0 and nothing is exported.
                if (iBereichEbene > 0){
                    switch (iBereichEbene){
                        case 0:
                        case 1:
                            ExportALLESLandBereich_XML(iLand);
                            break;
                        case 2:
                            ExportALLESLandLigaBereich_XML(iLand, iLiga);
                            break;
                        case 3:
                            ExportALLESLandLigaVereinBereich_XML(iVerein);
                            break;
                        default:
                            break;
                    }
                }
                iBereichEbene = 0;
            }
        }
        /// <summary>
        /// 	exportiert in eine txt-Datei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDateiExportBereich_TXT_Click(object sender, EventArgs e){
            if(ctrlLLVAuswahl == null) ctrlLLVAuswahl = new LLV_Auswahl();
            if(DialogResult.OK == ctrlLLVAuswahl.ShowDialog(this)){
                int iLand = ctrlLLVAuswahl.GetBereichLand();
                int iLiga = ctrlLLVAuswahl.GetBereichLiga(iLand);
                int iVerein = ctrlLLVAuswahl.GetBereichVerein(iLand);
                int iBereichEbene = 0;
                // Unlike the XML path, a selected club gives a club export even without a country
                // or league.
                if (iVerein > 0){
                    iBereichEbene = 3;
                }else{
                    if (iLand > 0){
                        iBereichEbene++;
                        if (iLiga > 0){
                            iBereichEbene++;
                            if (iVerein > 0){
                                iBereichEbene++;
                            }
                        }
                    }
                }
                if (iBereichEbene > 0){
                    switch (iBereichEbene){
                        case 0:
                        case 1:
                            ExportALLESLandBereich_TXT(iLand);
                            break;
                        case 2:
                            ExportALLESLandLigaBereich_TXT(iLand, iLiga);
                            break;
                        case 3:
                            ExportALLESLandLigaVereinBereich_TXT(iVerein);
                            break;
                    }
                    // A confirmation is shown only when something was exported.
                    ShowExportMB();
                }
                iBereichEbene = 0;
            }
        }
        #endregion
        #endregion
        #region second call functions
        #region childforms operation
        /// <summary>
        /// 	Versteckt alle weiteren Fenster, außer dem übergebenen Fenster
        /// </summary>
        /// <param name="form">Fenster welches NICHT versteckt werden soll</param>
        private void HideAll(Form form){
            // Forms are only hidden, not closed, so their state stays for the next time they are
            // shown.
            foreach (Form f in childforms){
                if(!f.Equals(form)){
                    f.Hide();
                }
            }
            // Pending paint messages are processed so the hidden windows disappear before the next
            // form is shown.
            Application.DoEvents();
        }
        /// <summary>
        /// 	Schließt alle Kindfenster
        /// </summary>
        private void CloseAll()
        {
            foreach (Form f in childforms)
            {
                // Every child form is closed before the list is cleared. The fields are set to
                // null so the menu handlers create new instances and subscribe again.
                f.Close();
            }
            this.childforms.Clear();

            this.ctrlVerbaende = null;
            this.ctrlEuroLaender = null;
            this.ctrlVereine = null;
            this.ctrlNonEuroLaender = null;
            this.ctrlNonEuroVereine = null;
        }
        #endregion
        #region LigaChanged
        /// <summary>
        /// 	OnLigaChanged
        /// </summary>
        /// <param name="iLandId">The country ID</param>
        /// <param name="iLigaId">The league ID</param>
        private void OnLigaChanged(int iLandId, int iLigaId){
            // The league change is sent to every open form; forms not yet created are skipped.
            if(this.ctrlEuroLaender != null) this.ctrlEuroLaender.LigaChanged(iLandId, iLigaId);
            if(this.ctrlVereine != null) this.ctrlVereine.LigaChanged(iLandId, iLigaId);
            if(this.ctrlNonEuroLaender != null) this.ctrlNonEuroLaender.LigaChanged(iLandId, iLigaId);
            if(this.ctrlNonEuroVereine != null) this.ctrlNonEuroVereine.LigaChanged(iLandId, iLigaId);
        }

        private void OnVereinChanged(int iLandId, int iVereinId){
            if(this.ctrlEuroLaender != null) this.ctrlEuroLaender.VereinChanged(iLandId, iVereinId);
            if(this.ctrlVereine != null) this.ctrlVereine.VereinChanged(iLandId, iVereinId);
            if(this.ctrlNonEuroLaender != null) this.ctrlNonEuroLaender.VereinChanged(iLandId, iVereinId);
            if(this.ctrlNonEuroVereine != null) this.ctrlNonEuroVereine.VereinChanged(iLandId, iVereinId);
        }
        #endregion
        #endregion 
        #region events
        //Allgemein - Verbände
        private void menuItemIntVerbaende_Click(object sender, System.EventArgs e){
            HideAll(this.ctrlVerbaende);
            this.ctrlVerbaende = CreateOrShow(this.ctrlVerbaende, typeof(AnstossEditor.Controls.Int_Verbaende));
        }

        //EuroCups - Länder
        private void menuItemLand_Click(object sender, System.EventArgs e){
            // The handler is attached only when the form is newly created, so it is never
            // subscribed twice.
            bool bCreateNew = (this.ctrlEuroLaender == null);
            HideAll(this.ctrlEuroLaender);
            this.ctrlEuroLaender = (LV_Form)CreateOrShow(this.ctrlEuroLaender, typeof(AnstossEditor.Controls.EuroLaender));
            if(bCreateNew) ((EuroLaender)this.ctrlEuroLaender).OnLigaChanged += new OnLigaChangedHandler(OnLigaChanged);
        }

        private void menuItemVerein_Click(object sender, System.EventArgs e){
            // Subscribing only on creation avoids attaching the handler twice.
            bool bCreateNew = (this.ctrlVereine == null);
            HideAll(this.ctrlVereine);
            this.ctrlVereine = (LV_Form)CreateOrShow(this.ctrlVereine, typeof(AnstossEditor.Controls.Vereine));
            if(bCreateNew) ((Vereine)this.ctrlVereine).OnVereinChanged += new OnVereinChangedHandler(OnVereinChanged);
        }

        //Non-Euro
        private void menuItemNonEuroAllgemein_Click(object sender, System.EventArgs e){
            bool bCreateNew = (this.ctrlNonEuroLaender == null);
            HideAll(this.ctrlNonEuroLaender);
            this.ctrlNonEuroLaender = (LV_Form)CreateOrShow(this.ctrlNonEuroLaender,
                                                              typeof(Controls.NonEuroLaender));
            if(bCreateNew) ((NonEuroLaender)this.ctrlNonEuroLaender).OnLigaChanged += new OnLigaChangedHandler(OnLigaChanged);
        }

        private void menuItemNonEuroVereine_Click(object sender, System.EventArgs e){
            bool bCreateNew = (this.ctrlNonEuroVereine == null);
            HideAll(this.ctrlNonEuroVereine);
            this.ctrlNonEuroVereine = (LV_Form)CreateOrShow(this.ctrlNonEuroVereine,
                                                              typeof(Controls.NonEuroVereine));
            if(bCreateNew) ((NonEuroVereine)this.ctrlNonEuroVereine).OnVereinChanged += new OnVereinChangedHandler(OnVereinChanged);
        }

        private void menuItemTrikotEd_Click(object sender, System.EventArgs e){
        }
        private void menuItemHelp_Click(object sender, System.EventArgs e){
            About helpAbout = new About();
            helpAbout.ShowDialog(this);
        }

        private void open_forum_Click(object sender, System.EventArgs e){
            Process.Start("https://forum.example/betatestforum/viewforum.php?f=54");
        }

        private void open_wiki_Click(object sender, System.EventArgs e){
        }

        private void menuItem48_Click(object sender, System.EventArgs e){
            menuItem48.Checked = !menuItem48.Checked;
        }

        private void menuItem60_Click(object sender, System.EventArgs e){
            LokaTool.Show();
        }
        private void menuItemSupport1_Click(object sender, System.EventArgs e){
            Support.Update();
        }

        private void menuItemSupport2_Click(object sender, System.EventArgs e){
            Support.Fehler();
        }

        private void menuItemSupport3_Click(object sender, System.EventArgs e){
            Support.Manual();
        }

        private void CreateImagesConvertTable(){
            try{
                System.Data.OleDb.OleDbCommand myCommand = DBConnection.Connection.CreateCommand();
                // Fails if the table already exists; the exception is swallowed, so calling this
                // twice is harmless.
                myCommand.CommandText = "CREATE TABLE ImagesConverted(id int)";
                myCommand.ExecuteNonQuery();
            }catch { }
        }
        private bool ExistsImagesConvertTable(){
            try{
                System.Data.OleDb.OleDbCommand myCommand = DBConnection.Connection.CreateCommand();
                // Any failure, including a missing table, is reported as "table does not exist".
                myCommand.CommandText = "SELECT count(*) FROM ImagesConverted";
                myCommand.ExecuteScalar();
            }catch{ return false; }

            return true;
        }

        private void menuItemSonst03_Click(object sender, System.EventArgs e) {
            if(ctrlVerein_Loeschen == null) ctrlVerein_Loeschen = new Verein_Loeschen();
            if(DialogResult.OK == ctrlVerein_Loeschen.ShowDialog(this)){
                // Child forms are closed before deleting, so none still shows the removed club.
                this.CloseAll();
                int iLand = ctrlVerein_Loeschen.GetBereichLand();
                int iVerein = ctrlVerein_Loeschen.GetBereichVerein(iLand);

                this.cDBTables.Loesche_Verein(iLand, iVerein);
            }
        }

        private class ImageEntry
        {
            public ImageEntry()
            {
            }
        }

        private void menuItemUndo_Click(object sender, System.EventArgs e) {
            // Child forms are closed before undoing, so none shows data the undo replaces.
            CloseAll();
            DBConnection.dbUndo();
        }
        /// <summary>
        /// Generates test players.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem11_Click(object sender, System.EventArgs e)
        {
            // BeginBusy and EndBusy are not in try/finally, so an exception in generation leaves
            // the busy state set.
            DBConnection.BeginBusy(); //Shows the hourglass
            AutoGen autogen = new AutoGen();
            autogen.TestGenSpieler();

            DBConnection.EndBusy(); //Removes the hourglass
        }

        private void menuItemEncryptDB_Click(object sender, System.EventArgs e)
        {
        }

        private void EncryptFile(string sSource, string sTarget, string xmlKeyData, int BufferSize) {
        }

        public static byte[] ReadRSAPublicKeyAndEncryptMessage(string xmlKeyData, string fileName)
        {
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            provider.FromXmlString(xmlKeyData);
            StreamReader readr = new StreamReader(fileName);
            string line = readr.ReadToEnd();
            readr.Close();
            // The ASCII encoding replaces non-ASCII characters. RSA with PKCS#1 v1.5 padding
            // accepts only inputs shorter than the key size.
            byte[] textBytes = Encoding.ASCII.GetBytes(line);
            return (provider.Encrypt(textBytes, false));
        }

        public static byte[] RetrieveRSAKeyPairAndDecryptMessage(byte[] encrypted)
        {
            RegistryKey registryKey = Registry.CurrentUser;
            // This reads a value named with the full path, under the current-user root. A missing
            // value makes ToString throw.
            string xmlKeyData = registryKey.GetValue("HKEY_CURRENT_USER\\RSAKeyPair").ToString();
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            provider.FromXmlString(xmlKeyData);
            // false selects PKCS#1 v1.5 padding, which must match the padding used for encryption.
            return (provider.Decrypt(encrypted, false));
        }

        private void menuItemDecryptDB_Click(object sender, System.EventArgs e)
        {
        }
        #endregion //events
    }
    #endregion //class declaraton
}
