/*
 * Builds a fixed table of 19 LFaktorPrvek rows keyed by SklonSvahu, from 0.2 to 60.0 in uneven
 * steps, each row with Nizky, Stredni and Vysoky values.
 */
using System.Collections.Generic;

namespace TELTARIO.Eroze.LFaktor
{
    public class LFaktorKolekce
    {
        /// <summary>
        /// Readonly guards only the reference; rows can still be added or removed.
        /// </summary>
        public readonly List<LFaktorPrvek> Prvky;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public LFaktorKolekce()
        {
            // Rows are in ascending SklonSvahu order; within each row Nizky < Stredni < Vysoky,
            // and every column grows with SklonSvahu. Example: the 10.0 row gives 0.35, 0.52 and
            // 0.68.
            Prvky = new List<LFaktorPrvek>
            {
                new LFaktorPrvek(0.2, 0.02, 0.04, 0.07),
                new LFaktorPrvek(0.5, 0.04, 0.08, 0.16),
                new LFaktorPrvek(1.0, 0.08, 0.15, 0.26),
                new LFaktorPrvek(2.0, 0.14, 0.24, 0.39),
                new LFaktorPrvek(3.0, 0.18, 0.31, 0.47),
                new LFaktorPrvek(4.0, 0.22, 0.36, 0.53),
                new LFaktorPrvek(5.0, 0.25, 0.40, 0.57),
                new LFaktorPrvek(6.0, 0.28, 0.43, 0.60),
                new LFaktorPrvek(8.0, 0.32, 0.48, 0.65),
                new LFaktorPrvek(10.0, 0.35, 0.52, 0.68),
                new LFaktorPrvek(12.0, 0.37, 0.55, 0.71),
                new LFaktorPrvek(14.0, 0.40, 0.57, 0.72),
                new LFaktorPrvek(16.0, 0.41, 0.59, 0.74),
                new LFaktorPrvek(20.0, 0.44, 0.61, 0.76),
                new LFaktorPrvek(25.0, 0.47, 0.64, 0.78),
                new LFaktorPrvek(30.0, 0.49, 0.66, 0.79),
                new LFaktorPrvek(40.0, 0.52, 0.68, 0.81),
                new LFaktorPrvek(50.0, 0.54, 0.70, 0.82),
                new LFaktorPrvek(60.0, 0.55, 0.71, 0.83),
            };
        }
    }
}
