/*
 * Recalculates a player's strength whenever one of eight skill combo boxes changes, and keeps the
 * three exception-strength boxes (Kreativitaet, Instinkt, Praesenz) within limits that depend on
 * the base value. Each skill handler first calls SaveSpielerATeam, then writes the chosen level
 * into SpielerBaseData under a field-player or goalkeeper column, chosen by MANNSCHAFTSTEIL, and
 * runs NeuBerechnungFeldspieler or NeuBerechnungTorwart. Those methods persist the record, get a
 * base value from cAutoGen, cap the exception levels through AusnahmeStaerkePruefung, then compute
 * nominal strength and refresh the display and team stats. If the base value ends above 12.0,
 * EinzelstaerkeVermindern resets the highest skill and the recalculation runs once more. The
 * shared bInitMode flag is raised while combo items are rebuilt, and the skill handlers ignore
 * changes while it is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Pridenor.Controls;

namespace AnstossEditor.Controls
{
  public partial class VereinSpielerControl : UserControl
  {
    #region Methods

    /// <summary>
    /// Fills the three exception boxes with as many levels as the nominal average allows and resets
    /// each to the first entry. Below 8.0 they are only reset and disabled. From 8.0 up to 8.5
    /// three levels are offered, below 9.5 four, and from 9.5 on all five. It does not touch
    /// bInitMode, so any handlers on these boxes may fire while items are replaced.
    /// </summary>
    void AusnahmeStaerkeEnable(double _dSchnittNomStaerke)
    {
      // Ist das Level der Ausnahmestärke in gewissen Bereichen, so kann man den jeweiligen Skill nicht belegen/ändern
      if (_dSchnittNomStaerke < 8.0)
      {
        // Items are not rebuilt in this branch, so whatever list was loaded before stays in the
        // disabled box with index 0 selected.
        cbASpielerKreativitaet.SelectedIndex = 0;
        cbASpielerKreativitaet.Enabled = false;
        cbASpielerInstinkt.SelectedIndex = 0;
        cbASpielerInstinkt.Enabled = false;
        cbASpielerPraesenz.SelectedIndex = 0;
        cbASpielerPraesenz.Enabled = false;
      }
      else
      {
        cbASpielerKreativitaet.Enabled = true;
        cbASpielerInstinkt.Enabled = true;
        cbASpielerPraesenz.Enabled = true;
        // Example: an average of 9.0 fails the 8.5 test but passes the 9.5 test, so each box gets
        // four entries up to "weltklasse".
        if (_dSchnittNomStaerke < 8.5)
        {
          cbASpielerKreativitaet.Items.Clear();
          cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig" });
          cbASpielerKreativitaet.SelectedIndex = 0;
          cbASpielerInstinkt.Items.Clear();
          cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig" });
          cbASpielerInstinkt.SelectedIndex = 0;
          cbASpielerPraesenz.Items.Clear();
          cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig" });
          cbASpielerPraesenz.SelectedIndex = 0;
        }
        else
          if (_dSchnittNomStaerke < 9.5)
          {
            cbASpielerKreativitaet.Items.Clear();
            cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse" });
            cbASpielerKreativitaet.SelectedIndex = 0;
            cbASpielerInstinkt.Items.Clear();
            cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse" });
            cbASpielerInstinkt.SelectedIndex = 0;
            cbASpielerPraesenz.Items.Clear();
            cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse" });
            cbASpielerPraesenz.SelectedIndex = 0;
          }
          else
          {
            cbASpielerKreativitaet.Items.Clear();
            cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse", "außerirdisch" });
            cbASpielerKreativitaet.SelectedIndex = 0;
            cbASpielerInstinkt.Items.Clear();
            cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse", "außerirdisch" });
            cbASpielerInstinkt.SelectedIndex = 0;
            cbASpielerPraesenz.Items.Clear();
            cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse", "außerirdisch" });
            cbASpielerPraesenz.SelectedIndex = 0;
          }
      }
    }
    /// <summary>
    /// Caps each exception level by two limits: a per-skill maximum index and a shared budget
    /// (iMaxAEAusnahme) from which the other two current selections are subtracted. It then
    /// rebuilds each box with exactly max+1 entries, keeps the old choice where it still fits, and
    /// persists all three indexes. bTW marks a goalkeeper, for whom creativity is forced to 0 and
    /// does not use up budget.
    /// </summary>
    void AusnahmeStaerkePruefung(double _dSchnittNomStaerke, bool bTW)
    {
      int iMaxAEAusnahme = 0;
      int iCreMax = 0;
      int iInsMax = 0;
      int iPraMax = 0;

      // The current selections must be read before Items.Clear runs further down, because clearing
      // a ComboBox drops its selection. For a goalkeeper, creativity is counted as 0 whatever the
      // box shows.
      int iCreInp = bTW ? 0 : cbASpielerKreativitaet.SelectedIndex;
      int iPraInp = cbASpielerPraesenz.SelectedIndex;
      int iInsInp = cbASpielerInstinkt.SelectedIndex;

      // Below 8.0 no exception levels are allowed, so every box holds only "unauffällig".
      // bInitMode brackets the rebuild so the changed selections are not taken as user input.
      if (_dSchnittNomStaerke < 8.0)
      {
        // Ausnahmestufen werden nicht verteilt
        bInitMode = true;
        cbASpielerKreativitaet.Items.Clear();
        cbASpielerInstinkt.Items.Clear();
        cbASpielerPraesenz.Items.Clear();
        cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig" });
        cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig" });
        cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig" });
        cbASpielerKreativitaet.SelectedIndex = 0;
        cbASpielerInstinkt.SelectedIndex = 0;
        cbASpielerPraesenz.SelectedIndex = 0;
        bInitMode = false;
      }
      else // Ausnahmestärke > UK, dann prüfen, welche Level verfügbar sind.
      {
        if (_dSchnittNomStaerke < 8.5)
        {
          #region Schnitt >= 8.0 und < 8.5
          iMaxAEAusnahme = 3;
          iCreMax = 2;
          iInsMax = 2;
          iPraMax = 2;
          // Example with an average of 8.2, Ins=1, Pra=1, Cre=0: creativity max = min(3-2, 2) = 1,
          // instinct max = min(3-1, 2) = 2, presence max = min(3-1, 2) = 2.
          iCreMax = Math.Min(iMaxAEAusnahme - (iInsInp + iPraInp), iCreMax);
          iInsMax = Math.Min(iMaxAEAusnahme - (iCreInp + iPraInp), iInsMax);
          iPraMax = Math.Min(iMaxAEAusnahme - (iCreInp + iInsInp), iPraMax);
          #endregion
        }
        else if (_dSchnittNomStaerke < 9.5)
        {
          #region Schnitt >= 8.5 und < 9.5
          // Budget 5 with per-skill cap 3. With Cre=3 and Ins=2, presence max = min(5-5, 3) = 0.
          iMaxAEAusnahme = 5;
          iCreMax = 3;
          iInsMax = 3;
          iPraMax = 3;
          iCreMax = Math.Min(iMaxAEAusnahme - (iInsInp + iPraInp), iCreMax);
          iInsMax = Math.Min(iMaxAEAusnahme - (iCreInp + iPraInp), iInsMax);
          iPraMax = Math.Min(iMaxAEAusnahme - (iCreInp + iInsInp), iPraMax);
          #endregion
        }
        else if (_dSchnittNomStaerke < 10.5)
        {
          #region Schnitt >= 9.5 und < 10.5
          iMaxAEAusnahme = 6;
          iCreMax = 4;
          iInsMax = 4;
          iPraMax = 4;
          iCreMax = Math.Min(iMaxAEAusnahme - (iInsInp + iPraInp), iCreMax);
          iInsMax = Math.Min(iMaxAEAusnahme - (iCreInp + iPraInp), iInsMax);
          iPraMax = Math.Min(iMaxAEAusnahme - (iCreInp + iInsInp), iPraMax);
          #endregion
        }
        else
        {
          #region Schnitt >= 10.5
          // The top band has budget 9 and cap 4, but the three checks below allow only one skill
          // at index 4 ("außerirdisch"). Example: Cre=4, Ins=2, Pra=0 gives instinct max =
          // min(9-4, 3) = 3 and presence max = min(9-6, 3) = 3.
          iMaxAEAusnahme = 9;
          iCreMax = 4;
          iInsMax = 4;
          iPraMax = 4;
          iCreMax = Math.Min(iMaxAEAusnahme - (iInsInp + iPraInp), iCreMax);
          iInsMax = Math.Min(iMaxAEAusnahme - (iCreInp + iPraInp), iInsMax);
          iPraMax = Math.Min(iMaxAEAusnahme - (iCreInp + iInsInp), iPraMax);
          if (iCreInp > 3)
          {
            iInsMax = Math.Min(iMaxAEAusnahme - (iCreInp + iPraInp), 3);
            iPraMax = Math.Min(iMaxAEAusnahme - (iCreInp + iInsInp), 3);
          }
          // With bTW set, a presence or instinct level of 4 does not reduce the other two caps to
          // 3, so those two keep the plain budget limit.
          if (iPraInp > 3 && !bTW) // kein Diktator auf TW - wird hier geregelt.
          {
            iCreMax = Math.Min(iMaxAEAusnahme - (iInsInp + iPraInp), 3);
            iInsMax = Math.Min(iMaxAEAusnahme - (iCreInp + iPraInp), 3);
          }
          if (iInsInp > 3 && !bTW) // kein Diktator auf TW - wird hier geregelt.
          {
            iCreMax = Math.Min(iMaxAEAusnahme - (iInsInp + iPraInp), 3);
            iPraMax = Math.Min(iMaxAEAusnahme - (iCreInp + iInsInp), 3);
          }
          #endregion
        }
        // A maximum can go negative when the other two selections already exceed the budget, for
        // example after the average drops into a lower band. With budget 3 and Ins=2, Pra=2,
        // creativity max = 3-4 = -1, which is raised to 0 here.
        if (iCreMax < 0) iCreMax = 0;
        if (iInsMax < 0) iInsMax = 0;
        if (iPraMax < 0) iPraMax = 0;
        // Falls TW - kann man nur P+I belegen
        if (bTW)
        {
          // Index 0 is set before the box is disabled. It is rebuilt below anyway, and iCreInp is
          // already 0 for goalkeepers, so the stored creativity ends at 0.
          cbASpielerKreativitaet.SelectedIndex = 0;
          cbASpielerKreativitaet.Enabled = false;
        }
        else
          cbASpielerKreativitaet.Enabled = true;
        // Raised before the three boxes are cleared and refilled, and lowered only after all three
        // selections are set again.
        bInitMode = true;
        cbASpielerKreativitaet.Items.Clear();
        // Each case adds max+1 entries. Because every cap above is at most 4 and negatives were
        // raised to 0, the value here is always between 0 and 4, so one of the five cases always
        // matches.
        switch (iCreMax)
        {
          case 0: cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig" });
            break;
          case 1: cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig", "sehr stark" });
            break;
          case 2: cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig" });
            break;
          case 3: cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse" });
            break;
          case 4: cbASpielerKreativitaet.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse", "außerirdisch" });
            break;
        }
        // Math.Min keeps the earlier choice when it still fits and lowers it to the new maximum
        // otherwise. The result, together with the item count, is passed through
        // ctrlDBMisc.MakeIndexValid. Example: input 3 with max 1 selects index 1, "sehr stark".
        cbASpielerKreativitaet.SelectedIndex = ctrlDBMisc.MakeIndexValid(Math.Min(iCreMax, iCreInp), cbASpielerKreativitaet.Items.Count);

        cbASpielerInstinkt.Items.Clear();
        switch (iInsMax)
        {
          case 0: cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig" });
            break;
          case 1: cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig", "sehr stark" });
            break;
          case 2: cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig" });
            break;
          case 3: cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse" });
            break;
          case 4: cbASpielerInstinkt.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse", "außerirdisch" });
            break;
        }
        // Same clamping for instinct, using its own maximum and the input read at the start.
        cbASpielerInstinkt.SelectedIndex = ctrlDBMisc.MakeIndexValid(Math.Min(iInsMax, iInsInp), cbASpielerInstinkt.Items.Count);

        cbASpielerPraesenz.Items.Clear();
        switch (iPraMax)
        {
          case 0: cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig" });
            break;
          case 1: cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig", "sehr stark" });
            break;
          case 2: cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig" });
            break;
          case 3: cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse" });
            break;
          case 4: cbASpielerPraesenz.Items.AddRange(new object[] { "unauffällig", "sehr stark", "großartig", "weltklasse", "außerirdisch" });
            break;
        }
        // Same clamping for presence. bInitMode is lowered right after this, so only the final
        // state is visible to handlers.
        cbASpielerPraesenz.SelectedIndex = ctrlDBMisc.MakeIndexValid(Math.Min(iPraMax, iPraInp), cbASpielerPraesenz.Items.Count);
        bInitMode = false;
      }
      // einstellungen übernehmen...
      SpielerBaseData["KREATIVITAET"] = cbASpielerKreativitaet.SelectedIndex;
      SpielerBaseData["PRAESENZ"] = cbASpielerPraesenz.SelectedIndex;
      SpielerBaseData["INSTINKT"] = cbASpielerInstinkt.SelectedIndex;
      // This runs in both branches, so even the below-8.0 case stores 0 for all three. Persisting
      // here lets the later SqlSelect in NeuBerechnungFeldspieler reload the corrected levels
      // instead of the old ones.
      SpielerBaseData.SqlUpdate();
    }

    /// <summary>
    /// Recomputes a field player's IP base value, exception strength and NP base value, then the
    /// nominal strengths, in a fixed order. The exception levels are capped against the fresh IP
    /// value before ErmittleAusnahmeStaerke reads them, so the bonus matches what is allowed. The
    /// result lands in dBasisWertIP, which the skill handlers test against 12.0 afterwards.
    /// </summary>
    void NeuBerechnungFeldspieler()
    {
      // erst mal bisherige Eingabe in der DB sichern. Wird für die IP-Berechnung benötigt.
      // Player aus Datenbank nachziehen mit neuen berechnungen
      SpielerBaseData.SqlUpdate();
      dBasisWertIP = cAutoGen.ErmittleIP(SpielerBaseData);
      SpielerBaseData.SqlSelect(); // ausnahmestufen nach unten korrigieren
      AusnahmeStaerkePruefung(dBasisWertIP, false);
      iSpielerAusnahmeStaerke = cAutoGen.ErmittleAusnahmeStaerke(dBasisWertIP, SpielerBaseData);
      dBasisWertNP = cAutoGen.ErmittleNP(SpielerBaseData);
      // Ausnahmestufen nach unten korrigieren
      SpielerBaseData.SqlSelect(); 

      // Nominal strength is base value plus exception strength. Example: IP base 9.3 with
      // exception strength 2 gives 11.3.
      dNominelleStaerkeIP = dBasisWertIP + iSpielerAusnahmeStaerke;
      dNominelleStaerkeNP = dBasisWertNP + iSpielerAusnahmeStaerke;

      // Exact double comparison: only when both nominal values are identical is the NP column
      // replaced by "---". Otherwise NP keeps whatever the record already held.
      if (dNominelleStaerkeIP == dNominelleStaerkeNP)
        SpielerBaseData["NP"] = "---";
      // NS always stores the IP-based nominal strength, even when NP differs.
      SpielerBaseData["NS"] = dNominelleStaerkeIP;
      SpielerBaseData.SqlUpdate();
      ZeigeSpieler();
      // Enabled only on the field-player path. NeuBerechnungTorwart leaves this button as it was.
      buttonASpielerPositionenZeigen.Enabled = true;
      SetzeListenWerte(SpielerBaseData.ToString("IP"), dNominelleStaerkeIP, SpielerBaseData.ToInt32("MANNSCHAFTSTEIL"));
      BerechneTeamStats(); // T&C-Werte werden aktualisiert

    }

    /// <summary>
    /// Goalkeeper variant: the base value comes from ErmittleNSTW and there is no NP calculation.
    /// The IP/NP labels are filled directly, with "TW" as the position. AusnahmeStaerkePruefung
    /// runs with bTW set, so creativity stays at 0.
    /// </summary>
    void NeuBerechnungTorwart()
    {
      // erst mal bisherige Eingabe in der DB sichern. Wird für die IP-Berechnung benötigt.
      // Player aus Datenbank nachziehen mit neuen Berechnungen
      SpielerBaseData.SqlUpdate();
      dBasisWertIP = cAutoGen.ErmittleNSTW(SpielerBaseData);
      SpielerBaseData.SqlSelect(); // ausnahmestufen nach unten korrigieren
      AusnahmeStaerkePruefung(dBasisWertIP, true);
      iSpielerAusnahmeStaerke = cAutoGen.ErmittleAusnahmeStaerke(dBasisWertIP, SpielerBaseData);
      dNominelleStaerkeIP = dBasisWertIP + iSpielerAusnahmeStaerke;
      SpielerBaseData["NS"] = dNominelleStaerkeIP;
      SpielerBaseData.SqlUpdate();
      labelASpielerIPNPPos.Text = "TW";
      // Subtracting the exception strength again gives back dBasisWertIP, which is shown as the
      // average. The "#0.0" format keeps one integer digit and one decimal, so 0.5 shows as "0.5".
      dHoechstWert = dNominelleStaerkeIP - iSpielerAusnahmeStaerke;
      labelASpielerIPNPSchnitt.Text = dHoechstWert.ToString("#0.0");
      labelASpielerIPNPNomSt.Text = dNominelleStaerkeIP.ToString("#0.0");

      ZeigeSpieler();
      SetzeListenWerte(SpielerBaseData.ToString("IP"), dNominelleStaerkeIP, SpielerBaseData.ToInt32("MANNSCHAFTSTEIL"));
      BerechneTeamStats(); // T&C-Werte werden aktualisiert

    }

    /// <summary>
    /// Reacts to a base value above 12.0 by setting the highest of the eight skill boxes to its
    /// first entry, which the handlers store as value 1. The strict "&gt;" means the first box in
    /// array order wins ties. If every box is at index 0 (or no selection), iMaxCB stays 0 and the
    /// Defensive box is the one reset.
    /// </summary>
    void EinzelstaerkeVermindern()
    {
      int iInput = 0;
      int iMax = 0;
      int iMaxCB = 0;
      // The order of this array decides which skill is lowered on a tie. It matches the order of
      // the handlers below, and the same boxes serve the goalkeeper skills.
      ComboBox[] acb = new ComboBox[8] 
        { 
          cbASpielerDefensive
          ,cbASpielerSpielaufbau
          ,cbASpielerOffensive
          ,cbASpielerZweikampf
          ,cbASpielerLangeBaelle
          ,cbASpielerTorschuss
          ,cbASpielerSchnelligkeit
          ,cbASpielerKurzpass 
        }; // Alle Spielerskills...

      for (int i = 0; i < acb.Length; i++)
      {
        iInput = acb[i].SelectedIndex;
        if (iInput > iMax)
        {
          iMax = iInput;
          iMaxCB = i;
        }
      }

      // Changing SelectedIndex raises that box's SelectedIndexChanged when the index actually
      // changes, so its handler runs a recalculation before the message box appears.
      acb[iMaxCB].SelectedIndex = 0;
      MessageBox.Show(this,
        "Durch diese Einzelstärkenerhöhung gerät der gewichtete Durchschnitt der Einzelstärken auf IP über 12,0!\nDie höchste Einzelstärke wurde deshalb auf 1 gesetzt.",
        "Achtung! Gewichteter Durchschnitt der Einzelstärken auf IP über 12,0!",
        MessageBoxButtons.OK
        );
    }

    #region Events
    /// <summary>
    /// Every skill handler follows the same pattern. Here Defensive maps to "defensiv" for field
    /// players and "REFLEXE" for goalkeepers. The stored value is the selected index plus one, so
    /// the first entry means 1.
    /// </summary>
    private void cbASpielerDefensive_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0) // nur änderbar, falls SpielerListe nicht leer
      {
        // Called before the new skill value is written into SpielerBaseData.
        SaveSpielerATeam();

        // A MANNSCHAFTSTEIL above 0 marks a field player. 0 or below takes the goalkeeper branch
        // with different column names.
        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          // A box with no selection (SelectedIndex -1) stores 0, which fails the > 0 test below
          // and skips the recalculation.
          SpielerBaseData["defensiv"] = cbASpielerDefensive.SelectedIndex + 1;
          // Keeps the stored value in a field next to the record. The field-player branches of the
          // handlers update their own copies, and the goalkeeper branches update none.
          iSpielerDefensivNP = SpielerBaseData.ToInt32("defensiv");
          if (SpielerBaseData.ToInt32("defensiv") > 0)
          {
            NeuBerechnungFeldspieler();

            // If the new value pushes the IP base above 12.0, one skill is lowered and the player
            // is recalculated once more. The result of that second pass is not checked again.
            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["REFLEXE"] = cbASpielerDefensive.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("REFLEXE") > 0)
          {
            // Same 12.0 limit applies to goalkeepers, using the base value from ErmittleNSTW.
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }
      }
    }

    /// <summary>
    /// Spielaufbau maps to "aufbau" for field players and "sprungkraft" for goalkeepers, with the
    /// same save, recalculate and reduce steps.
    /// </summary>
    private void cbASpielerSpielaufbau_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0)
      {
        SaveSpielerATeam();

        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          SpielerBaseData["aufbau"] = cbASpielerSpielaufbau.SelectedIndex + 1;
          iSpielerAufbauNP = SpielerBaseData.ToInt32("aufbau");
          if (SpielerBaseData.ToInt32("aufbau") > 0)
          {
            NeuBerechnungFeldspieler();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["sprungkraft"] = cbASpielerSpielaufbau.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("sprungkraft") > 0)
          {
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }
      }
    }

    /// <summary>
    /// Offensive maps to "angriff" for field players and "strafraum" for goalkeepers.
    /// </summary>
    private void cbASpielerOffensive_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0)
      {
        SaveSpielerATeam();

        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          SpielerBaseData["angriff"] = cbASpielerOffensive.SelectedIndex + 1;
          iSpielerAngriffNP = SpielerBaseData.ToInt32("angriff");
          if (SpielerBaseData.ToInt32("angriff") > 0)
          {
            NeuBerechnungFeldspieler();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["strafraum"] = cbASpielerOffensive.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("strafraum") > 0)
          {
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }
      }
    }

    /// <summary>
    /// Zweikampf maps to "ZWEIKAMPF" for field players and "LUFTHOHEIT" for goalkeepers.
    /// </summary>
    private void cbASpielerZweikampf_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0)
      {
        SaveSpielerATeam();

        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          SpielerBaseData["ZWEIKAMPF"] = cbASpielerZweikampf.SelectedIndex + 1;
          iSpielerZweikampfNP = SpielerBaseData.ToInt32("ZWEIKAMPF");
          if (SpielerBaseData.ToInt32("ZWEIKAMPF") > 0)
          {
            NeuBerechnungFeldspieler();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["LUFTHOHEIT"] = cbASpielerZweikampf.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("LUFTHOHEIT") > 0)
          {
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }

      }
    }

    /// <summary>
    /// LangeBaelle maps to "langebaelle" for field players and "HERAUSLAUFEN" for goalkeepers.
    /// </summary>
    private void cbASpielerLangeBaelle_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0)
      {
        SaveSpielerATeam();

        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          SpielerBaseData["langebaelle"] = cbASpielerLangeBaelle.SelectedIndex + 1;
          iSpielerLangeBaelleNP = SpielerBaseData.ToInt32("langebaelle");
          if (SpielerBaseData.ToInt32("langebaelle") > 0)
          {
            NeuBerechnungFeldspieler();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["HERAUSLAUFEN"] = cbASpielerLangeBaelle.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("HERAUSLAUFEN") > 0)
          {
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }
      }
    }

    /// <summary>
    /// Torschuss maps to "torschuss" for field players and "abstoesse" for goalkeepers.
    /// </summary>
    private void cbASpielerTorschuss_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0)
      {
        SaveSpielerATeam();

        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          SpielerBaseData["torschuss"] = cbASpielerTorschuss.SelectedIndex + 1;
          iSpielerTorschussNP = SpielerBaseData.ToInt32("torschuss");
          if (SpielerBaseData.ToInt32("torschuss") > 0)
          {
            NeuBerechnungFeldspieler();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["abstoesse"] = cbASpielerTorschuss.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("abstoesse") > 0)
          {
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }

      }
    }

    /// <summary>
    /// Schnelligkeit maps to "SCHNELLIGKEIT" for field players and "BALLSICHERHEIT" for
    /// goalkeepers.
    /// </summary>
    private void cbASpielerSchnelligkeit_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0)
      {
        SaveSpielerATeam();

        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          SpielerBaseData["SCHNELLIGKEIT"] = cbASpielerSchnelligkeit.SelectedIndex + 1;
          iSpielerSchnelligkeitNP = SpielerBaseData.ToInt32("SCHNELLIGKEIT");
          if (SpielerBaseData.ToInt32("SCHNELLIGKEIT") > 0)
          {
            NeuBerechnungFeldspieler();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["BALLSICHERHEIT"] = cbASpielerSchnelligkeit.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("BALLSICHERHEIT") > 0)
          {
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }

      }
    }

    /// <summary>
    /// Kurzpass maps to "passspiel" for field players and "abwuerfe" for goalkeepers. The value
    /// stored in iSpielerPassSpielNP is read back from the record after writing.
    /// </summary>
    private void cbASpielerKurzpass_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!bInitMode && lvVereinsASpieler.SelectedItems.Count > 0)
      {
        SaveSpielerATeam();

        if (SpielerBaseData.ToInt32("MANNSCHAFTSTEIL") > 0) // Feldspieler
        {
          SpielerBaseData["passspiel"] = cbASpielerKurzpass.SelectedIndex + 1;
          iSpielerPassSpielNP = SpielerBaseData.ToInt32("passspiel");
          if (SpielerBaseData.ToInt32("passspiel") > 0)
          {
            NeuBerechnungFeldspieler();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungFeldspieler();
            }
          }
        }
        else // Torwart
        {
          SpielerBaseData["abwuerfe"] = cbASpielerKurzpass.SelectedIndex + 1;
          if (SpielerBaseData.ToInt32("abwuerfe") > 0)
          {
            // Like all goalkeeper branches, this one updates no NP field and relies on
            // NeuBerechnungTorwart to refresh the labels.
            NeuBerechnungTorwart();

            if (dBasisWertIP > 12.0)
            {
              EinzelstaerkeVermindern();
              NeuBerechnungTorwart();
            }
          }
        }
      }
    }
    #endregion
    #endregion
  }
}
