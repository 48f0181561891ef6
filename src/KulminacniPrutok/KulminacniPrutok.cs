using System;
using System.Collections.Generic;

namespace TELTARIO.KulminacniPrutok
{
    /// <summary>
    /// Výpočet kulminačního průtoku metodou ČSN 736101
    /// </summary>
    public class KulminacniPrutok
    {
        ObjemOdtoku objemOdtoku;
        JednotkovyKulminacniPrutok qpH;

        /// <summary>
        /// Výchozí konstruktor
        /// </summary>
        public KulminacniPrutok()
        {
            this.objemOdtoku = new ObjemOdtoku();
            this.qpH = new JednotkovyKulminacniPrutok();
        }

        /// <summary>
        /// Výpočet kulminačního průtoku QpH
        /// </summary>
        /// <param name="plochaPovodi">Plocha povodí (ha)</param>
        /// <param name="cn">Číslo odtokové křivky CN</param>
        /// <param name="srazkovyUhrn">Úhrn srážek</param>
        /// <param name="opravnyKoeficientNadrzi">Opravný koeficient na soustavu nádrží</param>
        /// <param name="tc">Doba koncentrace</param>
        /// <returns>Výsledky výpočtu kulminačního průtoku</returns>
        public VysledkyKulminacniPrutok VypoctiQpH(double plochaPovodi, double cn, double srazkovyUhrn, double opravnyKoeficientNadrzi, double tc)
        {
            // výpočet objemu Qp
            double primyOdtok = this.objemOdtoku.VypoctiPrimyOdtok(srazkovyUhrn, cn);
            double iaHs = this.objemOdtoku.VypoctiIaHs(srazkovyUhrn, cn);

            // Concentration time tc comes in hours (the Ttb and Ttc methods divide by 3600 s), and
            // the qpH table works in minutes. For example, 0.5 h becomes 30 min.
            double qpH = this.qpH.qpH(iaHs, tc * 60);
            // Catchment area is converted from hectares to km² here, for example 250 ha becomes
            // 2.5 km². The runoff volume OpH below keeps hectares.
            double QpH = this.VypoctiKulminacniPrutok(plochaPovodi / 100, primyOdtok, opravnyKoeficientNadrzi, qpH);
            // 1 mm of runoff over 1 ha is 10 m³. For example, 50 ha with 20 mm of direct runoff
            // gives 10 000 m³.
            double Op = plochaPovodi * primyOdtok * 10;

            return new VysledkyKulminacniPrutok() { PrimyOdtok = primyOdtok, IaHs = iaHs, qpH = qpH, QpH = QpH, OpH = Op };
        }

        private double VypoctiKulminacniPrutok(double plochaPovodi, double primyOdtok, double koeficientNadrze, double jednotkovyKulminacniPrutok)
        {
            // Peak flow is the product of area in km², direct runoff depth, storage coefficient f
            // and unit peak flow qpH, scaled by a fixed constant.
            return 0.2755 * plochaPovodi * primyOdtok * koeficientNadrze * jednotkovyKulminacniPrutok;
        }
    }

    /// <summary>
    /// Tabulka jednotkových kulminačních průtoků q<sub>pH</sub>
    /// </summary>
    public class JednotkovyKulminacniPrutok
    {
        /// <summary>
        /// Ia / Hs &lt; 0,3
        /// </summary>
        /// <param name="iaHs">Ia / Hs</param>
        /// <param name="tc">Doba koncentrace</param>
        /// <returns>qpHa</returns>
        public double qpHa(double iaHs, double tc)
        {
            // výpočet lomených hodnot parametrů
            double N = 0.5275 - (iaHs * 0.1275 / 0.3);
            // N and M are interpolated linearly over Ia/Hs from 0 to 0.3. At 0 they are N = 0.5275
            // and M = 0.6675. At 0.3 they are N = 0.4 and M = 0.6, the same values qpHb starts
            // from, so the curve stays continuous across the band edge.
            double M = 0.6675 - (iaHs * 0.0675 / 0.3);
            double V = ((22 * tc / 20) + 73) / 100;
            double U = ((tc - 20) * 5 / 10 + 95) / 100;

            // pro tc = 25 min platí vzorce s koeficientem
            double A = (iaHs * 0.165 / 0.3) + 0.785;
            double B = (iaHs * 0.075 / 0.3) + 0.925;
            double G = A - V;
            double D = B - U;
            // V + G reduces to A and U + D reduces to B, so C equals A and E equals B whatever the
            // value of tc.
            double C = V + G;
            double E = U + D;

            // výpočet jednotkového průtoku
            if (tc < 20)
            {
                return C * Math.Pow(60, N) / Math.Pow(tc, M);
            } else
            {
                // Bands are tc < 20, 20 ≤ tc < 30, and tc ≥ 30 min. Only the last band uses no
                // correction coefficient.
                if (tc >= 20 && tc < 30)
                {
                    return E * Math.Pow(60, N) / Math.Pow(tc, M);
                }
                else
                {
                    return Math.Pow(60, N) / Math.Pow(tc, M);
                }
            }
        }

        /// <summary>
        /// Ia / Hs 0,3 až 0,4
        /// </summary>
        /// <param name="iaHs">Ia / Hs</param>
        /// <param name="tc">Doba koncentrace</param>
        /// <returns>qpHb</returns>
        public double qpHb(double iaHs, double tc)
        {
            // výpočet lomených hodnot parametrů
            double N = 0.4 - ((iaHs - 0.3) * 0.08 / 0.1);
            // N and M are interpolated over Ia/Hs from 0.3 to 0.4. At 0.4 they are N = 0.32 and M
            // = 0.57, the same values qpHc starts from.
            double M = 0.6 - ((iaHs - 0.3) * 0.03 / 0.1);
            double U = (tc * 0.1/20) + 0.9;
            double D = (((iaHs - 0.3) * 0.05) / 0.1) + 0.95;

            // pro tc = 25 min platí následující vzorce s koeficientem
            double E = D - U;
            // U + E reduces to D, so B depends only on Ia/Hs and not on tc.
            double B = U + E;

            // výpočet jednotkového průtoku
            if (tc < 20)
            {
                return B * Math.Pow(60, N) / Math.Pow(tc, M);
            }
            else
            {
                return Math.Pow(60, N) / Math.Pow(tc, M);
            }
        }

        /// <summary>
        /// Ia / Hs od 0,4
        /// </summary>
        /// <param name="iaHs">Ia / Hs</param>
        /// <param name="tc">Doba koncentrace</param>
        /// <returns>qpHc</returns>
        public double qpHc(double iaHs, double tc)
        {
            // výpočet lomených hodnot parametrů
            double N = 0.32 - ((iaHs - 0.4) * 0.16 / 0.1);
            // N and M keep falling past Ia/Hs = 0.4, by 0.16 and 0.07 per 0.1. At Ia/Hs = 0.6, N
            // is 0.
            double M = 0.57 - ((iaHs - 0.4) * 0.07 / 0.1);

            return Math.Pow(60, N) / Math.Pow(tc, M);
        }

        /// <summary>
        /// Selects the table band: Ia/Hs &lt; 0.3, then 0.3 ≤ Ia/Hs &lt; 0.4, then Ia/Hs ≥ 0.4. tc
        /// must be in minutes.
        /// </summary>
        public double qpH(double iaHs, double tc)
        {
            if (iaHs < 0.3)
            {
                return this.qpHa(iaHs, tc);
            } else {
                if (iaHs >= 0.3 && iaHs < 0.4)
                {
                    return this.qpHb(iaHs, tc);
                } else {
                    return this.qpHc(iaHs, tc);
                }
            }
        }

    }

    public class DobaKoncentrace
    {
        /// <summary>
        /// Maximální počet úseků posuzovaného povrchu
        /// </summary>
        public const int MAXUSEKU = 10;

        /// <summary>
        /// Opravný koeficient na soustavu nádrží f
        /// </summary>
        public Dictionary<double, string> OpravnyKoeficientNadrzi
        {
            get;
            private set;
        }

        /// <summary>
        /// Tabulka drsnosti povrchů
        /// </summary>
        public Dictionary<double, string> TabulkaDrsnosti
        {
            get;
            private set;
        }

        /// <summary>
        /// Výchozí konstruktor třídy
        /// </summary>
        public DobaKoncentrace()
        {
            // doplnění tabulky drsnosti povrchů
            this.TabulkaDrsnosti = new Dictionary<double, string>();
            // Keys are compared as exact doubles. Adding a value that is already present throws,
            // so each roughness value may appear only once. 0.400 and 0.410 are separate entries.
            this.TabulkaDrsnosti.Add(0.011, "0,011 - Hladký povrch (beton,asfalt,štěrk,holá půda)");
            this.TabulkaDrsnosti.Add(0.050, "0,050 - Úhor bez posklizňových zbytků");
            this.TabulkaDrsnosti.Add(0.060, "0,060 - Obdělávaná půda s posklizňovými zbytky pokrývající < 20% povrchu");
            this.TabulkaDrsnosti.Add(0.100, "0,100 - Obdělávaná půda s posklizňovými zbytky pokrývající > 20% povrchu");
            this.TabulkaDrsnosti.Add(0.150, "0,150 - Travní porost nízký");
            this.TabulkaDrsnosti.Add(0.240, "0,240 - Travní porost střední");
            this.TabulkaDrsnosti.Add(0.410, "0,410 - Travní porost vysoký, hustý");
            this.TabulkaDrsnosti.Add(0.400, "0,400 - Les s bylinným porostem do 0,03 m - slabý");
            this.TabulkaDrsnosti.Add(0.800, "0,800 - Les s bylinným porostem do 0,03 m - hustý");

            // doplnění tabulky opravných koeficientů na soustavu nádrží
            this.OpravnyKoeficientNadrzi = new Dictionary<double, string>();
            // Keys are the factor f passed to VypoctiQpH. Values are the display labels for the
            // share of storage.
            this.OpravnyKoeficientNadrzi.Add(1.00, "0,0 %");
            this.OpravnyKoeficientNadrzi.Add(0.97, "0,2 %");
            this.OpravnyKoeficientNadrzi.Add(0.87, "1,0 %");
            this.OpravnyKoeficientNadrzi.Add(0.75, "3,0 %");
            this.OpravnyKoeficientNadrzi.Add(0.72, "5,0 %");
        }

        /// <summary>
        /// Výpočet doby doběhu Tta
        /// </summary>
        /// <param name="delka">Délka dráhy odtoku [m]</param>
        /// <param name="dvouletyDest">Dvouletý denní úhrn srážek (mm)</param>
        /// <param name="sklon">Střední sklon úseku (m/m)</param>
        /// <param name="drsnost">Drsnost - koeficient drsnosti povrchu</param>
        /// <returns>Doba doběhu</returns>
        public double DobaDobehuTta(double delka, double dvouletyDest, double sklon, double drsnost)
        {
            // A zero in any input returns 0 instead of dividing by zero. This makes an unused
            // segment contribute no time.
            if (delka == 0 || sklon == 0 || drsnost == 0 || dvouletyDest == 0)
            {
                return 0;
            }
            // Metric inputs are converted to feet (0.3048 m) and inches (25.4 mm) before the
            // coefficient 0.007 is applied. The result is in hours, like Ttb and Ttc.
            return 0.007 * (Math.Pow((drsnost * delka / 0.3048), 0.8) / (Math.Pow(dvouletyDest / 25.4, 0.5) * Math.Pow(sklon, 0.4)));
        }

        /// <summary>
        /// Výpočet doby doběhu Ttb
        /// </summary>
        /// <param name="delka">Délka dráhy odtoku [m]</param>
        /// <param name="prumernaRychlost">Průměrná rychlost proudění vody [m/s]</param>
        /// <returns>Doba doběhu</returns>
        public double DobaDobehuTtb(double delka, double prumernaRychlost)
        {
            // A zero velocity returns 0 and so adds no travel time.
            if (prumernaRychlost == 0)
            {
                return 0;
            }
            // Length in metres divided by velocity in m/s gives seconds, and dividing by 3600
            // gives hours. For example, 720 m at 0.5 m/s gives 0.4 h.
            return delka / (3600 * prumernaRychlost);
        }

        /// <summary>
        /// Průměrná rychlost proudění dlážděný povrch
        /// </summary>
        /// <param name="hydraulickySklon"></param>
        /// <returns>Rychlost proudění [m/s]</returns>
        public double PrumernaRychlostDlazdenyPovrch(double hydraulickySklon)
        {
            return 6.196 * Math.Abs(Math.Pow(hydraulickySklon, 0.5));
        }

        /// <summary>
        /// Průměrná rychlost proudění na nedlážděném povrchu
        /// </summary>
        /// <param name="hydraulickySklon"></param>
        /// <returns>Rychlost proudění [m/s]</returns>
        public double PrumernaRychlostNedlazdenyPovrch(double hydraulickySklon)
        {
            return 4.9178 * Math.Abs(Math.Pow(hydraulickySklon, 0.5));
        }

        /// <summary>
        /// Výpočet průměrné rychlosti proudění
        /// </summary>
        /// <param name="sklon">Střední sklon úseku [m/m]</param>
        /// <param name="hydraulickyPolomer">R = Hydraulický poloměr</param>
        /// <param name="drsnost">Drsnost</param>
        /// <returns>Rychlost proudění [m/s]</returns>
        public double PrumernaRychlostTtc(double sklon, double hydraulickyPolomer, double drsnost)
        {
            // This is Manning's formula, v = R^(2/3) · S^(1/2) / n, with n taken from
            // TabulkaDrsnosti.
            return (1 / drsnost) * Math.Pow(hydraulickyPolomer, 2.0 / 3) * Math.Pow(sklon, 0.5);
        }

        /// <summary>
        /// Výpočet doby v potoku Ttc
        /// </summary>
        /// <param name="prumernaRychlost">Průměrná rychlost [m/s]</param>
        /// <param name="delka">Délka posuzovaného úseku [m]</param>
        /// <returns>Doba doběhu</returns>
        public double DobaDobehuTtc(double prumernaRychlost, double delka)
        {
            // The result is in hours. Unlike Ttb, there is no guard here for a zero velocity.
            return delka / (3600 * prumernaRychlost);
        }

        /// <summary>
        /// Výpočet hydraulického poloměru
        /// </summary>
        /// <param name="plochaPricnehoProfilu">Plocha průřezu </param>
        /// <param name="omocenyObvod">Omočený obvod</param>
        /// <returns>Hydraulický poloměr</returns>
        public double HydraulickyPolomer(double plochaPricnehoProfilu, double omocenyObvod)
        {
            // Hydraulic radius R = A / O. For example, a 2 m² cross-section with a 4 m wetted
            // perimeter gives R = 0.5 m.
            return plochaPricnehoProfilu / omocenyObvod;
        }

    }
}
