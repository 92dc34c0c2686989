/*
 * Holds one persistent record as a partial class that implements Telerik OpenAccess's
 * PersistenceCapable contract. It is made of a long run of private scalar backing fields, public
 * virtual properties over part of them, and four read-only properties that build display strings
 * from those values. Each public virtual property shown hands its reads and writes to a matching
 * OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ helper, passing this and the value, instead of
 * touching its backing field. The computed properties read through those public properties, so
 * they see the same values callers get, and they store nothing of their own. The closing fields
 * hold the per-instance state manager, a flag word and a slot count used by the OpenAccess
 * plumbing.
 */
using System;
using Telerik.OpenAccess;
using JaldaLia.Common;
using BitFactory.Logging;
namespace JaldaLia.Entities
{
	public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region properties
		#region scalars

		
		/// <summary>
		/// Non-nullable int, so a new instance holds 0 here rather than null. Most numeric fields
		/// below are Nullable&lt;long&gt; and can tell "not set" apart from zero.
		/// </summary>
		private int _pRIMO;

		
		private string _kOD_POJISTOVNY;

		
		private string _sMLOUVA_CISLO;

		
		private string _sMLOUVA_CISLO_HAV;

		
		private string _sMLOUVA_MISTO_UZAVRENI;

		
		/// <summary>
		/// Nullable date kept apart from the string time in _cAS_POCATEK_POJISTENI. Nothing in this
		/// class combines the two, so a date with no time, or a time with no date, is a state the
		/// class allows.
		/// </summary>
		private System.Nullable<global::System.DateTime> _dATUM_POCATEK_POJISTENI;

		
		private string _cAS_POCATEK_POJISTENI;

		
		private System.Nullable<global::System.DateTime> _dATUM_KONEC_POJISTENI;

		
		/// <summary>
		/// Nullable&lt;bool&gt; gives three states (true, false, null). Code that treats null as
		/// false must do so itself, because no property here does it.
		/// </summary>
		private System.Nullable<bool> _zELENA_KARTA;

		
		private string _vERZE_PROGRAMU;

		
		private string _sMLOUVA_STAV;

		
		private string _fOTOGRAFIE_STAV;

		
		private string _pOJISTOVNA;

		
		private string _uZITI_VOZIDLA;

		
		private string _pOV_VOZ_KAT;

		
		private string _pOV_POJISTNY_LIMIT;

		
		/// <summary>
		/// Amount fields of type Nullable&lt;long&gt; keep null apart from 0, so a missing amount
		/// is not the same as a zero amount.
		/// </summary>
		private System.Nullable<long> _pOV_ROCNI_CASTKA;

		
		private System.Nullable<long> _pOV_SPLATKA;

		
		private string _hAV_VOZ_POPIS;

		
		private System.Nullable<long> _hAV_ROCNI_CASTKA;

		
		private System.Nullable<long> _hAV_SPLATKA;

		
		private System.Nullable<long> _cS_LIMIT;

		
		private System.Nullable<long> _cS_ROCNI_CASTKA;

		
		private System.Nullable<long> _cS_SPLATKA;

		
		/// <summary>
		/// The sum fields are stored values. Nothing in this class derives them from the per-part
		/// amounts above, so keeping them consistent with those amounts is up to whoever writes
		/// them.
		/// </summary>
		private System.Nullable<long> _sUM_ROCNI_CASTKA;

		
		private System.Nullable<long> _sUM_SPLATKA;

		
		private System.Nullable<long> _pRAVNI_OCHRANA;

		
		private string _uZEMNI_PLATNOST_HAV;

		
		private string _zPUSOB_PLATBY;

		
		private System.Nullable<bool> _pOV_DOKLAD_BONUS;

		
		private string _pOV_DOKLAD_BONUS_TEXT;

		
		private System.Nullable<bool> _hAV_DOKLAD_BONUS;

		
		private string _hAV_DOKLAD_BONUS_TEXT;

		
		private System.Nullable<bool> _vINKULACE;

		
		private string _vINKULACE_VE_PROSPECH;

		
		private string _lEASING_UVER_CISLO_SMLOUVY;

		
		private string _pOJISTNIK_TITUL;

		
		/// <summary>
		/// Together with _pOJISTNIK_PRIJMENI, this field feeds POJISTNIK_FULLNAME through its
		/// public property.
		/// </summary>
		private string _pOJISTNIK_JMENO;

		
		private string _pOJISTNIK_PRIJMENI;

		
		/// <summary>
		/// Read through POJISTNIK_RODNE_CISLO by SMLOUVA_CISLO_PREHLED, which compares it with two
		/// values from Constants to decide what that property returns.
		/// </summary>
		private string _pOJISTNIK_RODNE_CISLO;

		
		/// <summary>
		/// When the property over this field is non-empty, POJISTNIK_INFO returns it in place of
		/// the full name. Null and "" both send POJISTNIK_INFO to the name.
		/// </summary>
		private string _pOJISTNIK_NAZEV_FIRMY;

		
		private string _pOJISTNIK_IC;

		
		private string _pOJISTNIK_DIC;

		
		/// <summary>
		/// This field and the next three (_CP, _MESTO, _PSC) are the four parts that
		/// POJISTNIK_FULLADDRESS joins, in that order.
		/// </summary>
		private string _pOJISTNIK_ADRESA_ULICE;

		
		private string _pOJISTNIK_ADRESA_ULICE_CP;

		
		private string _pOJISTNIK_ADRESA_MESTO;

		
		private string _pOJISTNIK_ADRESA_PSC;

		
		private System.Nullable<bool> _pOJISTNIK_PLATCE_DPH;

		
		private string _pOJISTNIK_CISLO_OP;

		
		private string _pOJISTNIK_BANKA_1;

		
		private string _pOJISTNIK_BANKA_2;

		
		private string _pOJISTNIK_BANKA_3;

		
		private string _pOJISTNIK_MOBIL_CC;

		
		private string _pOJISTNIK_MOBIL;

		
		private string _pOJISTNIK_EMAIL;

		
		private string _kORESP_ADRESA_TITUL;

		
		private string _kORESP_ADRESA_JMENO;

		
		private string _kORESP_ADRESA_PRIJMENI;

		
		private string _kORESP_ADRESA_ULICE;

		
		private string _kORESP_ADRESA_ULICE_CP;

		
		private string _kORESP_ADRESA_MESTO;

		
		private string _kORESP_ADRESA_PSC;

		
		private string _kORESP_ADRESA_TELEFON_CC;

		
		private string _kORESP_ADRESA_TELEFON;

		
		private string _vLASTNIK_TITUL;

		
		private string _vLASTNIK_JMENO;

		
		private string _vLASTNIK_PRIJMENI;

		
		private string _vLASTNIK_RODNE_CISLO;

		
		private string _vLASTNIK_STATNI_PRISLUSNOST;

		
		private string _vLASTNIK_NAZEV_FIRMY;

		
		private string _vLASTNIK_IC;

		
		private string _vLASTNIK_DIC;

		
		private string _vLASTNIK_ADRESA_ULICE;

		
		private string _vLASTNIK_ADRESA_ULICE_CP;

		
		private string _vLASTNIK_ADRESA_MESTO;

		
		private string _vLASTNIK_ADRESA_PSC;

		
		private System.Nullable<bool> _vLASTNIK_PLATCE_DPH;

		
		private string _vLASTNIK_MOBIL_CC;

		
		private string _vLASTNIK_MOBIL;

		
		private string _dRZITEL_TITUL;

		
		private string _dRZITEL_JMENO;

		
		private string _dRZITEL_PRIJMENI;

		
		private string _dRZITEL_RODNE_CISLO;

		
		private string _dRZITEL_STATNI_PRISLUSNOST;

		
		private string _dRZITEL_NAZEV_FIRMY;

		
		private string _dRZITEL_IC;

		
		private string _dRZITEL_DIC;

		
		private string _dRZITEL_ADRESA_ULICE;

		
		private string _dRZITEL_ADRESA_ULICE_CP;

		
		private string _dRZITEL_ADRESA_PSC;

		
		private System.Nullable<bool> _dRZITEL_PLATCE_DPH;

		
		private string _dRZITEL_MOBIL_CC;

		
		private string _dRZITEL_MOBIL;

		
		private string _dRZITEL_EMAIL;

		
		private string _vOZIDLO_TOVARNI_ZNACKA;

		
		private string _vOZIDLO_TYP_MODEL;

		
		private string _vOZIDLO_SPZ;

		
		/// <summary>
		/// Stored as Nullable&lt;long&gt;, separately from the full nullable date in
		/// _vOZIDLO_DATUM_DO_PROVOZU. No code here checks that the two agree.
		/// </summary>
		private System.Nullable<long> _vOZIDLO_ROK_DO_PROVOZU;

		
		private string _vOZIDLO_DRUH_PALIVA_KOD;

		
		private string _vOZIDLO_DRUH_PALIVA_POPIS;

		
		private string _vOZIDLO_TP_SERIE;

		
		private string _vOZIDLO_TP_CISLO;

		
		private string _vOZIDLO_VIN;

		
		private System.Nullable<long> _vOZIDLO_HMOTNOST_KG;

		
		private System.Nullable<long> _vOZIDLO_POCET_MIST;

		
		private System.Nullable<global::System.DateTime> _vOZIDLO_DATUM_DO_PROVOZU;

		
		private System.Nullable<long> _vOZIDLO_UJETO_KM;

		
		private string _vYBAVA_AIRBAG;

		
		private string _vYBAVA_CD_MENIC;

		
		private string _vYBAVA_PNEU_ATYPICKE;

		
		private string _vYBAVA_RADIO;

		
		private string _vYBAVA_RADIO_CD;

		
		private System.Nullable<bool> _vYBAVA_ABS;

		
		private System.Nullable<bool> _vYBAVA_ALARM;

		
		private System.Nullable<bool> _vYBAVA_CENTRAL_ZAMEK;

		
		private System.Nullable<bool> _vYBAVA_CS_VYHRIVANE;

		
		private System.Nullable<bool> _vYBAVA_DISKY_LITINA;

		
		private System.Nullable<bool> _vYBAVA_DVD;

		
		private System.Nullable<bool> _vYBAVA_EDS;

		
		private System.Nullable<bool> _vYBAVA_ELEKTRO_OKNA_PREDNI;

		
		private System.Nullable<bool> _vYBAVA_ELEKTRO_OKNA_ZADNI;

		
		private System.Nullable<bool> _vYBAVA_ESP;

		
		private System.Nullable<bool> _vYBAVA_HANDS_FREE;

		
		private System.Nullable<bool> _vYBAVA_IMMOBILIZER;

		
		private System.Nullable<bool> _vYBAVA_KLIMA_AUTO;

		
		private System.Nullable<bool> _vYBAVA_KLIMA_MANUAL;

		
		private System.Nullable<bool> _vYBAVA_LPG;

		
		private System.Nullable<bool> _vYBAVA_MECH_ZABEZP_RAD_PAKY;

		
		private System.Nullable<bool> _vYBAVA_MLHOVKY;

		
		private System.Nullable<bool> _vYBAVA_NAVIGACE;

		
		private System.Nullable<bool> _vYBAVA_NOSIC_PATE_DVERE;

		
		private System.Nullable<bool> _vYBAVA_PARKOVACI_ASISTENT;

		
		private System.Nullable<bool> _vYBAVA_PODEL_STRESNI_NOSIC;

		
		private System.Nullable<bool> _vYBAVA_POHON_4WD;

		
		private System.Nullable<bool> _vYBAVA_KOZENE_POTAHY;

		
		private System.Nullable<bool> _vYBAVA_AUTOMAT;

		
		private System.Nullable<bool> _vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI;

		
		private System.Nullable<bool> _vYBAVA_SEDADLA_VYHRIVANA_PREDNI;

		
		private System.Nullable<bool> _vYBAVA_METALIZA;

		
		private System.Nullable<bool> _vYBAVA_STRESNI_NOSIC;

		
		private System.Nullable<bool> _vYBAVA_STRESNI_OKNO_ELEKTRICKE;

		
		private System.Nullable<bool> _vYBAVA_STRESNI_OKNO_MECHANICKE;

		
		private System.Nullable<bool> _vYBAVA_TAZNE_ZARIZENI;

		
		private System.Nullable<bool> _vYBAVA_TEMPOMAT;

		
		private System.Nullable<bool> _vYBAVA_XENON_SVETLOMETY;

		
		private string _vYBAVA_JINA_1;

		
		private string _vYBAVA_JINA_2;

		
		private string _vYBAVA_JINA_3;

		
		private string _vYBAVA_JINA_4;

		
		private string _vYBAVA_JINA_5;

		
		private string _vYBAVA_JINA_6;

		
		private string _vYBAVA_JINA_7;

		
		private string _vYBAVA_JINA_8;

		
		private string _vYBAVA_JINA_9;

		
		private System.Nullable<long> _aS_ROCNI_CASTKA;

		
		private System.Nullable<long> _aS_SPLATKA;

		
		private string _aS_TYP;

		
		private System.Nullable<long> _pU_ROCNI_CASTKA;

		
		private System.Nullable<long> _pU_SPLATKA;

		
		private System.Nullable<long> _zP_ROCNI_CASTKA;

		
		private System.Nullable<long> _zP_SPLATKA;

		
		private System.Nullable<long> _zP_POJISTNA_CASTKA;

		
		private System.Nullable<long> _nV_ROCNI_CASTKA;

		
		private System.Nullable<long> _nV_SPLATKA;

		
		private System.Nullable<long> _nV_POJISTNA_CASTKA;

		
		private System.Nullable<bool> _fLAG_POV;

		
		private System.Nullable<bool> _fLAG_HAV;

		
		private System.Nullable<bool> _fLAG_CS;

		
		/// <summary>
		/// This field and _dATUM_ULOZENI_SMLOUVY are non-nullable DateTime fields, unlike the other
		/// dates. An instance that never had them set holds DateTime.MinValue, not null.
		/// </summary>
		private System.DateTime _dATUM_UZAVRENI_SMLOUVY;

		
		private System.DateTime _dATUM_ULOZENI_SMLOUVY;

		
		private string _pOJISTNIK_STATNI_PRISLUSNOST;

		
		private string _pOJISTNIK_OO_TITUL;

		
		private string _pOJISTNIK_OO_PRIJMENI;

		
		private string _pOJISTNIK_OO_JMENO;

		
		private string _pOJISTNIK_OO_FUNKCE;

		
		private string _dRZITEL_ADRESA_MESTO;

		
		private System.Nullable<long> _vOZIDLO_VYKON_KW;

		
		private System.Nullable<long> _vOZIDLO_ZDVIHOVY_OBJEM;

		
		private System.Nullable<bool> _vYBAVA;

		
		private string _sPLATNOST;

		
		private System.Nullable<long> _pOV_ROZHODNA_DOBA;

		
		private System.Nullable<long> _hAV_ROZHODNA_DOBA;

		
		private System.Nullable<long> _hAV_POJISTNA_CASTKA;

		
		private string _hAV_ZABEZPECENI;

		
		private string _hAV_POJISTNA_CASTKA_POPIS;

		
		private string _pOV_BONUS_MALUS;

		
		private string _kOD_VOZIDLA;

		
		private string _cS_SPOLUUCAST_POPIS;

		
		private string _pOV_PRODUKT_POPIS;

		
		private string _hAV_SPOLUUCAST_POPIS;

		
		private string _vINKULACE_POUZIT_UDAJE;

		
		private string _hAV_PRODUKT_POPIS;

		
		private System.Nullable<bool> _vYBAVA_ELEKTRO_SEDADLA;

		
		private System.Nullable<long> _dOP_SPLATKA;

		
		private System.Nullable<long> _dOP_ROCNI_CASTKA;

		
		private string _pATH_TO_PDF_ZELENA_KARTA;

		
		private string _pATH_TO_PDF_SMLOUVA;

		
		private System.Nullable<bool> _vYBAVA_STRESNI_BOX;

		
		private System.Nullable<global::System.DateTime> _pOJISTNIK_DATUM_NAROZENI_CIZINEC;

		
		private System.Nullable<global::System.DateTime> _vLASTNIK_DATUM_NAROZENI_CIZINEC;

		
		private System.Nullable<global::System.DateTime> _dRZITEL_DATUM_NAROZENI_CIZINEC;

		
		private string _sPLATNOST_KOD;

		
		private string _uZITI_VOZIDLA_KOD;

		
		private System.Nullable<long> _eVIDENCNI_CISLO;

		
		private string _kOD_DRUH_VOZIDLA;

		
		private System.Nullable<bool> _kORESP_ADRESA_STEJNA;

		
		private string _zP_SPOLUUCAST;

		
		private string _nV_SPOLUUCAST;

		
		/// <summary>
		/// Plain bool, so it starts as false. The nullable _pDF_NEZASLANO_DO_CIS is a separate
		/// field with its own value.
		/// </summary>
		private bool _zASLANO_DO_CIS;

		
		private string _vOZIDLO_DRUH_POPIS_SINGULAR;

		
		private string _vOZIDLO_DRUH_POPIS;

		
		private string _vOZIDLO_POPIS_POV;

		
		private string _vOZIDLO_POPIS_HAV;

		
		private System.Nullable<bool> _tESTOVACI_VERZE;

		
		private System.Nullable<bool> _pDF_NEZASLANO_DO_CIS;

		
		/// <summary>
		/// Nullable Guid, so an unset instance holds null, not Guid.Empty.
		/// </summary>
		private System.Nullable<System.Guid> _gUID;

		
		private string _vLASTNIK_OO_TITUL;

		
		private string _vLASTNIK_OO_JMENO;

		
		private string _vLASTNIK_OO_PRIJMENI;

		
		private string _vLASTNIK_OO_FUNKCE;

		
		private string _dRZITEL_OO_TITUL;

		
		private string _dRZITEL_OO_JMENO;

		
		private string _dRZITEL_OO_PRIJMENI;

		
		private string _dRZITEL_OO_FUNKCE;

		
		private System.Nullable<bool> _vYVOZNI_RZ;

		
		private System.Nullable<bool> _cIZINEC_IC;

		
		private System.Nullable<bool> _vICE_NEZ_30_TIS_KM;

		
		private System.Nullable<bool> _tRVALE_MANIPULACNI;

		
		private System.Nullable<long> _zIVU_POJISTNA_CASTKA;

		
		private System.Nullable<long> _zIVU_ROCNI_CASTKA;

		
		private System.Nullable<long> _zIVU_SPLATKA;

		
		private System.Nullable<long> _sTZV_POJISTNA_CASTKA;

		
		private System.Nullable<long> _sTZV_ROCNI_CASTKA;

		
		private System.Nullable<long> _sTZV_SPLATKA;

		
		private string _zIVU_SPOLUUCAST;

		
		private string _sTZV_SPOLUUCAST;

		
		/// <summary>
		/// These three role flags are non-nullable bools and default to false. The related
		/// _NAZEV_FIRMY strings are what POJISTNIK_INFO actually checks, not these flags.
		/// </summary>
		private bool _pOJISTNIK_PRAVNICKA_OS;

		
		private bool _vLASTNIK_PRAVNICKA_OS;

		
		private bool _dRZITEL_PRAVNICKA_OS;

		
		private System.Nullable<long> _oDCIZ_POJISTNA_CASTKA;

		
		private System.Nullable<long> _oDCIZ_ROCNI_CASTKA;

		
		private System.Nullable<long> _oDCIZ_SPLATKA;

		
		private string _oDCIZ_SPOLUUCAST;

		
		private System.Nullable<global::System.DateTime> _vINKULACE_DO;

		
		private System.Nullable<bool> _vLASTNIK_ODLISNY_OD_POJISTNIKA;

		
		private System.Nullable<bool> _dRZITEL_ODLISNY_OD_POJISTNIKA;

		
		private System.Nullable<int> _pOJISTNIK_ROK_RIDICSKEHO_OPR;

		
		private System.Nullable<bool> _pOJISTNIK_ZTP;

		
		private string _pOJISTNIK_ADRESA_CZECH_SECTOR;

		
		private string _vLASTNIK_ADRESA_CZECH_SECTOR;

		
		private string _dRZITEL_ADRESA_CZECH_SECTOR;

		
		private string _kORESP_ADRESA_CZECH_SECTOR;

		
		private System.Nullable<long> _hLODAVEC_POJISTNA_CASTKA;

		
		private System.Nullable<long> _hLODAVEC_ROCNI_CASTKA;

		
		private System.Nullable<long> _hLODAVEC_SPLATKA;

		
		private string _hLODAVEC_SPOLUUCAST;

		
		private string _pOJISTNIK_VZTAH_K_VOZUDLU;

		
		/// <summary>
		/// Nullable int that sits beside the string _PSC fields. Nothing in this class keeps the
		/// two in step.
		/// </summary>
		private System.Nullable<int> _pOJISTNIK_ADRESA_PSC_ROW_ID;

		
		private System.Nullable<int> _kORESP_PSC_ROW_ID;

		
		private System.Nullable<int> _dRZITEL_ADRESA_PSC_ROW_ID;

		
		private System.Nullable<int> _vLASTNIK_ADRESA_PSC_ROW_ID;

		
		/// <summary>
		/// Non-nullable bool that defaults to false on a new instance.
		/// </summary>
		private bool _sJEDNANO_PRES_WS;

		
		private System.Nullable<bool> _dRZITEL_STEJNY_JAKO_VLASTNIK;

		
		private string _vOZIDLO_PROVEDENI_KAROSERIE;

		
		private string _vOZIDLO_PUVOD;

		
		/// <summary>
		/// Nullable&lt;int&gt; rather than the Nullable&lt;long&gt; used by most numeric fields, so
		/// values outside the int range cannot be held here.
		/// </summary>
		private System.Nullable<int> _vTP_STAV;
		#endregion
		#region references
		
		#endregion
		#region collections
		#endregion
		#endregion
		#region OpenAccessEnhancedProperties
		/// <summary>
		/// GetFullName
		/// </summary>
		public string POJISTNIK_FULLNAME
		{
			// Computed on each read with no setter and no backing field. Writing a name means
			// setting POJISTNIK_JMENO and POJISTNIK_PRIJMENI.
			get
			{
				// Each part that is null becomes "", the parts are joined with one space, and Trim
				// drops the edge space. Example: JMENO "A", PRIJMENI null gives "A " and then "A".
				// With both null, " " trims to "". Only the ends are trimmed, so a part with inner
				// spaces keeps them.
				return (((POJISTNIK_JMENO == null) ? "" : POJISTNIK_JMENO) + " " + ((POJISTNIK_PRIJMENI == null) ? "" : POJISTNIK_PRIJMENI)).Trim();
			}
		}

		/// <summary>
		/// GetFullAddress
		/// </summary>
		public string POJISTNIK_FULLADDRESS
		{
			// Computed on each read from the four POJISTNIK_ADRESA_ properties. It has no setter
			// and stores nothing.
			get
			{
				// Each null part becomes "", then the parts are joined as street + " " + number +
				// ", " + city + ", " + code, and only the ends are trimmed. Example: with all four
				// null the join gives " , , ", and Trim returns ", ," because the inner separators
				// stay. Street "S" and city "C" alone give "S , C," after trimming.
				return (((POJISTNIK_ADRESA_ULICE == null) ? "" : POJISTNIK_ADRESA_ULICE) + " " + ((POJISTNIK_ADRESA_ULICE_CP == null) ? "" : POJISTNIK_ADRESA_ULICE_CP) + ", " + ((POJISTNIK_ADRESA_MESTO == null) ? "" : POJISTNIK_ADRESA_MESTO) + ", " + ((POJISTNIK_ADRESA_PSC == null) ? "" : POJISTNIK_ADRESA_PSC)).Trim();
			}
		}

		/// <summary>
		/// GetInfo
		/// </summary>
		public string POJISTNIK_INFO
		{
			get
			{
				// string.IsNullOrEmpty treats null and "" the same, so either one falls back to
				// POJISTNIK_FULLNAME. A value made only of spaces counts as non-empty and is
				// returned as it is.
				return string.IsNullOrEmpty(POJISTNIK_NAZEV_FIRMY) ? POJISTNIK_FULLNAME : POJISTNIK_NAZEV_FIRMY;
			}
		}

		/// <summary>
		/// GetSmlouva_cislo_prehled
		/// </summary>
		public string SMLOUVA_CISLO_PREHLED
		{
			// If the personal-number property equals either of the two Constants values, the
			// property returns the fixed literal ending in "(test)" rather than SMLOUVA_CISLO. The
			// comparison is ordinal string equality, so the match must be exact. A null
			// POJISTNIK_RODNE_CISLO falls through to SMLOUVA_CISLO unless one of the constants is
			// itself null.
			get { return (POJISTNIK_RODNE_CISLO == Constants.ParamRodneCisloTest || POJISTNIK_RODNE_CISLO == Constants.ParamRodneCisloBezLomitkaTest) ? "5111111111 (test)" : SMLOUVA_CISLO; }
		}
		#endregion

		#region FieldsForProperites

		/// <summary>
		/// PRIMO
		/// </summary>
		public virtual int PRIMO
		{
			// Every public virtual property in this region follows the same pattern. The getter
			// returns whatever the OpenAccessEnhancedGet_ helper named after its backing field
			// returns for this instance, and never reads _pRIMO directly.
			get
			{
				return OpenAccessEnhancedGet_pRIMO(this);
			}
			// The setter hands the new value to the matching OpenAccessEnhancedSet_ helper.
			// Assigning the backing field directly would skip that helper, so changes should go
			// through the property.
			set
			{
				OpenAccessEnhancedSet_pRIMO(this, value);
			}
		}

		/// <summary>
		/// KOD_POJISTOVNY
		/// </summary>
		public virtual string KOD_POJISTOVNY
		{
			get
			{
				return OpenAccessEnhancedGet_kOD_POJISTOVNY(this);
			}
			set
			{
				OpenAccessEnhancedSet_kOD_POJISTOVNY(this, value);
			}
		}

		/// <summary>
		/// SMLOUVA_CISLO
		/// </summary>
		public virtual string SMLOUVA_CISLO
		{
			// SMLOUVA_CISLO_PREHLED returns this property unchanged unless the personal number
			// matches one of the test values.
			get
			{
				return OpenAccessEnhancedGet_sMLOUVA_CISLO(this);
			}
			set
			{
				OpenAccessEnhancedSet_sMLOUVA_CISLO(this, value);
			}
		}

		/// <summary>
		/// SMLOUVA_CISLO_HAV
		/// </summary>
		public virtual string SMLOUVA_CISLO_HAV
		{
			get
			{
				return OpenAccessEnhancedGet_sMLOUVA_CISLO_HAV(this);
			}
			set
			{
				OpenAccessEnhancedSet_sMLOUVA_CISLO_HAV(this, value);
			}
		}

		/// <summary>
		/// SMLOUVA_MISTO_UZAVRENI
		/// </summary>
		public virtual string SMLOUVA_MISTO_UZAVRENI
		{
			get
			{
				return OpenAccessEnhancedGet_sMLOUVA_MISTO_UZAVRENI(this);
			}
			set
			{
				OpenAccessEnhancedSet_sMLOUVA_MISTO_UZAVRENI(this, value);
			}
		}

		/// <summary>
		/// DATUM_POCATEK_POJISTENI
		/// </summary>
		public virtual System.Nullable<global::System.DateTime> DATUM_POCATEK_POJISTENI
		{
			get
			{
				// A null returned here means no start date is stored. The string time from
				// CAS_POCATEK_POJISTENI is read separately.
				return OpenAccessEnhancedGet_dATUM_POCATEK_POJISTENI(this);
			}
			set
			{
				OpenAccessEnhancedSet_dATUM_POCATEK_POJISTENI(this, value);
			}
		}

		/// <summary>
		/// CAS_POCATEK_POJISTENI
		/// </summary>
		public virtual string CAS_POCATEK_POJISTENI
		{
			get
			{
				return OpenAccessEnhancedGet_cAS_POCATEK_POJISTENI(this);
			}
			set
			{
				OpenAccessEnhancedSet_cAS_POCATEK_POJISTENI(this, value);
			}
		}

		/// <summary>
		/// DATUM_KONEC_POJISTENI
		/// </summary>
		public virtual System.Nullable<global::System.DateTime> DATUM_KONEC_POJISTENI
		{
			get
			{
				return OpenAccessEnhancedGet_dATUM_KONEC_POJISTENI(this);
			}
			set
			{
				OpenAccessEnhancedSet_dATUM_KONEC_POJISTENI(this, value);
			}
		}

		/// <summary>
		/// ZELENA_KARTA
		/// </summary>
		public virtual System.Nullable<bool> ZELENA_KARTA
		{
			get
			{
				return OpenAccessEnhancedGet_zELENA_KARTA(this);
			}
			set
			{
				OpenAccessEnhancedSet_zELENA_KARTA(this, value);
			}
		}

		/// <summary>
		/// VERZE_PROGRAMU
		/// </summary>
		public virtual string VERZE_PROGRAMU
		{
			get
			{
				return OpenAccessEnhancedGet_vERZE_PROGRAMU(this);
			}
			set
			{
				OpenAccessEnhancedSet_vERZE_PROGRAMU(this, value);
			}
		}

		/// <summary>
		/// SMLOUVA_STAV
		/// </summary>
		public virtual string SMLOUVA_STAV
		{
			get
			{
				return OpenAccessEnhancedGet_sMLOUVA_STAV(this);
			}
			set
			{
				OpenAccessEnhancedSet_sMLOUVA_STAV(this, value);
			}
		}

		/// <summary>
		/// FOTOGRAFIE_STAV
		/// </summary>
		public virtual string FOTOGRAFIE_STAV
		{
			get
			{
				return OpenAccessEnhancedGet_fOTOGRAFIE_STAV(this);
			}
			set
			{
				OpenAccessEnhancedSet_fOTOGRAFIE_STAV(this, value);
			}
		}

		/// <summary>
		/// POJISTOVNA
		/// </summary>
		public virtual string POJISTOVNA
		{
			get
			{
				return OpenAccessEnhancedGet_pOJISTOVNA(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTOVNA(this, value);
			}
		}

		/// <summary>
		/// UZITI_VOZIDLA
		/// </summary>
		public virtual string UZITI_VOZIDLA
		{
			get
			{
				return OpenAccessEnhancedGet_uZITI_VOZIDLA(this);
			}
			set
			{
				OpenAccessEnhancedSet_uZITI_VOZIDLA(this, value);
			}
		}

		/// <summary>
		/// POV_VOZ_KAT
		/// </summary>
		public virtual string POV_VOZ_KAT
		{
			get
			{
				return OpenAccessEnhancedGet_pOV_VOZ_KAT(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOV_VOZ_KAT(this, value);
			}
		}

		/// <summary>
		/// POV_POJISTNY_LIMIT
		/// </summary>
		public virtual string POV_POJISTNY_LIMIT
		{
			get
			{
				return OpenAccessEnhancedGet_pOV_POJISTNY_LIMIT(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOV_POJISTNY_LIMIT(this, value);
			}
		}

		/// <summary>
		/// POV_ROCNI_CASTKA
		/// </summary>
		public virtual System.Nullable<long> POV_ROCNI_CASTKA
		{
			get
			{
				return OpenAccessEnhancedGet_pOV_ROCNI_CASTKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOV_ROCNI_CASTKA(this, value);
			}
		}

		/// <summary>
		/// POV_SPLATKA
		/// </summary>
		public virtual System.Nullable<long> POV_SPLATKA
		{
			get
			{
				return OpenAccessEnhancedGet_pOV_SPLATKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOV_SPLATKA(this, value);
			}
		}

		/// <summary>
		/// HAV_VOZ_POPIS
		/// </summary>
		public virtual string HAV_VOZ_POPIS
		{
			get
			{
				return OpenAccessEnhancedGet_hAV_VOZ_POPIS(this);
			}
			set
			{
				OpenAccessEnhancedSet_hAV_VOZ_POPIS(this, value);
			}
		}

		/// <summary>
		/// HAV_ROCNI_CASTKA
		/// </summary>
		public virtual System.Nullable<long> HAV_ROCNI_CASTKA
		{
			get
			{
				return OpenAccessEnhancedGet_hAV_ROCNI_CASTKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_hAV_ROCNI_CASTKA(this, value);
			}
		}

		/// <summary>
		/// HAV_SPLATKA
		/// </summary>
		public virtual System.Nullable<long> HAV_SPLATKA
		{
			get
			{
				return OpenAccessEnhancedGet_hAV_SPLATKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_hAV_SPLATKA(this, value);
			}
		}

		/// <summary>
		/// CS_LIMIT
		/// </summary>
		public virtual System.Nullable<long> CS_LIMIT
		{
			get
			{
				return OpenAccessEnhancedGet_cS_LIMIT(this);
			}
			set
			{
				OpenAccessEnhancedSet_cS_LIMIT(this, value);
			}
		}

		/// <summary>
		/// CS_ROCNI_CASTKA
		/// </summary>
		public virtual System.Nullable<long> CS_ROCNI_CASTKA
		{
			get
			{
				return OpenAccessEnhancedGet_cS_ROCNI_CASTKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_cS_ROCNI_CASTKA(this, value);
			}
		}

		/// <summary>
		/// CS_SPLATKA
		/// </summary>
		public virtual System.Nullable<long> CS_SPLATKA
		{
			get
			{
				return OpenAccessEnhancedGet_cS_SPLATKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_cS_SPLATKA(this, value);
			}
		}

		/// <summary>
		/// SUM_ROCNI_CASTKA
		/// </summary>
		public virtual System.Nullable<long> SUM_ROCNI_CASTKA
		{
			get
			{
				// The getter returns the stored sum as it is. It is not recomputed from
				// POV_ROCNI_CASTKA, HAV_ROCNI_CASTKA, CS_ROCNI_CASTKA or the other parts.
				return OpenAccessEnhancedGet_sUM_ROCNI_CASTKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_sUM_ROCNI_CASTKA(this, value);
			}
		}

		/// <summary>
		/// SUM_SPLATKA
		/// </summary>
		public virtual System.Nullable<long> SUM_SPLATKA
		{
			get
			{
				return OpenAccessEnhancedGet_sUM_SPLATKA(this);
			}
			set
			{
				OpenAccessEnhancedSet_sUM_SPLATKA(this, value);
			}
		}

		/// <summary>
		/// PRAVNI_OCHRANA
		/// </summary>
		public virtual System.Nullable<long> PRAVNI_OCHRANA
		{
			get
			{
				return OpenAccessEnhancedGet_pRAVNI_OCHRANA(this);
			}
			set
			{
				OpenAccessEnhancedSet_pRAVNI_OCHRANA(this, value);
			}
		}

		/// <summary>
		/// UZEMNI_PLATNOST_HAV
		/// </summary>
		public virtual string UZEMNI_PLATNOST_HAV
		{
			get
			{
				return OpenAccessEnhancedGet_uZEMNI_PLATNOST_HAV(this);
			}
			set
			{
				OpenAccessEnhancedSet_uZEMNI_PLATNOST_HAV(this, value);
			}
		}

		/// <summary>
		/// ZPUSOB_PLATBY
		/// </summary>
		public virtual string ZPUSOB_PLATBY
		{
			get
			{
				return OpenAccessEnhancedGet_zPUSOB_PLATBY(this);
			}
			set
			{
				OpenAccessEnhancedSet_zPUSOB_PLATBY(this, value);
			}
		}

		/// <summary>
		/// POV_DOKLAD_BONUS
		/// </summary>
		public virtual System.Nullable<bool> POV_DOKLAD_BONUS
		{
			get
			{
				return OpenAccessEnhancedGet_pOV_DOKLAD_BONUS(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOV_DOKLAD_BONUS(this, value);
			}
		}

		/// <summary>
		/// POV_DOKLAD_BONUS_TEXT
		/// </summary>
		public virtual string POV_DOKLAD_BONUS_TEXT
		{
			get
			{
				return OpenAccessEnhancedGet_pOV_DOKLAD_BONUS_TEXT(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOV_DOKLAD_BONUS_TEXT(this, value);
			}
		}

		/// <summary>
		/// HAV_DOKLAD_BONUS
		/// </summary>
		public virtual System.Nullable<bool> HAV_DOKLAD_BONUS
		{
			get
			{
				return OpenAccessEnhancedGet_hAV_DOKLAD_BONUS(this);
			}
			set
			{
				OpenAccessEnhancedSet_hAV_DOKLAD_BONUS(this, value);
			}
		}

		/// <summary>
		/// HAV_DOKLAD_BONUS_TEXT
		/// </summary>
		public virtual string HAV_DOKLAD_BONUS_TEXT
		{
			get
			{
				return OpenAccessEnhancedGet_hAV_DOKLAD_BONUS_TEXT(this);
			}
			set
			{
				OpenAccessEnhancedSet_hAV_DOKLAD_BONUS_TEXT(this, value);
			}
		}

		/// <summary>
		/// VINKULACE
		/// </summary>
		public virtual System.Nullable<bool> VINKULACE
		{
			get
			{
				return OpenAccessEnhancedGet_vINKULACE(this);
			}
			set
			{
				OpenAccessEnhancedSet_vINKULACE(this, value);
			}
		}

		/// <summary>
		/// VINKULACE_VE_PROSPECH
		/// </summary>
		public virtual string VINKULACE_VE_PROSPECH
		{
			get
			{
				return OpenAccessEnhancedGet_vINKULACE_VE_PROSPECH(this);
			}
			set
			{
				OpenAccessEnhancedSet_vINKULACE_VE_PROSPECH(this, value);
			}
		}

		/// <summary>
		/// LEASING_UVER_CISLO_SMLOUVY
		/// </summary>
		public virtual string LEASING_UVER_CISLO_SMLOUVY
		{
			get
			{
				return OpenAccessEnhancedGet_lEASING_UVER_CISLO_SMLOUVY(this);
			}
			set
			{
				OpenAccessEnhancedSet_lEASING_UVER_CISLO_SMLOUVY(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_TITUL
		/// </summary>
		public virtual string POJISTNIK_TITUL
		{
			get
			{
				return OpenAccessEnhancedGet_pOJISTNIK_TITUL(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_TITUL(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_JMENO
		/// </summary>
		public virtual string POJISTNIK_JMENO
		{
			get
			{
				// Read by POJISTNIK_FULLNAME, so changing this value changes the full name and,
				// when no company name is set, POJISTNIK_INFO too.
				return OpenAccessEnhancedGet_pOJISTNIK_JMENO(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_JMENO(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_PRIJMENI
		/// </summary>
		public virtual string POJISTNIK_PRIJMENI
		{
			get
			{
				// Second part of POJISTNIK_FULLNAME, placed after the first name and one space.
				return OpenAccessEnhancedGet_pOJISTNIK_PRIJMENI(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_PRIJMENI(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_RODNE_CISLO
		/// </summary>
		public virtual string POJISTNIK_RODNE_CISLO
		{
			get
			{
				// The value that SMLOUVA_CISLO_PREHLED compares with Constants.ParamRodneCisloTest
				// and Constants.ParamRodneCisloBezLomitkaTest.
				return OpenAccessEnhancedGet_pOJISTNIK_RODNE_CISLO(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_RODNE_CISLO(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_NAZEV_FIRMY
		/// </summary>
		public virtual string POJISTNIK_NAZEV_FIRMY
		{
			get
			{
				// Decides the result of POJISTNIK_INFO. Any non-empty value here hides the
				// person's name in that property.
				return OpenAccessEnhancedGet_pOJISTNIK_NAZEV_FIRMY(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_NAZEV_FIRMY(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_IC
		/// </summary>
		public virtual string POJISTNIK_IC
		{
			get
			{
				return OpenAccessEnhancedGet_pOJISTNIK_IC(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_IC(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_DIC
		/// </summary>
		public virtual string POJISTNIK_DIC
		{
			get
			{
				return OpenAccessEnhancedGet_pOJISTNIK_DIC(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_DIC(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_ADRESA_ULICE
		/// </summary>
		public virtual string POJISTNIK_ADRESA_ULICE
		{
			get
			{
				// First part of POJISTNIK_FULLADDRESS, followed by a single space and the value of
				// POJISTNIK_ADRESA_ULICE_CP.
				return OpenAccessEnhancedGet_pOJISTNIK_ADRESA_ULICE(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_ADRESA_ULICE(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_ADRESA_ULICE_CP
		/// </summary>
		public virtual string POJISTNIK_ADRESA_ULICE_CP
		{
			get
			{
				return OpenAccessEnhancedGet_pOJISTNIK_ADRESA_ULICE_CP(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_ADRESA_ULICE_CP(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_ADRESA_MESTO
		/// </summary>
		public virtual string POJISTNIK_ADRESA_MESTO
		{
			get
			{
				// Third part of POJISTNIK_FULLADDRESS, with ", " on both sides in the joined
				// string.
				return OpenAccessEnhancedGet_pOJISTNIK_ADRESA_MESTO(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_ADRESA_MESTO(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_ADRESA_PSC
		/// </summary>
		public virtual string POJISTNIK_ADRESA_PSC
		{
			get
			{
				// Last part of POJISTNIK_FULLADDRESS. When it is null, the address still ends in a
				// comma after trimming, because only whitespace is trimmed.
				return OpenAccessEnhancedGet_pOJISTNIK_ADRESA_PSC(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_ADRESA_PSC(this, value);
			}
		}

		/// <summary>
		/// POJISTNIK_PLATCE_DPH
		/// </summary>
		public virtual System.Nullable<bool> POJISTNIK_PLATCE_DPH
		{
			get
			{
				// Nullable<bool>, so callers have to handle null apart from false. No computed
				// property here reads it.
				return OpenAccessEnhancedGet_pOJISTNIK_PLATCE_DPH(this);
			}
			set
			{
				OpenAccessEnhancedSet_pOJISTNIK_PLATCE_DPH(this, value);
			}
		}
		#endregion


		#region OpenAccessEnhancedInheritedFields
		/// <summary>
		/// Zero here means no fields are counted from a base class, so the slot count below rests
		/// only on this class's own count.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

		// Interface implementation: Telerik.OpenAccess.SPI.IPersistenceCapable
		[NonSerialized()]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Marked [NonSerialized] like the state manager above, so binary serialization skips both.
		/// A deserialized copy starts with the default short value 0 and a null state manager.
		/// </summary>
		[NonSerialized()]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set once when the type is initialized, by passing the inherited count plus 263 to
		/// AdjustSlotCount. With the inherited count at 0, the argument is exactly 263. The static
		/// initializers run in text order, so OpenAccessEnhancedInheritedFieldCount must stay
		/// declared above this field, or it would still read 0 here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = AdjustSlotCount(OpenAccessEnhancedInheritedFieldCount + 263);
	    #endregion
	}
}
