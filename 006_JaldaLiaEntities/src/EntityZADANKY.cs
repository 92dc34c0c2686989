/*
 * Defines a record type persisted through the Telerik OpenAccess mapper: the class implements
 * PersistenceCapable, and each public property forwards its get and set to a matching
 * OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ method that receives the instance, instead of
 * touching the underscore-prefixed backing field itself. A protected StateManager field links the
 * instance to the persistence layer. The OpenAccessEnhanced query methods at the end delegate to
 * that manager, and while the field is null they fall back to false, null or doing nothing. The
 * stored values are mostly strings, with one int, one nullable DateTime and a set of bool flags,
 * most of them nullable.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace JaldaLia.Entities {
public partial class EntityZADANKY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
	/// <summary>
	/// EditorBrowsableState.Never hides this from editor completion lists, as it does for every
	/// OpenAccessEnhanced member here. Because the field is static readonly, all instances share
	/// one value, fixed once the type is initialized.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedInheritedFieldCount;
	
	/// <summary>
	/// The properties never read or write backing fields like this one directly; the enhanced
	/// helpers do it. Assigning _pRIMO from inside the class therefore skips whatever the set
	/// helper does.
	/// </summary>
	private int _pRIMO;
	/// <summary>
	/// This is the only int property, and it is a non-nullable value type. A new instance reads 0
	/// rather than null, so 0 cannot be told apart from a value that was never assigned.
	/// </summary>
	public virtual int PRIMO {
		get {
			// The helper is handed the instance explicitly rather than the code reading
			// this._pRIMO. Every property below repeats this pattern.
			return OpenAccessEnhancedGet_pRIMO(this);
		}
		set {
			OpenAccessEnhancedSet_pRIMO(this, value);
		}
	}

	/// <summary>
	/// String properties start as null on a new instance. No property trims, validates or
	/// length-checks its input; the assigned value goes to the set helper exactly as given.
	/// </summary>
	private string _cISLO_SMLOUVY;
	public virtual string CISLO_SMLOUVY {
		get {
			return OpenAccessEnhancedGet_cISLO_SMLOUVY(this);
		}
		set {
			OpenAccessEnhancedSet_cISLO_SMLOUVY(this, value);
		}
	}

	/// <summary>
	/// This is the only DateTime property, and it is nullable, so a record can exist without it.
	/// Compare the *_DATUM properties below, which hold their values as plain strings.
	/// </summary>
	private Nullable<DateTime> _dATUM_ZADOSTI;
	public virtual Nullable<DateTime> DATUM_ZADOSTI {
		get {
			return OpenAccessEnhancedGet_dATUM_ZADOSTI(this);
		}
		set {
			OpenAccessEnhancedSet_dATUM_ZADOSTI(this, value);
		}
	}

	private string _pOJISTITEL;
	public virtual string POJISTITEL {
		get {
			return OpenAccessEnhancedGet_pOJISTITEL(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTITEL(this, value);
		}
	}

	private string _sTAV_ZADANKY;
	public virtual string STAV_ZADANKY {
		get {
			return OpenAccessEnhancedGet_sTAV_ZADANKY(this);
		}
		set {
			OpenAccessEnhancedSet_sTAV_ZADANKY(this, value);
		}
	}

	private string _uZAVRENO_V_MISTO;
	public virtual string UZAVRENO_V_MISTO {
		get {
			return OpenAccessEnhancedGet_uZAVRENO_V_MISTO(this);
		}
		set {
			OpenAccessEnhancedSet_uZAVRENO_V_MISTO(this, value);
		}
	}

	private string _pOJISTNIK_PRIJMENI_FIRMA;
	public virtual string POJISTNIK_PRIJMENI_FIRMA {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_PRIJMENI_FIRMA(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_PRIJMENI_FIRMA(this, value);
		}
	}

	private string _pOJISTNIK_JMENO_POVERENA_OSOBA;
	public virtual string POJISTNIK_JMENO_POVERENA_OSOBA {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_JMENO_POVERENA_OSOBA(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_JMENO_POVERENA_OSOBA(this, value);
		}
	}

	private string _pOJISTNIK_RODNE_CISLO_IC;
	public virtual string POJISTNIK_RODNE_CISLO_IC {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_RODNE_CISLO_IC(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_RODNE_CISLO_IC(this, value);
		}
	}

	private string _pOJISTNIK_CISLO_OP;
	public virtual string POJISTNIK_CISLO_OP {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_CISLO_OP(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_CISLO_OP(this, value);
		}
	}

	private string _pOJISTNIK_TELEFON;
	public virtual string POJISTNIK_TELEFON {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_TELEFON(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_TELEFON(this, value);
		}
	}

	private string _pOJISTNIK_EMAIL;
	public virtual string POJISTNIK_EMAIL {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_EMAIL(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_EMAIL(this, value);
		}
	}

	private string _pOJISTNIK_BANKOVNI_SPOJENI;
	public virtual string POJISTNIK_BANKOVNI_SPOJENI {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_BANKOVNI_SPOJENI(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_BANKOVNI_SPOJENI(this, value);
		}
	}

	/// <summary>
	/// Several values come as _TEXT and _DATUM string pairs, such as ZMENA_JMENA_TEXT with
	/// ZMENA_JMENA_DATUM. The two halves are independent properties, and nothing here requires one
	/// to be set when the other is.
	/// </summary>
	private string _zMENA_JMENA_TEXT;
	public virtual string ZMENA_JMENA_TEXT {
		get {
			return OpenAccessEnhancedGet_zMENA_JMENA_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_JMENA_TEXT(this, value);
		}
	}

	/// <summary>
	/// Although the name suggests a date, the type is string. Any text is accepted and kept as
	/// given, with no parsing or format check, so code that needs a DateTime must convert it itself
	/// and handle text that does not parse.
	/// </summary>
	private string _zMENA_JMENA_DATUM;
	public virtual string ZMENA_JMENA_DATUM {
		get {
			return OpenAccessEnhancedGet_zMENA_JMENA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_JMENA_DATUM(this, value);
		}
	}

	private string _zMENA_ADRESY_TEXT;
	public virtual string ZMENA_ADRESY_TEXT {
		get {
			return OpenAccessEnhancedGet_zMENA_ADRESY_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_ADRESY_TEXT(this, value);
		}
	}

	private string _zMENA_ADRESY_DATUM;
	public virtual string ZMENA_ADRESY_DATUM {
		get {
			return OpenAccessEnhancedGet_zMENA_ADRESY_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_ADRESY_DATUM(this, value);
		}
	}

	private string _zMENA_KORESPOND_ADRESY_TEXT;
	public virtual string ZMENA_KORESPOND_ADRESY_TEXT {
		get {
			return OpenAccessEnhancedGet_zMENA_KORESPOND_ADRESY_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_KORESPOND_ADRESY_TEXT(this, value);
		}
	}

	private string _zMENA_KORESPOND_ADRESY_DATUM;
	public virtual string ZMENA_KORESPOND_ADRESY_DATUM {
		get {
			return OpenAccessEnhancedGet_zMENA_KORESPOND_ADRESY_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_KORESPOND_ADRESY_DATUM(this, value);
		}
	}

	/// <summary>
	/// The _DATUM partner of this property, ZMENA_FREQUENCE_PLATBY_DATUM, is declared much further
	/// down rather than next to it.
	/// </summary>
	private string _zMENA_FREQUENCE_PLATBY;
	public virtual string ZMENA_FREQUENCE_PLATBY {
		get {
			return OpenAccessEnhancedGet_zMENA_FREQUENCE_PLATBY(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_FREQUENCE_PLATBY(this, value);
		}
	}

	private string _uPLATNENI_SLEVY_BONUS;
	public virtual string UPLATNENI_SLEVY_BONUS {
		get {
			return OpenAccessEnhancedGet_uPLATNENI_SLEVY_BONUS(this);
		}
		set {
			OpenAccessEnhancedSet_uPLATNENI_SLEVY_BONUS(this, value);
		}
	}

	private string _uPLATNENI_SLEVY_BONUS_DATUM;
	public virtual string UPLATNENI_SLEVY_BONUS_DATUM {
		get {
			return OpenAccessEnhancedGet_uPLATNENI_SLEVY_BONUS_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_uPLATNENI_SLEVY_BONUS_DATUM(this, value);
		}
	}

	private string _zMENA_EVIDENCNIHO_CISLA;
	public virtual string ZMENA_EVIDENCNIHO_CISLA {
		get {
			return OpenAccessEnhancedGet_zMENA_EVIDENCNIHO_CISLA(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_EVIDENCNIHO_CISLA(this, value);
		}
	}

	private string _zMENA_EVIDENCNIHO_CISLA_DATUM;
	public virtual string ZMENA_EVIDENCNIHO_CISLA_DATUM {
		get {
			return OpenAccessEnhancedGet_zMENA_EVIDENCNIHO_CISLA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_EVIDENCNIHO_CISLA_DATUM(this, value);
		}
	}

	private string _zMENA_VIN;
	public virtual string ZMENA_VIN {
		get {
			return OpenAccessEnhancedGet_zMENA_VIN(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_VIN(this, value);
		}
	}

	private string _zMENA_VIN_DATUM;
	public virtual string ZMENA_VIN_DATUM {
		get {
			return OpenAccessEnhancedGet_zMENA_VIN_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_VIN_DATUM(this, value);
		}
	}

	private string _zMENA_VTP;
	public virtual string ZMENA_VTP {
		get {
			return OpenAccessEnhancedGet_zMENA_VTP(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_VTP(this, value);
		}
	}

	private string _zMENA_VTP_DATUM;
	public virtual string ZMENA_VTP_DATUM {
		get {
			return OpenAccessEnhancedGet_zMENA_VTP_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_VTP_DATUM(this, value);
		}
	}

	/// <summary>
	/// The flags from here on are Nullable&lt;bool&gt;, so each has three states: true, false and
	/// null. A test such as x == true treats null like false, but reading x.Value on null throws
	/// InvalidOperationException, so use GetValueOrDefault() or HasValue when null is possible.
	/// </summary>
	private Nullable<bool> _pOV_ZMENA_VLASTNIKA;
	public virtual Nullable<bool> POV_ZMENA_VLASTNIKA {
		get {
			return OpenAccessEnhancedGet_pOV_ZMENA_VLASTNIKA(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_ZMENA_VLASTNIKA(this, value);
		}
	}

	/// <summary>
	/// Each POV_ flag has a separate string _DATUM partner. Setting or clearing the flag leaves the
	/// date untouched, and the reverse also holds.
	/// </summary>
	private string _pOV_ZMENA_VLASTNIKA_DATUM;
	public virtual string POV_ZMENA_VLASTNIKA_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_ZMENA_VLASTNIKA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_ZMENA_VLASTNIKA_DATUM(this, value);
		}
	}

	private Nullable<bool> _pOV_ZANIK_VECI;
	public virtual Nullable<bool> POV_ZANIK_VECI {
		get {
			return OpenAccessEnhancedGet_pOV_ZANIK_VECI(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_ZANIK_VECI(this, value);
		}
	}

	private string _pOV_ZANIK_VECI_DATUM;
	public virtual string POV_ZANIK_VECI_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_ZANIK_VECI_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_ZANIK_VECI_DATUM(this, value);
		}
	}

	private Nullable<bool> _pOV_VYRAZENI_EVIDENCE;
	public virtual Nullable<bool> POV_VYRAZENI_EVIDENCE {
		get {
			return OpenAccessEnhancedGet_pOV_VYRAZENI_EVIDENCE(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYRAZENI_EVIDENCE(this, value);
		}
	}

	private string _pOV_VYRAZENI_EVIDENCE_DATUM;
	public virtual string POV_VYRAZENI_EVIDENCE_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_VYRAZENI_EVIDENCE_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYRAZENI_EVIDENCE_DATUM(this, value);
		}
	}

	private Nullable<bool> _pOV_ODCIZENI_VOZIDLA;
	public virtual Nullable<bool> POV_ODCIZENI_VOZIDLA {
		get {
			return OpenAccessEnhancedGet_pOV_ODCIZENI_VOZIDLA(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_ODCIZENI_VOZIDLA(this, value);
		}
	}

	private string _pOV_ODCIZENI_VOZIDLA_DATUM;
	public virtual string POV_ODCIZENI_VOZIDLA_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_ODCIZENI_VOZIDLA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_ODCIZENI_VOZIDLA_DATUM(this, value);
		}
	}

	private Nullable<bool> _pOV_VYPOVED_KONEC;
	public virtual Nullable<bool> POV_VYPOVED_KONEC {
		get {
			return OpenAccessEnhancedGet_pOV_VYPOVED_KONEC(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYPOVED_KONEC(this, value);
		}
	}

	private string _pOV_VYPOVED_KONEC_DATUM;
	public virtual string POV_VYPOVED_KONEC_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_VYPOVED_KONEC_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYPOVED_KONEC_DATUM(this, value);
		}
	}

	private Nullable<bool> _pOV_VYPOVED_2_MESICE;
	public virtual Nullable<bool> POV_VYPOVED_2_MESICE {
		get {
			return OpenAccessEnhancedGet_pOV_VYPOVED_2_MESICE(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYPOVED_2_MESICE(this, value);
		}
	}

	private string _pOV_VYPOVED_2_MESICE_DATUM;
	public virtual string POV_VYPOVED_2_MESICE_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_VYPOVED_2_MESICE_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYPOVED_2_MESICE_DATUM(this, value);
		}
	}

	/// <summary>
	/// From here some entries become triples of flag, _DATUM and _TEXT, as with POV_NAHRADA_SMLOUVY
	/// and POV_NAHRADA_SMLOUVY_TEXT below. POV_VYPOVED_2_MESICE above has no _TEXT member.
	/// </summary>
	private Nullable<bool> _pOV_NAHRADA_SMLOUVY;
	public virtual Nullable<bool> POV_NAHRADA_SMLOUVY {
		get {
			return OpenAccessEnhancedGet_pOV_NAHRADA_SMLOUVY(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_NAHRADA_SMLOUVY(this, value);
		}
	}

	private string _pOV_NAHRADA_SMLOUVY_DATUM;
	public virtual string POV_NAHRADA_SMLOUVY_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_NAHRADA_SMLOUVY_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_NAHRADA_SMLOUVY_DATUM(this, value);
		}
	}

	private string _pOV_NAHRADA_SMLOUVY_TEXT;
	public virtual string POV_NAHRADA_SMLOUVY_TEXT {
		get {
			return OpenAccessEnhancedGet_pOV_NAHRADA_SMLOUVY_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_NAHRADA_SMLOUVY_TEXT(this, value);
		}
	}

	private Nullable<bool> _pOV_VYPOVED_3_MESICE;
	public virtual Nullable<bool> POV_VYPOVED_3_MESICE {
		get {
			return OpenAccessEnhancedGet_pOV_VYPOVED_3_MESICE(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYPOVED_3_MESICE(this, value);
		}
	}

	private string _pOV_VYPOVED_3_MESICE_DATUM;
	public virtual string POV_VYPOVED_3_MESICE_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_VYPOVED_3_MESICE_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYPOVED_3_MESICE_DATUM(this, value);
		}
	}

	private string _pOV_VYPOVED_3_MESICE_TEXT;
	public virtual string POV_VYPOVED_3_MESICE_TEXT {
		get {
			return OpenAccessEnhancedGet_pOV_VYPOVED_3_MESICE_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VYPOVED_3_MESICE_TEXT(this, value);
		}
	}

	private Nullable<bool> _pOV_VZAJEMNA_DOHODA;
	public virtual Nullable<bool> POV_VZAJEMNA_DOHODA {
		get {
			return OpenAccessEnhancedGet_pOV_VZAJEMNA_DOHODA(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VZAJEMNA_DOHODA(this, value);
		}
	}

	private string _pOV_VZAJEMNA_DOHODA_DATUM;
	public virtual string POV_VZAJEMNA_DOHODA_DATUM {
		get {
			return OpenAccessEnhancedGet_pOV_VZAJEMNA_DOHODA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VZAJEMNA_DOHODA_DATUM(this, value);
		}
	}

	private string _pOV_VZAJEMNA_DOHODA_TEXT;
	public virtual string POV_VZAJEMNA_DOHODA_TEXT {
		get {
			return OpenAccessEnhancedGet_pOV_VZAJEMNA_DOHODA_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_pOV_VZAJEMNA_DOHODA_TEXT(this, value);
		}
	}

	/// <summary>
	/// The HAV_ group follows the POV_ layout but does not match it member for member. It has
	/// ZANIK_RIZIKA where POV_ has ZANIK_VECI, and it has no counterparts to POV_VYRAZENI_EVIDENCE
	/// or POV_ODCIZENI_VOZIDLA, so code that maps between the two groups cannot pair them by suffix
	/// alone.
	/// </summary>
	private Nullable<bool> _hAV_ZMENA_VLASTNIKA;
	public virtual Nullable<bool> HAV_ZMENA_VLASTNIKA {
		get {
			return OpenAccessEnhancedGet_hAV_ZMENA_VLASTNIKA(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_ZMENA_VLASTNIKA(this, value);
		}
	}

	private string _hAV_ZMENA_VLASTNIKA_DATUM;
	public virtual string HAV_ZMENA_VLASTNIKA_DATUM {
		get {
			return OpenAccessEnhancedGet_hAV_ZMENA_VLASTNIKA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_ZMENA_VLASTNIKA_DATUM(this, value);
		}
	}

	private Nullable<bool> _hAV_ZANIK_RIZIKA;
	public virtual Nullable<bool> HAV_ZANIK_RIZIKA {
		get {
			return OpenAccessEnhancedGet_hAV_ZANIK_RIZIKA(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_ZANIK_RIZIKA(this, value);
		}
	}

	private string _hAV_ZANIK_RIZIKA_DATUM;
	public virtual string HAV_ZANIK_RIZIKA_DATUM {
		get {
			return OpenAccessEnhancedGet_hAV_ZANIK_RIZIKA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_ZANIK_RIZIKA_DATUM(this, value);
		}
	}

	private Nullable<bool> _hAV_VYPOVED_KONEC;
	public virtual Nullable<bool> HAV_VYPOVED_KONEC {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_KONEC(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_KONEC(this, value);
		}
	}

	private string _hAV_VYPOVED_KONEC_DATUM;
	public virtual string HAV_VYPOVED_KONEC_DATUM {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_KONEC_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_KONEC_DATUM(this, value);
		}
	}

	private Nullable<bool> _hAV_VYPOVED_2_MESICE;
	public virtual Nullable<bool> HAV_VYPOVED_2_MESICE {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_2_MESICE(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_2_MESICE(this, value);
		}
	}

	private string _hAV_VYPOVED_2_MESICE_DATUM;
	public virtual string HAV_VYPOVED_2_MESICE_DATUM {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_2_MESICE_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_2_MESICE_DATUM(this, value);
		}
	}

	/// <summary>
	/// Unlike POV_VYPOVED_2_MESICE, the HAV_ two-month entry has a _TEXT partner, making it a full
	/// triple.
	/// </summary>
	private string _hAV_VYPOVED_2_MESICE_TEXT;
	public virtual string HAV_VYPOVED_2_MESICE_TEXT {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_2_MESICE_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_2_MESICE_TEXT(this, value);
		}
	}

	private Nullable<bool> _hAV_NAHRADA_SMLOUVY;
	public virtual Nullable<bool> HAV_NAHRADA_SMLOUVY {
		get {
			return OpenAccessEnhancedGet_hAV_NAHRADA_SMLOUVY(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_NAHRADA_SMLOUVY(this, value);
		}
	}

	private string _hAV_NAHRADA_SMLOUVY_DATUM;
	public virtual string HAV_NAHRADA_SMLOUVY_DATUM {
		get {
			return OpenAccessEnhancedGet_hAV_NAHRADA_SMLOUVY_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_NAHRADA_SMLOUVY_DATUM(this, value);
		}
	}

	private string _hAV_NAHRADA_SMLOUVY_TEXT;
	public virtual string HAV_NAHRADA_SMLOUVY_TEXT {
		get {
			return OpenAccessEnhancedGet_hAV_NAHRADA_SMLOUVY_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_NAHRADA_SMLOUVY_TEXT(this, value);
		}
	}

	private Nullable<bool> _hAV_VYPOVED_3_MESICE;
	public virtual Nullable<bool> HAV_VYPOVED_3_MESICE {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_3_MESICE(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_3_MESICE(this, value);
		}
	}

	private string _hAV_VYPOVED_3_MESICE_DATUM;
	public virtual string HAV_VYPOVED_3_MESICE_DATUM {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_3_MESICE_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_3_MESICE_DATUM(this, value);
		}
	}

	private string _hAV_VYPOVED_3_MESICE_TEXT;
	public virtual string HAV_VYPOVED_3_MESICE_TEXT {
		get {
			return OpenAccessEnhancedGet_hAV_VYPOVED_3_MESICE_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VYPOVED_3_MESICE_TEXT(this, value);
		}
	}

	private Nullable<bool> _hAV_VZAJEMNA_DOHODA;
	public virtual Nullable<bool> HAV_VZAJEMNA_DOHODA {
		get {
			return OpenAccessEnhancedGet_hAV_VZAJEMNA_DOHODA(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VZAJEMNA_DOHODA(this, value);
		}
	}

	private string _hAV_VZAJEMNA_DOHODA_DATUM;
	public virtual string HAV_VZAJEMNA_DOHODA_DATUM {
		get {
			return OpenAccessEnhancedGet_hAV_VZAJEMNA_DOHODA_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VZAJEMNA_DOHODA_DATUM(this, value);
		}
	}

	private string _hAV_VZAJEMNA_DOHODA_TEXT;
	public virtual string HAV_VZAJEMNA_DOHODA_TEXT {
		get {
			return OpenAccessEnhancedGet_hAV_VZAJEMNA_DOHODA_TEXT(this);
		}
		set {
			OpenAccessEnhancedSet_hAV_VZAJEMNA_DOHODA_TEXT(this, value);
		}
	}

	/// <summary>
	/// This is a single free-text string with no paired flag or date.
	/// </summary>
	private string _jINE_ZMENY;
	public virtual string JINE_ZMENY {
		get {
			return OpenAccessEnhancedGet_jINE_ZMENY(this);
		}
		set {
			OpenAccessEnhancedSet_jINE_ZMENY(this, value);
		}
	}

	/// <summary>
	/// Nothing in this class fills this value automatically; it holds whatever a caller assigns.
	/// </summary>
	private string _vERZE_PROGRAMU;
	public virtual string VERZE_PROGRAMU {
		get {
			return OpenAccessEnhancedGet_vERZE_PROGRAMU(this);
		}
		set {
			OpenAccessEnhancedSet_vERZE_PROGRAMU(this, value);
		}
	}

	private string _pOJISTNIK_TELEFON_CC;
	public virtual string POJISTNIK_TELEFON_CC {
		get {
			return OpenAccessEnhancedGet_pOJISTNIK_TELEFON_CC(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTNIK_TELEFON_CC(this, value);
		}
	}

	private string _zMENA_FREQUENCE_PLATBY_DATUM;
	public virtual string ZMENA_FREQUENCE_PLATBY_DATUM {
		get {
			return OpenAccessEnhancedGet_zMENA_FREQUENCE_PLATBY_DATUM(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_FREQUENCE_PLATBY_DATUM(this, value);
		}
	}

	private string _pOJISTOVNA_POPIS;
	public virtual string POJISTOVNA_POPIS {
		get {
			return OpenAccessEnhancedGet_pOJISTOVNA_POPIS(this);
		}
		set {
			OpenAccessEnhancedSet_pOJISTOVNA_POPIS(this, value);
		}
	}

	/// <summary>
	/// Unlike the other flags, this one is a plain bool. A new instance reads false, and null
	/// cannot be stored, so false and never-assigned look the same.
	/// </summary>
	private bool _zASLANO_DO_CIS;
	public virtual bool ZASLANO_DO_CIS {
		get {
			return OpenAccessEnhancedGet_zASLANO_DO_CIS(this);
		}
		set {
			OpenAccessEnhancedSet_zASLANO_DO_CIS(this, value);
		}
	}

	/// <summary>
	/// This flag is nullable, unlike ZASLANO_DO_CIS, so null here is distinct from false.
	/// </summary>
	private Nullable<bool> _tESTOVACI_VERZE;
	public virtual Nullable<bool> TESTOVACI_VERZE {
		get {
			return OpenAccessEnhancedGet_tESTOVACI_VERZE(this);
		}
		set {
			OpenAccessEnhancedSet_tESTOVACI_VERZE(this, value);
		}
	}

	private string _zNACKA_MODEL;
	public virtual string ZNACKA_MODEL {
		get {
			return OpenAccessEnhancedGet_zNACKA_MODEL(this);
		}
		set {
			OpenAccessEnhancedSet_zNACKA_MODEL(this, value);
		}
	}

	private string _zMENA_POJISTENI_POZNAMKA;
	public virtual string ZMENA_POJISTENI_POZNAMKA {
		get {
			return OpenAccessEnhancedGet_zMENA_POJISTENI_POZNAMKA(this);
		}
		set {
			OpenAccessEnhancedSet_zMENA_POJISTENI_POZNAMKA(this, value);
		}
	}

	/// <summary>
	/// This field links the instance to the persistence layer, and it is null after construction.
	/// NonSerialized makes binary serialization skip it, so a deserialized copy also starts with no
	/// manager, and every query method below then answers as it does for a detached object.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.NonSerialized()]
	protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	/// <summary>
	/// This field is also NonSerialized, so a deserialized instance gets 0 here whatever the
	/// original held.
	/// </summary>
	[System.NonSerialized()]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected short OpenAccessEnhancedFlags;
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedSlotCount;
	
	/// <summary>
	/// The constructor assigns nothing. A new object has a null state manager, null strings, null
	/// nullable flags, PRIMO equal to 0 and ZASLANO_DO_CIS equal to false.
	/// </summary>
	public EntityZADANKY() {
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent() {
		// Every method below shares this null guard. With no manager, the object is treated as
		// unattached and gets a fixed answer instead of a NullReferenceException from the
		// delegated call.
		if (OpenAccessEnhancedStateManager == null) {
			return false;
		}
		// Once a manager is present, the answer comes entirely from it; this class keeps no
		// persistence state of its own.
		return this.OpenAccessEnhancedStateManager.IsPersistent(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional() {
		if (OpenAccessEnhancedStateManager == null) {
			return false;
		}
		// As with IsPersistent, an instance without a manager reports false here, whatever its
		// field values are.
		return this.OpenAccessEnhancedStateManager.IsTransactional(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew() {
		// A freshly constructed object returns false here, not true, because it has no manager
		// yet. Callers cannot use this method to detect objects that have never been attached.
		if (OpenAccessEnhancedStateManager == null) {
			return false;
		}
		return this.OpenAccessEnhancedStateManager.IsNew(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string fieldName) {
		// This returns false for any fieldName when no manager is attached. For example, assigning
		// POJISTITEL on a new instance and then calling OpenAccessEnhancedIsDirty with that
		// field's name still returns false.
		if (OpenAccessEnhancedStateManager == null) {
			return false;
		}
		// The fieldName string goes to the manager unchecked. This class never compares it with
		// its own field names, so a misspelled name reaches the manager as is.
		return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted() {
		if (OpenAccessEnhancedStateManager == null) {
			return false;
		}
		return this.OpenAccessEnhancedStateManager.IsDeleted(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string fieldName) {
		// When no manager is attached, the dirty mark is dropped. It is not recorded anywhere in
		// this class, so it has no effect once a manager is attached later.
		if (OpenAccessEnhancedStateManager == null) {
			return;
		}
		this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
		// This returns null for a detached instance, so callers must check for null before using
		// the result.
		if (OpenAccessEnhancedStateManager == null) {
			return null;
		}
		return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
		// The object id also comes only from the manager. An instance without one has no id here,
		// even if its PRIMO value is already set.
		if (OpenAccessEnhancedStateManager == null) {
			return null;
		}
		return this.OpenAccessEnhancedStateManager.GetObjectId(this);
	}
}
}
