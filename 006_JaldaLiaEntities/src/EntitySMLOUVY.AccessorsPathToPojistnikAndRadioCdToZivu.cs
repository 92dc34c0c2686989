/*
 * Static read and write routes for a set of EntitySMLOUVY fields, each pair bound to one fixed
 * local slot. That slot plus OpenAccessEnhancedInheritedFieldCount gives the index the Telerik
 * OpenAccess StateManager is called with. A getter returns the backing field directly unless
 * OpenAccessEnhancedFlags is positive, a manager is attached and the manager reports the slot as
 * not loaded; in that case the manager's typed Get call supplies the value. A setter writes the
 * backing field directly only when the flags are zero or no manager is attached; otherwise the
 * manager's typed Set call gets the index, the old value and the new one. The typed calls are the
 * String pair for strings, the Nullable pair for nullable types and GetField/SetField for the
 * plain bool. The flags, the manager and the backing fields are the state all these methods share.
 */
#pragma warning disable 1591

namespace JaldaLia.Entities {
	
	
	/// <summary>
	/// The static accessors of slots 86 to 103 (PATH_TO_PDF_SMLOUVA to POJISTNIK_JMENO, getter) and 244 to 260
	/// (VYBAVA_RADIO_CD to ZIVU_SPOLUUCAST), with the field types of EntitySMLOUVY.cs and the slots of the
	/// registry in EntitySMLOUVY.FieldRegistry.cs.
	/// </summary>
	public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
		/// <summary>
		/// The slot count before the static constructor sets it from the registry; it is taken as it is.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static int AdjustSlotCount(int slotCount)
		{
			return slotCount;
		}
		/// <summary>
		/// Reads _pATH_TO_PDF_SMLOUVA at local slot 86, the first of the 86 to 103 run; the later
		/// getters repeat these steps and differ only in slot, field and typed manager call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pATH_TO_PDF_SMLOUVA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			// A flag value of zero or below skips the manager, and the method reduces to a plain
			// field read.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				// Reading the manager once into a local keeps the null check and the calls below
				// on the same instance.
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					// The index is the local slot plus OpenAccessEnhancedInheritedFieldCount; with
					// an inherited count of 4, for example, it would be 90.
					int fieldIndex = (86 + OpenAccessEnhancedInheritedFieldCount);
					// A slot the manager reports as loaded falls through to the backing field, so
					// the manager is asked only for unloaded data.
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// The current backing value goes in as the third argument and the
						// manager's result is returned as it is; this getter does not write it
						// back to _pATH_TO_PDF_SMLOUVA.
						return preInstance.GetStringField(owner, fieldIndex, owner._pATH_TO_PDF_SMLOUVA);
					}
				}
			}
			// Reached when the flags are not positive, no manager is attached, or the slot is
			// already loaded.
			return owner._pATH_TO_PDF_SMLOUVA;
		}
		/// <summary>
		/// Writes _pATH_TO_PDF_SMLOUVA at slot 86; it must use the same slot as the getter, or a
		/// value set here would be read back from another index.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pATH_TO_PDF_SMLOUVA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			// This test is != 0 where the getter uses > 0: with a negative flag value, writes
			// still go to an attached manager while reads go straight to the field.
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					// The manager gets the index, the old backing value and the new one; the
					// return that follows means this branch does not assign the field itself.
					preInstance.SetStringField(owner, (86 + OpenAccessEnhancedInheritedFieldCount), owner._pATH_TO_PDF_SMLOUVA, value);
					return;
				}
			}
			// Direct store, used when the flags are zero or no manager is attached; the value is
			// not checked, so null passes through.
			owner._pATH_TO_PDF_SMLOUVA = value;
		}
		/// <summary>
		/// Slot 87 read of _pATH_TO_PDF_ZELENA_KARTA; like every string getter among these
		/// accessors, it uses GetStringField for the unloaded case.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pATH_TO_PDF_ZELENA_KARTA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (87 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pATH_TO_PDF_ZELENA_KARTA);
					}
				}
			}
			return owner._pATH_TO_PDF_ZELENA_KARTA;
		}
		/// <summary>
		/// Slot 87 write; the string goes to SetStringField, the counterpart of the getter's
		/// GetStringField, with the index summed inline instead of held in a local.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pATH_TO_PDF_ZELENA_KARTA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (87 + OpenAccessEnhancedInheritedFieldCount), owner._pATH_TO_PDF_ZELENA_KARTA, value);
					return;
				}
			}
			owner._pATH_TO_PDF_ZELENA_KARTA = value;
		}
		/// <summary>
		/// Slot 88 read of the bool? _pDF_NEZASLANO_DO_CIS; null, false and true are three distinct
		/// results, and null can come either from the field or from the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_pDF_NEZASLANO_DO_CIS(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (88 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// The Boolean type argument matches the bool? field; the slot 88 setter
						// passes the same one to SetNullableField.
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._pDF_NEZASLANO_DO_CIS);
					}
				}
			}
			return owner._pDF_NEZASLANO_DO_CIS;
		}
		/// <summary>
		/// Slot 88 write; assigning null is forwarded like any other value, to the manager or to
		/// the field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pDF_NEZASLANO_DO_CIS(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (88 + OpenAccessEnhancedInheritedFieldCount), owner._pDF_NEZASLANO_DO_CIS, value);
					return;
				}
			}
			owner._pDF_NEZASLANO_DO_CIS = value;
		}
		/// <summary>
		/// Slot 89 read of _pOJISTNIK_ADRESA_CZECH_SECTOR; with an inherited count of 2, the
		/// manager would be asked about index 91.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_ADRESA_CZECH_SECTOR(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (89 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_ADRESA_CZECH_SECTOR);
					}
				}
			}
			return owner._pOJISTNIK_ADRESA_CZECH_SECTOR;
		}
		/// <summary>
		/// Slot 89 write; the getter keeps its index in a local and this method sums it inline, so
		/// renumbering must change 89 in both places.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ADRESA_CZECH_SECTOR(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (89 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ADRESA_CZECH_SECTOR, value);
					return;
				}
			}
			owner._pOJISTNIK_ADRESA_CZECH_SECTOR = value;
		}
		/// <summary>
		/// Slot 90 read of _pOJISTNIK_ADRESA_MESTO; when the slot is already loaded, the manager is
		/// not called and the field is returned unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_ADRESA_MESTO(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (90 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_ADRESA_MESTO);
					}
				}
			}
			return owner._pOJISTNIK_ADRESA_MESTO;
		}
		/// <summary>
		/// Slot 90 write; with an attached manager and nonzero flags, this method leaves
		/// _pOJISTNIK_ADRESA_MESTO untouched and hands the change over instead.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ADRESA_MESTO(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (90 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ADRESA_MESTO, value);
					return;
				}
			}
			owner._pOJISTNIK_ADRESA_MESTO = value;
		}
		/// <summary>
		/// Slot 91 read of the string _pOJISTNIK_ADRESA_PSC; nothing is parsed or trimmed here, and
		/// whatever the field or the manager holds is returned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_ADRESA_PSC(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (91 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_ADRESA_PSC);
					}
				}
			}
			return owner._pOJISTNIK_ADRESA_PSC;
		}
		/// <summary>
		/// Slot 91 write; the slot sits just below the row id at 92, so an off-by-one here would
		/// make the manager update the row id slot instead.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ADRESA_PSC(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (91 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ADRESA_PSC, value);
					return;
				}
			}
			owner._pOJISTNIK_ADRESA_PSC = value;
		}
		/// <summary>
		/// Slot 92 read of _pOJISTNIK_ADRESA_PSC_ROW_ID, an int? handled by
		/// GetNullableField&lt;Int32&gt;; a missing value stays null instead of turning into 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_pOJISTNIK_ADRESA_PSC_ROW_ID(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (92 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// The Int32 type argument matches the int? field, as the setter's
						// SetNullableField<Int32> does for the same slot.
						return preInstance.GetNullableField<global::System.Int32>(owner, fieldIndex, owner._pOJISTNIK_ADRESA_PSC_ROW_ID);
					}
				}
			}
			return owner._pOJISTNIK_ADRESA_PSC_ROW_ID;
		}
		/// <summary>
		/// Slot 92 write through SetNullableField&lt;Int32&gt;; passing null stores no number at
		/// all.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ADRESA_PSC_ROW_ID(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int32> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int32>(owner, (92 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ADRESA_PSC_ROW_ID, value);
					return;
				}
			}
			owner._pOJISTNIK_ADRESA_PSC_ROW_ID = value;
		}
		/// <summary>
		/// Slot 93 read of _pOJISTNIK_ADRESA_ULICE; for example, with flags at 1, a manager
		/// attached and slot 93 unloaded, the result comes from GetStringField rather than from the
		/// field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_ADRESA_ULICE(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (93 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_ADRESA_ULICE);
					}
				}
			}
			return owner._pOJISTNIK_ADRESA_ULICE;
		}
		/// <summary>
		/// Slot 93 write; when the flags are 0 the manager is ignored even if one is attached, and
		/// the string lands straight in _pOJISTNIK_ADRESA_ULICE.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ADRESA_ULICE(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (93 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ADRESA_ULICE, value);
					return;
				}
			}
			owner._pOJISTNIK_ADRESA_ULICE = value;
		}
		/// <summary>
		/// Slot 94 read of _pOJISTNIK_ADRESA_ULICE_CP, the neighbour of ULICE at 93; each is
		/// checked with IsLoaded on its own index.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_ADRESA_ULICE_CP(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (94 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_ADRESA_ULICE_CP);
					}
				}
			}
			return owner._pOJISTNIK_ADRESA_ULICE_CP;
		}
		/// <summary>
		/// Slot 94 write; the old value passed to SetStringField is read from the field at call
		/// time, before any change.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ADRESA_ULICE_CP(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (94 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ADRESA_ULICE_CP, value);
					return;
				}
			}
			owner._pOJISTNIK_ADRESA_ULICE_CP = value;
		}
		/// <summary>
		/// Slot 95 read of _pOJISTNIK_BANKA_1, the first of three bank strings at 95, 96 and 97,
		/// each with its own index and IsLoaded check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_BANKA_1(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (95 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_BANKA_1);
					}
				}
			}
			return owner._pOJISTNIK_BANKA_1;
		}
		/// <summary>
		/// Slot 95 write; nothing here ties BANKA_1 to BANKA_2 or BANKA_3, so setting one leaves
		/// the others as they are.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_BANKA_1(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (95 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_BANKA_1, value);
					return;
				}
			}
			owner._pOJISTNIK_BANKA_1 = value;
		}
		/// <summary>
		/// Slot 96 read of _pOJISTNIK_BANKA_2; with an inherited count of 10, the index would be
		/// 106.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_BANKA_2(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (96 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_BANKA_2);
					}
				}
			}
			return owner._pOJISTNIK_BANKA_2;
		}
		/// <summary>
		/// Slot 96 write; the manager branch returns before the field assignment, so the two store
		/// paths never both run in one call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_BANKA_2(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (96 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_BANKA_2, value);
					return;
				}
			}
			owner._pOJISTNIK_BANKA_2 = value;
		}
		/// <summary>
		/// Slot 97 read of _pOJISTNIK_BANKA_3, the last of the three bank strings.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_BANKA_3(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (97 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_BANKA_3);
					}
				}
			}
			return owner._pOJISTNIK_BANKA_3;
		}
		/// <summary>
		/// Slot 97 write; as in each accessor here, owner must not be null, since its flags are
		/// read before anything else.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_BANKA_3(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (97 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_BANKA_3, value);
					return;
				}
			}
			owner._pOJISTNIK_BANKA_3 = value;
		}
		/// <summary>
		/// Slot 98 read of the string _pOJISTNIK_CISLO_OP, through the same flags, manager and
		/// IsLoaded checks.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_CISLO_OP(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (98 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_CISLO_OP);
					}
				}
			}
			return owner._pOJISTNIK_CISLO_OP;
		}
		/// <summary>
		/// Slot 98 write; the index is 98 plus the inherited count, the same sum the getter stores
		/// in fieldIndex.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_CISLO_OP(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (98 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_CISLO_OP, value);
					return;
				}
			}
			owner._pOJISTNIK_CISLO_OP = value;
		}
		/// <summary>
		/// Slot 99 read of _pOJISTNIK_DATUM_NAROZENI_CIZINEC, a DateTime?, via
		/// GetNullableField&lt;DateTime&gt;; a null result means no date, not DateTime.MinValue.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_pOJISTNIK_DATUM_NAROZENI_CIZINEC(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (99 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// The DateTime type argument matches the nullable date field and the
						// setter's SetNullableField<DateTime> for slot 99.
						return preInstance.GetNullableField<global::System.DateTime>(owner, fieldIndex, owner._pOJISTNIK_DATUM_NAROZENI_CIZINEC);
					}
				}
			}
			return owner._pOJISTNIK_DATUM_NAROZENI_CIZINEC;
		}
		/// <summary>
		/// Slot 99 write through SetNullableField&lt;DateTime&gt;; the date is passed on as given,
		/// with no change to its Kind or time part.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_DATUM_NAROZENI_CIZINEC(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.DateTime> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.DateTime>(owner, (99 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_DATUM_NAROZENI_CIZINEC, value);
					return;
				}
			}
			owner._pOJISTNIK_DATUM_NAROZENI_CIZINEC = value;
		}
		/// <summary>
		/// Slot 100 read of _pOJISTNIK_DIC; for example, with a negative flag value this getter
		/// skips the manager and returns the field even when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_DIC(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (100 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_DIC);
					}
				}
			}
			return owner._pOJISTNIK_DIC;
		}
		/// <summary>
		/// Slot 100 write; with that same negative flag value the write does reach an attached
		/// manager, because this test is != 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_DIC(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (100 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_DIC, value);
					return;
				}
			}
			owner._pOJISTNIK_DIC = value;
		}
		/// <summary>
		/// Slot 101 read of _pOJISTNIK_EMAIL; the text is returned as stored, with no format check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_EMAIL(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (101 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_EMAIL);
					}
				}
			}
			return owner._pOJISTNIK_EMAIL;
		}
		/// <summary>
		/// Slot 101 write; the manager receives both the previous and the new string.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_EMAIL(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (101 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_EMAIL, value);
					return;
				}
			}
			owner._pOJISTNIK_EMAIL = value;
		}
		/// <summary>
		/// Slot 102 read of _pOJISTNIK_IC; if a manager is attached but reports the slot as loaded,
		/// the field value is returned without a manager call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_IC(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (102 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_IC);
					}
				}
			}
			return owner._pOJISTNIK_IC;
		}
		/// <summary>
		/// Slot 102 write; the old and new values are both strings, so SetStringField is used
		/// rather than a generic Set call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_IC(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (102 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_IC, value);
					return;
				}
			}
			owner._pOJISTNIK_IC = value;
		}
		/// <summary>
		/// Slot 103 read of _pOJISTNIK_JMENO, the highest slot of the 86 to 103 run; with an
		/// inherited count of 3, the manager would see index 106.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_pOJISTNIK_JMENO(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (103 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._pOJISTNIK_JMENO);
					}
				}
			}
			return owner._pOJISTNIK_JMENO;
		}
		/// <summary>
		/// Slot 244 read of _vYBAVA_RADIO_CD, which starts the 244 to 260 run; unlike the bool?
		/// fields beside it, this one is a string and uses GetStringField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vYBAVA_RADIO_CD(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (244 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._vYBAVA_RADIO_CD);
					}
				}
			}
			return owner._vYBAVA_RADIO_CD;
		}
		/// <summary>
		/// Slot 244 write; the index is 244 plus the inherited count, so with a count of 6 it would
		/// be 250.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_RADIO_CD(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (244 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_RADIO_CD, value);
					return;
				}
			}
			owner._vYBAVA_RADIO_CD = value;
		}
		/// <summary>
		/// Slot 245 read of the bool? _vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI; this slot and the next
		/// nine, up to 254, are bool? fields read through GetNullableField&lt;Boolean&gt;.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (245 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI);
					}
				}
			}
			return owner._vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI;
		}
		/// <summary>
		/// Slot 245 write; null, false and true are each forwarded unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (245 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI, value);
					return;
				}
			}
			owner._vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI = value;
		}
		/// <summary>
		/// Slot 246 read of _vYBAVA_SEDADLA_VYHRIVANA_PREDNI; when the manager is asked, the
		/// field's current value is passed in but not updated by this method.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_SEDADLA_VYHRIVANA_PREDNI(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (246 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_SEDADLA_VYHRIVANA_PREDNI);
					}
				}
			}
			return owner._vYBAVA_SEDADLA_VYHRIVANA_PREDNI;
		}
		/// <summary>
		/// Slot 246 write; with nonzero flags but no manager attached, the null check fails and the
		/// value is stored directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_SEDADLA_VYHRIVANA_PREDNI(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (246 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_SEDADLA_VYHRIVANA_PREDNI, value);
					return;
				}
			}
			owner._vYBAVA_SEDADLA_VYHRIVANA_PREDNI = value;
		}
		/// <summary>
		/// Slot 247 read of _vYBAVA_STRESNI_BOX; with an inherited count of 1, the index would be
		/// 248, the same number as STRESNI_NOSIC's local slot, so local slots and summed indexes
		/// must not be mixed up.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_STRESNI_BOX(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (247 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_STRESNI_BOX);
					}
				}
			}
			return owner._vYBAVA_STRESNI_BOX;
		}
		/// <summary>
		/// Slot 247 write via SetNullableField&lt;Boolean&gt;, the same typed call used by the
		/// other bool? setters of this run.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_STRESNI_BOX(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (247 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_STRESNI_BOX, value);
					return;
				}
			}
			owner._vYBAVA_STRESNI_BOX = value;
		}
		/// <summary>
		/// Slot 248 read of _vYBAVA_STRESNI_NOSIC; a positive flag with no manager attached falls
		/// through to the field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_STRESNI_NOSIC(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (248 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_STRESNI_NOSIC);
					}
				}
			}
			return owner._vYBAVA_STRESNI_NOSIC;
		}
		/// <summary>
		/// Slot 248 write; the flags decide first, and the manager is looked at only when they are
		/// nonzero.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_STRESNI_NOSIC(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (248 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_STRESNI_NOSIC, value);
					return;
				}
			}
			owner._vYBAVA_STRESNI_NOSIC = value;
		}
		/// <summary>
		/// Slot 249 read of _vYBAVA_STRESNI_OKNO_ELEKTRICKE, the neighbour of the MECHANICKE field
		/// at 250; each has its own slot and IsLoaded check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_STRESNI_OKNO_ELEKTRICKE(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (249 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_STRESNI_OKNO_ELEKTRICKE);
					}
				}
			}
			return owner._vYBAVA_STRESNI_OKNO_ELEKTRICKE;
		}
		/// <summary>
		/// Slot 249 write; setting this field does not touch slot 250, so as far as this code goes
		/// both can hold true at once.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_STRESNI_OKNO_ELEKTRICKE(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (249 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_STRESNI_OKNO_ELEKTRICKE, value);
					return;
				}
			}
			owner._vYBAVA_STRESNI_OKNO_ELEKTRICKE = value;
		}
		/// <summary>
		/// Slot 250 read of _vYBAVA_STRESNI_OKNO_MECHANICKE; with an inherited count of 0, the
		/// index equals the local slot, 250.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_STRESNI_OKNO_MECHANICKE(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (250 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_STRESNI_OKNO_MECHANICKE);
					}
				}
			}
			return owner._vYBAVA_STRESNI_OKNO_MECHANICKE;
		}
		/// <summary>
		/// Slot 250 write; the method ends right after handing the change to the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_STRESNI_OKNO_MECHANICKE(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (250 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_STRESNI_OKNO_MECHANICKE, value);
					return;
				}
			}
			owner._vYBAVA_STRESNI_OKNO_MECHANICKE = value;
		}
		/// <summary>
		/// Slot 251 read of _vYBAVA_TAZNE_ZARIZENI; flags, manager and IsLoaded are tested in that
		/// order, and the first failing test sends the read to the field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_TAZNE_ZARIZENI(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (251 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_TAZNE_ZARIZENI);
					}
				}
			}
			return owner._vYBAVA_TAZNE_ZARIZENI;
		}
		/// <summary>
		/// Slot 251 write; only two tests, flags and manager, decide the path here, with no
		/// IsLoaded check as in the getter.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_TAZNE_ZARIZENI(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (251 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_TAZNE_ZARIZENI, value);
					return;
				}
			}
			owner._vYBAVA_TAZNE_ZARIZENI = value;
		}
		/// <summary>
		/// Slot 252 read of _vYBAVA_TEMPOMAT; for example, with flags 2, a manager attached and the
		/// slot loaded, the field value is returned and no manager getter is called.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_TEMPOMAT(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (252 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_TEMPOMAT);
					}
				}
			}
			return owner._vYBAVA_TEMPOMAT;
		}
		/// <summary>
		/// Slot 252 write; even for a loaded slot an attached manager gets the change, since the
		/// setter never asks IsLoaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_TEMPOMAT(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (252 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_TEMPOMAT, value);
					return;
				}
			}
			owner._vYBAVA_TEMPOMAT = value;
		}
		/// <summary>
		/// Slot 253 read of _vYBAVA_XENON_SVETLOMETY, the last of the vYBAVA fields in this run.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYBAVA_XENON_SVETLOMETY(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (253 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYBAVA_XENON_SVETLOMETY);
					}
				}
			}
			return owner._vYBAVA_XENON_SVETLOMETY;
		}
		/// <summary>
		/// Slot 253 write; SetNullableField&lt;Boolean&gt; receives the old value read from
		/// _vYBAVA_XENON_SVETLOMETY at call time.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_XENON_SVETLOMETY(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (253 + OpenAccessEnhancedInheritedFieldCount), owner._vYBAVA_XENON_SVETLOMETY, value);
					return;
				}
			}
			owner._vYBAVA_XENON_SVETLOMETY = value;
		}
		/// <summary>
		/// Slot 254 read of _vYVOZNI_RZ, the last bool? slot before the plain bool at 255.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_vYVOZNI_RZ(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (254 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._vYVOZNI_RZ);
					}
				}
			}
			return owner._vYVOZNI_RZ;
		}
		/// <summary>
		/// Slot 254 write; null is a valid value here, unlike at slot 255.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYVOZNI_RZ(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (254 + OpenAccessEnhancedInheritedFieldCount), owner._vYVOZNI_RZ, value);
					return;
				}
			}
			owner._vYVOZNI_RZ = value;
		}
		/// <summary>
		/// Slot 255 read of _zASLANO_DO_CIS, a plain bool, so the result is true or false and never
		/// null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Boolean OpenAccessEnhancedGet_zASLANO_DO_CIS(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (255 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// GetField<Boolean> is the non-nullable counterpart of GetNullableField,
						// used because this field cannot hold null.
						return preInstance.GetField<global::System.Boolean>(owner, fieldIndex, owner._zASLANO_DO_CIS);
					}
				}
			}
			// Also reached when the manager reports slot 255 as loaded; the plain bool field is
			// returned with no null case to handle.
			return owner._zASLANO_DO_CIS;
		}
		/// <summary>
		/// Slot 255 write through SetField&lt;Boolean&gt;; callers must supply true or false, since
		/// there is no null to clear the value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_zASLANO_DO_CIS(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Boolean value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					// The old and new values are plain bools, so the manager sees no null on
					// either side.
					preInstance.SetField<global::System.Boolean>(owner, (255 + OpenAccessEnhancedInheritedFieldCount), owner._zASLANO_DO_CIS, value);
					return;
				}
			}
			owner._zASLANO_DO_CIS = value;
		}
		/// <summary>
		/// Slot 256 read of the bool? _zELENA_KARTA; it shares no slot with
		/// _pATH_TO_PDF_ZELENA_KARTA at 87, so the two are read and checked separately.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_zELENA_KARTA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (256 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._zELENA_KARTA);
					}
				}
			}
			return owner._zELENA_KARTA;
		}
		/// <summary>
		/// Slot 256 write; setting this value leaves the slot 87 string as it is.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_zELENA_KARTA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (256 + OpenAccessEnhancedInheritedFieldCount), owner._zELENA_KARTA, value);
					return;
				}
			}
			owner._zELENA_KARTA = value;
		}
		/// <summary>
		/// Slot 257 read of _zIVU_POJISTNA_CASTKA, a long? read through
		/// GetNullableField&lt;Int64&gt;; it is the first of three Int64 slots, 257 to 259.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_zIVU_POJISTNA_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (257 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._zIVU_POJISTNA_CASTKA);
					}
				}
			}
			return owner._zIVU_POJISTNA_CASTKA;
		}
		/// <summary>
		/// Slot 257 write; as a long? it can take values beyond the int range, such as 3000000000,
		/// as well as null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_zIVU_POJISTNA_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					// The manager receives the old and new long? values for slot 257, and either
					// of them can be null.
					preInstance.SetNullableField<global::System.Int64>(owner, (257 + OpenAccessEnhancedInheritedFieldCount), owner._zIVU_POJISTNA_CASTKA, value);
					return;
				}
			}
			owner._zIVU_POJISTNA_CASTKA = value;
		}
		/// <summary>
		/// Slot 258 read of _zIVU_ROCNI_CASTKA; null means no value, which is distinct from 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_zIVU_ROCNI_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (258 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._zIVU_ROCNI_CASTKA);
					}
				}
			}
			return owner._zIVU_ROCNI_CASTKA;
		}
		/// <summary>
		/// Slot 258 write via SetNullableField&lt;Int64&gt;; with an inherited count of 7, the
		/// index would be 265.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_zIVU_ROCNI_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (258 + OpenAccessEnhancedInheritedFieldCount), owner._zIVU_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._zIVU_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Slot 259 read of _zIVU_SPLATKA, the last Int64 slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_zIVU_SPLATKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (259 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._zIVU_SPLATKA);
					}
				}
			}
			return owner._zIVU_SPLATKA;
		}
		/// <summary>
		/// Slot 259 write; amounts pass through unchanged, with no rounding or range check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_zIVU_SPLATKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (259 + OpenAccessEnhancedInheritedFieldCount), owner._zIVU_SPLATKA, value);
					return;
				}
			}
			owner._zIVU_SPLATKA = value;
		}
		/// <summary>
		/// Slot 260 read of _zIVU_SPOLUUCAST, the highest slot among these accessors; unlike its
		/// Int64 neighbours it is a string and uses GetStringField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_zIVU_SPOLUUCAST(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (260 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// The highest index these accessors pass to the manager is 260 plus the
						// inherited count.
						return preInstance.GetStringField(owner, fieldIndex, owner._zIVU_SPOLUUCAST);
					}
				}
			}
			return owner._zIVU_SPOLUUCAST;
		}
		/// <summary>
		/// Slot 260 write through SetStringField; like the other setters, it returns as soon as the
		/// manager has the change.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_zIVU_SPOLUUCAST(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (260 + OpenAccessEnhancedInheritedFieldCount), owner._zIVU_SPOLUUCAST, value);
					return;
				}
			}
			owner._zIVU_SPOLUUCAST = value;
		}
    }
}
#pragma warning restore 1591
