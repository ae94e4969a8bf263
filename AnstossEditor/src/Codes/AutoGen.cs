using System;
using System.Collections;
using System.Data.OleDb;
using System.Text;
using AnstossEditor.Controls;

namespace AnstossEditor.Codes
{
	/// <summary>
	/// Automatische Generierung von Spielern (Einzelstärken, IP/NP, Ausnahmestärken, Charakter)
	/// und der Trainereigenschaften.
	/// </summary>
	public class AutoGen
	{
		#region Konstanten
		/// <summary>
		/// Kürzel, die in SPIELER.IP/NP stehen; der Index ist die Position der IP-Liste (0 TW bis 12 MS).
		/// </summary>
		private static readonly string[] PositionsKuerzel = { "TW", "LI", "IV", "AV", "DM", "ZM", "dAM", "AM", "oAM", "OM", "HS", "AS", "ST" };
		/// <summary>
		/// Weitere Schreibweisen (seitengebunden) und ihre Position.
		/// </summary>
		private static readonly string[] AliasKuerzel = { "LIB", "LV", "RV", "dLM", "dRM", "LM", "RM", "oLM", "oRM", "LA", "RA", "LS", "RS", "MS" };
		private static readonly int[] AliasPositionen = { 1, 3, 3, 6, 6, 7, 7, 8, 8, 11, 11, 11, 11, 12 };

		/// <summary>
		/// Spalten der Einzelstärken in der Reihenfolge der Gewichtungen von SpielerLogik.
		/// </summary>
		private static readonly string[] FeldSpalten = { "ZWEIKAMPF", "KOPFBALL", "SCHNELLIGKEIT", "TECHNIK", "LANGEBAELLE", "PASSSPIEL", "TORSCHUSS", "DEFENSIV", "AUFBAU", "ANGRIFF" };
		private static readonly string[] TorwartSpalten = { "REFLEXE", "SPRUNGKRAFT", "STRAFRAUM", "LUFTHOHEIT", "HERAUSLAUFEN", "ABSTOESSE", "BALLSICHERHEIT", "ABWUERFE" };
		private static readonly string[] AusnahmeSpalten = { "KREATIVITAET", "PRAESENZ", "INSTINKT" };

		/// <summary>
		/// Erlaubte Nebenpositionen je Idealposition, in der Reihenfolge der NP-Auswahl des
		/// Spielerreiters (dort folgt jeder Liste ein "---" an Index 0 voraus).
		/// </summary>
		private static readonly int[][] NebenPositionen =
		{
			new int[] { },
			new int[] { 2, 3, 4, 5, 9 },
			new int[] { 1, 3 },
			new int[] { 1, 2, 6, 7 },
			new int[] { 1, 2, 3, 5, 6, 7 },
			new int[] { 4, 6, 7, 8, 9 },
			new int[] { 2, 3, 4, 5, 7, 8 },
			new int[] { 4, 5, 6, 8, 9 },
			new int[] { 7, 9, 10, 11 },
			new int[] { 5, 8, 10, 12 },
			new int[] { 5, 9, 11, 12 },
			new int[] { 7, 8, 10, 12 },
			new int[] { 10, 11 }
		};

		/// <summary>
		/// Der Schnitt der Einzelstärken auf IP geht nicht über 12,0; der Rest der Stärke kommt
		/// aus den Ausnahmestärken.
		/// </summary>
		private const double MAX_GRUNDWERT = 12.0;
		/// <summary>
		/// Eine Nebenposition zählt nur, wenn sie schwächer als die IP ist, aber höchstens so viel
		/// darunter liegt.
		/// </summary>
		private const double NP_ABSTAND = 1.0;
		/// <summary>
		/// Abzug auf der Seite des schwächeren Fußes.
		/// </summary>
		private const double FUSS_MALUS = 1.0;
		#endregion

		#region Variablen
		public double dHoechstWert = 0;
		public int iGenerierteIP = -1;
		public int iGenerierteNP = -1;

		// Positionsstärken
		public double dLibero;
		public double dInnenverteidiger;
		public double dLinkerVerteidiger;
		public double dRechterVerteidiger;
		public double dDefensivesMittelfeld;
		public double dZentralesMittelfeld;
		public double dLinkesMittelfeld_def;
		public double dRechtesMittelfeld_def;
		public double dLinkesMittelfeld;
		public double dRechtesMittelfeld;
		public double dLinkesMittelfeld_off;
		public double dRechtesMittelfeld_off;
		public double dOffensivesMittelfeld;
		public double dHängendeSpitze;
		public double dLinkerStürmer;
		public double dRechterStürmer;
		public double dMittelstürmer;

		private double dBasisIP = 0;
		private SpielerLogik cSpielerLogik = new SpielerLogik();
		private DBMisc cDBMisc = new DBMisc();
		private static Random cRandom = new Random();
		#endregion

		public AutoGen()
		{
			cSpielerLogik.InitFeldspielerGewichtung();
		}

		#region Positionen
		/// <summary>
		/// Position (0 TW bis 12 MS) zu einem Kürzel aus SPIELER.IP; -1 für ein unbekanntes Kürzel.
		/// </summary>
		public int GetIPfein(string strPos)
		{
			int iPos = Array.IndexOf(PositionsKuerzel, strPos);
			if (iPos < 0)
			{
				int iAlias = Array.IndexOf(AliasKuerzel, strPos);
				if (iAlias >= 0) iPos = AliasPositionen[iAlias];
			}
			return iPos;
		}

		/// <summary>
		/// Nebenposition (1 bis 12) zu einem Kürzel aus SPIELER.NP; -1 für "---", TW oder Unbekanntes.
		/// </summary>
		public int GetNPfein(string strPos)
		{
			int iPos = GetIPfein(strPos);
			return (iPos > 0) ? iPos : -1;
		}

		/// <summary>
		/// Mannschaftsteil der Position: 0 TW, 1 Abwehr, 2 Mittelfeld, 3 Sturm.
		/// </summary>
		public int GetMannschaftsteil(int iPos)
		{
			return cSpielerLogik.GetTeambereichPos(iPos);
		}

		/// <summary>
		/// Position zur Auswahl in der NP-Liste einer IP; 0 für "---" oder einen Torwart.
		/// </summary>
		public int GetNPIndex(int iIP, int iNPAuswahl)
		{
			if (iIP < 1 || iIP >= NebenPositionen.Length || iNPAuswahl < 1 || iNPAuswahl > NebenPositionen[iIP].Length)
			{
				return 0;
			}
			return NebenPositionen[iIP][iNPAuswahl - 1];
		}
		#endregion

		#region Stärken
		/// <summary>
		/// Gewichteter Schnitt der Einzelstärken auf einer Position, auf eine Nachkommastelle.
		/// </summary>
		private double Positionswert(int iPos, int[] iWerte)
		{
			int[] iGewicht = (iPos == 0) ? SpielerLogik.TorwartGewichtung : cSpielerLogik.iGewichtung[iPos];
			double dSumme = 0;
			int iGewichte = 0;
			for (int k = 0; k < iGewicht.Length; k++)
			{
				dSumme += iGewicht[k] * iWerte[k];
				iGewichte += iGewicht[k];
			}
			return Math.Round(dSumme / iGewichte, 1);
		}

		private int[] LeseWerte(Spieler sp, string[] strSpalten)
		{
			int[] iWerte = new int[strSpalten.Length];
			for (int k = 0; k < strSpalten.Length; k++)
			{
				iWerte[k] = sp.ToInt32(strSpalten[k]);
			}
			return iWerte;
		}

		/// <summary>
		/// Stärkste Feldposition; bei Gleichstand bleibt iVorzug.
		/// </summary>
		private int BestePosition(int[] iWerte, int iVorzug)
		{
			int iBeste = (iVorzug > 0) ? iVorzug : 1;
			for (int p = 1; p < PositionsKuerzel.Length; p++)
			{
				if (Positionswert(p, iWerte) > Positionswert(iBeste, iWerte)) iBeste = p;
			}
			return iBeste;
		}

		/// <summary>
		/// Stärkste erlaubte Nebenposition der IP, wenn sie schwächer ist, aber höchstens NP_ABSTAND
		/// unter der IP liegt; sonst -1.
		/// </summary>
		private int Nebenposition(int[] iWerte, int iIP)
		{
			int iBeste = -1;
			foreach (int p in NebenPositionen[iIP])
			{
				if (iBeste < 0 || Positionswert(p, iWerte) > Positionswert(iBeste, iWerte)) iBeste = p;
			}
			double dIP = Positionswert(iIP, iWerte);
			if (iBeste > 0 && (Positionswert(iBeste, iWerte) >= dIP || Positionswert(iBeste, iWerte) < dIP - NP_ABSTAND)) iBeste = -1;
			return iBeste;
		}

		/// <summary>
		/// Ermittelt aus den Einzelstärken die Idealposition (stärkste Position), schreibt IP und
		/// Mannschaftsteil und gibt den Schnitt auf IP zurück. Torhüter: ErmittleNSTW.
		/// </summary>
		public double ErmittleIP(Spieler sp)
		{
			if (sp.ToInt32("MANNSCHAFTSTEIL") < 1)
			{
				return ErmittleNSTW(sp);
			}
			int[] iWerte = LeseWerte(sp, FeldSpalten);
			iGenerierteIP = BestePosition(iWerte, GetIPfein(sp.ToString("IP")));
			dHoechstWert = Positionswert(iGenerierteIP, iWerte);
			sp["IP"] = PositionsKuerzel[iGenerierteIP];
			sp["MANNSCHAFTSTEIL"] = GetMannschaftsteil(iGenerierteIP);
			sp.SqlUpdate();
			return dHoechstWert;
		}

		/// <summary>
		/// Ermittelt die Nebenposition zur gespeicherten IP, schreibt NP ("---" ohne NP) und gibt
		/// ihren Schnitt zurück (0 ohne NP). Sie liegt nie über der IP.
		/// </summary>
		public double ErmittleNP(Spieler sp)
		{
			int[] iWerte = LeseWerte(sp, FeldSpalten);
			int iIP = GetIPfein(sp.ToString("IP"));
			iGenerierteIP = iIP;
			iGenerierteNP = (iIP > 0) ? Nebenposition(iWerte, iIP) : -1;
			double dNP = 0;
			if (iGenerierteNP > 0)
			{
				dNP = Math.Min(Positionswert(iGenerierteNP, iWerte), Positionswert(iIP, iWerte));
			}
			sp["NP"] = (iGenerierteNP > 0) ? PositionsKuerzel[iGenerierteNP] : "---";
			sp.SqlUpdate();
			return dNP;
		}

		/// <summary>
		/// Schnitt auf der gegebenen Nebenposition, höchstens dHoechstWert; 0 ohne Nebenposition.
		/// </summary>
		public double ErmittleNP(int iNP, Spieler sp)
		{
			iGenerierteIP = GetIPfein(sp.ToString("IP"));
			iGenerierteNP = iNP;
			if (iNP < 1)
			{
				return 0;
			}
			return Math.Min(Positionswert(iNP, LeseWerte(sp, FeldSpalten)), dHoechstWert);
		}

		/// <summary>
		/// Gewichteter Schnitt der Torwart-Einzelstärken.
		/// </summary>
		public double ErmittleNSTW(Spieler sp)
		{
			iGenerierteIP = 0;
			dHoechstWert = Positionswert(0, LeseWerte(sp, TorwartSpalten));
			return dHoechstWert;
		}

		/// <summary>
		/// Kappt die Ausnahmestärken auf das, was der Grundwert trägt (Punkte und Stufe aus
		/// SpielerLogik, höchstens eine Stärke auf 4, Torhüter ohne Kreativität), schreibt
		/// gekappte Stufen zurück und gibt ihre Summe zurück.
		/// </summary>
		public int ErmittleAusnahmeStaerke(double dBasis, Spieler sp)
		{
			int iPunkte = cSpielerLogik.GetAnzahlAusnahmePunkte(dBasis);
			int iMax = SpielerLogik.GetStufenMaximum(iPunkte);
			int[] iStufe = new int[AusnahmeSpalten.Length];
			for (int j = 0; j < iStufe.Length; j++)
			{
				iStufe[j] = Math.Max(0, Math.Min(sp.ToInt32(AusnahmeSpalten[j]), iMax));
			}
			if (sp.ToInt32("MANNSCHAFTSTEIL") < 1) iStufe[0] = 0;
			while (iStufe[0] + iStufe[1] + iStufe[2] > iPunkte
				|| (iStufe[0] == 4 ? 1 : 0) + (iStufe[1] == 4 ? 1 : 0) + (iStufe[2] == 4 ? 1 : 0) > 1)
			{
				int m = (iStufe[1] > iStufe[0]) ? 1 : 0;
				if (iStufe[2] > iStufe[m]) m = 2;
				iStufe[m]--;
			}
			bool bGeaendert = false;
			for (int j = 0; j < iStufe.Length; j++)
			{
				if (iStufe[j] != sp.ToInt32(AusnahmeSpalten[j]))
				{
					sp[AusnahmeSpalten[j]] = iStufe[j];
					bGeaendert = true;
				}
			}
			if (bGeaendert) sp.SqlUpdate();
			return iStufe[0] + iStufe[1] + iStufe[2];
		}

		/// <summary>
		/// Füllt die Positionsstärken aus den Einzelstärken (Seite des schwächeren Fußes mit
		/// FUSS_MALUS Abzug) und setzt die Position iPos auf dBasis. Der Wert der IP bleibt
		/// erhalten, wenn danach die NP gesetzt wird.
		/// </summary>
		public void SetzePositionsstaerken(int iPos, double dBasis, Spieler sp)
		{
			if (iPos < 1) return;
			int[] iWerte = LeseWerte(sp, FeldSpalten);
			int iFuss = sp.ToInt32("FUSS");
			for (int p = 1; p < PositionsKuerzel.Length; p++)
			{
				SetzeFeld(p, Positionswert(p, iWerte), iFuss);
			}
			if (iPos == iGenerierteIP)
			{
				dBasisIP = dBasis;
			}
			else if (iGenerierteIP > 0)
			{
				SetzeFeld(iGenerierteIP, dBasisIP, iFuss);
			}
			SetzeFeld(iPos, dBasis, iFuss);
		}

		private void SetzeFeld(int iPos, double d, int iFuss)
		{
			double dLinks = (iFuss == 2) ? d - FUSS_MALUS : d;
			double dRechts = (iFuss == 1) ? d - FUSS_MALUS : d;
			switch (iPos)
			{
				case 1: dLibero = d; break;
				case 2: dInnenverteidiger = d; break;
				case 3: dLinkerVerteidiger = dLinks; dRechterVerteidiger = dRechts; break;
				case 4: dDefensivesMittelfeld = d; break;
				case 5: dZentralesMittelfeld = d; break;
				case 6: dLinkesMittelfeld_def = dLinks; dRechtesMittelfeld_def = dRechts; break;
				case 7: dLinkesMittelfeld = dLinks; dRechtesMittelfeld = dRechts; break;
				case 8: dLinkesMittelfeld_off = dLinks; dRechtesMittelfeld_off = dRechts; break;
				case 9: dOffensivesMittelfeld = d; break;
				case 10: dHängendeSpitze = d; break;
				case 11: dLinkerStürmer = dLinks; dRechterStürmer = dRechts; break;
				case 12: dMittelstürmer = d; break;
			}
		}
		#endregion

		#region Generierung
		/// <summary>
		/// Punkte für Ausnahmestärken, die eine Wunschstärke braucht: ab 10,0 einer je 2,0 über
		/// 8,0, mindestens aber so viele, dass der Grundwert 12,0 nicht übersteigt.
		/// </summary>
		private int GetAusnahmePunkte(double dStaerke)
		{
			if (dStaerke < 8.0) return 0;
			return Math.Max((int)Math.Ceiling(dStaerke - MAX_GRUNDWERT), (int)Math.Floor((dStaerke - 8.0) / 2));
		}

		/// <summary>
		/// Einzelstärken (1 bis 15), deren gewichteter Schnitt auf iPos den Grundwert erreicht.
		/// Die Stärken mit hoher Betonung liegen bis 2 darüber, die mit niedriger bis 2 darunter,
		/// dazu kommt ein Zufall von bis zu 1.
		/// </summary>
		private int[] ErzeugeWerte(int iPos, int[] iBetonung, double dGrundwert)
		{
			double dMittel = 0;
			int iMin = int.MaxValue, iMax = int.MinValue;
			foreach (int b in iBetonung)
			{
				dMittel += b;
				iMin = Math.Min(iMin, b);
				iMax = Math.Max(iMax, b);
			}
			dMittel /= iBetonung.Length;
			double[] dVersatz = new double[iBetonung.Length];
			for (int k = 0; k < dVersatz.Length; k++)
			{
				dVersatz[k] = 4.0 * (iBetonung[k] - dMittel) / Math.Max(iMax - iMin, 1) + cRandom.NextDouble() * 2 - 1;
			}
			// Die Verschiebung wird halbiert gesucht; bei dBis ist der Schnitt nie unter dem Grundwert.
			double dVon = -10, dBis = 25;
			for (int i = 0; i < 30; i++)
			{
				double dMitte = (dVon + dBis) / 2;
				if (Positionswert(iPos, Verschiebe(dVersatz, dMitte)) >= dGrundwert) dBis = dMitte;
				else dVon = dMitte;
			}
			return Verschiebe(dVersatz, dBis);
		}

		private int[] Verschiebe(double[] dVersatz, double dWert)
		{
			int[] iWerte = new int[dVersatz.Length];
			for (int k = 0; k < iWerte.Length; k++)
			{
				iWerte[k] = Math.Max(1, Math.Min(15, (int)Math.Round(dWert + dVersatz[k])));
			}
			return iWerte;
		}

		/// <summary>
		/// Generiert die Stärken eines Spielers auf Idealposition iIP (0 TW bis 12 MS) und
		/// Wunschstärke dStaerke und schreibt sie in SPIELER. iNP ist die gewünschte Nebenposition
		/// (0: wird aus den Stärken bestimmt). Ohne bNurWerte werden auch Vertrag, Konstanz,
		/// Training und Anfälligkeit geschrieben, mit bMitCharakter die Charakterzüge der
		/// Einstellung iCharSetting. Gibt die nominelle Stärke auf NP zurück (0 ohne NP).
		/// </summary>
		public double AutoGenerierungEinSpieler(bool bNurWerte, bool bMitCharakter, int iSpielerId, int iIP, int iNP,
			double dStaerke, int iCharSetting, int iVertragslaufzeit, bool bUnterbezahlt, int iOption,
			int iKonstanz, int iTraining, int iAnfaelligkeit)
		{
			// Ausnahmestärken: Kreativität im Mittelfeld, Präsenz in der Abwehr, Instinkt im
			// Sturm; Torhüter haben nur Präsenz und Instinkt, die zweite trägt auch den kleinsten
			// Wert (neben einer 4 höchstens 3).
			int iPunkte = GetAusnahmePunkte(dStaerke);
			int iFall = cRandom.Next(1, 4);
			int iHoch = cSpielerLogik.HoechsterWert(iPunkte, iFall, dStaerke);
			int iKlein = cSpielerLogik.KleinsterWert(iPunkte, iFall, dStaerke);
			int iMitte = iPunkte - iHoch - iKlein;
			int iBereich = GetMannschaftsteil(iIP);
			int[] iStufe = new int[AusnahmeSpalten.Length];
			if (iBereich > 0)
			{
				iStufe[0] = cSpielerLogik.GetKreativitaetspunkte(iBereich, iHoch, iMitte, iKlein);
				iStufe[1] = cSpielerLogik.GetPraesenzpunkte(iBereich, iHoch, iMitte, iKlein);
				iStufe[2] = cSpielerLogik.GetInstinktpunkte(iBereich, iHoch, iMitte, iKlein);
			}
			else
			{
				int iErste = cRandom.Next(1, 3);
				iStufe[iErste] = iHoch;
				iStufe[3 - iErste] = Math.Min(iMitte + iKlein, iHoch == 4 ? 3 : 4);
			}
			int iAusnahme = iStufe[0] + iStufe[1] + iStufe[2];
			double dGrundwert = Math.Max(1.0, Math.Min(MAX_GRUNDWERT, dStaerke - iAusnahme));

			// Einzelstärken: die IP soll die stärkste Position sein, sonst wird neu gewürfelt.
			int[] iFeld = new int[FeldSpalten.Length];
			int[] iTorwart = new int[TorwartSpalten.Length];
			double dNP = 0;
			if (iIP == 0)
			{
				iTorwart = ErzeugeWerte(0, SpielerLogik.TorwartGewichtung, dGrundwert);
				iNP = 0;
			}
			else
			{
				cSpielerLogik.SetStaerkeArray(iIP, iNP);
				for (int i = 0; i < 20; i++)
				{
					iFeld = ErzeugeWerte(iIP, cSpielerLogik.iStaerkeArray, dGrundwert);
					if (BestePosition(iFeld, iIP) == iIP) break;
				}
				if (iNP < 1) iNP = Nebenposition(iFeld, iIP);
				if (iNP > 0) dNP = Math.Min(Positionswert(iNP, iFeld), Positionswert(iIP, iFeld));
			}
			double dIP = (iIP == 0) ? Positionswert(0, iTorwart) : Positionswert(iIP, iFeld);

			Hashtable werte = new Hashtable();
			werte["MANNSCHAFTSTEIL"] = iBereich;
			werte["IP"] = PositionsKuerzel[iIP];
			werte["NP"] = (iNP > 0) ? PositionsKuerzel[iNP] : "---";
			werte["NS"] = Math.Round(dIP + iAusnahme, 1);
			for (int k = 0; k < FeldSpalten.Length; k++) werte[FeldSpalten[k]] = iFeld[k];
			for (int k = 0; k < TorwartSpalten.Length; k++) werte[TorwartSpalten[k]] = iTorwart[k];
			for (int j = 0; j < AusnahmeSpalten.Length; j++) werte[AusnahmeSpalten[j]] = iStufe[j];
			if (!bNurWerte)
			{
				werte["VERTRAGSLAUFZEIT"] = iVertragslaufzeit;
				werte["UNTERBEZAHLT"] = bUnterbezahlt;
				werte["VERTRAGSVERLAENGERUNG"] = iOption;
				werte["KONSTANZ"] = iKonstanz;
				werte["TRAINING"] = iTraining;
				werte["ANFAELLIGKEIT"] = iAnfaelligkeit;
			}
			if (bMitCharakter)
			{
				int[] iCharakter = DBGenDatas.ArCharakterSettings[iCharSetting];
				werte["CHARAKTEREIGENSCHAFTEN"] = iCharakter[0];
				werte["CHARAKTER2"] = iCharakter[1];
				werte["CHARAKTER3"] = iCharakter[2];
				werte["CHARAKTER4"] = iCharakter[3];
			}
			SchreibeSpieler(iSpielerId, werte);

			iGenerierteIP = iIP;
			iGenerierteNP = (iNP > 0) ? iNP : -1;
			dHoechstWert = dIP;
			return (iNP > 0) ? dNP + iAusnahme : 0;
		}

		private void SchreibeSpieler(int iSpielerId, Hashtable werte)
		{
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			StringBuilder sql = new StringBuilder("UPDATE SPIELER SET ");
			bool bErste = true;
			// Spalten und Parameter in derselben Reihenfolge, OleDb bindet nach Position.
			foreach (DictionaryEntry entry in werte)
			{
				if (!bErste) sql.Append(", ");
				sql.AppendFormat("{0}=:{0}", entry.Key);
				cmd.Parameters.Add((string)entry.Key, entry.Value);
				bErste = false;
			}
			sql.Append(" WHERE SPIELER_ID=:SPIELER_ID");
			cmd.Parameters.Add("SPIELER_ID", iSpielerId);
			cmd.CommandText = sql.ToString();
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Erzeugt je Position (TW bis MS) vereinslose Testspieler in Deutschland mit den
		/// Wunschstärken 3, 6, 9, 12, 15 und 18 (Nachname "Testspieler", Vorname Kürzel und
		/// Stärke). Frühere Testspieler werden vorher gelöscht.
		/// </summary>
		public void TestGenSpieler()
		{
			int iLand = cDBMisc.GetLandID("Deutschland");
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			cmd.CommandText = "DELETE FROM SPIELER WHERE NAME=:NAME AND VEREIN=0";
			cmd.Parameters.Add("NAME", "Testspieler");
			cmd.ExecuteNonQuery();
			for (int iPos = 0; iPos < PositionsKuerzel.Length; iPos++)
			{
				for (int iStaerke = 3; iStaerke <= 18; iStaerke += 3)
				{
					Spieler sp = Spieler.Create("Testspieler", PositionsKuerzel[iPos] + " " + iStaerke, iLand,
						cDBMisc.GetSprachenEnum(iLand), 0, false);
					int iAlter = cDBMisc.GetStartJahr() - sp.ToDateTime("GEBDAT").Year;
					int iStatus = GetSpielerStatus(DBGenDatas.ArStaerke[0].Length, iStaerke);
					AutoGenerierungEinSpieler(false, true, sp.ID, iPos, 0, iStaerke, GetCharSetting(iStatus, iPos, iAlter),
						3, false, 0, 2, 2, 2);
				}
			}
		}
		#endregion

		#region Status, Charakter, Typus
		/// <summary>
		/// Spielerstatus (Utils.SUPERSTAR bis Utils.ERSATZSPIELER) einer Stärke in einer Liga der
		/// Ligastärke 1 bis 12: der erste Status, dessen Stärkebereich (DBGenDatas.ArStaerke) die
		/// Stärke erreicht.
		/// </summary>
		public int GetSpielerStatus(int iLigaStaerke, double dStaerke)
		{
			int iLiga = Math.Max(1, Math.Min(iLigaStaerke, DBGenDatas.ArStaerke[0].Length)) - 1;
			for (int iStatus = Utils.SUPERSTAR; iStatus < Utils.ERSATZSPIELER; iStatus++)
			{
				if (dStaerke >= DBGenDatas.ArStaerke[iStatus][iLiga].st_min) return iStatus;
			}
			return Utils.ERSATZSPIELER;
		}

		/// <summary>
		/// Wählt eine Zeile von DBGenDatas.ArCharakterSettings. Jede Zeile wiegt 10 plus die
		/// Zuschläge ihrer Charakterzüge: Führung und Musterprofi ab 29 Jahren, Leichtsinn,
		/// Frohnatur, Nervenbündel und Hitzkopf unter 23, Raffzahn und Egoist bei Superstar und
		/// Topspieler, Nervenstark bei Superstar und Torwart, Kämpfer und Treter in der Abwehr,
		/// Egoist und Schlitzohr im Sturm.
		/// </summary>
		public int GetCharSetting(int iStatus, int iPos, int iAlter)
		{
			int[] iZuschlag = new int[DBGenDatas.C_ANZAHL];
			if (iAlter >= 29)
			{
				iZuschlag[DBGenDatas.C_FUEHRUNG] += 15;
				iZuschlag[DBGenDatas.C_MUSTERPROFI] += 5;
			}
			if (iAlter < 23)
			{
				iZuschlag[DBGenDatas.C_LEICHTSINN] += 10;
				iZuschlag[DBGenDatas.C_FROHNATUR] += 10;
				iZuschlag[DBGenDatas.C_NERVENBUENDEL] += 10;
				iZuschlag[DBGenDatas.C_HITZKOPF] += 10;
			}
			if (iStatus <= Utils.TOPSPIELER)
			{
				iZuschlag[DBGenDatas.C_RAFFZAHN] += 10;
				iZuschlag[DBGenDatas.C_EGOIST] += 10;
			}
			if (iStatus == Utils.SUPERSTAR) iZuschlag[DBGenDatas.C_NERVENSTARK] += 10;
			switch (GetMannschaftsteil(iPos))
			{
				case Utils.MT_TW:
					iZuschlag[DBGenDatas.C_NERVENSTARK] += 10;
					break;
				case Utils.MT_AB:
					iZuschlag[DBGenDatas.C_KAEMPFER] += 10;
					iZuschlag[DBGenDatas.C_TRETER] += 10;
					break;
				case Utils.MT_ST:
					iZuschlag[DBGenDatas.C_EGOIST] += 10;
					iZuschlag[DBGenDatas.C_SCHLITZOHR] += 10;
					break;
			}
			int[] iGewicht = new int[DBGenDatas.ArCharakterSettings.Length];
			int iSumme = 0;
			for (int i = 0; i < iGewicht.Length; i++)
			{
				iGewicht[i] = 10;
				foreach (int c in DBGenDatas.ArCharakterSettings[i]) iGewicht[i] += iZuschlag[c];
				iSumme += iGewicht[i];
			}
			int iZufall = cRandom.Next(iSumme);
			int iSetting = 0;
			while (iZufall >= iGewicht[iSetting])
			{
				iZufall -= iGewicht[iSetting];
				iSetting++;
			}
			return iSetting;
		}

		/// <summary>
		/// Schreibt die Charakterzüge der Zeile iSetting von DBGenDatas.ArCharakterSettings.
		/// </summary>
		public void SetCharaterSetting(Spieler sp, int iSetting)
		{
			int[] iCharakter = DBGenDatas.ArCharakterSettings[iSetting];
			sp["CHARAKTEREIGENSCHAFTEN"] = iCharakter[0];
			sp["CHARAKTER2"] = iCharakter[1];
			sp["CHARAKTER3"] = iCharakter[2];
			sp["CHARAKTER4"] = iCharakter[3];
			sp.SqlUpdate();
		}

		/// <summary>
		/// Gesichtstypus (1 bis 6, wie ImageComposer) eines Spielers aus dem Land: in Europa
		/// meist mitteleuropäisch, sonst gemischt.
		/// </summary>
		public int GetSpielertyp(int iLandId)
		{
			// Paare (Anteil, Typus): 1 Mitteleuropäisch, 2 Mediterran, 3 Asiatisch, 4 Afrikanisch,
			// 5 Nordeuropäisch, 6 Nordafrikanisch.
			int[] iAnteile = (cDBMisc.GetKontinent(iLandId) == DBGenDatas.EUROPA)
				? new int[] { 60, 1, 20, 5, 15, 2, 5, 4 }
				: new int[] { 10, 1, 25, 2, 25, 3, 30, 4, 10, 6 };
			int iZufall = cRandom.Next(100);
			for (int i = 0; i < iAnteile.Length; i += 2)
			{
				if (iZufall < iAnteile[i]) return iAnteile[i + 1];
				iZufall -= iAnteile[i];
			}
			return 1;
		}
		#endregion

		#region Trainer
		/// <summary>
		/// Trainerwert 1 bis 10: Grundwert aus der Qualität (1 top bis 5 schwach), ±1 Zufall, +1
		/// in der obersten Liga, -1 ab der dritten, +1 ab Ansehen 10, dazu der Zuschlag des Berufs.
		/// </summary>
		private int GetTrainerWert(int iLigaStaerke, int iQualitaet, int iAnsehen, int iZuschlag)
		{
			int iWert = 11 - 2 * Math.Max(1, Math.Min(iQualitaet, 5)) + cRandom.Next(-1, 2);
			if (iLigaStaerke == 0) iWert++;
			if (iLigaStaerke >= 2) iWert--;
			if (iAnsehen >= 10) iWert++;
			return Math.Max(1, Math.Min(10, iWert + iZuschlag));
		}

		private static bool IstJugendtrainer(int iBeruf)
		{
			return iBeruf == Utils.AJUGEND_TRAINER || iBeruf == Utils.BJUGEND_TRAINER
				|| iBeruf == Utils.U21TRAINER || iBeruf == Utils.U18TRAINER;
		}

		public int GetTrainingsWert(int iBeruf, int iLigaStaerke, int iQualitaet, int iAnsehen)
		{
			return GetTrainerWert(iLigaStaerke, iQualitaet, iAnsehen, (iBeruf == Utils.TORWARTTRAINER) ? -2 : 0);
		}

		public int GetTaktikWert(int iBeruf, int iLigaStaerke, int iQualitaet, int iAnsehen)
		{
			int iZuschlag = 0;
			if (iBeruf == Utils.CHEFTRAINER) iZuschlag = 1;
			if (iBeruf == Utils.TORWARTTRAINER || iBeruf == Utils.KONDITIONS_TRAINER) iZuschlag = -2;
			if (IstJugendtrainer(iBeruf)) iZuschlag = -1;
			return GetTrainerWert(iLigaStaerke, iQualitaet, iAnsehen, iZuschlag);
		}

		public int GetMotivationWert(int iBeruf, int iLigaStaerke, int iQualitaet, int iAnsehen)
		{
			return GetTrainerWert(iLigaStaerke, iQualitaet, iAnsehen, (iBeruf == Utils.CHEFTRAINER) ? 1 : 0);
		}

		public int GetFitnessWert(int iBeruf, int iLigaStaerke, int iQualitaet, int iAnsehen)
		{
			int iZuschlag = 0;
			if (iBeruf == Utils.KONDITIONS_TRAINER) iZuschlag = 2;
			if (iBeruf == Utils.TORWARTTRAINER) iZuschlag = -1;
			return GetTrainerWert(iLigaStaerke, iQualitaet, iAnsehen, iZuschlag);
		}

		public int GetFoerderungWert(int iBeruf, int iLigaStaerke, int iQualitaet, int iAnsehen)
		{
			int iZuschlag = 0;
			if (IstJugendtrainer(iBeruf)) iZuschlag = 2;
			if (iBeruf == Utils.AMATEUR_TRAINER) iZuschlag = 1;
			return GetTrainerWert(iLigaStaerke, iQualitaet, iAnsehen, iZuschlag);
		}

		public int GetJungeSpielerWert(int iBeruf, int iLigaStaerke, int iQualitaet, int iAnsehen)
		{
			return GetTrainerWert(iLigaStaerke, iQualitaet, iAnsehen, IstJugendtrainer(iBeruf) ? 2 : 0);
		}

		public int GetCharakterWert(int iBeruf, int iLigaStaerke, int iQualitaet, int iAnsehen)
		{
			return GetTrainerWert(iLigaStaerke, iQualitaet, iAnsehen, 0);
		}

		/// <summary>
		/// Torwarttraining: der Torwarttrainer +3, alle anderen -3; das Ansehen zählt hier nicht.
		/// </summary>
		public int GetTorwartWert(int iBeruf, int iLigaStaerke, int iQualitaet)
		{
			return GetTrainerWert(iLigaStaerke, iQualitaet, 0, (iBeruf == Utils.TORWARTTRAINER) ? 3 : -3);
		}
		#endregion
	}
}
