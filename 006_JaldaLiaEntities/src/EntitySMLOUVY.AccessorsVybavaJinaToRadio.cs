/*
 * Provides static get and set routines for seventeen columns of EntitySMLOUVY. Each column pairs a
 * private backing field with a fixed slot number from 227 to 243, shifted by
 * OpenAccessEnhancedInheritedFieldCount. A getter returns the backing field directly unless the
 * object has positive flags, a Telerik OpenAccess StateManager is present, and the slot is not yet
 * loaded; in that case the manager supplies the value. A setter hands the old and new values to
 * the manager whenever flags are non-zero and a manager exists, and writes the field itself only
 * otherwise. Five columns are strings and twelve are nullable booleans, and each getter and setter
 * pair must use the same slot number.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace JaldaLia.Entities
{
	public partial class EntitySMLOUVY
	{
		#region Metadata

		/// <summary>
		/// Reads slot 227 plus the inherited offset, so with an inherited count of 4 the manager is
		/// asked about slot 231. EditorBrowsable Never hides this helper from IntelliSense
		/// completion lists, but it stays public and callable.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_7(EntitySMLOUVY owner)
		{
			// Only a positive flag value consults the manager here. Zero or a negative value falls
			// through to the plain field read at the end of the method.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// The offset moves this class's slots past the fields counted for base types.
					// The same constant, 227, must appear in the matching setter, or reads and
					// writes would target different slots.
					int index = 227 + OpenAccessEnhancedInheritedFieldCount;
					// If the slot is already loaded, the manager is skipped and the backing field
					// is returned below.
					if (!sm.IsLoaded(owner, index)) {
						// The current backing value is passed along with the slot, and whatever
						// the manager returns becomes the result. The backing field itself is not
						// assigned by this method.
						return sm.GetStringField(owner, index, owner._vYBAVA_JINA_7);
					}
				}
			}

			// Reached when flags are zero or negative, when no manager is attached, or when the
			// slot is already loaded.
			return owner._vYBAVA_JINA_7;
		}

		/// <summary>
		/// Writes slot 227 plus the inherited offset, the same slot that
		/// OpenAccessEnhancedGet_vYBAVA_JINA_7 reads.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_7(EntitySMLOUVY owner, string value)
		{
			// Unlike the getter's test of greater than zero, any non-zero flag value, including a
			// negative one, sends the write through the manager.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// The manager receives the owner, the slot, the old field value and the new
					// one. The early return means this method does not also assign the field in
					// this case.
					sm.SetStringField(owner, 227 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_7, value);
					return;
				}
			}

			// Direct assignment happens only when flags are zero or no manager exists. A null
			// value is stored as is.
			owner._vYBAVA_JINA_7 = value;
		}

		/// <summary>
		/// Same read pattern as the slot 227 getter, one slot higher. A null in the backing field
		/// is returned unchanged when the manager is not consulted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_8(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// With an inherited count of 0 this is slot 228. Each column in this file
					// takes the next consecutive number, so inserting a column in the middle would
					// shift every later slot.
					int index = 228 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetStringField(owner, index, owner._vYBAVA_JINA_8);
					}
				}
			}

			return owner._vYBAVA_JINA_8;
		}

		/// <summary>
		/// Setter for slot 228. Null is forwarded unchanged, whether to SetStringField or to the
		/// backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_8(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// The constant 228 here must match the getter above.
					sm.SetStringField(owner, 228 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_8, value);
					return;
				}
			}

			owner._vYBAVA_JINA_8 = value;
		}

		/// <summary>
		/// Slot 229, the last of the three string columns that open the file.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_JINA_9(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 229 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetStringField(owner, index, owner._vYBAVA_JINA_9);
					}
				}
			}

			return owner._vYBAVA_JINA_9;
		}

		/// <summary>
		/// Writes slot 229. Without a manager or with zero flags, the string is assigned straight
		/// to the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_JINA_9(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetStringField(owner, 229 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_JINA_9, value);
					return;
				}
			}

			owner._vYBAVA_JINA_9 = value;
		}

		/// <summary>
		/// First nullable boolean column, slot 230. The result can be true, false or null, and null
		/// passes through unchanged on either path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_KLIMA_AUTO(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 230 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						// GetNullableField with a Boolean type argument plays the role that
						// GetStringField plays for the string columns, taking the current nullable
						// value alongside the slot.
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_KLIMA_AUTO);
					}
				}
			}

			return owner._vYBAVA_KLIMA_AUTO;
		}

		/// <summary>
		/// Setter for slot 230. SetNullableField receives the old nullable value and the new one,
		/// just as SetStringField does for string columns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_KLIMA_AUTO(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// Slot 230 must stay identical to the getter's constant so a write lands where
					// the next read looks.
					sm.SetNullableField<System.Boolean>(owner, 230 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_KLIMA_AUTO, value);
					return;
				}
			}

			owner._vYBAVA_KLIMA_AUTO = value;
		}

		/// <summary>
		/// Slot 231, same nullable boolean pattern. With an inherited count of 2 the manager is
		/// asked about slot 233.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_KLIMA_MANUAL(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 231 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_KLIMA_MANUAL);
					}
				}
			}

			return owner._vYBAVA_KLIMA_MANUAL;
		}

		/// <summary>
		/// Writes slot 231. Any non-zero flag value plus an attached manager takes the manager
		/// path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_KLIMA_MANUAL(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 231 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_KLIMA_MANUAL, value);
					return;
				}
			}

			owner._vYBAVA_KLIMA_MANUAL = value;
		}

		/// <summary>
		/// Slot 232. Returns the backing field when the slot is loaded or no manager is involved.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_KOZENE_POTAHY(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 232 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_KOZENE_POTAHY);
					}
				}
			}

			return owner._vYBAVA_KOZENE_POTAHY;
		}

		/// <summary>
		/// Setter for slot 232. Assigning null clears the value through the same path as true or
		/// false.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_KOZENE_POTAHY(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 232 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_KOZENE_POTAHY, value);
					return;
				}
			}

			owner._vYBAVA_KOZENE_POTAHY = value;
		}

		/// <summary>
		/// Slot 233, nullable boolean. The type argument of GetNullableField must match the backing
		/// field's type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_LPG(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 233 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_LPG);
					}
				}
			}

			return owner._vYBAVA_LPG;
		}

		/// <summary>
		/// Writes slot 233, returning early once the manager has taken the write.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_LPG(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 233 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_LPG, value);
					return;
				}
			}

			owner._vYBAVA_LPG = value;
		}

		/// <summary>
		/// Slot 234, following the same three checks: positive flags, a non-null manager, and an
		/// unloaded slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_MECH_ZABEZP_RAD_PAKY(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 234 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_MECH_ZABEZP_RAD_PAKY);
					}
				}
			}

			return owner._vYBAVA_MECH_ZABEZP_RAD_PAKY;
		}

		/// <summary>
		/// Setter for slot 234. The old value is read from the backing field before the manager
		/// sees the new one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_MECH_ZABEZP_RAD_PAKY(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 234 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_MECH_ZABEZP_RAD_PAKY, value);
					return;
				}
			}

			owner._vYBAVA_MECH_ZABEZP_RAD_PAKY = value;
		}

		/// <summary>
		/// Slot 235. A getter only reaches the manager when all three conditions hold; otherwise it
		/// is a plain field read.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_METALIZA(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 235 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_METALIZA);
					}
				}
			}

			return owner._vYBAVA_METALIZA;
		}

		/// <summary>
		/// Writes slot 235, either through SetNullableField or by direct assignment.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_METALIZA(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 235 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_METALIZA, value);
					return;
				}
			}

			owner._vYBAVA_METALIZA = value;
		}

		/// <summary>
		/// Slot 236, nullable boolean, read through GetNullableField only when the slot is not
		/// loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_MLHOVKY(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 236 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_MLHOVKY);
					}
				}
			}

			return owner._vYBAVA_MLHOVKY;
		}

		/// <summary>
		/// Setter for slot 236, mirroring the getter's slot constant.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_MLHOVKY(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 236 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_MLHOVKY, value);
					return;
				}
			}

			owner._vYBAVA_MLHOVKY = value;
		}

		/// <summary>
		/// Slot 237. With an inherited count of 10 the effective slot is 247.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_NAVIGACE(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 237 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_NAVIGACE);
					}
				}
			}

			return owner._vYBAVA_NAVIGACE;
		}

		/// <summary>
		/// Writes slot 237. When the manager path is taken, the field is not assigned by this
		/// method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_NAVIGACE(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 237 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_NAVIGACE, value);
					return;
				}
			}

			owner._vYBAVA_NAVIGACE = value;
		}

		/// <summary>
		/// Slot 238, same nullable boolean pattern as the neighbouring columns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_NOSIC_PATE_DVERE(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 238 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_NOSIC_PATE_DVERE);
					}
				}
			}

			return owner._vYBAVA_NOSIC_PATE_DVERE;
		}

		/// <summary>
		/// Setter for slot 238. The early return after SetNullableField keeps the direct assignment
		/// for the fallback case only.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_NOSIC_PATE_DVERE(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 238 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_NOSIC_PATE_DVERE, value);
					return;
				}
			}

			owner._vYBAVA_NOSIC_PATE_DVERE = value;
		}

		/// <summary>
		/// Slot 239, the last nullable boolean before the string column at 240.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_PARKOVACI_ASISTENT(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 239 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_PARKOVACI_ASISTENT);
					}
				}
			}

			return owner._vYBAVA_PARKOVACI_ASISTENT;
		}

		/// <summary>
		/// Writes slot 239 with the usual flag and manager checks.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_PARKOVACI_ASISTENT(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 239 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_PARKOVACI_ASISTENT, value);
					return;
				}
			}

			owner._vYBAVA_PARKOVACI_ASISTENT = value;
		}

		/// <summary>
		/// String column at slot 240, so it uses GetStringField rather than GetNullableField.
		/// Changing this column's type would mean changing the backing field and both manager calls
		/// together.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_PNEU_ATYPICKE(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 240 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						// The string variant of the manager read, given the current backing
						// string, which may be null.
						return sm.GetStringField(owner, index, owner._vYBAVA_PNEU_ATYPICKE);
					}
				}
			}

			return owner._vYBAVA_PNEU_ATYPICKE;
		}

		/// <summary>
		/// Setter for slot 240, using SetStringField to match its string getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_PNEU_ATYPICKE(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// Slot 240 must match the getter above.
					sm.SetStringField(owner, 240 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_PNEU_ATYPICKE, value);
					return;
				}
			}

			owner._vYBAVA_PNEU_ATYPICKE = value;
		}

		/// <summary>
		/// Slot 241, back to the nullable boolean pattern.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_PODEL_STRESNI_NOSIC(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 241 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_PODEL_STRESNI_NOSIC);
					}
				}
			}

			return owner._vYBAVA_PODEL_STRESNI_NOSIC;
		}

		/// <summary>
		/// Writes slot 241. The manager is consulted only when it exists and flags are non-zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_PODEL_STRESNI_NOSIC(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 241 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_PODEL_STRESNI_NOSIC, value);
					return;
				}
			}

			owner._vYBAVA_PODEL_STRESNI_NOSIC = value;
		}

		/// <summary>
		/// Slot 242. Null, true and false are all returned as stored when the manager is not
		/// consulted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_vYBAVA_POHON_4WD(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 242 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						return sm.GetNullableField<System.Boolean>(owner, index, owner._vYBAVA_POHON_4WD);
					}
				}
			}

			return owner._vYBAVA_POHON_4WD;
		}

		/// <summary>
		/// Setter for slot 242, passing the old and new nullable values to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_POHON_4WD(EntitySMLOUVY owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.Boolean>(owner, 242 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_POHON_4WD, value);
					return;
				}
			}

			owner._vYBAVA_POHON_4WD = value;
		}

		/// <summary>
		/// Slot 243, the highest in this file, and a string column read through GetStringField.
		/// With an inherited count of 10 the effective slot is 253.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vYBAVA_RADIO(EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int index = 243 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) {
						// Only reached for an unloaded slot on an object with positive flags and a
						// manager.
						return sm.GetStringField(owner, index, owner._vYBAVA_RADIO);
					}
				}
			}

			return owner._vYBAVA_RADIO;
		}

		/// <summary>
		/// Setter for slot 243, paired with the string getter above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vYBAVA_RADIO(EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// The manager takes over the write here, so the backing field is left for it
					// to handle.
					sm.SetStringField(owner, 243 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_RADIO, value);
					return;
				}
			}

			// Fallback write when no manager applies, the same as every other setter in this file.
			owner._vYBAVA_RADIO = value;
		}

		#endregion
	}
}
