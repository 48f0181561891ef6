/*
 * Holds one row of the L factor table: a SklonSvahu value and three L factor values, assigned by
 * the constructor and not settable from outside the class.
 */
namespace TELTARIO.Eroze.LFaktor
{
    public class LFaktorPrvek
    {
        public double SklonSvahu { get; private set; }

        public double Nizky { get; private set; }

        public double Stredni { get; private set; }

        public double Vysoky { get; private set; }

        public LFaktorPrvek(double sklonSvahu, double nizky, double stredni, double vysoky)
        {
            SklonSvahu = sklonSvahu;
            Nizky = nizky;
            Stredni = stredni;
            Vysoky = vysoky;
        }
    }
}
