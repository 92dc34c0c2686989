/*
 * Pairs of static read and write accessors for eighteen persisted members of EntitySMLOUVY,
 * covering string, nullable long, nullable bool and nullable DateTime values. Each getter checks
 * the instance's flags and state manager. When the state manager reports the member as not loaded,
 * the getter asks it for the value and passes along the current backing field; otherwise it
 * returns the backing field directly. Each setter hands the old and new values to the state
 * manager when one is attached and the flags are nonzero, and otherwise writes the backing field
 * itself. Every getter and setter pair shares one field number, a constant from 139 to 156 offset
 * by OpenAccessEnhancedInheritedFieldCount, so the two methods of a pair must always use the same
 * constant.
 */
namespace JaldaLia.Entities {

using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

	public partial class EntitySMLOUVY : PersistenceCapable {

#pragma warning disable 1591 // disable Missing XML warnings because these methods are only used for enhancement
		/// <summary>
		/// Reads _sPLATNOST through the state manager when the instance has one. With an inherited
		/// field count of 0 the field number is 139, and with a count of 5 it becomes 144. The
		/// constant is therefore relative to this class's own members, and its setter must use the
		/// same 139.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sPLATNOST(EntitySMLOUVY owner) {
			// Only a positive flags value reaches the state manager here, whereas the setter tests
			// for any nonzero value. A negative value therefore sends writes through the state
			// manager but sends reads straight to the backing field.
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// The field number identifies this member to the state manager, and both
					// IsLoaded and GetStringField receive it. If it differed from the setter's
					// number, the pair would read one member and write another.
					int flag = 139 + OpenAccessEnhancedInheritedFieldCount;
					// When the member is already loaded, the state manager is skipped and the
					// backing field below is returned. Only an unloaded member is fetched, with
					// the current _sPLATNOST passed along as the existing value.
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._sPLATNOST);
				}
			}
			// Reached when the flags are not positive, when no state manager is attached, or when
			// the member is already loaded.
			return owner._sPLATNOST;
		}
		/// <summary>
		/// Writes _sPLATNOST, routing the change through the state manager when one is attached so
		/// that it receives both the old value and the new one.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sPLATNOST(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		// The old backing value is passed before the new one. The method then returns
	        		// without assigning _sPLATNOST, leaving any store of the value to the state
	        		// manager.
	        		sm.SetStringField(owner, 139 + OpenAccessEnhancedInheritedFieldCount, owner._sPLATNOST, value);
					return;
				}
			}
			// Plain assignment, used when the flags are zero or no state manager is attached.
			owner._sPLATNOST = value;
		}

		/// <summary>
		/// Same read path as the getter above, for _sPLATNOST_KOD at field number 140 plus the
		/// inherited count. Strings go through GetStringField, which receives the current backing
		/// value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sPLATNOST_KOD(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 140 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._sPLATNOST_KOD);
				}
			}
			return owner._sPLATNOST_KOD;
		}
		/// <summary>
		/// Setter for _sPLATNOST_KOD using field number 140, which must stay equal to the getter's.
		/// When the state manager takes the call, the backing field is not assigned here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sPLATNOST_KOD(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetStringField(owner, 140 + OpenAccessEnhancedInheritedFieldCount, owner._sPLATNOST_KOD, value);
					return;
				}
			}
			owner._sPLATNOST_KOD = value;
		}

		/// <summary>
		/// Reads the nullable long _sTZV_POJISTNA_CASTKA at field number 141. The unloaded case
		/// goes through GetNullableField&lt;long&gt;, and the backing Nullable&lt;long&gt; is
		/// passed unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<long> OpenAccessEnhancedGet_sTZV_POJISTNA_CASTKA(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 141 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<long>(owner, flag, owner._sTZV_POJISTNA_CASTKA);
				}
			}
			return owner._sTZV_POJISTNA_CASTKA;
		}
		/// <summary>
		/// Writes _sTZV_POJISTNA_CASTKA via SetNullableField&lt;long&gt; at field number 141. Null
		/// is a valid value on both paths, because the parameter and the backing field are both
		/// Nullable&lt;long&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTZV_POJISTNA_CASTKA(EntitySMLOUVY owner, Nullable<long> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<long>(owner, 141 + OpenAccessEnhancedInheritedFieldCount, owner._sTZV_POJISTNA_CASTKA, value);
					return;
				}
			}
			owner._sTZV_POJISTNA_CASTKA = value;
		}

		/// <summary>
		/// Getter for _sTZV_ROCNI_CASTKA at field number 142, one above the previous member. The
		/// numbers run consecutively from 139 through 156, in the order the members appear here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<long> OpenAccessEnhancedGet_sTZV_ROCNI_CASTKA(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 142 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<long>(owner, flag, owner._sTZV_ROCNI_CASTKA);
				}
			}
			return owner._sTZV_ROCNI_CASTKA;
		}
		/// <summary>
		/// Setter for _sTZV_ROCNI_CASTKA at field number 142. It hands the old and new nullable
		/// long values to the state manager, or else assigns the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTZV_ROCNI_CASTKA(EntitySMLOUVY owner, Nullable<long> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<long>(owner, 142 + OpenAccessEnhancedInheritedFieldCount, owner._sTZV_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._sTZV_ROCNI_CASTKA = value;
		}

		/// <summary>
		/// Getter for _sTZV_SPLATKA at field number 143, using the nullable long read path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<long> OpenAccessEnhancedGet_sTZV_SPLATKA(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 143 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<long>(owner, flag, owner._sTZV_SPLATKA);
				}
			}
			return owner._sTZV_SPLATKA;
		}
		/// <summary>
		/// Setter for _sTZV_SPLATKA at field number 143. On the state manager path it returns
		/// before the direct assignment.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTZV_SPLATKA(EntitySMLOUVY owner, Nullable<long> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<long>(owner, 143 + OpenAccessEnhancedInheritedFieldCount, owner._sTZV_SPLATKA, value);
					return;
				}
			}
			owner._sTZV_SPLATKA = value;
		}

		/// <summary>
		/// Getter for the string _sTZV_SPOLUUCAST at field number 144. Unlike its nullable long
		/// neighbours it uses the string read path, so changing its type means switching both this
		/// call and the matching setter call.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sTZV_SPOLUUCAST(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 144 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._sTZV_SPOLUUCAST);
				}
			}
			return owner._sTZV_SPOLUUCAST;
		}
		/// <summary>
		/// Setter for _sTZV_SPOLUUCAST at field number 144, using SetStringField to match the
		/// getter's string type.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTZV_SPOLUUCAST(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetStringField(owner, 144 + OpenAccessEnhancedInheritedFieldCount, owner._sTZV_SPOLUUCAST, value);
					return;
				}
			}
			owner._sTZV_SPOLUUCAST = value;
		}

		/// <summary>
		/// Getter for _sUM_ROCNI_CASTKA at field number 145, using the nullable long read path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<long> OpenAccessEnhancedGet_sUM_ROCNI_CASTKA(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 145 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<long>(owner, flag, owner._sUM_ROCNI_CASTKA);
				}
			}
			return owner._sUM_ROCNI_CASTKA;
		}
		/// <summary>
		/// Setter for _sUM_ROCNI_CASTKA at field number 145, via SetNullableField&lt;long&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sUM_ROCNI_CASTKA(EntitySMLOUVY owner, Nullable<long> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<long>(owner, 145 + OpenAccessEnhancedInheritedFieldCount, owner._sUM_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._sUM_ROCNI_CASTKA = value;
		}

		/// <summary>
		/// Getter for _sUM_SPLATKA at field number 146. For example, with an inherited count of 10
		/// the state manager is asked for field 156.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<long> OpenAccessEnhancedGet_sUM_SPLATKA(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 146 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<long>(owner, flag, owner._sUM_SPLATKA);
				}
			}
			return owner._sUM_SPLATKA;
		}
		/// <summary>
		/// Setter for _sUM_SPLATKA at field number 146.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sUM_SPLATKA(EntitySMLOUVY owner, Nullable<long> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<long>(owner, 146 + OpenAccessEnhancedInheritedFieldCount, owner._sUM_SPLATKA, value);
					return;
				}
			}
			owner._sUM_SPLATKA = value;
		}

		/// <summary>
		/// Getter for the nullable bool _tESTOVACI_VERZE at field number 147. Its
		/// Nullable&lt;bool&gt; return type can carry true, false or null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_tESTOVACI_VERZE(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 147 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<bool>(owner, flag, owner._tESTOVACI_VERZE);
				}
			}
			return owner._tESTOVACI_VERZE;
		}
		/// <summary>
		/// Setter for _tESTOVACI_VERZE at field number 147, via SetNullableField&lt;bool&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tESTOVACI_VERZE(EntitySMLOUVY owner, Nullable<bool> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<bool>(owner, 147 + OpenAccessEnhancedInheritedFieldCount, owner._tESTOVACI_VERZE, value);
					return;
				}
			}
			owner._tESTOVACI_VERZE = value;
		}

		/// <summary>
		/// Getter for _tRVALE_MANIPULACNI at field number 148, using the nullable bool read path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_tRVALE_MANIPULACNI(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 148 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<bool>(owner, flag, owner._tRVALE_MANIPULACNI);
				}
			}
			return owner._tRVALE_MANIPULACNI;
		}
		/// <summary>
		/// Setter for _tRVALE_MANIPULACNI at field number 148.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tRVALE_MANIPULACNI(EntitySMLOUVY owner, Nullable<bool> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<bool>(owner, 148 + OpenAccessEnhancedInheritedFieldCount, owner._tRVALE_MANIPULACNI, value);
					return;
				}
			}
			owner._tRVALE_MANIPULACNI = value;
		}

		/// <summary>
		/// Getter for the string _uZEMNI_PLATNOST_HAV at field number 149.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uZEMNI_PLATNOST_HAV(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 149 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._uZEMNI_PLATNOST_HAV);
				}
			}
			return owner._uZEMNI_PLATNOST_HAV;
		}
		/// <summary>
		/// Setter for _uZEMNI_PLATNOST_HAV at field number 149, via SetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uZEMNI_PLATNOST_HAV(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetStringField(owner, 149 + OpenAccessEnhancedInheritedFieldCount, owner._uZEMNI_PLATNOST_HAV, value);
					return;
				}
			}
			owner._uZEMNI_PLATNOST_HAV = value;
		}

		/// <summary>
		/// Getter for _uZITI_VOZIDLA at field number 150. Its companion _uZITI_VOZIDLA_KOD has its
		/// own number, so IsLoaded checks each of the two members separately.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uZITI_VOZIDLA(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 150 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._uZITI_VOZIDLA);
				}
			}
			return owner._uZITI_VOZIDLA;
		}
		/// <summary>
		/// Setter for _uZITI_VOZIDLA at field number 150.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uZITI_VOZIDLA(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetStringField(owner, 150 + OpenAccessEnhancedInheritedFieldCount, owner._uZITI_VOZIDLA, value);
					return;
				}
			}
			owner._uZITI_VOZIDLA = value;
		}

		/// <summary>
		/// Getter for _uZITI_VOZIDLA_KOD at field number 151.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uZITI_VOZIDLA_KOD(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 151 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._uZITI_VOZIDLA_KOD);
				}
			}
			return owner._uZITI_VOZIDLA_KOD;
		}
		/// <summary>
		/// Setter for _uZITI_VOZIDLA_KOD at field number 151.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uZITI_VOZIDLA_KOD(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetStringField(owner, 151 + OpenAccessEnhancedInheritedFieldCount, owner._uZITI_VOZIDLA_KOD, value);
					return;
				}
			}
			owner._uZITI_VOZIDLA_KOD = value;
		}

		/// <summary>
		/// Getter for the string _vERZE_PROGRAMU at field number 152.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vERZE_PROGRAMU(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 152 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._vERZE_PROGRAMU);
				}
			}
			return owner._vERZE_PROGRAMU;
		}
		/// <summary>
		/// Setter for _vERZE_PROGRAMU at field number 152.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vERZE_PROGRAMU(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetStringField(owner, 152 + OpenAccessEnhancedInheritedFieldCount, owner._vERZE_PROGRAMU, value);
					return;
				}
			}
			owner._vERZE_PROGRAMU = value;
		}

		/// <summary>
		/// Getter for the nullable bool _vICE_NEZ_30_TIS_KM at field number 153.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_vICE_NEZ_30_TIS_KM(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 153 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<bool>(owner, flag, owner._vICE_NEZ_30_TIS_KM);
				}
			}
			return owner._vICE_NEZ_30_TIS_KM;
		}
		/// <summary>
		/// Setter for _vICE_NEZ_30_TIS_KM at field number 153.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vICE_NEZ_30_TIS_KM(EntitySMLOUVY owner, Nullable<bool> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<bool>(owner, 153 + OpenAccessEnhancedInheritedFieldCount, owner._vICE_NEZ_30_TIS_KM, value);
					return;
				}
			}
			owner._vICE_NEZ_30_TIS_KM = value;
		}

		/// <summary>
		/// Getter for _vINKULACE at field number 154, using the nullable bool read path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_vINKULACE(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 154 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<bool>(owner, flag, owner._vINKULACE);
				}
			}
			return owner._vINKULACE;
		}
		/// <summary>
		/// Setter for _vINKULACE at field number 154.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vINKULACE(EntitySMLOUVY owner, Nullable<bool> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<bool>(owner, 154 + OpenAccessEnhancedInheritedFieldCount, owner._vINKULACE, value);
					return;
				}
			}
			owner._vINKULACE = value;
		}

		/// <summary>
		/// Getter for _vINKULACE_DO at field number 155, the only Nullable&lt;DateTime&gt; member
		/// here. It is read through GetNullableField&lt;DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGet_vINKULACE_DO(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 155 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetNullableField<DateTime>(owner, flag, owner._vINKULACE_DO);
				}
			}
			return owner._vINKULACE_DO;
		}
		/// <summary>
		/// Setter for _vINKULACE_DO at field number 155, via SetNullableField&lt;DateTime&gt;. Null
		/// is accepted on both paths.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vINKULACE_DO(EntitySMLOUVY owner, Nullable<DateTime> value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetNullableField<DateTime>(owner, 155 + OpenAccessEnhancedInheritedFieldCount, owner._vINKULACE_DO, value);
					return;
				}
			}
			owner._vINKULACE_DO = value;
		}

		/// <summary>
		/// Getter for the string _vINKULACE_POUZIT_UDAJE at field number 156, the highest number
		/// used in this set.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_vINKULACE_POUZIT_UDAJE(EntitySMLOUVY owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int flag = 156 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, flag))
						return sm.GetStringField(owner, flag, owner._vINKULACE_POUZIT_UDAJE);
				}
			}
			return owner._vINKULACE_POUZIT_UDAJE;
		}
		/// <summary>
		/// Setter for _vINKULACE_POUZIT_UDAJE at field number 156, the last pair before the warning
		/// suppression is restored.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vINKULACE_POUZIT_UDAJE(EntitySMLOUVY owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
	        		sm.SetStringField(owner, 156 + OpenAccessEnhancedInheritedFieldCount, owner._vINKULACE_POUZIT_UDAJE, value);
					return;
				}
			}
			owner._vINKULACE_POUZIT_UDAJE = value;
		}

#pragma warning restore 1591
	}
}
