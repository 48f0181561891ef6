namespace TELTARIO.KulminacniPrutok
{
    /// <summary>
    /// Objem přímého odtoku metodou čísel odtokových křivek CN
    /// </summary>
    public class ObjemOdtoku
    {
        /// <summary>
        /// Výpočet přímého odtoku Ho
        /// </summary>
        /// <param name="srazkovyUhrn">Úhrn srážek Hs (mm)</param>
        /// <param name="cn">Číslo odtokové křivky CN</param>
        /// <returns>Přímý odtok (mm)</returns>
        public double VypoctiPrimyOdtok(double srazkovyUhrn, double cn)
        {
            double a = this.PotencialniRetence(cn);
            double ia = 0.2 * a;

            // Rain up to the initial abstraction Ia gives no runoff.
            if (srazkovyUhrn <= ia)
            {
                return 0;
            }
            return (srazkovyUhrn - ia) * (srazkovyUhrn - ia) / (srazkovyUhrn + 0.8 * a);
        }

        /// <summary>
        /// Výpočet poměru Ia / Hs
        /// </summary>
        /// <param name="srazkovyUhrn">Úhrn srážek Hs (mm)</param>
        /// <param name="cn">Číslo odtokové křivky CN</param>
        /// <returns>Ia / Hs</returns>
        public double VypoctiIaHs(double srazkovyUhrn, double cn)
        {
            return 0.2 * this.PotencialniRetence(cn) / srazkovyUhrn;
        }

        /// <summary>
        /// Potenciální retence A (mm)
        /// </summary>
        private double PotencialniRetence(double cn)
        {
            return 25.4 * (1000 / cn - 10);
        }
    }
}
