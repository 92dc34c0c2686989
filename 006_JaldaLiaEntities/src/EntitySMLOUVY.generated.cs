/*
 * Reads and writes the persistent fields of EntitySMLOUVY through the Telerik OpenAccess state
 * manager, one static getter and one static setter per field, each taking the owning object. An
 * accessor sends the call to the state manager only when the owner's OpenAccessEnhancedFlags pass
 * its check and a state manager is attached, using the field's slot number. Otherwise it reads or
 * writes the private backing field directly. Each slot number is a fixed per-field offset plus
 * OpenAccessEnhancedInheritedFieldCount, so a field's getter and setter must use the same offset,
 * and every field needs its own offset.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced; 
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Query.Dynamic;
using Telerik.OpenAccess.SPI.dataobjects;

namespace JaldaLia.Entities
{
	public partial class EntitySMLOUVY : PersistenceCapable
	{
#pragma warning disable 1591
		/// <summary>
		/// Hidden from editor completion by the attribute. Returns the current value of
		/// _dRZITEL_ADRESA_MESTO and, for a managed object whose field is not yet loaded, takes the
		/// value from the state manager instead of the raw backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_ADRESA_MESTO(EntitySMLOUVY owner)
		{
			// Only a positive flags value sends the read to the state manager; zero, as on an
			// object the state manager does not handle, goes straight to the backing field.
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				// The state manager is read into a local once, so the null check and the later
				// calls all use the same instance.
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// The slot is this field's offset plus the number of fields inherited from
					// base classes, so those fields come first. With an inherited count of 0 the
					// slot is 16; with 3 it is 19.
					int index = 16 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded, the backing field holds the current value
					// and the manager is skipped. Only an unloaded slot is resolved by the
					// manager, which is given the current backing value along with the slot.
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_ADRESA_MESTO);
				}
			}
			// Reached when the object has no state manager, when the flags are not positive, or
			// when the field is already loaded.
			return owner._dRZITEL_ADRESA_MESTO;
		}
		
		/// <summary>
		/// Stores a new value for _dRZITEL_ADRESA_MESTO, through the state manager when one is
		/// attached and directly into the backing field otherwise.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_ADRESA_MESTO(EntitySMLOUVY owner, string value)
		{
			// Any nonzero flags value lets the write go to the state manager, and a zero value
			// leaves the write on the plain field.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// The manager receives the slot, the old backing value and the new value. The
					// method then returns without assigning the field itself, so storing the value
					// is left to the state manager.
					sm.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_ADRESA_MESTO, value);
					return;
				}
			}
			// Direct assignment, used only when there is no attached state manager to route the
			// write through.
			owner._dRZITEL_ADRESA_MESTO = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_ADRESA_PSC(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Offset 17 follows the previous field's 16. Each field's getter and setter
					// pair uses the next consecutive offset in this numbering.
					int index = 17 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_ADRESA_PSC);
				}
			}
			return owner._dRZITEL_ADRESA_PSC;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_ADRESA_PSC(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Must use the same offset, 17, as the matching getter, or reads and writes of
					// this field would address different slots.
					sm.SetStringField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_ADRESA_PSC, value);
					return;
				}
			}
			owner._dRZITEL_ADRESA_PSC = value;
		}

		/// <summary>
		/// Same read pattern as the string fields, but for a nullable int, so a null stored value
		/// comes back as null, not as zero.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_dRZITEL_ADRESA_PSC_ROW_ID(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 18 + OpenAccessEnhancedInheritedFieldCount;
					// GetNullableField<int> is the nullable-int form of the state manager read,
					// given the current backing value just as the string form is.
					if( !sm.IsLoaded(owner, index))
						return sm.GetNullableField<int>(owner, index, owner._dRZITEL_ADRESA_PSC_ROW_ID);
				}
			}
			return owner._dRZITEL_ADRESA_PSC_ROW_ID;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_ADRESA_PSC_ROW_ID(EntitySMLOUVY owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// The nullable form of the write, so a null value can be stored here as well
					// as any int.
					sm.SetNullableField<int>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_ADRESA_PSC_ROW_ID, value);
					return;
				}
			}
			owner._dRZITEL_ADRESA_PSC_ROW_ID = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_ADRESA_ULICE(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 19 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_ADRESA_ULICE);
				}
			}
			return owner._dRZITEL_ADRESA_ULICE;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_ADRESA_ULICE(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_ADRESA_ULICE, value);
					return;
				}
			}
			owner._dRZITEL_ADRESA_ULICE = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_ADRESA_ULICE_CP(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 20 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_ADRESA_ULICE_CP);
				}
			}
			return owner._dRZITEL_ADRESA_ULICE_CP;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_ADRESA_ULICE_CP(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_ADRESA_ULICE_CP, value);
					return;
				}
			}
			owner._dRZITEL_ADRESA_ULICE_CP = value;
		}

		/// <summary>
		/// Reads the nullable DateTime field at offset 21, returning null when no date is stored in
		/// the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static DateTime? OpenAccessEnhancedGet_dRZITEL_DATUM_NAROZENI_CIZINEC(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 21 + OpenAccessEnhancedInheritedFieldCount;
					// The DateTime form of the nullable read resolves the unloaded slot, and a
					// loaded slot returns the backing field directly.
					if( !sm.IsLoaded(owner, index))
						return sm.GetNullableField<DateTime>(owner, index, owner._dRZITEL_DATUM_NAROZENI_CIZINEC);
				}
			}
			return owner._dRZITEL_DATUM_NAROZENI_CIZINEC;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_DATUM_NAROZENI_CIZINEC(EntitySMLOUVY owner, DateTime? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Old and new nullable DateTime values go to the state manager together, then
					// the method returns without touching the backing field.
					sm.SetNullableField<DateTime>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_DATUM_NAROZENI_CIZINEC, value);
					return;
				}
			}
			// Without a state manager the value, null included, is assigned straight to the
			// backing field.
			owner._dRZITEL_DATUM_NAROZENI_CIZINEC = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_DIC(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Offset 22 continues the consecutive run. If the field order or offsets are
					// changed, each getter and setter pair needs the same change, since both build
					// the slot the same way.
					int index = 22 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_DIC);
				}
			}
			return owner._dRZITEL_DIC;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_DIC(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_DIC, value);
					return;
				}
			}
			owner._dRZITEL_DIC = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_EMAIL(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 23 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_EMAIL);
				}
			}
			return owner._dRZITEL_EMAIL;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_EMAIL(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// The email value goes to slot 23 plus the inherited count, the same slot the
					// matching getter reads.
					sm.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_EMAIL, value);
					return;
				}
			}
			owner._dRZITEL_EMAIL = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_IC(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 24 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_IC);
				}
			}
			return owner._dRZITEL_IC;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_IC(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_IC, value);
					return;
				}
			}
			owner._dRZITEL_IC = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_JMENO(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Offset 25; with an inherited count of 2 the slot is 27, and the setter below
					// computes the same number.
					int index = 25 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_JMENO);
				}
			}
			return owner._dRZITEL_JMENO;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_JMENO(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_JMENO, value);
					return;
				}
			}
			owner._dRZITEL_JMENO = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_MOBIL(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 26 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_MOBIL);
				}
			}
			return owner._dRZITEL_MOBIL;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_MOBIL(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_MOBIL, value);
					return;
				}
			}
			owner._dRZITEL_MOBIL = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_MOBIL_CC(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 27 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_MOBIL_CC);
				}
			}
			return owner._dRZITEL_MOBIL_CC;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_MOBIL_CC(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_MOBIL_CC, value);
					return;
				}
			}
			owner._dRZITEL_MOBIL_CC = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_NAZEV_FIRMY(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 28 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_NAZEV_FIRMY);
				}
			}
			return owner._dRZITEL_NAZEV_FIRMY;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_NAZEV_FIRMY(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_NAZEV_FIRMY, value);
					return;
				}
			}
			owner._dRZITEL_NAZEV_FIRMY = value;
		}

		/// <summary>
		/// Reads a nullable bool, which has three states: true, false and null for no value stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_dRZITEL_ODLISNY_OD_POJISTNIKA(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 29 + OpenAccessEnhancedInheritedFieldCount;
					// An unloaded slot is resolved through GetNullableField<bool>, so null is kept
					// as null and is not read as false.
					if( !sm.IsLoaded(owner, index))
						return sm.GetNullableField<bool>(owner, index, owner._dRZITEL_ODLISNY_OD_POJISTNIKA);
				}
			}
			return owner._dRZITEL_ODLISNY_OD_POJISTNIKA;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_ODLISNY_OD_POJISTNIKA(EntitySMLOUVY owner, bool? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// The write passes both the old and new nullable bool values to the state
					// manager at offset 29 plus the inherited count.
					sm.SetNullableField<bool>(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_ODLISNY_OD_POJISTNIKA, value);
					return;
				}
			}
			owner._dRZITEL_ODLISNY_OD_POJISTNIKA = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_OO_FUNKCE(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 30 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_OO_FUNKCE);
				}
			}
			return owner._dRZITEL_OO_FUNKCE;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_OO_FUNKCE(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Offset 30 matches the getter above, so both address the same slot.
					sm.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_OO_FUNKCE, value);
					return;
				}
			}
			owner._dRZITEL_OO_FUNKCE = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_OO_JMENO(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 31 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_OO_JMENO);
				}
			}
			return owner._dRZITEL_OO_JMENO;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_OO_JMENO(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					sm.SetStringField(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_OO_JMENO, value);
					return;
				}
			}
			owner._dRZITEL_OO_JMENO = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_OO_PRIJMENI(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					int index = 32 + OpenAccessEnhancedInheritedFieldCount;
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_OO_PRIJMENI);
				}
			}
			return owner._dRZITEL_OO_PRIJMENI;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_OO_PRIJMENI(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Offset 32, one below the last getter in this part of the class.
					sm.SetStringField(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_OO_PRIJMENI, value);
					return;
				}
			}
			owner._dRZITEL_OO_PRIJMENI = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_OO_TITUL(EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				var sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null) 
				{
					// Offset 33 is the highest offset in this part of the class; with an inherited
					// count of 5 the slot is 38.
					int index = 33 + OpenAccessEnhancedInheritedFieldCount;
					// As in every getter here, only an unloaded slot is sent to the state manager,
					// together with the current backing value.
					if( !sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dRZITEL_OO_TITUL);
				}
			}
			// The backing field is returned for objects without a state manager, for flags that
			// are not positive, and for a slot already loaded.
			return owner._dRZITEL_OO_TITUL;
		}
#pragma warning restore 1591
	}
}
