/*
 * Reads and writes a set of owner and vehicle fields of EntitySMLOUVY through the Telerik
 * OpenAccess state manager, and falls back to the backing fields when that route is not taken.
 * Each property has one field number: a fixed offset from 174 to 191 plus
 * OpenAccessEnhancedInheritedFieldCount, and its getter and setter must compute the same number.
 * Getters call the state manager only when the enhanced flags are positive, a state manager is
 * attached, and it reports the field as not loaded. Setters use the state manager whenever the
 * flags are nonzero and a manager exists, passing it the current and new values. On that path they
 * return without assigning the backing field themselves.
 */
using System;
using System.Reflection;
using Common = JaldaLia.Common;
using Telerik.OpenAccess;


namespace JaldaLia.Entities
{
	public partial class EntitySMLOUVY
	{
		#region Enhanced field method dispatch

		/// <summary>
		/// Setter for offset 174. When the flags are zero or no state manager is attached, the
		/// value goes straight into _vLASTNIK_OO_PRIJMENI, so the entity just holds it in its
		/// backing field. The EditorBrowsable attribute only hides the method from editor
		/// completion lists and has no effect at run time.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_OO_PRIJMENI(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			// Any nonzero flag value takes the managed path here, negative values included. The
			// getters below test for strictly greater than zero instead, so a negative flag reads
			// directly but writes through the state manager.
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// The field number is computed inline. With an inherited count of 0 it is 174,
					// and with 10 it is 184. The current backing value is read first and passed
					// along with the new one.
					sm.SetStringField(owner, 174 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_OO_PRIJMENI, value);
					// Returning here skips the direct assignment below, so on this path the
					// backing field changes only if the state manager changes it.
					return;
				}
			}
			{
// Reached when the flags are zero or the state manager is null. A null owner never gets this far,
// because the flags check above already dereferences it.
owner._vLASTNIK_OO_PRIJMENI = value;
			}
		}


		/// <summary>
		/// Getter for offset 175. It returns the backing value unless all three conditions hold:
		/// positive flags, a state manager, and a not-loaded report for this field. In that case it
		/// returns what GetStringField gives back.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vLASTNIK_OO_TITUL(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			// Only strictly positive flags take the managed path. Zero or negative flags read
			// _vLASTNIK_OO_TITUL directly at the end.
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// fieldNo is computed once and reused for both IsLoaded and GetStringField, so
					// the check and the fetch always address the same field.
					int fieldNo = 175 + OpenAccessEnhancedInheritedFieldCount; 
					// A field reported as loaded needs no call. Control falls through to the
					// direct read, so the state manager is consulted only for fields it reports as
					// not loaded.
					if(!sm.IsLoaded(owner, fieldNo))
					{
						// The field number and the current backing value are both passed in. On
						// this path the state manager's answer, not the backing field, becomes the
						// result.
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vLASTNIK_OO_TITUL);
					}
				}
			}
			// Shared exit for every case that skips the fetch: flags not positive, a null state
			// manager, or a field already loaded.
			return (global::System.String) owner._vLASTNIK_OO_TITUL;

		}

		/// <summary>
		/// Setter paired with the getter above, using the same offset 175. Changing the offset in
		/// only one of the two would make reads and writes address different field numbers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_OO_TITUL(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// With an inherited count of 2, this writes field 177, the same number the
					// getter computes for this property with that count.
					sm.SetStringField(owner, 175 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_OO_TITUL, value);
					return;
				}
			}
			{
owner._vLASTNIK_OO_TITUL = value;
			}
		}


		/// <summary>
		/// Getter for the nullable boolean at offset 176. It goes through GetNullableField instead
		/// of GetStringField, and null is an ordinary value of this type, returned like any other.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.Boolean> OpenAccessEnhancedGet_vLASTNIK_PLATCE_DPH(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 176 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						// The cast turns the state manager's result back into bool? for the
						// caller.
						return (global::System.Nullable<System.Boolean>) sm.GetNullableField(owner, fieldNo, owner._vLASTNIK_PLATCE_DPH);
					}
				}
			}
			return (global::System.Nullable<System.Boolean>) owner._vLASTNIK_PLATCE_DPH;


		}

		/// <summary>
		/// Setter for offset 176. SetNullableField receives the old and the new bool?, and either
		/// of them may be null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_PLATCE_DPH(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField(owner, 176 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_PLATCE_DPH, value);
					return;
				}
			}
			{
// Direct path: a null value is stored as it is, with no check and no default.
owner._vLASTNIK_PLATCE_DPH = value;
			}
		}


		/// <summary>
		/// Getter for the non-nullable boolean at offset 177. This pair is the only one in the file
		/// that uses the untyped GetField and SetField instead of a string or nullable variant.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Boolean OpenAccessEnhancedGet_vLASTNIK_PRAVNICKA_OS(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 177 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.Boolean) sm.GetField(owner, fieldNo, owner._vLASTNIK_PRAVNICKA_OS);
					}
				}
			}
			return (global::System.Boolean) owner._vLASTNIK_PRAVNICKA_OS;

		}

		/// <summary>
		/// Setter for offset 177. With an inherited count of 0, SetField receives field 177, the
		/// old bool taken from _vLASTNIK_PRAVNICKA_OS, and the new one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_PRAVNICKA_OS(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Boolean value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetField(owner, 177 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_PRAVNICKA_OS, value);
					return;
				}
			}
			{
owner._vLASTNIK_PRAVNICKA_OS = value;
			}
		}


		/// <summary>
		/// Getter for offset 178. Null and empty strings pass through unchanged on both paths,
		/// because the value itself is never inspected.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vLASTNIK_PRIJMENI(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 178 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vLASTNIK_PRIJMENI);
					}
				}
			}
			return (global::System.String) owner._vLASTNIK_PRIJMENI;

		}

		/// <summary>
		/// Setter for offset 178. A null or empty string is handed to SetStringField or stored
		/// directly, with no check on length or content.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_PRIJMENI(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 178 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_PRIJMENI, value);
					return;
				}
			}
			{
owner._vLASTNIK_PRIJMENI = value;
			}
		}


		/// <summary>
		/// Getter for offset 179. It follows the same three-condition flow as the others before
		/// GetStringField is called, and otherwise reads _vLASTNIK_RODNE_CISLO.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vLASTNIK_RODNE_CISLO(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 179 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vLASTNIK_RODNE_CISLO);
					}
				}
			}
			return (global::System.String) owner._vLASTNIK_RODNE_CISLO;

		}

		/// <summary>
		/// Setter for offset 179. The state manager is called even when the new value equals the
		/// current one, because no comparison is made here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_RODNE_CISLO(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 179 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_RODNE_CISLO, value);
					return;
				}
			}
			{
owner._vLASTNIK_RODNE_CISLO = value;
			}
		}


		/// <summary>
		/// Getter for offset 180. If another accessor for this property computes a different
		/// offset, this one will read a value that the state manager tracks under another field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vLASTNIK_STATNI_PRISLUSNOST(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 180 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vLASTNIK_STATNI_PRISLUSNOST);
					}
				}
			}
			return (global::System.String) owner._vLASTNIK_STATNI_PRISLUSNOST;

		}

		/// <summary>
		/// Setter for offset 180. A null owner throws NullReferenceException at the flags read,
		/// before any field number is computed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_STATNI_PRISLUSNOST(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 180 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_STATNI_PRISLUSNOST, value);
					return;
				}
			}
			{
owner._vLASTNIK_STATNI_PRISLUSNOST = value;
			}
		}


		/// <summary>
		/// Getter for offset 181. With an inherited count of 5, the state manager is queried for
		/// field 186.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vLASTNIK_TITUL(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 181 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vLASTNIK_TITUL);
					}
				}
			}
			return (global::System.String) owner._vLASTNIK_TITUL;

		}

		/// <summary>
		/// Setter for offset 181. The old value is read from _vLASTNIK_TITUL before the call, so it
		/// reflects whatever is stored at that moment, not what the getter would return.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vLASTNIK_TITUL(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 181 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_TITUL, value);
					return;
				}
			}
			{
owner._vLASTNIK_TITUL = value;
			}
		}


		/// <summary>
		/// Getter for the nullable DateTime at offset 182, routed through GetNullableField. The
		/// value is returned as it comes, with no conversion of its kind or time zone.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.DateTime> OpenAccessEnhancedGet_vOZIDLO_DATUM_DO_PROVOZU(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 182 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.Nullable<System.DateTime>) sm.GetNullableField(owner, fieldNo, owner._vOZIDLO_DATUM_DO_PROVOZU);
					}
				}
			}
			return (global::System.Nullable<System.DateTime>) owner._vOZIDLO_DATUM_DO_PROVOZU;


		}

		/// <summary>
		/// Setter for offset 182. A null date is a valid argument on both paths and is passed or
		/// stored unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_DATUM_DO_PROVOZU(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.DateTime> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField(owner, 182 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_DATUM_DO_PROVOZU, value);
					return;
				}
			}
			{
owner._vOZIDLO_DATUM_DO_PROVOZU = value;
			}
		}


		/// <summary>
		/// Getter for offset 183. It uses the same string flow as the other string fields, and only
		/// the offset and the backing field _vOZIDLO_DRUH_PALIVA_KOD differ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vOZIDLO_DRUH_PALIVA_KOD(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 183 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vOZIDLO_DRUH_PALIVA_KOD);
					}
				}
			}
			return (global::System.String) owner._vOZIDLO_DRUH_PALIVA_KOD;

		}

		/// <summary>
		/// Setter for offset 183. Its return on the managed path means _vOZIDLO_DRUH_PALIVA_KOD is
		/// not assigned here when a state manager is attached and the flags are nonzero.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_DRUH_PALIVA_KOD(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 183 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_DRUH_PALIVA_KOD, value);
					return;
				}
			}
			{
owner._vOZIDLO_DRUH_PALIVA_KOD = value;
			}
		}


		/// <summary>
		/// Getter for offset 184. When the field is loaded or unmanaged, _vOZIDLO_DRUH_PALIVA_POPIS
		/// is returned directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vOZIDLO_DRUH_PALIVA_POPIS(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 184 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vOZIDLO_DRUH_PALIVA_POPIS);
					}
				}
			}
			return (global::System.String) owner._vOZIDLO_DRUH_PALIVA_POPIS;

		}

		/// <summary>
		/// Setter for offset 184. With an inherited count of 0, this writes field 184, one past the
		/// code field at 183.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_DRUH_PALIVA_POPIS(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 184 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_DRUH_PALIVA_POPIS, value);
					return;
				}
			}
			{
owner._vOZIDLO_DRUH_PALIVA_POPIS = value;
			}
		}


		/// <summary>
		/// Getter for offset 185. The offsets in this file are consecutive, so inserting a field
		/// between two accessors would shift every later number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vOZIDLO_DRUH_POPIS(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 185 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vOZIDLO_DRUH_POPIS);
					}
				}
			}
			return (global::System.String) owner._vOZIDLO_DRUH_POPIS;

		}

		/// <summary>
		/// Setter for offset 185. It keeps the same number as its getter, as every pair here does.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_DRUH_POPIS(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 185 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_DRUH_POPIS, value);
					return;
				}
			}
			{
owner._vOZIDLO_DRUH_POPIS = value;
			}
		}


		/// <summary>
		/// Getter for offset 186. The backing field is _vOZIDLO_DRUH_POPIS_SINGULAR, which is
		/// separate from the one at offset 185.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vOZIDLO_DRUH_POPIS_SINGULAR(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 186 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vOZIDLO_DRUH_POPIS_SINGULAR);
					}
				}
			}
			return (global::System.String) owner._vOZIDLO_DRUH_POPIS_SINGULAR;

		}

		/// <summary>
		/// Setter for offset 186. If the flags are zero or no manager is attached, the value is
		/// assigned directly and nothing else happens.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_DRUH_POPIS_SINGULAR(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 186 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_DRUH_POPIS_SINGULAR, value);
					return;
				}
			}
			{
owner._vOZIDLO_DRUH_POPIS_SINGULAR = value;
			}
		}


		/// <summary>
		/// Getter for the nullable long at offset 187, routed through GetNullableField. No range
		/// check is made, so negative values or null come back as stored.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.Int64> OpenAccessEnhancedGet_vOZIDLO_HMOTNOST_KG(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 187 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.Nullable<System.Int64>) sm.GetNullableField(owner, fieldNo, owner._vOZIDLO_HMOTNOST_KG);
					}
				}
			}
			return (global::System.Nullable<System.Int64>) owner._vOZIDLO_HMOTNOST_KG;


		}

		/// <summary>
		/// Setter for offset 187. Any long value or null is accepted, and nothing here limits the
		/// range.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_HMOTNOST_KG(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField(owner, 187 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_HMOTNOST_KG, value);
					return;
				}
			}
			{
owner._vOZIDLO_HMOTNOST_KG = value;
			}
		}


		/// <summary>
		/// Getter for the nullable long at offset 188, following the same flow as offset 187 with
		/// its own backing field _vOZIDLO_POCET_MIST.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.Int64> OpenAccessEnhancedGet_vOZIDLO_POCET_MIST(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 188 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.Nullable<System.Int64>) sm.GetNullableField(owner, fieldNo, owner._vOZIDLO_POCET_MIST);
					}
				}
			}
			return (global::System.Nullable<System.Int64>) owner._vOZIDLO_POCET_MIST;


		}

		/// <summary>
		/// Setter for offset 188. SetNullableField gets the old and the new long?, and zero is
		/// passed like any other number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_POCET_MIST(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField(owner, 188 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_POCET_MIST, value);
					return;
				}
			}
			{
owner._vOZIDLO_POCET_MIST = value;
			}
		}


		/// <summary>
		/// Getter for offset 189. On the managed path it returns the GetStringField result, and
		/// otherwise returns _vOZIDLO_POPIS_HAV.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vOZIDLO_POPIS_HAV(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 189 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vOZIDLO_POPIS_HAV);
					}
				}
			}
			return (global::System.String) owner._vOZIDLO_POPIS_HAV;

		}

		/// <summary>
		/// Setter for offset 189. It sends the old and new strings to SetStringField, then returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_POPIS_HAV(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 189 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_POPIS_HAV, value);
					return;
				}
			}
			{
owner._vOZIDLO_POPIS_HAV = value;
			}
		}


		/// <summary>
		/// Getter for offset 190. With an inherited count of 1, it checks and fetches field 191.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vOZIDLO_POPIS_POV(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 190 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vOZIDLO_POPIS_POV);
					}
				}
			}
			return (global::System.String) owner._vOZIDLO_POPIS_POV;

		}

		/// <summary>
		/// Setter for offset 190. It uses the same number as its getter, so a value written here is
		/// the one that getter asks for.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_POPIS_POV(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 190 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_POPIS_POV, value);
					return;
				}
			}
			{
owner._vOZIDLO_POPIS_POV = value;
			}
		}


		/// <summary>
		/// Getter for offset 191, the highest offset in this file. With an inherited count of 0,
		/// field numbers here run from 174 to 191.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_vOZIDLO_PROVEDENI_KAROSERIE(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldNo = 191 + OpenAccessEnhancedInheritedFieldCount; 
					if(!sm.IsLoaded(owner, fieldNo))
					{
						return (global::System.String) sm.GetStringField(owner, fieldNo, owner._vOZIDLO_PROVEDENI_KAROSERIE);
					}
				}
			}
			return (global::System.String) owner._vOZIDLO_PROVEDENI_KAROSERIE;

		}

		/// <summary>
		/// Setter for offset 191. The flags test here is != 0 while its getter tests &gt; 0,
		/// matching every other pair in the file.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vOZIDLO_PROVEDENI_KAROSERIE(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 191 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_PROVEDENI_KAROSERIE, value);
					return;
				}
			}
			{
owner._vOZIDLO_PROVEDENI_KAROSERIE = value;
			}
		}


		#endregion

	}
}
