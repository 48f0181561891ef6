using TELTARIO.Eroze.LFaktor;
using System;
using System.Windows.Forms;

namespace TELTARIO.Eroze
{
    /// <summary>
    /// Argumenty pro události KFaktos a LFaktor
    /// </summary>
    public class FaktorEventArgs : EventArgs
    {
        /// <summary>
        /// Přenášený faktor ve formě řetězce
        /// </summary>
        public string Faktor { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FaktorEventArgs(string faktor) { Faktor = faktor; }
    }
}
