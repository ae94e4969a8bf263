/*
 * Loads the selected player's record through SpielerBaseData and fills the shared edit controls,
 * with one layout for goalkeepers and one for outfield players. ZeigeSpieler maps the stored
 * attributes onto combo boxes. It takes a base average as the stored nominal strength minus the
 * exceptional strengths, then rebuilds the nominal strength and writes it back to the record and
 * the selected list row. For outfield players, cAutoGen works out the secondary-position base
 * value and the position strengths, and HolePositionsstaerken passes those strengths to
 * ctrlSpielerpositionen. While bInitMode is set, the list view handlers do nothing. Before the
 * selection moves, SaveSpielerATeam saves the current player, and after it moves
 * ZeigeEinzelnenSpielerATeam shows the new one.
 */
using System;
using System.Windows.Forms;

using AnstossEditor.Codes;


namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zeigt die Spieler des selektierten Vereins an und erlaubt ihre Bearbeitung.
	/// </summary>
	public partial class VereinSpielerControl : System.Windows.Forms.UserControl
    {


        #region Private Methods

        /// <summary>
        /// Zeigt Spieler im Detail an.
        /// </summary>
        private void ZeigeSpieler()
        {
            // Sum of the exceptional strengths that are part of the stored nominal strength:
            // Präsenz and Instinkt for goalkeepers, plus Kreativität for outfield players. It is
            // subtracted to get the base value and added back afterwards.
            double          dStaerkePraesenzInstinkt;

            // Set for the whole display run so that the list view handlers below, which check
            // !bInitMode, ignore the control changes made here. It is cleared again at the end of
            // the method.
            bInitMode = true;

            // Hidden by default. It is shown again only when the computed base value is above 12.
            labelStaerkeWarnung.Visible = false;

            // If the select fails, no control is loaded from the record. Only the character-combo
            // enable chain after this block runs, on whatever texts the controls still hold.
            if (SpielerBaseData.SqlSelect() == true)
            {
                // Called once per display, before any of the strength calculations below.
                cSpielerLogik.InitFeldspielerGewichtung();

                // Aktivierung von Radio-Button 'TW' oder 'Feld'
                if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0)
                {
                    // Feldspieler
                    EnableFeet(true);

                    // Foot mapping: below 1 means both feet, 1 means left, 2 means right, and any
                    // other value falls back to both feet. For example, a stored 3 checks the
                    // both-feet radio button.
                    if (SpielerBaseData.ToInt32("FUSS") < 1)
                    {
                        this.rbASpielerRechtsWieLinks.Checked = true;
                    }
                    else if (SpielerBaseData.ToInt32("FUSS") == 1)
                    {
                        this.rbASpielerLinks.Checked = true;
                    }
                    else if (SpielerBaseData.ToInt32("FUSS") == 2)
                    {
                        this.rbASpielerRechts.Checked = true;
                    }
                    else
                    {
                        this.rbASpielerRechtsWieLinks.Checked = true;
                    }
                }
                else
                {
                    // Torwart
                    EnableFeet(false);
                }

                // The three exceptional-strength combos are refilled with five levels on every
                // display, so their valid indexes are 0 to 4. Each is first reset to 0 so no
                // selection from the previous player survives.
                this.cbASpielerKreativitaet.Items.Clear();
                this.cbASpielerKreativitaet.Items.AddRange(new object[] {"unauffällig",
                                                                             "sehr stark",
                                                                             "großartig",
                                                                             "weltklasse",
                                                                             "außerirdisch"});
                this.cbASpielerKreativitaet.SelectedIndex = 0; 

                this.cbASpielerInstinkt.Items.Clear();
                this.cbASpielerInstinkt.Items.AddRange(new object[] {"unauffällig",
                                                                         "sehr stark",
                                                                         "großartig",
                                                                         "weltklasse",
                                                                         "außerirdisch"});
                this.cbASpielerInstinkt.SelectedIndex = 0;

                this.cbASpielerPraesenz.Items.Clear();
                this.cbASpielerPraesenz.Items.AddRange(new object[] {"unauffällig",
                                                                         "sehr stark",
                                                                         "großartig",
                                                                         "weltklasse",
                                                                         "außerirdisch"});
                this.cbASpielerPraesenz.SelectedIndex = 0;

                // The exceptional strengths are used unshifted as indexes, unlike the ten strength
                // columns below, which are stored one-based. The >= 8.0 branches select these same
                // values again later.
                this.cbASpielerKreativitaet.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("kreativitaet"), this.cbASpielerKreativitaet.Items.Count);
                this.cbASpielerInstinkt.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("instinkt"), this.cbASpielerInstinkt.Items.Count);
                this.cbASpielerPraesenz.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("praesenz"), this.cbASpielerPraesenz.Items.Count);
               
                // MANNSCHAFTSTEIL below 1 means a goalkeeper. This matches the foot branch above,
                // which treats only values above 0 as outfield players.
                if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") < 1)   
                { 
                    // Torhüter anzeigen
                    this.rbASpielerTW.Checked = true;

                    // Goalkeepers have no position dialog and no bracketed secondary-position
                    // values.
                    this.buttonASpielerPositionenZeigen.Visible = false;
                    labelKlammerAuf.Visible = false;
                    labelKlammerZu.Visible = false;

                    // Goalkeepers and outfield players share the ten strength combos, which are
                    // relabelled here. The stored values are one-based, so one is subtracted:
                    // REFLEXE 5 selects index 4.
                    labelSpielerStaerke1.Text = "Reflexe";
                    this.cbASpielerDefensive.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("REFLEXE")-1), this.cbASpielerDefensive.Items.Count);
                    labelSpielerStaerke2.Text = "Sprungkraft";
                    this.cbASpielerSpielaufbau.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("sprungkraft")-1), this.cbASpielerSpielaufbau.Items.Count);
                    labelSpielerStaerke3.Text = "Strafraumbeherrschung";
                    this.cbASpielerOffensive.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("strafraum")-1), this.cbASpielerOffensive.Items.Count);
                    labelSpielerStaerke4.Text = "Lufthoheit";
                    this.cbASpielerZweikampf.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("LUFTHOHEIT")-1), this.cbASpielerZweikampf.Items.Count);
                    labelSpielerStaerke5.Text = "Herauslaufen";
                    this.cbASpielerLangeBaelle.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("HERAUSLAUFEN")-1), this.cbASpielerLangeBaelle.Items.Count);
                    labelSpielerStaerke6.Text = "Abstöße";
                    this.cbASpielerTorschuss.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("abstoesse")-1), this.cbASpielerTorschuss.Items.Count);
                    labelSpielerStaerke7.Text = "Ballsicherheit";
                    this.cbASpielerSchnelligkeit.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("BALLSICHERHEIT")-1), this.cbASpielerSchnelligkeit.Items.Count);
                    labelSpielerStaerke8.Text = "Abwürfe";
                    this.cbASpielerKurzpass.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("abwuerfe")-1), this.cbASpielerKurzpass.Items.Count);
                    // Technik and Kopfball have no goalkeeper equivalent. Their labels are hidden
                    // and the combos are set to index 0 and disabled.
                    labelSpielerStaerke9.Visible = false;
                    this.cbASpielerTechnik.SelectedIndex = 0;
                    this.cbASpielerTechnik.Enabled = false;
                    labelSpielerStaerke10.Visible = false;
                    this.cbASpielerKopfball.SelectedIndex = 0;
                    this.cbASpielerKopfball.Enabled = false;
                    // Kreativität is never part of a goalkeeper's exceptional strengths, so it
                    // stays disabled in this branch.
                    this.cbASpielerKreativitaet.Enabled = false;

                    // NS is read as text and converted with the current culture's number format.
                    dNominelleStaerkeIP = Convert.ToDouble(SpielerBaseData.ToString("NS"));

                    // TW-Initialisieren
                    // Ausahmestaerken Stufe 1-3 +1, 4-6 +2, 7-9 +3, 10-12 +4
                    dStaerkePraesenzInstinkt = (double)(SpielerBaseData.ToInt32("PRAESENZ")+SpielerBaseData.ToInt32("INSTINKT"));
                    // Base value = NS minus (Präsenz + Instinkt). For example, NS 11.5 with
                    // PRAESENZ 1 and INSTINKT 2 gives 8.5, which reaches the 8.0 threshold below.
                    // A base above 12 shows the warning.
                    dBasisWertIP = dNominelleStaerkeIP - dStaerkePraesenzInstinkt;
                    if (dBasisWertIP > 12)
                        labelStaerkeWarnung.Visible = true;
                    labelASpielerIPNPSchnitt.Text = dBasisWertIP.ToString("#0.0");
                    labelASpielerIPNPPos.Text = "TW";
                    // Which levels are offered depends on the base value, following the rule in
                    // the comment above.
                    AusnahmeStaerkeEnable(dBasisWertIP);

                    // Only a base value of at least 8.0 allows editing exceptional strengths. For
                    // goalkeepers that means Präsenz and Instinkt, and true is passed to the
                    // check. The sum is then re-read from the record so that it matches the record
                    // after AusnahmeStaerkePruefung.
                    if (dBasisWertIP >= 8.0)
                    {
                        this.cbASpielerKreativitaet.SelectedIndex = 0;
                        this.cbASpielerKreativitaet.Enabled = false;
                        this.cbASpielerPraesenz.Enabled = true;
                        this.cbASpielerPraesenz.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("PRAESENZ")), this.cbASpielerPraesenz.Items.Count);
                        this.cbASpielerInstinkt.Enabled = true;
                        this.cbASpielerInstinkt.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("INSTINKT")), this.cbASpielerInstinkt.Items.Count);
                        AusnahmeStaerkePruefung(dBasisWertIP, true);
                        
                        // Benutzer erstelltem Wert
                        dStaerkePraesenzInstinkt = (double)(SpielerBaseData.ToInt32("PRAESENZ")+SpielerBaseData.ToInt32("INSTINKT"));
                    }
                    else
                    {
                        // Below 8.0 the boxes are only disabled. Their stored values stay selected
                        // and still count in the sum, so the NS rebuilt below equals the value
                        // read from the record.
                        this.cbASpielerKreativitaet.Enabled = false;
                        this.cbASpielerPraesenz.Enabled = false;
                        this.cbASpielerInstinkt.Enabled = false;
                    }

                    // Rebuilds the nominal strength from the unchanged base and the current
                    // exceptional sum, and stores it in the record. For example, a base of 8.5
                    // with the sum lowered from 3 to 2 gives NS 10.5.
                    dNominelleStaerkeIP = dBasisWertIP + dStaerkePraesenzInstinkt;
                    SpielerBaseData["NS"] = dNominelleStaerkeIP;	// TT_spieler Tabellenwert; 
                    labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");
                    // Goalkeepers have no secondary position, so the secondary nominal strength
                    // label is cleared.
                    labelASpielerNPNomSt.Text = "";

                    // ListView Infos
                    SetzeListenWerte("TW", dNominelleStaerkeIP, 0);
                }
                else
                {
                    // Feldspieler
                    this.rbASpielerFeld.Checked = true;

                    // Outfield players get the position dialog button and the brackets around the
                    // secondary-position values.
                    this.buttonASpielerPositionenZeigen.Visible = true;
                    labelKlammerAuf.Visible = true;
                    labelKlammerZu.Visible = true;

                    // The shared combos are labelled with the outfield attributes. As in the
                    // goalkeeper branch, one is subtracted from each one-based stored value.
                    labelSpielerStaerke1.Text = "Defensivverhalten";
                    this.cbASpielerDefensive.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("defensiv")-1, this.cbASpielerDefensive.Items.Count);
                    labelSpielerStaerke2.Text = "Spielaufbau";
                    this.cbASpielerSpielaufbau.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("aufbau")-1, this.cbASpielerSpielaufbau.Items.Count);
                    labelSpielerStaerke3.Text = "Offensivverhalten";
                    this.cbASpielerOffensive.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("angriff")-1, this.cbASpielerOffensive.Items.Count);
                    labelSpielerStaerke4.Text = "Zweikampf";
                    this.cbASpielerZweikampf.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("ZWEIKAMPF")-1, this.cbASpielerZweikampf.Items.Count);
                    labelSpielerStaerke5.Text = "Flanken";
                    this.cbASpielerLangeBaelle.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("langebaelle")-1, this.cbASpielerLangeBaelle.Items.Count);
                    labelSpielerStaerke6.Text = "Torschuss";
                    this.cbASpielerTorschuss.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("torschuss")-1, this.cbASpielerTorschuss.Items.Count);
                    labelSpielerStaerke7.Text = "Schnelligkeit";
                    this.cbASpielerSchnelligkeit.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("SCHNELLIGKEIT")-1, this.cbASpielerSchnelligkeit.Items.Count);
                    labelSpielerStaerke8.Text = "Passspiel";
                    this.cbASpielerKurzpass.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("passspiel")-1, this.cbASpielerKurzpass.Items.Count);
                    labelSpielerStaerke9.Visible = true;
                    labelSpielerStaerke9.Text = "Technik";
                    this.cbASpielerTechnik.Enabled = true;
                    this.cbASpielerTechnik.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("TECHNIK")-1, this.cbASpielerTechnik.Items.Count);
                    labelSpielerStaerke10.Visible = true;
                    labelSpielerStaerke10.Text = "Kopfball";
                    this.cbASpielerKopfball.Enabled = true;
                    this.cbASpielerKopfball.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("KOPFBALL")-1, this.cbASpielerKopfball.Items.Count);
                    // For outfield players all three exceptional strengths can take part, so
                    // Kreativität is enabled here. The 8.0 threshold below may disable it again.
                    this.cbASpielerKreativitaet.Enabled = true;

                    // Nominelle Mannstaerke berechnen und anzeigen
                    dNominelleStaerkeIP = Convert.ToDouble(SpielerBaseData.ToString("NS"));

                    // For outfield players Kreativität is added to the sum as well as Präsenz and
                    // Instinkt.
                    dStaerkePraesenzInstinkt = (double)(SpielerBaseData.ToInt32("KREATIVITAET")+
                        													SpielerBaseData.ToInt32("PRAESENZ")+SpielerBaseData.ToInt32("INSTINKT"));
                    dBasisWertIP = dNominelleStaerkeIP - dStaerkePraesenzInstinkt;
                    if (dBasisWertIP > 12)
                        labelStaerkeWarnung.Visible = true;
                    // The NP text is turned into a secondary-position index. cAutoGen.dHoechstWert
                    // is given the stored nominal strength just before ErmittleNP derives the
                    // secondary base value from that index and the record.
                    iSpielerNP = cAutoGen.GetNPfein(SpielerBaseData.ToString("NP"));
                    cAutoGen.dHoechstWert = dNominelleStaerkeIP;
                    dBasisWertNP = cAutoGen.ErmittleNP(iSpielerNP, SpielerBaseData);
                    // The secondary nominal strength adds the same exceptional sum as the ideal
                    // position.
                    dNominelleStaerkeNP = dBasisWertNP + dStaerkePraesenzInstinkt;
                    // Shows the values as "base (secondary base)", for example "8.5 (7.9)". The
                    // next line shows the positions as "IP (NP)".
                    labelASpielerIPNPSchnitt.Text = dBasisWertIP.ToString("#0.0") + " (" + dBasisWertNP.ToString("#0.0") + ")";
                    labelASpielerIPNPPos.Text = SpielerBaseData.ToString("IP") + " (" + SpielerBaseData.ToString("NP") + ")";
                    labelKlammerAuf.Visible = true;
                    labelKlammerZu.Visible = true;

                    // Repräsentative Positionsstärken ermitteln
                    cAutoGen.SetzePositionsstaerken(cAutoGen.iGenerierteIP, dBasisWertIP, SpielerBaseData);
                    // Position strengths are set first for the generated ideal position, then for
                    // the secondary one. This must run before HolePositionsstaerken, which reads
                    // the results from cAutoGen's fields.
                    cAutoGen.SetzePositionsstaerken(cAutoGen.iGenerierteNP, dBasisWertNP, SpielerBaseData);

                    // Positionsstärken zeigen
                    HolePositionsstaerken(SpielerBaseData.ToInt32("FUSS"));

                    // Ausahmestaerken Stufe 1-3 +1, 4-6 +2, 7-9 +3, 10-12 +4
                    AusnahmeStaerkeEnable(dBasisWertIP);

                    // Same 8.0 threshold as for goalkeepers, but all three exceptional strengths
                    // are editable and false is passed to the check. The sum is re-read from the
                    // record after the check.
                    if (dBasisWertIP >= 8.0)
                    {
                        dStaerkePraesenzInstinkt = (double)(SpielerBaseData.ToInt32("KREATIVITAET")+
                            												SpielerBaseData.ToInt32("PRAESENZ")+SpielerBaseData.ToInt32("INSTINKT"));

                        this.cbASpielerKreativitaet.Enabled = true; 
                        this.cbASpielerKreativitaet.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("KREATIVITAET")), this.cbASpielerKreativitaet.Items.Count);
                        this.cbASpielerPraesenz.Enabled = true;
                        this.cbASpielerPraesenz.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("PRAESENZ")), this.cbASpielerPraesenz.Items.Count);
                        this.cbASpielerInstinkt.Enabled = true;
                        this.cbASpielerInstinkt.SelectedIndex = ctrlDBMisc.MakeIndexValid((SpielerBaseData.ToInt32("INSTINKT")), this.cbASpielerInstinkt.Items.Count);
                        AusnahmeStaerkePruefung(dBasisWertIP, false);
                        dStaerkePraesenzInstinkt = (double)(SpielerBaseData.ToInt32("KREATIVITAET")+
                            												SpielerBaseData.ToInt32("PRAESENZ")+SpielerBaseData.ToInt32("INSTINKT"));
                    }
                    else
                    {
                        this.cbASpielerKreativitaet.Enabled = false;
                        this.cbASpielerPraesenz.Enabled = false;
                        this.cbASpielerInstinkt.Enabled = false;
                    }

                    // The rebuilt ideal-position nominal strength is written back to the record's
                    // NS column, as in the goalkeeper branch.
                    dNominelleStaerkeIP = dBasisWertIP + dStaerkePraesenzInstinkt;
                    SpielerBaseData["NS"] = dNominelleStaerkeIP;	// TT_spieler Tabellenwert; 
                    dNominelleStaerkeNP = dBasisWertNP + dStaerkePraesenzInstinkt;
                    labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");
                    // A secondary base value of 0.1 or less is treated as having no secondary
                    // position. The secondary nominal strength then becomes 0 and its label stays
                    // empty.
                    if (dBasisWertNP > 0.1)
                    {
                    	dNominelleStaerkeNP = dBasisWertNP + dStaerkePraesenzInstinkt;
                        labelASpielerNPNomSt.Text = dNominelleStaerkeNP.ToString("#0.0");
                    }
                    else
                    {
                        dNominelleStaerkeNP = 0F;
                        labelASpielerNPNomSt.Text = "";
                    }


                    // ListView Infos
                    SetzeListenWerte(SpielerBaseData.ToString("IP"), dNominelleStaerkeIP, SpielerBaseData.ToInt32("MANNSCHAFTSTEIL"));
                }

                // Vertragsdetails
                if (iVerein_ID > 0)
                {
                    // Contract fields are filled only when a club is set. Remaining years are
                    // shown as at least 1, so a stored 0 appears as "1".
                    cbASpielerVertragRestjahre.Text = Convert.ToString(Math.Max(SpielerBaseData.ToInt32("VERTRAGSLAUFZEIT"),1));
                    checkBoxASpielerUnterbezahlt.Checked = SpielerBaseData.ToBoolean("unterbezahlt");
                    cbASpielerVertragVerlaengerung.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("vertragsverlaengerung"), this.cbASpielerVertragVerlaengerung.Items.Count);
                    cbASpielerAusstiegsklausel.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("ausstiegsklausel"), this.cbASpielerAusstiegsklausel.Items.Count);
                    // Setting Text on a combo box selects the matching item if one exists. The
                    // SelectedIndex checks below depend on that selection.
                    cbASpielerLeiheVonLand.Text = ctrlDBMisc.GetLandName(SpielerBaseData.ToInt32("AUSGELIEHEN_LAND"));
                    cbASpielerLeiheVonVerein.Text = ctrlDBMisc.GetVereinName(SpielerBaseData.ToInt32("AUSGELIEHEN_VEREIN"));
                    cbASpielerFesterWechselLand.Text = ctrlDBMisc.GetLandName(SpielerBaseData.ToInt32("festwechselland"));
                    cbASpielerFesterWechselVerein.Text = ctrlDBMisc.GetVereinName(SpielerBaseData.ToInt32("festwechselverein"));
                    // A loan and a permanent transfer exclude each other. A loan country other
                    // than entry 0 disables the permanent-transfer combos, and the next check does
                    // the reverse. Index 0 counts as "none".
                    if (cbASpielerLeiheVonLand.SelectedIndex > 0)
                    {
                        cbASpielerFesterWechselLand.Enabled = false;
                        cbASpielerFesterWechselVerein.Enabled = false;
                    }
                    else
                    {
                        cbASpielerFesterWechselLand.Enabled = true;
                        cbASpielerFesterWechselVerein.Enabled = true;
                    }
                    if (cbASpielerFesterWechselLand.SelectedIndex > 0)
                    {
                        cbASpielerLeiheVonLand.Enabled = false;
                        cbASpielerLeiheVonVerein.Enabled = false;
                    }
                    else
                    {
                        cbASpielerLeiheVonLand.Enabled = true;
                        cbASpielerLeiheVonVerein.Enabled = true;
                    }
                }

                // Spielerberater anzeigen
                // zuerst Herkunft
                if (SpielerBaseData.ToInt32("SPIELERBERATER") > 0)
                {
                    // The advisor's origin comes from the advisor person's own origin country.
                    // Without an advisor, the club's country iLand_ID is shown. The advisor name
                    // is set afterwards in both cases.
                    cbASpielerBeraterHerkunft.Text = ctrlDBMisc.GetLandName(ctrlDBMisc.GetPersonHerkunft(SpielerBaseData.ToInt32("SPIELERBERATER")));
                }
                else
                {
                    // Keiner definiert
                    cbASpielerBeraterHerkunft.Text = ctrlDBMisc.GetLandName(iLand_ID);
                }
                // dann Berater + Namen
                cbASpielerBeraterName.Text = ctrlDBMisc.GetPersonNameVorname(SpielerBaseData.ToInt32("SPIELERBERATER"));
							
                // Charaktereigenschaften
                iIndex = Math.Max(SpielerBaseData.ToInt32("CHARAKTEREIGENSCHAFTEN"), 0);
                // The stored trait number is clamped at 0 so a negative value indexes the first
                // ArCharacter entry. The tooltip repeats the selected text.
                cbASpielerCharakter1.Text = DBGenDatas.ArCharacter[iIndex];
                toolTipSpieler.SetToolTip(cbASpielerCharakter1, cbASpielerCharakter1.Text);

                iIndex = Math.Max(SpielerBaseData.ToInt32("charakter2"), 0);
                cbASpielerCharakter2.Text = DBGenDatas.ArCharacter[iIndex];
                toolTipSpieler.SetToolTip(cbASpielerCharakter2, cbASpielerCharakter2.Text);

                iIndex = Math.Max(SpielerBaseData.ToInt32("charakter3"), 0);
                cbASpielerCharakter3.Text = DBGenDatas.ArCharacter[iIndex];
                toolTipSpieler.SetToolTip(cbASpielerCharakter3, cbASpielerCharakter3.Text);

                iIndex = Math.Max(SpielerBaseData.ToInt32("charakter4"), 0);
                cbASpielerCharakter4.Text = DBGenDatas.ArCharacter[iIndex];
                toolTipSpieler.SetToolTip(cbASpielerCharakter4, cbASpielerCharakter4.Text);


                // Felder zeigen
                this.cbASpielerKonstanz.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("konstanz"), cbASpielerKonstanz.Items.Count);
                this.cbASpielerTraining.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("training"), cbASpielerTraining.Items.Count);
                this.cbASpielerAnfaelligkeit.SelectedIndex = ctrlDBMisc.MakeIndexValid(SpielerBaseData.ToInt32("anfaelligkeit"), cbASpielerAnfaelligkeit.Items.Count);
                // After the stored values are applied, a Konstanz or Anfälligkeit index below 1 is
                // replaced by index 2. For example, a stored 0 selects index 2.
                if (this.cbASpielerKonstanz.SelectedIndex < 1)
                {
                    this.cbASpielerKonstanz.SelectedIndex = 2;
                }
                if (this.cbASpielerAnfaelligkeit.SelectedIndex < 1)
                {
                    this.cbASpielerAnfaelligkeit.SelectedIndex = 2;
                }

                // A stored talent flag checks the "high" radio button. Otherwise the "random"
                // radio button is checked.
                rbASpielerTalentHoch.Checked = SpielerBaseData.ToBoolean("talent");
                if (SpielerBaseData.ToBoolean("talent") == false)
                    rbASpielerTalentZufall.Checked = true;


                // AutoGen-IP
                // Hole optimale und durchschnittliche Spielpositionen in SpielerIP und SpielerNP
                iSpielerIP = cAutoGen.GetIPfein(SpielerBaseData.ToString("IP"));
                // The ideal and secondary position indexes, together with the foot value, are
                // passed to the position control so that its dialog shows them.
                iSpielerNP = cAutoGen.GetNPfein(SpielerBaseData.ToString("NP"));
                ctrlSpielerpositionen.setIdealPositions(iSpielerIP, SpielerBaseData.ToInt32("FUSS"));
                ctrlSpielerpositionen.setNebenPosition(iSpielerNP, SpielerBaseData.ToInt32("FUSS"));
                
                // Setze gefundene SpielerIP in ComboBox
                this.cbASpielerAutoGenIP.SelectedIndex = ctrlDBMisc.MakeIndexValid(iSpielerIP, this.cbASpielerAutoGenIP.Items.Count);
                // A negative secondary index means no secondary position, so entry 0 of the NP
                // combo is selected.
                if (iSpielerNP >= 0)
                {
                    this.cbASpielerAutoGenNP.SelectedIndex = ctrlDBMisc.MakeIndexValid(iSpielerNP, this.cbASpielerAutoGenNP.Items.Count);
                }
                else
                {
                    this.cbASpielerAutoGenNP.SelectedIndex = 0;
                }

                // StoreLastDisplayedSpieler nach Anzeige eines Spielers
                iLetzteSpieler_ID = iSpieler_ID;

            } // Ende if-Abfrage Tabellenselektion

            // Each further character combo is enabled only when the one before it shows something
            // other than "---". This chain runs even when the select above failed.
            if (String.Compare(cbASpielerCharakter1.Text, "---") != 0)
                cbASpielerCharakter2.Enabled = true;
            else
                cbASpielerCharakter2.Enabled = false;
            if (String.Compare(cbASpielerCharakter2.Text, "---") != 0)
                cbASpielerCharakter3.Enabled = true;
            else
                cbASpielerCharakter3.Enabled = false;
            if (String.Compare(cbASpielerCharakter3.Text, "---") != 0)
                cbASpielerCharakter4.Enabled = true;
            else
                cbASpielerCharakter4.Enabled = false;

            // Display is finished, so the list view handlers react to user changes again.
            bInitMode = false;

        } // Ende Methode ZeigeSpieler

        /// <summary>
        /// Setzt ein bzw. mehrere Attribute einer selektieren Zeile einer geladenen 
        /// Datentabelle.
        /// </summary>
        private void SetzeListenWerte(string strIP, double dNS, int MT)
        {
            // Only the first selected row is updated, and nothing happens when no row is selected.
            // Sub-item 0 gets the position, 3 the nominal strength with one decimal, and 5 the
            // team part. Goalkeepers pass "TW" and 0.
            if (lvVereinsASpieler.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvVereinsASpieler.SelectedItems[0];
                lvi.SubItems[0].Text = strIP;
                lvi.SubItems[3].Text = dNS.ToString("#0.0");
                lvi.SubItems[5].Text = MT.ToString();
            }
        } // Ende Methode SetzeListenWerte

        #endregion


		/// <summary>
		/// Speichert Spielerdaten auf Klick auf andere(n) Spieler
		/// </summary>
		private void lvVereinsASpieler_BeforeIndexChanged(object sender, int index)
		{
			// Ausführung nicht im Anzeigemodus
			if (!bInitMode && Cursor.Current != Cursors.WaitCursor)
			{
				// The player being left is saved before the selection moves. This is skipped
				// during display and while the wait cursor is shown.
				SaveSpielerATeam(index);
			}
		} // Ende Methode lvVereinsASpieler_BeforeIndexChanged

        /// <summary>
        /// Zeigt selektierten Spieler an
        /// </summary>
        private void lvVereinsASpieler_AfterIndexChanged(object sender, int index)
        {
            // Ausführung nicht im Anzeigemodus
            if (!bInitMode)
            {
                // Display of the newly selected player is bracketed by BeginBusy and EndBusy. The
                // position button is disabled first, although ZeigeSpieler controls only its
                // visibility.
                DBConnection.BeginBusy();
                buttonASpielerPositionenZeigen.Enabled = false;

                ZeigeEinzelnenSpielerATeam();

				DBConnection.EndBusy();
			}
		} // Ende Methode lvVereinsASpieler_AfterIndexChanged

        #region Ereignisroutinen

        /// <summary>
        /// Routine zum ComboBox Ereignis SelectedIndexChanged für die AutoGen_IP-Funktionalität.
        /// </summary>
        private void cbASpielerAutoGenIP_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Entry 0 of the ideal-position list disables the secondary-position list and leaves
            // its items as they are.
            if (this.cbASpielerAutoGenIP.SelectedIndex == 0)
            {
                this.cbASpielerAutoGenNP.Enabled = false;
                return;
            }

            // The secondary-position list is rebuilt for the chosen ideal-position index before it
            // is enabled.
            SetcbASpielerAutoGenNP(this.cbASpielerAutoGenIP.SelectedIndex);
            this.cbASpielerAutoGenNP.Enabled = true;
        } // Ende Methode cbASpielerAutoGenIP_SelectedIndexChanged

		/// <summary>
		/// Öffnet Spielerpositionskonfiguration.
		/// </summary>
		private void buttonASpielerPositionenZeigen_Click(object sender, System.EventArgs e)
		{
			// Opens the position control as a modal dialog. ZeigeSpieler has already given it the
			// ideal and secondary positions and the position strengths.
			this.ctrlSpielerpositionen.ShowDialog();
		} // Ende Methode buttonASpielerPositionenZeigen_Click

        #endregion

        #region Private Hilfsfunktionen

        /// <summary>
        /// Positionsstärken darstellen
        /// </summary>
        private void HolePositionsstaerken(int iFuss)
        {
            // Starts at 0 and keeps the value of the last matched case between iterations.
            double      dStaerke = 0f;
            int         iCntPos;

            // Positions from 1 up to ST_POSANZAHL - 1 are sent to the position control. Cases 1 to
            // 12 each read one of cAutoGen's position-strength fields.
            for (iCntPos = 1; iCntPos < ST_POSANZAHL; iCntPos++)
            {
                switch (iCntPos)
                {
                    case 1:
                        dStaerke = cAutoGen.dLibero;
                        break;
                    case 2:
                        dStaerke = cAutoGen.dInnenverteidiger;
                        break;
                    case 3:
                        // Wing positions use the left-side value only when iFuss is 1. Every other
                        // foot value uses the right-side value, so a both-footed player with iFuss
                        // 0 gets the right defender's strength.
                        if (iFuss == 1)
                        {
                            dStaerke = cAutoGen.dLinkerVerteidiger;
                        }
                        else
                        {
                            dStaerke = cAutoGen.dRechterVerteidiger;
                        }
                        break;
                    case 4:
                        dStaerke = cAutoGen.dDefensivesMittelfeld;
                        break;
                    case 5:
                        dStaerke = cAutoGen.dZentralesMittelfeld;
                        break;
                    case 6:
                        if (iFuss == 1)
                        {
                            dStaerke = cAutoGen.dLinkesMittelfeld_def;
                        }
                        else
                        {
                            dStaerke = cAutoGen.dRechtesMittelfeld_def;
                        }
                        break;
                    case 7:
                        if (iFuss == 1)
                        {
                            dStaerke = cAutoGen.dLinkesMittelfeld;
                        }
                        else
                        {
                            dStaerke = cAutoGen.dRechtesMittelfeld;
                        }
                        break;
                    case 8:
                        if (iFuss == 1)
                        {
                            dStaerke = cAutoGen.dLinkesMittelfeld_off;
                        }
                        else
                        {
                            dStaerke = cAutoGen.dRechtesMittelfeld_off;
                        }                        
                        break;
                    case 9:
                        dStaerke = cAutoGen.dOffensivesMittelfeld;
                        break;
                    case 10:
                        dStaerke = cAutoGen.dHängendeSpitze;
                        break;
                    case 11:
                        if (iFuss == 1)
                        {
                            dStaerke = cAutoGen.dLinkerStürmer;
                        }
                        else
                        {
                            dStaerke = cAutoGen.dRechterStürmer;
                        }
                        break;
                    case 12:
                        dStaerke = cAutoGen.dMittelstürmer;
                        break;
                }
                // Each position's strength is passed along with the foot value.
                ctrlSpielerpositionen.setPositionsStaerke(iCntPos, dStaerke, iFuss);
            }
        } // Ende Methode HolePositionsstaerken

		
				
		#endregion

    } // Ende Klasse VereinSpieleControl
} // Ende Namespace AnstossEditor.Controls
