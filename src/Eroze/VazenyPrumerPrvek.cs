/*
 * Holds a weight and a value that are set once in the constructor and can only be read afterwards.
 */
namespace TELTARIO.Eroze
{
	public class VazenyPrumerPrvek
	{
		private double vaha;
		private double hodnota;
		public double Vaha {
			get { return vaha; }
		}
		
		public double Hodnota {
			get { return hodnota; }		
		}
		
		public VazenyPrumerPrvek(double vaha,double hodnota)
		{
		    this.vaha = vaha;
			this.hodnota = hodnota;
		}
	}
}
