/*
 * Holds fixed C values per string code, one value for each period, together with code-to-label
 * dictionaries. FaktorDleKodu looks up a code and returns the shared CPodleObdobi stored for it. A
 * code that is not in the table returns the all-zero "NA" entry. CPodleObdobi exposes C1 to C4
 * directly and picks C5 from two stored values according to Slama. Each code maps to one instance.
 * Setting Slama on a returned object therefore changes what C5 gives every later caller of the
 * same code.
 */
using System.Collections.Generic;

namespace TELTARIO.Eroze
{
    public class CFaktoryDleFenofazi
    {
        /// <summary>
        /// Keys are one to four characters long, as with "4" or "2121". The six-argument entries
        /// map in order to C1, C2, C3, C4, c5a and c5b. Entries "4", "5", "6" and "NA" use one
        /// value for every period.
        /// </summary>
        private readonly static Dictionary<string, CPodleObdobi> CFaktory = new Dictionary<string, CPodleObdobi>()
        {
            { "111", new CPodleObdobi(0.5, 0.55, 0.3, 0.05, 0.2, 0.04) },
            { "112", new CPodleObdobi(0.02, 0.02, 0.02, 0.02, 0.02, 0.02) },
            { "121", new CPodleObdobi(0.65, 0.7, 0.45, 0.08, 0.25, 0.04) },
            { "122", new CPodleObdobi(0.25, 0.25, 0.2, 0.08, 0.25, 0.04) },
            { "131", new CPodleObdobi(0.7, 0.75, 0.5, 0.08, 0.25, 0.04)  },
            { "132", new CPodleObdobi(0.7, 0.7, 0.45, 0.08, 0.25, 0.04)  },
            { "211", new CPodleObdobi(0.7, 0.9, 0.7, 0.35, 0.7, 0.4)  },
            { "2121", new CPodleObdobi(0.25, 0.25, 0.25, 0.25, 0.6, 0.3)  },
            { "2122", new CPodleObdobi(0.7, 0.7, 0.55, 0.25, 0.6, 0.3)  },
            { "221", new CPodleObdobi(0.6, 0.75, 0.55, 0.25, 0.6, 0.3)  },
            { "2221", new CPodleObdobi(0.04, 0.04, 0.04, 0.05, 0.25, 0.15)  },
            { "2222", new CPodleObdobi(0.3, 0.25, 0.2, 0.2, 0.4, 0.3)  },
            { "231", new CPodleObdobi(0.02, 0.02, 0.03, 0.03, 0.05, 0.03)  },
            { "232", new CPodleObdobi(0.05, 0.05, 0.05, 0.05, 0.15, 0.10)  },
            { "31", new CPodleObdobi(0.65, 0.8, 0.65, 0.3, 0.7, 0.7)  },
            { "4", new CPodleObdobi(0.02)  },
            { "5", new CPodleObdobi(0.015)  },
            { "6", new CPodleObdobi(0.005)  },
            { "NA", new CPodleObdobi(0.00)  },
        };

        /// <summary>
        /// Example: "2121" gives C1 0.25 and C5 0.6 or 0.3, while "999" gives the "NA" zeros. A
        /// null code throws from ContainsKey, as Dictionary does for null keys.
        /// </summary>
        public static CPodleObdobi FaktorDleKodu(string kod)
        {
            if (!CFaktory.ContainsKey(kod))
                return CFaktory["NA"];
            return CFaktory[kod];
        }

        /// <summary>
        /// Keys 1 to 6 match the first character of the CFaktory codes.
        /// </summary>
        public static readonly Dictionary<string, string> Plodina = new Dictionary<string, string>()
        {
            { "1", "Obilniny" },
            { "2", "Kukuřice" },
            { "3", "Brambory, Cukrovka" },
            { "4", "Vojtěška" },
            { "5", "Jetel červený dvousečný" },
            { "6", "Víceletá tráva, louky" },
        };

        /// <summary>
        /// readonly fixes only the reference, so any caller can still add or remove entries in
        /// these public dictionaries.
        /// </summary>
        public static readonly Dictionary<string, string> AgrotechnikaZakladni = new Dictionary<string, string>() {
            { "1", "OP" },
            { "2", "St" },
        };

        public static readonly Dictionary<string, string> AgrotechnikaKukurice = new Dictionary<string, string>() {
            { "1", "víceletých pícnin" },
            { "2", "jílku jako ozimé meziplodiny" },
        };

        public static readonly Dictionary<string, string> AgrotechnikaBrambory = new Dictionary<string, string>() {
            { "1", "v přímých řádcích libovolného směru" },
        };

        public static readonly Dictionary<string, string> OsevniPostupObilniny = new Dictionary<string, string>() {
            {"1", "Po 1. roce po jetelovinách"},
            {"2", "po obilninách"},
            {"3", "po okopaninách a kukuřici"},
        };

        public static readonly Dictionary<string, string> OsevniPostupKukurice = new Dictionary<string, string>() {
            {"1", "sláma předpolní sklizena" },
            {"2", "sláma předpolní nesklizena" },
            {"3", "do herbicidem umrtveného drnu" },
        };
    }

    public class CPodleObdobi
    {
        public double C1 { get; private set; }
        public double C2 { get; private set; }
        public double C3 { get; private set; }
        public double C4 { get; private set; }
        /// <summary>
        /// Reachable only through C5, which chooses between them.
        /// </summary>
        private double c5a;
        private double c5b;
        public double C5
        {
            get
            {
                // Harvested straw selects c5a, and straw left on the field selects c5b. For "111"
                // that is 0.2 or 0.04.
                if (Slama == StavSlamy.SlamaSklizena)
                    return c5a;
                else
                    return c5b;
            }
        }

        /// <summary>
        /// Starts at the StavSlamy default. Only SlamaSklizena selects c5a; every other value
        /// selects c5b.
        /// </summary>
        public StavSlamy Slama { get; set; }

        public CPodleObdobi(double c1, double c2, double c3, double c4, double c5a, double c5b)
        {
            this.C1 = c1;
            this.C2 = c2;
            this.C3 = c3;
            this.C4 = c4;
            this.c5a = c5a;
            this.c5b = c5b;
        }

        /// <summary>
        /// With one value, c5a equals c5b, so C5 does not depend on Slama.
        /// </summary>
        public CPodleObdobi(double c)
        {
            this.C1 = c;
            this.C2 = c;
            this.C3 = c;
            this.C4 = c;
            this.c5a = c;
            this.c5b = c;
        }
    }
}
