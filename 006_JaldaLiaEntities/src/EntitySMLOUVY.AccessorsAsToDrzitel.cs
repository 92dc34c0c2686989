/*
 * Reads and writes the persisted fields of EntitySMLOUVY through Telerik OpenAccess, choosing per
 * call between the plain backing field and the attached state manager. Each getter reads the
 * backing field directly unless the object's flags are positive, a state manager is attached, and
 * that manager reports the field as not loaded. In that case the manager supplies the value. Each
 * setter writes the backing field directly when the flags are zero or no manager is attached.
 * Otherwise it hands the current and new value to the manager. Getter and setter of one field
 * share one index, the field's offset plus OpenAccessEnhancedInheritedFieldCount, running from 0
 * to 15 in this file. The instance helpers forward dirty, deleted, manager and identity queries to
 * the same manager and fall back to false, null or a no-op when none is attached.
 */
namespace JaldaLia.Entities
{
	#pragma warning disable 1591
	public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region OpenAccessEnhancedMethods
		/// <summary>
		/// Reports whether the named field has a change recorded by the attached state manager. An
		/// object with no manager, such as one never attached to a context, answers false rather
		/// than throwing.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			// A missing manager is treated as "nothing tracked", so callers need no null check of
			// their own.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		/// <summary>
		/// Asks the state manager whether this object is marked deleted. Without a manager the
		/// answer is false, so a detached object never reports itself deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Asks the state manager to mark the named field as changed. When no manager is attached
		/// the call returns without effect, so nothing is recorded for later.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns the persistence manager that owns this object, as given by the state manager.
		/// Returns null when no state manager is attached, so callers must expect null for detached
		/// objects.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Returns the object's identity as given by the state manager. Returns null when no state
		/// manager is attached, so a detached object has no identity here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		/// <summary>
		/// Getter for field index 0. The owner must not be null, because the first step reads its
		/// flags and a null owner would throw NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_aS_ROCNI_CASTKA(EntitySMLOUVY owner)
		{
			// Only positive flags lead to the state manager. Zero or negative flags skip the block
			// and return the backing field as it stands.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					// The index is relative to this class's own fields and is shifted past the
					// inherited ones. For example, with 2 inherited fields this field is index
					// 0+2=2. The matching setter must use the same offset.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					// Once the manager reports the field as loaded, the code falls through and
					// reads the backing field. The manager is asked for the value only while the
					// field is unloaded, and it is given the current backing value.
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<long>(owner, fieldIndex, owner._aS_ROCNI_CASTKA);
				}
			}
			// Reached on zero or negative flags, with no manager attached, or with the field
			// already loaded.
			return owner._aS_ROCNI_CASTKA;
		}
		
		/// <summary>
		/// Setter for field index 0. Unlike the getter, it bypasses the manager only when the flags
		/// are exactly zero. Negative flags still route the write through an attached manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aS_ROCNI_CASTKA(EntitySMLOUVY owner, System.Nullable<long> value)
		{
			// With zero flags the value goes straight into the backing field, and the manager is
			// never told of the change.
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._aS_ROCNI_CASTKA = value;
				return;
			}
			// With non-zero flags the manager is looked up. If none is attached, the else branch
			// stores the value directly.
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					// Passes the index, the old backing value and the new value. The store into
					// the backing field is left to the manager, so this path never assigns the
					// field here.
					objSM.SetNullableField<long>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aS_ROCNI_CASTKA, value);
				return;
			}
			else
				owner._aS_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Getter for nullable long field index 1. Same flag, manager and loaded checks as index 0.
		/// With 2 inherited fields it reads index 1+2=3.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_aS_SPLATKA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<long>(owner, fieldIndex, owner._aS_SPLATKA);
				}
			}
			return owner._aS_SPLATKA;
		}
		
		/// <summary>
		/// Setter for field index 1. Writes directly on zero flags or with no manager. Otherwise it
		/// passes the old and new nullable long to the manager at 1 plus the inherited count.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aS_SPLATKA(EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._aS_SPLATKA = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<long>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aS_SPLATKA, value);
				return;
			}
			else
				owner._aS_SPLATKA = value;
		}
		/// <summary>
		/// Getter for string field index 2. While the field is unloaded, it uses the manager's
		/// string accessor instead of the generic nullable one, passing the current backing string.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_aS_TYP(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetStringField(owner, fieldIndex, owner._aS_TYP);
				}
			}
			return owner._aS_TYP;
		}
		
		/// <summary>
		/// Setter for string field index 2. Writes directly on zero flags or with no manager.
		/// Otherwise it sends the old and new string to the manager's string setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aS_TYP(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._aS_TYP = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._aS_TYP, value);
				return;
			}
			else
				owner._aS_TYP = value;
		}
		/// <summary>
		/// Getter for string field index 3. It reads the backing field unless the flags are
		/// positive, a manager is attached and the field is not yet loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cAS_POCATEK_POJISTENI(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetStringField(owner, fieldIndex, owner._cAS_POCATEK_POJISTENI);
				}
			}
			return owner._cAS_POCATEK_POJISTENI;
		}
		
		/// <summary>
		/// Setter for string field index 3. Writes directly on zero flags or with no manager.
		/// Otherwise the manager receives the old and new string.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cAS_POCATEK_POJISTENI(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._cAS_POCATEK_POJISTENI = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cAS_POCATEK_POJISTENI, value);
				return;
			}
			else
				owner._cAS_POCATEK_POJISTENI = value;
		}
		/// <summary>
		/// Getter for nullable bool field index 4. The manager's nullable accessor is typed to bool
		/// here. A null result stays null rather than becoming false.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_cIZINEC_IC(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<bool>(owner, fieldIndex, owner._cIZINEC_IC);
				}
			}
			return owner._cIZINEC_IC;
		}
		
		/// <summary>
		/// Setter for nullable bool field index 4. Writes directly on zero flags or with no
		/// manager. Otherwise the old and new nullable bool go to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cIZINEC_IC(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._cIZINEC_IC = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<bool>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cIZINEC_IC, value);
				return;
			}
			else
				owner._cIZINEC_IC = value;
		}
		/// <summary>
		/// Getter for nullable long field index 5. It follows the same path as index 0: direct read
		/// unless flags are positive, a manager exists and the field is unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_cS_LIMIT(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<long>(owner, fieldIndex, owner._cS_LIMIT);
				}
			}
			return owner._cS_LIMIT;
		}
		
		/// <summary>
		/// Setter for nullable long field index 5. Writes directly on zero flags or with no
		/// manager. Otherwise it delegates at 5 plus the inherited count.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cS_LIMIT(EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._cS_LIMIT = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<long>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cS_LIMIT, value);
				return;
			}
			else
				owner._cS_LIMIT = value;
		}
		/// <summary>
		/// Getter for nullable long field index 6. With 4 inherited fields the manager is queried
		/// at index 6+4=10.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_cS_ROCNI_CASTKA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<long>(owner, fieldIndex, owner._cS_ROCNI_CASTKA);
				}
			}
			return owner._cS_ROCNI_CASTKA;
		}
		
		/// <summary>
		/// Setter for nullable long field index 6. It must keep the same index as its getter, or
		/// the manager would track a different field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cS_ROCNI_CASTKA(EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._cS_ROCNI_CASTKA = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<long>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cS_ROCNI_CASTKA, value);
				return;
			}
			else
				owner._cS_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Getter for nullable long field index 7. An unloaded field is fetched through the
		/// manager. A loaded one is read from the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_cS_SPLATKA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<long>(owner, fieldIndex, owner._cS_SPLATKA);
				}
			}
			return owner._cS_SPLATKA;
		}
		
		/// <summary>
		/// Setter for nullable long field index 7. Writes directly on zero flags or with no
		/// manager. Otherwise the manager receives the old and new values.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cS_SPLATKA(EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._cS_SPLATKA = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<long>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cS_SPLATKA, value);
				return;
			}
			else
				owner._cS_SPLATKA = value;
		}
		/// <summary>
		/// Getter for string field index 8. It uses the manager's string accessor while the field
		/// is unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cS_SPOLUUCAST_POPIS(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetStringField(owner, fieldIndex, owner._cS_SPOLUUCAST_POPIS);
				}
			}
			return owner._cS_SPOLUUCAST_POPIS;
		}
		
		/// <summary>
		/// Setter for string field index 8. Writes directly on zero flags or with no manager.
		/// Otherwise the write is delegated to the manager's string setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cS_SPOLUUCAST_POPIS(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._cS_SPOLUUCAST_POPIS = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cS_SPOLUUCAST_POPIS, value);
				return;
			}
			else
				owner._cS_SPOLUUCAST_POPIS = value;
		}
		/// <summary>
		/// Getter for nullable DateTime field index 9. A null date stays null through both the
		/// direct path and the manager path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dATUM_KONEC_POJISTENI(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<System.DateTime>(owner, fieldIndex, owner._dATUM_KONEC_POJISTENI);
				}
			}
			return owner._dATUM_KONEC_POJISTENI;
		}
		
		/// <summary>
		/// Setter for nullable DateTime field index 9. Writes directly on zero flags or with no
		/// manager. Otherwise the manager receives the old and new dates.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dATUM_KONEC_POJISTENI(EntitySMLOUVY owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._dATUM_KONEC_POJISTENI = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<System.DateTime>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._dATUM_KONEC_POJISTENI, value);
				return;
			}
			else
				owner._dATUM_KONEC_POJISTENI = value;
		}
		/// <summary>
		/// Getter for nullable DateTime field index 10. It follows the same loaded check as the
		/// other getters, at 10 plus the inherited count.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dATUM_POCATEK_POJISTENI(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<System.DateTime>(owner, fieldIndex, owner._dATUM_POCATEK_POJISTENI);
				}
			}
			return owner._dATUM_POCATEK_POJISTENI;
		}
		
		/// <summary>
		/// Setter for nullable DateTime field index 10. Writes directly on zero flags or with no
		/// manager. Otherwise it delegates with the old and new values.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dATUM_POCATEK_POJISTENI(EntitySMLOUVY owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._dATUM_POCATEK_POJISTENI = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<System.DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._dATUM_POCATEK_POJISTENI, value);
				return;
			}
			else
				owner._dATUM_POCATEK_POJISTENI = value;
		}
		/// <summary>
		/// Getter for non-nullable DateTime field index 11. It uses the plain generic accessor
		/// rather than the nullable one, so the result is never null. A field that was never
		/// assigned holds DateTime's default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.DateTime OpenAccessEnhancedGet_dATUM_ULOZENI_SMLOUVY(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetField<System.DateTime>(owner, fieldIndex, owner._dATUM_ULOZENI_SMLOUVY);
				}
			}
			return owner._dATUM_ULOZENI_SMLOUVY;
		}
		
		/// <summary>
		/// Setter for non-nullable DateTime field index 11. It uses the plain generic setter to
		/// match its getter, writing directly on zero flags or with no manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dATUM_ULOZENI_SMLOUVY(EntitySMLOUVY owner, System.DateTime value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._dATUM_ULOZENI_SMLOUVY = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetField<System.DateTime>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._dATUM_ULOZENI_SMLOUVY, value);
				return;
			}
			else
				owner._dATUM_ULOZENI_SMLOUVY = value;
		}
		/// <summary>
		/// Getter for non-nullable DateTime field index 12. It uses the plain generic accessor, so
		/// a value is always returned and never null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.DateTime OpenAccessEnhancedGet_dATUM_UZAVRENI_SMLOUVY(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetField<System.DateTime>(owner, fieldIndex, owner._dATUM_UZAVRENI_SMLOUVY);
				}
			}
			return owner._dATUM_UZAVRENI_SMLOUVY;
		}
		
		/// <summary>
		/// Setter for non-nullable DateTime field index 12. Writes directly on zero flags or with
		/// no manager. Otherwise it passes the old and new dates to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dATUM_UZAVRENI_SMLOUVY(EntitySMLOUVY owner, System.DateTime value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._dATUM_UZAVRENI_SMLOUVY = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetField<System.DateTime>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._dATUM_UZAVRENI_SMLOUVY, value);
				return;
			}
			else
				owner._dATUM_UZAVRENI_SMLOUVY = value;
		}
		/// <summary>
		/// Getter for nullable long field index 13. With 0 inherited fields the manager sees index
		/// 13 unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_dOP_ROCNI_CASTKA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<long>(owner, fieldIndex, owner._dOP_ROCNI_CASTKA);
				}
			}
			return owner._dOP_ROCNI_CASTKA;
		}
		
		/// <summary>
		/// Setter for nullable long field index 13. Writes directly on zero flags or with no
		/// manager. Otherwise it delegates at 13 plus the inherited count.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dOP_ROCNI_CASTKA(EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._dOP_ROCNI_CASTKA = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<long>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._dOP_ROCNI_CASTKA, value);
				return;
			}
			else
				owner._dOP_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Getter for nullable long field index 14. The manager is consulted only for positive
		/// flags on an unloaded field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_dOP_SPLATKA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetNullableField<long>(owner, fieldIndex, owner._dOP_SPLATKA);
				}
			}
			return owner._dOP_SPLATKA;
		}
		
		/// <summary>
		/// Setter for nullable long field index 14. Writes directly on zero flags or with no
		/// manager. Otherwise the manager receives the old and new values.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dOP_SPLATKA(EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._dOP_SPLATKA = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetNullableField<long>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._dOP_SPLATKA, value);
				return;
			}
			else
				owner._dOP_SPLATKA = value;
		}
		/// <summary>
		/// Getter for string field index 15, the highest index in this file. Any field added after
		/// it would take offset 16 in both its getter and setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_ADRESA_CZECH_SECTOR(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
				if (objSM != null)
				{
					int fieldIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
					if ((objSM.IsLoaded(owner, fieldIndex)) == false)
						return objSM.GetStringField(owner, fieldIndex, owner._dRZITEL_ADRESA_CZECH_SECTOR);
				}
			}
			return owner._dRZITEL_ADRESA_CZECH_SECTOR;
		}
		
		/// <summary>
		/// Setter for string field index 15. Writes directly on zero flags or with no manager.
		/// Otherwise it sends the old and new string to the manager's string setter at 15 plus the
		/// inherited count.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_ADRESA_CZECH_SECTOR(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._dRZITEL_ADRESA_CZECH_SECTOR = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager objSM = owner.OpenAccessEnhancedStateManager;
			if (objSM != null)
			{
					objSM.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_ADRESA_CZECH_SECTOR, value);
				return;
			}
			else
				owner._dRZITEL_ADRESA_CZECH_SECTOR = value;
		}
		#endregion
	}
	#pragma warning restore 1591
}
