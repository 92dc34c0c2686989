/*
 * Holds one persisted row of thirty columns for the Telerik OpenAccess mapper, plus one read-only
 * display string built from two of them. Each public property forwards to a static getter and
 * setter pair. While a StateManager is attached and the flags allow it, that pair routes the value
 * through the manager by slot number; otherwise it uses the private field. The static constructor
 * registers the thirty fields in slot order with PersistentClassesRegistry, with an IntIdentity
 * key on PRIMO and a factory delegate. The manager then loads and collects fields by slot through
 * ReplaceField and ProvideField. The slot numbers in the accessors, in both switches and in the
 * registry array must agree.
 */
namespace JaldaLia.Entities {
    
    
    public class EntityVNP_ARCHIV : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key of the record, at slot 14. CopyKeyFieldsFromObjectId writes it straight from an
        /// IntIdentity and NewObjectIdInstance reads it, so both bypass the accessors. It is 0 on a
        /// new instance.
        /// </summary>
        private int _pRIMO;
        
        /// <summary>
        /// Backing value for CISLO_SMLOUVY, slot 1, a string that is null until set.
        /// </summary>
        private string _cISLO_SMLOUVY;
        
        /// <summary>
        /// Backing value for VOZ_SKU, slot 25.
        /// </summary>
        private string _vOZ_SKU;
        
        /// <summary>
        /// Backing value for VOZ_KAT, slot 24.
        /// </summary>
        private string _vOZ_KAT;
        
        /// <summary>
        /// Backing value for POPIS, slot 13.
        /// </summary>
        private string _pOPIS;
        
        /// <summary>
        /// Backing value for DATUM_POJISTENI, slot 2. It is held as a plain string, unlike the two
        /// nullable DateTime fields.
        /// </summary>
        private string _dATUM_POJISTENI;
        
        /// <summary>
        /// Backing value for DATUM_ZPROVOZNENI, slot 5, also a string rather than a DateTime.
        /// </summary>
        private string _dATUM_ZPROVOZNENI;
        
        /// <summary>
        /// Backing value for DRUH_PALIVA, slot 7. It is a separate slot from _dRUH at slot 6.
        /// </summary>
        private string _dRUH_PALIVA;
        
        /// <summary>
        /// Backing value for UZITI, slot 21.
        /// </summary>
        private string _uZITI;
        
        /// <summary>
        /// Backing value for SPZ, slot 15.
        /// </summary>
        private string _sPZ;
        
        /// <summary>
        /// Backing value for TP_SERIE, slot 19.
        /// </summary>
        private string _tP_SERIE;
        
        /// <summary>
        /// Backing value for TP_CISLO, slot 18.
        /// </summary>
        private string _tP_CISLO;
        
        /// <summary>
        /// Backing value for VIN_KAROSERIE, slot 23.
        /// </summary>
        private string _vIN_KAROSERIE;
        
        /// <summary>
        /// Backing value for VYKON_KW, slot 26, a nullable long where null means no value.
        /// </summary>
        private System.Nullable<long> _vYKON_KW;
        
        /// <summary>
        /// Backing value for ZDVIHOVY_OBJEM, slot 28, a nullable long.
        /// </summary>
        private System.Nullable<long> _zDVIHOVY_OBJEM;
        
        /// <summary>
        /// Backing value for CELKOVA_HMOTNOST, slot 0, a nullable long. It is the first entry of
        /// the registry array.
        /// </summary>
        private System.Nullable<long> _cELKOVA_HMOTNOST;
        
        /// <summary>
        /// Backing value for POCET_MIST, slot 10, a nullable long.
        /// </summary>
        private System.Nullable<long> _pOCET_MIST;
        
        /// <summary>
        /// Backing value for POJISTNE_DENNE, slot 11. It is the only double in the class, and its
        /// state manager calls use the &lt;double&gt; overloads.
        /// </summary>
        private System.Nullable<double> _pOJISTNE_DENNE;
        
        /// <summary>
        /// Backing value for POJISTNE_ROCNI, slot 12, a nullable long, unlike the double at slot
        /// 11.
        /// </summary>
        private System.Nullable<long> _pOJISTNE_ROCNI;
        
        /// <summary>
        /// Backing value for DATUM_ULOZENI, slot 4, a nullable DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> _dATUM_ULOZENI;
        
        /// <summary>
        /// Backing value for DATUM_STORNA, slot 3, a nullable DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> _dATUM_STORNA;
        
        /// <summary>
        /// Backing value for VERZE_PROGRAMU, slot 22.
        /// </summary>
        private string _vERZE_PROGRAMU;
        
        /// <summary>
        /// Backing value for ZNACKA_MODEL, slot 29, the last slot. VOZIDLO_ZNACKA_TYP does not read
        /// it.
        /// </summary>
        private string _zNACKA_MODEL;
        
        /// <summary>
        /// Backing value for ZASLANO_DO_CIS, slot 27, a nullable bool with three states.
        /// </summary>
        private System.Nullable<bool> _zASLANO_DO_CIS;
        
        /// <summary>
        /// Backing value for KOD, slot 9.
        /// </summary>
        private string _kOD;
        
        /// <summary>
        /// Backing value for DRUH, slot 6.
        /// </summary>
        private string _dRUH;
        
        /// <summary>
        /// Backing value for EVIDENCNI_CISLO, slot 8, a nullable long.
        /// </summary>
        private System.Nullable<long> _eVIDENCNI_CISLO;
        
        /// <summary>
        /// Backing value for TYP_MODEL, slot 20, used as the second part of VOZIDLO_ZNACKA_TYP.
        /// </summary>
        private string _tYP_MODEL;
        
        /// <summary>
        /// Backing value for TOVARNI_ZNACKA, slot 17, used as the first part of VOZIDLO_ZNACKA_TYP.
        /// </summary>
        private string _tOVARNI_ZNACKA;
        
        /// <summary>
        /// Backing value for TESTOVACI_VERZE, slot 16, a nullable bool.
        /// </summary>
        private System.Nullable<bool> _tESTOVACI_VERZE;
        
        /// <summary>
        /// Offset added to every slot number in this class. Nothing in the class assigns it, so it
        /// keeps its default of 0. The slots therefore run from 0 to 29 and match the indices of
        /// the registry array, which declares no base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// The library object that mediates field access while the instance is attached. It is null
        /// on a fresh instance, and every lifecycle query then answers false or null. It is marked
        /// NonSerialized, so serialization does not carry it along.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Access mode copied from the state manager by OpenAccessEnhancedReplaceFlags. Getters
        /// consult the manager only when it is positive, and setters whenever it is nonzero. A
        /// negative value therefore means direct reads but mediated writes, and zero means plain
        /// field access in both directions.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Assigned 30 in the static constructor, the number of entries registered there.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Derived display text built from TOVARNI_ZNACKA and TYP_MODEL. It has no backing field or
        /// slot, so it is not registered with the mapper and has no setter. It reads each source
        /// through its property twice, so on an attached instance each read may go to the state
        /// manager.
        /// </summary>
        public string VOZIDLO_ZNACKA_TYP { get {
                    // Without a brand the model is ignored: a null or empty TOVARNI_ZNACKA gives
                    // an empty string even if TYP_MODEL is filled. A brand of only spaces passes
                    // this test, trims to an empty string and can then produce a leading space,
                    // for example " X1".
                    if (string.IsNullOrEmpty(TOVARNI_ZNACKA)) return string.Empty;
                    var result = TOVARNI_ZNACKA.Trim();
                    // Example: TOVARNI_ZNACKA " ABC " and TYP_MODEL "X1 " give "ABC X1". If
                    // TYP_MODEL is null or empty the result is just "ABC". A TYP_MODEL of only
                    // spaces passes the test, trims to nothing and leaves a trailing space, "ABC
                    // ".
                    if (!string.IsNullOrEmpty(TYP_MODEL)) result = result + " " + TYP_MODEL.Trim();
                    return result;
                }
        }

        /// <summary>
        /// Record key at slot 14. Its static getter never consults the state manager, and its
        /// setter goes through an attached manager regardless of the flags.
        /// </summary>
        public virtual int PRIMO {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_pRIMO(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_pRIMO(this, value);
            }
        }
        /// <summary>
        /// String at slot 1. Reads may be supplied by the state manager when the slot is not yet
        /// loaded.
        /// </summary>
        public virtual string CISLO_SMLOUVY {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_cISLO_SMLOUVY(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_cISLO_SMLOUVY(this, value);
            }
        }
        /// <summary>
        /// String at slot 25, routed through the static accessors like the other string properties.
        /// </summary>
        public virtual string VOZ_SKU {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_vOZ_SKU(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_vOZ_SKU(this, value);
            }
        }
        /// <summary>
        /// String at slot 24.
        /// </summary>
        public virtual string VOZ_KAT {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_vOZ_KAT(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_vOZ_KAT(this, value);
            }
        }
        /// <summary>
        /// String at slot 13.
        /// </summary>
        public virtual string POPIS {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_pOPIS(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_pOPIS(this, value);
            }
        }
        /// <summary>
        /// String at slot 2. No conversion to a date happens on get or set.
        /// </summary>
        public virtual string DATUM_POJISTENI {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_dATUM_POJISTENI(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_dATUM_POJISTENI(this, value);
            }
        }
        /// <summary>
        /// String at slot 5. The property performs no date parsing.
        /// </summary>
        public virtual string DATUM_ZPROVOZNENI {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_dATUM_ZPROVOZNENI(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_dATUM_ZPROVOZNENI(this, value);
            }
        }
        /// <summary>
        /// String at slot 7.
        /// </summary>
        public virtual string DRUH_PALIVA {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_dRUH_PALIVA(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_dRUH_PALIVA(this, value);
            }
        }
        /// <summary>
        /// String at slot 21.
        /// </summary>
        public virtual string UZITI {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_uZITI(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_uZITI(this, value);
            }
        }
        /// <summary>
        /// String at slot 15.
        /// </summary>
        public virtual string SPZ {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_sPZ(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_sPZ(this, value);
            }
        }
        /// <summary>
        /// String at slot 19.
        /// </summary>
        public virtual string TP_SERIE {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_tP_SERIE(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_tP_SERIE(this, value);
            }
        }
        /// <summary>
        /// String at slot 18.
        /// </summary>
        public virtual string TP_CISLO {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_tP_CISLO(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_tP_CISLO(this, value);
            }
        }
        /// <summary>
        /// String at slot 23.
        /// </summary>
        public virtual string VIN_KAROSERIE {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_vIN_KAROSERIE(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_vIN_KAROSERIE(this, value);
            }
        }
        /// <summary>
        /// Nullable long at slot 26. Null passes through get and set unchanged.
        /// </summary>
        public virtual System.Nullable<long> VYKON_KW {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_vYKON_KW(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_vYKON_KW(this, value);
            }
        }
        /// <summary>
        /// Nullable long at slot 28.
        /// </summary>
        public virtual System.Nullable<long> ZDVIHOVY_OBJEM {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_zDVIHOVY_OBJEM(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_zDVIHOVY_OBJEM(this, value);
            }
        }
        /// <summary>
        /// Nullable long at slot 0.
        /// </summary>
        public virtual System.Nullable<long> CELKOVA_HMOTNOST {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_cELKOVA_HMOTNOST(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_cELKOVA_HMOTNOST(this, value);
            }
        }
        /// <summary>
        /// Nullable long at slot 10.
        /// </summary>
        public virtual System.Nullable<long> POCET_MIST {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_pOCET_MIST(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_pOCET_MIST(this, value);
            }
        }
        /// <summary>
        /// Nullable double at slot 11.
        /// </summary>
        public virtual System.Nullable<double> POJISTNE_DENNE {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_pOJISTNE_DENNE(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_pOJISTNE_DENNE(this, value);
            }
        }
        /// <summary>
        /// Nullable long at slot 12. Whole numbers only, in contrast to the double in
        /// POJISTNE_DENNE.
        /// </summary>
        public virtual System.Nullable<long> POJISTNE_ROCNI {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_pOJISTNE_ROCNI(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_pOJISTNE_ROCNI(this, value);
            }
        }
        /// <summary>
        /// Nullable DateTime at slot 4.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATUM_ULOZENI {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_dATUM_ULOZENI(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_dATUM_ULOZENI(this, value);
            }
        }
        /// <summary>
        /// Nullable DateTime at slot 3. Null and a set value are both stored as given.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATUM_STORNA {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_dATUM_STORNA(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_dATUM_STORNA(this, value);
            }
        }
        /// <summary>
        /// String at slot 22.
        /// </summary>
        public virtual string VERZE_PROGRAMU {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_vERZE_PROGRAMU(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_vERZE_PROGRAMU(this, value);
            }
        }
        /// <summary>
        /// String at slot 29. It is independent of VOZIDLO_ZNACKA_TYP, which combines two other
        /// properties.
        /// </summary>
        public virtual string ZNACKA_MODEL {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_zNACKA_MODEL(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_zNACKA_MODEL(this, value);
            }
        }
        /// <summary>
        /// Nullable bool at slot 27, so it has three states: true, false and null.
        /// </summary>
        public virtual System.Nullable<bool> ZASLANO_DO_CIS {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_zASLANO_DO_CIS(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_zASLANO_DO_CIS(this, value);
            }
        }
        /// <summary>
        /// String at slot 9.
        /// </summary>
        public virtual string KOD {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_kOD(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_kOD(this, value);
            }
        }
        /// <summary>
        /// String at slot 6.
        /// </summary>
        public virtual string DRUH {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_dRUH(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_dRUH(this, value);
            }
        }
        /// <summary>
        /// Nullable long at slot 8.
        /// </summary>
        public virtual System.Nullable<long> EVIDENCNI_CISLO {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_eVIDENCNI_CISLO(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_eVIDENCNI_CISLO(this, value);
            }
        }
        /// <summary>
        /// String at slot 20, read by VOZIDLO_ZNACKA_TYP.
        /// </summary>
        public virtual string TYP_MODEL {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_tYP_MODEL(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_tYP_MODEL(this, value);
            }
        }
        /// <summary>
        /// String at slot 17, read by VOZIDLO_ZNACKA_TYP.
        /// </summary>
        public virtual string TOVARNI_ZNACKA {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_tOVARNI_ZNACKA(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_tOVARNI_ZNACKA(this, value);
            }
        }
        /// <summary>
        /// Nullable bool at slot 16.
        /// </summary>
        public virtual System.Nullable<bool> TESTOVACI_VERZE {
            get {
                return EntityVNP_ARCHIV.OpenAccessEnhancedGet_tESTOVACI_VERZE(this);
            }
            set {
                EntityVNP_ARCHIV.OpenAccessEnhancedSet_tESTOVACI_VERZE(this, value);
            }
        }

        /// <summary>
        /// Leaves the instance detached, with no state manager, flags at 0 and every field at its
        /// default. The accessors then read and write the private fields directly until
        /// OpenAccessEnhancedReplaceStateManager attaches a manager.
        /// </summary>
        public EntityVNP_ARCHIV() {
        }

        /// <summary>
        /// Asks the state manager whether it regards this instance as persistent. A detached
        /// instance answers false without making any call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Asks the state manager whether this instance takes part in a transaction. It answers
        /// false when detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// Asks the state manager whether this instance is new. A detached instance also answers
        /// false, so a freshly constructed object is not reported as new until it is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Passes fieldName through unchanged to the state manager. A detached instance answers
        /// false for any name, including null or a name that matches no field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Asks the state manager whether this instance is deleted. It answers false when detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Marks the named field dirty through the state manager. It does nothing when detached, so
        /// for a detached instance the call records nothing anywhere.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns the persistence manager that owns this instance, as reported by its state
        /// manager. It returns null when detached, so callers must allow for null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns the identity the state manager holds for this instance, or null when detached.
        /// For a key built from the current _pRIMO, OpenAccessEnhancedNewObjectIdInstance is used
        /// instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Reads CELKOVA_HMOTNOST at slot 0. The state manager is consulted only if the flags are
        /// positive, a manager is attached and the slot is not marked loaded. In that case the
        /// result of GetNullableField&lt;long&gt; is returned, with the current field value passed
        /// in. In every other case the private field is returned as it is. The other string and
        /// nullable getters below follow the same three tests with their own slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_cELKOVA_HMOTNOST(EntityVNP_ARCHIV owner) {
            // Positive flags are the only case in which a read can be diverted; zero or negative
            // flags fall straight through to the field.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot is the local index plus the inherited count, here 0 + 0 = 0, which is
                    // the position of _cELKOVA_HMOTNOST in the registry array.
                    int slot = 0 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot is read straight from the private field below, without asking
                    // the state manager.
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<long>(owner, slot, owner._cELKOVA_HMOTNOST);
                    }
                }
            }
            // Reached when the instance is detached, when the flags are not positive, or when the
            // slot is already loaded.
            return owner._cELKOVA_HMOTNOST;
        }
        
        /// <summary>
        /// Writes CELKOVA_HMOTNOST at slot 0. If the flags are nonzero and a manager is attached,
        /// SetNullableField&lt;long&gt; receives the old and the new value, and the method returns
        /// without assigning the field itself. Otherwise the value is stored directly. The other
        /// setters below share this shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cELKOVA_HMOTNOST(EntityVNP_ARCHIV owner, System.Nullable<long> value) {
            // Unlike the getter, any nonzero value routes the write, negative values included.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<long>(owner, 0 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._cELKOVA_HMOTNOST, value);
                    // This return keeps the direct assignment below from also running on a managed
                    // write.
                    return;
                }
            }
            // Direct store for a detached instance or zero flags. No dirty marking happens on this
            // path.
            owner._cELKOVA_HMOTNOST = value;
        }
        
        /// <summary>
        /// Reads CISLO_SMLOUVY at slot 1 through GetStringField, under the same three conditions as
        /// the getter for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cISLO_SMLOUVY(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 1 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._cISLO_SMLOUVY);
                    }
                }
            }
            return owner._cISLO_SMLOUVY;
        }
        
        /// <summary>
        /// Writes CISLO_SMLOUVY at slot 1 through SetStringField when the flags are nonzero and a
        /// manager is attached; otherwise it assigns the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cISLO_SMLOUVY(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 1 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._cISLO_SMLOUVY, value);
                    return;
                }
            }
            owner._cISLO_SMLOUVY = value;
        }
        
        /// <summary>
        /// Reads DATUM_POJISTENI at slot 2. The state manager supplies the string only for an
        /// unloaded slot with positive flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dATUM_POJISTENI(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 2 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._dATUM_POJISTENI);
                    }
                }
            }
            return owner._dATUM_POJISTENI;
        }
        
        /// <summary>
        /// Writes DATUM_POJISTENI at slot 2, passing the old and new string to SetStringField when
        /// managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATUM_POJISTENI(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 2 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._dATUM_POJISTENI, value);
                    return;
                }
            }
            owner._dATUM_POJISTENI = value;
        }
        
        /// <summary>
        /// Reads DATUM_STORNA at slot 3, using GetNullableField&lt;DateTime&gt; for an unloaded
        /// slot under positive flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dATUM_STORNA(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 3 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, slot, owner._dATUM_STORNA);
                    }
                }
            }
            return owner._dATUM_STORNA;
        }
        
        /// <summary>
        /// Writes DATUM_STORNA at slot 3 through SetNullableField&lt;DateTime&gt; when managed, or
        /// directly otherwise. Null is a valid value on both paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATUM_STORNA(EntityVNP_ARCHIV owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<System.DateTime>(owner, 3 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._dATUM_STORNA, value);
                    return;
                }
            }
            owner._dATUM_STORNA = value;
        }
        
        /// <summary>
        /// Reads DATUM_ULOZENI at slot 4, asking GetNullableField&lt;DateTime&gt; only when the
        /// slot is unloaded and the flags are positive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dATUM_ULOZENI(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 4 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, slot, owner._dATUM_ULOZENI);
                    }
                }
            }
            return owner._dATUM_ULOZENI;
        }
        
        /// <summary>
        /// Writes DATUM_ULOZENI at slot 4. The old value is taken from the field before the state
        /// manager sees the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATUM_ULOZENI(EntityVNP_ARCHIV owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<System.DateTime>(owner, 4 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._dATUM_ULOZENI, value);
                    return;
                }
            }
            owner._dATUM_ULOZENI = value;
        }
        
        /// <summary>
        /// Reads DATUM_ZPROVOZNENI at slot 5 through GetStringField when needed, otherwise from the
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dATUM_ZPROVOZNENI(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 5 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._dATUM_ZPROVOZNENI);
                    }
                }
            }
            return owner._dATUM_ZPROVOZNENI;
        }
        
        /// <summary>
        /// Writes DATUM_ZPROVOZNENI at slot 5, through SetStringField when the flags are nonzero
        /// and a manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATUM_ZPROVOZNENI(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 5 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._dATUM_ZPROVOZNENI, value);
                    return;
                }
            }
            owner._dATUM_ZPROVOZNENI = value;
        }
        
        /// <summary>
        /// Reads DRUH at slot 6. A loaded slot or non-positive flags return the field without
        /// calling the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dRUH(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 6 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._dRUH);
                    }
                }
            }
            return owner._dRUH;
        }
        
        /// <summary>
        /// Writes DRUH at slot 6. A detached instance stores the string directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dRUH(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 6 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._dRUH, value);
                    return;
                }
            }
            owner._dRUH = value;
        }
        
        /// <summary>
        /// Reads DRUH_PALIVA at slot 7, the slot right after DRUH in alphabetical order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dRUH_PALIVA(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 7 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._dRUH_PALIVA);
                    }
                }
            }
            return owner._dRUH_PALIVA;
        }
        
        /// <summary>
        /// Writes DRUH_PALIVA at slot 7 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dRUH_PALIVA(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 7 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._dRUH_PALIVA, value);
                    return;
                }
            }
            owner._dRUH_PALIVA = value;
        }
        
        /// <summary>
        /// Reads EVIDENCNI_CISLO at slot 8, using GetNullableField&lt;long&gt; for an unloaded slot
        /// with positive flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_eVIDENCNI_CISLO(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 8 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<long>(owner, slot, owner._eVIDENCNI_CISLO);
                    }
                }
            }
            return owner._eVIDENCNI_CISLO;
        }
        
        /// <summary>
        /// Writes EVIDENCNI_CISLO at slot 8 through SetNullableField&lt;long&gt; when managed, or
        /// to the field otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eVIDENCNI_CISLO(EntityVNP_ARCHIV owner, System.Nullable<long> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<long>(owner, 8 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._eVIDENCNI_CISLO, value);
                    return;
                }
            }
            owner._eVIDENCNI_CISLO = value;
        }
        
        /// <summary>
        /// Reads KOD at slot 9 through GetStringField when the slot is unloaded and the flags are
        /// positive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_kOD(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 9 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._kOD);
                    }
                }
            }
            return owner._kOD;
        }
        
        /// <summary>
        /// Writes KOD at slot 9. A managed write leaves the field to the state manager; an
        /// unmanaged write assigns it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kOD(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 9 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._kOD, value);
                    return;
                }
            }
            owner._kOD = value;
        }
        
        /// <summary>
        /// Reads POCET_MIST at slot 10 with GetNullableField&lt;long&gt; under the usual
        /// conditions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_pOCET_MIST(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 10 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<long>(owner, slot, owner._pOCET_MIST);
                    }
                }
            }
            return owner._pOCET_MIST;
        }
        
        /// <summary>
        /// Writes POCET_MIST at slot 10 through SetNullableField&lt;long&gt; when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOCET_MIST(EntityVNP_ARCHIV owner, System.Nullable<long> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<long>(owner, 10 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._pOCET_MIST, value);
                    return;
                }
            }
            owner._pOCET_MIST = value;
        }
        
        /// <summary>
        /// Reads POJISTNE_DENNE at slot 11, the only getter that calls
        /// GetNullableField&lt;double&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<double> OpenAccessEnhancedGet_pOJISTNE_DENNE(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 11 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<double>(owner, slot, owner._pOJISTNE_DENNE);
                    }
                }
            }
            return owner._pOJISTNE_DENNE;
        }
        
        /// <summary>
        /// Writes POJISTNE_DENNE at slot 11 through SetNullableField&lt;double&gt;. The value is
        /// stored as given, with no rounding here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOJISTNE_DENNE(EntityVNP_ARCHIV owner, System.Nullable<double> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<double>(owner, 11 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNE_DENNE, value);
                    return;
                }
            }
            owner._pOJISTNE_DENNE = value;
        }
        
        /// <summary>
        /// Reads POJISTNE_ROCNI at slot 12 through GetNullableField&lt;long&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_pOJISTNE_ROCNI(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 12 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<long>(owner, slot, owner._pOJISTNE_ROCNI);
                    }
                }
            }
            return owner._pOJISTNE_ROCNI;
        }
        
        /// <summary>
        /// Writes POJISTNE_ROCNI at slot 12 through SetNullableField&lt;long&gt; when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOJISTNE_ROCNI(EntityVNP_ARCHIV owner, System.Nullable<long> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<long>(owner, 12 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNE_ROCNI, value);
                    return;
                }
            }
            owner._pOJISTNE_ROCNI = value;
        }
        
        /// <summary>
        /// Reads POPIS at slot 13 through GetStringField when the slot is unloaded and the flags
        /// are positive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOPIS(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 13 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._pOPIS);
                    }
                }
            }
            return owner._pOPIS;
        }
        
        /// <summary>
        /// Writes POPIS at slot 13, managed or direct according to the flags and the attached
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOPIS(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 13 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._pOPIS, value);
                    return;
                }
            }
            owner._pOPIS = value;
        }
        
        /// <summary>
        /// Reads the key field directly in every case. There is no flag test and no state manager
        /// call, so PRIMO is never fetched through the manager here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_pRIMO(EntityVNP_ARCHIV owner) {
            return owner._pRIMO;
        }
        
        /// <summary>
        /// Writes the key at slot 14 with SetField&lt;int&gt;. There is no flag test, so an
        /// attached manager sees the write even when the flags are 0. Only a detached instance
        /// stores the value directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pRIMO(EntityVNP_ARCHIV owner, int value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // 14 + 0 = 14, the index at which the static constructor registers _pRIMO with its
                // distinct flag values.
                stateManager.SetField<int>(owner, 14 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._pRIMO, value);
                return;
            }
            owner._pRIMO = value;
        }
        
        /// <summary>
        /// Reads SPZ at slot 15 through GetStringField when the slot is unloaded and the flags are
        /// positive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sPZ(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 15 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._sPZ);
                    }
                }
            }
            return owner._sPZ;
        }
        
        /// <summary>
        /// Writes SPZ at slot 15 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sPZ(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 15 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._sPZ, value);
                    return;
                }
            }
            owner._sPZ = value;
        }
        
        /// <summary>
        /// Reads TESTOVACI_VERZE at slot 16 through GetNullableField&lt;bool&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_tESTOVACI_VERZE(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 16 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<bool>(owner, slot, owner._tESTOVACI_VERZE);
                    }
                }
            }
            return owner._tESTOVACI_VERZE;
        }
        
        /// <summary>
        /// Writes TESTOVACI_VERZE at slot 16 through SetNullableField&lt;bool&gt;. True, false and
        /// null are all passed as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tESTOVACI_VERZE(EntityVNP_ARCHIV owner, System.Nullable<bool> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<bool>(owner, 16 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._tESTOVACI_VERZE, value);
                    return;
                }
            }
            owner._tESTOVACI_VERZE = value;
        }
        
        /// <summary>
        /// Reads TOVARNI_ZNACKA at slot 17. VOZIDLO_ZNACKA_TYP calls this path twice for each
        /// evaluation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tOVARNI_ZNACKA(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 17 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._tOVARNI_ZNACKA);
                    }
                }
            }
            return owner._tOVARNI_ZNACKA;
        }
        
        /// <summary>
        /// Writes TOVARNI_ZNACKA at slot 17 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tOVARNI_ZNACKA(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 17 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._tOVARNI_ZNACKA, value);
                    return;
                }
            }
            owner._tOVARNI_ZNACKA = value;
        }
        
        /// <summary>
        /// Reads TP_CISLO at slot 18 through GetStringField under the usual conditions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tP_CISLO(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 18 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._tP_CISLO);
                    }
                }
            }
            return owner._tP_CISLO;
        }
        
        /// <summary>
        /// Writes TP_CISLO at slot 18, managed or direct.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tP_CISLO(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 18 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._tP_CISLO, value);
                    return;
                }
            }
            owner._tP_CISLO = value;
        }
        
        /// <summary>
        /// Reads TP_SERIE at slot 19 through GetStringField when needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tP_SERIE(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 19 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._tP_SERIE);
                    }
                }
            }
            return owner._tP_SERIE;
        }
        
        /// <summary>
        /// Writes TP_SERIE at slot 19 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tP_SERIE(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 19 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._tP_SERIE, value);
                    return;
                }
            }
            owner._tP_SERIE = value;
        }
        
        /// <summary>
        /// Reads TYP_MODEL at slot 20. It is the second source of VOZIDLO_ZNACKA_TYP.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tYP_MODEL(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 20 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._tYP_MODEL);
                    }
                }
            }
            return owner._tYP_MODEL;
        }
        
        /// <summary>
        /// Writes TYP_MODEL at slot 20 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tYP_MODEL(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 20 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._tYP_MODEL, value);
                    return;
                }
            }
            owner._tYP_MODEL = value;
        }
        
        /// <summary>
        /// Reads UZITI at slot 21 through GetStringField when the slot is unloaded and the flags
        /// are positive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_uZITI(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 21 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._uZITI);
                    }
                }
            }
            return owner._uZITI;
        }
        
        /// <summary>
        /// Writes UZITI at slot 21, managed or direct.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uZITI(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 21 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._uZITI, value);
                    return;
                }
            }
            owner._uZITI = value;
        }
        
        /// <summary>
        /// Reads VERZE_PROGRAMU at slot 22 through GetStringField when needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vERZE_PROGRAMU(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 22 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._vERZE_PROGRAMU);
                    }
                }
            }
            return owner._vERZE_PROGRAMU;
        }
        
        /// <summary>
        /// Writes VERZE_PROGRAMU at slot 22 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vERZE_PROGRAMU(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 22 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._vERZE_PROGRAMU, value);
                    return;
                }
            }
            owner._vERZE_PROGRAMU = value;
        }
        
        /// <summary>
        /// Reads VIN_KAROSERIE at slot 23 through GetStringField under the usual conditions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vIN_KAROSERIE(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 23 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._vIN_KAROSERIE);
                    }
                }
            }
            return owner._vIN_KAROSERIE;
        }
        
        /// <summary>
        /// Writes VIN_KAROSERIE at slot 23. No format check is made on either path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vIN_KAROSERIE(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 23 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._vIN_KAROSERIE, value);
                    return;
                }
            }
            owner._vIN_KAROSERIE = value;
        }
        
        /// <summary>
        /// Reads VOZ_KAT at slot 24 through GetStringField when needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vOZ_KAT(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 24 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._vOZ_KAT);
                    }
                }
            }
            return owner._vOZ_KAT;
        }
        
        /// <summary>
        /// Writes VOZ_KAT at slot 24 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vOZ_KAT(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 24 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._vOZ_KAT, value);
                    return;
                }
            }
            owner._vOZ_KAT = value;
        }
        
        /// <summary>
        /// Reads VOZ_SKU at slot 25 through GetStringField when the slot is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vOZ_SKU(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 25 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._vOZ_SKU);
                    }
                }
            }
            return owner._vOZ_SKU;
        }
        
        /// <summary>
        /// Writes VOZ_SKU at slot 25, managed or direct.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vOZ_SKU(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 25 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._vOZ_SKU, value);
                    return;
                }
            }
            owner._vOZ_SKU = value;
        }
        
        /// <summary>
        /// Reads VYKON_KW at slot 26 through GetNullableField&lt;long&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_vYKON_KW(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 26 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<long>(owner, slot, owner._vYKON_KW);
                    }
                }
            }
            return owner._vYKON_KW;
        }
        
        /// <summary>
        /// Writes VYKON_KW at slot 26 through SetNullableField&lt;long&gt; when managed. No range
        /// check is made.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vYKON_KW(EntityVNP_ARCHIV owner, System.Nullable<long> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<long>(owner, 26 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._vYKON_KW, value);
                    return;
                }
            }
            owner._vYKON_KW = value;
        }
        
        /// <summary>
        /// Reads ZASLANO_DO_CIS at slot 27 through GetNullableField&lt;bool&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_zASLANO_DO_CIS(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 27 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<bool>(owner, slot, owner._zASLANO_DO_CIS);
                    }
                }
            }
            return owner._zASLANO_DO_CIS;
        }
        
        /// <summary>
        /// Writes ZASLANO_DO_CIS at slot 27 through SetNullableField&lt;bool&gt; when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zASLANO_DO_CIS(EntityVNP_ARCHIV owner, System.Nullable<bool> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<bool>(owner, 27 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._zASLANO_DO_CIS, value);
                    return;
                }
            }
            owner._zASLANO_DO_CIS = value;
        }
        
        /// <summary>
        /// Reads ZDVIHOVY_OBJEM at slot 28 through GetNullableField&lt;long&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_zDVIHOVY_OBJEM(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 28 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetNullableField<long>(owner, slot, owner._zDVIHOVY_OBJEM);
                    }
                }
            }
            return owner._zDVIHOVY_OBJEM;
        }
        
        /// <summary>
        /// Writes ZDVIHOVY_OBJEM at slot 28 through SetNullableField&lt;long&gt; when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zDVIHOVY_OBJEM(EntityVNP_ARCHIV owner, System.Nullable<long> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<long>(owner, 28 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._zDVIHOVY_OBJEM, value);
                    return;
                }
            }
            owner._zDVIHOVY_OBJEM = value;
        }
        
        /// <summary>
        /// Reads ZNACKA_MODEL at slot 29, the highest slot, through GetStringField when needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_zNACKA_MODEL(EntityVNP_ARCHIV owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 29 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, slot)) {
                        return stateManager.GetStringField(owner, slot, owner._zNACKA_MODEL);
                    }
                }
            }
            return owner._zNACKA_MODEL;
        }
        
        /// <summary>
        /// Writes ZNACKA_MODEL at slot 29 through SetStringField when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zNACKA_MODEL(EntityVNP_ARCHIV owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 29 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount, owner._zNACKA_MODEL, value);
                    return;
                }
            }
            owner._zNACKA_MODEL = value;
        }
        
        /// <summary>
        /// Attaches or swaps the state manager. If one is already attached, the stored reference
        /// becomes whatever its ReplacingStateManager returns, which need not be the argument. A
        /// detached instance simply takes the argument, null included.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                // The current manager receives both this instance and the proposed manager before
                // the reference changes.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Takes an absolute slot number, pulls that slot's value from the state manager and writes
        /// it into the matching private field, bypassing the setters. It requires an attached
        /// manager; with none, the member access throws NullReferenceException. Example:
        /// fieldNumber 15 selects case 15 and fills _sPZ through ReplacingStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count turns the absolute number into this class's local
            // case; with the count at 0 the two are equal. The case order must match the registry
            // array and the accessor slots.
            switch ((fieldNumber - EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._cELKOVA_HMOTNOST = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    break;
                case 1:
                    this._cISLO_SMLOUVY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._dATUM_POJISTENI = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._dATUM_STORNA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 4:
                    this._dATUM_ULOZENI = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 5:
                    this._dATUM_ZPROVOZNENI = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this._dRUH = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this._dRUH_PALIVA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this._eVIDENCNI_CISLO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    break;
                case 9:
                    this._kOD = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    this._pOCET_MIST = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    break;
                case 11:
                    this._pOJISTNE_DENNE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<double>(this, fieldNumber);
                    break;
                case 12:
                    this._pOJISTNE_ROCNI = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    break;
                case 13:
                    this._pOPIS = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // The key slot uses the non-nullable ReplacingField<int>, because _pRIMO is a
                // plain int.
                case 14:
                    this._pRIMO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 15:
                    this._sPZ = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 16:
                    this._tESTOVACI_VERZE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 17:
                    this._tOVARNI_ZNACKA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 18:
                    this._tP_CISLO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 19:
                    this._tP_SERIE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 20:
                    this._tYP_MODEL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 21:
                    this._uZITI = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 22:
                    this._vERZE_PROGRAMU = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 23:
                    this._vIN_KAROSERIE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 24:
                    this._vOZ_KAT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 25:
                    this._vOZ_SKU = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 26:
                    this._vYKON_KW = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    break;
                case 27:
                    this._zASLANO_DO_CIS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 28:
                    this._zDVIHOVY_OBJEM = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    break;
                case 29:
                    this._zNACKA_MODEL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Any local number outside 0 to 29 ends here, for example 30 or -1. The message
                // always reports slot=-1, whatever number was passed.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current private field value
        /// for the slot to the state manager, without checking the flags or the loaded state. It
        /// has the same precondition of an attached manager and uses the same slot map. For
        /// example, 26 passes _vYKON_KW through ProvidedNullableField&lt;long&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Same offset arithmetic as in OpenAccessEnhancedReplaceField, so both switches must
            // keep identical case numbering.
            switch ((fieldNumber - EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._cELKOVA_HMOTNOST);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cISLO_SMLOUVY);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dATUM_POJISTENI);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dATUM_STORNA);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dATUM_ULOZENI);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dATUM_ZPROVOZNENI);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRUH);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRUH_PALIVA);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._eVIDENCNI_CISLO);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kOD);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._pOCET_MIST);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<double>(this, fieldNumber, this._pOJISTNE_DENNE);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._pOJISTNE_ROCNI);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOPIS);
                    break;
                // The key is handed over with ProvidedField<int>, matching ReplacingField<int> in
                // the other switch.
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._pRIMO);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sPZ);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._tESTOVACI_VERZE);
                    break;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tOVARNI_ZNACKA);
                    break;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tP_CISLO);
                    break;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tP_SERIE);
                    break;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tYP_MODEL);
                    break;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uZITI);
                    break;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vERZE_PROGRAMU);
                    break;
                case 23:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vIN_KAROSERIE);
                    break;
                case 24:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZ_KAT);
                    break;
                case 25:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZ_SKU);
                    break;
                case 26:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._vYKON_KW);
                    break;
                case 27:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._zASLANO_DO_CIS);
                    break;
                case 28:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._zDVIHOVY_OBJEM);
                    break;
                case 29:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zNACKA_MODEL);
                    break;
                // An out-of-range slot throws MemberAccessException before anything is provided
                // for it.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached state manager prepare the instance before serialization; a detached
        /// instance skips the call. The manager and the flags are NonSerialized, so neither is
        /// written out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the access mode from the state manager into OpenAccessEnhancedFlags, which every
        /// accessor then tests. When detached it does nothing, so the flags keep their previous
        /// value, which is 0 on a new instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            // From this point the getters and setters route values according to the returned
            // value.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Calls OpenAccessEnhancedReplaceField for each number in order. An empty array does
        /// nothing and a null array throws. A repeated number is fetched again each time. An
        /// invalid number throws partway through, after the earlier slots have already been
        /// overwritten.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Calls OpenAccessEnhancedProvideField for each number in order. An empty array does
        /// nothing, a null array throws, duplicates are provided twice, and an invalid number stops
        /// the loop after the earlier slots have been handed over.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Parameterless factory handed to the registry as a CreateInstance delegate, so the
        /// library can produce blank, detached instances of this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new EntityVNP_ARCHIV();
        }
        
        /// <summary>
        /// Runs once for the type and registers its persistent layout. There are 30
        /// RegistryFieldInfo entries, and each array index is the slot number. Each entry finds a
        /// private field by its exact name through reflection and names the matching column. If a
        /// private field is renamed without updating its string here, GetField returns null for
        /// that entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static EntityVNP_ARCHIV() {
            // Matches the 30 entries below and the 30 of OpenAccessEnhancedGetManagedFieldCount.
            EntityVNP_ARCHIV.OpenAccessEnhancedSlotCount = 30;
            // The array index is the slot. Entries are ordered alphabetically by field name, not
            // by declaration order, and must stay aligned with the accessor slot numbers and both
            // switches.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsOfEntityVNP_ARCHIV = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[30];
            // Each field is looked up as a non-public instance field. The three booleans are the
            // same for every entry except PRIMO.
            fieldsOfEntityVNP_ARCHIV[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_cELKOVA_HMOTNOST", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "CELKOVA_HMOTNOST");
            fieldsOfEntityVNP_ARCHIV[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_cISLO_SMLOUVY", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "CISLO_SMLOUVY");
            fieldsOfEntityVNP_ARCHIV[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_dATUM_POJISTENI", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "DATUM_POJISTENI");
            fieldsOfEntityVNP_ARCHIV[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_dATUM_STORNA", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "DATUM_STORNA");
            fieldsOfEntityVNP_ARCHIV[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_dATUM_ULOZENI", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "DATUM_ULOZENI");
            fieldsOfEntityVNP_ARCHIV[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_dATUM_ZPROVOZNENI", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "DATUM_ZPROVOZNENI");
            fieldsOfEntityVNP_ARCHIV[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_dRUH", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "DRUH");
            fieldsOfEntityVNP_ARCHIV[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_dRUH_PALIVA", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "DRUH_PALIVA");
            fieldsOfEntityVNP_ARCHIV[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_eVIDENCNI_CISLO", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "EVIDENCNI_CISLO");
            fieldsOfEntityVNP_ARCHIV[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_kOD", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "KOD");
            fieldsOfEntityVNP_ARCHIV[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_pOCET_MIST", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "POCET_MIST");
            fieldsOfEntityVNP_ARCHIV[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_pOJISTNE_DENNE", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "POJISTNE_DENNE");
            fieldsOfEntityVNP_ARCHIV[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_pOJISTNE_ROCNI", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "POJISTNE_ROCNI");
            fieldsOfEntityVNP_ARCHIV[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_pOPIS", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "POPIS");
            // PRIMO is the only entry whose first flag is true and second is false, the reverse of
            // the other 29. It is the field that NewObjectIdInstance and CopyKeyFieldsFromObjectId
            // use as the IntIdentity key.
            fieldsOfEntityVNP_ARCHIV[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_pRIMO", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), true, false, false, "PRIMO");
            fieldsOfEntityVNP_ARCHIV[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_sPZ", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "SPZ");
            fieldsOfEntityVNP_ARCHIV[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_tESTOVACI_VERZE", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "TESTOVACI_VERZE");
            fieldsOfEntityVNP_ARCHIV[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_tOVARNI_ZNACKA", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "TOVARNI_ZNACKA");
            fieldsOfEntityVNP_ARCHIV[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_tP_CISLO", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "TP_CISLO");
            fieldsOfEntityVNP_ARCHIV[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_tP_SERIE", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "TP_SERIE");
            fieldsOfEntityVNP_ARCHIV[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_tYP_MODEL", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "TYP_MODEL");
            fieldsOfEntityVNP_ARCHIV[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_uZITI", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "UZITI");
            fieldsOfEntityVNP_ARCHIV[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_vERZE_PROGRAMU", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "VERZE_PROGRAMU");
            fieldsOfEntityVNP_ARCHIV[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_vIN_KAROSERIE", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "VIN_KAROSERIE");
            fieldsOfEntityVNP_ARCHIV[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_vOZ_KAT", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "VOZ_KAT");
            fieldsOfEntityVNP_ARCHIV[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_vOZ_SKU", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "VOZ_SKU");
            fieldsOfEntityVNP_ARCHIV[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_vYKON_KW", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "VYKON_KW");
            fieldsOfEntityVNP_ARCHIV[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_zASLANO_DO_CIS", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "ZASLANO_DO_CIS");
            fieldsOfEntityVNP_ARCHIV[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_zDVIHOVY_OBJEM", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "ZDVIHOVY_OBJEM");
            fieldsOfEntityVNP_ARCHIV[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_ARCHIV).GetField("_zNACKA_MODEL", (System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance)), false, true, false, "ZNACKA_MODEL");
            // No persistent base class is declared, which agrees with the inherited field count
            // staying 0.
            System.Type baseClass = null;
            // Identities of this type are single-int IntIdentity values built from _pRIMO.
            System.Type keyClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registration ties together the type, key class, slot layout, base class and factory,
            // so any slot change in the accessors needs a matching change here.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EntityVNP_ARCHIV), keyClass, fieldsOfEntityVNP_ARCHIV, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(EntityVNP_ARCHIV.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Total managed slots: the 30 of this class plus the inherited count, 30 + 0 = 30.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (30 + EntityVNP_ARCHIV.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Throws MemberAccessException in every case; this class does not support copying the key
        /// into an existing id. Ids come from OpenAccessEnhancedNewObjectIdInstance, which reads
        /// _pRIMO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Loads the key from an id straight into _pRIMO, with no state manager call and no dirty
        /// marking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // The cast throws InvalidCastException for any other id type. A null id passes the
            // cast and then fails on getKey with NullReferenceException.
            Telerik.OpenAccess.RT.OID.IntIdentity oid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._pRIMO = oid.getKey();
        }
        
        /// <summary>
        /// Wraps the current _pRIMO in an IntIdentity for this type. On an instance whose key was
        /// never set, the id holds 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityVNP_ARCHIV), this._pRIMO);
        }
        
        /// <summary>
        /// Builds the id from its string form; parsing idString is left to IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityVNP_ARCHIV), idString);
        }
        
        /// <summary>
        /// Factory for a known identity. The manager is attached first so that
        /// OpenAccessEnhancedReplaceFlags can read the flags from it; the key is copied last.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            EntityVNP_ARCHIV result = new EntityVNP_ARCHIV();
            // The new instance has no manager yet, so this call simply stores the argument.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Had the manager not been attached first, this call would do nothing and the flags
            // would stay 0.
            result.OpenAccessEnhancedReplaceFlags();
            // Writes the field rather than the PRIMO setter, which would send the key through
            // SetField<int> to the manager attached just before.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the overload above but without a key. _pRIMO stays 0 unless the state manager
        /// later fills slot 14, for example through OpenAccessEnhancedReplaceField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            EntityVNP_ARCHIV result = new EntityVNP_ARCHIV();
            // Attaching before reading the flags matters here too, since
            // OpenAccessEnhancedReplaceFlags returns early while detached.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
