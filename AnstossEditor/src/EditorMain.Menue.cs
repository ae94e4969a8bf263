/*
 * Handles the main form's menu commands: opening, saving and closing the database through
 * DBConnection, exporting tables or a chosen Land/Liga/Verein range to XML or text files, and
 * showing the editing child forms one at a time. Child forms are held both in childforms and in
 * the ctrl fields, and CloseAll empties both. For that reason, loading, saving, exiting and
 * several bulk operations close every child form before they touch the database. Liga and Verein
 * change events raised by child forms are passed on to every open list form. A one-time image
 * import is marked as done by an ImagesConverted table in the database.
 */
namespace AnstossEditor
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Data;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;
	using System.Data.OleDb;
	using Pridenor;
	using Pridenor.Controls;
	using AnstossEditor.Codes;
	using AnstossEditor.Controls;
	
	[Loka(1,"","")]
	public partial class EditorMain : System.Windows.Forms.Form
	{
    #region Initialisieren
		/// <summary>
		/// The designer components are released only on an explicit dispose (disposing true). The
		/// base form always gets to free its own resources afterwards.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}	

		private void SetupLokalisation()
		{
        }

		/// <summary>
		/// Adds the single entry "Deutsch" to myLanguageAL, so a second call adds a duplicate
		/// entry.
		/// </summary>
		public void ReadMyDataDropdown()
		{
			string sVal = "Deutsch";

 			myLanguageAL.Add(sVal);
		}

		/// <summary>
		/// iIndex is one-based: passing 1 selects the first combo box item (index 0), and passing 0
		/// gives -1, which clears the selection.
		/// </summary>
		private void SetCBLanguage(int iIndex)
		{
			((ListControl)(this.cbLanguage)).SelectedIndex = iIndex - 1;
		}

    #endregion // Initialisieren

	#region Menu	
		#region Datei
		/// <summary>
		/// ReloadLiga runs while the child forms are still open. Then all forms are closed before
		/// the connection is closed.
		/// </summary>
		private void EditorMain_Closing(object sender, CancelEventArgs e)
		{
			ReloadLiga();
			CloseAll();
			DBConnection.Close();
		}
		private void menuItemDateiLaden_Click(object sender, System.EventArgs e)
		{
			// Forms are closed before opening so none keeps data from the previous database. If
			// the version check fails, everything is closed again and the editor is left with no
			// open database.
			this.CloseAll();
			DBConnection.Open();
			if( !DBConnection.CheckVersion() )
			{
				this.CloseAll();
				DBConnection.Close();
			}
		}
		private void menuItemDateiSpeichern_Click(object sender, System.EventArgs e)
		{
			// Uses the same reload, close-forms, act order as closing, then saves.
			ReloadLiga();
			CloseAll();
			DBConnection.Save();
		}
		private void menuItemDateiSpeichernUnter_Click(object sender, System.EventArgs e)
		{
			// Unlike plain save, this neither reloads nor closes the child forms first.
			DBConnection.SaveAs();
		}
		private void menuItemDateiExit_Click(object sender, System.EventArgs e)
		{
			ReloadLiga();
			CloseAll();
			DBConnection.Close();

			// Exit runs only after the connection has been closed.
			Application.Exit( );
		}
		/// <summary>
		/// Reads the horizontal DPI of a Graphics made from the form's window handle. Any value
		/// other than 96, such as 120 at 125% scaling, shows a warning that screen content may be
		/// drawn wrongly.
		/// </summary>
		private void CheckDPI()
		{
			IntPtr hWnd = new IntPtr();
			hWnd = this.Handle;
			System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(hWnd);
			int dpi = Convert.ToInt32(g.DpiX);
			if(dpi != 96)
			{
				MessageBox.Show(this, "Bitte ändern Sie Ihren DPI Wert auf \"Normalgröße (96 DPI)\". \n\nAndernfalls kann es zu einer fehlerhaften Darstellung der Bildschirminhalte kommen. \n\nWie Sie den DPI Wert ändern, entnehmen Sie bitte der README Datei.", "Bildschirmeinstellungen");
			}
		}
		/// <summary>
		/// Hides the two "ALLES" XML items and fills the Export and Import menus through the
		/// overload, each with one XML handler and one TXT handler.
		/// </summary>
		private void CreateMenus()
		{
			this.menuItemDateiExportALLES_XML.Visible = false;
			this.menuItemDateiImportALLES_XML.Visible = false;

			this.CreateMenus(this.menuItemDateiExport, new System.EventHandler(this.menuExport_xml_Click), new System.EventHandler(this.menuExport_txt_Click));
			this.CreateMenus(this.menuItemDateiImport, new System.EventHandler(this.menuImport_xml_Click), new System.EventHandler(this.menuImport_txt_Click));
		}
		/// <summary>
		/// Thin factory that passes nTag straight to the EditorMenuItem constructor.
		/// </summary>
		private EditorMenuItem CreateMenu(string sText, System.EventHandler OnClick, int nTag)
		{
			EditorMenuItem mmi = new EditorMenuItem(sText, OnClick, nTag);
			return mmi;
		}
		private void ShowExportMB()
		{
			MessageBox.Show(this, "Daten wurden exportiert.", "Datenexport");
		}
		/// <summary>
		/// A false bSuccess shows a warning saying the import file does not exist.
		/// </summary>
		private void ShowImportMB(bool bSuccess)
		{
			if(bSuccess)
				MessageBox.Show(this, "Daten wurden eingelesen.", "Datenimport");
			else
				MessageBox.Show(this, "Import-Datei nicht vorhanden!", "Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		/// <summary>
		/// Selects every column (*) of strTabelle with an empty WHERE and ORDER BY and bEditKey
		/// false. The DataSet is then written to the path that CreateExportXmlFilename builds from
		/// the target folder and table name.
		/// </summary>
		private void ExportXML(string _zielpfad, string strTabelle)
		{
			string strSelectPart = "*";
			string strOrderByPart = "";
			string strWherePart  = "";
			bool bEditKey   = false;

			string strFilePath = CreateExportXmlFilename(_zielpfad, strTabelle);
			DataSet ds  = cDBTables.TabelleSelect(strTabelle, strSelectPart, strOrderByPart, strWherePart, bEditKey);

			cExcelXML.WriteToFile(ds, strFilePath);
		}
		/// <summary>
		/// Same query as ExportXML, but the result is written through cTextFile to the name from
		/// CreateExportTxtFilename.
		/// </summary>
		private void ExportTXT(string _zielpfad, string strTabelle)
		{
			string strSelectPart = "*";
			string strOrderByPart = "";
			string strWherePart  = "";
			bool bEditKey   = false;

			string strFilePath = CreateExportTxtFilename(_zielpfad, strTabelle);
			DataSet ds  = cDBTables.TabelleSelect(strTabelle, strSelectPart, strOrderByPart, strWherePart, bEditKey);

			cTextFile.WriteToFile(ds, strFilePath);
		}
		private void menuItemDateiExportBereich_XML_Click(object sender, System.EventArgs e)
		{
			// The selection dialog is created once and reused, so earlier choices remain in it.
			if(this.ctrlLLVAuswahl == null)
			{
				this.ctrlLLVAuswahl = new LLV_Auswahl();
			}
			if(DialogResult.OK == this.ctrlLLVAuswahl.ShowDialog(this))
			{
				int LandID  = this.ctrlLLVAuswahl.GetBereichLand();
				int LigaID  = this.ctrlLLVAuswahl.GetBereichLiga(LandID);
				int VereinID = this.ctrlLLVAuswahl.GetBereichVerein(LandID);
				// Nodes counts how deep the selection goes along Land, then Liga, then Verein, and
				// a level counts only if every level above it is set. Example: Land 3, Liga 0,
				// Verein 7 gives Nodes 1, so the whole Land is exported and the Verein is ignored.
				int Nodes = 0;
				if(LandID > 0)
				{
					Nodes++;
					if(LigaID > 0)
					{
						Nodes++;
						if(VereinID > 0)
						{
							Nodes++;
						}
					}
				}

				// With no Land chosen, nothing is exported. The Verein-level export receives only
				// VereinID.
				if(Nodes > 0)
				{
					switch(Nodes)
					{
						case 0:
						case 1: ExportALLESLandBereich_XML(LandID); break;
						case 2: ExportALLESLandLigaBereich_XML(LandID, LigaID); break;
						case 3: ExportALLESLandLigaVereinBereich_XML(VereinID); break;
					}
				}
				Nodes = 0;
			}
		}
		private void menuItemDateiExportBereich_TXT_Click(object sender, System.EventArgs e)
		{
			if(this.ctrlLLVAuswahl == null)
			{
				this.ctrlLLVAuswahl = new LLV_Auswahl();
			}
			if(DialogResult.OK == this.ctrlLLVAuswahl.ShowDialog(this))
			{
				int LandID  = this.ctrlLLVAuswahl.GetBereichLand();
				int LigaID  = this.ctrlLLVAuswahl.GetBereichLiga(LandID);
				int VereinID = this.ctrlLLVAuswahl.GetBereichVerein(LandID);
				int Nodes = 0;
				// Here a chosen Verein wins on its own: Verein 7 with Land 0 gives Nodes 3 and
				// exports that Verein. Without a Verein, counting follows the Land, then Liga
				// nesting: Land 3, Liga 2 gives 2.
				if(VereinID > 0)
					Nodes = 3;
				else if(LandID > 0)
				{
					Nodes++;
					if(LigaID > 0)
					{
						Nodes++;
						if(VereinID > 0)
						{
							Nodes++;
						}
					}
				}

				if(Nodes > 0)
				{
					switch(Nodes)
					{
						case 0:
						case 1: ExportALLESLandBereich_TXT(LandID); break;
						case 2: ExportALLESLandLigaBereich_TXT(LandID, LigaID); break;
						case 3: ExportALLESLandLigaVereinBereich_TXT(VereinID); break;
					}
					// The confirmation appears only when a range was actually exported.
					this.ShowExportMB();
				}
				Nodes = 0;
			}
		}

		/// <summary>
		/// Returns at once unless both ids are at least 1. It then runs seven
		/// cDBTables.UpdateLandLiga_* calls on related tables before the four row deletions, and
		/// advances the wait form after each step except the last.
		/// </summary>
		private void DeleteALLESLandLigaBereich(int iLandID, int iLigaID)
		{
			if(iLandID < 1 || iLigaID < 1)
				return;

			if(this.ctrlWaitform == null)
			{
				this.ctrlWaitform = new Waitform();
			}
			this.ctrlWaitform.Init(0, 14, 1);
			this.ctrlWaitform.Show();

			cDBTables.UpdateLandLiga_VEREIN_HIST(iLandID, iLigaID);
			this.ctrlWaitform.PerformStep();
			cDBTables.UpdateLandLiga_VEREIN_HIST10(iLandID, iLigaID);
			this.ctrlWaitform.PerformStep();
			cDBTables.UpdateLandLiga_VEREIN_SAISON_HIST(iLandID, iLigaID);
			this.ctrlWaitform.PerformStep();
			cDBTables.UpdateLandLiga_gelaende(iLandID, iLigaID);
			this.ctrlWaitform.PerformStep();
			cDBTables.UpdateLandLiga_PERSON(iLandID, iLigaID);
			this.ctrlWaitform.PerformStep();
			cDBTables.UpdateLandLiga_SPIELER(iLandID, iLigaID);
			this.ctrlWaitform.PerformStep();
			cDBTables.UpdateLandLiga_VEREIN(iLandID, iLigaID);
			this.ctrlWaitform.PerformStep();

			// DeleteLandLiga receives the table name plus that table's own Land and Liga column
			// names, which differ from table to table (LAND/LIGA_ID, land_id/Liga_id,
			// LAND_ID/LIGA, LAND/LIGA).
			DeleteLandLiga(iLandID, iLigaID, "LIGA", "LAND", "LIGA_ID");
			this.ctrlWaitform.PerformStep();

			DeleteLandLiga(iLandID, iLigaID, "PERS_STATIONEN", "land_id", "Liga_id");
			this.ctrlWaitform.PerformStep();
			DeleteLandLiga(iLandID, iLigaID, "SPIELPLAN", "LAND_ID", "LIGA");
			this.ctrlWaitform.PerformStep();
			DeleteLandLiga(iLandID, iLigaID, "TEAM", "LAND", "LIGA");

			// The wait form is only hidden, so the next call reuses the same instance.
			this.ctrlWaitform.Hide();
		}
		#endregion

		#region Bestehende Daten
			#region Int. Verbaende
		private void menuItemIntVerbaende_Click(object sender, System.EventArgs e)
		{
			// HideAll first leaves only the target form visible. The instance that CreateOrShow
			// returns is stored back for later clicks.
			this.HideAll(this.ctrlVerbaende);
			this.ctrlVerbaende = this.CreateOrShow(this.ctrlVerbaende, typeof(Controls.Int_Verbaende));
		}
			#endregion
			#region Euro Länder
		private void menuItemLand_Click(object sender, System.EventArgs e)
		{
			// This is checked before CreateOrShow: a null or disposed form means a new instance
			// will be made. Only then is OnLigaChanged attached, so the handler is hooked once per
			// instance rather than on every click.
			bool bFormCreated = null == this.ctrlEuroLaender || this.ctrlEuroLaender.IsDisposed;
			this.HideAll(this.ctrlEuroLaender);
			this.ctrlEuroLaender = this.CreateOrShow(this.ctrlEuroLaender, typeof(Controls.EuroLaender)) as LV_Form;
			if(bFormCreated)
			{
				(this.ctrlEuroLaender as Controls.EuroLaender).OnLigaChanged += new Controls.OnLigaChangedHandler(this.OnLigaChanged);
			}
		}
			#endregion
			#region non-Euro Länder
		private void menuItemNonEuroAllgemein_Click(object sender, System.EventArgs e)
		{
			// Same pattern as the Euro list: the Liga handler is attached only to a newly created
			// instance.
			bool bFormCreated = null == this.ctrlNonEuroLaender || this.ctrlNonEuroLaender.IsDisposed;
			this.HideAll(this.ctrlNonEuroLaender);
			this.ctrlNonEuroLaender = this.CreateOrShow(this.ctrlNonEuroLaender, typeof(Controls.NonEuroLaender)) as LV_Form;
			if(bFormCreated)
			{
				(this.ctrlNonEuroLaender as Controls.NonEuroLaender).OnLigaChanged += new Controls.OnLigaChangedHandler(this.OnLigaChanged);
			}
		}
			#endregion
			#region non-Euro Vereine
		private void menuItemNonEuroVereine_Click(object sender, System.EventArgs e)
		{
			// Same pattern, but this form's Verein change event is hooked to OnVereinChanged.
			bool bFormCreated = null == this.ctrlNonEuroVereine || this.ctrlNonEuroVereine.IsDisposed;
			this.HideAll(this.ctrlNonEuroVereine);
			this.ctrlNonEuroVereine = this.CreateOrShow(this.ctrlNonEuroVereine, typeof(Controls.NonEuroVereine)) as LV_Form;
			if(bFormCreated)
			{
				(this.ctrlNonEuroVereine as Controls.NonEuroVereine).OnVereinChanged += new Controls.OnVereinChangedHandler(this.OnVereinChanged);
			}
		}
			#endregion
		/// <summary>
		/// Hides every child form except form, and passing null hides them all. DoEvents processes
		/// pending window messages before the caller continues.
		/// </summary>
		private void HideAll(Form form)
		{
			foreach(Form f in this.childforms)
				if(!f.Equals(form))
					f.Hide();
			Application.DoEvents();
		}
		/// <summary>
		/// Closes every child form, clears the list and nulls the ctrl fields, so the next menu
		/// click builds fresh forms.
		/// </summary>
		private void CloseAll()
		{
			foreach(Form f in this.childforms)
			{
				f.Close();
			}
			this.childforms.Clear();

			this.ctrlVerbaende = null;
			this.ctrlEuroLaender = null;
			this.ctrlVereine = null;
			this.ctrlNonEuroLaender = null;
			this.ctrlNonEuroVereine = null;
		}
		/// <summary>
		/// Sends a Liga change to each list form that exists, including the form that raised it.
		/// </summary>
		private void OnLigaChanged(int iLandId, int iLigaId)
		{
			if(this.ctrlEuroLaender != null)
				this.ctrlEuroLaender.LigaChanged(iLandId, iLigaId);
			if(this.ctrlVereine != null)
				this.ctrlVereine.LigaChanged(iLandId, iLigaId);
			if(this.ctrlNonEuroLaender != null)
				this.ctrlNonEuroLaender.LigaChanged(iLandId, iLigaId);
			if(this.ctrlNonEuroVereine != null)
				this.ctrlNonEuroVereine.LigaChanged(iLandId, iLigaId);
		}
		/// <summary>
		/// Sends a Verein change to each existing list form in the same way as OnLigaChanged.
		/// </summary>
		private void OnVereinChanged(int iLandId, int iVereinId)
		{
			if(this.ctrlEuroLaender != null)
				this.ctrlEuroLaender.VereinChanged(iLandId, iVereinId);
			if(this.ctrlVereine != null)
				this.ctrlVereine.VereinChanged(iLandId, iVereinId);
			if(this.ctrlNonEuroLaender != null)
				this.ctrlNonEuroLaender.VereinChanged(iLandId, iVereinId);
			if(this.ctrlNonEuroVereine != null)
				this.ctrlNonEuroVereine.VereinChanged(iLandId, iVereinId);
		}
		#endregion	
		
		#region Sonstiges
		private void menuItemTrikotEd_Click(object sender, System.EventArgs e)
		{
		
		}

		//"Namenspool"
		private void menuItemSonst01_Click(object sender, System.EventArgs e)
		{
			// The database is marked dirty whatever the dialog returns.
			Controls.Namenspool dlg = new Controls.Namenspool();
			dlg.ShowDialog(this);
			DBConnection.Dirty = true;
		}

		//Start-Jahr
		private void menuItemSonst02_Click(object sender, System.EventArgs e)
		{
			// All child forms are closed before the start-year dialog opens.
			CloseAll();
			Startjahr dlg = new Startjahr();
			dlg.ShowDialog(this);
			DBConnection.Dirty = true;
		}
		private void menuItemHelp_Click(object sender, System.EventArgs e)
		{
			About dlg = new About();
			dlg.ShowDialog(this);
		}
		private void open_forum_Click(object sender, System.EventArgs e)
		{
			Support.Update();
		}
		private void open_wiki_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// File, reload, undo and the two Sonst items are enabled only while no MDI child is
		/// active. Every activation change also marks the database dirty.
		/// </summary>
		private void EditorMain_MdiChildActivate(object sender, System.EventArgs e)
		{
			bool b = (ActiveMdiChild == null);

			menuItemReload.Enabled = b;
			menuItemDateiExport.Enabled = b;
			menuItemDateiImport.Enabled = b;
			menuItemDateiLaden.Enabled = b;
			menuItemDateiSpeichern.Enabled = b;
			menuItemDateiSpeichernUnter.Enabled = b;
			menuItemUndo.Enabled = b;
			menuItemSonst03.Enabled = b;
			menuItemSonst04.Enabled = b;

            DBConnection.Dirty = true;
		}
		private void menuItem48_Click(object sender, System.EventArgs e)
		{
			// Toggles the item's check mark and does nothing else.
			menuItem48.Checked = !menuItem48.Checked;
		}
		private void menuItem60_Click(object sender, System.EventArgs e)
		{
			LokaTool.Show();
		}
        private void menuItemDBGen_Click(object sender, EventArgs e)
        {
            // Generation runs between BeginBusy and EndBusy and marks the database dirty.
            DBConnection.BeginBusy();
            DBGen dbgen = new DBGen();
            dbgen.Generiere();
            DBConnection.Dirty = true;
            DBConnection.EndBusy();
        }
		private void menuItemSupport1_Click(object sender, System.EventArgs e)
		{
            Support.Update();
		}
        private void menuItemSupport2_Click(object sender, EventArgs e)
        {
            Support.Fehler();
        }
		private void menuItemSupport3_Click(object sender, System.EventArgs e)
		{
            Support.Manual();
		}
		private void CheckImages()
		{
			// Runs at most once per session because the flag is set before anything else. It also
			// stops for good once the ImagesConverted table exists.
			if(m_bCheckImages)
				return;
			m_bCheckImages = true;
			if(ExistsImagesConvertTable())
				return;

			string msg = "Externe Bilder werden nun einmalig in die Datenbank importiert.\n\nDieser Vorgang kann etwas dauern... bitte unterbrechen Sie ihn nicht!";
			string text = "Datenbank-Import der externen Bilder";
			MessageBox.Show(msg, text);

			DBConnection.BeginBusy();
			// Each call names a table, its key column, a text column, the matching binary column
			// and a folder path.
			CheckImages("PERSON", "PERSON_ID", "FACETEXTUR", "FACETEXTUR_BIN", "Data.A2006/Faces/");
			CheckImages("SPIELER", "SPIELER_ID", "FACETEXTUR", "FACETEXTUR_BIN", "Data.A2006/Faces/");
			CheckImages("EHEMALIGEPOOL", "EHEMALIGEN_ID", "FACETEXTUR", "FACETEXTUR_BIN", "Data.A2006/Faces/");
			CheckImages("JUGENDPOOL", "JUGENDPOOL_ID", "FACETEXTUR", "FACETEXTUR_BIN", "Data.A2006/Faces/");
			CheckImages("VERBAND", "VERBAND_ID", "LOGO", "LOGO_BIN", "Data.A2006/Emblem/64x64/");
			CheckImages("SPONSOR", "SPONSOR_ID", "LOGO", "LOGO_BIN", "Data.A2006/Gfx/");
			CheckImages("SPONSOR", "SPONSOR_ID", "LOGO2", "LOGO2_BIN", "Data.A2006/Gfx/");
			CheckImages("VEREIN", "VEREIN_ID", "WAPPENGROSS", "WAPPENGROSS_BIN", "Data.A2006/Emblem/64x64/");
			CheckImages("VEREIN", "VEREIN_ID", "WAPPENKLEIN", "WAPPENKLAEIN_BIN", "Data.A2006/Emblem/32x32/");

			// The marker table is created only after every import call has returned, so a run cut
			// off earlier is repeated on the next check.
			CreateImagesConvertTable();

			// Child forms are closed so none still shows data from before the import.
			CloseAll();

			DBConnection.EndBusy();
			DBConnection.Dirty = true;

			msg = "Der Datenbank-Import der externen Bilder ist nun abgeschlossen.\nBitte speichern Sie diese Datenbank!" + 
				"\n\nDie externen Bild-Dateien in den Unterordnern von 'Data.A2006' werden nun nicht mehr benötigt und können dann von Ihnen gelöscht werden!" +
				"\n\nGenauere Informationen finden Sie in der Readme-Datei!";
			MessageBox.Show(msg, text);
		}
		/// <summary>
		/// Any error, such as the table already existing, is silently ignored.
		/// </summary>
		private void CreateImagesConvertTable()
		{
			try
			{
				OleDbCommand cmd = DBConnection.Connection.CreateCommand();
				cmd.CommandText = "CREATE TABLE ImagesConverted(id int)";
				cmd.ExecuteNonQuery();
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// Any failure of the count query is taken to mean the table is absent. The count itself is
		/// never read, only whether the query runs.
		/// </summary>
		private bool ExistsImagesConvertTable()
		{
			try
			{
				OleDbCommand cmd = DBConnection.Connection.CreateCommand();
				cmd.CommandText = "SELECT count(*) FROM ImagesConverted";
				cmd.ExecuteScalar();
			}
			catch(Exception)
			{
				return false;
			}
			return true;
		}
		private void menuItemSonst03_Click(object sender, System.EventArgs e)
		{
			if(this.ctrlVerein_Loeschen == null)
			{
				this.ctrlVerein_Loeschen = new Verein_Loeschen();
			}
			
			// The dialog is reused. On OK, all child forms are closed before Loesche_Verein runs
			// with the chosen Land and Verein ids.
			if(DialogResult.OK == this.ctrlVerein_Loeschen.ShowDialog(this))
			{
				this.CloseAll();
				int LandID  = this.ctrlVerein_Loeschen.GetBereichLand();
				int VereinID = this.ctrlVerein_Loeschen.GetBereichVerein(LandID);
				cDBTables.Loesche_Verein(LandID, VereinID);
			}
		}
		private void EditorMain_Closed(object a, System.EventArgs b)
		{
			// Disposes the form and its components once the window has closed.
			Dispose(true);
		}

		#endregion
		#endregion

		#region Bilderimport
		private class ImageEntry
		{
			public ImageEntry()
			{
			}
		}
		#endregion

        private void menuItem11_Click(object sender, EventArgs e)
        {
            // Wraps the test player generation in BeginBusy and EndBusy. Unlike the DBGen item,
            // this one does not set Dirty.
            DBConnection.BeginBusy();
            AutoGen ag = new AutoGen();
            ag.TestGenSpieler();
            DBConnection.EndBusy();
        }
	}
}
