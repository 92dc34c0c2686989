/*
 * A mutable record that holds one row of fields as virtual get/set properties, each backed by its
 * own private field, with no validation or conversion in the setters. One read-only property,
 * VOZIDLO_ZNACKA_TYP, is computed on every read from TOVARNI_ZNACKA and TYP_MODEL, so it always
 * reflects their current values. Because every stored property is virtual, a subclass can override
 * how any one of them is read or written.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia.Entities
{    
    #region EntityVNP

    public class EntityVNP
    {
        private int _pRIMO;
        private string _cISLO_SMLOUVY;
        private string _vOZ_SKU;
        private string _vOZ_KAT;
        private string _pOPIS;
        /// <summary>
        /// Only this raw string is stored here; nothing in the class parses it into
        /// _dATUM_POJISTENI_DATETIME or keeps the two in step.
        /// </summary>
        private string _dATUM_POJISTENI;
        private string _dATUM_ZPROVOZNENI;
        private string _dRUH_PALIVA;
        private string _uZITI;
        private string _sPZ;
        private string _tP_SERIE;
        private string _tP_CISLO;
        private string _vIN_KAROSERIE;
        /// <summary>
        /// The nullable numeric fields use null for "no value", which is distinct from 0.
        /// </summary>
        private long? _vYKON_KW;
        private long? _zDVIHOVY_OBJEM;
        private long? _cELKOVA_HMOTNOST;
        private long? _pOCET_MIST;
        private double? _pOJISTNE_DENNE;
        private long? _pOJISTNE_ROCNI;
        /// <summary>
        /// Unlike the other date field, this one is not nullable, so it reads as DateTime.MinValue
        /// until it is assigned.
        /// </summary>
        private DateTime _dATUM_ULOZENI;
        private string _vERZE_PROGRAMU;
        private bool? _zASLANO_DO_CIS;
        private string _kOD;
        private string _dRUH;
        private long? _eVIDENCNI_CISLO;
        private string _tYP_MODEL;
        private string _tOVARNI_ZNACKA;
        private bool? _tESTOVACI_VERZE;
        private DateTime? _dATUM_POJISTENI_DATETIME;

        /// <summary>
        /// Read-only and never cached: it is rebuilt from the two properties on each get and has no
        /// setter.
        /// </summary>
        public string VOZIDLO_ZNACKA_TYP
        {
            get
            {
                // An empty or null TOVARNI_ZNACKA yields an empty result even when TYP_MODEL has a
                // value, so the model is never shown on its own.
                if (string.IsNullOrEmpty(this.TOVARNI_ZNACKA))
                    return string.Empty;
                var text = this.TOVARNI_ZNACKA.Trim();
                // Both parts are trimmed and joined by a single space, e.g. " Abc " and "X1 " give
                // "Abc X1". A TYP_MODEL made only of spaces passes this check and trims to empty,
                // so " Abc " with "  " gives "Abc " with a trailing space.
                if (!string.IsNullOrEmpty(this.TYP_MODEL))
                    text += " " + this.TYP_MODEL.Trim();
                return text;
            }
        }

        /// <summary>
        /// A plain int with no null state, so a new instance reads 0 here.
        /// </summary>
        public virtual int PRIMO
        {
            get { return _pRIMO; }
            set { _pRIMO = value; }
        }

        public virtual string CISLO_SMLOUVY
        {
            get { return _cISLO_SMLOUVY; }
            set { _cISLO_SMLOUVY = value; }
        }

        public virtual string VOZ_SKU
        {
            get { return _vOZ_SKU; }
            set { _vOZ_SKU = value; }
        }

        public virtual string VOZ_KAT
        {
            get { return _vOZ_KAT; }
            set { _vOZ_KAT = value; }
        }

        public virtual string POPIS
        {
            get { return _pOPIS; }
            set { _pOPIS = value; }
        }

        public virtual string DATUM_POJISTENI
        {
            get { return _dATUM_POJISTENI; }
            set { _dATUM_POJISTENI = value; }
        }

        public virtual string DATUM_ZPROVOZNENI
        {
            get { return _dATUM_ZPROVOZNENI; }
            set { _dATUM_ZPROVOZNENI = value; }
        }

        public virtual string DRUH_PALIVA
        {
            get { return _dRUH_PALIVA; }
            set { _dRUH_PALIVA = value; }
        }

        public virtual string UZITI
        {
            get { return _uZITI; }
            set { _uZITI = value; }
        }

        public virtual string SPZ
        {
            get { return _sPZ; }
            set { _sPZ = value; }
        }

        public virtual string TP_SERIE
        {
            get { return _tP_SERIE; }
            set { _tP_SERIE = value; }
        }

        public virtual string TP_CISLO
        {
            get { return _tP_CISLO; }
            set { _tP_CISLO = value; }
        }

        public virtual string VIN_KAROSERIE
        {
            get { return _vIN_KAROSERIE; }
            set { _vIN_KAROSERIE = value; }
        }

        public virtual long? VYKON_KW
        {
            get { return _vYKON_KW; }
            set { _vYKON_KW = value; }
        }

        public virtual long? ZDVIHOVY_OBJEM
        {
            get { return _zDVIHOVY_OBJEM; }
            set { _zDVIHOVY_OBJEM = value; }
        }

        public virtual long? CELKOVA_HMOTNOST
        {
            get { return _cELKOVA_HMOTNOST; }
            set { _cELKOVA_HMOTNOST = value; }
        }

        public virtual long? POCET_MIST
        {
            get { return _pOCET_MIST; }
            set { _pOCET_MIST = value; }
        }

        /// <summary>
        /// Kept as double?, while POJISTNE_ROCNI is long?; the class does not derive either value
        /// from the other.
        /// </summary>
        public virtual double? POJISTNE_DENNE
        {
            get { return _pOJISTNE_DENNE; }
            set { _pOJISTNE_DENNE = value; }
        }

        public virtual long? POJISTNE_ROCNI
        {
            get { return _pOJISTNE_ROCNI; }
            set { _pOJISTNE_ROCNI = value; }
        }

        public virtual DateTime DATUM_ULOZENI
        {
            get { return _dATUM_ULOZENI; }
            set { _dATUM_ULOZENI = value; }
        }

        public virtual string VERZE_PROGRAMU
        {
            get { return _vERZE_PROGRAMU; }
            set { _vERZE_PROGRAMU = value; }
        }

        /// <summary>
        /// A nullable bool has three states (true, false, null), so callers must treat null
        /// separately from false.
        /// </summary>
        public virtual bool? ZASLANO_DO_CIS
        {
            get { return _zASLANO_DO_CIS; }
            set { _zASLANO_DO_CIS = value; }
        }

        public virtual string KOD
        {
            get { return _kOD; }
            set { _kOD = value; }
        }

        public virtual string DRUH
        {
            get { return _dRUH; }
            set { _dRUH = value; }
        }

        public virtual long? EVIDENCNI_CISLO
        {
            get { return _eVIDENCNI_CISLO; }
            set { _eVIDENCNI_CISLO = value; }
        }

        public virtual string TYP_MODEL
        {
            get { return _tYP_MODEL; }
            set { _tYP_MODEL = value; }
        }

        public virtual string TOVARNI_ZNACKA
        {
            get { return _tOVARNI_ZNACKA; }
            set { _tOVARNI_ZNACKA = value; }
        }

        public virtual bool? TESTOVACI_VERZE
        {
            get { return _tESTOVACI_VERZE; }
            set { _tESTOVACI_VERZE = value; }
        }

        /// <summary>
        /// Set independently of the DATUM_POJISTENI string; assigning one does not change the
        /// other.
        /// </summary>
        public virtual DateTime? DATUM_POJISTENI_DATETIME
        {
            get { return _dATUM_POJISTENI_DATETIME; }
            set { _dATUM_POJISTENI_DATETIME = value; }
        }

        /// <summary>
        /// Sets nothing, so after construction all strings and nullable fields are null, PRIMO is
        /// 0, DATUM_ULOZENI is DateTime.MinValue, and VOZIDLO_ZNACKA_TYP returns an empty string.
        /// </summary>
        public EntityVNP()
        {
        }
	}
    #endregion
}
