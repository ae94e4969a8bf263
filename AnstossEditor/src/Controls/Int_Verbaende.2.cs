/*
 * Edits the world association, the European association and five further continental associations,
 * with their competitions and tournament hosts, by moving values between the database and the
 * form's controls. Each activation runs LoadData, which fills the controls through Weltverband,
 * Euroverband and Sonstigeverbaende. Each deactivation runs SaveData. When that returns false,
 * bSpeichernFehlgeschlagen keeps the next activation from overwriting the edits. The
 * Bearbeite*Verband methods write back the same competition IDs the loaders read, taking the text
 * from button captions and text boxes. The fields iJahr, iAusrichter, iCoAusrichter and
 * iVerbandId_* carry state between these steps, so the continental association IDs must be loaded
 * before they are saved.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	

	using AnstossEditor.Codes;

	public partial class Int_Verbaende : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the deactivate handler when SaveData returns false, and consumed by the next
		/// activation.
		/// </summary>
		private bool bSpeichernFehlgeschlagen = false;

		/// <summary>
		/// Runs on every activation, so the fields are reread from the database each time the form
		/// regains focus and any unsaved edits in the controls are replaced, except when the form
		/// takes focus back after a failed save.
		/// </summary>
		private void Int_Verbaende_Activated(System.Object sender, System.EventArgs e)
		{
			if (bSpeichernFehlgeschlagen)
			{
				// Reset at once so exactly one activation is skipped; every later activation
				// reloads again.
				bSpeichernFehlgeschlagen = false;
				return;
			}
			LoadData();
		}


		/// <summary>
		/// Loads in a fixed order: the world association, then Europe, then the five remaining
		/// continents. Sonstigeverbaende also stores the iVerbandId_* values that the continental
		/// save methods pass back.
		/// </summary>
		private void LoadData()
		{
			Weltverband();
			Euroverband();
			Sonstigeverbaende();
		}


		private void Int_Verbaende_Deactivate(System.Object sender, System.EventArgs e)
		{
			// Only a false result is acted on; when SaveData succeeds, the form loses focus
			// normally.
			if (SaveData() == false)
			{
				bSpeichernFehlgeschlagen = true;
				// The flag is set before focus is taken back. When the form is activated again,
				// LoadData is therefore skipped and the rejected values stay in the controls for
				// correction.
				this.Activate();
				return;
			}
		}


		/// <summary>
		/// Every buttonDDD click handler here works the same way: the button's current caption is
		/// passed to cUtils.waehleDerDieDas and replaced by what it returns. The caption is the
		/// only place the choice is kept. The Bearbeite*Verband methods read it back through .Text
		/// when saving, and the loaders are handed the same buttons.
		/// </summary>
		private void buttonDDD_wwVerband_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwVerband.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwVerband.Text);
		}


		private void buttonDDD_wwWettbewerbe1_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwWettbewerbe1.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwWettbewerbe1.Text);
		}


		private void buttonDDD_wwWettbewerbe2_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwWettbewerbe2.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwWettbewerbe2.Text);
		}


		private void buttonDDD_wwEuroVerband_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwEuroVerband.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwEuroVerband.Text);
		}

		private void buttonDDD_wwEuroWettbewerbe0_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwEuroWettbewerbe0.Text = cUtils.waehleDerDieDas((buttonDDD_wwEuroWettbewerbe0).Text);
		}

		private void buttonDDD_wwEuroWettbewerbe1_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwEuroWettbewerbe1.Text = cUtils.waehleDerDieDas((buttonDDD_wwEuroWettbewerbe1).Text);
		}

		private void buttonDDD_wwEuroWettbewerbe2_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwEuroWettbewerbe2.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwEuroWettbewerbe2.Text);
		}

		private void buttonDDD_wwEuroWettbewerbe3_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwEuroWettbewerbe3.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwEuroWettbewerbe3.Text);
		}

		private void buttonDDD_wwEuroWettbewerbe4_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwEuroWettbewerbe4.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwEuroWettbewerbe4.Text);
		}

		private void buttonDDD_wwAfrikaWettbewerbe1_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwAfrikaWettbewerbe1.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwAfrikaWettbewerbe1.Text);
		}

		private void buttonDDD_wwAfrikaWettbewerbe2_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwAfrikaWettbewerbe2.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwAfrikaWettbewerbe2.Text);
		}

		private void buttonDDD_wwAsienWettbewerbe1_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwAsienWettbewerbe1.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwAsienWettbewerbe1.Text);
		}

		private void buttonDDD_wwAsienWettbewerbe2_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwAsienWettbewerbe2.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwAsienWettbewerbe2.Text);
		}

		private void buttonDDD_wwSuedAmWettbewerbe1_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwSuedAmWettbewerbe1.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwSuedAmWettbewerbe1.Text);
		}

		private void buttonDDD_wwSuedAmWettbewerbe2_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwSuedAmWettbewerbe2.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwSuedAmWettbewerbe2.Text);
		}

		private void buttonDDD_wwNordMitAmWettbewerbe1_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwNordMitAmWettbewerbe1.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwNordMitAmWettbewerbe1.Text);
		}

		private void buttonDDD_wwNordMitAmWettbewerbe2_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwNordMitAmWettbewerbe2.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwNordMitAmWettbewerbe2.Text);
		}

		private void buttonDDD_wwOzeanienWettbewerbe1_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwOzeanienWettbewerbe1.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwOzeanienWettbewerbe1.Text);
		}


		private void buttonDDD_wwOzeanienWettbewerbe2_Click(System.Object sender, System.EventArgs e)
		{
			this.buttonDDD_wwOzeanienWettbewerbe2.Text = cUtils.waehleDerDieDas(this.buttonDDD_wwOzeanienWettbewerbe2.Text);
		}


		/// <summary>
		/// Continent ID 0 is used here for competitions 2 and 18. BearbeiteWeltVerband writes the
		/// same two competition IDs back, with the continent given by its caller.
		/// </summary>
		private void Weltverband()
		{
			int iNationenKontinentID = 0;

			LeseWeltverbandDaten();
			
			LeseWettbewerbsdaten(iNationenKontinentID, 2, 
				buttonDDD_wwWettbewerbe1, this.textBox_wwVereinspokal, this.textBox_wwVereinspokalKuerzel);
			LeseWettbewerbsdaten(iNationenKontinentID, 18, 
				buttonDDD_wwWettbewerbe2, this.textBox_wwAchtLaenderPokal, this.textBox_wwAchtLaenderPokalKuerzel);

			// The second argument selects which host pair is read: 0 fills the current host combo
			// boxes and 1 the next ones. On save, these map to the next tournament year and that
			// year plus 4.
			LeseAusrichter(2, 0, cbWmAusrichter, cbWmCoAusrichter);
			LeseAusrichter(2, 1, cbWmNaechsterAusrichter, cbWmNaechsterCoAusrichter);
		}

		private void Euroverband()
		{
			LeseEuroverbandDaten();
			// Europe uses continent ID 1 with competitions 4, 11, 12, 17 and 15, in the same order
			// and with the same control triples that BearbeiteEuroVerband saves.
			LeseWettbewerbsdaten(1, 4, buttonDDD_wwEuroWettbewerbe0, 
				this.textBox_EuroLaenderpokal, this.textBox_EuroLaenderpokalKuerzel);
			LeseWettbewerbsdaten(1, 11, buttonDDD_wwEuroWettbewerbe1, 
				this.textBox_EuroMeisterpokal, this.textBox_EuroMeisterpokalKuerzel);
			LeseWettbewerbsdaten(1, 12, buttonDDD_wwEuroWettbewerbe2, 
				this.textBox_EuroIntVereinspokal, this.textBox_EuroIntVereinspokalKuerzel);
			LeseWettbewerbsdaten(1, 17, buttonDDD_wwEuroWettbewerbe3, 
				this.textBox_EuroIntQualipokal, this.textBox_EuroIntQualipokalKuerzel);
			LeseWettbewerbsdaten(1, 15, buttonDDD_wwEuroWettbewerbe4, 
				this.textBox_EuroSuperpokal, this.textBox_EuroSuperpokalKuerzel);

			// Competition 4 matches the value buttonEuroHistorie_Click gives the history dialog,
			// just as competition 2 matches buttonWmHistorie_Click.
			LeseAusrichter(4, 0, cbEuroAusrichter, cbEuroCoAusrichter);
			LeseAusrichter(4, 1, cbEuroNaechsterAusrichter, cbEuroNaechsterCoAusrichter);
		}


		private void Sonstigeverbaende()
		{
			// The continental cups have no abbreviation text box, so a new Control fills that
			// argument of LeseWettbewerbsdaten. It is not added to the form here, so nothing
			// written to it appears on screen.
			Control dummy = new Control();

			// Each LeseSonstigeverbandDaten call returns an association ID that is kept in an
			// iVerbandId_* field. The matching Bearbeite*Verband method hands that ID to
			// UpdateSonstigeVerbandsdaten, so saving relies on this load having run first.
			// Continents 2 to 6 pair with competitions 6 to 10 in turn.
			iVerbandId_Afrika = 
				LeseSonstigeverbandDaten(2, 
				this.buttonDDD_wwAfrikaWettbewerbe1, textBox_AfrikaVerband);
			LeseWettbewerbsdaten(2, 6, 
				buttonDDD_wwAfrikaWettbewerbe2, this.textBox_AfrikaPokal, dummy);

			iVerbandId_Asien = 
				LeseSonstigeverbandDaten(3, 
				buttonDDD_wwAsienWettbewerbe1, this.textBox_AsienVerband);
			LeseWettbewerbsdaten(3, 7, 
				buttonDDD_wwAsienWettbewerbe2, this.textBox_AsienPokal, dummy);

			iVerbandId_SuedAm = 
				LeseSonstigeverbandDaten(4, 
				buttonDDD_wwSuedAmWettbewerbe1, this.textBox_SuedAmVerband);
			LeseWettbewerbsdaten(4, 8, 
				buttonDDD_wwSuedAmWettbewerbe2, this.textBox_SuedAmPokal, dummy);

			iVerbandId_NordMitAm = 
				LeseSonstigeverbandDaten(5, 
				buttonDDD_wwNordMitAmWettbewerbe1, this.textBox_NordMitVerband);
			LeseWettbewerbsdaten(5, 9, 
				buttonDDD_wwNordMitAmWettbewerbe2, this.textBox_NordMitPokal, dummy);

			iVerbandId_Ozeanien = 
				LeseSonstigeverbandDaten(6, 
				buttonDDD_wwOzeanienWettbewerbe1, this.textBox_OzeanienVerband);
			LeseWettbewerbsdaten(6, 10, 
				buttonDDD_wwOzeanienWettbewerbe2, this.textBox_OzeanienPokal, dummy);
		}


		/// <summary>
		/// Writes the world association, its two competitions and both WM host pairs from the
		/// controls. It always returns 1, so the result carries no success information.
		/// </summary>
		private int BearbeiteWeltVerband(int iKontinent)
		{
			int iWettbewerbsID;

			UpdateWeltVerband();

			iWettbewerbsID = 2;
			UpdateWeltWettDaten(iKontinent, iWettbewerbsID, 
				buttonDDD_wwWettbewerbe1.Text, textBox_wwVereinspokal.Text, textBox_wwVereinspokalKuerzel.Text);
	
			iWettbewerbsID = 18;
			UpdateWeltWettDaten(iKontinent, iWettbewerbsID, 
				buttonDDD_wwWettbewerbe2.Text, textBox_wwAchtLaenderPokal.Text, textBox_wwAchtLaenderPokalKuerzel.Text);

			iWettbewerbsID = 2;
			// LeseAusrichter is called with null combo boxes only for its return value. That value
			// is kept as iAusrichterTimestamp and reused for both UpdateAusrichterDaten calls,
			// including the next-host pair.
			int iAusrichterTimestamp = LeseAusrichter( iWettbewerbsID, 0, null, null);
			// iJahr, iAusrichter and iCoAusrichter are fields, overwritten for each host pair.
			// Example: if GetNaechstesWMJahr yields year Y for the start year, the current pair is
			// written for Y and the next pair for Y + 4. GetLandID turns the country names in the
			// combo boxes into IDs.
			iJahr = cUtils.GetNaechstesWMJahr(cDBMisc.GetStartJahr());
			iAusrichter = cDBMisc.GetLandID(cbWmAusrichter.Text);
			iCoAusrichter = cDBMisc.GetLandID(cbWmCoAusrichter.Text);

			UpdateAusrichterDaten(iAusrichterTimestamp,iWettbewerbsID, iJahr, iAusrichter, iCoAusrichter);

			iJahr = cUtils.GetNaechstesWMJahr(cDBMisc.GetStartJahr()) + 4;
			iAusrichter = cDBMisc.GetLandID(cbWmNaechsterAusrichter.Text);
			iCoAusrichter = cDBMisc.GetLandID(cbWmNaechsterCoAusrichter.Text);

			UpdateAusrichterDaten(iAusrichterTimestamp,iWettbewerbsID, iJahr, iAusrichter, iCoAusrichter);

			return 1;
		}

		/// <summary>
		/// Follows the same pattern as BearbeiteWeltVerband for Europe: five competitions, then two
		/// host pairs for the GetNaechstesEuroJahr year and that year plus 4. It also always
		/// returns 1.
		/// </summary>
		private int BearbeiteEuroVerband(int iKontinent)
		{
			int iWettbewerbsID;

			UpdateEuroVerband();

			iWettbewerbsID = 4;
			UpdateWeltWettDaten(iKontinent, iWettbewerbsID, 
				buttonDDD_wwEuroWettbewerbe0.Text, textBox_EuroLaenderpokal.Text, textBox_EuroLaenderpokalKuerzel.Text);

			iWettbewerbsID = 11;
			UpdateWeltWettDaten(iKontinent, iWettbewerbsID, 
				buttonDDD_wwEuroWettbewerbe1.Text, textBox_EuroMeisterpokal.Text, textBox_EuroMeisterpokalKuerzel.Text);

			iWettbewerbsID = 12;
			UpdateWeltWettDaten(iKontinent, iWettbewerbsID, 
				buttonDDD_wwEuroWettbewerbe2.Text, textBox_EuroIntVereinspokal.Text, textBox_EuroIntVereinspokalKuerzel.Text);

			iWettbewerbsID = 17;
			UpdateWeltWettDaten(iKontinent, iWettbewerbsID, 
				buttonDDD_wwEuroWettbewerbe3.Text, textBox_EuroIntQualipokal.Text, textBox_EuroIntQualipokalKuerzel.Text);

			iWettbewerbsID = 15;
			UpdateWeltWettDaten(iKontinent, iWettbewerbsID, 
				buttonDDD_wwEuroWettbewerbe4.Text, textBox_EuroSuperpokal.Text, textBox_EuroSuperpokalKuerzel.Text);

			iWettbewerbsID = 4;
			int iAusrichterTimestamp = LeseAusrichter(iWettbewerbsID, 0, null, null);
			iJahr = cUtils.GetNaechstesEuroJahr(cDBMisc.GetStartJahr());
			iAusrichter = cDBMisc.GetLandID(cbEuroAusrichter.Text);
			iCoAusrichter = cDBMisc.GetLandID(cbEuroCoAusrichter.Text);

			UpdateAusrichterDaten(iAusrichterTimestamp,iWettbewerbsID, iJahr, iAusrichter, iCoAusrichter);

			iJahr = cUtils.GetNaechstesEuroJahr(cDBMisc.GetStartJahr()) + 4;
			iAusrichter = cDBMisc.GetLandID(cbEuroNaechsterAusrichter.Text);
			iCoAusrichter = cDBMisc.GetLandID(cbEuroNaechsterCoAusrichter.Text);

			UpdateAusrichterDaten(iAusrichterTimestamp,iWettbewerbsID, iJahr, iAusrichter, iCoAusrichter);

			return 1;
		}


		/// <summary>
		/// The five continental save methods differ only in the competition ID (6 to 10) and the
		/// iVerbandId_* field. Each passes both button captions and both text boxes to one
		/// UpdateSonstigeVerbandsdaten call and returns 1.
		/// </summary>
		private int BearbeiteAfrikaVerband(int iKontinent)
		{
			UpdateSonstigeVerbandsdaten(iKontinent, 6, iVerbandId_Afrika, 
				buttonDDD_wwAfrikaWettbewerbe1.Text, textBox_AfrikaVerband.Text,
				buttonDDD_wwAfrikaWettbewerbe2.Text, textBox_AfrikaPokal.Text);
			return 1;
		}


		private int BearbeiteAsienVerband(int iKontinent)
		{
			UpdateSonstigeVerbandsdaten(iKontinent, 7, iVerbandId_Asien, 
				buttonDDD_wwAsienWettbewerbe1.Text, textBox_AsienVerband.Text,
				buttonDDD_wwAsienWettbewerbe2.Text, textBox_AsienPokal.Text);
			return 1;
		}

		private int BearbeiteSuedAmVerband(int iKontinent)
		{
			UpdateSonstigeVerbandsdaten(iKontinent, 8, iVerbandId_SuedAm, 
				buttonDDD_wwSuedAmWettbewerbe1.Text, textBox_SuedAmVerband.Text,
				buttonDDD_wwSuedAmWettbewerbe2.Text, textBox_SuedAmPokal.Text);
			return 1;
		}

		private int BearbeiteNordMitVerband(int iKontinent)
		{
			UpdateSonstigeVerbandsdaten(iKontinent, 9, iVerbandId_NordMitAm, 
				buttonDDD_wwNordMitAmWettbewerbe1.Text, textBox_NordMitVerband.Text,
				buttonDDD_wwNordMitAmWettbewerbe2.Text, textBox_NordMitPokal.Text);
			return 1;
		}

		private int BearbeiteOzeanienVerband(int iKontinent)
		{
			UpdateSonstigeVerbandsdaten(iKontinent, 10, iVerbandId_Ozeanien, 
				buttonDDD_wwOzeanienWettbewerbe1.Text, textBox_OzeanienVerband.Text,
				buttonDDD_wwOzeanienWettbewerbe2.Text, textBox_OzeanienPokal.Text);
			return 1;
		}


		/// <summary>
		/// Fills the shared ctrlFehler dialog with the source, field and message, then shows it
		/// modally with this form as owner, so the call returns only after the dialog is closed.
		/// </summary>
		private void Fehlermeldung(string Source, string strFehlerfeld, string strMessage)
		{
			ctrlFehler.setFehlermeldung(Source, strFehlerfeld, strMessage);
			ctrlFehler.ShowDialog(this);
		}


		/// <summary>
		/// Both history buttons use the same ctrlHistoryWM instance. Each handler therefore sets
		/// iTurnier and rebuilds the country list before ShowTurnierListe; otherwise the values set
		/// by the previous button would remain.
		/// </summary>
		private void buttonWmHistorie_Click(System.Object sender, System.EventArgs e)
		{
			// starte WM-Historie
			ctrlHistoryWM.iTurnier = 2; // WM
			ctrlHistoryWM.BuildLaenderDD(2);
			ctrlHistoryWM.ShowTurnierListe();
			this.ctrlHistoryWM.ShowDialog();
		}


		private void buttonEuroHistorie_Click(System.Object sender, System.EventArgs e)
		{
			// starte Euro-Historie
			ctrlHistoryWM.iTurnier = 4; // Euro
			ctrlHistoryWM.BuildLaenderDD(4);
			ctrlHistoryWM.ShowTurnierListe();
			this.ctrlHistoryWM.ShowDialog();
		}

		private void buttonem5Jahre_Click(System.Object sender, System.EventArgs e)
		{
			this.ctrlFuenfJahre.Show5JahresListe();
			this.ctrlFuenfJahre.ShowDialog();
		}


		/// <summary>
		/// Both logo pickers open a new SelectFromArchive dialog with their own picker's image size
		/// and the same archive path, and return the string that Select yields.
		/// </summary>
		private string imagePickerEuroVerbandLogo_SelectFromArchive()
		{
			SelectFromArchive dialog = new SelectFromArchive();

			return dialog.Select(this, imagePickerEuroVerbandLogo.ImageSize, "DATA.A2006/EMBLEM/64X64");
		}

		private string imagePickerWWVerbandLogo_SelectFromArchive()
		{
			SelectFromArchive dialog = new SelectFromArchive();

			return dialog.Select(this, imagePickerWWVerbandLogo.ImageSize, "DATA.A2006/EMBLEM/64X64");
		}

		/// <summary>
		/// A null string disables the combo box and sets its text to "---". Any non-null string,
		/// even an empty one, enables it and leaves the text unchanged.
		/// </summary>
		private void CheckCB(ComboBox cb, string s)
		{
			if (s == null)
				cb.Enabled = false;
			else
				cb.Enabled = true;

			if (cb.Enabled == false)
			{
				cb.Text = "---";
			}
		}

		private void cbWmAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}

		private void cbWmCoAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}

		private void cbWmNaechsterAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}

		private void cbWmNaechsterCoAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}

		private void cbEuroAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}

		private void cbEuroCoAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}

		private void cbEuroNaechsterAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}

		private void cbEuroNaechsterCoAusrichter_BeforeIndexChanged(System.Object sender, int index)
		{
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(this.components == null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
