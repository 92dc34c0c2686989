/*
 * Static get and set helpers for a block of persistent fields of EntitySMLOUVY. Each helper sends
 * the access through the Telerik OpenAccess state manager when the instance is managed, and
 * otherwise uses the plain backing field. A getter hands an unloaded field to the state manager,
 * giving it the field's absolute number and its current backing value. A setter gives the state
 * manager the old and new values instead of writing the field. The absolute number is a fixed
 * local offset, 51 through 68 here, plus OpenAccessEnhancedInheritedFieldCount, and each getter
 * and setter pair shares one offset.
 */
using System;

namespace JaldaLia.Entities
{
	public partial class EntitySMLOUVY : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
        #region OpenAccessPersistenceCapable members
		
		/// <summary>
		/// EditorBrowsableState.Never hides this from IntelliSense. It returns the
		/// hAV_PRODUKT_POPIS value of owner. Owner must not be null, because its members are read
		/// without a guard.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_PRODUKT_POPIS(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			// Only a strictly positive flag value sends the read to the state manager, while zero
			// or a negative value returns the backing field as is. The setters test for any
			// nonzero value instead. So with negative flags a read bypasses the manager, but a
			// write still goes through it.
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				// The state manager is read once into a local, so the null test and the calls
				// after it all work on the same instance.
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				// With a positive flag but no state manager attached, the code falls through to
				// the backing field and does not fail.
				if ((sm != null))
				{
					// Despite its name, fieldCount holds an absolute field number, not a count:
					// local offset 51 plus the inherited count. With an inherited count of 0 this
					// is 51, and with 4 it would be 55. The setter below must use the same number,
					// or a write would land on a different field than the read.
					int fieldCount = (51 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					// For a field that is already loaded, the manager is skipped and the backing
					// field is returned. Only an unloaded field goes through GetStringField, which
					// also receives the current backing value.
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._hAV_PRODUKT_POPIS);
				}
			}
			// This line is reached for an unmanaged instance, for a missing state manager, or for
			// a field that is already loaded.
			return owner._hAV_PRODUKT_POPIS;
		}
		
		/// <summary>
		/// Setter counterpart of the getter above, sharing offset 51. A null string is accepted on
		/// both paths.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_PRODUKT_POPIS(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			// Any nonzero flag value, positive or negative, sends the write to the state manager.
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				 global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				 if ((sm != null))
				 {
					// The state manager gets the field number, the current backing value and the
					// new value. On this path the method itself does not assign the backing field.
					sm.SetStringField(owner, (51 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hAV_PRODUKT_POPIS, value);
					// Returning here keeps the direct assignment below from also running for a
					// managed instance.
					return;
				 }
			}
			// The value is assigned directly only when the flags are zero or no state manager is
			// attached. This method notifies nothing else in that case.
			owner._hAV_PRODUKT_POPIS = value;
		}
		
		/// <summary>
		/// Same read pattern for a Nullable&lt;long&gt; field at offset 52. Null is a legal value
		/// and passes through every branch unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_hAV_ROCNI_CASTKA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 52 plus the inherited count. For example, with an inherited count of
					// 10 the state manager sees field 62.
					int fieldCount = (52 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					// Nullable fields are fetched through the generic GetNullableField<long>
					// rather than GetStringField, so the helper matches the declared long? type of
					// the backing field.
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetNullableField<long>(owner, fieldCount, owner._hAV_ROCNI_CASTKA);
				}
			}
			return owner._hAV_ROCNI_CASTKA;
		}
		
		/// <summary>
		/// Writes to the Nullable&lt;long&gt; field use SetNullableField&lt;long&gt; at the same
		/// offset 52 when the instance is managed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_ROCNI_CASTKA(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<long>(owner, (52 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hAV_ROCNI_CASTKA, value);
					return;
				}
			}
			// On the unmanaged path the nullable value, including null, is stored directly.
			owner._hAV_ROCNI_CASTKA = value;
		}
		
		/// <summary>
		/// Nullable&lt;long&gt; field at offset 53, read by the same rules as the getters above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_hAV_ROZHODNA_DOBA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 53, one past the previous field. The
					// offsets in this block rise by one per property, in the order they are
					// declared.
					int fieldCount = (53 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetNullableField<long>(owner, fieldCount, owner._hAV_ROZHODNA_DOBA);
				}
			}
			return owner._hAV_ROZHODNA_DOBA;
		}
		
		/// <summary>
		/// The write counterpart for offset 53. If only one of this pair were renumbered, reads and
		/// writes would refer to different fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_ROZHODNA_DOBA(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// The offset passed here must stay equal to the 53 used by the getter.
					sm.SetNullableField<long>(owner, (53 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hAV_ROZHODNA_DOBA, value);
					return;
				}
			}
			owner._hAV_ROZHODNA_DOBA = value;
		}
		
		/// <summary>
		/// Nullable&lt;long&gt; field at offset 54. As elsewhere, a positive flag is needed before
		/// the state manager is consulted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_hAV_SPLATKA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 54 plus the inherited count. With an inherited count of 2, for
					// example, this is field 56.
					int fieldCount = (54 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetNullableField<long>(owner, fieldCount, owner._hAV_SPLATKA);
				}
			}
			return owner._hAV_SPLATKA;
		}
		
		/// <summary>
		/// Setter for offset 54. Both a null and a non-null value take the same path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_SPLATKA(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Old and new values go to SetNullableField<long>, and the method returns
					// without touching the backing field.
					sm.SetNullableField<long>(owner, (54 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hAV_SPLATKA, value);
					return;
				}
			}
			owner._hAV_SPLATKA = value;
		}
		
		/// <summary>
		/// String field at offset 55. It may return null when the backing field is null and no load
		/// is needed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_SPOLUUCAST_POPIS(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// The string getters compute the number the same way as the nullable ones;
					// only the fetch helper differs.
					int fieldCount = (55 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._hAV_SPOLUUCAST_POPIS);
				}
			}
			return owner._hAV_SPOLUUCAST_POPIS;
		}
		
		/// <summary>
		/// String setter at offset 55, routed through SetStringField when any nonzero flag and a
		/// state manager are present.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_SPOLUUCAST_POPIS(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (55 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hAV_SPOLUUCAST_POPIS, value);
					return;
				}
			}
			owner._hAV_SPOLUUCAST_POPIS = value;
		}
		
		/// <summary>
		/// String field at offset 56, following the same loaded-check rule.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_VOZ_POPIS(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 56. The inherited count shifts every
					// offset in this block by the same amount.
					int fieldCount = (56 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._hAV_VOZ_POPIS);
				}
			}
			return owner._hAV_VOZ_POPIS;
		}
		
		/// <summary>
		/// Setter for offset 56. Offset and helper type both match the getter above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VOZ_POPIS(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (56 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hAV_VOZ_POPIS, value);
					return;
				}
			}
			owner._hAV_VOZ_POPIS = value;
		}
		
		/// <summary>
		/// String field at offset 57.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_ZABEZPECENI(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 57 plus the inherited count. If the field is loaded, the backing
					// value is returned without calling the manager.
					int fieldCount = (57 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._hAV_ZABEZPECENI);
				}
			}
			return owner._hAV_ZABEZPECENI;
		}
		
		/// <summary>
		/// Setter for offset 57. With zero flags it assigns the backing field directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_ZABEZPECENI(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (57 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hAV_ZABEZPECENI, value);
					return;
				}
			}
			owner._hAV_ZABEZPECENI = value;
		}
		
		/// <summary>
		/// Nullable&lt;long&gt; field at offset 58. Strings and nullable longs are interleaved in
		/// this block, so the helper type changes from one property to the next.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_hLODAVEC_POJISTNA_CASTKA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 58.
					int fieldCount = (58 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetNullableField<long>(owner, fieldCount, owner._hLODAVEC_POJISTNA_CASTKA);
				}
			}
			return owner._hLODAVEC_POJISTNA_CASTKA;
		}
		
		/// <summary>
		/// Setter for offset 58, using the nullable helper.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hLODAVEC_POJISTNA_CASTKA(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<long>(owner, (58 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hLODAVEC_POJISTNA_CASTKA, value);
					return;
				}
			}
			owner._hLODAVEC_POJISTNA_CASTKA = value;
		}
		
		/// <summary>
		/// Nullable&lt;long&gt; field at offset 59.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_hLODAVEC_ROCNI_CASTKA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 59 plus the inherited count. If a new persistent field were inserted
					// between existing ones, every later offset here would have to move with it.
					int fieldCount = (59 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetNullableField<long>(owner, fieldCount, owner._hLODAVEC_ROCNI_CASTKA);
				}
			}
			return owner._hLODAVEC_ROCNI_CASTKA;
		}
		
		/// <summary>
		/// Setter for offset 59.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hLODAVEC_ROCNI_CASTKA(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<long>(owner, (59 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hLODAVEC_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._hLODAVEC_ROCNI_CASTKA = value;
		}
		
		/// <summary>
		/// Nullable&lt;long&gt; field at offset 60.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGet_hLODAVEC_SPLATKA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 60.
					int fieldCount = (60 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetNullableField<long>(owner, fieldCount, owner._hLODAVEC_SPLATKA);
				}
			}
			return owner._hLODAVEC_SPLATKA;
		}
		
		/// <summary>
		/// Setter for offset 60. A negative flag still reaches the state manager here, although the
		/// matching getter reads the field directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hLODAVEC_SPLATKA(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<long> value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<long>(owner, (60 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hLODAVEC_SPLATKA, value);
					return;
				}
			}
			owner._hLODAVEC_SPLATKA = value;
		}
		
		/// <summary>
		/// String field at offset 61, after the run of nullable fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hLODAVEC_SPOLUUCAST(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 61 plus the inherited count, fetched with GetStringField when
					// unloaded.
					int fieldCount = (61 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._hLODAVEC_SPOLUUCAST);
				}
			}
			return owner._hLODAVEC_SPOLUUCAST;
		}
		
		/// <summary>
		/// Setter for offset 61.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hLODAVEC_SPOLUUCAST(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (61 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._hLODAVEC_SPOLUUCAST, value);
					return;
				}
			}
			owner._hLODAVEC_SPOLUUCAST = value;
		}
		
		/// <summary>
		/// String field at offset 62.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kOD_DRUH_VOZIDLA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 62.
					int fieldCount = (62 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._kOD_DRUH_VOZIDLA);
				}
			}
			return owner._kOD_DRUH_VOZIDLA;
		}
		
		/// <summary>
		/// Setter for offset 62.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kOD_DRUH_VOZIDLA(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (62 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._kOD_DRUH_VOZIDLA, value);
					return;
				}
			}
			owner._kOD_DRUH_VOZIDLA = value;
		}
		
		/// <summary>
		/// String field at offset 63.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kOD_POJISTOVNY(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 63 plus the inherited count.
					int fieldCount = (63 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._kOD_POJISTOVNY);
				}
			}
			return owner._kOD_POJISTOVNY;
		}
		
		/// <summary>
		/// Setter for offset 63. With a state manager present and nonzero flags, the backing field
		/// is left for the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kOD_POJISTOVNY(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (63 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._kOD_POJISTOVNY, value);
					return;
				}
			}
			owner._kOD_POJISTOVNY = value;
		}
		
		/// <summary>
		/// String field at offset 64.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kOD_VOZIDLA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 64.
					int fieldCount = (64 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._kOD_VOZIDLA);
				}
			}
			return owner._kOD_VOZIDLA;
		}
		
		/// <summary>
		/// Setter for offset 64.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kOD_VOZIDLA(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (64 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._kOD_VOZIDLA, value);
					return;
				}
			}
			owner._kOD_VOZIDLA = value;
		}
		
		/// <summary>
		/// String field at offset 65.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kORESP_ADRESA_CZECH_SECTOR(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 65 plus the inherited count. For example, with an inherited count of
					// 5 this is field 70.
					int fieldCount = (65 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._kORESP_ADRESA_CZECH_SECTOR);
				}
			}
			return owner._kORESP_ADRESA_CZECH_SECTOR;
		}
		
		/// <summary>
		/// Setter for offset 65.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kORESP_ADRESA_CZECH_SECTOR(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (65 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_CZECH_SECTOR, value);
					return;
				}
			}
			owner._kORESP_ADRESA_CZECH_SECTOR = value;
		}
		
		/// <summary>
		/// String field at offset 66.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kORESP_ADRESA_JMENO(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 66.
					int fieldCount = (66 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._kORESP_ADRESA_JMENO);
				}
			}
			return owner._kORESP_ADRESA_JMENO;
		}
		
		/// <summary>
		/// Setter for offset 66.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kORESP_ADRESA_JMENO(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (66 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_JMENO, value);
					return;
				}
			}
			owner._kORESP_ADRESA_JMENO = value;
		}
		
		/// <summary>
		/// String field at offset 67.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kORESP_ADRESA_MESTO(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Offset 67 plus the inherited count.
					int fieldCount = (67 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._kORESP_ADRESA_MESTO);
				}
			}
			return owner._kORESP_ADRESA_MESTO;
		}
		
		/// <summary>
		/// Setter for offset 67.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kORESP_ADRESA_MESTO(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (67 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_MESTO, value);
					return;
				}
			}
			owner._kORESP_ADRESA_MESTO = value;
		}
		
		/// <summary>
		/// String field at offset 68, the highest offset in this region. It is read with the same
		/// positive-flag, non-null-manager and not-loaded checks as every getter above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_kORESP_ADRESA_PRIJMENI(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > ((short)0)))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// With an inherited count of 0 this is 68.
					int fieldCount = (68 + JaldaLia.Entities.EntitySMLOUVY.OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, fieldCount) == false))
						return sm.GetStringField(owner, fieldCount, owner._kORESP_ADRESA_PRIJMENI);
				}
			}
			// Returned directly when the instance is unmanaged, no manager is attached, or the
			// field is already loaded.
			return owner._kORESP_ADRESA_PRIJMENI;
		}
		#endregion
	}
}
