/*
 * Saves edits from the player quick-edit page into SpielerBaseData and the database, and fills in
 * the exceptional strengths (Kreativität, Präsenz, Instinkt). SaveSpielerATeam copies every
 * control into SpielerBaseData, runs SqlUpdate and refreshes the player's row in
 * lvVereinsASpieler. BestimmeAusnahmestaerken and BestimmeAusnahmestaerkenPunkte work out how many
 * exceptional-strength points a player gets, using GetFall together with cSpielerLogik and
 * cAutoGen. The index-change handlers of the three exceptional-strength boxes recompute the
 * nominal strength NS from dBasisWertIP and dBasisWertNP. The shared bInitMode flag lets
 * SpielerScreenClearFelder reset controls while those handlers stand still.
 */
using System;
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Eine QuickEdit-Seite für den Spieler.
	/// </summary>
	public partial class VereinSpielerControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Copies every control into SpielerBaseData, but only when the list has rows and the
		/// record has an ID above 0. A negative index fills SpielerBaseData without saving it or
		/// touching the list. Otherwise index is the list row that gets refreshed after SqlUpdate.
		/// </summary>
		private void SaveSpielerATeam(int index)
		{
			if ((this.lvVereinsASpieler.Items.Count>0) && (this.SpielerBaseData.ID>0))
			{
				String sPersName = this.cbASpielerBeraterName.Text;
				String s = "";
				this.iPersNr =0;
				int iPos=0;
				// Scans the adviser text for the position of its last comma. For "Müller, Hans"
				// iPos becomes 6, the surname is "Müller", and the first name starts at 6+2=8,
				// giving "Hans". The format expected is "Name, Vorname" with one space after the
				// comma. With no comma, or a comma at position 0, iPersNr stays 0.
				for (int i=0; i<sPersName.Length;i++)
				{
					s = sPersName.Substring(i, 1);
					if (String.Compare(s, ",")==0) iPos = i;
				}
				if (iPos>0) 
				{
					this.strPersName = sPersName.Substring(0, iPos);
					iPos = iPos+2;
					this.strPersVorname = sPersName.Substring(iPos,sPersName.Length-iPos);
					this.iPersNr = this.ctrlDBMisc.GetPersonIDMitBeruf(SPIELERBERATER, this.strPersName, this.strPersVorname);
				}
				this.SpielerBaseData["SPIELERBERATER"] = this.iPersNr;
				this.iSpielerFussSave = 0;
				// Foot is coded as 0 when neither radio button is checked, 1 for left and 2 for
				// right.
				if (this.rbASpielerLinks.Checked) this.iSpielerFussSave = 1;
				if (this.rbASpielerRechts.Checked) this.iSpielerFussSave = 2;
				this.SpielerBaseData["FUSS"] = this.iSpielerFussSave;
				this.SpielerBaseData["KADER"] = this.rbBTeam.Checked;
				// Convert.ToInt32 throws a FormatException if the remaining-years box holds text
				// that is not a number.
				this.SpielerBaseData["VERTRAGSLAUFZEIT"] = System.Convert.ToInt32(this.cbASpielerVertragRestjahre.Text);
				this.SpielerBaseData["unterbezahlt"] = this.checkBoxASpielerUnterbezahlt.Checked;
				this.SpielerBaseData["vertragsverlaengerung"] = this.cbASpielerVertragVerlaengerung.SelectedIndex;
				this.SpielerBaseData["ausstiegsklausel"] = this.cbASpielerAusstiegsklausel.SelectedIndex;
				// A club ID is looked up within a country, so each country ID is resolved first
				// and then passed to GetVereinID.
				int iLand = this.ctrlDBMisc.GetLandID(this.cbASpielerFesterWechselLand.Text);
				this.SpielerBaseData["festwechselland"] = iLand;
				this.SpielerBaseData["festwechselverein"] = this.ctrlDBMisc.GetVereinID(iLand, this.cbASpielerFesterWechselVerein.Text);
				iLand = this.ctrlDBMisc.GetLandID(this.cbASpielerLeiheVonLand.Text);
				this.SpielerBaseData["AUSGELIEHEN_LAND"] = iLand;
				this.SpielerBaseData["AUSGELIEHEN_VEREIN"] = this.ctrlDBMisc.GetVereinID(iLand, this.cbASpielerLeiheVonVerein.Text);
				this.SpielerBaseData["talent"] = this.rbASpielerTalentHoch.Checked;

				// Spielereigenschaften
				int iWert = this.cbASpielerDefensive.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["defensiv"] = iWert;
				iWert = this.cbASpielerSpielaufbau.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["aufbau"] = iWert;
				iWert = this.cbASpielerOffensive.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["angriff"] = iWert;
				iWert = this.cbASpielerZweikampf.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["ZWEIKAMPF"] = iWert;
				iWert = this.cbASpielerLangeBaelle.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["langebaelle"] = iWert;
				iWert = this.cbASpielerTorschuss.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["torschuss"] = iWert;
				iWert = this.cbASpielerSchnelligkeit.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["SCHNELLIGKEIT"] = iWert;
				iWert = this.cbASpielerKurzpass.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["passspiel"] = iWert;
				iWert = this.cbASpielerTechnik.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["TECHNIK"] = iWert;
				iWert = this.cbASpielerKopfball.SelectedIndex+1;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["KOPFBALL"] = iWert;
				// The exceptional strengths are stored as the bare SelectedIndex, without +1. This
				// matches the handlers below, which add SelectedIndex straight onto NS, and
				// BestimmeAusnahmestaerken, which sets SelectedIndex to the point count.
				iWert = this.cbASpielerKreativitaet.SelectedIndex;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["kreativitaet"] = iWert;
				iWert = this.cbASpielerInstinkt.SelectedIndex;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["instinkt"] = iWert;
				iWert = this.cbASpielerPraesenz.SelectedIndex;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["praesenz"] = iWert;
				// Charaktereigneschaften
				iWert = DBGenDatas.GetCharacterIndex(this.cbASpielerCharakter1.Text);
				if (iWert>=20) iWert = 0;
				this.SpielerBaseData["CHARAKTEREIGENSCHAFTEN"] = iWert;
				iWert = DBGenDatas.GetCharacterIndex(this.cbASpielerCharakter2.Text);
				if (iWert>=20) iWert = 0;
				this.SpielerBaseData["charakter2"] = iWert;
				iWert = DBGenDatas.GetCharacterIndex(this.cbASpielerCharakter3.Text);
				if (iWert>=20) iWert = 0;
				this.SpielerBaseData["charakter3"] = iWert;
				iWert = DBGenDatas.GetCharacterIndex(this.cbASpielerCharakter4.Text);
				if (iWert>=20) iWert = 0;
				this.SpielerBaseData["charakter4"] = iWert;
				iWert = this.cbASpielerAnfaelligkeit.SelectedIndex;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["anfaelligkeit"] = iWert;
				iWert = this.cbASpielerKonstanz.SelectedIndex;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["konstanz"] = iWert;
				iWert = this.cbASpielerTraining.SelectedIndex;
				if (iWert>=20) iWert=0;
				this.SpielerBaseData["training"] = iWert;
				// The eight REFLEXE…abwuerfe fields are zeroed first. A record that does not take
				// the branch below therefore never keeps values from an earlier save.
				this.SpielerBaseData["REFLEXE"] = 0;
				this.SpielerBaseData["sprungkraft"] = 0;
				this.SpielerBaseData["strafraum"] = 0;
				this.SpielerBaseData["LUFTHOHEIT"] = 0;
				this.SpielerBaseData["HERAUSLAUFEN"] = 0;
				this.SpielerBaseData["abstoesse"] = 0;
				this.SpielerBaseData["BALLSICHERHEIT"] = 0;
				this.SpielerBaseData["abwuerfe"] = 0;
				// When MANNSCHAFTSTEIL is below 1, the same eight boxes are reused in the same
				// order for the other field set: Defensive goes to REFLEXE, Spielaufbau to
				// sprungkraft, and so on through Kurzpass to abwuerfe.
				if (this.SpielerBaseData.ToInt32("MANNSCHAFTSTEIL")<1)
				{
					iWert = this.cbASpielerDefensive.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["REFLEXE"] = iWert;
					iWert = this.cbASpielerSpielaufbau.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["sprungkraft"] = iWert;
					iWert = this.cbASpielerOffensive.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["strafraum"] = iWert;
					iWert = this.cbASpielerZweikampf.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["LUFTHOHEIT"] = iWert;
					iWert = this.cbASpielerLangeBaelle.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["HERAUSLAUFEN"] = iWert;
					iWert = this.cbASpielerTorschuss.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["abstoesse"] = iWert;
					iWert = this.cbASpielerSchnelligkeit.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["BALLSICHERHEIT"] = iWert;
					iWert = this.cbASpielerKurzpass.SelectedIndex+1;
					if (iWert>=20) iWert=0;
					this.SpielerBaseData["abwuerfe"] = iWert;

					// These eight strength fields are zeroed so that only one of the two sets
					// holds values. TECHNIK, KOPFBALL and the exceptional strengths keep what was
					// saved above.
					this.SpielerBaseData["defensiv"] = 0;
					this.SpielerBaseData["aufbau"] = 0;
					this.SpielerBaseData["angriff"] = 0;
					this.SpielerBaseData["ZWEIKAMPF"] = 0;
					this.SpielerBaseData["langebaelle"] = 0;
					this.SpielerBaseData["passspiel"] = 0;
					this.SpielerBaseData["torschuss"] = 0;
					this.SpielerBaseData["SCHNELLIGKEIT"] = 0;
				} //if
				if (index >= 0)
				{
					// A record with an empty NAME returns here, so it is neither written with
					// SqlUpdate nor shown in the list.
					if (String.Compare(this.SpielerBaseData.ToString("NAME"), "")==0) return;
					this.SpielerBaseData.SqlUpdate();
					// NS is read back after SqlUpdate and parsed with the current culture.
					this.dSpielerIPNomSave = System.Convert.ToDouble(this.SpielerBaseData.ToString("NS"));
					// The row columns are IP, NAME, VORNAME, NS with one decimal (12.34 shows as
					// "12.3"), ID and MANNSCHAFTSTEIL. Column 3 is the one the index-change
					// handlers refresh.
					ListViewItem l = this.lvVereinsASpieler.Items[index];
					l.SubItems[0].Text = this.SpielerBaseData.ToString("IP");
					l.SubItems[1].Text = this.SpielerBaseData.ToString("NAME");
					l.SubItems[2].Text = this.SpielerBaseData.ToString("VORNAME");
					l.SubItems[3].Text = this.dSpielerIPNomSave.ToString("#0.0");
					l.SubItems[4].Text = this.SpielerBaseData.ID.ToString();
					l.SubItems[5].Text = this.SpielerBaseData.ToString("MANNSCHAFTSTEIL");
				}
			}
		} //SaveSpielerATeam

		/// <summary>
		/// Works out the number of exceptional-strength points and spreads them over the three
		/// boxes. With a positive count the boxes are enabled and filled. With zero points they are
		/// reset to 0 and disabled. The count is returned. The team area comes from the
		/// auto-generation IP box.
		/// </summary>
		private int BestimmeAusnahmestaerken()
		{
			this.iTeambereich = this.cSpielerLogik.GetTeambereichPos(this.cbASpielerAutoGenIP.SelectedIndex);
			int iFallnummer = this.GetFall();
			// Anzahl wird anhand der IP ermittelt
			int iAnzahl = this.GetAnzahlAusnahmePunkte(iFallnummer);
			if (iAnzahl > 0)
			{
				this.cbASpielerKreativitaet.Enabled = true;
				this.cbASpielerPraesenz.Enabled = true;
				this.cbASpielerInstinkt.Enabled = true;
				this.dGewuenschteNomStaerke = System.Convert.ToDouble(this.cbASpielerAutoGenNS.Text);
				int iHoechsterWert = this.cSpielerLogik.HoechsterWert(iAnzahl, iFallnummer, this.dGewuenschteNomStaerke);
				int iKleinsterWert = this.cSpielerLogik.KleinsterWert(iAnzahl, iFallnummer, this.dGewuenschteNomStaerke);
				// iSumme is what is left after the highest and lowest values. With 5 points, a
				// highest of 3 and a lowest of 1, iSumme is 1.
				int iSumme = iAnzahl-iHoechsterWert-iKleinsterWert;
				this.iSpielerKreativitaet = 0;
				this.iSpielerPraesenz = 0;
				this.iSpielerInstinkt = 0;
				// With a positive team area, cSpielerLogik decides each of the three values.
				// Otherwise a coin flip gives the highest value to Präsenz or to Instinkt and
				// iSumme to the other, and Kreativität stays 0.
				if (this.iTeambereich>0)
				{
					this.iSpielerKreativitaet = this.cSpielerLogik.GetKreativitaetspunkte(iTeambereich, iHoechsterWert, iSumme, iKleinsterWert);
					this.iSpielerPraesenz = this.cSpielerLogik.GetPraesenzpunkte(iTeambereich, iHoechsterWert, iSumme, iKleinsterWert);
					this.iSpielerInstinkt = this.cSpielerLogik.GetInstinktpunkte(iTeambereich, iHoechsterWert, iSumme, iKleinsterWert);
				} 
				else 
				{
					System.Random r = new System.Random();
					if (r.Next(2)==0)
					{
						this.iSpielerPraesenz = iHoechsterWert;
						this.iSpielerInstinkt = iSumme;
					} 
					else 
					{
						this.iSpielerPraesenz = iSumme;
						this.iSpielerInstinkt = iHoechsterWert;
					}
				} //if
				// A point value is used directly as the item index, so the combo boxes need at
				// least value+1 items.
				this.cbASpielerKreativitaet.SelectedIndex = this.iSpielerKreativitaet;
				this.cbASpielerPraesenz.SelectedIndex = this.iSpielerPraesenz;
				this.cbASpielerInstinkt.SelectedIndex = this.iSpielerInstinkt;
			} 
			else 
			{
				this.cbASpielerKreativitaet.SelectedIndex = 0;
				this.cbASpielerKreativitaet.Enabled = false;
				this.cbASpielerPraesenz.SelectedIndex = 0;
				this.cbASpielerPraesenz.Enabled = false;
				this.cbASpielerInstinkt.SelectedIndex = 0;
				this.cbASpielerInstinkt.Enabled = false;
			} //if
			return iAnzahl;
		} //BestimmeAusnahmestaerken

		/// <summary>
		/// Returns the same point count without touching any control. Here the team area comes from
		/// the stored IP, run through cAutoGen.GetIPfein. Like the method above, it overwrites
		/// iTeambereich and, through GetFall, dGewuenschteNomStaerke.
		/// </summary>
		private int BestimmeAusnahmestaerkenPunkte()
		{
			this.iTeambereich = this.cSpielerLogik.GetTeambereichPos(this.cAutoGen.GetIPfein(this.SpielerBaseData.ToString("IP")));
			int iFallnummer = this.GetFall();
			// Anzahl wird anhand der IP ermittelt
			int iAnzahl = this.GetAnzahlAusnahmePunkte(iFallnummer);
			return iAnzahl;
		} //BestimmeAusnahmestaerkenPunkte

		/// <summary>
		/// The count comes from the IP that cAutoGen.ErmittleIP computes from the current
		/// SpielerBaseData.
		/// </summary>
		private int GetAnzahlAusnahmePunkte(int iFallnummer)
		{
			double dIP = this.cAutoGen.ErmittleIP(this.SpielerBaseData);
			return this.cSpielerLogik.GetAnzahlAusnahmePunkte(dIP);
		} //GetAnzahlAusnahmePunkte

		/// <summary>
		/// Returns case 1, 2 or 3 from three inputs: the desired nominal strength, the age in the
		/// start year (r1) and the last decimal digit of the player ID (r2). Below 9.0 the result
		/// is 3. cbASpielerAutoGenNS must hold a number.
		/// </summary>
		private int GetFall()
		{
			int r1;
			this.dGewuenschteNomStaerke = System.Convert.ToDouble(this.cbASpielerAutoGenNS.Text);
			// Age is the difference of the years only, so a birthday later in the start year is
			// not taken into account.
			r1 = this.ctrlDBMisc.GetStartJahr() - this.SpielerBaseData.ToDateTime("GEBDAT").Year;
			string s1 = this.iSpieler_ID.ToString();
			// Takes the last character of the ID's decimal text, giving a digit from 0 to 9.
			int r2 = System.Convert.ToInt16(s1.Substring(s1.Length-1, 1));
			// Order matters: digits 1 to 3 give case 1 at any age. Example with ID 1237 (r2=7): at
			// age 20 it is case 1, at age 24 case 2. ID 1234 at age 30 fails every case-1 test and
			// hits r2==4, giving case 2. ID 1236 at age 30 gives 3.
			if (this.dGewuenschteNomStaerke>=9.0)
			{
				if ((r2>0) && (r2<4)) return 1;
				if ((r1<22) && (r2>0) && (r2<8)) return 1;
				if ((r1>=22) && (r1<27) && (r2>0) && (r2<5)) return 1;
				if (r2 ==4) 
					return 2;
				else if ((r1 < 22) && ((r2==0) || (r2==8))) 
					return 2;
				else if ((r1 >= 22)&&(r1 < 27)&&(r2 > 4) && (r2 < 8))
					return 2;
				else 
					return 3;
			} 
			else if (this.dGewuenschteNomStaerke>=3.0 && this.dGewuenschteNomStaerke<9.0)
				return 3;
			return 3;
		} //GetFall

		/// <summary>
		/// Runs only outside init mode, when the incoming index is above 0 and NS is not empty. NS
		/// is rebuilt as dBasisWertIP plus the indices the three boxes hold at this moment, so the
		/// incoming index only decides whether the update runs. For example, 6.5 + 1 + 0 + 2 = 9.5.
		/// Nothing is written to the database here.
		/// </summary>
		private void cbASpielerKreativitaet_BeforeIndexChanged(object sender, int index)
		{
			if ((bInitMode==false) && (index>0))
			{
				if (String.Compare(this.SpielerBaseData.ToString("NS"), "")!=0)
				{
					double dIPNeu = this.dBasisWertIP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex;
					this.SpielerBaseData["NS"] = dIPNeu;
					this.labelASpielerIPNPNomSt.Text = dIPNeu.ToString("#0.0");
					// The NP label is only recomputed when it already shows a value, so it stays
					// empty for records without an NP base.
					if ((String.Compare(this.labelASpielerNPNomSt.Text, "")!=0) && (String.Compare(this.labelASpielerNPNomSt.Text, "")!=0))
					{
						dIPNeu = (this.dBasisWertNP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex);
						this.labelASpielerNPNomSt.Text = dIPNeu.ToString("#0.0");
					}
				}
			}
		} //cbASpielerKreativitaet_BeforeIndexChanged

		/// <summary>
		/// After the change, NS and the labels are rebuilt from the new indices and
		/// AusnahmeStaerkePruefung checks the base IP for the keeper or field case. SqlUpdate runs
		/// even when the index is negative. The selected row's NS column then gets the label text.
		/// </summary>
		private void cbASpielerKreativitaet_AfterIndexChanged(object sender, int index)
		{
			if ((bInitMode==false) && (String.Compare(SpielerBaseData.ToString("NS"), "")!=0))
			{
				if (index >= 0)
				{
					double dIPNeu = this.dBasisWertIP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex;
					this.SpielerBaseData["NS"] = dIPNeu;
					this.labelASpielerIPNPNomSt.Text = dIPNeu.ToString("#0.0");
					if ((String.Compare(this.labelASpielerNPNomSt.Text, "")!=0) && (String.Compare(this.labelASpielerNPNomSt.Text, "")!=0))
					{
						dIPNeu = (this.dBasisWertNP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex);
						this.labelASpielerNPNomSt.Text = dIPNeu.ToString("#0.0");
					}
					this.AusnahmeStaerkePruefung(this.dBasisWertIP, this.rbASpielerTW.Checked); 
				}
				this.SpielerBaseData.SqlUpdate();
				if (this.lvVereinsASpieler.SelectedItems.Count>0)
					this.lvVereinsASpieler.SelectedItems[0].SubItems[3].Text = this.labelASpielerIPNPNomSt.Text;
				bInitMode = false; 
			} //if
		} //cbASpielerKreativitaet_AfterIndexChanged

		/// <summary>
		/// Instinkt counterpart of the Kreativität pre-change handler, with the same guards and the
		/// same sum.
		/// </summary>
		private void cbASpielerInstinkt_BeforeIndexChanged(object sender, int index)
		{
			if ((bInitMode==false) && (index>0))
			{
				if (String.Compare(this.SpielerBaseData.ToString("NS"), "")!=0)
				{
					double dIPNeu = this.dBasisWertIP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex;
					this.SpielerBaseData["NS"] = dIPNeu;
					this.labelASpielerIPNPNomSt.Text = dIPNeu.ToString("#0.0");
					if (String.Compare(this.labelASpielerNPNomSt.Text, "")!=0)
					{
						dIPNeu = (this.dBasisWertNP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex);
						this.labelASpielerNPNomSt.Text = dIPNeu.ToString("#0.0");
					}
				}
			}
		} //cbASpielerInstinkt_BeforeIndexChanged

		/// <summary>
		/// Instinkt counterpart of the Kreativität post-change handler: it recomputes, checks,
		/// saves and refreshes column 3 of the selected row.
		/// </summary>
		private void cbASpielerInstinkt_AfterIndexChanged(object sender, int index)
		{
			if ((bInitMode==false) && (String.Compare(SpielerBaseData.ToString("NS"), "")!=0))
			{
				if (index >= 0)
				{
					double dIPNeu = this.dBasisWertIP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex;
					this.SpielerBaseData["NS"] = dIPNeu;
					this.labelASpielerIPNPNomSt.Text = dIPNeu.ToString("#0.0");
					if (String.Compare(this.labelASpielerNPNomSt.Text, "")!=0)
					{
						dIPNeu = (this.dBasisWertNP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex);
						this.labelASpielerNPNomSt.Text = dIPNeu.ToString("#0.0");
					}
					this.AusnahmeStaerkePruefung(this.dBasisWertIP, this.rbASpielerTW.Checked); 
				}
				this.SpielerBaseData.SqlUpdate();
				if (this.lvVereinsASpieler.SelectedItems.Count>0)
					this.lvVereinsASpieler.SelectedItems[0].SubItems[3].Text = this.labelASpielerIPNPNomSt.Text;
				bInitMode = false; 
			} //if		
		} //cbASpielerInstinkt_AfterIndexChanged

		/// <summary>
		/// Präsenz counterpart of the pre-change handlers, with the same sum of the three box
		/// indices.
		/// </summary>
		private void cbASpielerPraesenz_BeforeIndexChanged(object sender, int index)
		{
			if ((bInitMode==false) && (index>0))
			{
				if (String.Compare(this.SpielerBaseData.ToString("NS"), "")!=0)
				{
					double dIPNeu = this.dBasisWertIP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex;
					this.SpielerBaseData["NS"] = dIPNeu;
					this.labelASpielerIPNPNomSt.Text = dIPNeu.ToString("#0.0");
					if (String.Compare(this.labelASpielerNPNomSt.Text, "")!=0)
					{
						dIPNeu = (this.dBasisWertNP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex);
						this.labelASpielerNPNomSt.Text = dIPNeu.ToString("#0.0");
					}
				}
			}
		} //cbASpielerPraesenz_BeforeIndexChanged

		/// <summary>
		/// Präsenz counterpart of the post-change handlers. It reaches the selected row through
		/// SelectedIndices rather than SelectedItems.
		/// </summary>
		private void cbASpielerPraesenz_AfterIndexChanged(object sender, int index)
		{
			if ((bInitMode==false) && (String.Compare(SpielerBaseData.ToString("NS"), "")!=0))
			{
				if (index >= 0)
				{
					double dIPNeu = this.dBasisWertIP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex;
					this.SpielerBaseData["NS"] = dIPNeu;
					this.labelASpielerIPNPNomSt.Text = dIPNeu.ToString("#0.0");
					if (String.Compare(this.labelASpielerNPNomSt.Text, "")!=0)
					{
						dIPNeu = (this.dBasisWertNP+this.cbASpielerKreativitaet.SelectedIndex+this.cbASpielerInstinkt.SelectedIndex+this.cbASpielerPraesenz.SelectedIndex);
						this.labelASpielerNPNomSt.Text = dIPNeu.ToString("#0.0");
					}
					this.AusnahmeStaerkePruefung(this.dBasisWertIP, this.rbASpielerTW.Checked); 
				}
				this.SpielerBaseData.SqlUpdate();
				if (this.lvVereinsASpieler.SelectedIndices.Count>0)
					this.lvVereinsASpieler.Items[this.lvVereinsASpieler.SelectedIndices[0]].SubItems[3].Text = this.labelASpielerIPNPNomSt.Text;
				bInitMode = false; 
			}
		} //cbASpielerPraesenz_AfterIndexChanged

		/// <summary>
		/// Passes the auto-generation IP index and an NP index to cSpielerLogik. cAutoGen derives
		/// the NP index from both the IP box and the NP box.
		/// </summary>
		private void SetStaerkeArray()
		{
			int iIP = this.cbASpielerAutoGenIP.SelectedIndex;
			int iNP = this.cAutoGen.GetNPIndex(this.cbASpielerAutoGenIP.SelectedIndex, this.cbASpielerAutoGenNP.SelectedIndex);
			this.cSpielerLogik.SetStaerkeArray(iIP, iNP);
		} //SetStaerkeArray

		/// <summary>
		/// Puts the page back to its defaults for a field player. bInitMode stays true until the
		/// end, so any exceptional-strength handler fired by these assignments returns without
		/// changing NS or saving.
		/// </summary>
		private void SpielerScreenClearFelder()
		{
			bInitMode = true;
			// The three exceptional-strength boxes are reset first, while init mode blocks their
			// handlers.
			this.cbASpielerKreativitaet.SelectedIndex = 0;
			this.cbASpielerInstinkt.SelectedIndex = 0;
			this.cbASpielerPraesenz.SelectedIndex = 0;
			this.rbASpielerFeld.Checked = true;
			this.buttonASpielerPositionenZeigen.Visible = true;
			// Spielerstärken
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
			// Ausnahmestärke aktivieren
			this.cbASpielerKreativitaet.Enabled = true;
			// NP/IP-Anzeige löschen
			this.labelASpielerIPNPPos.Text = "";
			this.labelASpielerIPNPSchnitt.Text = "";
			this.labelASpielerIPNPNomSt.Text = "";
			this.rbASpielerRechts.Checked = true;
			this.cbASpielerVertragRestjahre.SelectedIndex = 0;
			this.checkBoxASpielerUnterbezahlt.Checked = false;
			this.cbASpielerVertragVerlaengerung.SelectedIndex = 0;
			this.cbASpielerAusstiegsklausel.SelectedIndex = 0;
			this.cbASpielerLeiheVonLand.SelectedIndex = 0;
			this.cbASpielerLeiheVonVerein.SelectedIndex = 0;
			this.cbASpielerFesterWechselLand.SelectedIndex = 0;
			this.cbASpielerFesterWechselVerein.SelectedIndex = 0;
			// Spielerberater
			this.cbASpielerBeraterName.Text = "";
			this.cbASpielerBeraterHerkunft.SelectedIndex = 0;
			// Charakterzüge
			this.cbASpielerCharakter1.Items.Clear();
			this.cbASpielerCharakter1.Items.AddRange(AnstossEditor.Codes.DBGenDatas.ArCharacter);
			this.cbASpielerCharakter1.SelectedIndex = 0;
			this.cbASpielerCharakter1.Enabled = true;
			this.cbASpielerCharakter2.Items.Clear();
			this.cbASpielerCharakter2.Items.AddRange(AnstossEditor.Codes.DBGenDatas.ArCharacter);
			this.cbASpielerCharakter2.SelectedIndex = 0;
			this.cbASpielerCharakter2.Enabled = false;
			this.cbASpielerCharakter3.Items.Clear();
			this.cbASpielerCharakter3.Items.AddRange(AnstossEditor.Codes.DBGenDatas.ArCharacter);
			this.cbASpielerCharakter3.SelectedIndex = 0;
			this.cbASpielerCharakter3.Enabled = false;
			this.cbASpielerCharakter4.Items.Clear();
			this.cbASpielerCharakter4.Items.AddRange(AnstossEditor.Codes.DBGenDatas.ArCharacter);
			this.cbASpielerCharakter4.SelectedIndex = 0;
			this.cbASpielerCharakter4.Enabled = false;
			// Konstanz, Training and Anfälligkeit default to index 2, which SaveSpielerATeam
			// stores unchanged as 2.
			this.cbASpielerKonstanz.SelectedIndex = 2;
			this.cbASpielerTraining.SelectedIndex = 2;
			this.cbASpielerAnfaelligkeit.SelectedIndex = 2;
			// Spielertalent etc
			this.rbASpielerTalentZufall.Checked = true;
			// Hinweise
			this.checkBoxASpielerStaerken.Checked = true;
			this.checkBoxASpielerEigenschaften.Checked = false;
			bInitMode = false;
		} //SpielerScreenClearFelder

		/// <summary>
		/// Loads the current player's career into ctrlKarriere before opening it as a modal dialog.
		/// </summary>
		private void buttonASpielerKarriere_Click(object sender, System.EventArgs e)
		{
			this.ctrlKarriere.ZeigeKarriere(this.iSpieler_ID);
			this.ctrlKarriere.ShowDialog();
		} //buttonASpielerKarriere_Click
	}
}
