/*
 * Reads and writes the string fields in slots 69 to 75 of EntityZADANKY, and lets the OpenAccess
 * state manager be swapped and push stored values back into every backing field. Each static
 * getter and setter takes the entity as owner. It goes through the owner's StateManager only when
 * OpenAccessEnhancedFlags and the manager allow it, and otherwise uses the private backing field
 * directly. Slot numbers are relative to this class. Adding OpenAccessEnhancedInheritedFieldCount
 * gives the absolute field number the manager uses, and OpenAccessEnhancedReplaceField subtracts
 * it again to find the backing field. Getters test the flags with greater than zero but setters
 * test for any nonzero value, so the two can take different paths for the same flag value.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;



namespace JaldaLia.Entities
{
		/// <summary>
		/// The accessors of slots 69 (setter) to 75, with the field types of EntityZADANKY.cs and the slots of the
		/// registry in EntityZADANKY.FieldRegistry.cs, and the state manager and field replacement members.
		/// </summary>
		public partial class EntityZADANKY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
		{
			/// <summary>
			/// Setter for slot 69. The absolute field number is 69 plus the inherited count: with
			/// no inherited fields that is 69, and with three inherited fields it is 72. When the
			/// manager path is taken, the method returns without assigning the backing field
			/// itself, so any update to the field is left to the state manager.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_KORESPOND_ADRESY_TEXT(EntityZADANKY owner, System.String value)
			{
				// Flags of zero skip the state manager entirely, even if one is attached, and the
				// value goes straight into the field below.
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager69 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager69 != null)
				    {
				        // The manager receives the field's current value as the old value together
				        // with the new one, so it sees both sides of the change.
				        stateManager69.SetStringField(owner, 69 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_KORESPOND_ADRESY_TEXT, value);
				        // Returning here keeps the direct assignment below from also running on
				        // the managed path.
				        return;
				    }
				}
				// Reached when the flags are zero or no state manager is attached.
				owner._zMENA_KORESPOND_ADRESY_TEXT = value;
			}

            /// <summary>
            /// Getter for slot 70. The manager is consulted only when the flags are positive, a
            /// manager is attached, and it reports the field as not yet loaded. In every other
            /// case, including negative flags, the backing field is returned as it stands.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_POJISTENI_POZNAMKA(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager70 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager70 != null)
				    {
                        // The index is computed once so that IsLoaded and GetStringField are asked
                        // about the same absolute slot.
                        int openAccessEnhancedFieldIndex70 = 70 + OpenAccessEnhancedInheritedFieldCount;
                        // A field the manager reports as loaded needs no round trip and falls
                        // through to the direct read at the end.
                        if (!stateManager70.IsLoaded(owner, openAccessEnhancedFieldIndex70))
                        {
                            // The current backing value is passed along with the slot, and the
                            // manager's result is returned to the caller without being written
                            // into the field here.
                            return stateManager70.GetStringField(owner, openAccessEnhancedFieldIndex70, owner._zMENA_POJISTENI_POZNAMKA);
                        }
                    }
				}
				// Reached on three paths: the flags are not positive, no manager is attached, or
				// the field is already loaded.
				return owner._zMENA_POJISTENI_POZNAMKA;
			}

			/// <summary>
			/// Setter for slot 70, following the same order as the slot 69 setter: flags check,
			/// manager check, then a managed set with an early return, or a direct assignment.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_POJISTENI_POZNAMKA(EntityZADANKY owner, System.String value)
			{
				// Any nonzero flag value, negative ones included, sends the write toward the
				// manager, unlike the getter's greater-than-zero test.
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager70 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager70 != null)
				    {
				        stateManager70.SetStringField(owner, 70 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_POJISTENI_POZNAMKA, value);
				        return;
				    }
				}
				owner._zMENA_POJISTENI_POZNAMKA = value;
			}

            /// <summary>
            /// Getter for slot 71. It follows the lazy-load pattern: the manager supplies the value
            /// only while the slot is unloaded and the flags are positive.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_VIN(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager71 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager71 != null)
				    {
                        int openAccessEnhancedFieldIndex71 = 71 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager71.IsLoaded(owner, openAccessEnhancedFieldIndex71))
                        {
                            return stateManager71.GetStringField(owner, openAccessEnhancedFieldIndex71, owner._zMENA_VIN);
                        }
                    }
				}
				return owner._zMENA_VIN;
			}

			/// <summary>
			/// Setter for slot 71. It passes the old and the new string to SetStringField when
			/// managed, and otherwise writes _zMENA_VIN directly.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_VIN(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager71 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager71 != null)
				    {
				        stateManager71.SetStringField(owner, 71 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_VIN, value);
				        return;
				    }
				}
				owner._zMENA_VIN = value;
			}

            /// <summary>
            /// Getter for slot 72. With an inherited count of 5, it asks the manager about absolute
            /// field 77.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_VIN_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager72 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager72 != null)
				    {
                        int openAccessEnhancedFieldIndex72 = 72 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager72.IsLoaded(owner, openAccessEnhancedFieldIndex72))
                        {
                            return stateManager72.GetStringField(owner, openAccessEnhancedFieldIndex72, owner._zMENA_VIN_DATUM);
                        }
                    }
				}
				return owner._zMENA_VIN_DATUM;
			}

			/// <summary>
			/// Setter for slot 72. It uses the same absolute number as the matching getter, so
			/// reads and writes of _zMENA_VIN_DATUM refer to one managed field.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_VIN_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager72 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager72 != null)
				    {
				        stateManager72.SetStringField(owner, 72 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_VIN_DATUM, value);
				        return;
				    }
				}
				owner._zMENA_VIN_DATUM = value;
			}

            /// <summary>
            /// Getter for slot 73, the same pattern applied to _zMENA_VTP.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_VTP(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager73 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager73 != null)
				    {
                        int openAccessEnhancedFieldIndex73 = 73 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager73.IsLoaded(owner, openAccessEnhancedFieldIndex73))
                        {
                            return stateManager73.GetStringField(owner, openAccessEnhancedFieldIndex73, owner._zMENA_VTP);
                        }
                    }
				}
				return owner._zMENA_VTP;
			}

			/// <summary>
			/// Setter for slot 73. A null value is passed through unchanged on both the managed and
			/// the direct path, since nothing here checks it.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_VTP(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager73 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager73 != null)
				    {
				        stateManager73.SetStringField(owner, 73 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_VTP, value);
				        return;
				    }
				}
				owner._zMENA_VTP = value;
			}

            /// <summary>
            /// Getter for slot 74, the same pattern applied to _zMENA_VTP_DATUM.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_VTP_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager74 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager74 != null)
				    {
                        int openAccessEnhancedFieldIndex74 = 74 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager74.IsLoaded(owner, openAccessEnhancedFieldIndex74))
                        {
                            return stateManager74.GetStringField(owner, openAccessEnhancedFieldIndex74, owner._zMENA_VTP_DATUM);
                        }
                    }
				}
				return owner._zMENA_VTP_DATUM;
			}

			/// <summary>
			/// Setter for slot 74. The slot number here must stay equal to the one in the getter
			/// and to case 74 in OpenAccessEnhancedReplaceField, or the manager would track a
			/// different field.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_VTP_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager74 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager74 != null)
				    {
				        stateManager74.SetStringField(owner, 74 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_VTP_DATUM, value);
				        return;
				    }
				}
				owner._zMENA_VTP_DATUM = value;
			}

            /// <summary>
            /// Getter for slot 75, the highest slot this class defines; slot 75 is also the last
            /// case handled by OpenAccessEnhancedReplaceField.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zNACKA_MODEL(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager75 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager75 != null)
				    {
                        int openAccessEnhancedFieldIndex75 = 75 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager75.IsLoaded(owner, openAccessEnhancedFieldIndex75))
                        {
                            return stateManager75.GetStringField(owner, openAccessEnhancedFieldIndex75, owner._zNACKA_MODEL);
                        }
                    }
				}
				return owner._zNACKA_MODEL;
			}

			/// <summary>
			/// Setter for slot 75, following the same routing as the other setters.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zNACKA_MODEL(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager75 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager75 != null)
				    {
				        stateManager75.SetStringField(owner, 75 + OpenAccessEnhancedInheritedFieldCount, owner._zNACKA_MODEL, value);
				        return;
				    }
				}
				owner._zNACKA_MODEL = value;
			}

			/// <summary>
			/// If a manager is already attached, it is asked through ReplacingStateManager to hand
			/// over to the new one, and whatever it returns is stored. If none is attached, the new
			/// manager is adopted directly. The result therefore depends on the current manager and
			/// may not be the argument itself.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
			{
				// The cast to object forces a plain reference comparison with null, bypassing any
				// equality operator the StateManager type might define.
				if ((object)this.OpenAccessEnhancedStateManager != null)
				{
					this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
				}
				else
				{
					this.OpenAccessEnhancedStateManager = stateManager;
				}
			}

			/// <summary>
			/// Receives an absolute field number and subtracts the inherited count to get a local
			/// slot from 0 to 75, the same numbering the accessors use. For example, with an
			/// inherited count of 2, field number 73 gives case 71 and fills _zMENA_VIN. Each case
			/// pulls the value from the attached manager and assigns it straight to the backing
			/// field, bypassing the accessors and their flag checks. Every case dereferences
			/// OpenAccessEnhancedStateManager, so a manager must be attached before this method is
			/// called.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
			{
				// The subtraction makes slot numbers local to this class, so base-class fields
				// occupy the absolute numbers below the inherited count.
				switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
				{
					case 0:
						// String slots use ReplacingStringField, while other types use the generic
						// replacing calls, with the method chosen to match each field's declared
						// type.
						this._cISLO_SMLOUVY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 1:
						// The only DateTime slot, read as a nullable value so that a missing date
						// stays null rather than becoming a default date.
						this._dATUM_ZADOSTI = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
						break;
					case 2:
						// Boolean flags in this class are mostly nullable, so an unset flag can
						// stay distinct from false.
						this._hAV_NAHRADA_SMLOUVY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 3:
						this._hAV_NAHRADA_SMLOUVY_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 4:
						this._hAV_NAHRADA_SMLOUVY_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 5:
						this._hAV_VYPOVED_2_MESICE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 6:
						this._hAV_VYPOVED_2_MESICE_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 7:
						this._hAV_VYPOVED_2_MESICE_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 8:
						this._hAV_VYPOVED_3_MESICE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 9:
						this._hAV_VYPOVED_3_MESICE_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 10:
						this._hAV_VYPOVED_3_MESICE_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 11:
						this._hAV_VYPOVED_KONEC = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 12:
						this._hAV_VYPOVED_KONEC_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 13:
						this._hAV_VZAJEMNA_DOHODA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 14:
						this._hAV_VZAJEMNA_DOHODA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 15:
						this._hAV_VZAJEMNA_DOHODA_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 16:
						this._hAV_ZANIK_RIZIKA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 17:
						this._hAV_ZANIK_RIZIKA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 18:
						this._hAV_ZMENA_VLASTNIKA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 19:
						this._hAV_ZMENA_VLASTNIKA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 20:
						this._jINE_ZMENY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 21:
						this._pOJISTITEL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 22:
						this._pOJISTNIK_BANKOVNI_SPOJENI = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 23:
						this._pOJISTNIK_CISLO_OP = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 24:
						this._pOJISTNIK_EMAIL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 25:
						this._pOJISTNIK_JMENO_POVERENA_OSOBA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 26:
						this._pOJISTNIK_PRIJMENI_FIRMA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 27:
						this._pOJISTNIK_RODNE_CISLO_IC = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 28:
						this._pOJISTNIK_TELEFON = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 29:
						this._pOJISTNIK_TELEFON_CC = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 30:
						this._pOJISTOVNA_POPIS = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 31:
						this._pOV_NAHRADA_SMLOUVY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 32:
						this._pOV_NAHRADA_SMLOUVY_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 33:
						this._pOV_NAHRADA_SMLOUVY_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 34:
						this._pOV_ODCIZENI_VOZIDLA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 35:
						this._pOV_ODCIZENI_VOZIDLA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 36:
						this._pOV_VYPOVED_2_MESICE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 37:
						this._pOV_VYPOVED_2_MESICE_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 38:
						this._pOV_VYPOVED_3_MESICE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 39:
						this._pOV_VYPOVED_3_MESICE_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 40:
						this._pOV_VYPOVED_3_MESICE_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 41:
						this._pOV_VYPOVED_KONEC = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 42:
						this._pOV_VYPOVED_KONEC_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 43:
						this._pOV_VYRAZENI_EVIDENCE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 44:
						this._pOV_VYRAZENI_EVIDENCE_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 45:
						this._pOV_VZAJEMNA_DOHODA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 46:
						this._pOV_VZAJEMNA_DOHODA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 47:
						this._pOV_VZAJEMNA_DOHODA_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 48:
						this._pOV_ZANIK_VECI = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 49:
						this._pOV_ZANIK_VECI_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 50:
						this._pOV_ZMENA_VLASTNIKA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 51:
						this._pOV_ZMENA_VLASTNIKA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 52:
						// Slot 52 is a non-nullable int, read through ReplacingField<int>, so this
						// slot has no null state and holds a plain number.
						this._pRIMO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
						break;
					case 53:
						this._sTAV_ZADANKY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 54:
						this._tESTOVACI_VERZE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
						break;
					case 55:
						this._uPLATNENI_SLEVY_BONUS = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 56:
						this._uPLATNENI_SLEVY_BONUS_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 57:
						this._uZAVRENO_V_MISTO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 58:
						this._vERZE_PROGRAMU = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 59:
						// Slot 59 is the one non-nullable bool and, like slot 52, uses
						// ReplacingField rather than ReplacingNullableField.
						this._zASLANO_DO_CIS = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
						break;
					case 60:
						this._zMENA_ADRESY_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 61:
						this._zMENA_ADRESY_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 62:
						this._zMENA_EVIDENCNIHO_CISLA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 63:
						this._zMENA_EVIDENCNIHO_CISLA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 64:
						this._zMENA_FREQUENCE_PLATBY = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 65:
						this._zMENA_FREQUENCE_PLATBY_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 66:
						this._zMENA_JMENA_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 67:
						this._zMENA_JMENA_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 68:
						this._zMENA_KORESPOND_ADRESY_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 69:
						// Cases 69 through 75 fill the same backing fields that the accessors
						// earlier in this file read and write.
						this._zMENA_KORESPOND_ADRESY_TEXT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 70:
						this._zMENA_POJISTENI_POZNAMKA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 71:
						this._zMENA_VIN = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 72:
						this._zMENA_VIN_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 73:
						this._zMENA_VTP = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 74:
						this._zMENA_VTP_DATUM = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					case 75:
						// The final valid slot. Adding a field to the class would need a new case
						// here, plus matching slot numbers in its accessors.
						this._zNACKA_MODEL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
					// Any local slot below 0 or above 75 lands here, for example an absolute
					// number that belongs to a base class. The exception text is fixed and does
					// not include the number that was passed in.
					default:
						throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
				}
			}
		}

}
