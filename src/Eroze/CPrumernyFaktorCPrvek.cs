/*
 * A bindable table of per-period values in which each row's CR is its C multiplied by its R, plus
 * a separate yearly value. The constructor fills in five rows with a period label and a calendar
 * range each. Setting C or R on a row raises change events for that property and for CR, so a
 * bound grid refreshes the product. RocniHodnotaFaktoruC is a plain property that the rows do not
 * feed.
 */
using System.ComponentModel;

namespace TELTARIO.Eroze
{
    public class PrumerneHodnotyFaktoruC
    {
        /// <summary>
        /// Returns the live list, so callers can edit, add or remove rows directly.
        /// </summary>
        public BindingList<PrumernyFaktorCPrvek> PrumerneHodnoty
        {
            get { return hodnoty; }
        }
        public double RocniHodnotaFaktoruC { get; set; }

        private BindingList<PrumernyFaktorCPrvek> hodnoty;

        public PrumerneHodnotyFaktoruC()
        {
            hodnoty = new BindingList<PrumernyFaktorCPrvek>()
            {
                new PrumernyFaktorCPrvek("1. období podmítky a hrubé brázdy", "od 1.8. do 20.8."),
                new PrumernyFaktorCPrvek("2. období od přípravy pozemku k setí do 1. měsíce po zasetí", "od 21.8. do 30.9."),
                new PrumernyFaktorCPrvek("3. období do konce 2. období do 30.4", "od 1.10. do 30.4."),
                new PrumernyFaktorCPrvek("4. období od konce 3. období do sklizně", "od 1.5. do 20.7."),
                new PrumernyFaktorCPrvek("5. období strniště", "od 21.7. do 31.7."),
            };
        }
    }

    public class PrumernyFaktorCPrvek : INotifyPropertyChanged
    {
        private double c;
        public double C
        {
            get { return c; }
            // CR has no setter of its own and raises no event of its own, so its notice is sent
            // here. With R 20, setting C to 0.5 shows CR 10.
            set { c = value; OnPropretyChanged("C");  OnPropretyChanged("CR"); }
        }

        private double r;
        public double R
        {
            get { return r; }
            set { r = value; OnPropretyChanged("R"); OnPropretyChanged("CR"); }
        }

        public double CR
        {
            get { return C * R; }
        }

        public string ObdobiVyvojePlodiny { get; private set; }

        public string KalendarniObdobi { get; set; }

        /// <summary>
        /// Leaves KalendarniObdobi null.
        /// </summary>
        public PrumernyFaktorCPrvek(string obdobiVyvojePlodiny)
        {
            ObdobiVyvojePlodiny = obdobiVyvojePlodiny;
        }

        public PrumernyFaktorCPrvek(string obdobiVyvojePlodiny, string kalendarniObdobi)
        {
            ObdobiVyvojePlodiny = obdobiVyvojePlodiny;
            KalendarniObdobi = kalendarniObdobi;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing while no handler is attached.
        /// </summary>
        protected virtual void OnPropretyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
