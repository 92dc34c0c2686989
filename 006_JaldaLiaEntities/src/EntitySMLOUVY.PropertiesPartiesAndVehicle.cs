/*
 * Exposes part of the EntitySMLOUVY data as public virtual properties, grouped by name prefix: the
 * AS_, PU_ and ZP_ amounts, then the POJISTNIK_, KORESP_ADRESA_, VLASTNIK_ and DRZITEL_ groups,
 * then VOZIDLO_ values and VYBAVA_ items. Each getter returns what an OpenAccessEnhancedGet_
 * method gives back, and each setter passes the new value to the matching OpenAccessEnhancedSet_
 * method, with the entity itself as the first argument, so no property here keeps its own backing
 * field. The accessor name is the property name with its first letter lowercased, so AS_TYP pairs
 * with OpenAccessEnhancedGet_aS_TYP. No property body checks, trims or converts a value.
 */
using System;
using BitFactory.Logging;
using Telerik.OpenAccess;

namespace JaldaLia.Entities {
    public partial class EntitySMLOUVY {
        
        /// <summary>
        /// Whole-number amount held as Nullable&lt;long&gt;, so null stays distinct from zero.
        /// Reading .Value while it is null throws InvalidOperationException. Lifted arithmetic
        /// spreads null: AS_ROCNI_CASTKA of 1200 plus a null PU_ROCNI_CASTKA gives null, not 1200.
        /// </summary>
        public virtual Nullable<long> AS_ROCNI_CASTKA {
            get {
                // Reads through the accessor rather than a field, passing this so the call is tied
                // to this instance.
                return OpenAccessEnhancedGet_aS_ROCNI_CASTKA(this);
            }
            set {
                // Forwards the value exactly as given, null included; the body does not reject
                // negative numbers or zero.
                OpenAccessEnhancedSet_aS_ROCNI_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// Forms a pair with AS_ROCNI_CASTKA but is stored on its own. Setting either one through
        /// these bodies leaves the other unchanged, so a caller that needs the two to agree must
        /// set both itself.
        /// </summary>
        public virtual Nullable<long> AS_SPLATKA {
            get {
                return OpenAccessEnhancedGet_aS_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_aS_SPLATKA(this, value);
            }
        }
        
        /// <summary>
        /// The only string in the AS_ group. It may be null, and no allowed set of values is
        /// enforced here.
        /// </summary>
        public virtual string AS_TYP {
            get {
                return OpenAccessEnhancedGet_aS_TYP(this);
            }
            set {
                OpenAccessEnhancedSet_aS_TYP(this, value);
            }
        }
        
        /// <summary>
        /// Same Nullable&lt;long&gt; shape as the AS_ amount. The PU_ group has only this and
        /// PU_SPLATKA, with no string member like AS_TYP.
        /// </summary>
        public virtual Nullable<long> PU_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_pU_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_pU_ROCNI_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// Independent of PU_ROCNI_CASTKA at this level. Code that sums instalments should test
        /// HasValue or use ?? 0 first, because null + 500 evaluates to null.
        /// </summary>
        public virtual Nullable<long> PU_SPLATKA {
            get {
                return OpenAccessEnhancedGet_pU_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_pU_SPLATKA(this, value);
            }
        }
        
        /// <summary>
        /// Third amount pair of the same form. A total over the AS_, PU_ and ZP_ amounts becomes
        /// null as soon as any one of them is null, unless each term uses GetValueOrDefault() or
        /// ??.
        /// </summary>
        public virtual Nullable<long> ZP_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_zP_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_zP_ROCNI_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// Same null rules as the other SPLATKA values. The setter keeps no link to
        /// ZP_ROCNI_CASTKA.
        /// </summary>
        public virtual Nullable<long> ZP_SPLATKA {
            get {
                return OpenAccessEnhancedGet_zP_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_zP_SPLATKA(this, value);
            }
        }
        
        /// <summary>
        /// Kept as a string, so letters, leading zeros and spacing survive a round trip unchanged.
        /// No format check happens in this body.
        /// </summary>
        public virtual string POJISTNIK_CISLO_OP {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_CISLO_OP(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_CISLO_OP(this, value);
            }
        }
        
        /// <summary>
        /// First of three separate string slots, POJISTNIK_BANKA_1 to POJISTNIK_BANKA_3. They are
        /// individual properties, not a collection, so each is read or written by name.
        /// </summary>
        public virtual string POJISTNIK_BANKA_1 {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_BANKA_1(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_BANKA_1(this, value);
            }
        }
        
        public virtual string POJISTNIK_BANKA_2 {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_BANKA_2(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_BANKA_2(this, value);
            }
        }
        
        /// <summary>
        /// Last of the three bank slots. Code that walks them must name all three, because there is
        /// no index-based access.
        /// </summary>
        public virtual string POJISTNIK_BANKA_3 {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_BANKA_3(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_BANKA_3(this, value);
            }
        }
        
        /// <summary>
        /// Held apart from POJISTNIK_MOBIL. A caller building one full number has to join the two
        /// strings and decide what to do when either is null.
        /// </summary>
        public virtual string POJISTNIK_MOBIL_CC {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_MOBIL_CC(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_MOBIL_CC(this, value);
            }
        }
        
        /// <summary>
        /// Kept as a string, so any spaces or leading zeros given by the caller are stored as they
        /// are.
        /// </summary>
        public virtual string POJISTNIK_MOBIL {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_MOBIL(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_MOBIL(this, value);
            }
        }
        
        /// <summary>
        /// Stored as given; no address syntax check is made in this property.
        /// </summary>
        public virtual string POJISTNIK_EMAIL {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_EMAIL(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_EMAIL(this, value);
            }
        }
        
        /// <summary>
        /// Begins the KORESP_ADRESA_ group of nine string properties, from TITUL through TELEFON.
        /// Each is read and written on its own, and nothing here requires the group to be filled
        /// all together.
        /// </summary>
        public virtual string KORESP_ADRESA_TITUL {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_TITUL(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_TITUL(this, value);
            }
        }
        
        /// <summary>
        /// Separate from KORESP_ADRESA_PRIJMENI. Combining them into one display string is left to
        /// the caller.
        /// </summary>
        public virtual string KORESP_ADRESA_JMENO {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_JMENO(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_JMENO(this, value);
            }
        }
        
        public virtual string KORESP_ADRESA_PRIJMENI {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_PRIJMENI(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_PRIJMENI(this, value);
            }
        }
        
        /// <summary>
        /// Separate from KORESP_ADRESA_ULICE_CP. With the + operator a null part counts as empty,
        /// so ULICE "A" and a null ULICE_CP joined with a space give "A ".
        /// </summary>
        public virtual string KORESP_ADRESA_ULICE {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_ULICE(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_ULICE(this, value);
            }
        }
        
        /// <summary>
        /// String, so any mix of digits, letters and slashes is accepted without parsing.
        /// </summary>
        public virtual string KORESP_ADRESA_ULICE_CP {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_ULICE_CP(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_ULICE_CP(this, value);
            }
        }
        
        /// <summary>
        /// No lookup or check ties this value to KORESP_ADRESA_PSC; any pair of strings is
        /// accepted.
        /// </summary>
        public virtual string KORESP_ADRESA_MESTO {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_MESTO(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_MESTO(this, value);
            }
        }
        
        /// <summary>
        /// String rather than number, so a leading zero is kept and no range check applies.
        /// </summary>
        public virtual string KORESP_ADRESA_PSC {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_PSC(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_PSC(this, value);
            }
        }
        
        /// <summary>
        /// Same split as the POJISTNIK_MOBIL pair. KORESP_ADRESA_TELEFON_CC and
        /// KORESP_ADRESA_TELEFON must be joined by the caller.
        /// </summary>
        public virtual string KORESP_ADRESA_TELEFON_CC {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_TELEFON_CC(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_TELEFON_CC(this, value);
            }
        }
        
        /// <summary>
        /// Stored as given, with no check that it contains only digits.
        /// </summary>
        public virtual string KORESP_ADRESA_TELEFON {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_TELEFON(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_TELEFON(this, value);
            }
        }
        
        /// <summary>
        /// Begins the VLASTNIK_ group, which matches most of the DRZITEL_ group below.
        /// VLASTNIK_ADRESA_MESTO has no DRZITEL_ counterpart, and DRZITEL_EMAIL has no VLASTNIK_
        /// one, so code copying one party onto the other cannot map every field one-to-one.
        /// </summary>
        public virtual string VLASTNIK_TITUL {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_TITUL(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_TITUL(this, value);
            }
        }
        
        public virtual string VLASTNIK_JMENO {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_JMENO(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_JMENO(this, value);
            }
        }
        
        public virtual string VLASTNIK_PRIJMENI {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_PRIJMENI(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_PRIJMENI(this, value);
            }
        }
        
        /// <summary>
        /// String, so the stored form, with or without a separator, is whatever the caller set. No
        /// checksum or length test is done here.
        /// </summary>
        public virtual string VLASTNIK_RODNE_CISLO {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_RODNE_CISLO(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_RODNE_CISLO(this, value);
            }
        }
        
        /// <summary>
        /// Free string; no list of allowed values is applied in this body.
        /// </summary>
        public virtual string VLASTNIK_STATNI_PRISLUSNOST {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_STATNI_PRISLUSNOST(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_STATNI_PRISLUSNOST(this, value);
            }
        }
        
        /// <summary>
        /// Sits in the same group as VLASTNIK_JMENO and VLASTNIK_PRIJMENI. Nothing here makes them
        /// exclusive, so a record may hold both kinds of values or neither.
        /// </summary>
        public virtual string VLASTNIK_NAZEV_FIRMY {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_NAZEV_FIRMY(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_NAZEV_FIRMY(this, value);
            }
        }
        
        /// <summary>
        /// String, so leading zeros are kept. VLASTNIK_IC and VLASTNIK_DIC are set independently.
        /// </summary>
        public virtual string VLASTNIK_IC {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_IC(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_IC(this, value);
            }
        }
        
        /// <summary>
        /// No link to VLASTNIK_PLATCE_DPH is enforced here. This string may be set while that flag
        /// is false or null.
        /// </summary>
        public virtual string VLASTNIK_DIC {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_DIC(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_DIC(this, value);
            }
        }
        
        /// <summary>
        /// The VLASTNIK_ address has the same split into ULICE, ULICE_CP, MESTO and PSC as
        /// KORESP_ADRESA_. It is stored apart from it, and neither group is filled from the other
        /// by these bodies.
        /// </summary>
        public virtual string VLASTNIK_ADRESA_ULICE {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_ADRESA_ULICE(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_ADRESA_ULICE(this, value);
            }
        }
        
        public virtual string VLASTNIK_ADRESA_ULICE_CP {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_ADRESA_ULICE_CP(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_ADRESA_ULICE_CP(this, value);
            }
        }
        
        public virtual string VLASTNIK_ADRESA_MESTO {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_ADRESA_MESTO(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_ADRESA_MESTO(this, value);
            }
        }
        
        /// <summary>
        /// String postcode, kept with leading zeros and without range checks.
        /// </summary>
        public virtual string VLASTNIK_ADRESA_PSC {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_ADRESA_PSC(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_ADRESA_PSC(this, value);
            }
        }
        
        /// <summary>
        /// Nullable&lt;bool&gt; with three states: true, false and null. A test written as == true
        /// treats null like false, while .Value throws InvalidOperationException when null.
        /// </summary>
        public virtual Nullable<bool> VLASTNIK_PLATCE_DPH {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_PLATCE_DPH(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_PLATCE_DPH(this, value);
            }
        }
        
        /// <summary>
        /// Held apart from VLASTNIK_MOBIL; joining the two is up to the caller.
        /// </summary>
        public virtual string VLASTNIK_MOBIL_CC {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_MOBIL_CC(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_MOBIL_CC(this, value);
            }
        }
        
        public virtual string VLASTNIK_MOBIL {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_MOBIL(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_MOBIL(this, value);
            }
        }
        
        /// <summary>
        /// Starts the DRZITEL_ group. It is read and written independently of VLASTNIK_, and
        /// setting a VLASTNIK_ property does not change its DRZITEL_ counterpart through these
        /// bodies.
        /// </summary>
        public virtual string DRZITEL_TITUL {
            get {
                return OpenAccessEnhancedGet_dRZITEL_TITUL(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_TITUL(this, value);
            }
        }
        
        public virtual string DRZITEL_JMENO {
            get {
                return OpenAccessEnhancedGet_dRZITEL_JMENO(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_JMENO(this, value);
            }
        }
        
        public virtual string DRZITEL_PRIJMENI {
            get {
                return OpenAccessEnhancedGet_dRZITEL_PRIJMENI(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_PRIJMENI(this, value);
            }
        }
        
        /// <summary>
        /// Same string handling as VLASTNIK_RODNE_CISLO: no parsing and no validation.
        /// </summary>
        public virtual string DRZITEL_RODNE_CISLO {
            get {
                return OpenAccessEnhancedGet_dRZITEL_RODNE_CISLO(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_RODNE_CISLO(this, value);
            }
        }
        
        public virtual string DRZITEL_STATNI_PRISLUSNOST {
            get {
                return OpenAccessEnhancedGet_dRZITEL_STATNI_PRISLUSNOST(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_STATNI_PRISLUSNOST(this, value);
            }
        }
        
        /// <summary>
        /// Like VLASTNIK_NAZEV_FIRMY, this can coexist with DRZITEL_JMENO and DRZITEL_PRIJMENI;
        /// nothing here chooses between them.
        /// </summary>
        public virtual string DRZITEL_NAZEV_FIRMY {
            get {
                return OpenAccessEnhancedGet_dRZITEL_NAZEV_FIRMY(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_NAZEV_FIRMY(this, value);
            }
        }
        
        public virtual string DRZITEL_IC {
            get {
                return OpenAccessEnhancedGet_dRZITEL_IC(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_IC(this, value);
            }
        }
        
        /// <summary>
        /// Independent of DRZITEL_PLATCE_DPH, as on the VLASTNIK_ side.
        /// </summary>
        public virtual string DRZITEL_DIC {
            get {
                return OpenAccessEnhancedGet_dRZITEL_DIC(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_DIC(this, value);
            }
        }
        
        public virtual string DRZITEL_ADRESA_ULICE {
            get {
                return OpenAccessEnhancedGet_dRZITEL_ADRESA_ULICE(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_ADRESA_ULICE(this, value);
            }
        }
        
        public virtual string DRZITEL_ADRESA_ULICE_CP {
            get {
                return OpenAccessEnhancedGet_dRZITEL_ADRESA_ULICE_CP(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_ADRESA_ULICE_CP(this, value);
            }
        }
        
        /// <summary>
        /// Follows DRZITEL_ADRESA_ULICE_CP directly. An address assembled only from DRZITEL_
        /// properties therefore has ULICE, ULICE_CP and PSC, and no MESTO value.
        /// </summary>
        public virtual string DRZITEL_ADRESA_PSC {
            get {
                return OpenAccessEnhancedGet_dRZITEL_ADRESA_PSC(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_ADRESA_PSC(this, value);
            }
        }
        
        /// <summary>
        /// Three-state flag. Writing DRZITEL_PLATCE_DPH ?? false keeps null and false together,
        /// while ?? true would count null as true.
        /// </summary>
        public virtual Nullable<bool> DRZITEL_PLATCE_DPH {
            get {
                return OpenAccessEnhancedGet_dRZITEL_PLATCE_DPH(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_PLATCE_DPH(this, value);
            }
        }
        
        /// <summary>
        /// Held apart from DRZITEL_MOBIL, following the same split as the other phone values.
        /// </summary>
        public virtual string DRZITEL_MOBIL_CC {
            get {
                return OpenAccessEnhancedGet_dRZITEL_MOBIL_CC(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_MOBIL_CC(this, value);
            }
        }
        
        public virtual string DRZITEL_MOBIL {
            get {
                return OpenAccessEnhancedGet_dRZITEL_MOBIL(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_MOBIL(this, value);
            }
        }
        
        /// <summary>
        /// Stored as given. This is the only e-mail string outside the POJISTNIK_ group.
        /// </summary>
        public virtual string DRZITEL_EMAIL {
            get {
                return OpenAccessEnhancedGet_dRZITEL_EMAIL(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_EMAIL(this, value);
            }
        }
        
        /// <summary>
        /// Begins the VOZIDLO_ group, which mixes strings, Nullable&lt;long&gt; values and one
        /// Nullable&lt;DateTime&gt;. Each type keeps its own null rules.
        /// </summary>
        public virtual string VOZIDLO_TOVARNI_ZNACKA {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_TOVARNI_ZNACKA(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_TOVARNI_ZNACKA(this, value);
            }
        }
        
        public virtual string VOZIDLO_TYP_MODEL {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_TYP_MODEL(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_TYP_MODEL(this, value);
            }
        }
        
        /// <summary>
        /// String, so spacing and letter case are stored as the caller passes them.
        /// </summary>
        public virtual string VOZIDLO_SPZ {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_SPZ(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_SPZ(this, value);
            }
        }
        
        /// <summary>
        /// Nullable&lt;long&gt;, kept separate from VOZIDLO_DATUM_DO_PROVOZU. Nothing in these
        /// bodies keeps the two in step, so a value of 2015 here next to a date whose Year is 2016
        /// is accepted.
        /// </summary>
        public virtual Nullable<long> VOZIDLO_ROK_DO_PROVOZU {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_ROK_DO_PROVOZU(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_ROK_DO_PROVOZU(this, value);
            }
        }
        
        /// <summary>
        /// Pairs with VOZIDLO_DRUH_PALIVA_POPIS only by name. No lookup here derives one string
        /// from the other, so both must be set.
        /// </summary>
        public virtual string VOZIDLO_DRUH_PALIVA_KOD {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_DRUH_PALIVA_KOD(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_DRUH_PALIVA_KOD(this, value);
            }
        }
        
        public virtual string VOZIDLO_DRUH_PALIVA_POPIS {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_DRUH_PALIVA_POPIS(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_DRUH_PALIVA_POPIS(this, value);
            }
        }
        
        /// <summary>
        /// Separate from VOZIDLO_TP_CISLO; the two strings are joined only by a caller that needs
        /// them together.
        /// </summary>
        public virtual string VOZIDLO_TP_SERIE {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_TP_SERIE(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_TP_SERIE(this, value);
            }
        }
        
        public virtual string VOZIDLO_TP_CISLO {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_TP_CISLO(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_TP_CISLO(this, value);
            }
        }
        
        /// <summary>
        /// Free string, with no length or character check in this body.
        /// </summary>
        public virtual string VOZIDLO_VIN {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_VIN(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_VIN(this, value);
            }
        }
        
        /// <summary>
        /// Whole number in a Nullable&lt;long&gt;, so fractional values cannot be stored. Negative
        /// values are not rejected here.
        /// </summary>
        public virtual Nullable<long> VOZIDLO_HMOTNOST_KG {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_HMOTNOST_KG(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_HMOTNOST_KG(this, value);
            }
        }
        
        /// <summary>
        /// A long allows values far above int.MaxValue. Narrowing it with an (int) cast in an
        /// unchecked context wraps such values silently.
        /// </summary>
        public virtual Nullable<long> VOZIDLO_POCET_MIST {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_POCET_MIST(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_POCET_MIST(this, value);
            }
        }
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;; the setter passes on whatever Kind and time-of-day part the
        /// caller supplies.
        /// </summary>
        public virtual Nullable<System.DateTime> VOZIDLO_DATUM_DO_PROVOZU {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_DATUM_DO_PROVOZU(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_DATUM_DO_PROVOZU(this, value);
            }
        }
        
        /// <summary>
        /// Same Nullable&lt;long&gt; rules as the other VOZIDLO_ numbers: null is separate from 0
        /// and .Value throws on null.
        /// </summary>
        public virtual Nullable<long> VOZIDLO_UJETO_KM {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_UJETO_KM(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_UJETO_KM(this, value);
            }
        }
        
        /// <summary>
        /// The first five VYBAVA_ members, AIRBAG through RADIO_CD, are strings, while the 33 after
        /// them are Nullable&lt;bool&gt;. Code that treats every VYBAVA_ value as a yes/no flag
        /// must handle these five separately.
        /// </summary>
        public virtual string VYBAVA_AIRBAG {
            get {
                return OpenAccessEnhancedGet_vYBAVA_AIRBAG(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_AIRBAG(this, value);
            }
        }
        
        public virtual string VYBAVA_CD_MENIC {
            get {
                return OpenAccessEnhancedGet_vYBAVA_CD_MENIC(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_CD_MENIC(this, value);
            }
        }
        
        public virtual string VYBAVA_PNEU_ATYPICKE {
            get {
                return OpenAccessEnhancedGet_vYBAVA_PNEU_ATYPICKE(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_PNEU_ATYPICKE(this, value);
            }
        }
        
        public virtual string VYBAVA_RADIO {
            get {
                return OpenAccessEnhancedGet_vYBAVA_RADIO(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_RADIO(this, value);
            }
        }
        
        /// <summary>
        /// Last string item before the boolean flags. It is independent of VYBAVA_RADIO even though
        /// the names overlap.
        /// </summary>
        public virtual string VYBAVA_RADIO_CD {
            get {
                return OpenAccessEnhancedGet_vYBAVA_RADIO_CD(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_RADIO_CD(this, value);
            }
        }
        
        /// <summary>
        /// First of 33 Nullable&lt;bool&gt; flags running to VYBAVA_XENON_SVETLOMETY. For each,
        /// null is a third state: with values true, false and null, counting == true gives 1 and
        /// counting == false also gives 1.
        /// </summary>
        public virtual Nullable<bool> VYBAVA_ABS {
            get {
                return OpenAccessEnhancedGet_vYBAVA_ABS(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_ABS(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_ALARM {
            get {
                return OpenAccessEnhancedGet_vYBAVA_ALARM(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_ALARM(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_CENTRAL_ZAMEK {
            get {
                return OpenAccessEnhancedGet_vYBAVA_CENTRAL_ZAMEK(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_CENTRAL_ZAMEK(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_CS_VYHRIVANE {
            get {
                return OpenAccessEnhancedGet_vYBAVA_CS_VYHRIVANE(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_CS_VYHRIVANE(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_DISKY_LITINA {
            get {
                return OpenAccessEnhancedGet_vYBAVA_DISKY_LITINA(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_DISKY_LITINA(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_DVD {
            get {
                return OpenAccessEnhancedGet_vYBAVA_DVD(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_DVD(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_EDS {
            get {
                return OpenAccessEnhancedGet_vYBAVA_EDS(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_EDS(this, value);
            }
        }
        
        /// <summary>
        /// Separate from VYBAVA_ELEKTRO_OKNA_ZADNI. Setting one leaves the other as it was.
        /// </summary>
        public virtual Nullable<bool> VYBAVA_ELEKTRO_OKNA_PREDNI {
            get {
                return OpenAccessEnhancedGet_vYBAVA_ELEKTRO_OKNA_PREDNI(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_ELEKTRO_OKNA_PREDNI(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_ELEKTRO_OKNA_ZADNI {
            get {
                return OpenAccessEnhancedGet_vYBAVA_ELEKTRO_OKNA_ZADNI(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_ELEKTRO_OKNA_ZADNI(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_ESP {
            get {
                return OpenAccessEnhancedGet_vYBAVA_ESP(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_ESP(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_HANDS_FREE {
            get {
                return OpenAccessEnhancedGet_vYBAVA_HANDS_FREE(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_HANDS_FREE(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_IMMOBILIZER {
            get {
                return OpenAccessEnhancedGet_vYBAVA_IMMOBILIZER(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_IMMOBILIZER(this, value);
            }
        }
        
        /// <summary>
        /// Independent of VYBAVA_KLIMA_MANUAL. Nothing here stops both from being true at the same
        /// time.
        /// </summary>
        public virtual Nullable<bool> VYBAVA_KLIMA_AUTO {
            get {
                return OpenAccessEnhancedGet_vYBAVA_KLIMA_AUTO(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_KLIMA_AUTO(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_KLIMA_MANUAL {
            get {
                return OpenAccessEnhancedGet_vYBAVA_KLIMA_MANUAL(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_KLIMA_MANUAL(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_LPG {
            get {
                return OpenAccessEnhancedGet_vYBAVA_LPG(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_LPG(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_MECH_ZABEZP_RAD_PAKY {
            get {
                return OpenAccessEnhancedGet_vYBAVA_MECH_ZABEZP_RAD_PAKY(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_MECH_ZABEZP_RAD_PAKY(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_MLHOVKY {
            get {
                return OpenAccessEnhancedGet_vYBAVA_MLHOVKY(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_MLHOVKY(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_NAVIGACE {
            get {
                return OpenAccessEnhancedGet_vYBAVA_NAVIGACE(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_NAVIGACE(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_NOSIC_PATE_DVERE {
            get {
                return OpenAccessEnhancedGet_vYBAVA_NOSIC_PATE_DVERE(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_NOSIC_PATE_DVERE(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_PARKOVACI_ASISTENT {
            get {
                return OpenAccessEnhancedGet_vYBAVA_PARKOVACI_ASISTENT(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_PARKOVACI_ASISTENT(this, value);
            }
        }
        
        /// <summary>
        /// Stored apart from VYBAVA_STRESNI_NOSIC. The two flags are not tied together in these
        /// bodies.
        /// </summary>
        public virtual Nullable<bool> VYBAVA_PODEL_STRESNI_NOSIC {
            get {
                return OpenAccessEnhancedGet_vYBAVA_PODEL_STRESNI_NOSIC(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_PODEL_STRESNI_NOSIC(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_POHON_4WD {
            get {
                return OpenAccessEnhancedGet_vYBAVA_POHON_4WD(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_POHON_4WD(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_KOZENE_POTAHY {
            get {
                return OpenAccessEnhancedGet_vYBAVA_KOZENE_POTAHY(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_KOZENE_POTAHY(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_AUTOMAT {
            get {
                return OpenAccessEnhancedGet_vYBAVA_AUTOMAT(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_AUTOMAT(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI {
            get {
                return OpenAccessEnhancedGet_vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_SEDADLA_VYHRIVANA_PREDNI {
            get {
                return OpenAccessEnhancedGet_vYBAVA_SEDADLA_VYHRIVANA_PREDNI(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_SEDADLA_VYHRIVANA_PREDNI(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_METALIZA {
            get {
                return OpenAccessEnhancedGet_vYBAVA_METALIZA(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_METALIZA(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_STRESNI_NOSIC {
            get {
                return OpenAccessEnhancedGet_vYBAVA_STRESNI_NOSIC(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_STRESNI_NOSIC(this, value);
            }
        }
        
        /// <summary>
        /// Independent of VYBAVA_STRESNI_OKNO_MECHANICKE. Both may hold true, false or null in any
        /// combination.
        /// </summary>
        public virtual Nullable<bool> VYBAVA_STRESNI_OKNO_ELEKTRICKE {
            get {
                return OpenAccessEnhancedGet_vYBAVA_STRESNI_OKNO_ELEKTRICKE(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_STRESNI_OKNO_ELEKTRICKE(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_STRESNI_OKNO_MECHANICKE {
            get {
                return OpenAccessEnhancedGet_vYBAVA_STRESNI_OKNO_MECHANICKE(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_STRESNI_OKNO_MECHANICKE(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_TAZNE_ZARIZENI {
            get {
                return OpenAccessEnhancedGet_vYBAVA_TAZNE_ZARIZENI(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_TAZNE_ZARIZENI(this, value);
            }
        }
        
        public virtual Nullable<bool> VYBAVA_TEMPOMAT {
            get {
                return OpenAccessEnhancedGet_vYBAVA_TEMPOMAT(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_TEMPOMAT(this, value);
            }
        }
        
        /// <summary>
        /// Last of the boolean VYBAVA_ flags; the VYBAVA_ members after it are strings again.
        /// </summary>
        public virtual Nullable<bool> VYBAVA_XENON_SVETLOMETY {
            get {
                return OpenAccessEnhancedGet_vYBAVA_XENON_SVETLOMETY(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_XENON_SVETLOMETY(this, value);
            }
        }
        
        /// <summary>
        /// Begins nine numbered string slots, VYBAVA_JINA_1 to VYBAVA_JINA_9. Code filling them
        /// from a list must pick each property by its number, for example with a switch on the
        /// index, and must stop after nine.
        /// </summary>
        public virtual string VYBAVA_JINA_1 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_1(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_1(this, value);
            }
        }
        
        public virtual string VYBAVA_JINA_2 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_2(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_2(this, value);
            }
        }
        
        public virtual string VYBAVA_JINA_3 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_3(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_3(this, value);
            }
        }
        
        public virtual string VYBAVA_JINA_4 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_4(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_4(this, value);
            }
        }
        
        public virtual string VYBAVA_JINA_5 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_5(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_5(this, value);
            }
        }
        
        public virtual string VYBAVA_JINA_6 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_6(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_6(this, value);
            }
        }
        
        public virtual string VYBAVA_JINA_7 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_7(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_7(this, value);
            }
        }
        
        public virtual string VYBAVA_JINA_8 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_8(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_JINA_8(this, value);
            }
        }
        
        /// <summary>
        /// Last numbered slot; these properties have nowhere to put a tenth item.
        /// </summary>
        public virtual string VYBAVA_JINA_9 {
            get {
                return OpenAccessEnhancedGet_vYBAVA_JINA_9(this);
            }
            set {
                // Like every setter in this class, this passes the value straight to its own
                // accessor with this as the first argument, and has no other side effect in this
                // body.
                OpenAccessEnhancedSet_vYBAVA_JINA_9(this, value);
            }
        }
    }
}
