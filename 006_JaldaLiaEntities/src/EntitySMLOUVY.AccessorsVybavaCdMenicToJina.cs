/*
 * Static accessors on the persistent entity EntitySMLOUVY that read and write the backing fields
 * vYBAVA_CD_MENIC through vYBAVA_JINA_6 through the OpenAccess state manager when the instance is
 * managed, and straight through the private field when it is not. Every method gives its field a
 * fixed number, from 209 to 226, offset by OpenAccessEnhancedInheritedFieldCount, and the getter
 * and setter of a field must use the same number. Getters ask the state manager for a value only
 * when the field is not yet loaded, handing it the current backing value. Setters hand the state
 * manager both the old and new value and then skip the direct write. Nullable<bool> fields go
 * through the GetNullableField and SetNullableField calls, and string fields through
 * GetStringField and SetStringField.
 */
namespace JaldaLia.Entities
{
	using System;
	using System.ComponentModel;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Upgrade;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Data.Utils;
	using Telerik.OpenAccess.FetchOptimization;
	using Telerik.OpenAccess.Query;
	
	#region EntitySMLOUVY
	/// <summary>
	/// The EntitySMLOUVY type.
	/// </summary>
	///<remarks>
	///<para>This type represents an object from the underlying data source JaldaLia. It is called a persistent class.</para>
	///<para>This type supports Telerik OpenAccess ORM persistence and querying.</para>
	///</remarks>
	public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Setter for the string field vYBAVA_CD_MENIC, numbered 209 plus the inherited count.
		/// owner must not be null, since its flags are read before anything else.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_CD_MENIC(EntitySMLOUVY owner, string value)
		{
			// Writes go through the state manager for any non-zero flag value, negative ones
			// included, whereas the getters below test only for a positive value.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					// The state manager gets the current backing value as the old value next to
					// the new one. The early return leaves the backing field unwritten on this
					// path, so the state manager decides what ends up stored.
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, 209 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_CD_MENIC, value);
					return;
				}
			}
			// Reached when the flags are zero or no state manager is attached. The instance is
			// then treated as a plain object and the value is kept in memory only.
			owner._vYBAVA_CD_MENIC = value;
		}

		/// <summary>
		/// Getter for the Nullable&lt;bool&gt; field vYBAVA_CENTRAL_ZAMEK. It returns the backing
		/// field unless the instance is managed and the field is not yet loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_CENTRAL_ZAMEK(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					// Field number used to identify this field to the state manager. With
					// OpenAccessEnhancedInheritedFieldCount at 0 it is 210. With an inherited
					// count of 5 it would be 215.
					var fieldInfo = 210 + OpenAccessEnhancedInheritedFieldCount;
					// A field that is already loaded skips the state manager call and falls
					// through to the direct read of the backing field below.
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						// The backing value is passed in alongside the field number, and whatever
						// the state manager returns is given to the caller unchanged.
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_CENTRAL_ZAMEK);
					}
				}
			}
			// Reached for flags of zero or below, for a missing state manager, or for a loaded
			// field. A null result here means the stored value itself is null.
			return owner._vYBAVA_CENTRAL_ZAMEK;
		}

		/// <summary>
		/// Setter for vYBAVA_CENTRAL_ZAMEK. Its field number 210 must match the getter's, or the
		/// state manager would track the change under a different field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_CENTRAL_ZAMEK(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					// Old and new nullable values both go to the state manager, and a null value
					// is passed through like any other.
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 210 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_CENTRAL_ZAMEK, value);
					return;
				}
			}
			owner._vYBAVA_CENTRAL_ZAMEK = value;
		}

		/// <summary>
		/// Getter for vYBAVA_CS_VYHRIVANE, field 211 plus the inherited count, following the same
		/// load-on-demand path as the getter above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_CS_VYHRIVANE(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 211 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_CS_VYHRIVANE);
					}
				}
			}
			return owner._vYBAVA_CS_VYHRIVANE;
		}

		/// <summary>
		/// Setter for vYBAVA_CS_VYHRIVANE, using the same field number 211 as its getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_CS_VYHRIVANE(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 211 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_CS_VYHRIVANE, value);
					return;
				}
			}
			owner._vYBAVA_CS_VYHRIVANE = value;
		}

		/// <summary>
		/// Getter for vYBAVA_DISKY_LITINA, field 212. Only a managed, not-yet-loaded field reaches
		/// GetNullableField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_DISKY_LITINA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 212 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_DISKY_LITINA);
					}
				}
			}
			return owner._vYBAVA_DISKY_LITINA;
		}

		/// <summary>
		/// Setter for vYBAVA_DISKY_LITINA, field 212. A managed instance routes the value to
		/// SetNullableField and never assigns the backing field here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_DISKY_LITINA(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 212 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_DISKY_LITINA, value);
					return;
				}
			}
			owner._vYBAVA_DISKY_LITINA = value;
		}

		/// <summary>
		/// Getter for vYBAVA_DVD, field 213 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_DVD(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 213 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_DVD);
					}
				}
			}
			return owner._vYBAVA_DVD;
		}

		/// <summary>
		/// Setter for vYBAVA_DVD, field 213. An unmanaged instance stores the value directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_DVD(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 213 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_DVD, value);
					return;
				}
			}
			owner._vYBAVA_DVD = value;
		}

		/// <summary>
		/// Getter for vYBAVA_EDS, field 214. A positive flag value and an attached state manager
		/// are both needed before loading is checked.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_EDS(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 214 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_EDS);
					}
				}
			}
			return owner._vYBAVA_EDS;
		}

		/// <summary>
		/// Setter for vYBAVA_EDS, field 214, matching its getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_EDS(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 214 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_EDS, value);
					return;
				}
			}
			owner._vYBAVA_EDS = value;
		}

		/// <summary>
		/// Getter for vYBAVA_ELEKTRO_OKNA_PREDNI, field 215. The numbering stays consecutive, so
		/// inserting a field would shift every later number in both getters and setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_ELEKTRO_OKNA_PREDNI(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 215 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_ELEKTRO_OKNA_PREDNI);
					}
				}
			}
			return owner._vYBAVA_ELEKTRO_OKNA_PREDNI;
		}

		/// <summary>
		/// Setter for vYBAVA_ELEKTRO_OKNA_PREDNI, field 215.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_ELEKTRO_OKNA_PREDNI(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 215 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_ELEKTRO_OKNA_PREDNI, value);
					return;
				}
			}
			owner._vYBAVA_ELEKTRO_OKNA_PREDNI = value;
		}

		/// <summary>
		/// Getter for vYBAVA_ELEKTRO_OKNA_ZADNI, field 216 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_ELEKTRO_OKNA_ZADNI(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 216 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_ELEKTRO_OKNA_ZADNI);
					}
				}
			}
			return owner._vYBAVA_ELEKTRO_OKNA_ZADNI;
		}

		/// <summary>
		/// Setter for vYBAVA_ELEKTRO_OKNA_ZADNI, field 216. The old value handed to the state
		/// manager is read from the backing field, not through the getter, so reading it does not
		/// trigger a load.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_ELEKTRO_OKNA_ZADNI(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 216 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_ELEKTRO_OKNA_ZADNI, value);
					return;
				}
			}
			owner._vYBAVA_ELEKTRO_OKNA_ZADNI = value;
		}

		/// <summary>
		/// Getter for vYBAVA_ELEKTRO_SEDADLA, field 217.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_ELEKTRO_SEDADLA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 217 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_ELEKTRO_SEDADLA);
					}
				}
			}
			return owner._vYBAVA_ELEKTRO_SEDADLA;
		}

		/// <summary>
		/// Setter for vYBAVA_ELEKTRO_SEDADLA, field 217, with the same flag and state-manager
		/// checks as the other setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_ELEKTRO_SEDADLA(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 217 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_ELEKTRO_SEDADLA, value);
					return;
				}
			}
			owner._vYBAVA_ELEKTRO_SEDADLA = value;
		}

		/// <summary>
		/// Getter for vYBAVA_ESP, field 218 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_ESP(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 218 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_ESP);
					}
				}
			}
			return owner._vYBAVA_ESP;
		}

		/// <summary>
		/// Setter for vYBAVA_ESP, field 218.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_ESP(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 218 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_ESP, value);
					return;
				}
			}
			owner._vYBAVA_ESP = value;
		}

		/// <summary>
		/// Getter for vYBAVA_HANDS_FREE, field 219. A loaded field is read straight from memory
		/// without calling the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_HANDS_FREE(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 219 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_HANDS_FREE);
					}
				}
			}
			return owner._vYBAVA_HANDS_FREE;
		}

		/// <summary>
		/// Setter for vYBAVA_HANDS_FREE, field 219.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_HANDS_FREE(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 219 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_HANDS_FREE, value);
					return;
				}
			}
			owner._vYBAVA_HANDS_FREE = value;
		}

		/// <summary>
		/// Getter for vYBAVA_IMMOBILIZER, field 220, the last Nullable&lt;bool&gt; field. The
		/// fields after it hold strings.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_vYBAVA_IMMOBILIZER(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 220 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldInfo, owner._vYBAVA_IMMOBILIZER);
					}
				}
			}
			return owner._vYBAVA_IMMOBILIZER;
		}

		/// <summary>
		/// Setter for vYBAVA_IMMOBILIZER, field 220.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_IMMOBILIZER(EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 220 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_IMMOBILIZER, value);
					return;
				}
			}
			owner._vYBAVA_IMMOBILIZER = value;
		}

		/// <summary>
		/// Getter for the string field vYBAVA_JINA_1, field 221. It uses GetStringField in place of
		/// the generic nullable call, and a null string is a valid result.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_1(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 221 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						// As with the nullable getters, the current backing string is passed
						// along, and the result of GetStringField is returned as is.
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldInfo, owner._vYBAVA_JINA_1);
					}
				}
			}
			return owner._vYBAVA_JINA_1;
		}

		/// <summary>
		/// Setter for vYBAVA_JINA_1, field 221. A null or empty string is passed to SetStringField
		/// without being checked.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_1(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, 221 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_1, value);
					return;
				}
			}
			owner._vYBAVA_JINA_1 = value;
		}

		/// <summary>
		/// Getter for vYBAVA_JINA_2, field 222 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_2(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 222 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldInfo, owner._vYBAVA_JINA_2);
					}
				}
			}
			return owner._vYBAVA_JINA_2;
		}

		/// <summary>
		/// Setter for vYBAVA_JINA_2, field 222.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_2(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, 222 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_2, value);
					return;
				}
			}
			owner._vYBAVA_JINA_2 = value;
		}

		/// <summary>
		/// Getter for vYBAVA_JINA_3, field 223.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_3(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 223 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldInfo, owner._vYBAVA_JINA_3);
					}
				}
			}
			return owner._vYBAVA_JINA_3;
		}

		/// <summary>
		/// Setter for vYBAVA_JINA_3, field 223.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_3(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, 223 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_3, value);
					return;
				}
			}
			owner._vYBAVA_JINA_3 = value;
		}

		/// <summary>
		/// Getter for vYBAVA_JINA_4, field 224.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_4(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 224 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldInfo, owner._vYBAVA_JINA_4);
					}
				}
			}
			return owner._vYBAVA_JINA_4;
		}

		/// <summary>
		/// Setter for vYBAVA_JINA_4, field 224.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_4(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, 224 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_4, value);
					return;
				}
			}
			owner._vYBAVA_JINA_4 = value;
		}

		/// <summary>
		/// Getter for vYBAVA_JINA_5, field 225.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_5(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 225 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldInfo, owner._vYBAVA_JINA_5);
					}
				}
			}
			return owner._vYBAVA_JINA_5;
		}

		/// <summary>
		/// Setter for vYBAVA_JINA_5, field 225.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_5(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, 225 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_5, value);
					return;
				}
			}
			owner._vYBAVA_JINA_5 = value;
		}

		/// <summary>
		/// Getter for vYBAVA_JINA_6, field 226, the highest field number used by these accessors.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_6(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					var fieldInfo = 226 + OpenAccessEnhancedInheritedFieldCount;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldInfo))
					{
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldInfo, owner._vYBAVA_JINA_6);
					}
				}
			}
			return owner._vYBAVA_JINA_6;
		}

		/// <summary>
		/// Setter for vYBAVA_JINA_6, field 226, using the same number as its getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_6(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, 226 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_6, value);
					return;
				}
			}
			// Direct write for an unmanaged instance. Nothing here records the change, so only the
			// in-memory object holds it.
			owner._vYBAVA_JINA_6 = value;
		}
	}
	#endregion
}
