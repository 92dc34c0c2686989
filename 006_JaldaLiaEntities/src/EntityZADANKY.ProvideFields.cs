/*
 * Lets the Telerik OpenAccess state manager read the values of EntityZADANKY's persistent fields
 * by number, and have its flags and fields refreshed. Field numbers are absolute across the class
 * hierarchy, and each is mapped to one of 76 local slots by subtracting
 * OpenAccessEnhancedInheritedFieldCount. The batch methods walk an array of numbers and send each
 * one to the single-field handler. The handler passes the field's current value back through the
 * type-specific Provided* call on OpenAccessEnhancedStateManager. The serialization and flag hooks
 * do nothing while no state manager is attached. A static factory supplies blank instances of this
 * class.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace JaldaLia.Entities
{
	public partial class EntityZADANKY : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#pragma warning disable 169
		
		/// <summary>
		/// Hidden from IntelliSense by EditorBrowsableState.Never, yet still public and virtual.
		/// Reads one field: the manager names it by absolute number, and it gets back the value of
		/// the matching backing field. The absolute fieldNumber, not the local slot, is passed
		/// back, so the manager can tell which field the value belongs to.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Converts to a zero-based local slot. For example, with an inherited count of 3,
			// fieldNumber 55 gives slot 52, which is _pRIMO. Any result below 0 or above 75 falls
			// through to the default case.
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				// Slot order is the field-number contract with the state manager. Reordering or
				// inserting cases would report values under the wrong numbers for every later
				// slot, so changes must stay in step with OpenAccessEnhancedReplaceField.
				case 0:
					// Reference-typed string fields use ProvidedStringField, and the value may be
					// null.
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cISLO_SMLOUVY); 
					break;
				case 1:
					// Nullable value fields such as DateTime? and bool? go through the generic
					// ProvidedNullableField<T>, so a missing value reaches the manager as null
					// rather than a default.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dATUM_ZADOSTI); 
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._hAV_NAHRADA_SMLOUVY); 
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_NAHRADA_SMLOUVY_DATUM); 
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_NAHRADA_SMLOUVY_TEXT); 
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._hAV_VYPOVED_2_MESICE); 
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VYPOVED_2_MESICE_DATUM); 
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VYPOVED_2_MESICE_TEXT); 
					break;
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._hAV_VYPOVED_3_MESICE); 
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VYPOVED_3_MESICE_DATUM); 
					break;
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VYPOVED_3_MESICE_TEXT); 
					break;
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._hAV_VYPOVED_KONEC); 
					break;
				case 12:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VYPOVED_KONEC_DATUM); 
					break;
				case 13:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._hAV_VZAJEMNA_DOHODA); 
					break;
				case 14:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VZAJEMNA_DOHODA_DATUM); 
					break;
				case 15:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VZAJEMNA_DOHODA_TEXT); 
					break;
				case 16:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._hAV_ZANIK_RIZIKA); 
					break;
				case 17:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_ZANIK_RIZIKA_DATUM); 
					break;
				case 18:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._hAV_ZMENA_VLASTNIKA); 
					break;
				case 19:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_ZMENA_VLASTNIKA_DATUM); 
					break;
				case 20:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._jINE_ZMENY); 
					break;
				case 21:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTITEL); 
					break;
				case 22:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_BANKOVNI_SPOJENI); 
					break;
				case 23:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_CISLO_OP); 
					break;
				case 24:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_EMAIL); 
					break;
				case 25:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_JMENO_POVERENA_OSOBA); 
					break;
				case 26:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_PRIJMENI_FIRMA); 
					break;
				case 27:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_RODNE_CISLO_IC); 
					break;
				case 28:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_TELEFON); 
					break;
				case 29:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_TELEFON_CC); 
					break;
				case 30:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTOVNA_POPIS); 
					break;
				case 31:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_NAHRADA_SMLOUVY); 
					break;
				case 32:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_NAHRADA_SMLOUVY_DATUM); 
					break;
				case 33:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_NAHRADA_SMLOUVY_TEXT); 
					break;
				case 34:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_ODCIZENI_VOZIDLA); 
					break;
				case 35:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_ODCIZENI_VOZIDLA_DATUM); 
					break;
				case 36:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_VYPOVED_2_MESICE); 
					break;
				case 37:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VYPOVED_2_MESICE_DATUM); 
					break;
				case 38:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_VYPOVED_3_MESICE); 
					break;
				case 39:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VYPOVED_3_MESICE_DATUM); 
					break;
				case 40:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VYPOVED_3_MESICE_TEXT); 
					break;
				case 41:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_VYPOVED_KONEC); 
					break;
				case 42:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VYPOVED_KONEC_DATUM); 
					break;
				case 43:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_VYRAZENI_EVIDENCE); 
					break;
				case 44:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VYRAZENI_EVIDENCE_DATUM); 
					break;
				case 45:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_VZAJEMNA_DOHODA); 
					break;
				case 46:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VZAJEMNA_DOHODA_DATUM); 
					break;
				case 47:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VZAJEMNA_DOHODA_TEXT); 
					break;
				case 48:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_ZANIK_VECI); 
					break;
				case 49:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_ZANIK_VECI_DATUM); 
					break;
				case 50:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._pOV_ZMENA_VLASTNIKA); 
					break;
				case 51:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_ZMENA_VLASTNIKA_DATUM); 
					break;
				case 52:
					// _pRIMO is the only plain int in the switch, so it uses ProvidedField<int>
					// and always has a value.
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._pRIMO); 
					break;
				case 53:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sTAV_ZADANKY); 
					break;
				case 54:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._tESTOVACI_VERZE); 
					break;
				case 55:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uPLATNENI_SLEVY_BONUS); 
					break;
				case 56:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uPLATNENI_SLEVY_BONUS_DATUM); 
					break;
				case 57:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uZAVRENO_V_MISTO); 
					break;
				case 58:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vERZE_PROGRAMU); 
					break;
				case 59:
					// _zASLANO_DO_CIS is a non-nullable bool, unlike the bool? fields above, so it
					// also uses ProvidedField.
					this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._zASLANO_DO_CIS); 
					break;
				case 60:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_ADRESY_DATUM); 
					break;
				case 61:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_ADRESY_TEXT); 
					break;
				case 62:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_EVIDENCNIHO_CISLA); 
					break;
				case 63:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_EVIDENCNIHO_CISLA_DATUM); 
					break;
				case 64:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_FREQUENCE_PLATBY); 
					break;
				case 65:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_FREQUENCE_PLATBY_DATUM); 
					break;
				case 66:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_JMENA_DATUM); 
					break;
				case 67:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_JMENA_TEXT); 
					break;
				case 68:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_KORESPOND_ADRESY_DATUM); 
					break;
				case 69:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_KORESPOND_ADRESY_TEXT); 
					break;
				case 70:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_POJISTENI_POZNAMKA); 
					break;
				case 71:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_VIN); 
					break;
				case 72:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_VIN_DATUM); 
					break;
				case 73:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_VTP); 
					break;
				case 74:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zMENA_VTP_DATUM); 
					break;
				case 75:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zNACKA_MODEL); 
					break;
				default:
					// Reached for any slot outside 0..75, including a negative slot when
					// fieldNumber is smaller than the inherited count. It throws instead of
					// ignoring the number, so a bad number from the manager cannot go unnoticed.
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		#pragma warning restore 169
		
		/// <summary>
		/// Called before the object is serialized, so the state manager can do its own preparation
		/// first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// An object with no state manager attached has nothing to prepare, so the call is a
			// silent no-op rather than a NullReferenceException.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return ;
			}
			// The entity passes itself so the manager can work on this particular instance.
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Refreshes the entity's cached flags from the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return ;
			}
			// The manager decides the new value, and the entity only stores it in
			// OpenAccessEnhancedFlags. With no manager the old flags are kept unchanged.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Batch form of OpenAccessEnhancedReplaceField. Fields are handled in array order, an
		/// empty array does nothing, and a duplicate number is handled once per occurrence. A null
		/// array throws NullReferenceException when Length is read.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// There is no try/catch, so if one number throws, the fields before it have already
			// been replaced and the ones after it are skipped.
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Batch counterpart of OpenAccessEnhancedProvideField, and the mirror of
		/// OpenAccessEnhancedReplaceFields. It walks the numbers in the given order and hands each
		/// field's value to the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// An invalid number stops the loop with MemberAccessException, after the earlier
			// fields have already been reported. A null array fails before any field is reported.
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Private and static, so it is not reachable by name from other classes, and it returns
		/// the instance typed as PersistenceCapable instead of EntityZADANKY.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Each call builds a new object through the parameterless constructor and shares no
			// state with the caller or with earlier instances.
			return new global::JaldaLia.Entities.EntityZADANKY();
		}
	}
}
