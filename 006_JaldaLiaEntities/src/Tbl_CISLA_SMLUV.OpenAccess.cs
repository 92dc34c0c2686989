/*
 * Makes EntityCISLA_SMLUV persistable by the Telerik OpenAccess runtime. The properties in the
 * other part of the class send every read and write through the static OpenAccessEnhancedGet_/Set_
 * helpers here. Those helpers defer to an attached StateManager when one exists and otherwise use
 * the private backing fields. Each persistent field has a fixed slot number from 0 to 4, and the
 * accessors, the ReplaceField/ProvideField switches and the registry array built in the static
 * constructor must all agree on these numbers. The runtime attaches a state manager and flags
 * through OpenAccessEnhancedNewInstance, then moves values into and out of the backing fields by
 * slot number. Identity is the single integer key PRIMO, wrapped in an IntIdentity.
 */
#pragma warning disable 1591

namespace JaldaLia.Entities {
	using Telerik.OpenAccess;
	
	
	/// <summary>
	/// There are no comments for EntityCISLA_SMLUV in the schema.
	/// </summary>
	public partial class EntityCISLA_SMLUV : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Reports false for a detached object, one with no state manager; otherwise the state
		/// manager answers. The following query methods and MakeDirty use the same null guard
		/// before delegating.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// fieldName is passed to the state manager unchanged, and nothing here checks it against
		/// the five persistent property names.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// On a detached object this returns silently, so the dirty mark is not recorded anywhere.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return ;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null instead of throwing for a detached object, so callers must check for null
		/// before using the persistence manager.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Keep auto-generated code simple.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Follows the same null rule: a detached object yields a null id, and an attached one gets
		/// whatever its state manager reports.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Keep auto-generated code simple.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		/// <summary>
		/// Reads CISLO_SMLOUVY, slot 0. The state manager is consulted only when the flags are
		/// positive, a manager is attached and the slot is not yet loaded. In every other case the
		/// backing field is returned as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cISLO_SMLOUVY(EntityCISLA_SMLUV owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					// With the inherited count at 0, the relative and absolute slot numbers are
					// equal, so this passes 0 to the state manager.
					int relativeFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded slot is fetched through the state manager, which receives
					// the current backing value as well. A loaded slot falls through to the plain
					// field read below.
					if (!stateManager.IsLoaded(owner, relativeFieldNumber)) {
						return stateManager.GetStringField(owner, relativeFieldNumber, owner._cISLO_SMLOUVY);
					}
				}
			}
			return owner._cISLO_SMLOUVY;
		}
		
		/// <summary>
		/// Tests the flags with != 0, where the getter tests &gt; 0, so a negative flags value
		/// sends writes, but not reads, through the state manager. When the manager takes the
		/// write, it gets both the old and the new value, and this method returns without assigning
		/// _cISLO_SMLOUVY itself.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cISLO_SMLOUVY(EntityCISLA_SMLUV owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					stateManager.SetStringField(owner, (int)(0 + OpenAccessEnhancedInheritedFieldCount), owner._cISLO_SMLOUVY, value);
					return;
				}
			}
			owner._cISLO_SMLOUVY = value;
		}
		
		/// <summary>
		/// Same lazy-read pattern for DATUM_POUZITI on slot 1, using the nullable DateTime accessor
		/// of the state manager. A null date is a valid stored value.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Keep auto-generated code simple.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dATUM_POUZITI(EntityCISLA_SMLUV owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					int relativeFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, relativeFieldNumber)) {
						return stateManager.GetNullableField<System.DateTime>(owner, relativeFieldNumber, owner._dATUM_POUZITI);
					}
				}
			}
			return owner._dATUM_POUZITI;
		}
		
		/// <summary>
		/// Writes slot 1. A detached object, or one with flags 0, stores the value directly in
		/// _dATUM_POUZITI.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dATUM_POUZITI(EntityCISLA_SMLUV owner, System.Nullable<System.DateTime> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					stateManager.SetNullableField<System.DateTime>(owner, (int)(1 + OpenAccessEnhancedInheritedFieldCount), owner._dATUM_POUZITI, value);
					return;
				}
			}
			owner._dATUM_POUZITI = value;
		}
		
		/// <summary>
		/// Same lazy-read pattern for KOD_POJISTOVNY on slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kOD_POJISTOVNY(EntityCISLA_SMLUV owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					int relativeFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, relativeFieldNumber)) {
						return stateManager.GetStringField(owner, relativeFieldNumber, owner._kOD_POJISTOVNY);
					}
				}
			}
			return owner._kOD_POJISTOVNY;
		}
		
		/// <summary>
		/// Writes slot 2 under the same flags and state-manager rule as the other setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kOD_POJISTOVNY(EntityCISLA_SMLUV owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					stateManager.SetStringField(owner, (int)(2 + OpenAccessEnhancedInheritedFieldCount), owner._kOD_POJISTOVNY, value);
					return;
				}
			}
			owner._kOD_POJISTOVNY = value;
		}
		
		/// <summary>
		/// Unlike the other getters, this returns the key field directly with no flags or loaded
		/// check, so PRIMO is never fetched lazily through the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_pRIMO(EntityCISLA_SMLUV owner) {
			return owner._pRIMO;
		}
		
		/// <summary>
		/// Checks only for a state manager and ignores the flags, so any attached object hands key
		/// writes on slot 3 to the manager. A detached object stores the value directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pRIMO(EntityCISLA_SMLUV owner, int value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
			if (stateManager != null) {
				stateManager.SetField<int>(owner, (int)(3 + OpenAccessEnhancedInheritedFieldCount), owner._pRIMO, value);
				return;
			}
			owner._pRIMO = value;
		}
		
		/// <summary>
		/// Same lazy-read pattern for TESTOVACI_VERZE on slot 4, using the nullable bool accessor.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Keep auto-generated code simple.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_tESTOVACI_VERZE(EntityCISLA_SMLUV owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					int relativeFieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, relativeFieldNumber)) {
						return stateManager.GetNullableField<bool>(owner, relativeFieldNumber, owner._tESTOVACI_VERZE);
					}
				}
			}
			return owner._tESTOVACI_VERZE;
		}
		
		/// <summary>
		/// Writes slot 4 under the same flags and state-manager rule.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tESTOVACI_VERZE(EntityCISLA_SMLUV owner, System.Nullable<bool> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; 
				if (stateManager != null) {
					stateManager.SetNullableField<bool>(owner, (int)(4 + OpenAccessEnhancedInheritedFieldCount), owner._tESTOVACI_VERZE, value);
					return;
				}
			}
			owner._tESTOVACI_VERZE = value;
		}
		
		/// <summary>
		/// When a manager is already attached, it is asked through ReplacingStateManager to produce
		/// the successor, and that result is stored. Only a detached object takes the new manager
		/// as given.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				this.OpenAccessEnhancedStateManager = stateManager;
			}
		}

		/// <summary>
		/// Lets the state manager push a value into one backing field. For example, fieldNumber 2
		/// minus an inherited count of 0 gives case 2, which assigns _kOD_POJISTOVNY from
		/// ReplacingStringField. The state manager is dereferenced without a null check, so this
		/// must only be called while one is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code can be complex.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code can be coupled.")]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			int relativeFieldNumber = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
			switch (relativeFieldNumber)
			{
				case 0:
					this._cISLO_SMLOUVY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					this._dATUM_POUZITI = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 2:
					this._kOD_POJISTOVNY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3:
					this._pRIMO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 4:
					this._tESTOVACI_VERZE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				// Any number outside 0 to 4 after the subtraction throws. Adding a persistent
				// field needs a new case here, in ProvideField, in the accessors and in the
				// registry array.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: hands the current backing value of one slot to the state
		/// manager, using the same slot-to-field mapping. It also requires an attached state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code can be complex.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code can be coupled.")]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			int relativeFieldNumber = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
			switch (relativeFieldNumber)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cISLO_SMLOUVY);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dATUM_POUZITI);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kOD_POJISTOVNY);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._pRIMO);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._tESTOVACI_VERZE);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Does nothing for a detached object; otherwise lets the state manager prepare the entity
		/// before serialization.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null) return ;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Copies the flags from the state manager. The accessors test this value, so while it
		/// stays 0, reads and writes of the non-key properties bypass the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) return ;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies each slot number in array order. An empty array does nothing, and a null array
		/// throws. An invalid number throws after the earlier slots have already been replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides each listed slot in order, with the same empty, null and invalid-number
		/// behaviour as ReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Factory registered with the runtime in the static constructor. It yields a plain
		/// detached instance with no state manager and flags 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new EntityCISLA_SMLUV();
		}
		
		/// <summary>
		/// Builds the persistence metadata once per type and registers it before the runtime can
		/// create or manage instances.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static EntityCISLA_SMLUV()
		{
			// Must equal the registry array length, the number of switch cases and the 5 in
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 5;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
			// Array index equals slot number: 0 CISLO_SMLOUVY, 1 DATUM_POUZITI, 2 KOD_POJISTOVNY,
			// 3 PRIMO, 4 TESTOVACI_VERZE. This is the alphabetical order of the backing field
			// names. Each name string must match a private instance field exactly, or GetField
			// returns null.
			persistentFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityCISLA_SMLUV).GetField("_cISLO_SMLOUVY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CISLO_SMLOUVY");
			persistentFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityCISLA_SMLUV).GetField("_dATUM_POUZITI", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DATUM_POUZITI");
			persistentFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityCISLA_SMLUV).GetField("_kOD_POJISTOVNY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "KOD_POJISTOVNY");
			// PRIMO is the only entry with a different flag pattern, which matches its role as the
			// key copied to and from IntIdentity.
			persistentFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityCISLA_SMLUV).GetField("_pRIMO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "PRIMO");
			persistentFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityCISLA_SMLUV).GetField("_tESTOVACI_VERZE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TESTOVACI_VERZE");
			// No persistent base type, which matches the inherited field count of 0.
			global::System.Type baseType = null;
			global::System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// Binds the type to an integer identity, the five slot descriptions and the factory
			// delegate.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EntityCISLA_SMLUV), oidType, persistentFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// 5 plus the inherited count, so 5 for this class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 5 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Always throws. Key fields are never copied out into an object id by this method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Restores _pRIMO from an id. An id of another IObjectId type fails the cast with
		/// InvalidCastException, and a null id throws when getKey is called.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity keyOid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
			this._pRIMO = keyOid.getKey(); 

		}
		
		/// <summary>
		/// Wraps the current key. For example, an entity with PRIMO 42 yields
		/// IntIdentity(EntityCISLA_SMLUV, 42), even if the entity has not been saved yet.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityCISLA_SMLUV), this._pRIMO); 

		}
		
		/// <summary>
		/// Builds the identity from its string form; the parsing is left to IntIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityCISLA_SMLUV), idString); 

		}
		
		/// <summary>
		/// The order matters. The state manager is attached first because ReplaceFlags returns
		/// early without one. The flags are set next so the accessors route through the manager.
		/// The key is copied last, straight into _pRIMO without going through the setter.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "1", Justification = "Validate auto-generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			EntityCISLA_SMLUV result = new EntityCISLA_SMLUV();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags ();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		/// <summary>
		/// Same as the overload above but without a key, so _pRIMO stays 0 until set.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Validate auto-generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			EntityCISLA_SMLUV result = new EntityCISLA_SMLUV();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags ();
			return result;
		}

		/// <summary>
		/// Declared without an initializer and not set by the static constructor, so it holds 0,
		/// and slot numbers are used unshifted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Null while the object is detached, and every null-guarded method then falls back to the
		/// backing fields. Being non-serialized, it is null again on a deserialized copy.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Tested by the accessors as &gt; 0 for reads and != 0 for writes. It is also
		/// non-serialized, so a deserialized copy starts at 0 and bypasses the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Set to 5 in the static constructor, one per persistent slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
	}
}
#pragma warning restore 1591
