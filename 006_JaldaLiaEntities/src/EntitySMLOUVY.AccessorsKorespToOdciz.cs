#pragma warning disable 1591

namespace JaldaLia.Entities {
	
	
	/// <summary>
	/// Class which represents the SMLOUVY table in your database. It contains persistent properties.
	/// </summary>
	public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
		/// <summary>
		/// Writes the column at field index 68 plus the inherited count. EditorBrowsableState.Never
		/// keeps the method out of IntelliSense listings while leaving it public and callable. Only
		/// the setter for this column appears here, and its index 68 sits directly before the 69
		/// used by the next column's pair.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_PRIJMENI(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			// A zero flag value skips the state manager entirely. Any nonzero value, negative ones
			// included, goes on to check whether a manager is attached.
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				// With flags set but no manager attached, control falls through to the plain
				// assignment below, so the new value still lands in the backing field.
				if ((preInstance != null))
				{
					// The current field value is passed along with the new one. The early return
					// means this method never assigns the backing field itself on this path; what
					// happens to the field is left to the manager.
					preInstance.SetStringField(owner, (68 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_PRIJMENI, value);
					return;
				}
			}
			// Reached when flags are zero or the manager is null; on this path the method informs
			// no other object of the change.
			owner._kORESP_ADRESA_PRIJMENI = value;
		}
		/// <summary>
		/// Returns the column at field index 69 plus the inherited count. With an inherited count
		/// of 0 the index is 69; with an inherited count of 3 it is 72. The constant stays fixed
		/// and only the offset moves.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_kORESP_ADRESA_PSC(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			// This test is strictly positive, while the setters test for nonzero. With a negative
			// flag value, this getter returns the backing field directly, but the matching setter
			// still routes through the manager.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (69 + OpenAccessEnhancedInheritedFieldCount);
					// The manager is asked only when the field is not loaded. The backing field's
					// current value goes along as the third argument, and the manager's result is
					// returned as is.
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._kORESP_ADRESA_PSC);
					}
				}
			}
			// Reached when flags are not positive, no manager is attached, or the field is already
			// loaded. All three cases read the backing field without involving the manager.
			return owner._kORESP_ADRESA_PSC;
		}
		/// <summary>
		/// Uses the same index 69 as the getter above. Changing the constant in one without the
		/// other would make reads and writes of this column address different field numbers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_PSC(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (69 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_PSC, value);
					return;
				}
			}
			owner._kORESP_ADRESA_PSC = value;
		}
		/// <summary>
		/// Reads a nullable Boolean at index 70, so null is a value distinct from false. Through
		/// the manager it calls GetNullableField with Boolean as the type argument, not the string
		/// accessor used by the text columns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Boolean> OpenAccessEnhancedGet_kORESP_ADRESA_STEJNA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (70 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Boolean>(owner, fieldIndex, owner._kORESP_ADRESA_STEJNA);
					}
				}
			}
			return owner._kORESP_ADRESA_STEJNA;
		}
		/// <summary>
		/// Writes the nullable Boolean at index 70 through SetNullableField&lt;Boolean&gt;. A null
		/// value is passed on as given on both paths, with no conversion to false.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_STEJNA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Boolean> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Boolean>(owner, (70 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_STEJNA, value);
					return;
				}
			}
			owner._kORESP_ADRESA_STEJNA = value;
		}
		/// <summary>
		/// String getter for index 71, following the same order as the others: flags, then manager,
		/// then loaded state. For example, with flags 1, a manager present and the field not
		/// loaded, the result comes from GetStringField rather than the backing field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_kORESP_ADRESA_TELEFON(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (71 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._kORESP_ADRESA_TELEFON);
					}
				}
			}
			return owner._kORESP_ADRESA_TELEFON;
		}
		/// <summary>
		/// Setter for index 71. Neither path inspects the value, so null, empty and over-long
		/// strings all reach the manager or the field exactly as given.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_TELEFON(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (71 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_TELEFON, value);
					return;
				}
			}
			owner._kORESP_ADRESA_TELEFON = value;
		}
		/// <summary>
		/// String getter at index 72, directly after the 71 of the previous column. The indices in
		/// this part of the class run consecutively from 68 to 85 with no gaps or repeats.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_kORESP_ADRESA_TELEFON_CC(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (72 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._kORESP_ADRESA_TELEFON_CC);
					}
				}
			}
			return owner._kORESP_ADRESA_TELEFON_CC;
		}
		/// <summary>
		/// Setter for index 72. When flags are nonzero and a manager is present, the backing field
		/// is left for the manager to handle and this method returns immediately.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_TELEFON_CC(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (72 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_TELEFON_CC, value);
					return;
				}
			}
			owner._kORESP_ADRESA_TELEFON_CC = value;
		}
		/// <summary>
		/// String getter at index 73. An already loaded field is read straight from the backing
		/// field, even when a manager is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_kORESP_ADRESA_TITUL(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (73 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._kORESP_ADRESA_TITUL);
					}
				}
			}
			return owner._kORESP_ADRESA_TITUL;
		}
		/// <summary>
		/// Setter for index 73. It passes the field's value as it stands before the write together
		/// with the incoming value, so both reach the manager in a single call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_TITUL(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (73 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_TITUL, value);
					return;
				}
			}
			owner._kORESP_ADRESA_TITUL = value;
		}
		/// <summary>
		/// String getter at index 74. With an inherited count of 2, the manager would be queried
		/// with field number 76 for this column.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_kORESP_ADRESA_ULICE(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (74 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._kORESP_ADRESA_ULICE);
					}
				}
			}
			return owner._kORESP_ADRESA_ULICE;
		}
		/// <summary>
		/// Setter for index 74. It uses the same constant as the getter above, so a read after this
		/// write addresses the same field number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_ULICE(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (74 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_ULICE, value);
					return;
				}
			}
			owner._kORESP_ADRESA_ULICE = value;
		}
		/// <summary>
		/// String getter at index 75, the last of the text columns in the consecutive run that
		/// starts at 68.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_kORESP_ADRESA_ULICE_CP(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (75 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._kORESP_ADRESA_ULICE_CP);
					}
				}
			}
			return owner._kORESP_ADRESA_ULICE_CP;
		}
		/// <summary>
		/// Setter for index 75. A null owner would fail at the first access to
		/// OpenAccessEnhancedFlags, because no path checks it before use.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_ADRESA_ULICE_CP(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (75 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_ADRESA_ULICE_CP, value);
					return;
				}
			}
			owner._kORESP_ADRESA_ULICE_CP = value;
		}
		/// <summary>
		/// Reads a nullable Int32 at index 76. Null and zero are different results: null means the
		/// column holds no value, while zero is an ordinary number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_kORESP_PSC_ROW_ID(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (76 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// Int32 is given as the type argument, matching the Nullable<Int32> return
						// type so no conversion happens on the way out.
						return preInstance.GetNullableField<global::System.Int32>(owner, fieldIndex, owner._kORESP_PSC_ROW_ID);
					}
				}
			}
			return owner._kORESP_PSC_ROW_ID;
		}
		/// <summary>
		/// Setter for the nullable Int32 at index 76. It passes the old and new values to
		/// SetNullableField&lt;Int32&gt; when a manager is attached and flags are nonzero.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kORESP_PSC_ROW_ID(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int32> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int32>(owner, (76 + OpenAccessEnhancedInheritedFieldCount), owner._kORESP_PSC_ROW_ID, value);
					return;
				}
			}
			owner._kORESP_PSC_ROW_ID = value;
		}
		/// <summary>
		/// String getter at index 77. It is placed between the Int32 column at 76 and the Int64
		/// columns starting at 78, and the index order here does not follow the value types.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_lEASING_UVER_CISLO_SMLOUVY(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (77 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._lEASING_UVER_CISLO_SMLOUVY);
					}
				}
			}
			return owner._lEASING_UVER_CISLO_SMLOUVY;
		}
		/// <summary>
		/// Setter for index 77. Like every setter here, it returns right after the manager call, so
		/// the direct assignment runs only when the manager path is not taken.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lEASING_UVER_CISLO_SMLOUVY(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (77 + OpenAccessEnhancedInheritedFieldCount), owner._lEASING_UVER_CISLO_SMLOUVY, value);
					return;
				}
			}
			owner._lEASING_UVER_CISLO_SMLOUVY = value;
		}
		/// <summary>
		/// Reads a nullable Int64 at index 78. The 64-bit type accepts any long the manager or
		/// field holds, with no narrowing on either path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_nV_POJISTNA_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (78 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						// The type argument Int64 has to agree with the column's declared type.
						// Using Int32 here would not match the Nullable<Int64> return type.
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._nV_POJISTNA_CASTKA);
					}
				}
			}
			return owner._nV_POJISTNA_CASTKA;
		}
		/// <summary>
		/// Setter for the nullable Int64 at index 78. A null value clears the column on the direct
		/// path, because the assignment stores it unchanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nV_POJISTNA_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (78 + OpenAccessEnhancedInheritedFieldCount), owner._nV_POJISTNA_CASTKA, value);
					// The same 78 offset as the getter keeps both directions on one field number.
					return;
				}
			}
			owner._nV_POJISTNA_CASTKA = value;
		}
		/// <summary>
		/// Nullable Int64 getter at index 79. For example, with flags 1, a manager attached and the
		/// field loaded, it returns the backing field and the manager is not asked.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_nV_ROCNI_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (79 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._nV_ROCNI_CASTKA);
					}
				}
			}
			return owner._nV_ROCNI_CASTKA;
		}
		/// <summary>
		/// Setter for index 79. With flags 0, it writes the field directly even if a manager object
		/// exists, because the flag test comes first.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nV_ROCNI_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (79 + OpenAccessEnhancedInheritedFieldCount), owner._nV_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._nV_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Nullable Int64 getter at index 80. The return path matches the two getters before it,
		/// and only the field name and index differ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_nV_SPLATKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (80 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._nV_SPLATKA);
					}
				}
			}
			return owner._nV_SPLATKA;
		}
		/// <summary>
		/// Setter for the nullable Int64 at index 80. It routes through
		/// SetNullableField&lt;Int64&gt; in the same way as the other long columns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nV_SPLATKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (80 + OpenAccessEnhancedInheritedFieldCount), owner._nV_SPLATKA, value);
					return;
				}
			}
			owner._nV_SPLATKA = value;
		}
		/// <summary>
		/// String getter at index 81, between the Int64 columns at 78 to 80 and those at 82 to 84.
		/// Its accessor is therefore GetStringField, not GetNullableField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_nV_SPOLUUCAST(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (81 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._nV_SPOLUUCAST);
					}
				}
			}
			return owner._nV_SPOLUUCAST;
		}
		/// <summary>
		/// Setter for index 81. It uses SetStringField, matching the getter's string accessor for
		/// the same field number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nV_SPOLUUCAST(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (81 + OpenAccessEnhancedInheritedFieldCount), owner._nV_SPOLUUCAST, value);
					return;
				}
			}
			owner._nV_SPOLUUCAST = value;
		}
		/// <summary>
		/// Nullable Int64 getter at index 82, the first of three long columns that repeat the 78 to
		/// 80 pattern under another prefix.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_oDCIZ_POJISTNA_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (82 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._oDCIZ_POJISTNA_CASTKA);
					}
				}
			}
			return owner._oDCIZ_POJISTNA_CASTKA;
		}
		/// <summary>
		/// Setter for the nullable Int64 at index 82. The old backing value and the new one are
		/// passed together when the manager path is taken.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oDCIZ_POJISTNA_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (82 + OpenAccessEnhancedInheritedFieldCount), owner._oDCIZ_POJISTNA_CASTKA, value);
					return;
				}
			}
			owner._oDCIZ_POJISTNA_CASTKA = value;
		}
		/// <summary>
		/// Nullable Int64 getter at index 83. With an inherited count of 10, the manager would be
		/// queried with field number 93.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_oDCIZ_ROCNI_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (83 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._oDCIZ_ROCNI_CASTKA);
					}
				}
			}
			return owner._oDCIZ_ROCNI_CASTKA;
		}
		/// <summary>
		/// Setter for index 83. The getter uses the same constant, so a read after this write
		/// addresses the same field number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oDCIZ_ROCNI_CASTKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (83 + OpenAccessEnhancedInheritedFieldCount), owner._oDCIZ_ROCNI_CASTKA, value);
					return;
				}
			}
			owner._oDCIZ_ROCNI_CASTKA = value;
		}
		/// <summary>
		/// Nullable Int64 getter at index 84. When the manager reports the field as not loaded, the
		/// manager's result replaces the backing value in the return.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_oDCIZ_SPLATKA(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (84 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetNullableField<global::System.Int64>(owner, fieldIndex, owner._oDCIZ_SPLATKA);
					}
				}
			}
			return owner._oDCIZ_SPLATKA;
		}
		/// <summary>
		/// Setter for the nullable Int64 at index 84. When no manager is attached, a nonzero flag
		/// alone still ends in the direct assignment.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oDCIZ_SPLATKA(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.Nullable<global::System.Int64> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetNullableField<global::System.Int64>(owner, (84 + OpenAccessEnhancedInheritedFieldCount), owner._oDCIZ_SPLATKA, value);
					return;
				}
			}
			owner._oDCIZ_SPLATKA = value;
		}
		/// <summary>
		/// String getter at index 85, the highest field number in this part of the class and the
		/// string counterpart to index 81.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_oDCIZ_SPOLUUCAST(global::JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					int fieldIndex = (85 + OpenAccessEnhancedInheritedFieldCount);
					if ((preInstance.IsLoaded(owner, fieldIndex) == false))
					{
						return preInstance.GetStringField(owner, fieldIndex, owner._oDCIZ_SPOLUUCAST);
					}
				}
			}
			return owner._oDCIZ_SPOLUUCAST;
		}
		/// <summary>
		/// Setter for index 85, which closes the run. Like the others, it writes the backing field
		/// directly only when flags are zero or no manager is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oDCIZ_SPOLUUCAST(global::JaldaLia.Entities.EntitySMLOUVY owner, global::System.String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager preInstance = owner.OpenAccessEnhancedStateManager;
				if ((preInstance != null))
				{
					preInstance.SetStringField(owner, (85 + OpenAccessEnhancedInheritedFieldCount), owner._oDCIZ_SPOLUUCAST, value);
					return;
				}
			}
			owner._oDCIZ_SPOLUUCAST = value;
		}
    }
}
#pragma warning restore 1591
