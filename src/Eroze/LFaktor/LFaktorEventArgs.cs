/*
 * Event data carrying a single L factor value, fixed once at construction.
 */
using TELTARIO.Eroze.KFaktor;
using System;
using System.Windows.Forms;

namespace TELTARIO.Eroze.LFaktor
{
    public class LFaktorEventArgs : EventArgs
    {
        public double LFaktor { get; private set; }

        public LFaktorEventArgs(double lFaktor) { LFaktor = lFaktor; }
    }
}
