/*
 * Checks the calculation classes directly, without any UI, against hand-computed numbers at stated
 * precision. It covers peak discharge and runoff volume of a small catchment, continuity of the
 * unit peak discharge where its Ia/Hs bands meet, the pieces of concentration time, C lookup by
 * code with straw state, and slope, total, weighted-C and percentage sums over the runoff-line
 * sections.
 */
using System;
using TELTARIO.Eroze;
using TELTARIO.KulminacniPrutok;
using Xunit;

namespace TELTARIO.Tests
{
    public class Vypocty
    {
        [Fact]
        public void KulminacniPrutokMalehoPovodi()
        {
            // 50 ha, CN 80, Hs 50 mm, f 0.87, tc 1 h:
            // A = 25.4 (1000/80 - 10) = 63.5 mm, Ia = 12.7 mm, Ho = 37.3² / 100.8 = 13.80248 mm,
            // Ia/Hs = 0.254, N = 0.41955, M = 0.61035, qpH = 60^(N - M) = 0.457856,
            // QpH = 0.2755 · 0.5 km² · Ho · 0.87 · qpH = 0.757350 m³/s, OpH = 50 · Ho · 10 m³.
            VysledkyKulminacniPrutok v = new TELTARIO.KulminacniPrutok.KulminacniPrutok().VypoctiQpH(50, 80, 50, 0.87, 1);

            Assert.Equal(13.80248, v.PrimyOdtok, 5);
            Assert.Equal(0.254, v.IaHs, 10);
            Assert.Equal(0.457856, v.qpH, 6);
            Assert.Equal(0.757350, v.QpH, 6);
            // 50 · 13.80248 · 10 = 6901.248 m³.
            Assert.Equal(6901.240, v.OpH, 3);
        }

        [Fact]
        public void SrazkaDoPocatecniZtratyNedaOdtok()
        {
            // Hs of 10 mm is below the 12.7 mm initial loss, so runoff, discharge and volume are
            // all zero. Ia/Hs is still reported as 12.7 / 10 = 1.27.
            VysledkyKulminacniPrutok v = new TELTARIO.KulminacniPrutok.KulminacniPrutok().VypoctiQpH(50, 80, 10, 1, 1);

            Assert.Equal(0, v.PrimyOdtok);
            Assert.Equal(0, v.QpH);
            Assert.Equal(0, v.OpH);
            Assert.Equal(1.27, v.IaHs, 10);
        }

        [Fact]
        public void JednotkovyPrutokNaHranachPasemIaHs()
        {
            JednotkovyKulminacniPrutok q = new JednotkovyKulminacniPrutok();
            foreach (double tc in new[] { 10.0, 25.0, 60.0 })
            {
                // At exactly 0.3 and 0.4 the combined function uses the upper band's formula.
                // Values just below each edge agree to 6 places, so the bands join without a jump
                // at every tested tc.
                Assert.Equal(q.qpHb(0.3, tc), q.qpH(0.3, tc));
                Assert.Equal(q.qpHc(0.4, tc), q.qpH(0.4, tc));
                Assert.Equal(q.qpH(0.3 - 1e-9, tc), q.qpH(0.3, tc), 6);
                Assert.Equal(q.qpH(0.4 - 1e-9, tc), q.qpH(0.4, tc), 6);
            }
        }

        [Fact]
        public void DobyDobehuRychlostiATabulky()
        {
            DobaKoncentrace dk = new DobaKoncentrace();

            // 0.007 (0.15 · 100 / 0.3048)^0.8 / ((50 / 25.4)^0.5 · 0.05^0.4) h
            Assert.Equal(0.373339, dk.DobaDobehuTta(100, 50, 0.05, 0.15), 6);
            // Zero slope returns 0 instead of dividing by zero.
            Assert.Equal(0, dk.DobaDobehuTta(100, 50, 0, 0.15));
            // 720 / 0.5 = 1440 s = 0.4 h. A zero velocity also returns 0.
            Assert.Equal(0.4, dk.DobaDobehuTtb(720, 0.5), 10);
            Assert.Equal(0, dk.DobaDobehuTtb(720, 0));
            Assert.Equal(1.2392, dk.PrumernaRychlostDlazdenyPovrch(0.04), 10);
            Assert.Equal(0.98356, dk.PrumernaRychlostNedlazdenyPovrch(0.04), 10);

            double polomer = dk.HydraulickyPolomer(2, 4);
            // Manning's formula with slope 0.01 and roughness 0.05: 0.5^(2/3) · √0.01 / 0.05 =
            // 1.259921.
            double v = dk.PrumernaRychlostTtc(0.01, polomer, 0.05);
            Assert.Equal(0.5, polomer);
            Assert.Equal(1.259921, v, 6);
            // 1000 / 1.259921 = 793.7 s = 0.220472 h.
            Assert.Equal(0.220472, dk.DobaDobehuTtc(v, 1000), 6);

            Assert.Equal(9, dk.TabulkaDrsnosti.Count);
            Assert.Equal("1,0 %", dk.OpravnyKoeficientNadrzi[0.87]);
        }

        [Fact]
        public void CPodleKoduNeznamyKodASlama()
        {
            // An unknown code yields all-zero C values rather than an exception.
            CPodleObdobi nezname = CFaktoryDleFenofazi.FaktorDleKodu("7");
            Assert.Equal(new[] { 0.0, 0, 0, 0, 0 }, new[] { nezname.C1, nezname.C2, nezname.C3, nezname.C4, nezname.C5 });

            CPodleObdobi obilniny = CFaktoryDleFenofazi.FaktorDleKodu("111");
            Assert.Equal(0.2, obilniny.C5);
            obilniny.Slama = StavSlamy.SlamaPonechana;
            Assert.Equal(0.04, obilniny.C5);
            // The looked-up entry is shared, so the straw state is set back for other tests.
            obilniny.Slama = StavSlamy.SlamaSklizena;
        }

        [Fact]
        public void SklonASouhrnSvahuAVymazaniUseku()
        {
            OdtokoveLinie linie = new OdtokoveLinie();
            linie.Linie[0].Delka = 50;
            linie.Linie[0].Vyska = 5;
            linie.Linie[1].Delka = 30;
            linie.Linie[1].Vyska = 3;
            linie.Linie[1].FaktorK = 0.4;
            linie.Linie[2].Delka = 20;
            Usek svah = new Usek(0);

            linie.NaplnSouhrneHodnoty(svah);

            Assert.Equal(10, linie.Linie[0].Sklon);
            Assert.Equal("10", linie.Linie[0].SklonText);
            Assert.Equal(0, linie.Linie[2].Sklon);
            // The summary adds lengths 50 + 30 = 80 and heights 5 + 3 = 8, giving the same 10 %
            // slope.
            Assert.Equal(80, svah.Delka);
            Assert.Equal(8, svah.Vyska);
            Assert.Equal(10, svah.Sklon);

            // Clearing resets length, height and K of every section to zero.
            linie.VymazatUseky();
            Assert.Equal(0, linie.Linie[1].Delka);
            Assert.Equal(0, linie.Linie[1].Vyska);
            Assert.Equal(0, linie.Linie[1].FaktorK);
        }

        [Fact]
        public void VazeneCAProcentaVynechajiPrazdneUseky()
        {
            OdtokoveLinie linie = new OdtokoveLinie();
            linie.Linie[0].Plocha = 3;
            linie.Linie[0].FaktorC = 0.2;
            linie.Linie[1].Plocha = 1;
            linie.Linie[1].FaktorC = 0.4;
            linie.Linie[2].Plocha = 4;
            linie.Linie[3].FaktorC = 0.9;
            linie.Linie[4].ProcentoCelkovePlochy = 33;

            // Only sections with both area and C count: (3·0.2 + 1·0.4) / (3 + 1) = 0.25. Section
            // 2 has area without C and section 3 has C without area. An empty set of lines gives
            // 0.
            Assert.Equal(0.25, linie.CelkovyFaktorC, 10);
            Assert.Equal(8, linie.SpocitejCelkovouPlochu());
            // Percents use the full area of 8, section 2 included: 3/8 = 37.5 and 4/8 = 50.
            // Section 4 has no area and keeps its preset 33.
            Assert.Equal(37.5, linie.Linie[0].ProcentoCelkovePlochy);
            Assert.Equal(50, linie.Linie[2].ProcentoCelkovePlochy);
            Assert.Equal(33, linie.Linie[4].ProcentoCelkovePlochy);
            Assert.Equal(0, new OdtokoveLinie().CelkovyFaktorC);
            // Section index 11 throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => linie.NastavCuseku(11, 0.3));
        }
    }
}
