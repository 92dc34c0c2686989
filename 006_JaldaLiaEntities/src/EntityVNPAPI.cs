/*
 * Holds one vehicle record, keyed by CisloSmlouvy and CisloPodsmlouvy, as plain fields behind
 * virtual get/set properties that store values without checks or conversion. Three read-only
 * properties build display text from those values. ZnackaRealna and ModelRealny each pick the
 * coded value or fall back to its free-text counterpart, and ZnackaAModel joins the two results
 * with a space. The derived properties read the virtual properties rather than the fields, so an
 * override of Znacka, Model or their counterparts also changes the derived text.
 */
using System;
using Telerik.OpenAccess;
using JaldaLia.Common;

namespace JaldaLia.Entities
{
	public class EntityVNPAPI
	{
        /// <summary>
        /// Value-type fields without ? start as zero, false, Guid.Empty or DateTime.MinValue until
        /// assigned, while the nullable ones (DatumDoProvozu, HmotnostKg, ObjemCcm, VykonKw,
        /// PojistneDen, PocetMist) can hold null to mark a missing value.
        /// </summary>
        private long _id;
        private string _cisloSmlouvy;
        private string _cisloPodsmlouvy;
        private string _cisloVozidla;
        private DateTime _pocatekPojisteni;
        private string _technickyPrukazSerie;
        private string _technickyPrukazCislo;
        private DateTime? _datumDoProvozu;
        private string _typSPZ;
        private string _sPZ;
        private string _vIN;
        private Guid _guidPodsmlouvy;
        private string _znacka;
        private string _model;
        private string _modelPopis;
        private int? _hmotnostKg;
        private int? _objemCcm;
        private int? _vykonKw;
        private string _vozidloDruh;
        private string _vozidloKategorie;
        private float? _pojistneDen;
        private string _verzeProgramu;
        private bool _testovaciVerze;
        private DateTime _datumUlozeni;
        private string _vozidloUziti;
        private string _druhPaliva;
        private int? _pocetMist;
        private string _znackaPopis;
        private float _rocniPojistne;

        /// <summary>
        /// string.Format renders a null argument as empty text, so a missing part leaves a stray
        /// space: ZnackaRealna "A" with ModelRealny null gives "A ", and both null give " ".
        /// </summary>
        public string ZnackaAModel
        {
            get { return string.Format("{0} {1}", ZnackaRealna, ModelRealny); }
        }

        public string ZnackaRealna
        {
            get
            {
                // Znacka is returned only when it is non-empty and differs from both
                // Constants.ZnackaVozidlaZahranicni and Constants.ZnackaVozidlaTuzemska; otherwise
                // ZnackaPopis is returned even if it is null or empty, e.g. Znacka equal to
                // ZnackaVozidlaTuzemska with ZnackaPopis "X" yields "X".
                return
                    !string.IsNullOrEmpty(Znacka)
                    && Znacka != Constants.ZnackaVozidlaZahranicni
                    && Znacka != Constants.ZnackaVozidlaTuzemska
                    ? Znacka : ZnackaPopis;
            }
        }

        public string ModelRealny
        {
            get
            {
                // The != test against "OSTATNÍ" is ordinal and case-sensitive, so "ostatní" or a
                // padded value still counts as a real model; Model "OSTATNÍ" with ModelPopis "Y"
                // yields "Y", and a null or empty Model falls back the same way.
                return
                    !string.IsNullOrEmpty(Model) && Model != "OSTATNÍ"
                    ? Model : ModelPopis;
            }
        }

        /// <summary>
        /// Each property from here on is virtual and passes the value straight to or from its
        /// field, so subclasses may override them and nothing is validated on set.
        /// </summary>
        public virtual long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual string CisloSmlouvy
        {
            get { return _cisloSmlouvy; }
            set { _cisloSmlouvy = value; }
        }

        public virtual string CisloPodsmlouvy
        {
            get { return _cisloPodsmlouvy; }
            set { _cisloPodsmlouvy = value; }
        }

        public virtual string CisloVozidla
        {
            get { return _cisloVozidla; }
            set { _cisloVozidla = value; }
        }

        public virtual DateTime PocatekPojisteni
        {
            get { return _pocatekPojisteni; }
            set { _pocatekPojisteni = value; }
        }

        public virtual string TechnickyPrukazSerie
        {
            get { return _technickyPrukazSerie; }
            set { _technickyPrukazSerie = value; }
        }

        public virtual string TechnickyPrukazCislo
        {
            get { return _technickyPrukazCislo; }
            set { _technickyPrukazCislo = value; }
        }

        public virtual DateTime? DatumDoProvozu
        {
            get { return _datumDoProvozu; }
            set { _datumDoProvozu = value; }
        }

        public virtual string TypSPZ
        {
            get { return _typSPZ; }
            set { _typSPZ = value; }
        }

        public virtual string SPZ
        {
            get { return _sPZ; }
            set { _sPZ = value; }
        }

        public virtual string VIN
        {
            get { return _vIN; }
            set { _vIN = value; }
        }

        public virtual Guid GuidPodsmlouvy
        {
            get { return _guidPodsmlouvy; }
            set { _guidPodsmlouvy = value; }
        }

        public virtual string Znacka
        {
            get { return _znacka; }
            set { _znacka = value; }
        }

        public virtual string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public virtual string ModelPopis
        {
            get { return _modelPopis; }
            set { _modelPopis = value; }
        }

        public virtual int? HmotnostKg
        {
            get { return _hmotnostKg; }
            set { _hmotnostKg = value; }
        }

        public virtual int? ObjemCcm
        {
            get { return _objemCcm; }
            set { _objemCcm = value; }
        }

        public virtual int? VykonKw
        {
            get { return _vykonKw; }
            set { _vykonKw = value; }
        }

        public virtual string VozidloDruh
        {
            get { return _vozidloDruh; }
            set { _vozidloDruh = value; }
        }

        public virtual string VozidloKategorie
        {
            get { return _vozidloKategorie; }
            set { _vozidloKategorie = value; }
        }

        public virtual float? PojistneDen
        {
            get { return _pojistneDen; }
            set { _pojistneDen = value; }
        }

        public virtual string VerzeProgramu
        {
            get { return _verzeProgramu; }
            set { _verzeProgramu = value; }
        }

        public virtual bool TestovaciVerze
        {
            get { return _testovaciVerze; }
            set { _testovaciVerze = value; }
        }

        /// <summary>
        /// Non-nullable, so a record whose save date was never assigned reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        public virtual DateTime DatumUlozeni
        {
            get { return _datumUlozeni; }
            set { _datumUlozeni = value; }
        }

        public virtual string VozidloUziti
        {
            get { return _vozidloUziti; }
            set { _vozidloUziti = value; }
        }

        public virtual string DruhPaliva
        {
            get { return _druhPaliva; }
            set { _druhPaliva = value; }
        }

        public virtual int? PocetMist
        {
            get { return _pocetMist; }
            set { _pocetMist = value; }
        }

        public virtual string ZnackaPopis
        {
            get { return _znackaPopis; }
            set { _znackaPopis = value; }
        }

        /// <summary>
        /// Unlike the nullable PojistneDen, this is a plain float, so an unassigned value reads 0
        /// and cannot be told apart from a real zero; neither value is computed from the other
        /// here.
        /// </summary>
        public virtual float RocniPojistne
        {
            get { return _rocniPojistne; }
            set { _rocniPojistne = value; }
        }
	}
}
