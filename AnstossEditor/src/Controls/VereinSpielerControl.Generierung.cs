/*
 * Event handlers for the squad editor of a club: changing technique, heading or preferred foot,
 * switching a player between outfield and goalkeeper, automatic generation of strengths and
 * character, and adding, deleting, fetching and moving players. All handlers share SpielerBaseData
 * as the record of the selected player, plus strength fields such as dBasisWertIP and
 * dNominelleStaerkeIP that the recalculation methods read and write. The bInitMode flag is set
 * while the code itself fills controls, so that change handlers which test it skip saving and
 * recalculating. Database updates are wrapped in DBConnection.BeginBusy/EndBusy pairs, and the
 * player list is reread with LeseSpielerATeam afterwards.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;

#region Imports after SharpDevelop-Translation-Process

using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using AnstossEditor.Codes;
#endregion

using AnstossEditor.Codes;

namespace AnstossEditor.Controls {
	/// <summary>
	/// Spielerkader des Vereines plus die Bearbeitung der Spielerdaten
	/// </summary>
	public partial class VereinSpielerControl : System.Windows.Forms.UserControl {

		#region Eventhandler
		#region Spieler Technik
		/// <summary>
		/// Acts only outside init mode and with a selected row. SaveSpielerATeam runs first so the
		/// values on screen are stored before the new technique is applied. Only outfield players
		/// (MANNSCHAFTSTEIL above 0) are changed. The combo index is shifted by one, so index 0 is
		/// stored as 1. If the recalculated base value exceeds 12, EinzelstaerkeVermindern is
		/// called once and the player is recalculated again, so the labels show values after the
		/// reduction.
		/// </summary>
		private void cbASpielerTechnik_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (!bInitMode && (this.lvVereinsASpieler.SelectedItems.Count > 0)) {
				SaveSpielerATeam();
				
				if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) {
					SpielerBaseData["TECHNIK"] = cbASpielerTechnik.SelectedIndex + 1;
					// Keeps the stored technique value in the field that other code reads.
					iSpielerTechnikNP = SpielerBaseData.ToInt32("TECHNIK");
					if (SpielerBaseData.ToInt32("TECHNIK") > 0) {
						NeuBerechnungFeldspieler();
						if (dBasisWertIP > 12) {
							EinzelstaerkeVermindern();
							NeuBerechnungFeldspieler();
						}
					}
				}
			}
		}
		#endregion
			
		#region Spieler Kopfball
		/// <summary>
		/// Follows the same steps as the technique handler, but for heading: save, store index + 1,
		/// recalculate, then one reduction pass when the base value exceeds 12.
		/// </summary>
		private void cbASpielerKopfball_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (!bInitMode && (this.lvVereinsASpieler.SelectedItems.Count > 0)) {
				SaveSpielerATeam();
				
				if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) {
					SpielerBaseData["KOPFBALL"] = cbASpielerKopfball.SelectedIndex + 1;
					iSpielerKopfballNP = SpielerBaseData.ToInt32("KOPFBALL");
					if (SpielerBaseData.ToInt32("KOPFBALL") > 0) {
						NeuBerechnungFeldspieler();
						if (dBasisWertIP > 12) {
							EinzelstaerkeVermindern();
							NeuBerechnungFeldspieler();
						}
					}
				}
			}
		}
		#endregion
		#region Rechts
		/// <summary>
		/// Foot encoding used by these three handlers: 2 = right, 1 = left, 0 = both.
		/// CheckedChanged fires on the button being unchecked as well as on the one being checked,
		/// so the Checked test makes only the newly chosen button write FUSS. An empty list returns
		/// before the wait cursor is set.
		/// </summary>
		private void rbASpielerRechts_CheckedChanged(object sender, System.EventArgs e) {
			if (lvVereinsASpieler.Items.Count <1) return;
			
			Cursor.Current = Cursors.WaitCursor;
			if (!bInitMode && (this.lvVereinsASpieler.SelectedItems.Count > 0)) {
				if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) {
					SaveSpielerATeam();
					if (rbASpielerRechts.Checked) {
						SpielerBaseData["FUSS"] = 2;
						NeuBerechnungFeldspieler();
						if (dBasisWertIP > 12) {
							EinzelstaerkeVermindern();
							NeuBerechnungFeldspieler();
						}
					}
				}
			}
			// Restores the cursor on every path that got past the empty-list check.
			Cursor.Current = Cursors.Default;
		}
		#endregion
			
		#region Links
		/// <summary>
		/// Stores 1 in FUSS for a left-footed player, then recalculates with the same 12 limit as
		/// the other handlers.
		/// </summary>
		private void rbASpielerLinks_CheckedChanged(object sender, System.EventArgs e) {
			if (lvVereinsASpieler.Items.Count <1) return;
			
			Cursor.Current = Cursors.WaitCursor;
			if (!bInitMode && (this.lvVereinsASpieler.SelectedItems.Count > 0)) {
				if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) {
					SaveSpielerATeam();
					if (rbASpielerLinks.Checked) {
						SpielerBaseData["FUSS"] = 1;
						NeuBerechnungFeldspieler();
						if (dBasisWertIP > 12) {
							EinzelstaerkeVermindern();
							NeuBerechnungFeldspieler();
						}
					}
				}
			}
			Cursor.Current = Cursors.Default;
		}
		#endregion
			
		#region Rechts wie links
		/// <summary>
		/// Stores 0 in FUSS for a player who uses both feet, then recalculates with the same 12
		/// limit.
		/// </summary>
		private void rbASpielerRechtsWieLinks_CheckedChanged(object sender, System.EventArgs e) {
			if (lvVereinsASpieler.Items.Count <1) return;
			
			Cursor.Current = Cursors.WaitCursor;
			if (!bInitMode && (this.lvVereinsASpieler.SelectedItems.Count > 0)) {
				if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) {
					SaveSpielerATeam();
					if (rbASpielerRechtsWieLinks.Checked) {
						SpielerBaseData["FUSS"] = 0;
						NeuBerechnungFeldspieler();
						if (dBasisWertIP > 12) {
							EinzelstaerkeVermindern();
							NeuBerechnungFeldspieler();
						}
					}
				}
			}
			Cursor.Current = Cursors.Default;
		}
		#endregion

		#region AutomatischeGenerierung
		/// <summary>
		/// Runs up to two independent stages, each chosen by a checkbox: strength generation and
		/// character generation. _bNurWerte and _bMitCharakter are passed straight to cAutoGen.
		/// bInitMode stays true for the whole run, so ZeigeSpieler can refill the combos without
		/// their change handlers saving or recalculating.
		/// </summary>
		private void AutomatischeGenerierung(bool _bNurWerte, bool _bMitCharakter) {
			DBConnection.BeginBusy();
			
			bInitMode = true;
			
			//Solange die Automatische Generierung laeuft, keine Zeitpruefung
			if (!bGenerierungLaeuft) bGenerierungLaeuft = true;
			
			// SaveDatas runs first because the generator receives only the player ID, not the
			// in-memory record, and so works from what is stored.
			if (checkBoxASpielerStaerken.Checked) {
				SaveDatas();

				// Derives the secondary-position index from the selected main and secondary
				// position combos.
				int iStatusNP = cAutoGen.GetNPIndex(		this.cbASpielerAutoGenIP.SelectedIndex ,
														this.cbASpielerAutoGenNP.SelectedIndex) ;
				
				// The return value is the nominal strength at the secondary position. The target
				// strength comes from dGewuenschteNomStaerke, which the callers set beforehand.
				dNominelleStaerkeNP = 	cAutoGen.AutoGenerierungEinSpieler(	_bNurWerte,
											_bMitCharakter,
											SpielerBaseData.ID,
											this.cbASpielerAutoGenIP.SelectedIndex,
											iStatusNP,
											dGewuenschteNomStaerke, 0,0, false, 0,0,0,0);
				
				// Reloads the generated values into the controls before the labels below read
				// them.
				ZeigeSpieler();

				//Positionswechsel wird ermoeglicht
				this.buttonASpielerPositionenZeigen.Enabled = true;
					
				// Sum of the three exceptional attributes. It is subtracted from the nominal
				// strength to give the average shown. Example: NS 10.5 with values 1, 0 and 1
				// gives a sum of 2 and an average of 8.5.
				iSpielerAusnahmeStaerke =
					SpielerBaseData.ToInt32("kreativitaet") +
					SpielerBaseData.ToInt32("instinkt") +
					SpielerBaseData.ToInt32("praesenz") ;
				
				if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") >0) {			
					// NS is held as text and parsed with the current culture. Other code writes it
					// as "5,0", so the decimal separator of that culture matters.
					dNominelleStaerkeIP = Convert.ToDouble(SpielerBaseData.ToString("NS"));
					
					dHoechstWert = dNominelleStaerkeIP - iSpielerAusnahmeStaerke;
					// A secondary strength of 0.1 or less counts as no secondary position.
					// Otherwise the labels use the "main (secondary)" form, e.g. "8.5 (7.0)".
					if (dNominelleStaerkeNP > 0.1) {
						dZweitWert = dNominelleStaerkeNP - iSpielerAusnahmeStaerke;
						this.labelASpielerIPNPPos.Text = SpielerBaseData.ToString("IP") + " (" + SpielerBaseData.ToString("NP") + ")";
						this.labelASpielerIPNPSchnitt.Text = dHoechstWert.ToString("#0.0") + " (" + dZweitWert.ToString("#0.0") + ")";
						this.labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");
						
						this.labelASpielerNPNomSt.Text = dNominelleStaerkeNP.ToString("#0.0");
					}
					else {
						this.labelASpielerIPNPPos.Text = SpielerBaseData.ToString("IP");
						this.labelASpielerIPNPSchnitt.Text = dHoechstWert.ToString("#0.0");
						this.labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");
						
						this.labelASpielerNPNomSt.Text = "";
					}
					// Writes the position and nominal strength into the row of the list.
					SetzeListenWerte(SpielerBaseData.ToString("IP"), dNominelleStaerkeIP, SpielerBaseData.ToInt32("MANNSCHAFTSTEIL"));					
				} else {//Kein Feldspieler, Annahme: Torwart
					
					// Goalkeeper branch: the position label is fixed to "TW" and no secondary
					// strength is shown.
					dNominelleStaerkeIP = Convert.ToDouble(SpielerBaseData.ToString("NS"));
					
					this.labelASpielerIPNPPos.Text = "TW";
					dHoechstWert = dNominelleStaerkeIP - iSpielerAusnahmeStaerke;
					
					this.labelASpielerIPNPSchnitt.Text = dHoechstWert.ToString("#0.0");
					this.labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");
					
					this.labelASpielerNPNomSt.Text = "";
					SetzeListenWerte(SpielerBaseData.ToString("IP"), dNominelleStaerkeIP, SpielerBaseData.ToInt32("MANNSCHAFTSTEIL"));
				}
			} // checkBoxASpielerStaerken.Checked

			//Test ob Charaktereigenschaften noch gesetzt/veraendert werden muessen
			if (checkBoxASpielerEigenschaften.Checked) {
				// Character stage: finds the team from the club and the KADER flag, then the
				// league strength, and from that and the target strength a player status.
				bool bV = SpielerBaseData.ToBoolean("KADER");
				int iTeamID = ctrlDBMisc.GetTeamIdFromVerein(iVerein_ID, bV);
				int iLigaS = ctrlDBMisc.GetLigaStaerke(iTeamID);
				int iStatus = cAutoGen.GetSpielerStatus(iLigaS, dGewuenschteNomStaerke);
										
				// The main position used here is the index of the main-position combo, not the
				// stored IP text.
				int pos = cbASpielerAutoGenIP.SelectedIndex;
				// The age is the start year minus the birth year, so the birthday within the year
				// is ignored.
				int iAlter =
					ctrlDBMisc.GetStartJahr() -
					SpielerBaseData.ToDateTime("GEBDAT").Year;
				
				// The setting chosen from status, position and age is applied directly to the
				// record, and ZeigeSpieler shows the result.
				int iSetting = cAutoGen.GetCharSetting(iStatus, pos, iAlter);
				
				cAutoGen.SetCharaterSetting(SpielerBaseData, (int)iSetting);
				
				ZeigeSpieler();
			}

			// Clears both flags and closes the busy bracket opened at the start of the method.
			bGenerierungLaeuft = false;

			bInitMode = false;
			DBConnection.EndBusy();
		}
		#endregion
		#region Button Autogenerierung
		/// <summary>
		/// The target strength defaults to the stored NS. When strengths are to be generated, the
		/// target comes from the NS combo instead, and the three exceptional attributes are reset
		/// in both the combos and the record. SqlUpdate then writes them, so the generator, which
		/// reads by ID, starts from zero.
		/// </summary>
		private void buttonASpielerAutoGen_Click(object sender, System.EventArgs e) {
			if (this.lvVereinsASpieler.SelectedItems.Count > 0) {
				dGewuenschteNomStaerke = Convert.ToDouble(SpielerBaseData.ToString("NS"));
				
				if (checkBoxASpielerStaerken.Checked) {
					dGewuenschteNomStaerke = Convert.ToDouble(this.cbASpielerAutoGenNS.Text);
					
					this.cbASpielerKreativitaet.SelectedIndex = 0;
					this.cbASpielerPraesenz.SelectedIndex = 0;
					this.cbASpielerInstinkt.SelectedIndex = 0;
					
					SpielerBaseData["KREATIVITAET"] = 0;
					SpielerBaseData["PRAESENZ"] = 0;
					SpielerBaseData["INSTINKT"] = 0;
					SpielerBaseData.SqlUpdate();
				}
				// Generation here runs with _bNurWerte set to true.
				AutomatischeGenerierung(true, checkBoxASpielerEigenschaften.Checked);
			}
		}
		#endregion
		#region Button Neuer Spieler
		/// <summary>
		/// Stores the currently selected player before the selection moves to the new one.
		/// </summary>
		private void buttonASpielerNeu_Click(object sender, System.EventArgs e) {
			if (this.lvVereinsASpieler.SelectedItems.Count > 0) {
				SpielerBaseData.SqlUpdate();
			}

			// The squad is limited to 30 entries. When it is full, a message is shown and nothing
			// is created.
			if (this.lvVereinsASpieler.Items.Count >= 30) {//Maximale Spielerlist
				string sOverText = "Spielerkader ist voll.";
				string sMessText = "Das Hinzufügen neuer Spieler ist in diesem Kader nicht möglich, \nda er bereits 30 Spieler enthält.";

				MessageBox.Show(this, sMessText, sOverText, MessageBoxButtons.OK ) ;

				return;
			}

			// Math.Max turns a lookup result of 0 or less into culture group 1, so a name pool is
			// still found.
			int iKulturkreisID = Math.Max(ctrlDBMisc.GetKulturkreis(iLand_ID), 1);

			ArrayList arVZ = ctrlDBMisc.GetVorZuNameAusPoolFuerSpieler(iKulturkreisID);

			//Holen des Sprachenenums
			int iSprachenEnum = ctrlDBMisc.GetSprachenEnum(this.iLand_ID);

			//  Neuer Spieler mit Vor  und Nachnamen sowie LandesID und Spracheenum
			//  Jede Arraylleiste hat immer einen PoolEintrag.
			Spieler sp = Spieler.Create(
				Convert.ToString(arVZ[0]),
				Convert.ToString(arVZ[1]),
				iLand_ID,
				iSprachenEnum,
				iVerein_ID,
				bLeseSpielerKader
			);

			// Continues only when creation returned a positive ID.
			if (sp.ID > 0) {
				//Vorerst alle BaseDaten loeschen
				SpielerScreenClearFelder();

				// Loads the new record by ID so that SpielerBaseData holds what was actually
				// stored.
				SpielerBaseData.ID = sp.ID;
				SpielerBaseData.SqlSelect();

				iSpieler_ID = SpielerBaseData.ID;

				// Column order of a row: empty, surname, first name, empty, ID, team part.
				ListViewItem item = new ListViewItem(new string[] {
					"",
					SpielerBaseData.ToString("NAME"),
					SpielerBaseData.ToString("VORNAME"),
					"",
					SpielerBaseData.ID.ToString(),
					SpielerBaseData.ToString("MANNSCHAFTSTEIL")
				});

				this.lvVereinsASpieler.Items.Add(item);

				// bInitMode is set around SelectItem, so handlers that check the flag skip their
				// usual work while the row is selected in code.
				bInitMode = true;
				lvVereinsASpieler.SelectItem(item);

				bInitMode = false;

				// A new player starts from a target nominal strength of 5. The record and the NS
				// combo get the same text, because the generation path reads the combo.
				dGewuenschteNomStaerke = 5;
				SpielerBaseData["NS"] = "5,0";

				this.cbASpielerAutoGenNS.Text="5,0";

				// Generation with _bNurWerte set to false. Team statistics are then recomputed to
				// include the new player.
				AutomatischeGenerierung(false, checkBoxASpielerEigenschaften.Checked);

				BerechneTeamStats();
				SpielerBaseData.Enabled = true;
			}
		}
		#endregion
		#region Feldradius
		/// <summary>
		/// Handles the switch to outfield player. A goalkeeper becomes "OM" with team part 2. All
		/// strength combos are reset to index 0 while bInitMode is set, so their change handlers do
		/// not save or recalculate. The labels are renamed to the outfield attributes.
		/// </summary>
		private void rbASpielerFeld_CheckedChanged(object sender, System.EventArgs e) {
			if (lvVereinsASpieler.Items.Count <1) return;
			
			if (rbASpielerFeld.Checked && !bInitMode) {
				EnableFeet(true);
				if (
					string.Compare(SpielerBaseData.ToString("IP"), "TW") == 0
				) {
					SpielerBaseData["IP"] = "OM";
					SpielerBaseData["MANNSCHAFTSTEIL"] = 2 ;
				}
				bInitMode = true;
				this.buttonASpielerPositionenZeigen.Visible = true;

				this.labelSpielerStaerke1.Text = "Defensivverhalten";
				this.cbASpielerDefensive.SelectedIndex = 0;
				this.labelSpielerStaerke2.Text = "Spielaufbau";
				this.cbASpielerSpielaufbau.SelectedIndex = 0;
				this.labelSpielerStaerke3.Text = "Offensivverhalten";
				this.cbASpielerOffensive.SelectedIndex = 0;
				this.labelSpielerStaerke4.Text = "Zweikampf";
				this.cbASpielerZweikampf.SelectedIndex = 0;
				this.labelSpielerStaerke5.Text = "Flanken";
				this.cbASpielerLangeBaelle.SelectedIndex = 0;
				this.labelSpielerStaerke6.Text = "Torschuss";
				this.cbASpielerTorschuss.SelectedIndex = 0;
				this.labelSpielerStaerke7.Text = "Schnelligkeit";
				this.cbASpielerSchnelligkeit.SelectedIndex = 0;
				this.labelSpielerStaerke8.Text = "Passspiel";
				this.cbASpielerKurzpass.SelectedIndex = 0;

				this.labelSpielerStaerke9.Visible = true;
				this.labelSpielerStaerke9.Text = "Technik";
				this.cbASpielerTechnik.Enabled = true;
				this.cbASpielerTechnik.SelectedIndex = 0;

				this.labelSpielerStaerke10.Visible = true;
				this.labelSpielerStaerke10.Text = "Kopfball";
				this.cbASpielerKopfball.Enabled = true;
				this.cbASpielerKopfball.SelectedIndex = 0;

				this.cbASpielerKreativitaet.Enabled = true;

				// After the reset, the base value is the nominal strength minus the exceptional
				// sum, here 1 - 0 = 1.
				dNominelleStaerkeIP = 1;
				int iAusnahme = 0;
				dBasisWertIP = dNominelleStaerkeIP - iAusnahme;
				if (dBasisWertIP > 12)
					this.labelStaerkeWarnung.Visible = true;

				//Nebenpos bestimmen
				iSpielerNP = cAutoGen.GetNPfein(SpielerBaseData.ToString("NP"));
				dBasisWertNP = cAutoGen.ErmittleNP(iSpielerNP, SpielerBaseData);
				// The secondary position is kept only if its base value lies above 0.1 and below
				// the main base value. Example: a main base of 1.0 with a secondary base of 0.5 is
				// shown as "1.0 (0.5)". Otherwise NP becomes "---" and the brackets are hidden.
				if (dBasisWertNP<dBasisWertIP && dBasisWertNP>0.1) {
					dNominelleStaerkeNP = dBasisWertNP+iAusnahme;
					
					this.labelASpielerIPNPSchnitt.Text = dBasisWertIP.ToString("#0.0") + " (" + dBasisWertNP.ToString("#0.0") + ")";
					this.labelASpielerIPNPPos.Text = SpielerBaseData.ToString("IP") + " (" + SpielerBaseData.ToString("NP") + ")";
					this.labelKlammerAuf.Visible = true;
					this.labelKlammerZu.Visible = true;
				} else {
					dBasisWertNP = 0;
					dNominelleStaerkeNP = 0;
					SpielerBaseData["NP"] = "---";
					
					this.labelASpielerIPNPSchnitt.Text = dBasisWertIP.ToString("#0.0");
					this.labelASpielerIPNPPos.Text = SpielerBaseData.ToString("IP");
					this.labelASpielerNPNomSt.Text = "";
					
					this.labelKlammerAuf.Visible = false;
					this.labelKlammerZu.Visible = false;
				}
					
				
				// The threshold of 8 decides whether the exceptional attributes can be edited.
				AusnahmeStaerkeEnable(dBasisWertIP);
				//Wenn die Initialstaerke mindestens 8 ist gibt es Eingabemoeglichkeiten
				//fuer die Ausnahmestaerken
				if (dBasisWertIP >=8) {
					
					// The combos are restored from the record, and Math.Max keeps a negative
					// stored value from becoming an invalid index. AusnahmeStaerkePruefung may
					// change the record, so the sum is computed again after it.
					iAusnahme =
						SpielerBaseData.ToInt32("KREATIVITAET") +
						SpielerBaseData.ToInt32("PRAESENZ") +
						SpielerBaseData.ToInt32("INSTINKT");

					this.cbASpielerKreativitaet.Enabled = true;
					this.cbASpielerKreativitaet.SelectedIndex =
						Math.Max(SpielerBaseData.ToInt32("KREATIVITAET"), 0) ;

					this.cbASpielerPraesenz.Enabled = true;
					this.cbASpielerPraesenz.SelectedIndex =
						Math.Max(SpielerBaseData.ToInt32("PRAESENZ"), 0) ;

					this.cbASpielerInstinkt.Enabled = true;
					this.cbASpielerInstinkt.SelectedIndex =
						Math.Max(SpielerBaseData.ToInt32("INSTINKT"), 0) ;
					
					AusnahmeStaerkePruefung(dBasisWertIP, false);
					iAusnahme =
						SpielerBaseData.ToInt32("KREATIVITAET") +
						SpielerBaseData.ToInt32("PRAESENZ") +
						SpielerBaseData.ToInt32("INSTINKT");
				} else {
					this.cbASpielerKreativitaet.Enabled = false;
					this.cbASpielerPraesenz.Enabled = false;
					this.cbASpielerInstinkt.Enabled = false;
				}
				
				// The nominal strength is the base plus the exceptional sum, e.g. 9 + 2 = 11. The
				// secondary strength gets the same addition only when its base exceeds 0.1.
				dNominelleStaerkeIP = dBasisWertIP + iAusnahme;
				SpielerBaseData["NS"] = dNominelleStaerkeIP;
				dNominelleStaerkeNP = dBasisWertNP + iAusnahme;
				
				this.labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");
				if (dBasisWertNP>0.1) {
					dNominelleStaerkeNP = dBasisWertNP + iAusnahme;
					this.labelASpielerNPNomSt.Text = dNominelleStaerkeNP.ToString("#0.0");
				} else {
					dNominelleStaerkeNP = 0;
					this.labelASpielerNPNomSt.Text ="";
				}
				
				// Updates the list row with the new position and strength.
				SetzeListenWerte(SpielerBaseData.ToString("IP"), dNominelleStaerkeIP, SpielerBaseData.ToInt32("MANNSCHAFTSTEIL"));
				
				bInitMode = false;
			}
		}
		#endregion
		#region Radius Torwart
		/// <summary>
		/// Handles the switch to goalkeeper, mirroring the outfield handler. IP becomes "TW" with
		/// team part 0, and the labels are renamed to goalkeeper attributes. Technique and heading
		/// are reset to 0 and hidden, and creativity is disabled.
		/// </summary>
		private void rbASpielerTW_CheckedChanged(object sender, System.EventArgs e) {
			if (lvVereinsASpieler.Items.Count <1) return;
			
			if (rbASpielerTW.Checked && !bInitMode) {
				EnableFeet(false);
				if (
					string.Compare(SpielerBaseData.ToString("IP"), "TW") != 0
				) {
					SpielerBaseData["IP"] = "TW";
					SpielerBaseData["MANNSCHAFTSTEIL"] = 0 ;
				}
				bInitMode = true;
				this.buttonASpielerPositionenZeigen.Visible = false;
				
				this.labelSpielerStaerke1.Text = "Reflexe";
				this.cbASpielerDefensive.SelectedIndex = 0;
				this.labelSpielerStaerke2.Text = "Sprungkraft";
				this.cbASpielerSpielaufbau.SelectedIndex = 0;
				this.labelSpielerStaerke3.Text = "Strafraumbeherrschung";
				this.cbASpielerOffensive.SelectedIndex = 0;
				this.labelSpielerStaerke4.Text = "Lufthoheit";
				this.cbASpielerZweikampf.SelectedIndex = 0;
				this.labelSpielerStaerke5.Text = "Herauslaufen";
				this.cbASpielerLangeBaelle.SelectedIndex = 0;
				this.labelSpielerStaerke6.Text = "Abstöße";
				this.cbASpielerTorschuss.SelectedIndex = 0;
				this.labelSpielerStaerke7.Text = "Ballsicherheit";
				this.cbASpielerSchnelligkeit.SelectedIndex = 0;
				this.labelSpielerStaerke8.Text = "Abwürfe";
				this.cbASpielerKurzpass.SelectedIndex = 0;
				
				this.cbASpielerTechnik.SelectedIndex = 0;
				this.labelSpielerStaerke9.Visible = false;
				this.cbASpielerTechnik.Enabled = false;

				this.cbASpielerKopfball.SelectedIndex = 0;
				this.labelSpielerStaerke10.Visible = false;
				this.cbASpielerKopfball.Enabled = false;
				
				this.cbASpielerKreativitaet.Enabled = false;
				
				dNominelleStaerkeIP = 1;
				int iAusnahme = 0;
				dBasisWertIP = dNominelleStaerkeIP - iAusnahme;
				if (dBasisWertIP > 12)
					this.labelStaerkeWarnung.Visible = true;

				this.labelASpielerIPNPSchnitt.Text = dBasisWertIP.ToString("#0.0");
				this.labelASpielerIPNPPos.Text = "TW";
	
				// For goalkeepers, creativity is forced to 0 and stays disabled, so only presence
				// and instinct count towards the sum. The true argument to AusnahmeStaerkePruefung
				// marks the goalkeeper case.
				AusnahmeStaerkeEnable(dBasisWertIP);
				//Wenn die Initialstaerke mindestens 8 ist gibt es Eingabemoeglichkeiten
				//fuer die Ausnahmestaerken
				if (dBasisWertIP >=8) {
					
					this.cbASpielerKreativitaet.SelectedIndex = 0;
					this.cbASpielerKreativitaet.Enabled = false;

					this.cbASpielerPraesenz.Enabled = true;
					this.cbASpielerPraesenz.SelectedIndex =
						Math.Max(SpielerBaseData.ToInt32("PRAESENZ"), 0) ;

					this.cbASpielerInstinkt.Enabled = true;
					this.cbASpielerInstinkt.SelectedIndex =
						Math.Max(SpielerBaseData.ToInt32("INSTINKT"), 0) ;
					
					AusnahmeStaerkePruefung(dBasisWertIP, true);
					iAusnahme =
						SpielerBaseData.ToInt32("PRAESENZ") +
						SpielerBaseData.ToInt32("INSTINKT");
				} else {
					this.cbASpielerKreativitaet.Enabled = false;
					this.cbASpielerPraesenz.Enabled = false;
					this.cbASpielerInstinkt.Enabled = false;
				}
					
				this.labelKlammerAuf.Visible = false;
				this.labelKlammerZu.Visible = false;
				
				// Goalkeepers have no secondary position, so only the main nominal strength is
				// stored, and the list row uses "TW" with team part 0.
				dNominelleStaerkeIP = dBasisWertIP + iAusnahme;
				SpielerBaseData["NS"] = dNominelleStaerkeIP;
				
				this.labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");
				this.labelASpielerNPNomSt.Text = "";
				SetzeListenWerte("TW", dNominelleStaerkeIP, 0);
				
				bInitMode = false;
			}
		}
		#endregion
		#region Button Loeschen
		/// <summary>
		/// Deletion needs a selected row and a non-empty surname, and asks the user to confirm.
		/// After deleting, the squad is reread from the database.
		/// </summary>
		private void buttonASpielerLoeschen_Click(object sender, System.EventArgs e) {
			if (lvVereinsASpieler.SelectedItems.Count > 0) {
				string sPlayerName = SpielerBaseData.ToString("NAME") ;
				if (string.Compare(sPlayerName, "") != 0)
				{
					string sOverText = "Achtung! Durch diese Aktion wird der aktuelle Spieler " + sPlayerName + " gelöscht.";
				 	string sMessText = "Soll der Spieler gelöscht werden?\n\n" ;
				 	
				 	DialogResult result = MessageBox.Show(
				 		this, sMessText, sOverText,
				 		MessageBoxButtons.YesNo
				 	) ;
				 
				 	// Gets the result of the MessageBox display.
				 	if (result == DialogResult.Yes) {
				 		SpielerLoeschen();
				 		LeseSpielerATeam(iVerein_ID);
				    }
				}
			}
		}

		/// <summary>
		/// Deletes the record currently loaded in SpielerBaseData.
		/// </summary>
		private void SpielerLoeschen() {
			SpielerBaseData.SqlDelete();
		}
		#endregion
		#region Button Holen
		/// <summary>
		/// The same 30-player limit applies to fetching. The list is reread after the dialog
		/// closes.
		/// </summary>
		private void buttonASpielerHolen_Click(object sender, System.EventArgs e) {
			if (this.lvVereinsASpieler.Items.Count >= 30) {//Maximale Spielerlist
				string sOverText = "Spielerkader ist voll.";
				string sMessText = "Das Holen neuer Spieler in diesen Kader ist nicht möglich, \nda er bereits 30 Spieler enthält.";

				MessageBox.Show(this, sMessText, sOverText, MessageBoxButtons.OK ) ;

				return;
			}
			ZeigeSpielerTransferDlg(false);
			
			LeseSpielerATeam(iVerein_ID);
		}
		#endregion
		#region Button Verschieben
		/// <summary>
		/// Makes a player clubless by setting VEREIN to 0. IDs of 0 or less are ignored.
		/// </summary>
		private void SpielerVerschiebenVereinslos(int iSpielerID) {
			if (iSpielerID > 0) {
				string sTabelle = "SPIELER";
				string sSQLSuccession = "";
				string sCondition = "";
				
				sSQLSuccession = "VEREIN=" + "0" ;
				sCondition = "SPIELER_ID=" + iSpielerID.ToString() ;

				ctrlDBTables.TabelleUpdate(sTabelle, sSQLSuccession, sCondition);
			}
		}
		/// <summary>
		/// Moving needs a selected player and opens the transfer dialog in move mode.
		/// </summary>
		private void buttonASpielerVerschieben_Click(object sender, System.EventArgs e) {
			if (this.lvVereinsASpieler.SelectedItems.Count < 1) return ;

			ZeigeSpielerTransferDlg(true);
		}
		#endregion
		#region Spieler transferieren Dlg
		/// <summary>
		/// The dialog gets the country, the mode and the target club. Nothing changes unless the
		/// dialog returns OK.
		/// </summary>
		private void ZeigeSpielerTransferDlg(bool bVerschieben) {
			this.ctrlSpielertransfer.Land = iLand_ID;
			this.ctrlSpielertransfer.Verschieben = bVerschieben;
			this.ctrlSpielertransfer.HolenNach = iVerein_ID;

			if (this.ctrlSpielertransfer.ShowDialog(this) == DialogResult.OK) {
				if (bVerschieben) {
					// Move mode: country and club IDs are resolved from the texts chosen in the
					// dialog. The player being moved is iSpieler_ID, the one last loaded.
					int iLg = ctrlDBMisc.GetLandID(this.ctrlSpielertransfer.cbSTHolenLand.Text);

					int iVerein = ctrlDBMisc.GetVereinID(
						iLg, this.ctrlSpielertransfer.cbSTHolenVerein.Text);

					string strW = iSpieler_ID.ToString();
					string sTabelle = "SPIELER";
					string sSQLSuccession = "";
					string sCondition = "";
					sSQLSuccession =
						"LAND_ID=" + iLg.ToString()
						+ ", " +"VEREIN=" + iVerein.ToString()
						+ ", KADER=" + bLeseSpielerKader
					;
					sCondition = "SPIELER_ID=" + strW;

					DBConnection.BeginBusy();
					ctrlDBTables.TabelleUpdate(sTabelle, sSQLSuccession, sCondition);
					DBConnection.EndBusy();
				} else {
					// Fetch mode: the chosen entry carries the player ID in parentheses. The combo
					// text is cleared after reading.
					string sPlayer = this.ctrlSpielertransfer.cbSTHolenSpieler.Text;
					this.ctrlSpielertransfer.cbSTHolenSpieler.Text = "";

					//Rausfischen der SpielerID aus der Auswahlbox
					string strWert = "";
					int iKAuf = 0;
					int iKZu = 0;

					// Records the positions of the last "(" and the last ")". Example: "Name
					// (123)" gives 5 and 9.
					for (int i = 0; i < sPlayer.Length; i++) {
						strWert = sPlayer.Substring(i, 1);

						if (string.Compare(strWert, "(") == 0) {
							iKAuf = i ;
						}

						if (string.Compare(strWert, ")") == 0) {
							iKZu = i;
						}
					}

					//Wenn klammeraufundzu dann gefunden und update kann vorgenommen werden
					if (iKAuf > 0) {
						iKAuf++;
						string strIDVonSpieler = sPlayer.Substring(iKAuf, iKZu - iKAuf);
						int iIDVonSpieler;

						//SPIELER_ID gefunden jetzt update
						if (int.TryParse(strIDVonSpieler.Trim(), out iIDVonSpieler)) {
							string sTabelle = "SPIELER";
							string sSQLSuccession = "";
							string sCondition = "";
							sSQLSuccession =
								"LAND_ID=" + iLand_ID.ToString()
								+ ", " + "VEREIN=" + iVerein_ID.ToString()
								+ ", KADER=" + bLeseSpielerKader
							;
							sCondition = "SPIELER_ID=" + iIDVonSpieler.ToString();
						
							DBConnection.BeginBusy();
							ctrlDBTables.TabelleUpdate(sTabelle, sSQLSuccession, sCondition);
							DBConnection.EndBusy();
						}
					}
				} // else

				// Rereads the squad after either mode so the list shows the change.
				LeseSpielerATeam(iVerein_ID);
			} // DialogResult
		}
		#endregion
		#endregion
		#region SaveData
		/// <summary>
		/// Saves using the first selected index. Nothing happens when no row is selected.
		/// </summary>
		private void SaveSpielerATeam() {
			if (lvVereinsASpieler.SelectedIndices.Count > 0) {
				int irv = lvVereinsASpieler.SelectedIndices[0];
				SaveSpielerATeam(irv);
			}
		}//SaveSpielerATeam
		#endregion
	}
}
