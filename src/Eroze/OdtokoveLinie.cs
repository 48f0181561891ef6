/*
 * Holds ten numbered slope segments and combines their values. NaplnSouhrneHodnoty adds up length
 * and height into a segment the caller passes in. CelkovyFaktorC gives the C factor averaged by
 * area. SpocitejCelkovouPlochu sums the areas and, as a side effect, writes each segment's
 * percentage of that total, which is the only place the percentages get set.
 */
using System;
using System.Linq;

namespace TELTARIO.Eroze
{
	public class OdtokoveLinie
	{
		private System.ComponentModel.BindingList<Usek> linie;
		public System.ComponentModel.BindingList<Usek> Linie
		{
			get { return linie; }
		}

		public OdtokoveLinie()
		{
			linie = new System.ComponentModel.BindingList<Usek>();
			// Segments are numbered 1 to 10, and NastavCuseku finds them by these numbers through
			// Single, which throws if the number is not in the list.
			for (int i = 1;i <= 10;i++)
			{
				linie.Add(new Usek(i));
			}
		}

		public void NaplnSouhrneHodnoty(Usek celkovySvah)
		{
			double delkaCelkova = 0;
			double vyskaCelkova = 0;
			foreach(Usek j in linie)
			{
				// A segment counts only when both length and height are nonzero, so a half-filled
				// row adds nothing to either total.
				if (j.Delka != 0 && j.Vyska !=0)
				{
					delkaCelkova = j.Delka + delkaCelkova;
					vyskaCelkova = j.Vyska + vyskaCelkova;
				}
			}
			celkovySvah.Delka = delkaCelkova;
			celkovySvah.Vyska = vyskaCelkova;
		}

		public void VymazatUseky()
		{
			foreach(Usek i in linie)
			{
				i.Delka = 0;
				i.Vyska = 0;				
				i.FaktorK = 0;
			}
		}

		public void NastavCuseku(int cisloUseku, double c)
		{
			Usek usek = linie.Single(u => u.CisloUseku == cisloUseku);
			usek.FaktorC = c;
		}

		/// <summary>
		/// Spocita celkovm C na zaklade ploch jednotlivych odtoku
		/// </summary>
		public double CelkovyFaktorC
		{
			get{
				double produktPloch = 0;
				double sumaPloch = 0;
				foreach(Usek i in linie)
				{
					if (i.FaktorC != 0 && i.Plocha != 0)
					{
					    produktPloch = i.FaktorC * i.Plocha + produktPloch;
                        sumaPloch = i.Plocha + sumaPloch;
					}
				}
				// If no segment has both C and area set, this returns 0 instead of dividing by
				// zero. For example, C 0.2 on area 3 and C 0.5 on area 1 gives (0.6 + 0.5) / 4 =
				// 0.275.
				if (produktPloch == 0) return 0;
			    return produktPloch / sumaPloch;
			}
		}

		public double SpocitejCelkovouPlochu()
		{
            double sumaPloch = 0;
            foreach (Usek i in linie)
            {
                sumaPloch = sumaPloch + i.Plocha;
            }
            SpocitejProcentaVsechPloch(sumaPloch);
            return sumaPloch;
		}

		private void SpocitejProcentaVsechPloch(double soucetPloch)
		{
            // With a zero total nothing is written, and segments with zero area keep whatever
            // percentage they already had.
            if (soucetPloch == 0) return;
            foreach (Usek i in linie)
            {
                if (i.Plocha != 0)
                {
                    i.ProcentoCelkovePlochy = (i.Plocha / soucetPloch) * 100;
                }
            }
		}

	}
}
