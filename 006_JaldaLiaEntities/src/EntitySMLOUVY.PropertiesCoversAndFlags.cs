/*
 * Holds the stored fields of EntitySMLOUVY: money amounts, three-state flags, dates, party names
 * and addresses, vehicle details, document paths and identifiers. The class also offers three
 * queries about its Telerik OpenAccess state. None of these accessors keeps a field of its own.
 * Each getter returns what its OpenAccessEnhancedGet_ helper gives back for this instance, and
 * each setter hands this instance and the new value to its OpenAccessEnhancedSet_ helper. The
 * three OpenAccessEnhancedIs methods share the OpenAccessEnhancedStateManager member: when it is
 * null they answer false, and otherwise they forward this instance to it. No accessor reads
 * another property, so no call order between properties is needed and setting one never changes
 * another.
 */
namespace JaldaLia.Entities {
    
    public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

        /// <summary>
        /// Amount properties such as this one are Nullable&lt;long&gt;, so null is distinct from
        /// zero. A reader that needs a number must choose how to treat null: for example, with
        /// ZP_POJISTNA_CASTKA null, GetValueOrDefault() yields 0 while .Value throws
        /// InvalidOperationException. Only whole numbers fit, so any fractional amount must be
        /// rounded by the caller before it is assigned.
        /// </summary>
        public virtual System.Nullable<long> ZP_POJISTNA_CASTKA {
            get {
                // The getter passes this instance to the helper and returns its result unchanged.
                // Every accessor below has this same one-line shape. The helper name is always
                // OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ followed by the property name
                // with its first letter lowered, as ZP_POJISTNA_CASTKA maps to zP_POJISTNA_CASTKA.
                // A new or renamed property must follow that mapping exactly.
                return OpenAccessEnhancedGet_zP_POJISTNA_CASTKA(this);
            }
            set {
                // The setter forwards this instance together with the incoming value, with no
                // validation, conversion or range check in the accessor itself. A negative or
                // otherwise impossible amount is therefore passed on exactly as given.
                OpenAccessEnhancedSet_zP_POJISTNA_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// NV_ROCNI_CASTKA, NV_SPLATKA, NV_POJISTNA_CASTKA and NV_SPOLUUCAST form one prefix group.
        /// The same ROCNI_CASTKA, SPLATKA, POJISTNA_CASTKA and SPOLUUCAST suffixes recur for ZIVU_,
        /// STZV_, ODCIZ_ and HLODAVEC_, with the same types in every group: three
        /// Nullable&lt;long&gt; amounts and one string. A value can therefore be copied between
        /// matching members of two groups without conversion.
        /// </summary>
        public virtual System.Nullable<long> NV_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_nV_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_nV_ROCNI_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// ROCNI_CASTKA and SPLATKA are stored independently, and no accessor computes one from the
        /// other. After changing NV_ROCNI_CASTKA, NV_SPLATKA keeps its old value until the caller
        /// sets it too.
        /// </summary>
        public virtual System.Nullable<long> NV_SPLATKA {
            get {
                return OpenAccessEnhancedGet_nV_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_nV_SPLATKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> NV_POJISTNA_CASTKA {
            get {
                return OpenAccessEnhancedGet_nV_POJISTNA_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_nV_POJISTNA_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// FLAG_POV, FLAG_HAV and FLAG_CS each hold true, false or null. Tests on them must state
        /// how null counts. With FLAG_POV null, (FLAG_POV == true) is false and (FLAG_POV != false)
        /// is true, so these two forms disagree, and FLAG_POV.Value throws
        /// InvalidOperationException.
        /// </summary>
        public virtual System.Nullable<bool> FLAG_POV {
            get {
                return OpenAccessEnhancedGet_fLAG_POV(this);
            }
            set {
                OpenAccessEnhancedSet_fLAG_POV(this, value);
            }
        }
        
        /// <summary>
        /// The HAV_-prefixed members further down are stored on their own, so they keep any values
        /// they were given whatever this flag reads. Setting FLAG_HAV to false or null does not
        /// clear them.
        /// </summary>
        public virtual System.Nullable<bool> FLAG_HAV {
            get {
                return OpenAccessEnhancedGet_fLAG_HAV(this);
            }
            set {
                OpenAccessEnhancedSet_fLAG_HAV(this, value);
            }
        }
        
        /// <summary>
        /// Follows the same three-state rule as FLAG_POV. CS_SPOLUUCAST_POPIS, further down, shares
        /// the CS_ prefix but is set and read independently of this flag.
        /// </summary>
        public virtual System.Nullable<bool> FLAG_CS {
            get {
                return OpenAccessEnhancedGet_fLAG_CS(this);
            }
            set {
                OpenAccessEnhancedSet_fLAG_CS(this, value);
            }
        }
        
        /// <summary>
        /// Both DATUM_ properties are plain DateTime, not nullable, so unlike most members here
        /// they cannot hold null to mark a missing value. The value, including its DateTime.Kind,
        /// is passed through as given; local and UTC times are not converted by the accessor.
        /// </summary>
        public virtual System.DateTime DATUM_UZAVRENI_SMLOUVY {
            get {
                return OpenAccessEnhancedGet_dATUM_UZAVRENI_SMLOUVY(this);
            }
            set {
                OpenAccessEnhancedSet_dATUM_UZAVRENI_SMLOUVY(this, value);
            }
        }
        
        /// <summary>
        /// The setter enforces no order between the two DATUM_ values. A DATUM_ULOZENI_SMLOUVY
        /// earlier than DATUM_UZAVRENI_SMLOUVY is accepted as given.
        /// </summary>
        public virtual System.DateTime DATUM_ULOZENI_SMLOUVY {
            get {
                return OpenAccessEnhancedGet_dATUM_ULOZENI_SMLOUVY(this);
            }
            set {
                OpenAccessEnhancedSet_dATUM_ULOZENI_SMLOUVY(this, value);
            }
        }
        
        /// <summary>
        /// String members accept null, empty and any length alike, with no trimming or checks in
        /// the accessors. How null differs from empty, and any length limit, are up to the caller.
        /// </summary>
        public virtual string POJISTNIK_STATNI_PRISLUSNOST {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_STATNI_PRISLUSNOST(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_STATNI_PRISLUSNOST(this, value);
            }
        }
        
        /// <summary>
        /// POJISTNIK_, VLASTNIK_ and DRZITEL_ each carry the same OO_TITUL, OO_JMENO, OO_PRIJMENI
        /// and OO_FUNKCE strings. Code that fills one party's name fields by suffix can use the
        /// same suffix list for the other two.
        /// </summary>
        public virtual string POJISTNIK_OO_TITUL {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_OO_TITUL(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_OO_TITUL(this, value);
            }
        }
        
        public virtual string POJISTNIK_OO_PRIJMENI {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_OO_PRIJMENI(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_OO_PRIJMENI(this, value);
            }
        }
        
        public virtual string POJISTNIK_OO_JMENO {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_OO_JMENO(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_OO_JMENO(this, value);
            }
        }
        
        public virtual string POJISTNIK_OO_FUNKCE {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_OO_FUNKCE(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_OO_FUNKCE(this, value);
            }
        }
        
        public virtual string DRZITEL_ADRESA_MESTO {
            get {
                return OpenAccessEnhancedGet_dRZITEL_ADRESA_MESTO(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_ADRESA_MESTO(this, value);
            }
        }
        
        /// <summary>
        /// Vehicle figures such as VOZIDLO_VYKON_KW and VOZIDLO_ZDVIHOVY_OBJEM are
        /// Nullable&lt;long&gt;. Zero, negative numbers and null are all accepted by the setter, so
        /// any range rule belongs to the caller.
        /// </summary>
        public virtual System.Nullable<long> VOZIDLO_VYKON_KW {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_VYKON_KW(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_VYKON_KW(this, value);
            }
        }
        
        public virtual System.Nullable<long> VOZIDLO_ZDVIHOVY_OBJEM {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_ZDVIHOVY_OBJEM(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_ZDVIHOVY_OBJEM(this, value);
            }
        }
        
        /// <summary>
        /// VYBAVA is three-state, like VYBAVA_ELEKTRO_SEDADLA and VYBAVA_STRESNI_BOX further down.
        /// Each is stored separately, so setting VYBAVA to false leaves the other two as they were.
        /// </summary>
        public virtual System.Nullable<bool> VYBAVA {
            get {
                return OpenAccessEnhancedGet_vYBAVA(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA(this, value);
            }
        }
        
        /// <summary>
        /// SPLATNOST and SPLATNOST_KOD, further down, are two independent strings. Neither setter
        /// derives one from the other, so code that changes one must also update the other if the
        /// two are to match.
        /// </summary>
        public virtual string SPLATNOST {
            get {
                return OpenAccessEnhancedGet_sPLATNOST(this);
            }
            set {
                OpenAccessEnhancedSet_sPLATNOST(this, value);
            }
        }
        
        /// <summary>
        /// POV_ROZHODNA_DOBA and HAV_ROZHODNA_DOBA share a suffix and the Nullable&lt;long&gt; type
        /// but are stored separately. Either can be null while the other has a value.
        /// </summary>
        public virtual System.Nullable<long> POV_ROZHODNA_DOBA {
            get {
                return OpenAccessEnhancedGet_pOV_ROZHODNA_DOBA(this);
            }
            set {
                OpenAccessEnhancedSet_pOV_ROZHODNA_DOBA(this, value);
            }
        }
        
        public virtual System.Nullable<long> HAV_ROZHODNA_DOBA {
            get {
                return OpenAccessEnhancedGet_hAV_ROZHODNA_DOBA(this);
            }
            set {
                OpenAccessEnhancedSet_hAV_ROZHODNA_DOBA(this, value);
            }
        }
        
        /// <summary>
        /// HAV_POJISTNA_CASTKA is numeric, while HAV_POJISTNA_CASTKA_POPIS is a string. Nothing
        /// here turns the number into the text, so the two can disagree unless the caller keeps
        /// them in step.
        /// </summary>
        public virtual System.Nullable<long> HAV_POJISTNA_CASTKA {
            get {
                return OpenAccessEnhancedGet_hAV_POJISTNA_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_hAV_POJISTNA_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// HAV_ZABEZPECENI is a free string. The accessor checks no fixed list of values, so any
        /// text, empty or null, is accepted.
        /// </summary>
        public virtual string HAV_ZABEZPECENI {
            get {
                return OpenAccessEnhancedGet_hAV_ZABEZPECENI(this);
            }
            set {
                OpenAccessEnhancedSet_hAV_ZABEZPECENI(this, value);
            }
        }
        
        public virtual string HAV_POJISTNA_CASTKA_POPIS {
            get {
                return OpenAccessEnhancedGet_hAV_POJISTNA_CASTKA_POPIS(this);
            }
            set {
                OpenAccessEnhancedSet_hAV_POJISTNA_CASTKA_POPIS(this, value);
            }
        }
        
        public virtual string POV_BONUS_MALUS {
            get {
                return OpenAccessEnhancedGet_pOV_BONUS_MALUS(this);
            }
            set {
                OpenAccessEnhancedSet_pOV_BONUS_MALUS(this, value);
            }
        }
        
        public virtual string KOD_VOZIDLA {
            get {
                return OpenAccessEnhancedGet_kOD_VOZIDLA(this);
            }
            set {
                OpenAccessEnhancedSet_kOD_VOZIDLA(this, value);
            }
        }
        
        /// <summary>
        /// CS_ and HAV_ carry a _SPOLUUCAST_POPIS string, and POV_ and HAV_ carry a _PRODUKT_POPIS
        /// string. The ZP_, NV_, ZIVU_, STZV_, ODCIZ_ and HLODAVEC_ groups use a bare _SPOLUUCAST
        /// string instead, so suffix-based code must handle both spellings.
        /// </summary>
        public virtual string CS_SPOLUUCAST_POPIS {
            get {
                return OpenAccessEnhancedGet_cS_SPOLUUCAST_POPIS(this);
            }
            set {
                OpenAccessEnhancedSet_cS_SPOLUUCAST_POPIS(this, value);
            }
        }
        
        public virtual string POV_PRODUKT_POPIS {
            get {
                return OpenAccessEnhancedGet_pOV_PRODUKT_POPIS(this);
            }
            set {
                OpenAccessEnhancedSet_pOV_PRODUKT_POPIS(this, value);
            }
        }
        
        public virtual string HAV_SPOLUUCAST_POPIS {
            get {
                return OpenAccessEnhancedGet_hAV_SPOLUUCAST_POPIS(this);
            }
            set {
                OpenAccessEnhancedSet_hAV_SPOLUUCAST_POPIS(this, value);
            }
        }
        
        /// <summary>
        /// VINKULACE_POUZIT_UDAJE is a string, not a bool, and VINKULACE_DO further down is a
        /// nullable date. No accessor ties the two together, so either can be set while the other
        /// stays null.
        /// </summary>
        public virtual string VINKULACE_POUZIT_UDAJE {
            get {
                return OpenAccessEnhancedGet_vINKULACE_POUZIT_UDAJE(this);
            }
            set {
                OpenAccessEnhancedSet_vINKULACE_POUZIT_UDAJE(this, value);
            }
        }
        
        public virtual string HAV_PRODUKT_POPIS {
            get {
                return OpenAccessEnhancedGet_hAV_PRODUKT_POPIS(this);
            }
            set {
                OpenAccessEnhancedSet_hAV_PRODUKT_POPIS(this, value);
            }
        }
        
        public virtual System.Nullable<bool> VYBAVA_ELEKTRO_SEDADLA {
            get {
                return OpenAccessEnhancedGet_vYBAVA_ELEKTRO_SEDADLA(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_ELEKTRO_SEDADLA(this, value);
            }
        }
        
        /// <summary>
        /// DOP_SPLATKA and DOP_ROCNI_CASTKA follow the same Nullable&lt;long&gt; pattern as the
        /// other amount groups. Each is written separately, so updating one never recalculates the
        /// other.
        /// </summary>
        public virtual System.Nullable<long> DOP_SPLATKA {
            get {
                return OpenAccessEnhancedGet_dOP_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_dOP_SPLATKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> DOP_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_dOP_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_dOP_ROCNI_CASTKA(this, value);
            }
        }
        
        /// <summary>
        /// Both PATH_TO_PDF_ members are plain strings. The setter does not check that the path is
        /// well formed or that a file exists, and reading the property never touches the file
        /// system, so a stale path stays stored until it is replaced.
        /// </summary>
        public virtual string PATH_TO_PDF_ZELENA_KARTA {
            get {
                return OpenAccessEnhancedGet_pATH_TO_PDF_ZELENA_KARTA(this);
            }
            set {
                OpenAccessEnhancedSet_pATH_TO_PDF_ZELENA_KARTA(this, value);
            }
        }
        
        public virtual string PATH_TO_PDF_SMLOUVA {
            get {
                return OpenAccessEnhancedGet_pATH_TO_PDF_SMLOUVA(this);
            }
            set {
                OpenAccessEnhancedSet_pATH_TO_PDF_SMLOUVA(this, value);
            }
        }
        
        public virtual System.Nullable<bool> VYBAVA_STRESNI_BOX {
            get {
                return OpenAccessEnhancedGet_vYBAVA_STRESNI_BOX(this);
            }
            set {
                OpenAccessEnhancedSet_vYBAVA_STRESNI_BOX(this, value);
            }
        }
        
        /// <summary>
        /// The three _DATUM_NAROZENI_CIZINEC members are Nullable&lt;DateTime&gt;, unlike the plain
        /// DATUM_ dates above. Null is a normal stored state here, so check HasValue before reading
        /// .Value.
        /// </summary>
        public virtual System.Nullable<System.DateTime> POJISTNIK_DATUM_NAROZENI_CIZINEC {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_DATUM_NAROZENI_CIZINEC(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_DATUM_NAROZENI_CIZINEC(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> VLASTNIK_DATUM_NAROZENI_CIZINEC {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_DATUM_NAROZENI_CIZINEC(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_DATUM_NAROZENI_CIZINEC(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> DRZITEL_DATUM_NAROZENI_CIZINEC {
            get {
                return OpenAccessEnhancedGet_dRZITEL_DATUM_NAROZENI_CIZINEC(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_DATUM_NAROZENI_CIZINEC(this, value);
            }
        }
        
        public virtual string SPLATNOST_KOD {
            get {
                return OpenAccessEnhancedGet_sPLATNOST_KOD(this);
            }
            set {
                OpenAccessEnhancedSet_sPLATNOST_KOD(this, value);
            }
        }
        
        public virtual string UZITI_VOZIDLA_KOD {
            get {
                return OpenAccessEnhancedGet_uZITI_VOZIDLA_KOD(this);
            }
            set {
                OpenAccessEnhancedSet_uZITI_VOZIDLA_KOD(this, value);
            }
        }
        
        /// <summary>
        /// EVIDENCNI_CISLO is a number, so leading zeros in a source text do not survive. For
        /// example, long.Parse("00123") yields 123, and formatting it back gives "123".
        /// </summary>
        public virtual System.Nullable<long> EVIDENCNI_CISLO {
            get {
                return OpenAccessEnhancedGet_eVIDENCNI_CISLO(this);
            }
            set {
                OpenAccessEnhancedSet_eVIDENCNI_CISLO(this, value);
            }
        }
        
        /// <summary>
        /// KOD_DRUH_VOZIDLA and the VOZIDLO_DRUH_POPIS and VOZIDLO_DRUH_POPIS_SINGULAR texts below
        /// are independent strings. Changing the code does not refresh either text.
        /// </summary>
        public virtual string KOD_DRUH_VOZIDLA {
            get {
                return OpenAccessEnhancedGet_kOD_DRUH_VOZIDLA(this);
            }
            set {
                OpenAccessEnhancedSet_kOD_DRUH_VOZIDLA(this, value);
            }
        }
        
        /// <summary>
        /// KORESP_ADRESA_STEJNA is three-state. Because no accessor reads another property, the
        /// KORESP_ address members keep whatever was last set whether this flag is true, false or
        /// null.
        /// </summary>
        public virtual System.Nullable<bool> KORESP_ADRESA_STEJNA {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_STEJNA(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_STEJNA(this, value);
            }
        }
        
        public virtual string ZP_SPOLUUCAST {
            get {
                return OpenAccessEnhancedGet_zP_SPOLUUCAST(this);
            }
            set {
                OpenAccessEnhancedSet_zP_SPOLUUCAST(this, value);
            }
        }
        
        public virtual string NV_SPOLUUCAST {
            get {
                return OpenAccessEnhancedGet_nV_SPOLUUCAST(this);
            }
            set {
                OpenAccessEnhancedSet_nV_SPOLUUCAST(this, value);
            }
        }
        
        /// <summary>
        /// ZASLANO_DO_CIS is a plain bool, while PDF_NEZASLANO_DO_CIS below is
        /// Nullable&lt;bool&gt;. Moving a value from the nullable one into this one needs .Value,
        /// which throws on null, or GetValueOrDefault(), which turns null into false.
        /// </summary>
        public virtual bool ZASLANO_DO_CIS {
            get {
                return OpenAccessEnhancedGet_zASLANO_DO_CIS(this);
            }
            set {
                OpenAccessEnhancedSet_zASLANO_DO_CIS(this, value);
            }
        }
        
        public virtual string VOZIDLO_DRUH_POPIS_SINGULAR {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_DRUH_POPIS_SINGULAR(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_DRUH_POPIS_SINGULAR(this, value);
            }
        }
        
        public virtual string VOZIDLO_DRUH_POPIS {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_DRUH_POPIS(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_DRUH_POPIS(this, value);
            }
        }
        
        /// <summary>
        /// VOZIDLO_POPIS_POV and VOZIDLO_POPIS_HAV are separate strings. Filling one does not copy
        /// anything into the other.
        /// </summary>
        public virtual string VOZIDLO_POPIS_POV {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_POPIS_POV(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_POPIS_POV(this, value);
            }
        }
        
        public virtual string VOZIDLO_POPIS_HAV {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_POPIS_HAV(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_POPIS_HAV(this, value);
            }
        }
        
        public virtual System.Nullable<bool> TESTOVACI_VERZE {
            get {
                return OpenAccessEnhancedGet_tESTOVACI_VERZE(this);
            }
            set {
                OpenAccessEnhancedSet_tESTOVACI_VERZE(this, value);
            }
        }
        
        public virtual System.Nullable<bool> PDF_NEZASLANO_DO_CIS {
            get {
                return OpenAccessEnhancedGet_pDF_NEZASLANO_DO_CIS(this);
            }
            set {
                OpenAccessEnhancedSet_pDF_NEZASLANO_DO_CIS(this, value);
            }
        }
        
        /// <summary>
        /// GUID is nullable, so an instance can exist with no Guid at all, and lookups keyed on it
        /// must check HasValue first. Two instances that both hold null compare equal under ==,
        /// because two null Nullable&lt;Guid&gt; values are equal.
        /// </summary>
        public virtual System.Nullable<System.Guid> GUID {
            get {
                return OpenAccessEnhancedGet_gUID(this);
            }
            set {
                OpenAccessEnhancedSet_gUID(this, value);
            }
        }
        
        public virtual string VLASTNIK_OO_TITUL {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_OO_TITUL(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_OO_TITUL(this, value);
            }
        }
        
        public virtual string VLASTNIK_OO_JMENO {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_OO_JMENO(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_OO_JMENO(this, value);
            }
        }
        
        public virtual string VLASTNIK_OO_PRIJMENI {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_OO_PRIJMENI(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_OO_PRIJMENI(this, value);
            }
        }
        
        public virtual string VLASTNIK_OO_FUNKCE {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_OO_FUNKCE(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_OO_FUNKCE(this, value);
            }
        }
        
        public virtual string DRZITEL_OO_TITUL {
            get {
                return OpenAccessEnhancedGet_dRZITEL_OO_TITUL(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_OO_TITUL(this, value);
            }
        }
        
        public virtual string DRZITEL_OO_JMENO {
            get {
                return OpenAccessEnhancedGet_dRZITEL_OO_JMENO(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_OO_JMENO(this, value);
            }
        }
        
        public virtual string DRZITEL_OO_PRIJMENI {
            get {
                return OpenAccessEnhancedGet_dRZITEL_OO_PRIJMENI(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_OO_PRIJMENI(this, value);
            }
        }
        
        public virtual string DRZITEL_OO_FUNKCE {
            get {
                return OpenAccessEnhancedGet_dRZITEL_OO_FUNKCE(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_OO_FUNKCE(this, value);
            }
        }
        
        /// <summary>
        /// VYVOZNI_RZ, CIZINEC_IC, VICE_NEZ_30_TIS_KM and TRVALE_MANIPULACNI are separate
        /// three-state flags. Tests on them need an explicit choice for null, as with FLAG_POV.
        /// </summary>
        public virtual System.Nullable<bool> VYVOZNI_RZ {
            get {
                return OpenAccessEnhancedGet_vYVOZNI_RZ(this);
            }
            set {
                OpenAccessEnhancedSet_vYVOZNI_RZ(this, value);
            }
        }
        
        public virtual System.Nullable<bool> CIZINEC_IC {
            get {
                return OpenAccessEnhancedGet_cIZINEC_IC(this);
            }
            set {
                OpenAccessEnhancedSet_cIZINEC_IC(this, value);
            }
        }
        
        public virtual System.Nullable<bool> VICE_NEZ_30_TIS_KM {
            get {
                return OpenAccessEnhancedGet_vICE_NEZ_30_TIS_KM(this);
            }
            set {
                OpenAccessEnhancedSet_vICE_NEZ_30_TIS_KM(this, value);
            }
        }
        
        public virtual System.Nullable<bool> TRVALE_MANIPULACNI {
            get {
                return OpenAccessEnhancedGet_tRVALE_MANIPULACNI(this);
            }
            set {
                OpenAccessEnhancedSet_tRVALE_MANIPULACNI(this, value);
            }
        }
        
        public virtual System.Nullable<long> ZIVU_POJISTNA_CASTKA {
            get {
                return OpenAccessEnhancedGet_zIVU_POJISTNA_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_zIVU_POJISTNA_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> ZIVU_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_zIVU_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_zIVU_ROCNI_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> ZIVU_SPLATKA {
            get {
                return OpenAccessEnhancedGet_zIVU_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_zIVU_SPLATKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> STZV_POJISTNA_CASTKA {
            get {
                return OpenAccessEnhancedGet_sTZV_POJISTNA_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_sTZV_POJISTNA_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> STZV_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_sTZV_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_sTZV_ROCNI_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> STZV_SPLATKA {
            get {
                return OpenAccessEnhancedGet_sTZV_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_sTZV_SPLATKA(this, value);
            }
        }
        
        public virtual string ZIVU_SPOLUUCAST {
            get {
                return OpenAccessEnhancedGet_zIVU_SPOLUUCAST(this);
            }
            set {
                OpenAccessEnhancedSet_zIVU_SPOLUUCAST(this, value);
            }
        }
        
        public virtual string STZV_SPOLUUCAST {
            get {
                return OpenAccessEnhancedGet_sTZV_SPOLUUCAST(this);
            }
            set {
                OpenAccessEnhancedSet_sTZV_SPOLUUCAST(this, value);
            }
        }
        
        /// <summary>
        /// The three _PRAVNICKA_OS members are plain bool, so each party always reads as true or
        /// false. Unlike the three-state flags, they have no null to mark an unknown answer.
        /// </summary>
        public virtual bool POJISTNIK_PRAVNICKA_OS {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_PRAVNICKA_OS(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_PRAVNICKA_OS(this, value);
            }
        }
        
        public virtual bool VLASTNIK_PRAVNICKA_OS {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_PRAVNICKA_OS(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_PRAVNICKA_OS(this, value);
            }
        }
        
        public virtual bool DRZITEL_PRAVNICKA_OS {
            get {
                return OpenAccessEnhancedGet_dRZITEL_PRAVNICKA_OS(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_PRAVNICKA_OS(this, value);
            }
        }
        
        public virtual System.Nullable<long> ODCIZ_POJISTNA_CASTKA {
            get {
                return OpenAccessEnhancedGet_oDCIZ_POJISTNA_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_oDCIZ_POJISTNA_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> ODCIZ_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_oDCIZ_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_oDCIZ_ROCNI_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> ODCIZ_SPLATKA {
            get {
                return OpenAccessEnhancedGet_oDCIZ_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_oDCIZ_SPLATKA(this, value);
            }
        }
        
        public virtual string ODCIZ_SPOLUUCAST {
            get {
                return OpenAccessEnhancedGet_oDCIZ_SPOLUUCAST(this);
            }
            set {
                OpenAccessEnhancedSet_oDCIZ_SPOLUUCAST(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> VINKULACE_DO {
            get {
                return OpenAccessEnhancedGet_vINKULACE_DO(this);
            }
            set {
                OpenAccessEnhancedSet_vINKULACE_DO(this, value);
            }
        }
        
        /// <summary>
        /// VLASTNIK_ODLISNY_OD_POJISTNIKA, DRZITEL_ODLISNY_OD_POJISTNIKA and
        /// DRZITEL_STEJNY_JAKO_VLASTNIK are independent three-state flags. Setting one never copies
        /// VLASTNIK_ or DRZITEL_ fields from another party, and never changes the other two flags.
        /// </summary>
        public virtual System.Nullable<bool> VLASTNIK_ODLISNY_OD_POJISTNIKA {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_ODLISNY_OD_POJISTNIKA(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_ODLISNY_OD_POJISTNIKA(this, value);
            }
        }
        
        public virtual System.Nullable<bool> DRZITEL_ODLISNY_OD_POJISTNIKA {
            get {
                return OpenAccessEnhancedGet_dRZITEL_ODLISNY_OD_POJISTNIKA(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_ODLISNY_OD_POJISTNIKA(this, value);
            }
        }
        
        /// <summary>
        /// This is Nullable&lt;int&gt;, not long. Assigning a long value needs an explicit cast: in
        /// an unchecked context (int)3000000000L wraps to -1294967296, while in a checked context
        /// the cast throws OverflowException.
        /// </summary>
        public virtual System.Nullable<int> POJISTNIK_ROK_RIDICSKEHO_OPR {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_ROK_RIDICSKEHO_OPR(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_ROK_RIDICSKEHO_OPR(this, value);
            }
        }
        
        public virtual System.Nullable<bool> POJISTNIK_ZTP {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_ZTP(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_ZTP(this, value);
            }
        }
        
        /// <summary>
        /// Each of POJISTNIK_, VLASTNIK_, DRZITEL_ and KORESP_ has its own _ADRESA_CZECH_SECTOR
        /// string. These are kept separately, so copying one party's address does not fill the
        /// others.
        /// </summary>
        public virtual string POJISTNIK_ADRESA_CZECH_SECTOR {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_ADRESA_CZECH_SECTOR(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_ADRESA_CZECH_SECTOR(this, value);
            }
        }
        
        public virtual string VLASTNIK_ADRESA_CZECH_SECTOR {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_ADRESA_CZECH_SECTOR(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_ADRESA_CZECH_SECTOR(this, value);
            }
        }
        
        public virtual string DRZITEL_ADRESA_CZECH_SECTOR {
            get {
                return OpenAccessEnhancedGet_dRZITEL_ADRESA_CZECH_SECTOR(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_ADRESA_CZECH_SECTOR(this, value);
            }
        }
        
        public virtual string KORESP_ADRESA_CZECH_SECTOR {
            get {
                return OpenAccessEnhancedGet_kORESP_ADRESA_CZECH_SECTOR(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_ADRESA_CZECH_SECTOR(this, value);
            }
        }
        
        /// <summary>
        /// The HLODAVEC_ group repeats the POJISTNA_CASTKA, ROCNI_CASTKA, SPLATKA and SPOLUUCAST
        /// pattern, with the same types and the same independence between members.
        /// </summary>
        public virtual System.Nullable<long> HLODAVEC_POJISTNA_CASTKA {
            get {
                return OpenAccessEnhancedGet_hLODAVEC_POJISTNA_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_hLODAVEC_POJISTNA_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> HLODAVEC_ROCNI_CASTKA {
            get {
                return OpenAccessEnhancedGet_hLODAVEC_ROCNI_CASTKA(this);
            }
            set {
                OpenAccessEnhancedSet_hLODAVEC_ROCNI_CASTKA(this, value);
            }
        }
        
        public virtual System.Nullable<long> HLODAVEC_SPLATKA {
            get {
                return OpenAccessEnhancedGet_hLODAVEC_SPLATKA(this);
            }
            set {
                OpenAccessEnhancedSet_hLODAVEC_SPLATKA(this, value);
            }
        }
        
        public virtual string HLODAVEC_SPOLUUCAST {
            get {
                return OpenAccessEnhancedGet_hLODAVEC_SPOLUUCAST(this);
            }
            set {
                OpenAccessEnhancedSet_hLODAVEC_SPOLUUCAST(this, value);
            }
        }
        
        /// <summary>
        /// The name is spelled POJISTNIK_VZTAH_K_VOZUDLU, and both helper names use that same
        /// spelling. A rename must change the property and both helpers together, or the accessors
        /// will no longer match their helpers.
        /// </summary>
        public virtual string POJISTNIK_VZTAH_K_VOZUDLU {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_VZTAH_K_VOZUDLU(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_VZTAH_K_VOZUDLU(this, value);
            }
        }
        
        /// <summary>
        /// The four PSC row ids are Nullable&lt;int&gt;, so the cast rule shown for
        /// POJISTNIK_ROK_RIDICSKEHO_OPR applies when they come from long values. The correspondence
        /// address uses KORESP_PSC_ROW_ID, without the ADRESA_ infix, so searching these
        /// declarations for ADRESA_PSC_ROW_ID finds three of the four.
        /// </summary>
        public virtual System.Nullable<int> POJISTNIK_ADRESA_PSC_ROW_ID {
            get {
                return OpenAccessEnhancedGet_pOJISTNIK_ADRESA_PSC_ROW_ID(this);
            }
            set {
                OpenAccessEnhancedSet_pOJISTNIK_ADRESA_PSC_ROW_ID(this, value);
            }
        }
        
        public virtual System.Nullable<int> KORESP_PSC_ROW_ID {
            get {
                return OpenAccessEnhancedGet_kORESP_PSC_ROW_ID(this);
            }
            set {
                OpenAccessEnhancedSet_kORESP_PSC_ROW_ID(this, value);
            }
        }
        
        public virtual System.Nullable<int> DRZITEL_ADRESA_PSC_ROW_ID {
            get {
                return OpenAccessEnhancedGet_dRZITEL_ADRESA_PSC_ROW_ID(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_ADRESA_PSC_ROW_ID(this, value);
            }
        }
        
        public virtual System.Nullable<int> VLASTNIK_ADRESA_PSC_ROW_ID {
            get {
                return OpenAccessEnhancedGet_vLASTNIK_ADRESA_PSC_ROW_ID(this);
            }
            set {
                OpenAccessEnhancedSet_vLASTNIK_ADRESA_PSC_ROW_ID(this, value);
            }
        }
        
        /// <summary>
        /// SJEDNANO_PRES_WS is a plain bool with no null state. Moving a three-state value into it
        /// forces a choice for null.
        /// </summary>
        public virtual bool SJEDNANO_PRES_WS {
            get {
                return OpenAccessEnhancedGet_sJEDNANO_PRES_WS(this);
            }
            set {
                OpenAccessEnhancedSet_sJEDNANO_PRES_WS(this, value);
            }
        }
        
        public virtual System.Nullable<bool> DRZITEL_STEJNY_JAKO_VLASTNIK {
            get {
                return OpenAccessEnhancedGet_dRZITEL_STEJNY_JAKO_VLASTNIK(this);
            }
            set {
                OpenAccessEnhancedSet_dRZITEL_STEJNY_JAKO_VLASTNIK(this, value);
            }
        }
        
        public virtual string VOZIDLO_PROVEDENI_KAROSERIE {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_PROVEDENI_KAROSERIE(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_PROVEDENI_KAROSERIE(this, value);
            }
        }
        
        public virtual string VOZIDLO_PUVOD {
            get {
                return OpenAccessEnhancedGet_vOZIDLO_PUVOD(this);
            }
            set {
                OpenAccessEnhancedSet_vOZIDLO_PUVOD(this, value);
            }
        }
        
        /// <summary>
        /// VTP_STAV is Nullable&lt;int&gt;. The accessor enforces no set of allowed values, so any
        /// int, or null, is accepted.
        /// </summary>
        public virtual System.Nullable<int> VTP_STAV {
            get {
                return OpenAccessEnhancedGet_vTP_STAV(this);
            }
            set {
                OpenAccessEnhancedSet_vTP_STAV(this, value);
            }
        }
        
        /// <summary>
        /// The public parameterless constructor sets nothing itself. Every property value is
        /// afterwards read through the getter helpers, so a fresh instance reports whatever those
        /// helpers return for it.
        /// </summary>
        public EntitySMLOUVY() {
        }
        
        /// <summary>
        /// Returns true if this instance is persistent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // EditorBrowsable(Never) only hides these members from editor completion lists; they
            // stay public and callable. The null test must come before the call, because calling
            // IsPersistent on a null state manager would throw NullReferenceException. Without a
            // state manager, the instance simply reports false.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            // Otherwise the answer comes from the state manager, which is given this instance, so
            // the result follows the state manager's view and not any field shown on this class.
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Returns true if this instance is transactional.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            // Same guard as in OpenAccessEnhancedIsPersistent: without a state manager the answer
            // is false instead of an exception.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// Returns true if this instance is new.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            // Same guard again, so an instance with no state manager reads as neither persistent,
            // transactional nor new from all three methods.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
    }
}
