namespace TELTARIO.Eroze.KFaktor
{
    public class KFaktorPrvek
    {
        /// <summary>
        /// Jednotka HPJ
        /// </summary>
        public string HPJ { get; private set; }

        /// <summary>
        /// Hodnota Kfaktoru
        /// </summary>
        public double KFaktor { get; private set; }

        /// <summary>
        /// Only the exact sentinel -1 counts as missing, so any other value, even a negative one,
        /// is selectable.
        /// </summary>
        public bool IsSelectable { get { if (KFaktor != -1) return true; return false; } }

        /// <summary>
        /// The format follows the current culture, so 0.6 shows as "0.60" or "0,60" depending on
        /// it.
        /// </summary>
        public string KFaktorString { get { if (KFaktor != -1) return KFaktor.ToString("0.00"); return "Nedostatek dat"; } }

        /// <summary>
        /// Konsruktor
        /// </summary>
        /// <param name="HPJ">Jednotka HPJ</param>
        /// <param name="kFaktor">Hodnota KFaktoru</param>
        public KFaktorPrvek(string HPJ, double kFaktor)
        {
            this.HPJ = HPJ;
            this.KFaktor = kFaktor;
        }
    }
}
