/*
 * Holds the totals of one named cover and announces changes to them. Each of the three integer
 * amounts raises PropertyChanged on every assignment, using a property name taken from Constants.
 * Name is fixed at construction, and Koeficienty can be replaced without any notification.
 */
using System.Collections;
using System.ComponentModel;

namespace JaldaLia.Common
{
    /// <summary>
    /// Totals of one cover: yearly amount, instalment, limit, and the coefficients of the last calculation.
    /// </summary>
    public class Summary : INotifyPropertyChanged
    {
        private int _rocniCastka, _splatka, _limit;

        public Summary(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Hashtable Koeficienty { get; set; }

        public int RocniCastka
        {
            get { return _rocniCastka; }
            set
            {
                // The event fires even when the new value equals the old one, so listeners hear
                // every assignment and not only real changes.
                _rocniCastka = value;
                OnPropertyChanged(new PropertyChangedEventArgs(Constants.PropertyRocniCastka));
            }
        }

        public int Splatka
        {
            get { return _splatka; }
            set
            {
                _splatka = value;
                OnPropertyChanged(new PropertyChangedEventArgs(Constants.PropertySplatka));
            }
        }

        public int Limit
        {
            get { return _limit; }
            set
            {
                _limit = value;
                OnPropertyChanged(new PropertyChangedEventArgs(Constants.PropertyLimit));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list, even if a handler is removed in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, e);
        }
    }
}
