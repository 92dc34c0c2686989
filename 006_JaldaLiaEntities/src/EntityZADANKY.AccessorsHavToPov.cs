/*
 * Static read and write accessors for persisted fields of EntityZADANKY at slots 17 through 34,
 * which are offset by OpenAccessEnhancedInheritedFieldCount. Each accessor decides whether a read
 * or write goes through the owner's Telerik OpenAccess StateManager or straight to the backing
 * field. Every getter checks OpenAccessEnhancedFlags, then the manager, then whether the field is
 * loaded, and asks the manager for the value only when the field is not loaded. Every setter hands
 * the old and new value to the manager when flags are non-zero and a manager exists, and otherwise
 * assigns the backing field. A getter and setter for the same field compute the same slot, and
 * that number is the only link between them.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace JaldaLia.Entities
{
	public partial class EntityZADANKY
	{
		/// <summary>
		/// Getter for _hAV_ZANIK_RIZIKA_DATUM at slot 17. The EditorBrowsable(Never) attribute
		/// hides it from editor completion lists, but it stays public and callable.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_ZANIK_RIZIKA_DATUM(EntityZADANKY owner)
		{
			// A flags value of zero or below skips the manager and returns the backing field. The
			// setters test != 0 instead, so a negative flags value reads the field directly while
			// writes can still go to the manager.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// The manager can be null even when flags are positive. The code then falls
				// through to the plain backing field rather than failing.
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// The slot is this field's fixed number plus
					// OpenAccessEnhancedInheritedFieldCount. With an inherited count of 5, this
					// field resolves to 17 + 5 = 22.
					int fieldCount = 17 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field is fetched through GetStringField, which receives the
					// owner, the slot and the current backing value. A loaded field falls through
					// to the return below, and the manager is not consulted.
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._hAV_ZANIK_RIZIKA_DATUM);
				}
			}
			// Reached in three cases: flags are not positive, no manager is attached, or the
			// manager reports the field as loaded.
			return owner._hAV_ZANIK_RIZIKA_DATUM;
		}

		/// <summary>
		/// Setter for slot 17. It must compute the same number as the getter above, or reads and
		/// writes would address different slots.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hAV_ZANIK_RIZIKA_DATUM(EntityZADANKY owner, string value)
		{
			// Any non-zero flags value, including a negative one, sends the write to the manager
			// when one exists.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// SetStringField gets the owner, the slot, the old backing value and the new
					// value. This branch returns without assigning the backing field itself.
					manager.SetStringField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_ZANIK_RIZIKA_DATUM, value);
					return;
				}
			}
			// Direct assignment happens only when flags are zero or no manager is attached. In
			// that case the manager sees nothing of the change.
			owner._hAV_ZANIK_RIZIKA_DATUM = value;
		}

		/// <summary>
		/// Getter for the nullable bool _hAV_ZMENA_VLASTNIKA at slot 18. Null is a third state
		/// separate from false and is returned unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<bool> OpenAccessEnhancedGet_hAV_ZMENA_VLASTNIKA(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// 18 plus the inherited offset. With an offset of 0, the manager sees slot 18.
					int fieldCount = 18 + OpenAccessEnhancedInheritedFieldCount;
					// Unloaded nullable fields go through GetNullableField<Boolean> instead of the
					// string call. Its type argument has to match the field's declared bool? type.
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetNullableField<global::System.Boolean>(owner, fieldCount, owner._hAV_ZMENA_VLASTNIKA);
				}
			}
			return owner._hAV_ZMENA_VLASTNIKA;
		}

		/// <summary>
		/// Setter for slot 18. SetNullableField&lt;Boolean&gt; receives both the old and the new
		/// nullable value, so null, false and true all pass through as given.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hAV_ZMENA_VLASTNIKA(EntityZADANKY owner, global::System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetNullableField<global::System.Boolean>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_ZMENA_VLASTNIKA, value);
					return;
				}
			}
			// With no manager, null can be written here directly, just like true or false.
			owner._hAV_ZMENA_VLASTNIKA = value;
		}

		/// <summary>
		/// Getter for _hAV_ZMENA_VLASTNIKA_DATUM at slot 19. The value is held as a string, so
		/// nothing here parses or checks it as a date.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_ZMENA_VLASTNIKA_DATUM(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// Slot 19 follows the nullable bool at 18. The numbering in this class runs
					// without gaps from 17 to 34.
					int fieldCount = 19 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._hAV_ZMENA_VLASTNIKA_DATUM);
				}
			}
			return owner._hAV_ZMENA_VLASTNIKA_DATUM;
		}

		/// <summary>
		/// Setter for slot 19. It takes the same string path as slot 17, with only the slot number
		/// and the backing field changed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hAV_ZMENA_VLASTNIKA_DATUM(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_ZMENA_VLASTNIKA_DATUM, value);
					return;
				}
			}
			owner._hAV_ZMENA_VLASTNIKA_DATUM = value;
		}

		/// <summary>
		/// Getter for _jINE_ZMENY at slot 20.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_jINE_ZMENY(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 20 + OpenAccessEnhancedInheritedFieldCount;
					// If the manager reports slot 20 as loaded, the cached backing string is
					// returned, and it may be null.
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._jINE_ZMENY);
				}
			}
			return owner._jINE_ZMENY;
		}

		/// <summary>
		/// Setter for slot 20. A null value is passed on as null, with no conversion to an empty
		/// string.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_jINE_ZMENY(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._jINE_ZMENY, value);
					return;
				}
			}
			owner._jINE_ZMENY = value;
		}

		/// <summary>
		/// Getter for _pOJISTITEL at slot 21.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTITEL(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 21 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTITEL);
				}
			}
			return owner._pOJISTITEL;
		}

		/// <summary>
		/// Setter for _pOJISTITEL at slot 21.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTITEL(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTITEL, value);
					return;
				}
			}
			owner._pOJISTITEL = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_BANKOVNI_SPOJENI at slot 22.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_BANKOVNI_SPOJENI(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// With an inherited offset of 3, this resolves to 22 + 3 = 25, the same number
					// the setter below computes inline.
					int fieldCount = 22 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_BANKOVNI_SPOJENI);
				}
			}
			return owner._pOJISTNIK_BANKOVNI_SPOJENI;
		}

		/// <summary>
		/// Setter for slot 22. The slot is written inline in each method rather than held in a
		/// shared constant, so both expressions must change together.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_BANKOVNI_SPOJENI(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_BANKOVNI_SPOJENI, value);
					return;
				}
			}
			owner._pOJISTNIK_BANKOVNI_SPOJENI = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_CISLO_OP at slot 23.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_CISLO_OP(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 23 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_CISLO_OP);
				}
			}
			return owner._pOJISTNIK_CISLO_OP;
		}

		/// <summary>
		/// Setter for _pOJISTNIK_CISLO_OP at slot 23.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_CISLO_OP(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_CISLO_OP, value);
					return;
				}
			}
			owner._pOJISTNIK_CISLO_OP = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_EMAIL at slot 24. The string is returned as stored, with no format
		/// check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_EMAIL(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 24 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_EMAIL);
				}
			}
			return owner._pOJISTNIK_EMAIL;
		}

		/// <summary>
		/// Setter for slot 24. The value is stored exactly as given, with no trimming or
		/// validation.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_EMAIL(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_EMAIL, value);
					return;
				}
			}
			owner._pOJISTNIK_EMAIL = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_JMENO_POVERENA_OSOBA at slot 25.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_JMENO_POVERENA_OSOBA(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 25 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_JMENO_POVERENA_OSOBA);
				}
			}
			return owner._pOJISTNIK_JMENO_POVERENA_OSOBA;
		}

		/// <summary>
		/// Setter for _pOJISTNIK_JMENO_POVERENA_OSOBA at slot 25.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_JMENO_POVERENA_OSOBA(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_JMENO_POVERENA_OSOBA, value);
					return;
				}
			}
			owner._pOJISTNIK_JMENO_POVERENA_OSOBA = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_PRIJMENI_FIRMA at slot 26.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_PRIJMENI_FIRMA(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 26 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_PRIJMENI_FIRMA);
				}
			}
			return owner._pOJISTNIK_PRIJMENI_FIRMA;
		}

		/// <summary>
		/// Setter for _pOJISTNIK_PRIJMENI_FIRMA at slot 26.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_PRIJMENI_FIRMA(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_PRIJMENI_FIRMA, value);
					return;
				}
			}
			owner._pOJISTNIK_PRIJMENI_FIRMA = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_RODNE_CISLO_IC at slot 27.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_RODNE_CISLO_IC(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 27 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_RODNE_CISLO_IC);
				}
			}
			return owner._pOJISTNIK_RODNE_CISLO_IC;
		}

		/// <summary>
		/// Setter for _pOJISTNIK_RODNE_CISLO_IC at slot 27.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_RODNE_CISLO_IC(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_RODNE_CISLO_IC, value);
					return;
				}
			}
			owner._pOJISTNIK_RODNE_CISLO_IC = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_TELEFON at slot 28.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_TELEFON(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 28 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_TELEFON);
				}
			}
			return owner._pOJISTNIK_TELEFON;
		}

		/// <summary>
		/// Setter for _pOJISTNIK_TELEFON at slot 28.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_TELEFON(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_TELEFON, value);
					return;
				}
			}
			owner._pOJISTNIK_TELEFON = value;
		}

		/// <summary>
		/// Getter for _pOJISTNIK_TELEFON_CC at slot 29. It is a separate slot and backing field
		/// from _pOJISTNIK_TELEFON at 28, and nothing here ties the two values together.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_TELEFON_CC(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 29 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTNIK_TELEFON_CC);
				}
			}
			return owner._pOJISTNIK_TELEFON_CC;
		}

		/// <summary>
		/// Setter for slot 29. Writing this field leaves slot 28 untouched.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_TELEFON_CC(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTNIK_TELEFON_CC, value);
					return;
				}
			}
			owner._pOJISTNIK_TELEFON_CC = value;
		}

		/// <summary>
		/// Getter for _pOJISTOVNA_POPIS at slot 30.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTOVNA_POPIS(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 30 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOJISTOVNA_POPIS);
				}
			}
			return owner._pOJISTOVNA_POPIS;
		}

		/// <summary>
		/// Setter for _pOJISTOVNA_POPIS at slot 30.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTOVNA_POPIS(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._pOJISTOVNA_POPIS, value);
					return;
				}
			}
			owner._pOJISTOVNA_POPIS = value;
		}

		/// <summary>
		/// Getter for the nullable bool _pOV_NAHRADA_SMLOUVY at slot 31. It takes the same nullable
		/// path as slot 18.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<bool> OpenAccessEnhancedGet_pOV_NAHRADA_SMLOUVY(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 31 + OpenAccessEnhancedInheritedFieldCount;
					// An unloaded flag is read through the manager, which receives the current
					// nullable backing value.
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetNullableField<global::System.Boolean>(owner, fieldCount, owner._pOV_NAHRADA_SMLOUVY);
				}
			}
			return owner._pOV_NAHRADA_SMLOUVY;
		}

		/// <summary>
		/// Setter for slot 31. The old and new bool? values both go to
		/// SetNullableField&lt;Boolean&gt; when a manager is present.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_NAHRADA_SMLOUVY(EntityZADANKY owner, global::System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetNullableField<global::System.Boolean>(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._pOV_NAHRADA_SMLOUVY, value);
					return;
				}
			}
			owner._pOV_NAHRADA_SMLOUVY = value;
		}

		/// <summary>
		/// Getter for _pOV_NAHRADA_SMLOUVY_DATUM at slot 32. It is stored as a string even though
		/// it sits next to the nullable bool at 31.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOV_NAHRADA_SMLOUVY_DATUM(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 32 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOV_NAHRADA_SMLOUVY_DATUM);
				}
			}
			return owner._pOV_NAHRADA_SMLOUVY_DATUM;
		}

		/// <summary>
		/// Setter for slot 32. Nothing here keeps this value consistent with the flag at 31.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_NAHRADA_SMLOUVY_DATUM(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._pOV_NAHRADA_SMLOUVY_DATUM, value);
					return;
				}
			}
			owner._pOV_NAHRADA_SMLOUVY_DATUM = value;
		}

		/// <summary>
		/// Getter for _pOV_NAHRADA_SMLOUVY_TEXT at slot 33.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOV_NAHRADA_SMLOUVY_TEXT(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldCount = 33 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetStringField(owner, fieldCount, owner._pOV_NAHRADA_SMLOUVY_TEXT);
				}
			}
			return owner._pOV_NAHRADA_SMLOUVY_TEXT;
		}

		/// <summary>
		/// Setter for _pOV_NAHRADA_SMLOUVY_TEXT at slot 33.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOV_NAHRADA_SMLOUVY_TEXT(EntityZADANKY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetStringField(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._pOV_NAHRADA_SMLOUVY_TEXT, value);
					return;
				}
			}
			owner._pOV_NAHRADA_SMLOUVY_TEXT = value;
		}

		/// <summary>
		/// Getter for the nullable bool _pOV_ODCIZENI_VOZIDLA at slot 34, the highest slot in this
		/// class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<bool> OpenAccessEnhancedGet_pOV_ODCIZENI_VOZIDLA(EntityZADANKY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// 34 plus the inherited offset. With an offset of 5, the manager is asked
					// about slot 39.
					int fieldCount = 34 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldCount))
						return manager.GetNullableField<global::System.Boolean>(owner, fieldCount, owner._pOV_ODCIZENI_VOZIDLA);
				}
			}
			// Returns the backing bool?, which is null, true or false, whenever the manager path
			// is not taken.
			return owner._pOV_ODCIZENI_VOZIDLA;
		}
	}
}


#pragma warning restore 1591
