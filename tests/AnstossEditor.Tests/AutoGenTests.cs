/*
 * Drives the player generator AutoGen against a fresh database copy and checks the rows it writes.
 * The generating tests write into the player with the lowest SPIELER_ID and read that row back
 * through Spieler.SqlSelect. They compare the stored attributes with the generator's own
 * recalculations (ErmittleIP, ErmittleNP, ErmittleNSTW). The remaining tests call its lookup and
 * rating helpers directly with fixed numbers.
 */
using System;
using System.IO;
using AnstossEditor.Codes;
using AnstossEditor.Controls;
using Xunit;
using static AnstossEditor.Tests.Testumgebung;

namespace AnstossEditor.Tests
{
	public class AutoGenTests
	{
		readonly AutoGen cAutoGen = new AutoGen();

		/// <summary>
		/// Runs before each test, because xUnit constructs the class anew for every test, so each
		/// test starts from the shipped database.
		/// </summary>
		public AutoGenTests()
		{
			Testumgebung.NeueDatenbank();
		}

		/// <summary>
		/// The generator writes to the database, so assertions read the stored row of that id into
		/// a new Spieler instead of using any in-memory object.
		/// </summary>
		static Spieler Lade(int iId)
		{
			Spieler sp = new Spieler();
			sp.ID = iId;
			sp.SqlSelect();
			return sp;
		}

		/// <summary>
		/// The lowest player id in the seeded table is the row the generator overwrites.
		/// </summary>
		static int ErsterSpieler()
		{
			return Convert.ToInt32(Wert("SELECT MIN(SPIELER_ID) FROM SPIELER"));
		}

		[Fact]
		public void GenerierterFeldspielerHatIdealpositionUndNominelleStaerke()
		{
			int iId = ErsterSpieler();
			// The asserted contract length 4 and the character row index 3 below are the same
			// numbers passed in this call.
			cAutoGen.AutoGenerierungEinSpieler(false, true, iId, 5, 0, 13.5, 3, 4, false, 2, 2, 2, 2);

			Spieler sp = Lade(iId);
			Assert.Equal("ZM", sp.ToString("IP"));
			Assert.Equal(2, sp.ToInt32("MANNSCHAFTSTEIL"));
			foreach (string s in new[] { "ZWEIKAMPF", "KOPFBALL", "SCHNELLIGKEIT", "TECHNIK", "LANGEBAELLE", "PASSSPIEL", "TORSCHUSS", "DEFENSIV", "AUFBAU", "ANGRIFF" })
				Assert.InRange(sp.ToInt32(s), 1, 15);
			Assert.Equal(0, sp.ToInt32("REFLEXE"));
			Assert.Equal(DBGenDatas.ArCharakterSettings[3][0], sp.ToInt32("CHARAKTEREIGENSCHAFTEN"));
			Assert.Equal(4, sp.ToInt32("VERTRAGSLAUFZEIT"));
			// NS = Schnitt auf IP (höchstens 12) + Ausnahmestärken, und die IP ist die stärkste Position.
			double dNS = Convert.ToDouble(sp["NS"]);
			Assert.InRange(dNS, 13.4, 13.8);
			int iAusnahme = sp.ToInt32("KREATIVITAET") + sp.ToInt32("PRAESENZ") + sp.ToInt32("INSTINKT");
			double dIP = cAutoGen.ErmittleIP(sp);
			// Precision 1 compares both sides rounded to one decimal, so NS must equal the IP
			// rating plus the exception points to that precision.
			Assert.Equal(dNS, dIP + iAusnahme, 1);
			Assert.InRange(dIP, 8.0, 12.0);
			Assert.Equal("ZM", sp.ToString("IP"));
		}

		[Fact]
		public void TorwartHatNurTorwartwerteUndErreichtSeineStaerke()
		{
			int iId = ErsterSpieler();
			// Die Verteilung der 5 Ausnahmepunkte ist zufällig, daher mehrmals.
			for (int i = 0; i < 6; i++)
			{
				// The return value is the nominal strength of the secondary position; for this
				// keeper it is 0, and the row holds "---" as NP.
				double dNP = cAutoGen.AutoGenerierungEinSpieler(true, false, iId, 0, 3, 17.0, 0, 0, false, 0, 0, 0, 0);

				Spieler sp = Lade(iId);
				Assert.Equal(0, dNP);
				Assert.Equal("TW", sp.ToString("IP"));
				Assert.Equal("---", sp.ToString("NP"));
				Assert.Equal(0, sp.ToInt32("MANNSCHAFTSTEIL"));
				Assert.Equal(0, sp.ToInt32("ZWEIKAMPF"));
				Assert.Equal(0, sp.ToInt32("KREATIVITAET"));
				Assert.InRange(sp.ToInt32("REFLEXE"), 1, 15);
				// The keeper rating of 12.0 to 12.3 sits 5 below the stored NS of 17.0 to 17.3,
				// the 5 exception points named above.
				Assert.InRange(cAutoGen.ErmittleNSTW(sp), 12.0, 12.3);
				Assert.InRange(Convert.ToDouble(sp["NS"]), 17.0, 17.3);
			}
		}

		[Fact]
		public void GewuenschteNebenpositionIstSchwaecherAlsDieIP()
		{
			int iId = ErsterSpieler();
			// Innenverteidiger mit der ersten NP seiner Liste (Libero).
			int iNP = cAutoGen.GetNPIndex(2, 1);
			double dNPNominell = cAutoGen.AutoGenerierungEinSpieler(true, false, iId, 2, iNP, 10.0, 0, 0, false, 0, 0, 0, 0);

			Spieler sp = Lade(iId);
			Assert.Equal("LI", sp.ToString("NP"));
			Assert.True(dNPNominell <= Convert.ToDouble(sp["NS"]));
			// Neu ermittelt: die NP ist eine erlaubte, schwächere Position oder es gibt keine.
			double dIP = cAutoGen.ErmittleIP(sp);
			double dNP = cAutoGen.ErmittleNP(sp);
			Assert.Contains(sp.ToString("NP"), new[] { "LI", "AV", "---" });
			// Recomputed from the stored values, the secondary position rates strictly below the
			// primary one.
			Assert.True(dNP < dIP);
		}

		[Fact]
		public void AusnahmeStaerkenWerdenAufDenGrundwertGekappt()
		{
			Spieler sp = Lade(ErsterSpieler());
			sp["MANNSCHAFTSTEIL"] = 2;
			sp["KREATIVITAET"] = sp["PRAESENZ"] = sp["INSTINKT"] = 4;
			// With all three exception values at 4 (sum 12), a base of 8.2 yields 3, while a base
			// of 7.9 yields 0.
			Assert.Equal(3, cAutoGen.ErmittleAusnahmeStaerke(8.2, sp));
			Assert.Equal(0, cAutoGen.ErmittleAusnahmeStaerke(7.9, sp));

			// The calls above write the capped values back into sp, so all three are set to 4
			// again before the next case.
			sp["KREATIVITAET"] = sp["PRAESENZ"] = sp["INSTINKT"] = 4;
			Assert.Equal(9, cAutoGen.ErmittleAusnahmeStaerke(10.6, sp));
			// At base 10.6 the sum of 12 is cut to 9, and INSTINKT is lowered from 4 to 3 in the
			// row itself.
			Assert.Equal(3, sp.ToInt32("INSTINKT"));

			// Torhüter: keine Kreativität.
			sp["MANNSCHAFTSTEIL"] = 0;
			sp["KREATIVITAET"] = 2;
			// With MANNSCHAFTSTEIL 0, creativity is zeroed in sp and left out of the sum, giving 6
			// at the same base that gave 9 above.
			Assert.Equal(6, cAutoGen.ErmittleAusnahmeStaerke(10.6, sp));
			Assert.Equal(0, sp.ToInt32("KREATIVITAET"));
		}

		[Fact]
		public void PositionBestimmtDenMannschaftsteil()
		{
			// Position codes paired with the team part each must map to: TW 0, LI to RV 1, DM to
			// OM 2, HS to MS 3, and "---" gives -1.
			string[] strPos = { "TW", "LI", "IV", "RV", "DM", "ZM", "oLM", "OM", "HS", "AS", "ST", "MS", "---" };
			int[] iTeil = { 0, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3, -1 };
			for (int i = 0; i < strPos.Length; i++)
				Assert.Equal(iTeil[i], cAutoGen.GetMannschaftsteil(cAutoGen.GetIPfein(strPos[i])));
			// TW has no secondary-position code and yields -1.
			Assert.Equal(-1, cAutoGen.GetNPfein("TW"));
			Assert.Equal(3, cAutoGen.GetNPIndex(2, 2));
			Assert.Equal(0, cAutoGen.GetNPIndex(0, 3));
		}

		[Fact]
		public void SpielerstatusFolgtDenStaerkebereichenDerLiga()
		{
			// For first argument 12, the status steps down from superstar to substitute as the
			// strength falls from 13.5 through 12.0 and 9.5 to 9.0; with first argument 1, a
			// strength of 3.5 is already a superstar.
			Assert.Equal(Utils.SUPERSTAR, cAutoGen.GetSpielerStatus(12, 13.5));
			Assert.Equal(Utils.TOPSPIELER, cAutoGen.GetSpielerStatus(12, 12.0));
			Assert.Equal(Utils.ERGAENZUNGSSPIELER, cAutoGen.GetSpielerStatus(12, 9.5));
			Assert.Equal(Utils.ERSATZSPIELER, cAutoGen.GetSpielerStatus(12, 9.0));
			Assert.Equal(Utils.SUPERSTAR, cAutoGen.GetSpielerStatus(1, 3.5));
		}

		[Fact]
		public void TorwarttrainerTrainiertTorhueterAmBesten()
		{
			// The goalkeeping trainer gives exactly 10 for these inputs, while the head coach
			// stays within 1 to 7.
			Assert.Equal(10, cAutoGen.GetTorwartWert(Utils.TORWARTTRAINER, 1, 1));
			Assert.InRange(cAutoGen.GetTorwartWert(Utils.CHEFTRAINER, 1, 1), 1, 7);
			Assert.InRange(cAutoGen.GetTrainingsWert(Utils.CHEFTRAINER, 3, 5, 0), 1, 10);
		}

		[Fact]
		public void TestGenSpielerLegtJePositionUndStaerkeEinenSpielerAn()
		{
			cAutoGen.TestGenSpieler();

			// 78 rows carry the name Testspieler, and their first name joins a position code and a
			// number, as the two look-ups by VORNAME show.
			Assert.Equal(78L, Convert.ToInt64(Wert("SELECT COUNT(*) FROM SPIELER WHERE NAME='Testspieler'")));
			Assert.Equal("TW", Wert("SELECT IP FROM SPIELER WHERE NAME='Testspieler' AND VORNAME='TW 18'"));
			Assert.Equal(3L, Convert.ToInt64(Wert("SELECT MANNSCHAFTSTEIL FROM SPIELER WHERE NAME='Testspieler' AND VORNAME='HS 9'")));
		}
	}
}
