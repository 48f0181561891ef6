/*
 * Builds a fixed lookup table that pairs each two-digit HPJ code from "01" to "78" with a K factor
 * value, held as KFaktorPrvek entries in the Prvky list. Nine codes (39, 65, 66, 69 and 74 to 78)
 * carry -1.00 instead of a factor. KFaktorPrvek treats exactly that value as a marker, so those
 * entries report IsSelectable false and KFaktorString "Nedostatek dat". The class has no lookup
 * method of its own, so callers search Prvky by HPJ.
 */
using System.Collections.Generic;

namespace TELTARIO.Eroze.KFaktor
{
    /// <summary>
    /// Each instance builds its own list in the constructor, so separate instances share no
    /// entries. Prvky is readonly only as a reference, and any caller can still add or remove its
    /// items.
    /// </summary>
    public class KFaktorKolekce
    {
        /// <summary>
        /// Kolekce z jednotlivých prvků tabulky s výpočty faktoru K
        /// </summary>
        public readonly List<KFaktorPrvek> Prvky;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public KFaktorKolekce()
        {
            // Entries are listed in ascending code order with no gaps or duplicates, and because
            // every code is zero-padded to two digits, string order matches numeric order.
            // Example: "09" maps to 0.60 and is selectable, with KFaktorString formatting it to
            // two decimals. "39" maps to -1.00, so IsSelectable is false and its text is
            // "Nedostatek dat". Blank lines between groups only separate the source and have no
            // effect on the list.
            Prvky = new List<KFaktorPrvek>
            {
                new KFaktorPrvek("01", 0.41),
                new KFaktorPrvek("02", 0.46),
                new KFaktorPrvek("03", 0.35),

                new KFaktorPrvek("04", 0.16),
                new KFaktorPrvek("05", 0.28),
                new KFaktorPrvek("06", 0.32),
                new KFaktorPrvek("07", 0.26),

                new KFaktorPrvek("08", 0.49),
                new KFaktorPrvek("09", 0.60),
                new KFaktorPrvek("10", 0.53),
                new KFaktorPrvek("11", 0.52),

                new KFaktorPrvek("12", 0.50),
                new KFaktorPrvek("13", 0.54),
                new KFaktorPrvek("14", 0.59),
                new KFaktorPrvek("15", 0.51),
                new KFaktorPrvek("16", 0.51),

                new KFaktorPrvek("17", 0.40),
                new KFaktorPrvek("18", 0.24),
                new KFaktorPrvek("19", 0.33),
                new KFaktorPrvek("20", 0.28),
                new KFaktorPrvek("21", 0.15),
                new KFaktorPrvek("22", 0.24),
                new KFaktorPrvek("23", 0.25),

                new KFaktorPrvek("24", 0.38),
                new KFaktorPrvek("25", 0.45),
                new KFaktorPrvek("26", 0.41),
                new KFaktorPrvek("27", 0.34),
                new KFaktorPrvek("28", 0.29),
                new KFaktorPrvek("29", 0.32),
                new KFaktorPrvek("30", 0.23),

                new KFaktorPrvek("31", 0.16),
                new KFaktorPrvek("32", 0.19),
                new KFaktorPrvek("33", 0.31),
                new KFaktorPrvek("34", 0.26),
                new KFaktorPrvek("35", 0.36),
                new KFaktorPrvek("36", 0.26),
                new KFaktorPrvek("37", 0.16),
                new KFaktorPrvek("38", 0.31),
                new KFaktorPrvek("39", -1.00),

                new KFaktorPrvek("40", 0.24),
                new KFaktorPrvek("41", 0.33),

                new KFaktorPrvek("42", 0.56),
                new KFaktorPrvek("43", 0.58),
                new KFaktorPrvek("44", 0.56),
                new KFaktorPrvek("45", 0.54),
                new KFaktorPrvek("46", 0.47),
                new KFaktorPrvek("47", 0.43),
                new KFaktorPrvek("48", 0.41),
                new KFaktorPrvek("49", 0.35),
                new KFaktorPrvek("50", 0.33),
                new KFaktorPrvek("51", 0.26),

                new KFaktorPrvek("52", 0.37),
                new KFaktorPrvek("53", 0.38),
                new KFaktorPrvek("54", 0.40),
                new KFaktorPrvek("55", 0.25),
                new KFaktorPrvek("56", 0.40),
                new KFaktorPrvek("57", 0.45),
                new KFaktorPrvek("58", 0.42),
                new KFaktorPrvek("59", 0.35),
                new KFaktorPrvek("60", 0.31),

                new KFaktorPrvek("61", 0.32),
                new KFaktorPrvek("62", 0.35),
                new KFaktorPrvek("63", 0.31),
                new KFaktorPrvek("64", 0.40),

                new KFaktorPrvek("65", -1.00),
                new KFaktorPrvek("66", -1.00),
                new KFaktorPrvek("67", 0.44),
                new KFaktorPrvek("68", 0.49),
                new KFaktorPrvek("69", -1.00),

                new KFaktorPrvek("70", 0.41),
                new KFaktorPrvek("71", 0.47),
                new KFaktorPrvek("72", 0.48),
                new KFaktorPrvek("73", 0.48),

                new KFaktorPrvek("74", -1.00),
                new KFaktorPrvek("75", -1.00),
                new KFaktorPrvek("76", -1.00),
                new KFaktorPrvek("77", -1.00),
                new KFaktorPrvek("78", -1.00)
            };
        }
    }
}
