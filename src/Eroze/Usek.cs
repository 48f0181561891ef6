/*
 * Represents one slope segment and its length, height, factors, area and crop. It raises
 * PropertyChanged so that bound views refresh. The slope in percent is worked out from height over
 * length, and SklonText is its rounded text form. Changing either input also signals SklonText,
 * because a computed property sends no change notice of its own.
 */
using System.ComponentModel;
using TELTARIO.Extensions;

namespace TELTARIO.Eroze
{
    public class Usek : INotifyPropertyChanged
	{
		private int cisloUseku;
		private double delka;
		private double vyska;
		private double faktorC;
		private string hpj;
		private double faktorK;
		private double plocha;
		private string plodina;
		private double procentoCElkovePlochy;

		public int CisloUseku
		{
			get { return cisloUseku; }
		}

		public double Sklon
		{
			get {
			    // Returns 0 when either value is zero, so an empty segment never divides by zero.
			    // For example, height 5 over length 50 gives 10.
			    if (Delka == 0 || Vyska == 0) return 0;
				return (Vyska / Delka) * 100;
			}
		}
		
		public string SklonText
		{
			get {
				// Gives two decimal places, and the Zaokrouhli extension turns NaN or positive
				// infinity into "0".
				return Sklon.Zaokrouhli(2);	
            }
		}

		public double Delka
		{
			get { return delka; }
			set {
			    delka = value;
			    OnPropretyChanged("Delka");
			    OnPropretyChanged("SklonText");
			}
		}

		public double Vyska
		{
			get { return vyska; }
			set {
			    vyska = value;
			    OnPropretyChanged("Vyska");
                OnPropretyChanged("SklonText");
			}
		}

		public double FaktorK
		{
			get { return faktorK; }
			set {
			    faktorK = value;
			    OnPropretyChanged("FaktorK");
			}
		}
		
		public Usek(int cisloUseku)
		{
			this.cisloUseku = cisloUseku;
		}

		public string HPJ
		{
			get { return hpj; }
			set {
			    hpj = value;
                OnPropretyChanged("HPJ");
			}
		}
		public double Plocha
		{
			get { return plocha; }
			// This setter raises no change notice, so bound views do not refresh when the area
			// changes. Only ProcentoCelkovePlochy notifies once the totals are recalculated.
			set { plocha = value; }
		}
		public double FaktorC
		{
			get { return faktorC; }
			set {
			    faktorC = value;
                OnPropretyChanged("FaktorC");
			}
		}
		public string Plodina
		{
			get { return plodina; }
			set {
			    plodina = value;
                OnPropretyChanged("Plodina");
			}
		}

		public double ProcentoCelkovePlochy
		{
			get { return procentoCElkovePlochy; }
			set {
			    procentoCElkovePlochy = value;
                OnPropretyChanged("ProcentoCelkovePlochy");
            }
		}

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropretyChanged(string propertyName)
        {
            // Copying the delegate to a local first stops the last subscriber from leaving between
            // the null check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
