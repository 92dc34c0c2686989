/*
 * Static accessors for one run of persistent fields on EntitySMLOUVY. Reads and writes go through
 * the entity's Telerik OpenAccess StateManager when one is attached, and touch the backing field
 * directly when it is not. Each getter builds the field number from a fixed offset plus
 * OpenAccessEnhancedInheritedFieldCount and asks the state manager whether that field is loaded;
 * only an unloaded field has its value supplied by the state manager. Each setter either assigns
 * the backing field itself or passes the old and new values to the state manager under the same
 * number. The fixed offsets here run from 33 to 50, one per field, and the getter and setter of a
 * field share one offset.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI.dataobjects;

namespace JaldaLia.Entities
{
   public partial class EntitySMLOUVY
	{
		/// <summary>
		/// Setter for _dRZITEL_OO_TITUL, under field number 33 plus the inherited count. When
		/// OpenAccessEnhancedFlags is zero, no state manager is fetched and the value is stored
		/// directly. Otherwise SetStringField receives the owner, the number, the current value and
		/// the new value, and this method does not assign the field itself.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_OO_TITUL(EntitySMLOUVY owner, string value)
		{
			// Every setter in this file tests the flags with != 0, so any nonzero value, negative
			// included, sends the write to the state manager.
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_OO_TITUL = value;
				return;
			}
			// Example: with an inherited count of 0 the number is 33, and with 4 it is 37. Adding
			// the inherited count keeps these numbers past the ones used by inherited fields.
			stateManager.SetStringField(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_OO_TITUL, value);
		}
		
		/// <summary>
		/// Getter for the nullable _dRZITEL_PLATCE_DPH, under offset 34. The guard here is Flags
		/// &gt; 0 while the setters use != 0, so with a negative flag value this getter returns the
		/// backing field without the state manager, while the matching setter still goes through
		/// it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_dRZITEL_PLATCE_DPH(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			// The number is computed once and used for both the IsLoaded check and the fetch, so
			// both address the same field.
			int fieldNumber = 34 + OpenAccessEnhancedInheritedFieldCount;
			// Only an attached state manager that reports the field as not loaded takes over the
			// read. A loaded field or a detached object returns the backing field as it is, which
			// can be null for this bool? field.
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				// The current backing value is passed along with the number, and the caller gets
				// whatever GetNullableField<bool> returns, not the field read directly.
				return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._dRZITEL_PLATCE_DPH);
			}
			return owner._dRZITEL_PLATCE_DPH;
		}
		
		/// <summary>
		/// Setter for _dRZITEL_PLATCE_DPH under offset 34, the same offset its getter uses. It
		/// calls SetNullableField&lt;bool&gt; so that a null value can be passed through.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_PLATCE_DPH(EntitySMLOUVY owner, bool? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_PLATCE_DPH = value;
				return;
			}
			stateManager.SetNullableField<bool>(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_PLATCE_DPH, value);
		}
		
		/// <summary>
		/// Getter for the non-nullable bool _dRZITEL_PRAVNICKA_OS, offset 35. Because the field
		/// cannot hold null, it uses GetField&lt;bool&gt; rather than the nullable variant. A bool
		/// field that was never assigned holds false, and that is what a detached or loaded read
		/// returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_dRZITEL_PRAVNICKA_OS(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 35 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetField<bool>(owner, fieldNumber, owner._dRZITEL_PRAVNICKA_OS);
			}
			return owner._dRZITEL_PRAVNICKA_OS;
		}
		
		/// <summary>
		/// Setter for _dRZITEL_PRAVNICKA_OS, offset 35. It uses SetField&lt;bool&gt;, matching the
		/// plain bool type that GetField&lt;bool&gt; reads in the getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_PRAVNICKA_OS(EntitySMLOUVY owner, bool value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_PRAVNICKA_OS = value;
				return;
			}
			stateManager.SetField<bool>(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_PRAVNICKA_OS, value);
		}
		
		/// <summary>
		/// Getter for the string _dRZITEL_PRIJMENI, offset 36. String fields use GetStringField,
		/// which has no type argument, instead of the generic accessors.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_PRIJMENI(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 36 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetStringField(owner, fieldNumber, owner._dRZITEL_PRIJMENI);
			}
			return owner._dRZITEL_PRIJMENI;
		}
		
		/// <summary>
		/// Setter for _dRZITEL_PRIJMENI, offset 36. A null value is stored or passed on unchanged,
		/// and no check is made on it here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_PRIJMENI(EntitySMLOUVY owner, string value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_PRIJMENI = value;
				return;
			}
			stateManager.SetStringField(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_PRIJMENI, value);
		}
		
		/// <summary>
		/// Getter for the string _dRZITEL_RODNE_CISLO, offset 37. With an inherited count of 2 it
		/// asks for field 39, a number that without inherited fields would belong to
		/// _dRZITEL_STEJNY_JAKO_VLASTNIK. That is why the inherited count must be added everywhere.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_RODNE_CISLO(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 37 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetStringField(owner, fieldNumber, owner._dRZITEL_RODNE_CISLO);
			}
			return owner._dRZITEL_RODNE_CISLO;
		}
		
		/// <summary>
		/// Setter for _dRZITEL_RODNE_CISLO, offset 37, following the same direct-or-state-manager
		/// split as the other setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_RODNE_CISLO(EntitySMLOUVY owner, string value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_RODNE_CISLO = value;
				return;
			}
			stateManager.SetStringField(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_RODNE_CISLO, value);
		}
		
		/// <summary>
		/// Getter for the string _dRZITEL_STATNI_PRISLUSNOST, offset 38. The value comes from
		/// GetStringField only while the field is unloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_STATNI_PRISLUSNOST(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 38 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetStringField(owner, fieldNumber, owner._dRZITEL_STATNI_PRISLUSNOST);
			}
			return owner._dRZITEL_STATNI_PRISLUSNOST;
		}
		
		/// <summary>
		/// Setter for _dRZITEL_STATNI_PRISLUSNOST, offset 38. Changing this offset without changing
		/// the getter's would split reads and writes across two field numbers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_STATNI_PRISLUSNOST(EntitySMLOUVY owner, string value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_STATNI_PRISLUSNOST = value;
				return;
			}
			stateManager.SetStringField(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_STATNI_PRISLUSNOST, value);
		}
		
		/// <summary>
		/// Getter for the nullable bool _dRZITEL_STEJNY_JAKO_VLASTNIK, offset 39. Null, true and
		/// false are all returned as stored or as supplied by GetNullableField&lt;bool&gt;.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_dRZITEL_STEJNY_JAKO_VLASTNIK(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 39 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._dRZITEL_STEJNY_JAKO_VLASTNIK);
			}
			return owner._dRZITEL_STEJNY_JAKO_VLASTNIK;
		}
		
		/// <summary>
		/// Setter for _dRZITEL_STEJNY_JAKO_VLASTNIK, offset 39, using SetNullableField&lt;bool&gt;
		/// with the old and new values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_STEJNY_JAKO_VLASTNIK(EntitySMLOUVY owner, bool? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_STEJNY_JAKO_VLASTNIK = value;
				return;
			}
			stateManager.SetNullableField<bool>(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_STEJNY_JAKO_VLASTNIK, value);
		}
		
		/// <summary>
		/// Getter for the string _dRZITEL_TITUL, offset 40. It shares its shape with the other
		/// string getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dRZITEL_TITUL(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 40 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetStringField(owner, fieldNumber, owner._dRZITEL_TITUL);
			}
			return owner._dRZITEL_TITUL;
		}
		
		/// <summary>
		/// Setter for _dRZITEL_TITUL, offset 40.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dRZITEL_TITUL(EntitySMLOUVY owner, string value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._dRZITEL_TITUL = value;
				return;
			}
			stateManager.SetStringField(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._dRZITEL_TITUL, value);
		}
		
		/// <summary>
		/// Getter for the nullable long _eVIDENCNI_CISLO, offset 41. It uses
		/// GetNullableField&lt;long&gt;, so the element type passed must stay long to match the
		/// long? backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_eVIDENCNI_CISLO(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 41 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<long>(owner, fieldNumber, owner._eVIDENCNI_CISLO);
			}
			return owner._eVIDENCNI_CISLO;
		}
		
		/// <summary>
		/// Setter for _eVIDENCNI_CISLO, offset 41. A null value clears the number, either directly
		/// or through SetNullableField&lt;long&gt;.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eVIDENCNI_CISLO(EntitySMLOUVY owner, long? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._eVIDENCNI_CISLO = value;
				return;
			}
			stateManager.SetNullableField<long>(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._eVIDENCNI_CISLO, value);
		}
		
		/// <summary>
		/// Getter for the nullable bool _fLAG_CS, offset 42. It is one of three consecutive flag
		/// fields (42 to 44) with the same nullable bool handling.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_fLAG_CS(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 42 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._fLAG_CS);
			}
			return owner._fLAG_CS;
		}
		
		/// <summary>
		/// Setter for _fLAG_CS, offset 42.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fLAG_CS(EntitySMLOUVY owner, bool? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._fLAG_CS = value;
				return;
			}
			stateManager.SetNullableField<bool>(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._fLAG_CS, value);
		}
		
		/// <summary>
		/// Getter for _fLAG_HAV, offset 43. As with the other getters, a detached object skips
		/// IsLoaded entirely, because the &amp;&amp; short-circuits on a null state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_fLAG_HAV(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 43 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._fLAG_HAV);
			}
			return owner._fLAG_HAV;
		}
		
		/// <summary>
		/// Setter for _fLAG_HAV, offset 43.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fLAG_HAV(EntitySMLOUVY owner, bool? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._fLAG_HAV = value;
				return;
			}
			stateManager.SetNullableField<bool>(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._fLAG_HAV, value);
		}
		
		/// <summary>
		/// Getter for _fLAG_POV, offset 44, the last of the three flag fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_fLAG_POV(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 44 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._fLAG_POV);
			}
			return owner._fLAG_POV;
		}
		
		/// <summary>
		/// Setter for _fLAG_POV, offset 44.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fLAG_POV(EntitySMLOUVY owner, bool? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._fLAG_POV = value;
				return;
			}
			stateManager.SetNullableField<bool>(owner, 44 + OpenAccessEnhancedInheritedFieldCount, owner._fLAG_POV, value);
		}
		
		/// <summary>
		/// Getter for the string _fOTOGRAFIE_STAV, offset 45, read through GetStringField when
		/// unloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOTOGRAFIE_STAV(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 45 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetStringField(owner, fieldNumber, owner._fOTOGRAFIE_STAV);
			}
			return owner._fOTOGRAFIE_STAV;
		}
		
		/// <summary>
		/// Setter for _fOTOGRAFIE_STAV, offset 45.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOTOGRAFIE_STAV(EntitySMLOUVY owner, string value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._fOTOGRAFIE_STAV = value;
				return;
			}
			stateManager.SetStringField(owner, 45 + OpenAccessEnhancedInheritedFieldCount, owner._fOTOGRAFIE_STAV, value);
		}
		
		/// <summary>
		/// Getter for the nullable Guid _gUID, offset 46. It uses GetNullableField&lt;Guid&gt;, so
		/// a field with no value comes back as null rather than Guid.Empty.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Guid? OpenAccessEnhancedGet_gUID(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 46 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<Guid>(owner, fieldNumber, owner._gUID);
			}
			return owner._gUID;
		}
		
		/// <summary>
		/// Setter for _gUID, offset 46. Passing null clears the value, and Guid.Empty is stored as
		/// a distinct non-null value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gUID(EntitySMLOUVY owner, Guid? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._gUID = value;
				return;
			}
			stateManager.SetNullableField<Guid>(owner, 46 + OpenAccessEnhancedInheritedFieldCount, owner._gUID, value);
		}
		
		/// <summary>
		/// Getter for the nullable bool _hAV_DOKLAD_BONUS, offset 47. Its text counterpart uses the
		/// next number, 48.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool? OpenAccessEnhancedGet_hAV_DOKLAD_BONUS(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 47 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._hAV_DOKLAD_BONUS);
			}
			return owner._hAV_DOKLAD_BONUS;
		}
		
		/// <summary>
		/// Setter for _hAV_DOKLAD_BONUS, offset 47. The bool and the text field at 48 are written
		/// independently, and neither setter touches the other.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hAV_DOKLAD_BONUS(EntitySMLOUVY owner, bool? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._hAV_DOKLAD_BONUS = value;
				return;
			}
			stateManager.SetNullableField<bool>(owner, 47 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_DOKLAD_BONUS, value);
		}
		
		/// <summary>
		/// Getter for the string _hAV_DOKLAD_BONUS_TEXT, offset 48.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_DOKLAD_BONUS_TEXT(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 48 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetStringField(owner, fieldNumber, owner._hAV_DOKLAD_BONUS_TEXT);
			}
			return owner._hAV_DOKLAD_BONUS_TEXT;
		}
		
		/// <summary>
		/// Setter for _hAV_DOKLAD_BONUS_TEXT, offset 48.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hAV_DOKLAD_BONUS_TEXT(EntitySMLOUVY owner, string value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._hAV_DOKLAD_BONUS_TEXT = value;
				return;
			}
			stateManager.SetStringField(owner, 48 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_DOKLAD_BONUS_TEXT, value);
		}
		
		/// <summary>
		/// Getter for the nullable long _hAV_POJISTNA_CASTKA, offset 49, read through
		/// GetNullableField&lt;long&gt;. The companion string field uses offset 50.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGet_hAV_POJISTNA_CASTKA(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 49 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetNullableField<long>(owner, fieldNumber, owner._hAV_POJISTNA_CASTKA);
			}
			return owner._hAV_POJISTNA_CASTKA;
		}
		
		/// <summary>
		/// Setter for _hAV_POJISTNA_CASTKA, offset 49. The value is stored as given, with no range
		/// check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hAV_POJISTNA_CASTKA(EntitySMLOUVY owner, long? value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._hAV_POJISTNA_CASTKA = value;
				return;
			}
			stateManager.SetNullableField<long>(owner, 49 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_POJISTNA_CASTKA, value);
		}
		
		/// <summary>
		/// Getter for the string _hAV_POJISTNA_CASTKA_POPIS, offset 50, the highest offset in this
		/// set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hAV_POJISTNA_CASTKA_POPIS(EntitySMLOUVY owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags > 0 ? owner.OpenAccessEnhancedStateManager : null;
			int fieldNumber = 50 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNumber))
			{
				return stateManager.GetStringField(owner, fieldNumber, owner._hAV_POJISTNA_CASTKA_POPIS);
			}
			return owner._hAV_POJISTNA_CASTKA_POPIS;
		}
		
		/// <summary>
		/// Setter for _hAV_POJISTNA_CASTKA_POPIS, offset 50. Like every setter here, it assigns the
		/// field only when no state manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hAV_POJISTNA_CASTKA_POPIS(EntitySMLOUVY owner, string value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
			if (stateManager == null)
			{
				owner._hAV_POJISTNA_CASTKA_POPIS = value;
				return;
			}
			stateManager.SetStringField(owner, 50 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_POJISTNA_CASTKA_POPIS, value);
		}
	}
}
