/*
 * Defines a persistent entity with twenty values kept in private fields. Each value is exposed by
 * a virtual property, and every property goes through a static get/set helper rather than touching
 * its field. When an instance has an OpenAccess state manager and a nonzero flags value, the
 * helpers for every field except PRIMO hand control to the manager: reads of unloaded slots are
 * answered by it, and writes are passed to it instead of being stored. The manager moves values in
 * and out through the replace and provide methods, which address each field by a slot number from
 * 0 to 19; the static constructor registers the slots in the same order. PRIMO is the single-field
 * IntIdentity key, copied in from an object id and used to build new ones, while an instance with
 * no manager behaves as a plain object over its fields.
 */
namespace JaldaLia.Entities
{
    using System;
    using System.ComponentModel;
    
    #region PersistentTypes
    /// <summary>
    /// Implements the PersistenceCapable contract through the members below. The public
    /// parameterless constructor and the private factory both produce an instance with no state
    /// manager, flags 0 and key 0.
    /// </summary>
    public class EntityVNP_POJISTENY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    #region PersistenceCapableImplementation
        /// <summary>
        /// These fields hold the raw values. No shown code depends on their declaration order:
        /// slots are numbered by field name in alphabetical order, so for example _aDRESA_MESTO is
        /// slot 0 and _tITUL is slot 19.
        /// </summary>
        private string _tITUL;
        private string _sTATNI_PRISLUSNOST;
        private string _rODNE_CISLO;
        private string _nAZEV_FIRMY;
        /// <summary>
        /// The only int field and the identity key. It is read by NewObjectIdInstance() and written
        /// by CopyKeyFieldsFromObjectId, so until a key is supplied it keeps the default 0.
        /// </summary>
        private int _pRIMO;
        private string _tELEFON_CC;
        private string _tELEFON;
        /// <summary>
        /// One of the two Nullable&lt;Boolean&gt; fields, the other being _tESTOVACI_VERZE. Both go
        /// through the Nullable variants of the state manager calls, so null stays distinct from
        /// false.
        /// </summary>
        private System.Nullable<Boolean> _pLATCE_DPH;
        private string _oP_CISLO;
        private string _mOBIL_CC;
        private string _mOBIL;
        private string _iC;
        private string _dIC;
        private string _aDRESA_ULICE_NAZEV;
        private string _aDRESA_ULICE_CP;
        private string _aDRESA_PSC;
        private string _aDRESA_MESTO;
        private string _pRIJMENI;
        private string _jMENO;
        private System.Nullable<Boolean> _tESTOVACI_VERZE;
    
        /// <summary>
        /// Added to every slot index and subtracted in the replace/provide switches. Because it is
        /// 0 and the registered base type is null, local slot n is also global field number n.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        /// <summary>
        /// Null while the instance is detached, and NonSerialized, so a deserialized copy starts
        /// detached. Every method below tests it for null except ReplaceField and ProvideField,
        /// which use it directly and throw NullReferenceException when it is null.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. Getters consult the manager only when this
        /// is positive, and setters whenever it is nonzero. At 0 every property except PRIMO's
        /// setter works on the raw field, even with a manager attached.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Equals the number of managed slots, which is also the length of the registry array in
        /// the static constructor and the value of GetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 20;
    
        /// <summary>
        /// Each property forwards to a static helper that takes this as owner. Keeping access
        /// inside the helpers is what lets the manager intercept reads and writes. Code in this
        /// class that assigns the underscore fields directly skips both the load check and the
        /// manager's set call.
        /// </summary>
        public virtual string TITUL {
            get { return OpenAccessEnhancedGet_tITUL(this); }
            set { OpenAccessEnhancedSet_tITUL(this, value); }
        }
        
        public virtual string STATNI_PRISLUSNOST {
            get { return OpenAccessEnhancedGet_sTATNI_PRISLUSNOST(this); }
            set { OpenAccessEnhancedSet_sTATNI_PRISLUSNOST(this, value); }
        }
        
        public virtual string RODNE_CISLO {
            get { return OpenAccessEnhancedGet_rODNE_CISLO(this); }
            set { OpenAccessEnhancedSet_rODNE_CISLO(this, value); }
        }
        
        public virtual string NAZEV_FIRMY {
            get { return OpenAccessEnhancedGet_nAZEV_FIRMY(this); }
            set { OpenAccessEnhancedSet_nAZEV_FIRMY(this, value); }
        }
        
        /// <summary>
        /// Unlike the other properties, reading PRIMO never consults the state manager. Writing it
        /// involves the manager whenever one is attached, whatever the flags.
        /// </summary>
        public virtual int PRIMO {
            get { return OpenAccessEnhancedGet_pRIMO(this); }
            set { OpenAccessEnhancedSet_pRIMO(this, value); }
        }
        
        public virtual string TELEFON_CC {
            get { return OpenAccessEnhancedGet_tELEFON_CC(this); }
            set { OpenAccessEnhancedSet_tELEFON_CC(this, value); }
        }
        
        public virtual string TELEFON {
            get { return OpenAccessEnhancedGet_tELEFON(this); }
            set { OpenAccessEnhancedSet_tELEFON(this, value); }
        }
        
        /// <summary>
        /// Three-valued: null, true and false all pass through the nullable manager calls
        /// unchanged.
        /// </summary>
        public virtual System.Nullable<Boolean> PLATCE_DPH {
            get { return OpenAccessEnhancedGet_pLATCE_DPH(this); }
            set { OpenAccessEnhancedSet_pLATCE_DPH(this, value); }
        }
        
        public virtual string OP_CISLO {
            get { return OpenAccessEnhancedGet_oP_CISLO(this); }
            set { OpenAccessEnhancedSet_oP_CISLO(this, value); }
        }
        
        public virtual string MOBIL_CC {
            get { return OpenAccessEnhancedGet_mOBIL_CC(this); }
            set { OpenAccessEnhancedSet_mOBIL_CC(this, value); }
        }
        
        public virtual string MOBIL {
            get { return OpenAccessEnhancedGet_mOBIL(this); }
            set { OpenAccessEnhancedSet_mOBIL(this, value); }
        }
        
        public virtual string IC {
            get { return OpenAccessEnhancedGet_iC(this); }
            set { OpenAccessEnhancedSet_iC(this, value); }
        }
        
        public virtual string DIC {
            get { return OpenAccessEnhancedGet_dIC(this); }
            set { OpenAccessEnhancedSet_dIC(this, value); }
        }
        
        public virtual string ADRESA_ULICE_NAZEV {
            get { return OpenAccessEnhancedGet_aDRESA_ULICE_NAZEV(this); }
            set { OpenAccessEnhancedSet_aDRESA_ULICE_NAZEV(this, value); }
        }
        
        public virtual string ADRESA_ULICE_CP {
            get { return OpenAccessEnhancedGet_aDRESA_ULICE_CP(this); }
            set { OpenAccessEnhancedSet_aDRESA_ULICE_CP(this, value); }
        }
        
        public virtual string ADRESA_PSC {
            get { return OpenAccessEnhancedGet_aDRESA_PSC(this); }
            set { OpenAccessEnhancedSet_aDRESA_PSC(this, value); }
        }
        
        public virtual string ADRESA_MESTO {
            get { return OpenAccessEnhancedGet_aDRESA_MESTO(this); }
            set { OpenAccessEnhancedSet_aDRESA_MESTO(this, value); }
        }
        
        public virtual string PRIJMENI {
            get { return OpenAccessEnhancedGet_pRIJMENI(this); }
            set { OpenAccessEnhancedSet_pRIJMENI(this, value); }
        }
        
        public virtual string JMENO {
            get { return OpenAccessEnhancedGet_jMENO(this); }
            set { OpenAccessEnhancedSet_jMENO(this, value); }
        }
        
        public virtual System.Nullable<Boolean> TESTOVACI_VERZE {
            get { return OpenAccessEnhancedGet_tESTOVACI_VERZE(this); }
            set { OpenAccessEnhancedSet_tESTOVACI_VERZE(this, value); }
        }
        /// <summary>
        /// Leaves the manager null and the flags 0, so the Is* queries return false and the
        /// properties store straight into the fields until ReplaceStateManager attaches a manager.
        /// </summary>
        public EntityVNP_POJISTENY() {}

        #region PersistenceCapable implementation

        /// <summary>
        /// This and the other state queries return false for a detached instance instead of
        /// throwing; otherwise they forward the question with this as the argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is forwarded unchanged; this class neither checks it nor maps it to a slot
        /// number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached instance, so marking a transient object dirty leaves no
        /// trace.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null when detached, so callers have to handle a missing persistence manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when detached, although an id for such an instance can still be built from
        /// PRIMO with NewObjectIdInstance().
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Slot 0. The raw field is returned unless all three hold: flags is positive, a manager is
        /// attached, and IsLoaded reports slot 0 as not loaded. Only then is the manager asked for
        /// the value. The helper never writes that answer into the field itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aDRESA_MESTO(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        // The current field value is passed along with the request, and whatever
                        // the manager returns, null included, goes back to the caller unchanged.
                        return stateManager.GetStringField(owner, index, owner._aDRESA_MESTO);
                    }
                }
            }
            return owner._aDRESA_MESTO;
        }

        /// <summary>
        /// With nonzero flags and an attached manager, the old and new values go to SetStringField
        /// at slot 0 and the method returns without assigning the field. The stored value then
        /// changes only if the manager writes it back, for example through ReplaceField. Otherwise
        /// the value is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDRESA_MESTO(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aDRESA_MESTO, value);
                    return;
                }
            }
            owner._aDRESA_MESTO = value;
        }

        /// <summary>
        /// Slot 1, with index 1 + 0 = 1. The load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aDRESA_PSC(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._aDRESA_PSC);
                    }
                }
            }
            return owner._aDRESA_PSC;
        }

        /// <summary>
        /// Slot 1. A flags value of -1 counts as nonzero here, so the manager intercepts the write,
        /// whereas the matching getter would skip the manager because -1 is not positive.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDRESA_PSC(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aDRESA_PSC, value);
                    return;
                }
            }
            owner._aDRESA_PSC = value;
        }

        /// <summary>
        /// Slot 2. With flags 0 this returns _aDRESA_ULICE_CP directly, even if a manager is
        /// attached and the slot is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aDRESA_ULICE_CP(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._aDRESA_ULICE_CP);
                    }
                }
            }
            return owner._aDRESA_ULICE_CP;
        }

        /// <summary>
        /// Slot 2; the same old-and-new hand-off as the other string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDRESA_ULICE_CP(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._aDRESA_ULICE_CP, value);
                    return;
                }
            }
            owner._aDRESA_ULICE_CP = value;
        }

        /// <summary>
        /// Slot 3. The manager is asked only when it is attached, the flags are positive and the
        /// slot is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aDRESA_ULICE_NAZEV(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._aDRESA_ULICE_NAZEV);
                    }
                }
            }
            return owner._aDRESA_ULICE_NAZEV;
        }

        /// <summary>
        /// Slot 3. A detached instance simply stores the value, and nothing records the change for
        /// later.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDRESA_ULICE_NAZEV(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._aDRESA_ULICE_NAZEV, value);
                    return;
                }
            }
            owner._aDRESA_ULICE_NAZEV = value;
        }

        /// <summary>
        /// Slot 4. Example: with flags 1, a manager attached and slot 4 unloaded, reading DIC
        /// returns GetStringField(owner, 4, _dIC) rather than the raw field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dIC(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._dIC);
                    }
                }
            }
            return owner._dIC;
        }

        /// <summary>
        /// Slot 4. The index 4 is recomputed here and must stay equal to the getter's index and to
        /// case 4 in both switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dIC(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._dIC, value);
                    return;
                }
            }
            owner._dIC = value;
        }

        /// <summary>
        /// Slot 5. If IsLoaded reports the slot as loaded, the raw field is returned without any
        /// further call to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iC(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._iC);
                    }
                }
            }
            return owner._iC;
        }

        /// <summary>
        /// Slot 5. Example: with flags 1 and a manager attached, setting IC to a new string calls
        /// SetStringField(owner, 5, old, new) and leaves _iC as it was.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iC(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._iC, value);
                    return;
                }
            }
            owner._iC = value;
        }

        /// <summary>
        /// Slot 6; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_jMENO(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._jMENO);
                    }
                }
            }
            return owner._jMENO;
        }

        /// <summary>
        /// Slot 6; the write is handed to the manager under the same conditions as the other string
        /// setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jMENO(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._jMENO, value);
                    return;
                }
            }
            owner._jMENO = value;
        }

        /// <summary>
        /// Slot 7. The MOBIL and MOBIL_CC pair sits at adjacent slots 7 and 8 because of the
        /// alphabetical numbering.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mOBIL(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._mOBIL);
                    }
                }
            }
            return owner._mOBIL;
        }

        /// <summary>
        /// Slot 7. Assigning null is handled like any other string: passed to the manager when
        /// attached with nonzero flags, otherwise stored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mOBIL(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._mOBIL, value);
                    return;
                }
            }
            owner._mOBIL = value;
        }

        /// <summary>
        /// Slot 8; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mOBIL_CC(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._mOBIL_CC);
                    }
                }
            }
            return owner._mOBIL_CC;
        }

        /// <summary>
        /// Slot 8. Renumbering this slot would also require changing case 8 in both switches and
        /// fields[8] in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mOBIL_CC(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._mOBIL_CC, value);
                    return;
                }
            }
            owner._mOBIL_CC = value;
        }

        /// <summary>
        /// Slot 9; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nAZEV_FIRMY(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._nAZEV_FIRMY);
                    }
                }
            }
            return owner._nAZEV_FIRMY;
        }

        /// <summary>
        /// Slot 9; the write is handed to the manager under the same conditions as the other string
        /// setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nAZEV_FIRMY(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._nAZEV_FIRMY, value);
                    return;
                }
            }
            owner._nAZEV_FIRMY = value;
        }

        /// <summary>
        /// Slot 10; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_oP_CISLO(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._oP_CISLO);
                    }
                }
            }
            return owner._oP_CISLO;
        }

        /// <summary>
        /// Slot 10; the write is handed to the manager under the same conditions as the other
        /// string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oP_CISLO(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._oP_CISLO, value);
                    return;
                }
            }
            owner._oP_CISLO = value;
        }

        /// <summary>
        /// Slot 11. This follows the string getter pattern but calls
        /// GetNullableField&lt;Boolean&gt;, so a manager answer of null comes back as null, not
        /// false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<Boolean> OpenAccessEnhancedGet_pLATCE_DPH(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return (System.Nullable<Boolean>)stateManager.GetNullableField<Boolean>(owner, index, owner._pLATCE_DPH);
                    }
                }
            }
            return owner._pLATCE_DPH;
        }

        /// <summary>
        /// Slot 11. The old and new nullable values go to SetNullableField&lt;Boolean&gt;, which is
        /// the counterpart of case 11 in ReplaceField and ProvideField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pLATCE_DPH(EntityVNP_POJISTENY owner, System.Nullable<Boolean> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetNullableField<Boolean>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._pLATCE_DPH, value);
                    return;
                }
            }
            owner._pLATCE_DPH = value;
        }

        /// <summary>
        /// Slot 12; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pRIJMENI(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._pRIJMENI);
                    }
                }
            }
            return owner._pRIJMENI;
        }

        /// <summary>
        /// Slot 12; the write is handed to the manager under the same conditions as the other
        /// string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pRIJMENI(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._pRIJMENI, value);
                    return;
                }
            }
            owner._pRIJMENI = value;
        }

        /// <summary>
        /// Slot 13 is never loaded on demand. The result is whatever CopyKeyFieldsFromObjectId,
        /// ReplaceField slot 13 or a detached set last stored in _pRIMO.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_pRIMO(EntityVNP_POJISTENY owner) {
            return owner._pRIMO;
        }

        /// <summary>
        /// There is no flags test here, so any attached manager receives SetField&lt;Int32&gt; at
        /// slot 13 with the old and new key, and the field keeps its old value. Only a detached
        /// instance assigns it directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pRIMO(EntityVNP_POJISTENY owner, int value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetField<Int32>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._pRIMO, value);
                return;
            }
            owner._pRIMO = value;
        }

        /// <summary>
        /// Slot 14, which follows PRIMO's slot 13 in the alphabetical numbering; the load-on-read
        /// rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rODNE_CISLO(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._rODNE_CISLO);
                    }
                }
            }
            return owner._rODNE_CISLO;
        }

        /// <summary>
        /// Slot 14; the write is handed to the manager under the same conditions as the other
        /// string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rODNE_CISLO(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._rODNE_CISLO, value);
                    return;
                }
            }
            owner._rODNE_CISLO = value;
        }

        /// <summary>
        /// Slot 15; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sTATNI_PRISLUSNOST(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._sTATNI_PRISLUSNOST);
                    }
                }
            }
            return owner._sTATNI_PRISLUSNOST;
        }

        /// <summary>
        /// Slot 15; the write is handed to the manager under the same conditions as the other
        /// string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTATNI_PRISLUSNOST(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._sTATNI_PRISLUSNOST, value);
                    return;
                }
            }
            owner._sTATNI_PRISLUSNOST = value;
        }

        /// <summary>
        /// Slot 16; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tELEFON(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._tELEFON);
                    }
                }
            }
            return owner._tELEFON;
        }

        /// <summary>
        /// Slot 16; the write is handed to the manager under the same conditions as the other
        /// string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tELEFON(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._tELEFON, value);
                    return;
                }
            }
            owner._tELEFON = value;
        }

        /// <summary>
        /// Slot 17; the load-on-read rule is the same as for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tELEFON_CC(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 17 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._tELEFON_CC);
                    }
                }
            }
            return owner._tELEFON_CC;
        }

        /// <summary>
        /// Slot 17; the write is handed to the manager under the same conditions as the other
        /// string setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tELEFON_CC(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._tELEFON_CC, value);
                    return;
                }
            }
            owner._tELEFON_CC = value;
        }

        /// <summary>
        /// Slot 18, the second nullable slot, read through GetNullableField&lt;Boolean&gt; like
        /// slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<Boolean> OpenAccessEnhancedGet_tESTOVACI_VERZE(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return (System.Nullable<Boolean>)stateManager.GetNullableField<Boolean>(owner, index, owner._tESTOVACI_VERZE);
                    }
                }
            }
            return owner._tESTOVACI_VERZE;
        }

        /// <summary>
        /// Slot 18; the write goes through SetNullableField&lt;Boolean&gt; under the usual
        /// nonzero-flags condition.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tESTOVACI_VERZE(EntityVNP_POJISTENY owner, System.Nullable<Boolean> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetNullableField<Boolean>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._tESTOVACI_VERZE, value);
                    return;
                }
            }
            owner._tESTOVACI_VERZE = value;
        }

        /// <summary>
        /// Slot 19, the highest slot. It is last only because of its field name, not because of its
        /// position among the declarations.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tITUL(EntityVNP_POJISTENY owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index)) {
                        return stateManager.GetStringField(owner, index, owner._tITUL);
                    }
                }
            }
            return owner._tITUL;
        }

        /// <summary>
        /// Slot 19. Example: with flags 2 and a manager attached, setting TITUL calls
        /// SetStringField(owner, 19, _tITUL, value) and returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tITUL(EntityVNP_POJISTENY owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._tITUL, value);
                    return;
                }
            }
            owner._tITUL = value;
        }

        /// <summary>
        /// When a manager is already attached, that manager chooses the successor through
        /// ReplacingStringManager's counterpart, ReplacingStateManager, given the proposed one, and
        /// its result is stored. Only a detached instance takes the argument as is, so passing null
        /// to a detached instance leaves it detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if (this.OpenAccessEnhancedStateManager != null) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Lets the manager push a value into one slot: fieldNumber minus the inherited count
        /// selects the field. For example, 11 fills _pLATCE_DPH through
        /// ReplacingNullableField&lt;Boolean&gt;, and 13 fills the key _pRIMO through
        /// ReplacingField&lt;Int32&gt;. The field is assigned directly, so no set call is sent back
        /// to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {

            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    _aDRESA_MESTO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    _aDRESA_PSC = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    _aDRESA_ULICE_CP = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    _aDRESA_ULICE_NAZEV = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 4:
                    _dIC = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 5:
                    _iC = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    _jMENO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 7:
                    _mOBIL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 8:
                    _mOBIL_CC = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 9:
                    _nAZEV_FIRMY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 10:
                    _oP_CISLO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 11:
                    _pLATCE_DPH = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
                    return;
                case 12:
                    _pRIJMENI = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 13:
                    _pRIMO = this.OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                    return;
                case 14:
                    _rODNE_CISLO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 15:
                    _sTATNI_PRISLUSNOST = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 16:
                    _tELEFON = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 17:
                    _tELEFON_CC = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 18:
                    _tESTOVACI_VERZE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
                    return;
                case 19:
                    _tITUL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    // Any number outside 0 to 19, such as 20 or -1, ends here. The message text is
                    // fixed and does not contain the number actually passed.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        

        /// <summary>
        /// The reverse of ReplaceField: hands the current raw value of one slot to the manager. It
        /// reads fields directly rather than through the getters, so an unloaded slot is reported
        /// with whatever the field holds and no load request is made.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {

            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _aDRESA_MESTO);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _aDRESA_PSC);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _aDRESA_ULICE_CP);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _aDRESA_ULICE_NAZEV);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dIC);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _iC);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _jMENO);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mOBIL);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mOBIL_CC);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nAZEV_FIRMY);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _oP_CISLO);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<Boolean>(this, fieldNumber, _pLATCE_DPH);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _pRIJMENI);
                    return;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _pRIMO);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rODNE_CISLO);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sTATNI_PRISLUSNOST);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tELEFON);
                    return;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tELEFON_CC);
                    return;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<Boolean>(this, fieldNumber, _tESTOVACI_VERZE);
                    return;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tITUL);
                    return;
                default:
                    // Reached for any slot outside 0 to 19, as in ReplaceField.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached manager act before serialization, while detached instances skip it. The
        /// manager and flags fields are NonSerialized and are not written anyway.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the flags from the manager, and a detached instance keeps its current flags.
        /// Because the helpers gate on the flags, this call after attaching is what turns on
        /// interception, which is why NewInstance calls it right after ReplaceStateManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces slots in array order. An empty array does nothing, a repeated number is
        /// replaced twice, and an out-of-range number throws partway, leaving the earlier slots
        /// already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides slots in array order with the same handling of empty, repeated and out-of-range
        /// numbers as ReplaceFields; a null array throws NullReferenceException at Length.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Registered as the CreateInstance delegate in the static constructor; it returns a
        /// detached instance with flags 0 and key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EntityVNP_POJISTENY();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static EntityVNP_POJISTENY() {
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[20];

            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_aDRESA_MESTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADRESA_MESTO");
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_aDRESA_PSC", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADRESA_PSC");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_aDRESA_ULICE_CP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADRESA_ULICE_CP");
            fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_aDRESA_ULICE_NAZEV", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADRESA_ULICE_NAZEV");
            fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_dIC", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DIC");
            fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_iC", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IC");
            fields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_jMENO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "JMENO");
            fields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_mOBIL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MOBIL");
            fields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_mOBIL_CC", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MOBIL_CC");
            fields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_nAZEV_FIRMY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NAZEV_FIRMY");
            fields[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_oP_CISLO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OP_CISLO");
            fields[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_pLATCE_DPH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PLATCE_DPH");
            fields[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_pRIJMENI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PRIJMENI");
            // PRIMO is the only entry registered with the first flag true and the second false,
            // the reverse of the other nineteen; it is also the field the identity methods read
            // and write.
            fields[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_pRIMO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "PRIMO");
            fields[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_rODNE_CISLO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RODNE_CISLO");
            fields[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_sTATNI_PRISLUSNOST", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "STATNI_PRISLUSNOST");
            fields[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_tELEFON", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TELEFON");
            fields[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_tELEFON_CC", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TELEFON_CC");
            fields[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_tESTOVACI_VERZE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TESTOVACI_VERZE");
            fields[19] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityVNP_POJISTENY).GetField("_tITUL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TITUL");

            // A null base type agrees with the inherited field count of 0. IntIdentity is
            // registered as the identity class, matching the IntIdentity casts and constructors in
            // the object id methods.
            Type baseType = null;
            Type persistent = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EntityVNP_POJISTENY), persistent, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }


        /// <summary>
        /// Returns 20 + 0 = 20, which must stay equal to the slot count and the registry array
        /// length.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 20 + OpenAccessEnhancedInheritedFieldCount;
        }


        #endregion
        #region ObjectIdHandling

        /// <summary>
        /// Throws whenever it is called. For this int key, ids are built by NewObjectIdInstance()
        /// from PRIMO instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // In case of single field identity
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to IntIdentity, so another id type throws InvalidCastException and a null
        /// id throws NullReferenceException at getKey. The key goes straight into _pRIMO, skipping
        /// the setter, so the manager is not told of it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // In case of single field identity
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._pRIMO = oid.getKey();
        }

        /// <summary>
        /// Example: with _pRIMO = 42 this returns IntIdentity(typeof(EntityVNP_POJISTENY), 42), and
        /// an instance whose key was never set gives key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // In case of single field identity
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityVNP_POJISTENY), this._pRIMO);
        }

        /// <summary>
        /// Turning idString into a key is left to the IntIdentity constructor; this instance's key
        /// field is neither read nor changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // In case of single field identity
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityVNP_POJISTENY), idString);
        }

        /// <summary>
        /// Order matters. The manager is attached first so that ReplaceFlags has a manager to ask;
        /// the flags are taken next so the helpers start intercepting; the key is copied last,
        /// directly into the field. The instance this is called on serves only as a prototype, and
        /// its own state is untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            EntityVNP_POJISTENY result = new EntityVNP_POJISTENY();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same sequence as the overload above without the key step, so PRIMO stays 0 until the
            // manager supplies it, for example through ReplaceField slot 13.
            EntityVNP_POJISTENY result = new EntityVNP_POJISTENY();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
    
        #endregion
    }
    #endregion
}
