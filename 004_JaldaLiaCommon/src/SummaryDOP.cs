/*
 * Combines eight per-item Summary objects into one DOP summary. The constructor creates the
 * children and subscribes to their PropertyChanged, so any child change is re-raised on this
 * object with the child's own event arguments. Splatka and RocniCastka work in two modes, chosen
 * by CalculatedThroughApi. When it is false, they add up only the children whose item is included
 * in Flags and ignore writes. When it is true, they return and store values set from outside.
 */
using System.ComponentModel;

namespace JaldaLia.Common
{
    /// <summary>
    ///     Summar specially crafted for DOP(i.e. doplněkové pojištění).
    /// </summary>
    public class SummaryDOP : Summary
    {
        /// <summary>
        /// These hold the totals used only while CalculatedThroughApi is true. They start at 0 and
        /// keep their values if the mode is switched off and on again.
        /// </summary>
        private int _apiRocniPojistne, _apiSplatka;

        public SummaryDOP(string name)
            : base(name)
        {
            SumarAsistencniSluzba = new Summary("AsistencniSluzba");
            SumarUraz = new Summary("Uraz");
            SumarZavazadla = new Summary("Zavazadla");
            SumarNahradniVozidlo = new Summary("NahradniVozidlo");
            SumarZivelnaUdalost = new Summary("ZivelnaUdalost");
            SumarStretSeZveri = new Summary("StretSeZveri");
            SumarOdcizeniVozidla = new Summary("OdcizeniVozidla");
            SumarHlodavci = new Summary("Hlodavci");

            // Setup runs only here, so a Summary assigned later through one of the Sumar setters
            // is not subscribed and its changes are not forwarded.
            Setup();
        }

        private void Setup()
        {
            SumarAsistencniSluzba.PropertyChanged += OnPropertyChanged;
            SumarUraz.PropertyChanged += OnPropertyChanged;
            SumarZavazadla.PropertyChanged += OnPropertyChanged;
            SumarNahradniVozidlo.PropertyChanged += OnPropertyChanged;
            SumarZivelnaUdalost.PropertyChanged += OnPropertyChanged;
            SumarStretSeZveri.PropertyChanged += OnPropertyChanged;
            SumarOdcizeniVozidla.PropertyChanged += OnPropertyChanged;
            SumarHlodavci.PropertyChanged += OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the child's event arguments unchanged, so listeners see the child's
            // property name as if this object had changed.
            OnPropertyChanged(e);
        }

        private int GetSplatkaTotal()
        {
            // Each child counts only if its Flags test is true. For example, with only Uraz and
            // Zavazadla included and their Splatka at 120 and 80, the total is 200 whatever the
            // other children hold. The constructor does not assign Flags, so its value here is
            // whatever a caller set.
            return ((Flags.ContainsAsistencniSluzba) ? SumarAsistencniSluzba.Splatka : 0) +
                   ((Flags.ContainsUraz) ? SumarUraz.Splatka : 0) +
                   ((Flags.ContainsZavazadla) ? SumarZavazadla.Splatka : 0) +
                   ((Flags.ContainsNahradniVozidlo) ? SumarNahradniVozidlo.Splatka : 0) +
                   ((Flags.ContainsZivelneUdalosti) ? SumarZivelnaUdalost.Splatka : 0) +
                   ((Flags.ContainsStretSeZveri) ? SumarStretSeZveri.Splatka : 0) +
                   ((Flags.ContainsOdcizeniVozidla) ? SumarOdcizeniVozidla.Splatka : 0) +
                   ((Flags.ContainsHlodavci) ? SumarHlodavci.Splatka : 0);
        }

        private int GetRocniCastkaTotal()
        {
            return ((Flags.ContainsAsistencniSluzba) ? SumarAsistencniSluzba.RocniCastka : 0) +
                   ((Flags.ContainsUraz) ? SumarUraz.RocniCastka : 0) +
                   ((Flags.ContainsZavazadla) ? SumarZavazadla.RocniCastka : 0) +
                   ((Flags.ContainsNahradniVozidlo) ? SumarNahradniVozidlo.RocniCastka : 0) +
                   ((Flags.ContainsZivelneUdalosti) ? SumarZivelnaUdalost.RocniCastka : 0) +
                   ((Flags.ContainsStretSeZveri) ? SumarStretSeZveri.RocniCastka : 0) +
                   ((Flags.ContainsOdcizeniVozidla) ? SumarOdcizeniVozidla.RocniCastka : 0) +
                   ((Flags.ContainsHlodavci) ? SumarHlodavci.RocniCastka : 0);
        }

        #region Properties

        /// <summary>
        /// Content visibility tells the WinForms designer to serialize the child summary's
        /// properties rather than the reference to it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarAsistencniSluzba { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarUraz { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarZavazadla { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarNahradniVozidlo { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarZivelnaUdalost { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarHlodavci { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarStretSeZveri { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Summary SumarOdcizeniVozidla { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Flags Flags { get; set; }

        #endregion

        #region Extended implementation

        /// <summary>
        /// Hides the base Splatka with new, so code that holds this object through a Summary
        /// reference reads the base member, not this total.
        /// </summary>
        public new int Splatka
        {
            get
            {
                if (CalculatedThroughApi)
                {
                    return _apiSplatka;
                }

                return GetSplatkaTotal();
            }
            set
            {
                // Writes made while CalculatedThroughApi is false are dropped, so set the flag
                // before assigning API results. The setter raises no PropertyChanged.
                if (CalculatedThroughApi)
                {
                    _apiSplatka = value;
                }
            }
        }

        public new int RocniCastka
        {
            get
            {
                if (CalculatedThroughApi)
                {
                    return _apiRocniPojistne;
                }

                return GetRocniCastkaTotal();
            }
            set
            {
                if (CalculatedThroughApi)
                {
                    _apiRocniPojistne = value;
                }
            }
        }

        #endregion

        #region very custom properties        

        public bool CalculatedThroughApi { get; set; }

        #endregion
    }
}
