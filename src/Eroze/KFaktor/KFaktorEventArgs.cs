using System;

namespace TELTARIO.Eroze.KFaktor
{
    /// <summary>
    /// Argumenty pro událost KFaktoru
    /// </summary>
    public class KFaktorEventArgs : EventArgs
    {
        /// <summary>
        /// Jednotka HPJ s vypočteným kFaktorem
        /// </summary>
        public string HPJ { get; private set; }

        /// <summary>
        /// Hodnota kFaktoru
        /// </summary>
        public double KFaktor { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public KFaktorEventArgs(string HPJ, double kFaktor)
        {
            // The code is stored exactly as passed, with no padding or validation, so a caller
            // must use the same two-digit form as the table, such as "09".
            this.HPJ = HPJ;
            this.KFaktor = kFaktor;
        }
    }
}
