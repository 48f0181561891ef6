namespace TELTARIO.KulminacniPrutok
{
    /// <summary>
    /// Výsledky výpočtu kulminačního průtoku
    /// </summary>
    public class VysledkyKulminacniPrutok
    {
        /// <summary>
        /// Přímý odtok Ho (mm)
        /// </summary>
        public double PrimyOdtok { get; set; }

        /// <summary>
        /// Poměr počáteční ztráty a úhrnu srážek Ia / Hs
        /// </summary>
        public double IaHs { get; set; }

        /// <summary>
        /// Jednotkový kulminační průtok
        /// </summary>
        public double qpH { get; set; }

        /// <summary>
        /// Kulminační průtok (m³/s)
        /// </summary>
        public double QpH { get; set; }

        /// <summary>
        /// Objem odtoku (m³)
        /// </summary>
        public double OpH { get; set; }
    }
}
