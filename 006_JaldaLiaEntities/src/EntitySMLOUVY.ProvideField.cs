/*
 * Hands the current value of one persisted backing field to the OpenAccess state manager, picked
 * by its field number. The caller passes an absolute field number; the method subtracts
 * OpenAccessEnhancedInheritedFieldCount to get a local slot from 0 to 265 and runs the one case
 * for that slot. Each case passes the object, the unchanged absolute number and the raw backing
 * field to one of three typed state-manager helpers, then leaves the switch. The method reads
 * fields and changes no state on the entity. Any slot outside the 266 cases ends in a
 * MemberAccessException.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


using Telerik.OpenAccess.SPI;
#pragma warning disable 1591

namespace JaldaLia.Entities
{
	public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		
		/// <summary>
		/// Hidden from IntelliSense by the EditorBrowsable attribute, so it stays out of the
		/// entity's normal surface. It is declared virtual, not override, so it calls no base
		/// version. Field numbers that belong to inherited fields go negative after the
		/// subtraction, reach the default case and throw rather than being passed to another
		/// implementation. Each call reports exactly one field; callers that need several fields
		/// call it once per field number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			// The subtraction turns the absolute number into a local slot. For example, with an
			// inherited count of 0, fieldNumber 5 selects case 5 (_cS_LIMIT); with an inherited
			// count of 3, fieldNumber 8 selects that same case. A fieldNumber below the inherited
			// count, or 266 or more above it, matches no case and throws.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Slots run in the alphabetical order of the backing field names. Adding or
				// removing a field anywhere but the end renumbers every later case, so each number
				// must stay in step with how callers number these fields.
				case 0:
					// The absolute fieldNumber is forwarded, not the local slot, so the state
					// manager sees the same number it asked for. The backing field is read
					// directly, without going through any property.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aS_ROCNI_CASTKA);
					// C# does not allow one case to run on into the next, so each case needs its
					// break. The break also ensures exactly one helper call per invocation.
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aS_SPLATKA);
					break;
				case 2:
					// String fields go through ProvidedStringField. The helper is chosen per
					// field, so changing a field's declared type means revisiting the helper used
					// in its case.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._aS_TYP);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cAS_POCATEK_POJISTENI);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cIZINEC_IC);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cS_LIMIT);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cS_ROCNI_CASTKA);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cS_SPLATKA);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cS_SPOLUUCAST_POPIS);
					break;
				case 9:
					// Both insurance date fields at slots 9 and 10 use the nullable helper. The
					// two contract dates at slots 11 and 12 use the plain ProvidedField instead.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dATUM_KONEC_POJISTENI);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dATUM_POCATEK_POJISTENI);
					break;
				case 11:
					// ProvidedField is used for only eight slots: 11, 12, 35, 112, 131, 134, 177
					// and 255. Every other slot uses the string or nullable helper.
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._dATUM_ULOZENI_SMLOUVY);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._dATUM_UZAVRENI_SMLOUVY);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dOP_ROCNI_CASTKA);
					break;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dOP_SPLATKA);
					break;
				// Slots 15 to 40 form the _dRZITEL_ group. Its shape matches the _pOJISTNIK_ group
				// at 89 to 119 and the _vLASTNIK_ group at 158 to 181: address strings, a nullable
				// _PSC_ROW_ID, and contact and identity strings.
				case 15:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_ADRESA_CZECH_SECTOR);
					break;
				case 16:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_ADRESA_MESTO);
					break;
				case 17:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_ADRESA_PSC);
					break;
				case 18:
					// The _PSC_ROW_ID field sits among string address fields but uses the nullable
					// helper. The same pattern repeats at slots 76, 92 and 161.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dRZITEL_ADRESA_PSC_ROW_ID);
					break;
				case 19:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_ADRESA_ULICE);
					break;
				case 20:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_ADRESA_ULICE_CP);
					break;
				case 21:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dRZITEL_DATUM_NAROZENI_CIZINEC);
					break;
				case 22:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_DIC);
					break;
				case 23:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_EMAIL);
					break;
				case 24:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_IC);
					break;
				case 25:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_JMENO);
					break;
				case 26:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_MOBIL);
					break;
				case 27:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_MOBIL_CC);
					break;
				case 28:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_NAZEV_FIRMY);
					break;
				case 29:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dRZITEL_ODLISNY_OD_POJISTNIKA);
					break;
				case 30:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_OO_FUNKCE);
					break;
				case 31:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_OO_JMENO);
					break;
				case 32:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_OO_PRIJMENI);
					break;
				case 33:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_OO_TITUL);
					break;
				case 34:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dRZITEL_PLATCE_DPH);
					break;
				case 35:
					// The _PRAVNICKA_OS field uses ProvidedField in all three party groups (slots
					// 35, 112 and 177), unlike the nullable yes-or-no style fields around it.
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._dRZITEL_PRAVNICKA_OS);
					break;
				case 36:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_PRIJMENI);
					break;
				case 37:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_RODNE_CISLO);
					break;
				case 38:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_STATNI_PRISLUSNOST);
					break;
				case 39:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dRZITEL_STEJNY_JAKO_VLASTNIK);
					break;
				case 40:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dRZITEL_TITUL);
					break;
				case 41:
					// Slots 41 to 46 are a mix of kinds: three _fLAG_ fields and _gUID take the
					// nullable helper, and _fOTOGRAFIE_STAV takes the string helper.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._eVIDENCNI_CISLO);
					break;
				case 42:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._fLAG_CS);
					break;
				case 43:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._fLAG_HAV);
					break;
				case 44:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._fLAG_POV);
					break;
				case 45:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fOTOGRAFIE_STAV);
					break;
				case 46:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._gUID);
					break;
				case 47:
					// Slots 47 to 57 cover the _hAV_ group. Amounts and periods use the nullable
					// helper, while the descriptive _TEXT, _POPIS and _ZABEZPECENI fields use the
					// string helper.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hAV_DOKLAD_BONUS);
					break;
				case 48:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_DOKLAD_BONUS_TEXT);
					break;
				case 49:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hAV_POJISTNA_CASTKA);
					break;
				case 50:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_POJISTNA_CASTKA_POPIS);
					break;
				case 51:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_PRODUKT_POPIS);
					break;
				case 52:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hAV_ROCNI_CASTKA);
					break;
				case 53:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hAV_ROZHODNA_DOBA);
					break;
				case 54:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hAV_SPLATKA);
					break;
				case 55:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_SPOLUUCAST_POPIS);
					break;
				case 56:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_VOZ_POPIS);
					break;
				case 57:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hAV_ZABEZPECENI);
					break;
				case 58:
					// Slots 58 to 61 start a repeated four-slot pattern: _POJISTNA_CASTKA,
					// _ROCNI_CASTKA and _SPLATKA use the nullable helper, and _SPOLUUCAST uses the
					// string helper. The same order recurs for _nV_ (78 to 81), _oDCIZ_ (82 to
					// 85), _sTZV_ (141 to 144), _zIVU_ (257 to 260) and _zP_ (262 to 265).
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hLODAVEC_POJISTNA_CASTKA);
					break;
				case 59:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hLODAVEC_ROCNI_CASTKA);
					break;
				case 60:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._hLODAVEC_SPLATKA);
					break;
				case 61:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hLODAVEC_SPOLUUCAST);
					break;
				case 62:
					// Slots 62 to 64 are three code strings that sort between the _hLODAVEC_ and
					// _kORESP_ groups.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kOD_DRUH_VOZIDLA);
					break;
				case 63:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kOD_POJISTOVNY);
					break;
				case 64:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kOD_VOZIDLA);
					break;
				case 65:
					// Slots 65 to 76 are the _kORESP_ group. Name, address and phone fields use
					// the string helper; _kORESP_ADRESA_STEJNA and _kORESP_PSC_ROW_ID use the
					// nullable helper.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_CZECH_SECTOR);
					break;
				case 66:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_JMENO);
					break;
				case 67:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_MESTO);
					break;
				case 68:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_PRIJMENI);
					break;
				case 69:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_PSC);
					break;
				case 70:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._kORESP_ADRESA_STEJNA);
					break;
				case 71:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_TELEFON);
					break;
				case 72:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_TELEFON_CC);
					break;
				case 73:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_TITUL);
					break;
				case 74:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_ULICE);
					break;
				case 75:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._kORESP_ADRESA_ULICE_CP);
					break;
				case 76:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._kORESP_PSC_ROW_ID);
					break;
				case 77:
					// Slot 77 is a single string that sorts between the _kORESP_ and _nV_ groups.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lEASING_UVER_CISLO_SMLOUVY);
					break;
				case 78:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nV_POJISTNA_CASTKA);
					break;
				case 79:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nV_ROCNI_CASTKA);
					break;
				case 80:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nV_SPLATKA);
					break;
				case 81:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nV_SPOLUUCAST);
					break;
				case 82:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oDCIZ_POJISTNA_CASTKA);
					break;
				case 83:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oDCIZ_ROCNI_CASTKA);
					break;
				case 84:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oDCIZ_SPLATKA);
					break;
				case 85:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._oDCIZ_SPOLUUCAST);
					break;
				case 86:
					// Slots 86 and 87 hold path strings. Slot 88 switches to the nullable helper
					// for _pDF_NEZASLANO_DO_CIS.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pATH_TO_PDF_SMLOUVA);
					break;
				case 87:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pATH_TO_PDF_ZELENA_KARTA);
					break;
				case 88:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pDF_NEZASLANO_DO_CIS);
					break;
				case 89:
					// Slots 89 to 119 are the _pOJISTNIK_ group. Besides the fields shared with
					// the other party groups, it also has the _BANKA_1 to _BANKA_3 strings,
					// _CISLO_OP, _ROK_RIDICSKEHO_OPR, _VZTAH_K_VOZUDLU and _ZTP.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_ADRESA_CZECH_SECTOR);
					break;
				case 90:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_ADRESA_MESTO);
					break;
				case 91:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_ADRESA_PSC);
					break;
				case 92:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOJISTNIK_ADRESA_PSC_ROW_ID);
					break;
				case 93:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_ADRESA_ULICE);
					break;
				case 94:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_ADRESA_ULICE_CP);
					break;
				case 95:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_BANKA_1);
					break;
				case 96:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_BANKA_2);
					break;
				case 97:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_BANKA_3);
					break;
				case 98:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_CISLO_OP);
					break;
				case 99:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOJISTNIK_DATUM_NAROZENI_CIZINEC);
					break;
				case 100:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_DIC);
					break;
				case 101:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_EMAIL);
					break;
				case 102:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_IC);
					break;
				case 103:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_JMENO);
					break;
				case 104:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_MOBIL);
					break;
				case 105:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_MOBIL_CC);
					break;
				case 106:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_NAZEV_FIRMY);
					break;
				case 107:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_OO_FUNKCE);
					break;
				case 108:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_OO_JMENO);
					break;
				case 109:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_OO_PRIJMENI);
					break;
				case 110:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_OO_TITUL);
					break;
				case 111:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOJISTNIK_PLATCE_DPH);
					break;
				case 112:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._pOJISTNIK_PRAVNICKA_OS);
					break;
				case 113:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_PRIJMENI);
					break;
				case 114:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_RODNE_CISLO);
					break;
				case 115:
					// _pOJISTNIK_ROK_RIDICSKEHO_OPR and _pOJISTNIK_ZTP at slot 119 are the only
					// non-string, non-address fields in this group that use the nullable helper,
					// apart from _DATUM_NAROZENI_CIZINEC and _PLATCE_DPH.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOJISTNIK_ROK_RIDICSKEHO_OPR);
					break;
				case 116:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_STATNI_PRISLUSNOST);
					break;
				case 117:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_TITUL);
					break;
				case 118:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTNIK_VZTAH_K_VOZUDLU);
					break;
				case 119:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOJISTNIK_ZTP);
					break;
				case 120:
					// Slot 120 is a lone string that sorts just before the _pOV_ group.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOJISTOVNA);
					break;
				case 121:
					// Slots 121 to 129 cover the _pOV_ group. _BONUS_MALUS, _POJISTNY_LIMIT and
					// the _POPIS, _TEXT and _KAT fields use the string helper; the amounts,
					// _DOKLAD_BONUS and _ROZHODNA_DOBA use the nullable helper.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_BONUS_MALUS);
					break;
				case 122:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOV_DOKLAD_BONUS);
					break;
				case 123:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_DOKLAD_BONUS_TEXT);
					break;
				case 124:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_POJISTNY_LIMIT);
					break;
				case 125:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_PRODUKT_POPIS);
					break;
				case 126:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOV_ROCNI_CASTKA);
					break;
				case 127:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOV_ROZHODNA_DOBA);
					break;
				case 128:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pOV_SPLATKA);
					break;
				case 129:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOV_VOZ_KAT);
					break;
				case 130:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pRAVNI_OCHRANA);
					break;
				case 131:
					// Slots 131 and 134 use ProvidedField, while the _pU_ amounts between them at
					// 132 and 133 use the nullable helper.
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._pRIMO);
					break;
				case 132:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pU_ROCNI_CASTKA);
					break;
				case 133:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pU_SPLATKA);
					break;
				case 134:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._sJEDNANO_PRES_WS);
					break;
				case 135:
					// Slots 135 to 140 are all strings: the _sMLOUVA_ group and the two
					// _sPLATNOST_ fields.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sMLOUVA_CISLO);
					break;
				case 136:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sMLOUVA_CISLO_HAV);
					break;
				case 137:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sMLOUVA_MISTO_UZAVRENI);
					break;
				case 138:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sMLOUVA_STAV);
					break;
				case 139:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sPLATNOST);
					break;
				case 140:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sPLATNOST_KOD);
					break;
				case 141:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._sTZV_POJISTNA_CASTKA);
					break;
				case 142:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._sTZV_ROCNI_CASTKA);
					break;
				case 143:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._sTZV_SPLATKA);
					break;
				case 144:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sTZV_SPOLUUCAST);
					break;
				case 145:
					// Slots 145 and 146 hold the _sUM_ amounts. Like the other _ROCNI_CASTKA and
					// _SPLATKA fields, they use the nullable helper.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._sUM_ROCNI_CASTKA);
					break;
				case 146:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._sUM_SPLATKA);
					break;
				case 147:
					// Slots 147 and 148 use the nullable helper. Slots 149 to 152 that follow are
					// all strings.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tESTOVACI_VERZE);
					break;
				case 148:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tRVALE_MANIPULACNI);
					break;
				case 149:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uZEMNI_PLATNOST_HAV);
					break;
				case 150:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uZITI_VOZIDLA);
					break;
				case 151:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uZITI_VOZIDLA_KOD);
					break;
				case 152:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vERZE_PROGRAMU);
					break;
				case 153:
					// Slots 153 to 157 mix kinds: _vICE_NEZ_30_TIS_KM, _vINKULACE and
					// _vINKULACE_DO use the nullable helper, and the last two _vINKULACE_ fields
					// use the string helper.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vICE_NEZ_30_TIS_KM);
					break;
				case 154:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vINKULACE);
					break;
				case 155:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vINKULACE_DO);
					break;
				case 156:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vINKULACE_POUZIT_UDAJE);
					break;
				case 157:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vINKULACE_VE_PROSPECH);
					break;
				case 158:
					// Slots 158 to 181 are the _vLASTNIK_ group. It has no _EMAIL field, so its
					// slot layout does not line up one-for-one with the _dRZITEL_ group.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_ADRESA_CZECH_SECTOR);
					break;
				case 159:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_ADRESA_MESTO);
					break;
				case 160:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_ADRESA_PSC);
					break;
				case 161:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vLASTNIK_ADRESA_PSC_ROW_ID);
					break;
				case 162:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_ADRESA_ULICE);
					break;
				case 163:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_ADRESA_ULICE_CP);
					break;
				case 164:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vLASTNIK_DATUM_NAROZENI_CIZINEC);
					break;
				case 165:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_DIC);
					break;
				case 166:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_IC);
					break;
				case 167:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_JMENO);
					break;
				case 168:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_MOBIL);
					break;
				case 169:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_MOBIL_CC);
					break;
				case 170:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_NAZEV_FIRMY);
					break;
				case 171:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vLASTNIK_ODLISNY_OD_POJISTNIKA);
					break;
				case 172:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_OO_FUNKCE);
					break;
				case 173:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_OO_JMENO);
					break;
				case 174:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_OO_PRIJMENI);
					break;
				case 175:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_OO_TITUL);
					break;
				case 176:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vLASTNIK_PLATCE_DPH);
					break;
				case 177:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._vLASTNIK_PRAVNICKA_OS);
					break;
				case 178:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_PRIJMENI);
					break;
				case 179:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_RODNE_CISLO);
					break;
				case 180:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_STATNI_PRISLUSNOST);
					break;
				case 181:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vLASTNIK_TITUL);
					break;
				case 182:
					// Slots 182 to 202 are the _vOZIDLO_ group. Dates, years, weight, seats,
					// mileage, power and volume use the nullable helper; codes, descriptions and
					// identifiers use the string helper.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vOZIDLO_DATUM_DO_PROVOZU);
					break;
				case 183:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_DRUH_PALIVA_KOD);
					break;
				case 184:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_DRUH_PALIVA_POPIS);
					break;
				case 185:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_DRUH_POPIS);
					break;
				case 186:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_DRUH_POPIS_SINGULAR);
					break;
				case 187:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vOZIDLO_HMOTNOST_KG);
					break;
				case 188:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vOZIDLO_POCET_MIST);
					break;
				case 189:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_POPIS_HAV);
					break;
				case 190:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_POPIS_POV);
					break;
				case 191:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_PROVEDENI_KAROSERIE);
					break;
				case 192:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_PUVOD);
					break;
				case 193:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vOZIDLO_ROK_DO_PROVOZU);
					break;
				case 194:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_SPZ);
					break;
				case 195:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_TOVARNI_ZNACKA);
					break;
				case 196:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_TP_CISLO);
					break;
				case 197:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_TP_SERIE);
					break;
				case 198:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_TYP_MODEL);
					break;
				case 199:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vOZIDLO_UJETO_KM);
					break;
				case 200:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vOZIDLO_VIN);
					break;
				case 201:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vOZIDLO_VYKON_KW);
					break;
				case 202:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vOZIDLO_ZDVIHOVY_OBJEM);
					break;
				case 203:
					// Slot 203 uses the nullable helper. Slot 204 opens the _vYBAVA_ run, which
					// ends at 253.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vTP_STAV);
					break;
				case 204:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA);
					break;
				case 205:
					// Most _vYBAVA_ slots use the nullable helper. The exceptions that use the
					// string helper are 206, 209, 221 to 229, 240, 243 and 244.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_ABS);
					break;
				case 206:
					// _vYBAVA_AIRBAG is a string slot placed between two nullable ones, so a
					// change here must keep the string helper.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_AIRBAG);
					break;
				case 207:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_ALARM);
					break;
				case 208:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_AUTOMAT);
					break;
				case 209:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_CD_MENIC);
					break;
				case 210:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_CENTRAL_ZAMEK);
					break;
				case 211:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_CS_VYHRIVANE);
					break;
				case 212:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_DISKY_LITINA);
					break;
				case 213:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_DVD);
					break;
				case 214:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_EDS);
					break;
				case 215:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_ELEKTRO_OKNA_PREDNI);
					break;
				case 216:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_ELEKTRO_OKNA_ZADNI);
					break;
				case 217:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_ELEKTRO_SEDADLA);
					break;
				case 218:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_ESP);
					break;
				case 219:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_HANDS_FREE);
					break;
				case 220:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_IMMOBILIZER);
					break;
				case 221:
					// Slots 221 to 229 are nine consecutive _vYBAVA_JINA_ strings numbered 1 to 9.
					// This is the longest unbroken run of string slots inside the _vYBAVA_ range.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_1);
					break;
				case 222:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_2);
					break;
				case 223:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_3);
					break;
				case 224:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_4);
					break;
				case 225:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_5);
					break;
				case 226:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_6);
					break;
				case 227:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_7);
					break;
				case 228:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_8);
					break;
				case 229:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_JINA_9);
					break;
				case 230:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_KLIMA_AUTO);
					break;
				case 231:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_KLIMA_MANUAL);
					break;
				case 232:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_KOZENE_POTAHY);
					break;
				case 233:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_LPG);
					break;
				case 234:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_MECH_ZABEZP_RAD_PAKY);
					break;
				case 235:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_METALIZA);
					break;
				case 236:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_MLHOVKY);
					break;
				case 237:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_NAVIGACE);
					break;
				case 238:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_NOSIC_PATE_DVERE);
					break;
				case 239:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_PARKOVACI_ASISTENT);
					break;
				case 240:
					// _vYBAVA_PNEU_ATYPICKE is the only string slot between 230 and 242.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_PNEU_ATYPICKE);
					break;
				case 241:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_PODEL_STRESNI_NOSIC);
					break;
				case 242:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_POHON_4WD);
					break;
				case 243:
					// Slots 243 and 244 are the last string slots in the _vYBAVA_ run. All slots
					// from 245 to 253 use the nullable helper.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_RADIO);
					break;
				case 244:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._vYBAVA_RADIO_CD);
					break;
				case 245:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI);
					break;
				case 246:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_SEDADLA_VYHRIVANA_PREDNI);
					break;
				case 247:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_STRESNI_BOX);
					break;
				case 248:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_STRESNI_NOSIC);
					break;
				case 249:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_STRESNI_OKNO_ELEKTRICKE);
					break;
				case 250:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_STRESNI_OKNO_MECHANICKE);
					break;
				case 251:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_TAZNE_ZARIZENI);
					break;
				case 252:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_TEMPOMAT);
					break;
				case 253:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYBAVA_XENON_SVETLOMETY);
					break;
				case 254:
					// _vYVOZNI_RZ at slot 254 sorts right after the _vYBAVA_ run and uses the
					// nullable helper.
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._vYVOZNI_RZ);
					break;
				case 255:
					// _zASLANO_DO_CIS at slot 255 is the last field that uses ProvidedField.
					// _zELENA_KARTA at slot 256 uses the nullable helper.
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._zASLANO_DO_CIS);
					break;
				case 256:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._zELENA_KARTA);
					break;
				case 257:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._zIVU_POJISTNA_CASTKA);
					break;
				case 258:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._zIVU_ROCNI_CASTKA);
					break;
				case 259:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._zIVU_SPLATKA);
					break;
				case 260:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zIVU_SPOLUUCAST);
					break;
				case 261:
					// _zPUSOB_PLATBY at slot 261 sits between the _zIVU_ and _zP_ groups because
					// of alphabetical order.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zPUSOB_PLATBY);
					break;
				case 262:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._zP_POJISTNA_CASTKA);
					break;
				case 263:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._zP_ROCNI_CASTKA);
					break;
				case 264:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._zP_SPLATKA);
					break;
				case 265:
					// Slot 265 is the highest local slot. Appending a field after it means adding
					// case 266 here without renumbering anything earlier.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zP_SPOLUUCAST);
					break;
				// Reached for every slot outside 0 to 265: negative slots from fieldNumbers below
				// the inherited count, and any number above the last case. Nothing is passed to
				// the state manager in that case.
				default:
					// The method throws rather than returning quietly, so an unmatched field
					// number surfaces as an exception and is not silently skipped.
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
	}
}
