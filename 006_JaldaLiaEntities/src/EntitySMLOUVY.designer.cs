using System;
using BitFactory.Logging;

namespace JaldaLia.Entities
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.Exceptions;
  using Telerik.OpenAccess.Metadata;
  using Telerik.OpenAccess.FieldValues;
  using Telerik.OpenAccess.Query;
  using Telerik.OpenAccess.Data.Common;
  using Telerik.OpenAccess.Metadata.Fluent;
  using Telerik.OpenAccess.Metadata.Fluent.Advanced;
  using Telerik.OpenAccess.SPI;
  using Telerik.OpenAccess.Query.SPI;

  public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      unchecked
      {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0:
            _aS_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 1:
            _aS_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 2:
            _aS_TYP = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 3:
            _cAS_POCATEK_POJISTENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 4:
            _cIZINEC_IC = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 5:
            _cS_LIMIT = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 6:
            _cS_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 7:
            _cS_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 8:
            _cS_SPOLUUCAST_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 9:
            _dATUM_KONEC_POJISTENI = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
            break;
          case 10:
            _dATUM_POCATEK_POJISTENI = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
            break;
          case 11:
            _dATUM_ULOZENI_SMLOUVY = OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
            break;
          case 12:
            _dATUM_UZAVRENI_SMLOUVY = OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
            break;
          case 13:
            _dOP_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 14:
            _dOP_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 15:
            _dRZITEL_ADRESA_CZECH_SECTOR = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 16:
            _dRZITEL_ADRESA_MESTO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 17:
            _dRZITEL_ADRESA_PSC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 18:
            _dRZITEL_ADRESA_PSC_ROW_ID = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
            break;
          case 19:
            _dRZITEL_ADRESA_ULICE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 20:
            _dRZITEL_ADRESA_ULICE_CP = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 21:
            _dRZITEL_DATUM_NAROZENI_CIZINEC = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
            break;
          case 22:
            _dRZITEL_DIC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 23:
            _dRZITEL_EMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 24:
            _dRZITEL_IC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 25:
            _dRZITEL_JMENO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 26:
            _dRZITEL_MOBIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 27:
            _dRZITEL_MOBIL_CC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 28:
            _dRZITEL_NAZEV_FIRMY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 29:
            _dRZITEL_ODLISNY_OD_POJISTNIKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 30:
            _dRZITEL_OO_FUNKCE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 31:
            _dRZITEL_OO_JMENO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 32:
            _dRZITEL_OO_PRIJMENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 33:
            _dRZITEL_OO_TITUL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 34:
            _dRZITEL_PLATCE_DPH = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 35:
            _dRZITEL_PRAVNICKA_OS = OpenAccessEnhancedStateManager.ReplacingField<Boolean>(this, fieldNumber);
            break;
          case 36:
            _dRZITEL_PRIJMENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 37:
            _dRZITEL_RODNE_CISLO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 38:
            _dRZITEL_STATNI_PRISLUSNOST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 39:
            _dRZITEL_STEJNY_JAKO_VLASTNIK = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 40:
            _dRZITEL_TITUL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 41:
            _eVIDENCNI_CISLO = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 42:
            _fLAG_CS = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 43:
            _fLAG_HAV = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 44:
            _fLAG_POV = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 45:
            _fOTOGRAFIE_STAV = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 46:
            _gUID = OpenAccessEnhancedStateManager.ReplacingNullableField<Guid>(this, fieldNumber);
            break;
          case 47:
            _hAV_DOKLAD_BONUS = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 48:
            _hAV_DOKLAD_BONUS_TEXT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 49:
            _hAV_POJISTNA_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 50:
            _hAV_POJISTNA_CASTKA_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 51:
            _hAV_PRODUKT_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 52:
            _hAV_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 53:
            _hAV_ROZHODNA_DOBA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 54:
            _hAV_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 55:
            _hAV_SPOLUUCAST_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 56:
            _hAV_VOZ_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 57:
            _hAV_ZABEZPECENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 58:
            _hLODAVEC_POJISTNA_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 59:
            _hLODAVEC_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 60:
            _hLODAVEC_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 61:
            _hLODAVEC_SPOLUUCAST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 62:
            _kOD_DRUH_VOZIDLA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 63:
            _kOD_POJISTOVNY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 64:
            _kOD_VOZIDLA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 65:
            _kORESP_ADRESA_CZECH_SECTOR = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 66:
            _kORESP_ADRESA_JMENO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 67:
            _kORESP_ADRESA_MESTO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 68:
            _kORESP_ADRESA_PRIJMENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 69:
            _kORESP_ADRESA_PSC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 70:
            _kORESP_ADRESA_STEJNA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 71:
            _kORESP_ADRESA_TELEFON = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 72:
            _kORESP_ADRESA_TELEFON_CC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 73:
            _kORESP_ADRESA_TITUL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 74:
            _kORESP_ADRESA_ULICE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 75:
            _kORESP_ADRESA_ULICE_CP = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 76:
            _kORESP_PSC_ROW_ID = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
            break;
          case 77:
            _lEASING_UVER_CISLO_SMLOUVY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 78:
            _nV_POJISTNA_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 79:
            _nV_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 80:
            _nV_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 81:
            _nV_SPOLUUCAST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 82:
            _oDCIZ_POJISTNA_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 83:
            _oDCIZ_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 84:
            _oDCIZ_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 85:
            _oDCIZ_SPOLUUCAST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 86:
            _pATH_TO_PDF_SMLOUVA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 87:
            _pATH_TO_PDF_ZELENA_KARTA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 88:
            _pDF_NEZASLANO_DO_CIS = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 89:
            _pOJISTNIK_ADRESA_CZECH_SECTOR = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 90:
            _pOJISTNIK_ADRESA_MESTO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 91:
            _pOJISTNIK_ADRESA_PSC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 92:
            _pOJISTNIK_ADRESA_PSC_ROW_ID = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
            break;
          case 93:
            _pOJISTNIK_ADRESA_ULICE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 94:
            _pOJISTNIK_ADRESA_ULICE_CP = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 95:
            _pOJISTNIK_BANKA_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 96:
            _pOJISTNIK_BANKA_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 97:
            _pOJISTNIK_BANKA_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 98:
            _pOJISTNIK_CISLO_OP = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 99:
            _pOJISTNIK_DATUM_NAROZENI_CIZINEC = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
            break;
          case 100:
            _pOJISTNIK_DIC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 101:
            _pOJISTNIK_EMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 102:
            _pOJISTNIK_IC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 103:
            _pOJISTNIK_JMENO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 104:
            _pOJISTNIK_MOBIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 105:
            _pOJISTNIK_MOBIL_CC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 106:
            _pOJISTNIK_NAZEV_FIRMY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 107:
            _pOJISTNIK_OO_FUNKCE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 108:
            _pOJISTNIK_OO_JMENO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 109:
            _pOJISTNIK_OO_PRIJMENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 110:
            _pOJISTNIK_OO_TITUL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 111:
            _pOJISTNIK_PLATCE_DPH = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 112:
            _pOJISTNIK_PRAVNICKA_OS = OpenAccessEnhancedStateManager.ReplacingField<Boolean>(this, fieldNumber);
            break;
          case 113:
            _pOJISTNIK_PRIJMENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 114:
            _pOJISTNIK_RODNE_CISLO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 115:
            _pOJISTNIK_ROK_RIDICSKEHO_OPR = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
            break;
          case 116:
            _pOJISTNIK_STATNI_PRISLUSNOST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 117:
            _pOJISTNIK_TITUL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 118:
            _pOJISTNIK_VZTAH_K_VOZUDLU = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 119:
            _pOJISTNIK_ZTP = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 120:
            _pOJISTOVNA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 121:
            _pOV_BONUS_MALUS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 122:
            _pOV_DOKLAD_BONUS = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 123:
            _pOV_DOKLAD_BONUS_TEXT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 124:
            _pOV_POJISTNY_LIMIT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 125:
            _pOV_PRODUKT_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 126:
            _pOV_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 127:
            _pOV_ROZHODNA_DOBA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 128:
            _pOV_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 129:
            _pOV_VOZ_KAT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 130:
            _pRAVNI_OCHRANA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 131:
            _pRIMO = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
            break;
          case 132:
            _pU_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 133:
            _pU_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 134:
            _sJEDNANO_PRES_WS = OpenAccessEnhancedStateManager.ReplacingField<Boolean>(this, fieldNumber);
            break;
          case 135:
            _sMLOUVA_CISLO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 136:
            _sMLOUVA_CISLO_HAV = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 137:
            _sMLOUVA_MISTO_UZAVRENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 138:
            _sMLOUVA_STAV = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 139:
            _sPLATNOST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 140:
            _sPLATNOST_KOD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 141:
            _sTZV_POJISTNA_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 142:
            _sTZV_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 143:
            _sTZV_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 144:
            _sTZV_SPOLUUCAST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 145:
            _sUM_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 146:
            _sUM_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 147:
            _tESTOVACI_VERZE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 148:
            _tRVALE_MANIPULACNI = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 149:
            _uZEMNI_PLATNOST_HAV = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 150:
            _uZITI_VOZIDLA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 151:
            _uZITI_VOZIDLA_KOD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 152:
            _vERZE_PROGRAMU = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 153:
            _vICE_NEZ_30_TIS_KM = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 154:
            _vINKULACE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 155:
            _vINKULACE_DO = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
            break;
          case 156:
            _vINKULACE_POUZIT_UDAJE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 157:
            _vINKULACE_VE_PROSPECH = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 158:
            _vLASTNIK_ADRESA_CZECH_SECTOR = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 159:
            _vLASTNIK_ADRESA_MESTO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 160:
            _vLASTNIK_ADRESA_PSC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 161:
            _vLASTNIK_ADRESA_PSC_ROW_ID = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
            break;
          case 162:
            _vLASTNIK_ADRESA_ULICE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 163:
            _vLASTNIK_ADRESA_ULICE_CP = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 164:
            _vLASTNIK_DATUM_NAROZENI_CIZINEC = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
            break;
          case 165:
            _vLASTNIK_DIC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 166:
            _vLASTNIK_IC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 167:
            _vLASTNIK_JMENO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 168:
            _vLASTNIK_MOBIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 169:
            _vLASTNIK_MOBIL_CC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 170:
            _vLASTNIK_NAZEV_FIRMY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 171:
            _vLASTNIK_ODLISNY_OD_POJISTNIKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 172:
            _vLASTNIK_OO_FUNKCE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 173:
            _vLASTNIK_OO_JMENO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 174:
            _vLASTNIK_OO_PRIJMENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 175:
            _vLASTNIK_OO_TITUL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 176:
            _vLASTNIK_PLATCE_DPH = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 177:
            _vLASTNIK_PRAVNICKA_OS = OpenAccessEnhancedStateManager.ReplacingField<Boolean>(this, fieldNumber);
            break;
          case 178:
            _vLASTNIK_PRIJMENI = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 179:
            _vLASTNIK_RODNE_CISLO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 180:
            _vLASTNIK_STATNI_PRISLUSNOST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 181:
            _vLASTNIK_TITUL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 182:
            _vOZIDLO_DATUM_DO_PROVOZU = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
            break;
          case 183:
            _vOZIDLO_DRUH_PALIVA_KOD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 184:
            _vOZIDLO_DRUH_PALIVA_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 185:
            _vOZIDLO_DRUH_POPIS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 186:
            _vOZIDLO_DRUH_POPIS_SINGULAR = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 187:
            _vOZIDLO_HMOTNOST_KG = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 188:
            _vOZIDLO_POCET_MIST = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 189:
            _vOZIDLO_POPIS_HAV = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 190:
            _vOZIDLO_POPIS_POV = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 191:
            _vOZIDLO_PROVEDENI_KAROSERIE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 192:
            _vOZIDLO_PUVOD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 193:
            _vOZIDLO_ROK_DO_PROVOZU = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 194:
            _vOZIDLO_SPZ = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 195:
            _vOZIDLO_TOVARNI_ZNACKA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 196:
            _vOZIDLO_TP_CISLO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 197:
            _vOZIDLO_TP_SERIE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 198:
            _vOZIDLO_TYP_MODEL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 199:
            _vOZIDLO_UJETO_KM = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 200:
            _vOZIDLO_VIN = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 201:
            _vOZIDLO_VYKON_KW = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 202:
            _vOZIDLO_ZDVIHOVY_OBJEM = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 203:
            _vTP_STAV = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
            break;
          case 204:
            _vYBAVA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 205:
            _vYBAVA_ABS = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 206:
            _vYBAVA_AIRBAG = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 207:
            _vYBAVA_ALARM = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 208:
            _vYBAVA_AUTOMAT = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 209:
            _vYBAVA_CD_MENIC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 210:
            _vYBAVA_CENTRAL_ZAMEK = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 211:
            _vYBAVA_CS_VYHRIVANE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 212:
            _vYBAVA_DISKY_LITINA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 213:
            _vYBAVA_DVD = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 214:
            _vYBAVA_EDS = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 215:
            _vYBAVA_ELEKTRO_OKNA_PREDNI = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 216:
            _vYBAVA_ELEKTRO_OKNA_ZADNI = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 217:
            _vYBAVA_ELEKTRO_SEDADLA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 218:
            _vYBAVA_ESP = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 219:
            _vYBAVA_HANDS_FREE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 220:
            _vYBAVA_IMMOBILIZER = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 221:
            _vYBAVA_JINA_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 222:
            _vYBAVA_JINA_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 223:
            _vYBAVA_JINA_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 224:
            _vYBAVA_JINA_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 225:
            _vYBAVA_JINA_5 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 226:
            _vYBAVA_JINA_6 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 227:
            _vYBAVA_JINA_7 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 228:
            _vYBAVA_JINA_8 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 229:
            _vYBAVA_JINA_9 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 230:
            _vYBAVA_KLIMA_AUTO = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 231:
            _vYBAVA_KLIMA_MANUAL = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 232:
            _vYBAVA_KOZENE_POTAHY = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 233:
            _vYBAVA_LPG = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 234:
            _vYBAVA_MECH_ZABEZP_RAD_PAKY = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 235:
            _vYBAVA_METALIZA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 236:
            _vYBAVA_MLHOVKY = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 237:
            _vYBAVA_NAVIGACE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 238:
            _vYBAVA_NOSIC_PATE_DVERE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 239:
            _vYBAVA_PARKOVACI_ASISTENT = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 240:
            _vYBAVA_PNEU_ATYPICKE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 241:
            _vYBAVA_PODEL_STRESNI_NOSIC = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 242:
            _vYBAVA_POHON_4WD = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 243:
            _vYBAVA_RADIO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 244:
            _vYBAVA_RADIO_CD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 245:
            _vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 246:
            _vYBAVA_SEDADLA_VYHRIVANA_PREDNI = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 247:
            _vYBAVA_STRESNI_BOX = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 248:
            _vYBAVA_STRESNI_NOSIC = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 249:
            _vYBAVA_STRESNI_OKNO_ELEKTRICKE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 250:
            _vYBAVA_STRESNI_OKNO_MECHANICKE = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 251:
            _vYBAVA_TAZNE_ZARIZENI = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 252:
            _vYBAVA_TEMPOMAT = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 253:
            _vYBAVA_XENON_SVETLOMETY = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 254:
            _vYVOZNI_RZ = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 255:
            _zASLANO_DO_CIS = OpenAccessEnhancedStateManager.ReplacingField<Boolean>(this, fieldNumber);
            break;
          case 256:
            _zELENA_KARTA = OpenAccessEnhancedStateManager.ReplacingNullableField<Boolean>(this, fieldNumber);
            break;
          case 257:
            _zIVU_POJISTNA_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 258:
            _zIVU_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 259:
            _zIVU_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 260:
            _zIVU_SPOLUUCAST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 261:
            _zPUSOB_PLATBY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 262:
            _zP_POJISTNA_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 263:
            _zP_ROCNI_CASTKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 264:
            _zP_SPLATKA = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
            break;
          case 265:
            _zP_SPOLUUCAST = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          default:
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
      }
    }
  }
}
