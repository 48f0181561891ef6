/*
 * Rounds a double to the given number of digits and formats it with the current culture, and shows
 * positive infinity or NaN as "0".
 */
using System;

namespace TELTARIO.Extensions
{
    public static class Extensions
    {
        public static string Zaokrouhli(this double number, int digits)
        {
            if (double.IsPositiveInfinity(number)) return 0.ToString();
            if (double.IsNaN(number)) return 0.ToString();
            return Math.Round(number, digits).ToString();
        }
    }
}
