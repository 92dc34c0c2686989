/*
 * Reads and writes eighteen persisted fields of EntitySMLOUVY through paired static getters and
 * setters that take the entity as `owner`. Each getter asks the attached state manager for the
 * value only when that field's slot is not yet loaded, and otherwise returns the backing field.
 * Each setter hands the old and new values to the state manager and leaves storage to that call.
 * When no state manager is attached, both read or write the backing field directly. Each field is
 * addressed by a fixed slot number (121 to 138) offset by OpenAccessEnhancedInheritedFieldCount,
 * and a field's getter and setter must use the same slot.
 */
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.RT.Linq.Interfaces;
using Telerik.OpenAccess.RT.Linq.Optimizations;

namespace JaldaLia.Entities
{
	public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Hidden from editor completion by the attribute but still public. The method is static
		/// and takes the entity as a parameter, so a null `owner` throws NullReferenceException at
		/// the first flag read. It returns the state manager's value only when the slot is
		/// unloaded, and the backing field in every other case.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOV_BONUS_MALUS(EntitySMLOUVY owner)
		{
			// Only a strictly positive flag value lets the getter consult the state manager. Zero
			// or a negative value falls through to the plain field read, which differs from the
			// setter's `!= 0` test.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// A null state manager means the entity is not attached, so the backing field is
				// the only source of the value.
				if ((stateManager != null))
				{
					// The local slot is shifted past the fields counted in
					// OpenAccessEnhancedInheritedFieldCount. For example, with 0 inherited fields
					// this reads slot 121, and with 5 it reads slot 126. The constant must match
					// the setter's.
					int index = 121 + OpenAccessEnhancedInheritedFieldCount;
					// A loaded slot skips the state manager and returns the backing field below.
					// For an unloaded slot, the current field value is passed along with the slot,
					// and the call's result is returned as is.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._pOV_BONUS_MALUS);
				}
			}
			// Reached when the flags are not positive, when no state manager is attached, or when
			// the slot is already loaded.
			return owner._pOV_BONUS_MALUS;
		}
		/// <summary>
		/// Writes the same field the getter above reads, using the same slot 121. Which path it
		/// takes depends on the flags and on whether a state manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_BONUS_MALUS(EntitySMLOUVY owner, string value)
		{
			// This is a `!= 0` test, so negative flags still route the write through the state
			// manager, even though the getter would read the field directly in that case.
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Both the current backing value and the new value go to SetStringField. The
					// slot expression must stay identical to the getter's, or a read and a write
					// of this property would address different slots.
					stateManager.SetStringField(owner, (121 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_BONUS_MALUS, value);
					// Returning here means the backing field is not assigned by this method on the
					// attached path. Whatever the stored value becomes is decided by the
					// SetStringField call.
					return;
				}
			}
			// Detached or zero-flag path: the value, including null, is stored directly without
			// any state manager involvement.
			owner._pOV_BONUS_MALUS = value;
		}
		/// <summary>
		/// Nullable bool field at slot 122. It goes through GetNullableField&lt;bool&gt;, so
		/// changing the field's type would also require changing the typed call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_pOV_DOKLAD_BONUS(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 122 + OpenAccessEnhancedInheritedFieldCount;
					// Same loaded-slot check as the other getters. Only an unloaded slot reaches
					// GetNullableField, and it receives the current nullable value.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<bool>(owner, index, owner._pOV_DOKLAD_BONUS);
				}
			}
			return owner._pOV_DOKLAD_BONUS;
		}
		/// <summary>
		/// Setter for slot 122. A null value is handed to SetNullableField&lt;bool&gt; on the
		/// attached path and stored as no value on the detached path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_DOKLAD_BONUS(EntitySMLOUVY owner, bool? value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// The type argument `bool` must match the getter's GetNullableField<bool> for
					// this slot.
					stateManager.SetNullableField<bool>(owner, (122 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_DOKLAD_BONUS, value);
					return;
				}
			}
			owner._pOV_DOKLAD_BONUS = value;
		}
		/// <summary>
		/// String field at slot 123, the slot after the nullable bool. It follows the same
		/// load-then-return pattern as slot 121.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOV_DOKLAD_BONUS_TEXT(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 123 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._pOV_DOKLAD_BONUS_TEXT);
				}
			}
			return owner._pOV_DOKLAD_BONUS_TEXT;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_DOKLAD_BONUS_TEXT(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Uses slot 123, matching the getter's index for this field.
					stateManager.SetStringField(owner, (123 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_DOKLAD_BONUS_TEXT, value);
					return;
				}
			}
			owner._pOV_DOKLAD_BONUS_TEXT = value;
		}
		/// <summary>
		/// String field at slot 124. The read is routed through GetStringField only while the slot
		/// is unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOV_POJISTNY_LIMIT(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 124 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._pOV_POJISTNY_LIMIT);
				}
			}
			return owner._pOV_POJISTNY_LIMIT;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_POJISTNY_LIMIT(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Same slot 124 as the getter, and the same old-value/new-value hand-off.
					stateManager.SetStringField(owner, (124 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_POJISTNY_LIMIT, value);
					return;
				}
			}
			owner._pOV_POJISTNY_LIMIT = value;
		}
		/// <summary>
		/// String field at slot 125. The slots in this group increase by one per field, in the
		/// order the accessors appear.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOV_PRODUKT_POPIS(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 125 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._pOV_PRODUKT_POPIS);
				}
			}
			return owner._pOV_PRODUKT_POPIS;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_PRODUKT_POPIS(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 125. Changing this constant alone would desynchronise the setter from
					// its getter.
					stateManager.SetStringField(owner, (125 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_PRODUKT_POPIS, value);
					return;
				}
			}
			owner._pOV_PRODUKT_POPIS = value;
		}
		/// <summary>
		/// Nullable long field at slot 126, read through GetNullableField&lt;long&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_pOV_ROCNI_CASTKA(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 126 + OpenAccessEnhancedInheritedFieldCount;
					// An unloaded slot is fetched with the current `long?` value passed in, and a
					// loaded slot returns the field directly.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<long>(owner, index, owner._pOV_ROCNI_CASTKA);
				}
			}
			return owner._pOV_ROCNI_CASTKA;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_ROCNI_CASTKA(EntitySMLOUVY owner, long? value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Writes slot 126 with the `long` type argument, mirroring the getter.
					stateManager.SetNullableField<long>(owner, (126 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._pOV_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Nullable long field at slot 127. Its accessor shape is identical to slot 126's, and only
		/// the slot and backing field differ.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_pOV_ROZHODNA_DOBA(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 127 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<long>(owner, index, owner._pOV_ROZHODNA_DOBA);
				}
			}
			return owner._pOV_ROZHODNA_DOBA;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_ROZHODNA_DOBA(EntitySMLOUVY owner, long? value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 127, matching the getter.
					stateManager.SetNullableField<long>(owner, (127 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_ROZHODNA_DOBA, value);
					return;
				}
			}
			owner._pOV_ROZHODNA_DOBA = value;
		}
		/// <summary>
		/// Nullable long field at slot 128.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_pOV_SPLATKA(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 128 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<long>(owner, index, owner._pOV_SPLATKA);
				}
			}
			return owner._pOV_SPLATKA;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_SPLATKA(EntitySMLOUVY owner, long? value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 128. On this path the backing field is left to the state manager call.
					stateManager.SetNullableField<long>(owner, (128 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_SPLATKA, value);
					return;
				}
			}
			owner._pOV_SPLATKA = value;
		}
		/// <summary>
		/// String field at slot 129, back to GetStringField after the run of nullable long fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOV_VOZ_KAT(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 129 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._pOV_VOZ_KAT);
				}
			}
			return owner._pOV_VOZ_KAT;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_VOZ_KAT(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 129, matching the getter's index.
					stateManager.SetStringField(owner, (129 + OpenAccessEnhancedInheritedFieldCount), owner._pOV_VOZ_KAT, value);
					return;
				}
			}
			owner._pOV_VOZ_KAT = value;
		}
		/// <summary>
		/// Nullable long field at slot 130. Its name begins with `p` rather than `pOV_`, but it
		/// still continues the same contiguous slot run.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_pRAVNI_OCHRANA(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 130 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<long>(owner, index, owner._pRAVNI_OCHRANA);
				}
			}
			return owner._pRAVNI_OCHRANA;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pRAVNI_OCHRANA(EntitySMLOUVY owner, long? value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 130 with the `long` type argument, as in the getter.
					stateManager.SetNullableField<long>(owner, (130 + OpenAccessEnhancedInheritedFieldCount), owner._pRAVNI_OCHRANA, value);
					return;
				}
			}
			owner._pRAVNI_OCHRANA = value;
		}
		/// <summary>
		/// Non-nullable int field at slot 131, read through GetField&lt;int&gt; rather than
		/// GetNullableField. The result can never be null, so the backing field's default applies
		/// when nothing else has been stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_pRIMO(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 131, the same slot the setter uses.
					int index = 131 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded slot goes to GetField<int>, with the current int value
					// passed in.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetField<int>(owner, index, owner._pRIMO);
				}
			}
			return owner._pRIMO;
		}
		/// <summary>
		/// Unlike every other setter here, this one has no flag test. Whenever a state manager is
		/// attached, the write goes through SetField&lt;int&gt;, whatever the flag value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pRIMO(EntitySMLOUVY owner, int value)
		{
			// The state manager is read first, without checking OpenAccessEnhancedFlags. Only its
			// nullness chooses between the attached and detached paths.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Slot 131, the same slot its getter uses.
				stateManager.SetField<int>(owner, (131 + OpenAccessEnhancedInheritedFieldCount), owner._pRIMO, value);
				return;
			}
			// Reached only when no state manager is attached.
			owner._pRIMO = value;
		}
		/// <summary>
		/// Nullable long field at slot 132, following the non-nullable int slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_pU_ROCNI_CASTKA(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 132 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<long>(owner, index, owner._pU_ROCNI_CASTKA);
				}
			}
			return owner._pU_ROCNI_CASTKA;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pU_ROCNI_CASTKA(EntitySMLOUVY owner, long? value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 132, matching the getter.
					stateManager.SetNullableField<long>(owner, (132 + OpenAccessEnhancedInheritedFieldCount), owner._pU_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._pU_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Nullable long field at slot 133.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_pU_SPLATKA(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 133 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<long>(owner, index, owner._pU_SPLATKA);
				}
			}
			return owner._pU_SPLATKA;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pU_SPLATKA(EntitySMLOUVY owner, long? value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 133. Getter and setter agree on the slot and on the `long` type
					// argument.
					stateManager.SetNullableField<long>(owner, (133 + OpenAccessEnhancedInheritedFieldCount), owner._pU_SPLATKA, value);
					return;
				}
			}
			owner._pU_SPLATKA = value;
		}
		/// <summary>
		/// Non-nullable bool field at slot 134, read through GetField&lt;bool&gt;. The type
		/// argument differs from the nullable form used at slot 122.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_sJEDNANO_PRES_WS(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 134 + OpenAccessEnhancedInheritedFieldCount;
					// An unloaded slot is fetched with the current bool value passed in. A loaded
					// slot returns the backing field.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetField<bool>(owner, index, owner._sJEDNANO_PRES_WS);
				}
			}
			return owner._sJEDNANO_PRES_WS;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sJEDNANO_PRES_WS(EntitySMLOUVY owner, bool value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 134 via SetField<bool>. This setter keeps the `!= 0` flag test, unlike
					// the int setter at slot 131.
					stateManager.SetField<bool>(owner, (134 + OpenAccessEnhancedInheritedFieldCount), owner._sJEDNANO_PRES_WS, value);
					return;
				}
			}
			owner._sJEDNANO_PRES_WS = value;
		}
		/// <summary>
		/// String field at slot 135.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sMLOUVA_CISLO(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 135 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._sMLOUVA_CISLO);
				}
			}
			return owner._sMLOUVA_CISLO;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sMLOUVA_CISLO(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 135, matching the getter.
					stateManager.SetStringField(owner, (135 + OpenAccessEnhancedInheritedFieldCount), owner._sMLOUVA_CISLO, value);
					return;
				}
			}
			owner._sMLOUVA_CISLO = value;
		}
		/// <summary>
		/// String field at slot 136, immediately after slot 135's field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sMLOUVA_CISLO_HAV(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 136 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._sMLOUVA_CISLO_HAV);
				}
			}
			return owner._sMLOUVA_CISLO_HAV;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sMLOUVA_CISLO_HAV(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 136, matching the getter.
					stateManager.SetStringField(owner, (136 + OpenAccessEnhancedInheritedFieldCount), owner._sMLOUVA_CISLO_HAV, value);
					return;
				}
			}
			owner._sMLOUVA_CISLO_HAV = value;
		}
		/// <summary>
		/// String field at slot 137.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sMLOUVA_MISTO_UZAVRENI(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 137 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._sMLOUVA_MISTO_UZAVRENI);
				}
			}
			return owner._sMLOUVA_MISTO_UZAVRENI;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sMLOUVA_MISTO_UZAVRENI(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 137, matching the getter.
					stateManager.SetStringField(owner, (137 + OpenAccessEnhancedInheritedFieldCount), owner._sMLOUVA_MISTO_UZAVRENI, value);
					return;
				}
			}
			owner._sMLOUVA_MISTO_UZAVRENI = value;
		}
		/// <summary>
		/// String field at slot 138, the highest slot in this group. Any field added after it would
		/// need slot 139 in both its getter and its setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sMLOUVA_STAV(EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int index = 138 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetStringField(owner, index, owner._sMLOUVA_STAV);
				}
			}
			return owner._sMLOUVA_STAV;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sMLOUVA_STAV(EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 138, the same index the getter reads.
					stateManager.SetStringField(owner, (138 + OpenAccessEnhancedInheritedFieldCount), owner._sMLOUVA_STAV, value);
					return;
				}
			}
			// Detached or zero-flag write: the string is stored directly in the backing field.
			owner._sMLOUVA_STAV = value;
		}
	}
}
