/*
 * Carries one Smlouvy record between this client and a WCF service, and reports every change to
 * data binding. Each value sits in a private backing field and is exposed through a [DataMember]
 * property. DataContractSerializer reads and writes through those properties under their own
 * names, while formatters driven by SerializableAttribute work on the fields directly. Each setter
 * compares the incoming value with the stored one; only when they differ does it store the value
 * and call RaisePropertyChanged with the property's name. Subscribers live in one delegate field
 * that the PropertyChanged accessors update with a lock-free compare-and-swap loop, and elements
 * the contract does not define are kept in ExtensionData so they survive a read-modify-write round
 * trip.
 */
namespace JaldaLia.ServiceReferenceAutoVIP {
    
    
    /// <summary>
    /// The DataContract name and namespace must match the service's XML exactly, so changing either
    /// stops this type from binding to it. No DataMember sets Order, IsRequired or Name, so members
    /// travel in ordinal name order under their property names, and any of them may be missing on
    /// read. DataContractSerializer reads elements in that sequence, so one that arrives out of
    /// place is not bound to its property. DebuggerStepThrough makes the debugger step over all of
    /// these trivial accessors.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Smlouvy", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Smlouvy : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps the captured unknown-element data out of field-based formatting.
        /// Only DataContractSerializer fills and reads it, through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Every backing field carries OptionalField, so a field-based formatter accepts a stream
        /// in which that field is absent and leaves it at its type default, which is null for this
        /// nullable long. DataContractSerializer ignores these fields because the type has
        /// DataContract, and goes through the matching properties instead.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> AS_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> AS_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AS_TYPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CAS_POCATEK_POJISTENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> CS_LIMITField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> CS_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> CS_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CS_SPOLUUCAST_POPISField;
        
        /// <summary>
        /// Nullable DateTime fields such as this one start as null, so "no date supplied" can be
        /// told apart from any real date.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DATUM_KONEC_POJISTENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DATUM_POCATEK_POJISTENIField;
        
        /// <summary>
        /// Not nullable, unlike the other date fields. When the field is never assigned, or is
        /// absent from a field-based stream, it holds DateTime.MinValue rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DATUM_ULOZENI_SMLOUVYField;
        
        /// <summary>
        /// Also a plain DateTime, so it can never be null; an unset value is DateTime.MinValue and
        /// is indistinguishable from a deliberately stored MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DATUM_UZAVRENI_SMLOUVYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DOP_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DOP_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_ADRESA_MESTOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_ADRESA_PSCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_ADRESA_ULICEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_ADRESA_ULICE_CPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DRZITEL_DATUM_NAROZENI_CIZINECField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_DICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_EMAILField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_ICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_JMENOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_MOBILField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_MOBIL_CCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_NAZEV_FIRMYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_OO_FUNKCEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_OO_JMENOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_OO_PRIJMENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_OO_TITULField;
        
        /// <summary>
        /// First nullable bool field. Null, true and false are three separate states, and the
        /// setters treat a move between any two of them as a change.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DRZITEL_PLATCE_DPHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_PRIJMENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_RODNE_CISLOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_STATNI_PRISLUSNOSTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DRZITEL_TITULField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> EVIDENCNI_CISLOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FLAG_CSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FLAG_HAVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FLAG_POVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FOTOGRAFIE_STAVField;
        
        /// <summary>
        /// A value-type Guid that cannot be null. Until it is assigned, it holds the default Guid.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid GUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HAV_DOKLAD_BONUSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HAV_DOKLAD_BONUS_TEXTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> HAV_POJISTNA_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HAV_POJISTNA_CASTKA_POPISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HAV_PRODUKT_POPISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> HAV_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> HAV_ROZHODNA_DOBAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> HAV_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HAV_SPOLUUCAST_POPISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HAV_VOZ_POPISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HAV_ZABEZPECENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KOD_DRUH_VOZIDLAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KOD_POJISTOVNYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KOD_VOZIDLAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_JMENOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_MESTOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_PRIJMENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_PSCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KORESP_ADRESA_STEJNAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_TELEFONField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_TELEFON_CCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_TITULField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_ULICEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KORESP_ADRESA_ULICE_CPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LEASING_UVER_CISLO_SMLOUVYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NV_POJISTNA_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NV_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NV_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NV_SPOLUUCASTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ODCIZ_POJISTNA_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ODCIZ_ROCNI_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ODCIZ_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ODCIZ_SPOLUUCASTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PATH_TO_PDF_SMLOUVAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PATH_TO_PDF_ZELENA_KARTAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PDF_NEZASLANO_DO_CISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_ADRESA_MESTOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_ADRESA_PSCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_ADRESA_ULICEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_ADRESA_ULICE_CPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_BANKA_1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_BANKA_2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_BANKA_3Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_CISLO_OPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> POJISTNIK_DATUM_NAROZENI_CIZINECField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_DICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_EMAILField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_ICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_JMENOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_MOBILField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_MOBIL_CCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_NAZEV_FIRMYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_OO_FUNKCEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_OO_JMENOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_OO_PRIJMENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_OO_TITULField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> POJISTNIK_PLATCE_DPHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_PRIJMENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_RODNE_CISLOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_STATNI_PRISLUSNOSTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTNIK_TITULField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POJISTOVNAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POV_BONUS_MALUSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> POV_DOKLAD_BONUSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POV_DOKLAD_BONUS_TEXTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POV_POJISTNY_LIMITField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POV_PRODUKT_POPISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> POV_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> POV_ROZHODNA_DOBAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> POV_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POV_VOZ_KATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> PRAVNI_OCHRANAField;
        
        /// <summary>
        /// Plain int, the only integer field here that is not nullable. Until it is assigned it is
        /// 0, and a missing value cannot be told apart from 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PRIMOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> PU_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> PU_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMLOUVA_CISLOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMLOUVA_CISLO_HAVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMLOUVA_MISTO_UZAVRENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMLOUVA_STAVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPLATNOSTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPLATNOST_KODField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> STZV_POJISTNA_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> STZV_ROCNI_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> STZV_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STZV_SPOLUUCASTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> SUM_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> SUM_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TESTOVACI_VERZEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UZEMNI_PLATNOST_HAVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UZITI_VOZIDLAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UZITI_VOZIDLA_KODField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VERZE_PROGRAMUField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VINKULACEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VINKULACE_POUZIT_UDAJEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VINKULACE_VE_PROSPECHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_ADRESA_MESTOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_ADRESA_PSCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_ADRESA_ULICEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_ADRESA_ULICE_CPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> VLASTNIK_DATUM_NAROZENI_CIZINECField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_DICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_ICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_JMENOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_MOBILField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_MOBIL_CCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_NAZEV_FIRMYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_OO_FUNKCEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_OO_JMENOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_OO_PRIJMENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_OO_TITULField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VLASTNIK_PLATCE_DPHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_PRIJMENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_RODNE_CISLOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_STATNI_PRISLUSNOSTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VLASTNIK_TITULField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> VOZIDLO_DATUM_DO_PROVOZUField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_DRUH_PALIVA_KODField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_DRUH_PALIVA_POPISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_DRUH_POPISField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_DRUH_POPIS_SINGULARField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> VOZIDLO_HMOTNOST_KGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> VOZIDLO_POCET_MISTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_POPIS_HAVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_POPIS_POVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> VOZIDLO_ROK_DO_PROVOZUField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_SPZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_TOVARNI_ZNACKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_TP_CISLOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_TP_SERIEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_TYP_MODELField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> VOZIDLO_UJETO_KMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VOZIDLO_VINField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> VOZIDLO_VYKON_KWField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> VOZIDLO_ZDVIHOVY_OBJEMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_ABSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_AIRBAGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_ALARMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_AUTOMATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_CD_MENICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_CENTRAL_ZAMEKField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_CS_VYHRIVANEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_DISKY_LITINAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_DVDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_EDSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_ELEKTRO_OKNA_PREDNIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_ELEKTRO_OKNA_ZADNIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_ELEKTRO_SEDADLAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_ESPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_HANDS_FREEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_IMMOBILIZERField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_3Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_4Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_5Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_6Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_7Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_8Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_JINA_9Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_KLIMA_AUTOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_KLIMA_MANUALField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_KOZENE_POTAHYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_LPGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_MECH_ZABEZP_RAD_PAKYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_METALIZAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_MLHOVKYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_NAVIGACEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_NOSIC_PATE_DVEREField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_PARKOVACI_ASISTENTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_PNEU_ATYPICKEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_PODEL_STRESNI_NOSICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_POHON_4WDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_RADIOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VYBAVA_RADIO_CDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_SEDADLA_VYHRIVANA_PREDNIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_STRESNI_BOXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_STRESNI_NOSICField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_STRESNI_OKNO_ELEKTRICKEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_STRESNI_OKNO_MECHANICKEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_TAZNE_ZARIZENIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_TEMPOMATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYBAVA_XENON_SVETLOMETYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VYVOZNI_RZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ZELENA_KARTAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ZIVU_POJISTNA_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ZIVU_ROCNI_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ZIVU_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZIVU_SPOLUUCASTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZPUSOB_PLATBYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ZP_POJISTNA_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ZP_ROCNI_CASTKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ZP_SPLATKAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZP_SPOLUUCASTField;
        
        /// <summary>
        /// Holds all PropertyChanged subscribers as one combined delegate, or null when there are
        /// none. It is written only by the compare-and-swap loops in the event accessors and read
        /// once per RaisePropertyChanged call.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Hidden from designers and property grids. DataContractSerializer assigns it when an
        /// incoming message has elements this contract does not define, and writes those elements
        /// back out when the object is serialized again.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            // This setter raises no PropertyChanged and does no equality check, unlike every data
            // member below.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;long&gt;.Equals receives the new value boxed, and a null value boxes to null
        /// and matches a stored null. So null→null stays silent, while null→1200 or 1200→null each
        /// store the value and raise one notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AS_ROCNI_CASTKA {
            get {
                return this.AS_ROCNI_CASTKAField;
            }
            set {
                if ((this.AS_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.AS_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("AS_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Setting 800 when 800 is already stored returns without any event, so handlers see only
        /// real changes. No range check applies, so 0 or a negative amount is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AS_SPLATKA {
            get {
                return this.AS_SPLATKAField;
            }
            set {
                if ((this.AS_SPLATKAField.Equals(value) != true)) {
                    this.AS_SPLATKAField = value;
                    this.RaisePropertyChanged("AS_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// Strings are compared with ReferenceEquals, not by content. A new string instance with
        /// the same text as the stored one is still stored and raises PropertyChanged, while
        /// reassigning the very same instance does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AS_TYP {
            get {
                return this.AS_TYPField;
            }
            set {
                if ((object.ReferenceEquals(this.AS_TYPField, value) != true)) {
                    this.AS_TYPField = value;
                    this.RaisePropertyChanged("AS_TYP");
                }
            }
        }
        
        /// <summary>
        /// Held as a string, not a time type, so no parsing happens here. Null and an empty string
        /// are different references, so switching between them raises the event even though neither
        /// shows text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CAS_POCATEK_POJISTENI {
            get {
                return this.CAS_POCATEK_POJISTENIField;
            }
            set {
                if ((object.ReferenceEquals(this.CAS_POCATEK_POJISTENIField, value) != true)) {
                    this.CAS_POCATEK_POJISTENIField = value;
                    this.RaisePropertyChanged("CAS_POCATEK_POJISTENI");
                }
            }
        }
        
        /// <summary>
        /// The property name is also the XML element name, because DataMember gives no Name.
        /// Renaming CS_LIMIT would send the service's element into ExtensionData and leave this
        /// value null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CS_LIMIT {
            get {
                return this.CS_LIMITField;
            }
            set {
                if ((this.CS_LIMITField.Equals(value) != true)) {
                    this.CS_LIMITField = value;
                    this.RaisePropertyChanged("CS_LIMIT");
                }
            }
        }
        
        /// <summary>
        /// Written in ordinal name order, so CS_ROCNI_CASTKA follows CS_LIMIT ('L' before 'R') and
        /// precedes CS_SPLATKA. The declaration order in this class already matches that sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CS_ROCNI_CASTKA {
            get {
                return this.CS_ROCNI_CASTKAField;
            }
            set {
                if ((this.CS_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.CS_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("CS_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// When the element is absent from a message the setter is never called and the field keeps
        /// null, so callers must treat null as "not supplied", which is a different state from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CS_SPLATKA {
            get {
                return this.CS_SPLATKAField;
            }
            set {
                if ((this.CS_SPLATKAField.Equals(value) != true)) {
                    this.CS_SPLATKAField = value;
                    this.RaisePropertyChanged("CS_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// The assigned string is kept by reference and announced when that reference differs.
        /// Because strings are immutable, the stored text cannot change unless this setter is
        /// called again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CS_SPOLUUCAST_POPIS {
            get {
                return this.CS_SPOLUUCAST_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.CS_SPOLUUCAST_POPISField, value) != true)) {
                    this.CS_SPOLUUCAST_POPISField = value;
                    this.RaisePropertyChanged("CS_SPOLUUCAST_POPIS");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;.Equals ends in DateTime.Equals, which compares ticks only.
        /// Replacing a Utc value with a Local value of the same ticks therefore counts as no
        /// change: the old Kind stays in the field and no event fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATUM_KONEC_POJISTENI {
            get {
                return this.DATUM_KONEC_POJISTENIField;
            }
            set {
                if ((this.DATUM_KONEC_POJISTENIField.Equals(value) != true)) {
                    this.DATUM_KONEC_POJISTENIField = value;
                    this.RaisePropertyChanged("DATUM_KONEC_POJISTENI");
                }
            }
        }
        
        /// <summary>
        /// Null means no date was supplied. Moving from null to any date, or from a date back to
        /// null, raises exactly one PropertyChanged named DATUM_POCATEK_POJISTENI.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATUM_POCATEK_POJISTENI {
            get {
                return this.DATUM_POCATEK_POJISTENIField;
            }
            set {
                if ((this.DATUM_POCATEK_POJISTENIField.Equals(value) != true)) {
                    this.DATUM_POCATEK_POJISTENIField = value;
                    this.RaisePropertyChanged("DATUM_POCATEK_POJISTENI");
                }
            }
        }
        
        /// <summary>
        /// A plain DateTime, compared through the boxed-object Equals overload. A difference of a
        /// single tick, such as adding TimeSpan.FromTicks(1), counts as a change, stores the value
        /// and raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DATUM_ULOZENI_SMLOUVY {
            get {
                return this.DATUM_ULOZENI_SMLOUVYField;
            }
            set {
                if ((this.DATUM_ULOZENI_SMLOUVYField.Equals(value) != true)) {
                    this.DATUM_ULOZENI_SMLOUVYField = value;
                    this.RaisePropertyChanged("DATUM_ULOZENI_SMLOUVY");
                }
            }
        }
        
        /// <summary>
        /// Like DATUM_ULOZENI_SMLOUVY, this is never null. An object built in code without setting
        /// it carries DateTime.MinValue, and the serializer writes that out as an ordinary date
        /// value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DATUM_UZAVRENI_SMLOUVY {
            get {
                return this.DATUM_UZAVRENI_SMLOUVYField;
            }
            set {
                if ((this.DATUM_UZAVRENI_SMLOUVYField.Equals(value) != true)) {
                    this.DATUM_UZAVRENI_SMLOUVYField = value;
                    this.RaisePropertyChanged("DATUM_UZAVRENI_SMLOUVY");
                }
            }
        }
        
        /// <summary>
        /// Backed by a long, so only whole numbers fit. A fractional amount has to be converted by
        /// the caller before assignment, because this setter does no rounding.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DOP_ROCNI_CASTKA {
            get {
                return this.DOP_ROCNI_CASTKAField;
            }
            set {
                if ((this.DOP_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.DOP_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("DOP_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside this setter, after the new value is stored, so a
        /// handler that reads DOP_SPLATKA already sees the new value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DOP_SPLATKA {
            get {
                return this.DOP_SPLATKAField;
            }
            set {
                if ((this.DOP_SPLATKAField.Equals(value) != true)) {
                    this.DOP_SPLATKAField = value;
                    this.RaisePropertyChanged("DOP_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// Each DRZITEL_ address member is an independent string. Setting this one raises one event
        /// and leaves DRZITEL_ADRESA_PSC and the street members untouched, and nothing here keeps
        /// them consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_ADRESA_MESTO {
            get {
                return this.DRZITEL_ADRESA_MESTOField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_ADRESA_MESTOField, value) != true)) {
                    this.DRZITEL_ADRESA_MESTOField = value;
                    this.RaisePropertyChanged("DRZITEL_ADRESA_MESTO");
                }
            }
        }
        
        /// <summary>
        /// Kept as a string, so leading zeros and inner spaces survive. The setter does no
        /// formatting or length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_ADRESA_PSC {
            get {
                return this.DRZITEL_ADRESA_PSCField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_ADRESA_PSCField, value) != true)) {
                    this.DRZITEL_ADRESA_PSCField = value;
                    this.RaisePropertyChanged("DRZITEL_ADRESA_PSC");
                }
            }
        }
        
        /// <summary>
        /// In ordinal order DRZITEL_ADRESA_ULICE comes before DRZITEL_ADRESA_ULICE_CP, because a
        /// name that is a prefix of another sorts first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_ADRESA_ULICE {
            get {
                return this.DRZITEL_ADRESA_ULICEField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_ADRESA_ULICEField, value) != true)) {
                    this.DRZITEL_ADRESA_ULICEField = value;
                    this.RaisePropertyChanged("DRZITEL_ADRESA_ULICE");
                }
            }
        }
        
        /// <summary>
        /// Separate from the street string. Assigning the same string instance twice raises only on
        /// the first assignment, since the second passes the reference check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_ADRESA_ULICE_CP {
            get {
                return this.DRZITEL_ADRESA_ULICE_CPField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_ADRESA_ULICE_CPField, value) != true)) {
                    this.DRZITEL_ADRESA_ULICE_CPField = value;
                    this.RaisePropertyChanged("DRZITEL_ADRESA_ULICE_CP");
                }
            }
        }
        
        /// <summary>
        /// A nullable date. Null→date raises, date→same date does not, and a value differing only
        /// in DateTimeKind is ignored by the tick comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DRZITEL_DATUM_NAROZENI_CIZINEC {
            get {
                return this.DRZITEL_DATUM_NAROZENI_CIZINECField;
            }
            set {
                if ((this.DRZITEL_DATUM_NAROZENI_CIZINECField.Equals(value) != true)) {
                    this.DRZITEL_DATUM_NAROZENI_CIZINECField = value;
                    this.RaisePropertyChanged("DRZITEL_DATUM_NAROZENI_CIZINEC");
                }
            }
        }
        
        /// <summary>
        /// Holds the value verbatim. Two strings built separately with the same characters are
        /// different references, so the setter treats the second as a change and notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_DIC {
            get {
                return this.DRZITEL_DICField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_DICField, value) != true)) {
                    this.DRZITEL_DICField = value;
                    this.RaisePropertyChanged("DRZITEL_DIC");
                }
            }
        }
        
        /// <summary>
        /// No format validation happens here. Any string, including null, is stored, and it is
        /// announced when its reference differs from the stored one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_EMAIL {
            get {
                return this.DRZITEL_EMAILField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_EMAILField, value) != true)) {
                    this.DRZITEL_EMAILField = value;
                    this.RaisePropertyChanged("DRZITEL_EMAIL");
                }
            }
        }
        
        /// <summary>
        /// Typed as a string rather than a number, so the caller controls its formatting. The XML
        /// element carries exactly the property name DRZITEL_IC.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_IC {
            get {
                return this.DRZITEL_ICField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_ICField, value) != true)) {
                    this.DRZITEL_ICField = value;
                    this.RaisePropertyChanged("DRZITEL_IC");
                }
            }
        }
        
        /// <summary>
        /// The string passed to RaisePropertyChanged is a literal copy of the property name. A
        /// binding listening for DRZITEL_JMENO depends on the two staying identical when either is
        /// edited.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_JMENO {
            get {
                return this.DRZITEL_JMENOField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_JMENOField, value) != true)) {
                    this.DRZITEL_JMENOField = value;
                    this.RaisePropertyChanged("DRZITEL_JMENO");
                }
            }
        }
        
        /// <summary>
        /// Related by name to DRZITEL_MOBIL_CC but stored independently. Updating both raises two
        /// separate events, in the order the caller performs the assignments.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_MOBIL {
            get {
                return this.DRZITEL_MOBILField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_MOBILField, value) != true)) {
                    this.DRZITEL_MOBILField = value;
                    this.RaisePropertyChanged("DRZITEL_MOBIL");
                }
            }
        }
        
        /// <summary>
        /// Sorted after DRZITEL_MOBIL on the wire because the shorter name is its prefix. The field
        /// stays null when the element is missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_MOBIL_CC {
            get {
                return this.DRZITEL_MOBIL_CCField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_MOBIL_CCField, value) != true)) {
                    this.DRZITEL_MOBIL_CCField = value;
                    this.RaisePropertyChanged("DRZITEL_MOBIL_CC");
                }
            }
        }
        
        /// <summary>
        /// Null and an empty string are distinct references, so changing one into the other raises
        /// PropertyChanged even though both display as blank.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_NAZEV_FIRMY {
            get {
                return this.DRZITEL_NAZEV_FIRMYField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_NAZEV_FIRMYField, value) != true)) {
                    this.DRZITEL_NAZEV_FIRMYField = value;
                    this.RaisePropertyChanged("DRZITEL_NAZEV_FIRMY");
                }
            }
        }
        
        /// <summary>
        /// This and the other DRZITEL_OO_ members are plain strings, and no link between them is
        /// enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_OO_FUNKCE {
            get {
                return this.DRZITEL_OO_FUNKCEField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_OO_FUNKCEField, value) != true)) {
                    this.DRZITEL_OO_FUNKCEField = value;
                    this.RaisePropertyChanged("DRZITEL_OO_FUNKCE");
                }
            }
        }
        
        /// <summary>
        /// Assigning back the value just read from the getter passes the same reference, so
        /// ReferenceEquals returns true and no event fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_OO_JMENO {
            get {
                return this.DRZITEL_OO_JMENOField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_OO_JMENOField, value) != true)) {
                    this.DRZITEL_OO_JMENOField = value;
                    this.RaisePropertyChanged("DRZITEL_OO_JMENO");
                }
            }
        }
        
        /// <summary>
        /// Ordinal order puts DRZITEL_OO_PRIJMENI after DRZITEL_OO_JMENO and before
        /// DRZITEL_OO_TITUL, matching the declaration order here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_OO_PRIJMENI {
            get {
                return this.DRZITEL_OO_PRIJMENIField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_OO_PRIJMENIField, value) != true)) {
                    this.DRZITEL_OO_PRIJMENIField = value;
                    this.RaisePropertyChanged("DRZITEL_OO_PRIJMENI");
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as supplied, surrounding spaces included. A trimmed copy assigned later
        /// is a new reference and counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_OO_TITUL {
            get {
                return this.DRZITEL_OO_TITULField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_OO_TITULField, value) != true)) {
                    this.DRZITEL_OO_TITULField = value;
                    this.RaisePropertyChanged("DRZITEL_OO_TITUL");
                }
            }
        }
        
        /// <summary>
        /// Has three states: null, true and false. False→null raises, because a boxed null and a
        /// stored false are unequal. Null→null and true→true stay silent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DRZITEL_PLATCE_DPH {
            get {
                return this.DRZITEL_PLATCE_DPHField;
            }
            set {
                if ((this.DRZITEL_PLATCE_DPHField.Equals(value) != true)) {
                    this.DRZITEL_PLATCE_DPHField = value;
                    this.RaisePropertyChanged("DRZITEL_PLATCE_DPH");
                }
            }
        }
        
        /// <summary>
        /// Follows DRZITEL_PLATCE_DPH in ordinal order ('L' before 'R' at the second character), so
        /// it is written immediately after it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_PRIJMENI {
            get {
                return this.DRZITEL_PRIJMENIField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_PRIJMENIField, value) != true)) {
                    this.DRZITEL_PRIJMENIField = value;
                    this.RaisePropertyChanged("DRZITEL_PRIJMENI");
                }
            }
        }
        
        /// <summary>
        /// Held as a string, so separators and leading zeros are kept exactly as given. The setter
        /// performs no check of its content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_RODNE_CISLO {
            get {
                return this.DRZITEL_RODNE_CISLOField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_RODNE_CISLOField, value) != true)) {
                    this.DRZITEL_RODNE_CISLOField = value;
                    this.RaisePropertyChanged("DRZITEL_RODNE_CISLO");
                }
            }
        }
        
        /// <summary>
        /// A free string with no lookup behind it here. A new instance with the same text still
        /// notifies, because of the reference comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_STATNI_PRISLUSNOST {
            get {
                return this.DRZITEL_STATNI_PRISLUSNOSTField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_STATNI_PRISLUSNOSTField, value) != true)) {
                    this.DRZITEL_STATNI_PRISLUSNOSTField = value;
                    this.RaisePropertyChanged("DRZITEL_STATNI_PRISLUSNOST");
                }
            }
        }
        
        /// <summary>
        /// Last DRZITEL_ member in ordinal order; EVIDENCNI_CISLO follows it on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DRZITEL_TITUL {
            get {
                return this.DRZITEL_TITULField;
            }
            set {
                if ((object.ReferenceEquals(this.DRZITEL_TITULField, value) != true)) {
                    this.DRZITEL_TITULField = value;
                    this.RaisePropertyChanged("DRZITEL_TITUL");
                }
            }
        }
        
        /// <summary>
        /// A nullable long. An absent element leaves null, while a present element holding 0 sets 0
        /// and raises, so the two cases stay distinguishable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EVIDENCNI_CISLO {
            get {
                return this.EVIDENCNI_CISLOField;
            }
            set {
                if ((this.EVIDENCNI_CISLOField.Equals(value) != true)) {
                    this.EVIDENCNI_CISLOField = value;
                    this.RaisePropertyChanged("EVIDENCNI_CISLO");
                }
            }
        }
        
        /// <summary>
        /// Null→false raises once, false→false is ignored, and false→true raises again. Each real
        /// transition produces exactly one PropertyChanged named FLAG_CS.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FLAG_CS {
            get {
                return this.FLAG_CSField;
            }
            set {
                if ((this.FLAG_CSField.Equals(value) != true)) {
                    this.FLAG_CSField = value;
                    this.RaisePropertyChanged("FLAG_CS");
                }
            }
        }
        
        /// <summary>
        /// Nothing here couples this flag with the HAV_ amounts. Clearing it leaves HAV_SPLATKA and
        /// the other HAV_ members exactly as they are.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FLAG_HAV {
            get {
                return this.FLAG_HAVField;
            }
            set {
                if ((this.FLAG_HAVField.Equals(value) != true)) {
                    this.FLAG_HAVField = value;
                    this.RaisePropertyChanged("FLAG_HAV");
                }
            }
        }
        
        /// <summary>
        /// Null is a legal state, so reading FLAG_POV.Value while it is null throws
        /// InvalidOperationException; GetValueOrDefault or a comparison with true avoids that.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FLAG_POV {
            get {
                return this.FLAG_POVField;
            }
            set {
                if ((this.FLAG_POVField.Equals(value) != true)) {
                    this.FLAG_POVField = value;
                    this.RaisePropertyChanged("FLAG_POV");
                }
            }
        }
        
        /// <summary>
        /// A string stored as passed, with no meaning attached by this class. Reassigning the same
        /// instance is ignored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FOTOGRAFIE_STAV {
            get {
                return this.FOTOGRAFIE_STAVField;
            }
            set {
                if ((object.ReferenceEquals(this.FOTOGRAFIE_STAVField, value) != true)) {
                    this.FOTOGRAFIE_STAVField = value;
                    this.RaisePropertyChanged("FOTOGRAFIE_STAV");
                }
            }
        }
        
        /// <summary>
        /// Guid is a value type compared by value. Assigning a separately parsed copy of the stored
        /// Guid is no change, while any other Guid is stored and raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid GUID {
            get {
                return this.GUIDField;
            }
            set {
                if ((this.GUIDField.Equals(value) != true)) {
                    this.GUIDField = value;
                    this.RaisePropertyChanged("GUID");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag that shares a name stem with HAV_DOKLAD_BONUS_TEXT. The two are set
        /// independently, and nothing clears the text when this becomes false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HAV_DOKLAD_BONUS {
            get {
                return this.HAV_DOKLAD_BONUSField;
            }
            set {
                if ((this.HAV_DOKLAD_BONUSField.Equals(value) != true)) {
                    this.HAV_DOKLAD_BONUSField = value;
                    this.RaisePropertyChanged("HAV_DOKLAD_BONUS");
                }
            }
        }
        
        /// <summary>
        /// Stored by reference. A different string instance replaces it and raises, even when the
        /// characters match.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HAV_DOKLAD_BONUS_TEXT {
            get {
                return this.HAV_DOKLAD_BONUS_TEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.HAV_DOKLAD_BONUS_TEXTField, value) != true)) {
                    this.HAV_DOKLAD_BONUS_TEXTField = value;
                    this.RaisePropertyChanged("HAV_DOKLAD_BONUS_TEXT");
                }
            }
        }
        
        /// <summary>
        /// No link to HAV_POJISTNA_CASTKA_POPIS is kept here, so updating the number leaves the
        /// description string as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HAV_POJISTNA_CASTKA {
            get {
                return this.HAV_POJISTNA_CASTKAField;
            }
            set {
                if ((this.HAV_POJISTNA_CASTKAField.Equals(value) != true)) {
                    this.HAV_POJISTNA_CASTKAField = value;
                    this.RaisePropertyChanged("HAV_POJISTNA_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Ordinal order puts this after HAV_POJISTNA_CASTKA, because the shorter name is its
        /// prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HAV_POJISTNA_CASTKA_POPIS {
            get {
                return this.HAV_POJISTNA_CASTKA_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.HAV_POJISTNA_CASTKA_POPISField, value) != true)) {
                    this.HAV_POJISTNA_CASTKA_POPISField = value;
                    this.RaisePropertyChanged("HAV_POJISTNA_CASTKA_POPIS");
                }
            }
        }
        
        /// <summary>
        /// DataMember leaves EmitDefaultValue at true, so a null here is still written, as an
        /// element marked nil, rather than being omitted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HAV_PRODUKT_POPIS {
            get {
                return this.HAV_PRODUKT_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.HAV_PRODUKT_POPISField, value) != true)) {
                    this.HAV_PRODUKT_POPISField = value;
                    this.RaisePropertyChanged("HAV_PRODUKT_POPIS");
                }
            }
        }
        
        /// <summary>
        /// SUM_ROCNI_CASTKA is a separate stored member. Setting this value does not recompute it
        /// and raises only HAV_ROCNI_CASTKA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HAV_ROCNI_CASTKA {
            get {
                return this.HAV_ROCNI_CASTKAField;
            }
            set {
                if ((this.HAV_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.HAV_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("HAV_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Stored as a long with no unit attached in this class. Zero and null are different
        /// states, and each transition between them raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HAV_ROZHODNA_DOBA {
            get {
                return this.HAV_ROZHODNA_DOBAField;
            }
            set {
                if ((this.HAV_ROZHODNA_DOBAField.Equals(value) != true)) {
                    this.HAV_ROZHODNA_DOBAField = value;
                    this.RaisePropertyChanged("HAV_ROZHODNA_DOBA");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class derives this value. A stored 250 stays 250 until a setter call
        /// supplies a different value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HAV_SPLATKA {
            get {
                return this.HAV_SPLATKAField;
            }
            set {
                if ((this.HAV_SPLATKAField.Equals(value) != true)) {
                    this.HAV_SPLATKAField = value;
                    this.RaisePropertyChanged("HAV_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// A descriptive string with no parsing, so any text format is accepted and passed through
        /// to the service unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HAV_SPOLUUCAST_POPIS {
            get {
                return this.HAV_SPOLUUCAST_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.HAV_SPOLUUCAST_POPISField, value) != true)) {
                    this.HAV_SPOLUUCAST_POPISField = value;
                    this.RaisePropertyChanged("HAV_SPOLUUCAST_POPIS");
                }
            }
        }
        
        /// <summary>
        /// Sorts after HAV_SPOLUUCAST_POPIS ('S' before 'V') and before HAV_ZABEZPECENI ('V' before
        /// 'Z').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HAV_VOZ_POPIS {
            get {
                return this.HAV_VOZ_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.HAV_VOZ_POPISField, value) != true)) {
                    this.HAV_VOZ_POPISField = value;
                    this.RaisePropertyChanged("HAV_VOZ_POPIS");
                }
            }
        }
        
        /// <summary>
        /// Typed as a string, not a flag, so it can carry any text. Assigning null clears it, and
        /// raises if a value was stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HAV_ZABEZPECENI {
            get {
                return this.HAV_ZABEZPECENIField;
            }
            set {
                if ((object.ReferenceEquals(this.HAV_ZABEZPECENIField, value) != true)) {
                    this.HAV_ZABEZPECENIField = value;
                    this.RaisePropertyChanged("HAV_ZABEZPECENI");
                }
            }
        }
        
        /// <summary>
        /// A code held as a string. The setter does not check it against any list, so an unknown
        /// code is stored and serialized as is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KOD_DRUH_VOZIDLA {
            get {
                return this.KOD_DRUH_VOZIDLAField;
            }
            set {
                if ((object.ReferenceEquals(this.KOD_DRUH_VOZIDLAField, value) != true)) {
                    this.KOD_DRUH_VOZIDLAField = value;
                    this.RaisePropertyChanged("KOD_DRUH_VOZIDLA");
                }
            }
        }
        
        /// <summary>
        /// Independent of POJISTOVNA: changing one never updates the other, and each raises only
        /// its own notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KOD_POJISTOVNY {
            get {
                return this.KOD_POJISTOVNYField;
            }
            set {
                if ((object.ReferenceEquals(this.KOD_POJISTOVNYField, value) != true)) {
                    this.KOD_POJISTOVNYField = value;
                    this.RaisePropertyChanged("KOD_POJISTOVNY");
                }
            }
        }
        
        /// <summary>
        /// Ordinal order is KOD_DRUH_VOZIDLA, KOD_POJISTOVNY, KOD_VOZIDLA ('D' &lt; 'P' &lt; 'V'),
        /// the same sequence as declared here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KOD_VOZIDLA {
            get {
                return this.KOD_VOZIDLAField;
            }
            set {
                if ((object.ReferenceEquals(this.KOD_VOZIDLAField, value) != true)) {
                    this.KOD_VOZIDLAField = value;
                    this.RaisePropertyChanged("KOD_VOZIDLA");
                }
            }
        }
        
        /// <summary>
        /// The KORESP_ADRESA_ members are stored regardless of KORESP_ADRESA_STEJNA. This class
        /// neither clears nor copies them when that flag changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_JMENO {
            get {
                return this.KORESP_ADRESA_JMENOField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_JMENOField, value) != true)) {
                    this.KORESP_ADRESA_JMENOField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_JMENO");
                }
            }
        }
        
        /// <summary>
        /// A plain string. Reassigning the same instance is ignored, while a freshly built equal
        /// string raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_MESTO {
            get {
                return this.KORESP_ADRESA_MESTOField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_MESTOField, value) != true)) {
                    this.KORESP_ADRESA_MESTOField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_MESTO");
                }
            }
        }
        
        /// <summary>
        /// Falls between KORESP_ADRESA_MESTO and KORESP_ADRESA_PSC in ordinal order ('M' &lt; 'P',
        /// then 'R' &lt; 'S' at the next character).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_PRIJMENI {
            get {
                return this.KORESP_ADRESA_PRIJMENIField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_PRIJMENIField, value) != true)) {
                    this.KORESP_ADRESA_PRIJMENIField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_PRIJMENI");
                }
            }
        }
        
        /// <summary>
        /// Kept as text, so formatting such as an inner space is preserved exactly through
        /// serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_PSC {
            get {
                return this.KORESP_ADRESA_PSCField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_PSCField, value) != true)) {
                    this.KORESP_ADRESA_PSCField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_PSC");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. Null→true, true→false and false→null each raise once, and setting the
        /// value already held raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KORESP_ADRESA_STEJNA {
            get {
                return this.KORESP_ADRESA_STEJNAField;
            }
            set {
                if ((this.KORESP_ADRESA_STEJNAField.Equals(value) != true)) {
                    this.KORESP_ADRESA_STEJNAField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_STEJNA");
                }
            }
        }
        
        /// <summary>
        /// No validation: letters or symbols are stored just as digits would be, and reach the
        /// service unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_TELEFON {
            get {
                return this.KORESP_ADRESA_TELEFONField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_TELEFONField, value) != true)) {
                    this.KORESP_ADRESA_TELEFONField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_TELEFON");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from KORESP_ADRESA_TELEFON. Any joining of the two into one number happens
        /// outside this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_TELEFON_CC {
            get {
                return this.KORESP_ADRESA_TELEFON_CCField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_TELEFON_CCField, value) != true)) {
                    this.KORESP_ADRESA_TELEFON_CCField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_TELEFON_CC");
                }
            }
        }
        
        /// <summary>
        /// Sorts before KORESP_ADRESA_ULICE ('T' &lt; 'U'). Missing on read leaves it null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_TITUL {
            get {
                return this.KORESP_ADRESA_TITULField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_TITULField, value) != true)) {
                    this.KORESP_ADRESA_TITULField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_TITUL");
                }
            }
        }
        
        /// <summary>
        /// A different string reference raises PropertyChanged("KORESP_ADRESA_ULICE"), and only
        /// that name; KORESP_ADRESA_ULICE_CP is not notified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_ULICE {
            get {
                return this.KORESP_ADRESA_ULICEField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_ULICEField, value) != true)) {
                    this.KORESP_ADRESA_ULICEField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_ULICE");
                }
            }
        }
        
        /// <summary>
        /// The last KORESP_ member on the wire, placed after KORESP_ADRESA_ULICE because that
        /// shorter name is its prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_ULICE_CP {
            get {
                return this.KORESP_ADRESA_ULICE_CPField;
            }
            set {
                if ((object.ReferenceEquals(this.KORESP_ADRESA_ULICE_CPField, value) != true)) {
                    this.KORESP_ADRESA_ULICE_CPField = value;
                    this.RaisePropertyChanged("KORESP_ADRESA_ULICE_CP");
                }
            }
        }
        
        /// <summary>
        /// A string, so any leading zeros, letters or separators in the number are kept as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LEASING_UVER_CISLO_SMLOUVY {
            get {
                return this.LEASING_UVER_CISLO_SMLOUVYField;
            }
            set {
                if ((object.ReferenceEquals(this.LEASING_UVER_CISLO_SMLOUVYField, value) != true)) {
                    this.LEASING_UVER_CISLO_SMLOUVYField = value;
                    this.RaisePropertyChanged("LEASING_UVER_CISLO_SMLOUVY");
                }
            }
        }
        
        /// <summary>
        /// A nullable long stored without range checks, so Int64.MaxValue or a negative number is
        /// accepted as is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NV_POJISTNA_CASTKA {
            get {
                return this.NV_POJISTNA_CASTKAField;
            }
            set {
                if ((this.NV_POJISTNA_CASTKAField.Equals(value) != true)) {
                    this.NV_POJISTNA_CASTKAField = value;
                    this.RaisePropertyChanged("NV_POJISTNA_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Equality runs through Nullable&lt;long&gt;.Equals on a boxed value. For 3000→3000 it
        /// returns true and the setter exits without touching the field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NV_ROCNI_CASTKA {
            get {
                return this.NV_ROCNI_CASTKAField;
            }
            set {
                if ((this.NV_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.NV_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("NV_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Not derived from NV_ROCNI_CASTKA. Each is set on its own, so keeping them consistent is
        /// the caller's job.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NV_SPLATKA {
            get {
                return this.NV_SPLATKAField;
            }
            set {
                if ((this.NV_SPLATKAField.Equals(value) != true)) {
                    this.NV_SPLATKAField = value;
                    this.RaisePropertyChanged("NV_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// A string, not a number, so whatever text the service sends is kept verbatim; reference
        /// inequality alone decides whether an event fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NV_SPOLUUCAST {
            get {
                return this.NV_SPOLUUCASTField;
            }
            set {
                if ((object.ReferenceEquals(this.NV_SPOLUUCASTField, value) != true)) {
                    this.NV_SPOLUUCASTField = value;
                    this.RaisePropertyChanged("NV_SPOLUUCAST");
                }
            }
        }
        
        /// <summary>
        /// Ordinal order puts the ODCIZ_ members in the sequence POJISTNA_CASTKA, ROCNI_SPLATKA,
        /// SPLATKA, SPOLUUCAST, which is the order declared here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ODCIZ_POJISTNA_CASTKA {
            get {
                return this.ODCIZ_POJISTNA_CASTKAField;
            }
            set {
                if ((this.ODCIZ_POJISTNA_CASTKAField.Equals(value) != true)) {
                    this.ODCIZ_POJISTNA_CASTKAField = value;
                    this.RaisePropertyChanged("ODCIZ_POJISTNA_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Nullable: absent in the message means null, and moving from null to any number raises
        /// exactly one event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ODCIZ_ROCNI_SPLATKA {
            get {
                return this.ODCIZ_ROCNI_SPLATKAField;
            }
            set {
                if ((this.ODCIZ_ROCNI_SPLATKAField.Equals(value) != true)) {
                    this.ODCIZ_ROCNI_SPLATKAField = value;
                    this.RaisePropertyChanged("ODCIZ_ROCNI_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// Compared with ODCIZ_SPOLUUCAST at its fifth character ('L' &lt; 'O'), which places it
        /// first of the two on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ODCIZ_SPLATKA {
            get {
                return this.ODCIZ_SPLATKAField;
            }
            set {
                if ((this.ODCIZ_SPLATKAField.Equals(value) != true)) {
                    this.ODCIZ_SPLATKAField = value;
                    this.RaisePropertyChanged("ODCIZ_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// Stored by reference; the same instance assigned again does nothing, and null is a valid
        /// stored value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ODCIZ_SPOLUUCAST {
            get {
                return this.ODCIZ_SPOLUUCASTField;
            }
            set {
                if ((object.ReferenceEquals(this.ODCIZ_SPOLUUCASTField, value) != true)) {
                    this.ODCIZ_SPOLUUCASTField = value;
                    this.RaisePropertyChanged("ODCIZ_SPOLUUCAST");
                }
            }
        }
        
        /// <summary>
        /// Only the path string is held. This class never opens or checks the file, so a stale or
        /// invalid path passes through unnoticed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PATH_TO_PDF_SMLOUVA {
            get {
                return this.PATH_TO_PDF_SMLOUVAField;
            }
            set {
                if ((object.ReferenceEquals(this.PATH_TO_PDF_SMLOUVAField, value) != true)) {
                    this.PATH_TO_PDF_SMLOUVAField = value;
                    this.RaisePropertyChanged("PATH_TO_PDF_SMLOUVA");
                }
            }
        }
        
        /// <summary>
        /// Independent of the ZELENA_KARTA flag; setting or clearing one never changes the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PATH_TO_PDF_ZELENA_KARTA {
            get {
                return this.PATH_TO_PDF_ZELENA_KARTAField;
            }
            set {
                if ((object.ReferenceEquals(this.PATH_TO_PDF_ZELENA_KARTAField, value) != true)) {
                    this.PATH_TO_PDF_ZELENA_KARTAField = value;
                    this.RaisePropertyChanged("PATH_TO_PDF_ZELENA_KARTA");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. A stored false and an incoming null are unequal, so clearing it raises
        /// PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PDF_NEZASLANO_DO_CIS {
            get {
                return this.PDF_NEZASLANO_DO_CISField;
            }
            set {
                if ((this.PDF_NEZASLANO_DO_CISField.Equals(value) != true)) {
                    this.PDF_NEZASLANO_DO_CISField = value;
                    this.RaisePropertyChanged("PDF_NEZASLANO_DO_CIS");
                }
            }
        }
        
        /// <summary>
        /// Each POJISTNIK_ address part is set and announced on its own; no member here combines
        /// them into one address.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_ADRESA_MESTO {
            get {
                return this.POJISTNIK_ADRESA_MESTOField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_ADRESA_MESTOField, value) != true)) {
                    this.POJISTNIK_ADRESA_MESTOField = value;
                    this.RaisePropertyChanged("POJISTNIK_ADRESA_MESTO");
                }
            }
        }
        
        /// <summary>
        /// Text, so its exact characters, including any spaces, travel unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_ADRESA_PSC {
            get {
                return this.POJISTNIK_ADRESA_PSCField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_ADRESA_PSCField, value) != true)) {
                    this.POJISTNIK_ADRESA_PSCField = value;
                    this.RaisePropertyChanged("POJISTNIK_ADRESA_PSC");
                }
            }
        }
        
        /// <summary>
        /// Sorts after POJISTNIK_ADRESA_PSC ('P' &lt; 'U') and directly before
        /// POJISTNIK_ADRESA_ULICE_CP.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_ADRESA_ULICE {
            get {
                return this.POJISTNIK_ADRESA_ULICEField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_ADRESA_ULICEField, value) != true)) {
                    this.POJISTNIK_ADRESA_ULICEField = value;
                    this.RaisePropertyChanged("POJISTNIK_ADRESA_ULICE");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison: a string read from a text box is normally a new instance, so
        /// assigning it raises even when the text is unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_ADRESA_ULICE_CP {
            get {
                return this.POJISTNIK_ADRESA_ULICE_CPField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_ADRESA_ULICE_CPField, value) != true)) {
                    this.POJISTNIK_ADRESA_ULICE_CPField = value;
                    this.RaisePropertyChanged("POJISTNIK_ADRESA_ULICE_CP");
                }
            }
        }
        
        /// <summary>
        /// The three POJISTNIK_BANKA_ members are separate strings. The single-digit suffixes keep
        /// them in 1, 2, 3 order under ordinal sorting.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_BANKA_1 {
            get {
                return this.POJISTNIK_BANKA_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_BANKA_1Field, value) != true)) {
                    this.POJISTNIK_BANKA_1Field = value;
                    this.RaisePropertyChanged("POJISTNIK_BANKA_1");
                }
            }
        }
        
        /// <summary>
        /// Setting this never shifts values between the BANKA_ slots; each keeps what was last
        /// assigned to it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_BANKA_2 {
            get {
                return this.POJISTNIK_BANKA_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_BANKA_2Field, value) != true)) {
                    this.POJISTNIK_BANKA_2Field = value;
                    this.RaisePropertyChanged("POJISTNIK_BANKA_2");
                }
            }
        }
        
        /// <summary>
        /// Last of the BANKA_ slots; it stays null unless explicitly set or received.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_BANKA_3 {
            get {
                return this.POJISTNIK_BANKA_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_BANKA_3Field, value) != true)) {
                    this.POJISTNIK_BANKA_3Field = value;
                    this.RaisePropertyChanged("POJISTNIK_BANKA_3");
                }
            }
        }
        
        /// <summary>
        /// A string stored verbatim, with no check of length or characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_CISLO_OP {
            get {
                return this.POJISTNIK_CISLO_OPField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_CISLO_OPField, value) != true)) {
                    this.POJISTNIK_CISLO_OPField = value;
                    this.RaisePropertyChanged("POJISTNIK_CISLO_OP");
                }
            }
        }
        
        /// <summary>
        /// A nullable date compared by ticks. Replacing one date with the same date in another
        /// DateTimeKind stores nothing and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> POJISTNIK_DATUM_NAROZENI_CIZINEC {
            get {
                return this.POJISTNIK_DATUM_NAROZENI_CIZINECField;
            }
            set {
                if ((this.POJISTNIK_DATUM_NAROZENI_CIZINECField.Equals(value) != true)) {
                    this.POJISTNIK_DATUM_NAROZENI_CIZINECField = value;
                    this.RaisePropertyChanged("POJISTNIK_DATUM_NAROZENI_CIZINEC");
                }
            }
        }
        
        /// <summary>
        /// The setter stores the text untouched. A new instance with identical characters still
        /// counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_DIC {
            get {
                return this.POJISTNIK_DICField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_DICField, value) != true)) {
                    this.POJISTNIK_DICField = value;
                    this.RaisePropertyChanged("POJISTNIK_DIC");
                }
            }
        }
        
        /// <summary>
        /// No address check is done here; the string is stored and announced whenever its reference
        /// changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_EMAIL {
            get {
                return this.POJISTNIK_EMAILField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_EMAILField, value) != true)) {
                    this.POJISTNIK_EMAILField = value;
                    this.RaisePropertyChanged("POJISTNIK_EMAIL");
                }
            }
        }
        
        /// <summary>
        /// Text rather than an integer, so leading zeros survive the round trip to the service.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_IC {
            get {
                return this.POJISTNIK_ICField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_ICField, value) != true)) {
                    this.POJISTNIK_ICField = value;
                    this.RaisePropertyChanged("POJISTNIK_IC");
                }
            }
        }
        
        /// <summary>
        /// Assignments run only on the calling thread, and the field has no synchronization, so
        /// concurrent writers can interleave their store and notify steps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_JMENO {
            get {
                return this.POJISTNIK_JMENOField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_JMENOField, value) != true)) {
                    this.POJISTNIK_JMENOField = value;
                    this.RaisePropertyChanged("POJISTNIK_JMENO");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from POJISTNIK_MOBIL_CC, and each raises its own event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_MOBIL {
            get {
                return this.POJISTNIK_MOBILField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_MOBILField, value) != true)) {
                    this.POJISTNIK_MOBILField = value;
                    this.RaisePropertyChanged("POJISTNIK_MOBIL");
                }
            }
        }
        
        /// <summary>
        /// Follows POJISTNIK_MOBIL on the wire because that name is its prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_MOBIL_CC {
            get {
                return this.POJISTNIK_MOBIL_CCField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_MOBIL_CCField, value) != true)) {
                    this.POJISTNIK_MOBIL_CCField = value;
                    this.RaisePropertyChanged("POJISTNIK_MOBIL_CC");
                }
            }
        }
        
        /// <summary>
        /// Null→"x" and "x"→null both raise, since either side being null makes the references
        /// differ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_NAZEV_FIRMY {
            get {
                return this.POJISTNIK_NAZEV_FIRMYField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_NAZEV_FIRMYField, value) != true)) {
                    this.POJISTNIK_NAZEV_FIRMYField = value;
                    this.RaisePropertyChanged("POJISTNIK_NAZEV_FIRMY");
                }
            }
        }
        
        /// <summary>
        /// POJISTNIK_OO_ members are independent strings, and nothing ties them to the non-OO name
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_FUNKCE {
            get {
                return this.POJISTNIK_OO_FUNKCEField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_OO_FUNKCEField, value) != true)) {
                    this.POJISTNIK_OO_FUNKCEField = value;
                    this.RaisePropertyChanged("POJISTNIK_OO_FUNKCE");
                }
            }
        }
        
        /// <summary>
        /// The setter writes the field before it notifies, so handlers never see the old value
        /// through the getter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_JMENO {
            get {
                return this.POJISTNIK_OO_JMENOField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_OO_JMENOField, value) != true)) {
                    this.POJISTNIK_OO_JMENOField = value;
                    this.RaisePropertyChanged("POJISTNIK_OO_JMENO");
                }
            }
        }
        
        /// <summary>
        /// Ordinal order: OO_FUNKCE, OO_JMENO, OO_PRIJMENI, OO_TITUL ('F' &lt; 'J' &lt; 'P' &lt;
        /// 'T').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_PRIJMENI {
            get {
                return this.POJISTNIK_OO_PRIJMENIField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_OO_PRIJMENIField, value) != true)) {
                    this.POJISTNIK_OO_PRIJMENIField = value;
                    this.RaisePropertyChanged("POJISTNIK_OO_PRIJMENI");
                }
            }
        }
        
        /// <summary>
        /// Stored verbatim, and null when it is not supplied in the message.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_TITUL {
            get {
                return this.POJISTNIK_OO_TITULField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_OO_TITULField, value) != true)) {
                    this.POJISTNIK_OO_TITULField = value;
                    this.RaisePropertyChanged("POJISTNIK_OO_TITUL");
                }
            }
        }
        
        /// <summary>
        /// Tri-state: true→null raises, null→null does not. A false that is present on the wire
        /// remains distinct from an absent value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> POJISTNIK_PLATCE_DPH {
            get {
                return this.POJISTNIK_PLATCE_DPHField;
            }
            set {
                if ((this.POJISTNIK_PLATCE_DPHField.Equals(value) != true)) {
                    this.POJISTNIK_PLATCE_DPHField = value;
                    this.RaisePropertyChanged("POJISTNIK_PLATCE_DPH");
                }
            }
        }
        
        /// <summary>
        /// Sorts after POJISTNIK_PLATCE_DPH ('L' &lt; 'R' at the second character of the suffix).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_PRIJMENI {
            get {
                return this.POJISTNIK_PRIJMENIField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_PRIJMENIField, value) != true)) {
                    this.POJISTNIK_PRIJMENIField = value;
                    this.RaisePropertyChanged("POJISTNIK_PRIJMENI");
                }
            }
        }
        
        /// <summary>
        /// A string with no checksum or format validation in this class; it is stored as passed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_RODNE_CISLO {
            get {
                return this.POJISTNIK_RODNE_CISLOField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_RODNE_CISLOField, value) != true)) {
                    this.POJISTNIK_RODNE_CISLOField = value;
                    this.RaisePropertyChanged("POJISTNIK_RODNE_CISLO");
                }
            }
        }
        
        /// <summary>
        /// A plain string with no code lookup behind it. The service receives exactly what is
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_STATNI_PRISLUSNOST {
            get {
                return this.POJISTNIK_STATNI_PRISLUSNOSTField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_STATNI_PRISLUSNOSTField, value) != true)) {
                    this.POJISTNIK_STATNI_PRISLUSNOSTField = value;
                    this.RaisePropertyChanged("POJISTNIK_STATNI_PRISLUSNOST");
                }
            }
        }
        
        /// <summary>
        /// Last POJISTNIK_ member in ordinal order; POJISTOVNA follows it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_TITUL {
            get {
                return this.POJISTNIK_TITULField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTNIK_TITULField, value) != true)) {
                    this.POJISTNIK_TITULField = value;
                    this.RaisePropertyChanged("POJISTNIK_TITUL");
                }
            }
        }
        
        /// <summary>
        /// Sorts after every POJISTNIK_ member, because at the seventh character 'N' comes before
        /// 'O'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTOVNA {
            get {
                return this.POJISTOVNAField;
            }
            set {
                if ((object.ReferenceEquals(this.POJISTOVNAField, value) != true)) {
                    this.POJISTOVNAField = value;
                    this.RaisePropertyChanged("POJISTOVNA");
                }
            }
        }
        
        /// <summary>
        /// Typed as text, not a number. No arithmetic or parsing happens here, and any string is
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POV_BONUS_MALUS {
            get {
                return this.POV_BONUS_MALUSField;
            }
            set {
                if ((object.ReferenceEquals(this.POV_BONUS_MALUSField, value) != true)) {
                    this.POV_BONUS_MALUSField = value;
                    this.RaisePropertyChanged("POV_BONUS_MALUS");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag that shares a name stem with POV_DOKLAD_BONUS_TEXT. Neither setter
        /// touches the other member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> POV_DOKLAD_BONUS {
            get {
                return this.POV_DOKLAD_BONUSField;
            }
            set {
                if ((this.POV_DOKLAD_BONUSField.Equals(value) != true)) {
                    this.POV_DOKLAD_BONUSField = value;
                    this.RaisePropertyChanged("POV_DOKLAD_BONUS");
                }
            }
        }
        
        /// <summary>
        /// Replaced and announced whenever a different string reference arrives, including one with
        /// the same text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POV_DOKLAD_BONUS_TEXT {
            get {
                return this.POV_DOKLAD_BONUS_TEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.POV_DOKLAD_BONUS_TEXTField, value) != true)) {
                    this.POV_DOKLAD_BONUS_TEXTField = value;
                    this.RaisePropertyChanged("POV_DOKLAD_BONUS_TEXT");
                }
            }
        }
        
        /// <summary>
        /// Despite its name ending in LIMIT, it is a string, not a number, so comparisons on it are
        /// by reference, not by value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POV_POJISTNY_LIMIT {
            get {
                return this.POV_POJISTNY_LIMITField;
            }
            set {
                if ((object.ReferenceEquals(this.POV_POJISTNY_LIMITField, value) != true)) {
                    this.POV_POJISTNY_LIMITField = value;
                    this.RaisePropertyChanged("POV_POJISTNY_LIMIT");
                }
            }
        }
        
        /// <summary>
        /// Stored as given. A missing element leaves null, and the serializer writes null back as a
        /// nil element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POV_PRODUKT_POPIS {
            get {
                return this.POV_PRODUKT_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.POV_PRODUKT_POPISField, value) != true)) {
                    this.POV_PRODUKT_POPISField = value;
                    this.RaisePropertyChanged("POV_PRODUKT_POPIS");
                }
            }
        }
        
        /// <summary>
        /// Sum members such as SUM_ROCNI_CASTKA are not updated when this changes; only
        /// POV_ROCNI_CASTKA is raised.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> POV_ROCNI_CASTKA {
            get {
                return this.POV_ROCNI_CASTKAField;
            }
            set {
                if ((this.POV_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.POV_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("POV_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// A long with no unit attached here. Null, 0 and positive values are all accepted and are
        /// distinct states.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> POV_ROZHODNA_DOBA {
            get {
                return this.POV_ROZHODNA_DOBAField;
            }
            set {
                if ((this.POV_ROZHODNA_DOBAField.Equals(value) != true)) {
                    this.POV_ROZHODNA_DOBAField = value;
                    this.RaisePropertyChanged("POV_ROZHODNA_DOBA");
                }
            }
        }
        
        /// <summary>
        /// 0→0 is silent, while 0→null raises, since a stored 0 does not equal a boxed null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> POV_SPLATKA {
            get {
                return this.POV_SPLATKAField;
            }
            set {
                if ((this.POV_SPLATKAField.Equals(value) != true)) {
                    this.POV_SPLATKAField = value;
                    this.RaisePropertyChanged("POV_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// A string, so a category code is kept exactly as given, without validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POV_VOZ_KAT {
            get {
                return this.POV_VOZ_KATField;
            }
            set {
                if ((object.ReferenceEquals(this.POV_VOZ_KATField, value) != true)) {
                    this.POV_VOZ_KATField = value;
                    this.RaisePropertyChanged("POV_VOZ_KAT");
                }
            }
        }
        
        /// <summary>
        /// A nullable long despite its non-amount-like name. Zero and null are different stored
        /// states.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> PRAVNI_OCHRANA {
            get {
                return this.PRAVNI_OCHRANAField;
            }
            set {
                if ((this.PRAVNI_OCHRANAField.Equals(value) != true)) {
                    this.PRAVNI_OCHRANAField = value;
                    this.RaisePropertyChanged("PRAVNI_OCHRANA");
                }
            }
        }
        
        /// <summary>
        /// int.Equals(int) compares directly without boxing. Because the field starts at 0, setting
        /// 0 on a new object raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PRIMO {
            get {
                return this.PRIMOField;
            }
            set {
                if ((this.PRIMOField.Equals(value) != true)) {
                    this.PRIMOField = value;
                    this.RaisePropertyChanged("PRIMO");
                }
            }
        }
        
        /// <summary>
        /// Follows PRIMO on the wire ('R' &lt; 'U' at the second character).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> PU_ROCNI_CASTKA {
            get {
                return this.PU_ROCNI_CASTKAField;
            }
            set {
                if ((this.PU_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.PU_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("PU_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Independent of PU_ROCNI_CASTKA: each is set on its own and raises only its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> PU_SPLATKA {
            get {
                return this.PU_SPLATKAField;
            }
            set {
                if ((this.PU_SPLATKAField.Equals(value) != true)) {
                    this.PU_SPLATKAField = value;
                    this.RaisePropertyChanged("PU_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// A number kept as text. It sorts before SMLOUVA_CISLO_HAV because it is that name's
        /// prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SMLOUVA_CISLO {
            get {
                return this.SMLOUVA_CISLOField;
            }
            set {
                if ((object.ReferenceEquals(this.SMLOUVA_CISLOField, value) != true)) {
                    this.SMLOUVA_CISLOField = value;
                    this.RaisePropertyChanged("SMLOUVA_CISLO");
                }
            }
        }
        
        /// <summary>
        /// A separate string from SMLOUVA_CISLO; this class never copies one into the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SMLOUVA_CISLO_HAV {
            get {
                return this.SMLOUVA_CISLO_HAVField;
            }
            set {
                if ((object.ReferenceEquals(this.SMLOUVA_CISLO_HAVField, value) != true)) {
                    this.SMLOUVA_CISLO_HAVField = value;
                    this.RaisePropertyChanged("SMLOUVA_CISLO_HAV");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; a new string instance raises even if its text matches.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SMLOUVA_MISTO_UZAVRENI {
            get {
                return this.SMLOUVA_MISTO_UZAVRENIField;
            }
            set {
                if ((object.ReferenceEquals(this.SMLOUVA_MISTO_UZAVRENIField, value) != true)) {
                    this.SMLOUVA_MISTO_UZAVRENIField = value;
                    this.RaisePropertyChanged("SMLOUVA_MISTO_UZAVRENI");
                }
            }
        }
        
        /// <summary>
        /// A free text status. No transitions are enforced here, so any value can follow any other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SMLOUVA_STAV {
            get {
                return this.SMLOUVA_STAVField;
            }
            set {
                if ((object.ReferenceEquals(this.SMLOUVA_STAVField, value) != true)) {
                    this.SMLOUVA_STAVField = value;
                    this.RaisePropertyChanged("SMLOUVA_STAV");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from SPLATNOST_KOD, so a text and its code can disagree; nothing here
        /// reconciles them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SPLATNOST {
            get {
                return this.SPLATNOSTField;
            }
            set {
                if ((object.ReferenceEquals(this.SPLATNOSTField, value) != true)) {
                    this.SPLATNOSTField = value;
                    this.RaisePropertyChanged("SPLATNOST");
                }
            }
        }
        
        /// <summary>
        /// Sorts immediately after SPLATNOST, whose name is its prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SPLATNOST_KOD {
            get {
                return this.SPLATNOST_KODField;
            }
            set {
                if ((object.ReferenceEquals(this.SPLATNOST_KODField, value) != true)) {
                    this.SPLATNOST_KODField = value;
                    this.RaisePropertyChanged("SPLATNOST_KOD");
                }
            }
        }
        
        /// <summary>
        /// The STZV_ amounts are nullable longs with no range limits, and each is changed
        /// independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> STZV_POJISTNA_CASTKA {
            get {
                return this.STZV_POJISTNA_CASTKAField;
            }
            set {
                if ((this.STZV_POJISTNA_CASTKAField.Equals(value) != true)) {
                    this.STZV_POJISTNA_CASTKAField = value;
                    this.RaisePropertyChanged("STZV_POJISTNA_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// 1200→1200 does nothing, while 1200→1201 stores the value and raises
        /// PropertyChanged("STZV_ROCNI_SPLATKA").
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> STZV_ROCNI_SPLATKA {
            get {
                return this.STZV_ROCNI_SPLATKAField;
            }
            set {
                if ((this.STZV_ROCNI_SPLATKAField.Equals(value) != true)) {
                    this.STZV_ROCNI_SPLATKAField = value;
                    this.RaisePropertyChanged("STZV_ROCNI_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// Ordinal order puts STZV_SPLATKA before STZV_SPOLUUCAST ('L' &lt; 'O').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> STZV_SPLATKA {
            get {
                return this.STZV_SPLATKAField;
            }
            set {
                if ((this.STZV_SPLATKAField.Equals(value) != true)) {
                    this.STZV_SPLATKAField = value;
                    this.RaisePropertyChanged("STZV_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// A string, so its content is not checked. Only a reference difference triggers storage
        /// and notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STZV_SPOLUUCAST {
            get {
                return this.STZV_SPOLUUCASTField;
            }
            set {
                if ((object.ReferenceEquals(this.STZV_SPOLUUCASTField, value) != true)) {
                    this.STZV_SPOLUUCASTField = value;
                    this.RaisePropertyChanged("STZV_SPOLUUCAST");
                }
            }
        }
        
        /// <summary>
        /// Stored, not computed. It is not recalculated when the per-part amounts change, so
        /// keeping it equal to their total rests with whoever sets it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> SUM_ROCNI_CASTKA {
            get {
                return this.SUM_ROCNI_CASTKAField;
            }
            set {
                if ((this.SUM_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.SUM_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("SUM_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Like SUM_ROCNI_CASTKA, a plain stored value. Changing HAV_SPLATKA or POV_SPLATKA leaves
        /// it as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> SUM_SPLATKA {
            get {
                return this.SUM_SPLATKAField;
            }
            set {
                if ((this.SUM_SPLATKAField.Equals(value) != true)) {
                    this.SUM_SPLATKAField = value;
                    this.RaisePropertyChanged("SUM_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag carried like any other member. This class does not act on its value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TESTOVACI_VERZE {
            get {
                return this.TESTOVACI_VERZEField;
            }
            set {
                if ((this.TESTOVACI_VERZEField.Equals(value) != true)) {
                    this.TESTOVACI_VERZEField = value;
                    this.RaisePropertyChanged("TESTOVACI_VERZE");
                }
            }
        }
        
        /// <summary>
        /// Sorts before UZITI_VOZIDLA ('E' &lt; 'I' at the third character).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UZEMNI_PLATNOST_HAV {
            get {
                return this.UZEMNI_PLATNOST_HAVField;
            }
            set {
                if ((object.ReferenceEquals(this.UZEMNI_PLATNOST_HAVField, value) != true)) {
                    this.UZEMNI_PLATNOST_HAVField = value;
                    this.RaisePropertyChanged("UZEMNI_PLATNOST_HAV");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from UZITI_VOZIDLA_KOD, and each raises only its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UZITI_VOZIDLA {
            get {
                return this.UZITI_VOZIDLAField;
            }
            set {
                if ((object.ReferenceEquals(this.UZITI_VOZIDLAField, value) != true)) {
                    this.UZITI_VOZIDLAField = value;
                    this.RaisePropertyChanged("UZITI_VOZIDLA");
                }
            }
        }
        
        /// <summary>
        /// Follows UZITI_VOZIDLA on the wire because the shorter name is its prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UZITI_VOZIDLA_KOD {
            get {
                return this.UZITI_VOZIDLA_KODField;
            }
            set {
                if ((object.ReferenceEquals(this.UZITI_VOZIDLA_KODField, value) != true)) {
                    this.UZITI_VOZIDLA_KODField = value;
                    this.RaisePropertyChanged("UZITI_VOZIDLA_KOD");
                }
            }
        }
        
        /// <summary>
        /// An ordinary string member: sent and received like the others, with no version logic in
        /// this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VERZE_PROGRAMU {
            get {
                return this.VERZE_PROGRAMUField;
            }
            set {
                if ((object.ReferenceEquals(this.VERZE_PROGRAMUField, value) != true)) {
                    this.VERZE_PROGRAMUField = value;
                    this.RaisePropertyChanged("VERZE_PROGRAMU");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. Its VINKULACE_ string companions are neither cleared nor required when
        /// it changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VINKULACE {
            get {
                return this.VINKULACEField;
            }
            set {
                if ((this.VINKULACEField.Equals(value) != true)) {
                    this.VINKULACEField = value;
                    this.RaisePropertyChanged("VINKULACE");
                }
            }
        }
        
        /// <summary>
        /// Sorts after VINKULACE (prefix) and before VINKULACE_VE_PROSPECH ('P' &lt; 'V').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VINKULACE_POUZIT_UDAJE {
            get {
                return this.VINKULACE_POUZIT_UDAJEField;
            }
            set {
                if ((object.ReferenceEquals(this.VINKULACE_POUZIT_UDAJEField, value) != true)) {
                    this.VINKULACE_POUZIT_UDAJEField = value;
                    this.RaisePropertyChanged("VINKULACE_POUZIT_UDAJE");
                }
            }
        }
        
        /// <summary>
        /// Stored verbatim; a new instance with the same text raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VINKULACE_VE_PROSPECH {
            get {
                return this.VINKULACE_VE_PROSPECHField;
            }
            set {
                if ((object.ReferenceEquals(this.VINKULACE_VE_PROSPECHField, value) != true)) {
                    this.VINKULACE_VE_PROSPECHField = value;
                    this.RaisePropertyChanged("VINKULACE_VE_PROSPECH");
                }
            }
        }
        
        /// <summary>
        /// The VLASTNIK_ members mirror the DRZITEL_ and POJISTNIK_ sets in shape, but no code here
        /// copies values between the three sets.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_ADRESA_MESTO {
            get {
                return this.VLASTNIK_ADRESA_MESTOField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_ADRESA_MESTOField, value) != true)) {
                    this.VLASTNIK_ADRESA_MESTOField = value;
                    this.RaisePropertyChanged("VLASTNIK_ADRESA_MESTO");
                }
            }
        }
        
        /// <summary>
        /// Text, so the exact characters are preserved through serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_ADRESA_PSC {
            get {
                return this.VLASTNIK_ADRESA_PSCField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_ADRESA_PSCField, value) != true)) {
                    this.VLASTNIK_ADRESA_PSCField = value;
                    this.RaisePropertyChanged("VLASTNIK_ADRESA_PSC");
                }
            }
        }
        
        /// <summary>
        /// Sorts directly before VLASTNIK_ADRESA_ULICE_CP, whose name extends it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_ADRESA_ULICE {
            get {
                return this.VLASTNIK_ADRESA_ULICEField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_ADRESA_ULICEField, value) != true)) {
                    this.VLASTNIK_ADRESA_ULICEField = value;
                    this.RaisePropertyChanged("VLASTNIK_ADRESA_ULICE");
                }
            }
        }
        
        /// <summary>
        /// The reference check means reassigning the same instance is silent, while a copy raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_ADRESA_ULICE_CP {
            get {
                return this.VLASTNIK_ADRESA_ULICE_CPField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_ADRESA_ULICE_CPField, value) != true)) {
                    this.VLASTNIK_ADRESA_ULICE_CPField = value;
                    this.RaisePropertyChanged("VLASTNIK_ADRESA_ULICE_CP");
                }
            }
        }
        
        /// <summary>
        /// A nullable date. Ticks decide equality, so a change of DateTimeKind alone is ignored and
        /// keeps the old Kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VLASTNIK_DATUM_NAROZENI_CIZINEC {
            get {
                return this.VLASTNIK_DATUM_NAROZENI_CIZINECField;
            }
            set {
                if ((this.VLASTNIK_DATUM_NAROZENI_CIZINECField.Equals(value) != true)) {
                    this.VLASTNIK_DATUM_NAROZENI_CIZINECField = value;
                    this.RaisePropertyChanged("VLASTNIK_DATUM_NAROZENI_CIZINEC");
                }
            }
        }
        
        /// <summary>
        /// Stored as passed, with no format check in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_DIC {
            get {
                return this.VLASTNIK_DICField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_DICField, value) != true)) {
                    this.VLASTNIK_DICField = value;
                    this.RaisePropertyChanged("VLASTNIK_DIC");
                }
            }
        }
        
        /// <summary>
        /// Text rather than a number, so leading zeros are kept.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_IC {
            get {
                return this.VLASTNIK_ICField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_ICField, value) != true)) {
                    this.VLASTNIK_ICField = value;
                    this.RaisePropertyChanged("VLASTNIK_IC");
                }
            }
        }
        
        /// <summary>
        /// Assigning raises PropertyChanged("VLASTNIK_JMENO") only. Related members such as
        /// VLASTNIK_PRIJMENI are not announced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_JMENO {
            get {
                return this.VLASTNIK_JMENOField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_JMENOField, value) != true)) {
                    this.VLASTNIK_JMENOField = value;
                    this.RaisePropertyChanged("VLASTNIK_JMENO");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from VLASTNIK_MOBIL_CC; the two are not combined here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_MOBIL {
            get {
                return this.VLASTNIK_MOBILField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_MOBILField, value) != true)) {
                    this.VLASTNIK_MOBILField = value;
                    this.RaisePropertyChanged("VLASTNIK_MOBIL");
                }
            }
        }
        
        /// <summary>
        /// Follows VLASTNIK_MOBIL in ordinal order because that name is its prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_MOBIL_CC {
            get {
                return this.VLASTNIK_MOBIL_CCField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_MOBIL_CCField, value) != true)) {
                    this.VLASTNIK_MOBIL_CCField = value;
                    this.RaisePropertyChanged("VLASTNIK_MOBIL_CC");
                }
            }
        }
        
        /// <summary>
        /// Null and an empty string are different references, so moving between them raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_NAZEV_FIRMY {
            get {
                return this.VLASTNIK_NAZEV_FIRMYField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_NAZEV_FIRMYField, value) != true)) {
                    this.VLASTNIK_NAZEV_FIRMYField = value;
                    this.RaisePropertyChanged("VLASTNIK_NAZEV_FIRMY");
                }
            }
        }
        
        /// <summary>
        /// VLASTNIK_OO_ members are independent strings in the order FUNKCE, JMENO, PRIJMENI,
        /// TITUL.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_OO_FUNKCE {
            get {
                return this.VLASTNIK_OO_FUNKCEField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_OO_FUNKCEField, value) != true)) {
                    this.VLASTNIK_OO_FUNKCEField = value;
                    this.RaisePropertyChanged("VLASTNIK_OO_FUNKCE");
                }
            }
        }
        
        /// <summary>
        /// If a handler throws, the exception leaves this setter after the new value is already
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_OO_JMENO {
            get {
                return this.VLASTNIK_OO_JMENOField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_OO_JMENOField, value) != true)) {
                    this.VLASTNIK_OO_JMENOField = value;
                    this.RaisePropertyChanged("VLASTNIK_OO_JMENO");
                }
            }
        }
        
        /// <summary>
        /// A plain string compared by reference, with no trimming or case folding.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_OO_PRIJMENI {
            get {
                return this.VLASTNIK_OO_PRIJMENIField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_OO_PRIJMENIField, value) != true)) {
                    this.VLASTNIK_OO_PRIJMENIField = value;
                    this.RaisePropertyChanged("VLASTNIK_OO_PRIJMENI");
                }
            }
        }
        
        /// <summary>
        /// Stays null when the element is absent from a message.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_OO_TITUL {
            get {
                return this.VLASTNIK_OO_TITULField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_OO_TITULField, value) != true)) {
                    this.VLASTNIK_OO_TITULField = value;
                    this.RaisePropertyChanged("VLASTNIK_OO_TITUL");
                }
            }
        }
        
        /// <summary>
        /// Tri-state: null, true or false, each distinct. Any move between them raises one event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VLASTNIK_PLATCE_DPH {
            get {
                return this.VLASTNIK_PLATCE_DPHField;
            }
            set {
                if ((this.VLASTNIK_PLATCE_DPHField.Equals(value) != true)) {
                    this.VLASTNIK_PLATCE_DPHField = value;
                    this.RaisePropertyChanged("VLASTNIK_PLATCE_DPH");
                }
            }
        }
        
        /// <summary>
        /// Written after VLASTNIK_PLATCE_DPH, because 'L' precedes 'R' at the second character of
        /// the suffix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_PRIJMENI {
            get {
                return this.VLASTNIK_PRIJMENIField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_PRIJMENIField, value) != true)) {
                    this.VLASTNIK_PRIJMENIField = value;
                    this.RaisePropertyChanged("VLASTNIK_PRIJMENI");
                }
            }
        }
        
        /// <summary>
        /// Stored verbatim, with no validation of its structure.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_RODNE_CISLO {
            get {
                return this.VLASTNIK_RODNE_CISLOField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_RODNE_CISLOField, value) != true)) {
                    this.VLASTNIK_RODNE_CISLOField = value;
                    this.RaisePropertyChanged("VLASTNIK_RODNE_CISLO");
                }
            }
        }
        
        /// <summary>
        /// A free string, with no lookup or normalization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_STATNI_PRISLUSNOST {
            get {
                return this.VLASTNIK_STATNI_PRISLUSNOSTField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_STATNI_PRISLUSNOSTField, value) != true)) {
                    this.VLASTNIK_STATNI_PRISLUSNOSTField = value;
                    this.RaisePropertyChanged("VLASTNIK_STATNI_PRISLUSNOST");
                }
            }
        }
        
        /// <summary>
        /// Last VLASTNIK_ member on the wire; the VOZIDLO_ members follow.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VLASTNIK_TITUL {
            get {
                return this.VLASTNIK_TITULField;
            }
            set {
                if ((object.ReferenceEquals(this.VLASTNIK_TITULField, value) != true)) {
                    this.VLASTNIK_TITULField = value;
                    this.RaisePropertyChanged("VLASTNIK_TITUL");
                }
            }
        }
        
        /// <summary>
        /// A nullable date, separate from VOZIDLO_ROK_DO_PROVOZU. Setting one never updates the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VOZIDLO_DATUM_DO_PROVOZU {
            get {
                return this.VOZIDLO_DATUM_DO_PROVOZUField;
            }
            set {
                if ((this.VOZIDLO_DATUM_DO_PROVOZUField.Equals(value) != true)) {
                    this.VOZIDLO_DATUM_DO_PROVOZUField = value;
                    this.RaisePropertyChanged("VOZIDLO_DATUM_DO_PROVOZU");
                }
            }
        }
        
        /// <summary>
        /// A code string kept apart from VOZIDLO_DRUH_PALIVA_POPIS. The two can disagree, and
        /// nothing here reconciles them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_DRUH_PALIVA_KOD {
            get {
                return this.VOZIDLO_DRUH_PALIVA_KODField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_DRUH_PALIVA_KODField, value) != true)) {
                    this.VOZIDLO_DRUH_PALIVA_KODField = value;
                    this.RaisePropertyChanged("VOZIDLO_DRUH_PALIVA_KOD");
                }
            }
        }
        
        /// <summary>
        /// Sorts before VOZIDLO_DRUH_POPIS because 'A' &lt; 'O' at the sixth character of
        /// DRUH_PALIVA versus DRUH_POPIS.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_DRUH_PALIVA_POPIS {
            get {
                return this.VOZIDLO_DRUH_PALIVA_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_DRUH_PALIVA_POPISField, value) != true)) {
                    this.VOZIDLO_DRUH_PALIVA_POPISField = value;
                    this.RaisePropertyChanged("VOZIDLO_DRUH_PALIVA_POPIS");
                }
            }
        }
        
        /// <summary>
        /// Precedes VOZIDLO_DRUH_POPIS_SINGULAR, whose name extends it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_DRUH_POPIS {
            get {
                return this.VOZIDLO_DRUH_POPISField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_DRUH_POPISField, value) != true)) {
                    this.VOZIDLO_DRUH_POPISField = value;
                    this.RaisePropertyChanged("VOZIDLO_DRUH_POPIS");
                }
            }
        }
        
        /// <summary>
        /// A separate string from VOZIDLO_DRUH_POPIS; this class derives neither from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_DRUH_POPIS_SINGULAR {
            get {
                return this.VOZIDLO_DRUH_POPIS_SINGULARField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_DRUH_POPIS_SINGULARField, value) != true)) {
                    this.VOZIDLO_DRUH_POPIS_SINGULARField = value;
                    this.RaisePropertyChanged("VOZIDLO_DRUH_POPIS_SINGULAR");
                }
            }
        }
        
        /// <summary>
        /// A nullable long with no range check, so 0 or a negative value is stored unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VOZIDLO_HMOTNOST_KG {
            get {
                return this.VOZIDLO_HMOTNOST_KGField;
            }
            set {
                if ((this.VOZIDLO_HMOTNOST_KGField.Equals(value) != true)) {
                    this.VOZIDLO_HMOTNOST_KGField = value;
                    this.RaisePropertyChanged("VOZIDLO_HMOTNOST_KG");
                }
            }
        }
        
        /// <summary>
        /// Whole numbers only. Null means not supplied, as distinct from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VOZIDLO_POCET_MIST {
            get {
                return this.VOZIDLO_POCET_MISTField;
            }
            set {
                if ((this.VOZIDLO_POCET_MISTField.Equals(value) != true)) {
                    this.VOZIDLO_POCET_MISTField = value;
                    this.RaisePropertyChanged("VOZIDLO_POCET_MIST");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from VOZIDLO_POPIS_POV, and each raises only its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_POPIS_HAV {
            get {
                return this.VOZIDLO_POPIS_HAVField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_POPIS_HAVField, value) != true)) {
                    this.VOZIDLO_POPIS_HAVField = value;
                    this.RaisePropertyChanged("VOZIDLO_POPIS_HAV");
                }
            }
        }
        
        /// <summary>
        /// Follows VOZIDLO_POPIS_HAV ('H' &lt; 'P').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_POPIS_POV {
            get {
                return this.VOZIDLO_POPIS_POVField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_POPIS_POVField, value) != true)) {
                    this.VOZIDLO_POPIS_POVField = value;
                    this.RaisePropertyChanged("VOZIDLO_POPIS_POV");
                }
            }
        }
        
        /// <summary>
        /// A long, not a date, and unrelated to VOZIDLO_DATUM_DO_PROVOZU in this class. 2010→2010
        /// is silent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VOZIDLO_ROK_DO_PROVOZU {
            get {
                return this.VOZIDLO_ROK_DO_PROVOZUField;
            }
            set {
                if ((this.VOZIDLO_ROK_DO_PROVOZUField.Equals(value) != true)) {
                    this.VOZIDLO_ROK_DO_PROVOZUField = value;
                    this.RaisePropertyChanged("VOZIDLO_ROK_DO_PROVOZU");
                }
            }
        }
        
        /// <summary>
        /// Kept as text, so spacing and letter case pass through untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_SPZ {
            get {
                return this.VOZIDLO_SPZField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_SPZField, value) != true)) {
                    this.VOZIDLO_SPZField = value;
                    this.RaisePropertyChanged("VOZIDLO_SPZ");
                }
            }
        }
        
        /// <summary>
        /// A string compared by reference; a newly built equal string raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_TOVARNI_ZNACKA {
            get {
                return this.VOZIDLO_TOVARNI_ZNACKAField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_TOVARNI_ZNACKAField, value) != true)) {
                    this.VOZIDLO_TOVARNI_ZNACKAField = value;
                    this.RaisePropertyChanged("VOZIDLO_TOVARNI_ZNACKA");
                }
            }
        }
        
        /// <summary>
        /// Sorts before VOZIDLO_TP_SERIE ('C' &lt; 'S') and before VOZIDLO_TYP_MODEL ('P' &lt;
        /// 'Y').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_TP_CISLO {
            get {
                return this.VOZIDLO_TP_CISLOField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_TP_CISLOField, value) != true)) {
                    this.VOZIDLO_TP_CISLOField = value;
                    this.RaisePropertyChanged("VOZIDLO_TP_CISLO");
                }
            }
        }
        
        /// <summary>
        /// An independent string with no link to VOZIDLO_TP_CISLO enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_TP_SERIE {
            get {
                return this.VOZIDLO_TP_SERIEField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_TP_SERIEField, value) != true)) {
                    this.VOZIDLO_TP_SERIEField = value;
                    this.RaisePropertyChanged("VOZIDLO_TP_SERIE");
                }
            }
        }
        
        /// <summary>
        /// Stored verbatim; null when absent from the message.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_TYP_MODEL {
            get {
                return this.VOZIDLO_TYP_MODELField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_TYP_MODELField, value) != true)) {
                    this.VOZIDLO_TYP_MODELField = value;
                    this.RaisePropertyChanged("VOZIDLO_TYP_MODEL");
                }
            }
        }
        
        /// <summary>
        /// A nullable long that can take any Int64 value, negative included. Null→0 raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VOZIDLO_UJETO_KM {
            get {
                return this.VOZIDLO_UJETO_KMField;
            }
            set {
                if ((this.VOZIDLO_UJETO_KMField.Equals(value) != true)) {
                    this.VOZIDLO_UJETO_KMField = value;
                    this.RaisePropertyChanged("VOZIDLO_UJETO_KM");
                }
            }
        }
        
        /// <summary>
        /// No length or character check here, so any string is accepted and sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOZIDLO_VIN {
            get {
                return this.VOZIDLO_VINField;
            }
            set {
                if ((object.ReferenceEquals(this.VOZIDLO_VINField, value) != true)) {
                    this.VOZIDLO_VINField = value;
                    this.RaisePropertyChanged("VOZIDLO_VIN");
                }
            }
        }
        
        /// <summary>
        /// A whole number stored as is. Equal values are ignored by the Equals check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VOZIDLO_VYKON_KW {
            get {
                return this.VOZIDLO_VYKON_KWField;
            }
            set {
                if ((this.VOZIDLO_VYKON_KWField.Equals(value) != true)) {
                    this.VOZIDLO_VYKON_KWField = value;
                    this.RaisePropertyChanged("VOZIDLO_VYKON_KW");
                }
            }
        }
        
        /// <summary>
        /// The last VOZIDLO_ member in ordinal order ('Z' after 'V'); VYBAVA follows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VOZIDLO_ZDVIHOVY_OBJEM {
            get {
                return this.VOZIDLO_ZDVIHOVY_OBJEMField;
            }
            set {
                if ((this.VOZIDLO_ZDVIHOVY_OBJEMField.Equals(value) != true)) {
                    this.VOZIDLO_ZDVIHOVY_OBJEMField = value;
                    this.RaisePropertyChanged("VOZIDLO_ZDVIHOVY_OBJEM");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. The individual VYBAVA_ members are not cleared or changed when it
        /// changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA {
            get {
                return this.VYBAVAField;
            }
            set {
                if ((this.VYBAVAField.Equals(value) != true)) {
                    this.VYBAVAField = value;
                    this.RaisePropertyChanged("VYBAVA");
                }
            }
        }
        
        /// <summary>
        /// Sorts directly after VYBAVA, whose name is its prefix. Null, true and false are
        /// distinct.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_ABS {
            get {
                return this.VYBAVA_ABSField;
            }
            set {
                if ((this.VYBAVA_ABSField.Equals(value) != true)) {
                    this.VYBAVA_ABSField = value;
                    this.RaisePropertyChanged("VYBAVA_ABS");
                }
            }
        }
        
        /// <summary>
        /// A string, unlike the flag-typed VYBAVA_ members, so it can hold any text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_AIRBAG {
            get {
                return this.VYBAVA_AIRBAGField;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_AIRBAGField, value) != true)) {
                    this.VYBAVA_AIRBAGField = value;
                    this.RaisePropertyChanged("VYBAVA_AIRBAG");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. True→false raises, false→false is silent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_ALARM {
            get {
                return this.VYBAVA_ALARMField;
            }
            set {
                if ((this.VYBAVA_ALARMField.Equals(value) != true)) {
                    this.VYBAVA_ALARMField = value;
                    this.RaisePropertyChanged("VYBAVA_ALARM");
                }
            }
        }
        
        /// <summary>
        /// Follows VYBAVA_ALARM ('L' &lt; 'U').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_AUTOMAT {
            get {
                return this.VYBAVA_AUTOMATField;
            }
            set {
                if ((this.VYBAVA_AUTOMATField.Equals(value) != true)) {
                    this.VYBAVA_AUTOMATField = value;
                    this.RaisePropertyChanged("VYBAVA_AUTOMAT");
                }
            }
        }
        
        /// <summary>
        /// A string; comparison by reference decides whether to store and raise.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_CD_MENIC {
            get {
                return this.VYBAVA_CD_MENICField;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_CD_MENICField, value) != true)) {
                    this.VYBAVA_CD_MENICField = value;
                    this.RaisePropertyChanged("VYBAVA_CD_MENIC");
                }
            }
        }
        
        /// <summary>
        /// Sorts after VYBAVA_CD_MENIC ('D' &lt; 'E') and before VYBAVA_CS_VYHRIVANE ('E' &lt;
        /// 'S').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_CENTRAL_ZAMEK {
            get {
                return this.VYBAVA_CENTRAL_ZAMEKField;
            }
            set {
                if ((this.VYBAVA_CENTRAL_ZAMEKField.Equals(value) != true)) {
                    this.VYBAVA_CENTRAL_ZAMEKField = value;
                    this.RaisePropertyChanged("VYBAVA_CENTRAL_ZAMEK");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. A stored null replaced by false raises, because the two are unequal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_CS_VYHRIVANE {
            get {
                return this.VYBAVA_CS_VYHRIVANEField;
            }
            set {
                if ((this.VYBAVA_CS_VYHRIVANEField.Equals(value) != true)) {
                    this.VYBAVA_CS_VYHRIVANEField = value;
                    this.RaisePropertyChanged("VYBAVA_CS_VYHRIVANE");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of every other VYBAVA_ member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_DISKY_LITINA {
            get {
                return this.VYBAVA_DISKY_LITINAField;
            }
            set {
                if ((this.VYBAVA_DISKY_LITINAField.Equals(value) != true)) {
                    this.VYBAVA_DISKY_LITINAField = value;
                    this.RaisePropertyChanged("VYBAVA_DISKY_LITINA");
                }
            }
        }
        
        /// <summary>
        /// Follows VYBAVA_DISKY_LITINA ('I' &lt; 'V').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_DVD {
            get {
                return this.VYBAVA_DVDField;
            }
            set {
                if ((this.VYBAVA_DVDField.Equals(value) != true)) {
                    this.VYBAVA_DVDField = value;
                    this.RaisePropertyChanged("VYBAVA_DVD");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. Setting the current value again raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_EDS {
            get {
                return this.VYBAVA_EDSField;
            }
            set {
                if ((this.VYBAVA_EDSField.Equals(value) != true)) {
                    this.VYBAVA_EDSField = value;
                    this.RaisePropertyChanged("VYBAVA_EDS");
                }
            }
        }
        
        /// <summary>
        /// Precedes VYBAVA_ELEKTRO_OKNA_ZADNI ('P' &lt; 'Z') and VYBAVA_ELEKTRO_SEDADLA ('O' &lt;
        /// 'S').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_ELEKTRO_OKNA_PREDNI {
            get {
                return this.VYBAVA_ELEKTRO_OKNA_PREDNIField;
            }
            set {
                if ((this.VYBAVA_ELEKTRO_OKNA_PREDNIField.Equals(value) != true)) {
                    this.VYBAVA_ELEKTRO_OKNA_PREDNIField = value;
                    this.RaisePropertyChanged("VYBAVA_ELEKTRO_OKNA_PREDNI");
                }
            }
        }
        
        /// <summary>
        /// Set independently of VYBAVA_ELEKTRO_OKNA_PREDNI; each raises its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_ELEKTRO_OKNA_ZADNI {
            get {
                return this.VYBAVA_ELEKTRO_OKNA_ZADNIField;
            }
            set {
                if ((this.VYBAVA_ELEKTRO_OKNA_ZADNIField.Equals(value) != true)) {
                    this.VYBAVA_ELEKTRO_OKNA_ZADNIField = value;
                    this.RaisePropertyChanged("VYBAVA_ELEKTRO_OKNA_ZADNI");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag; null is a valid stored value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_ELEKTRO_SEDADLA {
            get {
                return this.VYBAVA_ELEKTRO_SEDADLAField;
            }
            set {
                if ((this.VYBAVA_ELEKTRO_SEDADLAField.Equals(value) != true)) {
                    this.VYBAVA_ELEKTRO_SEDADLAField = value;
                    this.RaisePropertyChanged("VYBAVA_ELEKTRO_SEDADLA");
                }
            }
        }
        
        /// <summary>
        /// Follows VYBAVA_ELEKTRO_SEDADLA ('L' &lt; 'S' at the second character).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_ESP {
            get {
                return this.VYBAVA_ESPField;
            }
            set {
                if ((this.VYBAVA_ESPField.Equals(value) != true)) {
                    this.VYBAVA_ESPField = value;
                    this.RaisePropertyChanged("VYBAVA_ESP");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. Null→true raises once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_HANDS_FREE {
            get {
                return this.VYBAVA_HANDS_FREEField;
            }
            set {
                if ((this.VYBAVA_HANDS_FREEField.Equals(value) != true)) {
                    this.VYBAVA_HANDS_FREEField = value;
                    this.RaisePropertyChanged("VYBAVA_HANDS_FREE");
                }
            }
        }
        
        /// <summary>
        /// Stored and announced only on a real change of state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_IMMOBILIZER {
            get {
                return this.VYBAVA_IMMOBILIZERField;
            }
            set {
                if ((this.VYBAVA_IMMOBILIZERField.Equals(value) != true)) {
                    this.VYBAVA_IMMOBILIZERField = value;
                    this.RaisePropertyChanged("VYBAVA_IMMOBILIZER");
                }
            }
        }
        
        /// <summary>
        /// The VYBAVA_JINA_ slots are independent strings. Their single-digit suffixes keep 1
        /// through 9 in numeric order under ordinal sorting.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_1 {
            get {
                return this.VYBAVA_JINA_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_1Field, value) != true)) {
                    this.VYBAVA_JINA_1Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_1");
                }
            }
        }
        
        /// <summary>
        /// Set without regard to the other JINA_ slots; nothing compacts or reorders them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_2 {
            get {
                return this.VYBAVA_JINA_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_2Field, value) != true)) {
                    this.VYBAVA_JINA_2Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_2");
                }
            }
        }
        
        /// <summary>
        /// A string compared by reference, so an equal copy still raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_3 {
            get {
                return this.VYBAVA_JINA_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_3Field, value) != true)) {
                    this.VYBAVA_JINA_3Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_3");
                }
            }
        }
        
        /// <summary>
        /// Stays null when the element is absent from a message.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_4 {
            get {
                return this.VYBAVA_JINA_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_4Field, value) != true)) {
                    this.VYBAVA_JINA_4Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_4");
                }
            }
        }
        
        /// <summary>
        /// Stored verbatim, with no trimming.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_5 {
            get {
                return this.VYBAVA_JINA_5Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_5Field, value) != true)) {
                    this.VYBAVA_JINA_5Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_5");
                }
            }
        }
        
        /// <summary>
        /// Null and an empty string are different states here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_6 {
            get {
                return this.VYBAVA_JINA_6Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_6Field, value) != true)) {
                    this.VYBAVA_JINA_6Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_6");
                }
            }
        }
        
        /// <summary>
        /// Changing it raises only PropertyChanged("VYBAVA_JINA_7").
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_7 {
            get {
                return this.VYBAVA_JINA_7Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_7Field, value) != true)) {
                    this.VYBAVA_JINA_7Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_7");
                }
            }
        }
        
        /// <summary>
        /// Reassigning the same instance is silent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_8 {
            get {
                return this.VYBAVA_JINA_8Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_8Field, value) != true)) {
                    this.VYBAVA_JINA_8Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_8");
                }
            }
        }
        
        /// <summary>
        /// The last JINA_ slot. It follows VYBAVA_JINA_8 and precedes VYBAVA_KLIMA_AUTO ('J' &lt;
        /// 'K').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_JINA_9 {
            get {
                return this.VYBAVA_JINA_9Field;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_JINA_9Field, value) != true)) {
                    this.VYBAVA_JINA_9Field = value;
                    this.RaisePropertyChanged("VYBAVA_JINA_9");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from VYBAVA_KLIMA_MANUAL, so both can be true at once; nothing here makes
        /// them exclusive.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_KLIMA_AUTO {
            get {
                return this.VYBAVA_KLIMA_AUTOField;
            }
            set {
                if ((this.VYBAVA_KLIMA_AUTOField.Equals(value) != true)) {
                    this.VYBAVA_KLIMA_AUTOField = value;
                    this.RaisePropertyChanged("VYBAVA_KLIMA_AUTO");
                }
            }
        }
        
        /// <summary>
        /// Follows VYBAVA_KLIMA_AUTO ('A' &lt; 'M').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_KLIMA_MANUAL {
            get {
                return this.VYBAVA_KLIMA_MANUALField;
            }
            set {
                if ((this.VYBAVA_KLIMA_MANUALField.Equals(value) != true)) {
                    this.VYBAVA_KLIMA_MANUALField = value;
                    this.RaisePropertyChanged("VYBAVA_KLIMA_MANUAL");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag; false→null raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_KOZENE_POTAHY {
            get {
                return this.VYBAVA_KOZENE_POTAHYField;
            }
            set {
                if ((this.VYBAVA_KOZENE_POTAHYField.Equals(value) != true)) {
                    this.VYBAVA_KOZENE_POTAHYField = value;
                    this.RaisePropertyChanged("VYBAVA_KOZENE_POTAHY");
                }
            }
        }
        
        /// <summary>
        /// Stored regardless of the fuel members under VOZIDLO_; no cross-check is made.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_LPG {
            get {
                return this.VYBAVA_LPGField;
            }
            set {
                if ((this.VYBAVA_LPGField.Equals(value) != true)) {
                    this.VYBAVA_LPGField = value;
                    this.RaisePropertyChanged("VYBAVA_LPG");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. Only a real change of state is stored and announced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_MECH_ZABEZP_RAD_PAKY {
            get {
                return this.VYBAVA_MECH_ZABEZP_RAD_PAKYField;
            }
            set {
                if ((this.VYBAVA_MECH_ZABEZP_RAD_PAKYField.Equals(value) != true)) {
                    this.VYBAVA_MECH_ZABEZP_RAD_PAKYField = value;
                    this.RaisePropertyChanged("VYBAVA_MECH_ZABEZP_RAD_PAKY");
                }
            }
        }
        
        /// <summary>
        /// Sorts between VYBAVA_MECH_ZABEZP_RAD_PAKY and VYBAVA_MLHOVKY ('E' &lt; 'L' at the second
        /// character).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_METALIZA {
            get {
                return this.VYBAVA_METALIZAField;
            }
            set {
                if ((this.VYBAVA_METALIZAField.Equals(value) != true)) {
                    this.VYBAVA_METALIZAField = value;
                    this.RaisePropertyChanged("VYBAVA_METALIZA");
                }
            }
        }
        
        /// <summary>
        /// Independent tri-state flag.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_MLHOVKY {
            get {
                return this.VYBAVA_MLHOVKYField;
            }
            set {
                if ((this.VYBAVA_MLHOVKYField.Equals(value) != true)) {
                    this.VYBAVA_MLHOVKYField = value;
                    this.RaisePropertyChanged("VYBAVA_MLHOVKY");
                }
            }
        }
        
        /// <summary>
        /// Setting true when true is already held does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_NAVIGACE {
            get {
                return this.VYBAVA_NAVIGACEField;
            }
            set {
                if ((this.VYBAVA_NAVIGACEField.Equals(value) != true)) {
                    this.VYBAVA_NAVIGACEField = value;
                    this.RaisePropertyChanged("VYBAVA_NAVIGACE");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag stored on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_NOSIC_PATE_DVERE {
            get {
                return this.VYBAVA_NOSIC_PATE_DVEREField;
            }
            set {
                if ((this.VYBAVA_NOSIC_PATE_DVEREField.Equals(value) != true)) {
                    this.VYBAVA_NOSIC_PATE_DVEREField = value;
                    this.RaisePropertyChanged("VYBAVA_NOSIC_PATE_DVERE");
                }
            }
        }
        
        /// <summary>
        /// Sorts before VYBAVA_PNEU_ATYPICKE ('A' &lt; 'N').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_PARKOVACI_ASISTENT {
            get {
                return this.VYBAVA_PARKOVACI_ASISTENTField;
            }
            set {
                if ((this.VYBAVA_PARKOVACI_ASISTENTField.Equals(value) != true)) {
                    this.VYBAVA_PARKOVACI_ASISTENTField = value;
                    this.RaisePropertyChanged("VYBAVA_PARKOVACI_ASISTENT");
                }
            }
        }
        
        /// <summary>
        /// A string, not a flag, so content is compared by reference only.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_PNEU_ATYPICKE {
            get {
                return this.VYBAVA_PNEU_ATYPICKEField;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_PNEU_ATYPICKEField, value) != true)) {
                    this.VYBAVA_PNEU_ATYPICKEField = value;
                    this.RaisePropertyChanged("VYBAVA_PNEU_ATYPICKE");
                }
            }
        }
        
        /// <summary>
        /// Precedes VYBAVA_POHON_4WD ('D' &lt; 'H' at the third character).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_PODEL_STRESNI_NOSIC {
            get {
                return this.VYBAVA_PODEL_STRESNI_NOSICField;
            }
            set {
                if ((this.VYBAVA_PODEL_STRESNI_NOSICField.Equals(value) != true)) {
                    this.VYBAVA_PODEL_STRESNI_NOSICField = value;
                    this.RaisePropertyChanged("VYBAVA_PODEL_STRESNI_NOSIC");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag; null→false raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_POHON_4WD {
            get {
                return this.VYBAVA_POHON_4WDField;
            }
            set {
                if ((this.VYBAVA_POHON_4WDField.Equals(value) != true)) {
                    this.VYBAVA_POHON_4WDField = value;
                    this.RaisePropertyChanged("VYBAVA_POHON_4WD");
                }
            }
        }
        
        /// <summary>
        /// Precedes VYBAVA_RADIO_CD, whose name extends it. Both are strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_RADIO {
            get {
                return this.VYBAVA_RADIOField;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_RADIOField, value) != true)) {
                    this.VYBAVA_RADIOField = value;
                    this.RaisePropertyChanged("VYBAVA_RADIO");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from VYBAVA_RADIO; each raises its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VYBAVA_RADIO_CD {
            get {
                return this.VYBAVA_RADIO_CDField;
            }
            set {
                if ((object.ReferenceEquals(this.VYBAVA_RADIO_CDField, value) != true)) {
                    this.VYBAVA_RADIO_CDField = value;
                    this.RaisePropertyChanged("VYBAVA_RADIO_CD");
                }
            }
        }
        
        /// <summary>
        /// Sorts before VYBAVA_SEDADLA_VYHRIVANA_PREDNI ('A' &lt; 'E').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI {
            get {
                return this.VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENIField;
            }
            set {
                if ((this.VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENIField.Equals(value) != true)) {
                    this.VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENIField = value;
                    this.RaisePropertyChanged("VYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag, separate from VYBAVA_ELEKTRO_SEDADLA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_SEDADLA_VYHRIVANA_PREDNI {
            get {
                return this.VYBAVA_SEDADLA_VYHRIVANA_PREDNIField;
            }
            set {
                if ((this.VYBAVA_SEDADLA_VYHRIVANA_PREDNIField.Equals(value) != true)) {
                    this.VYBAVA_SEDADLA_VYHRIVANA_PREDNIField = value;
                    this.RaisePropertyChanged("VYBAVA_SEDADLA_VYHRIVANA_PREDNI");
                }
            }
        }
        
        /// <summary>
        /// The STRESNI_ members sort BOX, NOSIC, OKNO_ELEKTRICKE, OKNO_MECHANICKE.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_STRESNI_BOX {
            get {
                return this.VYBAVA_STRESNI_BOXField;
            }
            set {
                if ((this.VYBAVA_STRESNI_BOXField.Equals(value) != true)) {
                    this.VYBAVA_STRESNI_BOXField = value;
                    this.RaisePropertyChanged("VYBAVA_STRESNI_BOX");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of VYBAVA_PODEL_STRESNI_NOSIC.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_STRESNI_NOSIC {
            get {
                return this.VYBAVA_STRESNI_NOSICField;
            }
            set {
                if ((this.VYBAVA_STRESNI_NOSICField.Equals(value) != true)) {
                    this.VYBAVA_STRESNI_NOSICField = value;
                    this.RaisePropertyChanged("VYBAVA_STRESNI_NOSIC");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from VYBAVA_STRESNI_OKNO_MECHANICKE, so both can be set at once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_STRESNI_OKNO_ELEKTRICKE {
            get {
                return this.VYBAVA_STRESNI_OKNO_ELEKTRICKEField;
            }
            set {
                if ((this.VYBAVA_STRESNI_OKNO_ELEKTRICKEField.Equals(value) != true)) {
                    this.VYBAVA_STRESNI_OKNO_ELEKTRICKEField = value;
                    this.RaisePropertyChanged("VYBAVA_STRESNI_OKNO_ELEKTRICKE");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag; true→null raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_STRESNI_OKNO_MECHANICKE {
            get {
                return this.VYBAVA_STRESNI_OKNO_MECHANICKEField;
            }
            set {
                if ((this.VYBAVA_STRESNI_OKNO_MECHANICKEField.Equals(value) != true)) {
                    this.VYBAVA_STRESNI_OKNO_MECHANICKEField = value;
                    this.RaisePropertyChanged("VYBAVA_STRESNI_OKNO_MECHANICKE");
                }
            }
        }
        
        /// <summary>
        /// Follows the STRESNI_ members ('S' &lt; 'T').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_TAZNE_ZARIZENI {
            get {
                return this.VYBAVA_TAZNE_ZARIZENIField;
            }
            set {
                if ((this.VYBAVA_TAZNE_ZARIZENIField.Equals(value) != true)) {
                    this.VYBAVA_TAZNE_ZARIZENIField = value;
                    this.RaisePropertyChanged("VYBAVA_TAZNE_ZARIZENI");
                }
            }
        }
        
        /// <summary>
        /// Setting the value already held leaves the field alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_TEMPOMAT {
            get {
                return this.VYBAVA_TEMPOMATField;
            }
            set {
                if ((this.VYBAVA_TEMPOMATField.Equals(value) != true)) {
                    this.VYBAVA_TEMPOMATField = value;
                    this.RaisePropertyChanged("VYBAVA_TEMPOMAT");
                }
            }
        }
        
        /// <summary>
        /// The last VYBAVA_ member; VYVOZNI_RZ follows it ('B' &lt; 'V' at the third character).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYBAVA_XENON_SVETLOMETY {
            get {
                return this.VYBAVA_XENON_SVETLOMETYField;
            }
            set {
                if ((this.VYBAVA_XENON_SVETLOMETYField.Equals(value) != true)) {
                    this.VYBAVA_XENON_SVETLOMETYField = value;
                    this.RaisePropertyChanged("VYBAVA_XENON_SVETLOMETY");
                }
            }
        }
        
        /// <summary>
        /// A tri-state flag. Null means not supplied.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VYVOZNI_RZ {
            get {
                return this.VYVOZNI_RZField;
            }
            set {
                if ((this.VYVOZNI_RZField.Equals(value) != true)) {
                    this.VYVOZNI_RZField = value;
                    this.RaisePropertyChanged("VYVOZNI_RZ");
                }
            }
        }
        
        /// <summary>
        /// Independent of PATH_TO_PDF_ZELENA_KARTA; this class never sets one from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ZELENA_KARTA {
            get {
                return this.ZELENA_KARTAField;
            }
            set {
                if ((this.ZELENA_KARTAField.Equals(value) != true)) {
                    this.ZELENA_KARTAField = value;
                    this.RaisePropertyChanged("ZELENA_KARTA");
                }
            }
        }
        
        /// <summary>
        /// The ZIVU_ amounts are nullable longs, stored and announced independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ZIVU_POJISTNA_CASTKA {
            get {
                return this.ZIVU_POJISTNA_CASTKAField;
            }
            set {
                if ((this.ZIVU_POJISTNA_CASTKAField.Equals(value) != true)) {
                    this.ZIVU_POJISTNA_CASTKAField = value;
                    this.RaisePropertyChanged("ZIVU_POJISTNA_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Precedes ZIVU_SPLATKA ('R' &lt; 'S').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ZIVU_ROCNI_SPLATKA {
            get {
                return this.ZIVU_ROCNI_SPLATKAField;
            }
            set {
                if ((this.ZIVU_ROCNI_SPLATKAField.Equals(value) != true)) {
                    this.ZIVU_ROCNI_SPLATKAField = value;
                    this.RaisePropertyChanged("ZIVU_ROCNI_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// Not derived from ZIVU_ROCNI_SPLATKA; each is set on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ZIVU_SPLATKA {
            get {
                return this.ZIVU_SPLATKAField;
            }
            set {
                if ((this.ZIVU_SPLATKAField.Equals(value) != true)) {
                    this.ZIVU_SPLATKAField = value;
                    this.RaisePropertyChanged("ZIVU_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// A string compared by reference, so an equal copy still raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZIVU_SPOLUUCAST {
            get {
                return this.ZIVU_SPOLUUCASTField;
            }
            set {
                if ((object.ReferenceEquals(this.ZIVU_SPOLUUCASTField, value) != true)) {
                    this.ZIVU_SPOLUUCASTField = value;
                    this.RaisePropertyChanged("ZIVU_SPOLUUCAST");
                }
            }
        }
        
        /// <summary>
        /// Sorts before the ZP_ members because 'U' (0x55) is lower than '_' (0x5F) in ordinal
        /// comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZPUSOB_PLATBY {
            get {
                return this.ZPUSOB_PLATBYField;
            }
            set {
                if ((object.ReferenceEquals(this.ZPUSOB_PLATBYField, value) != true)) {
                    this.ZPUSOB_PLATBYField = value;
                    this.RaisePropertyChanged("ZPUSOB_PLATBY");
                }
            }
        }
        
        /// <summary>
        /// Comes after ZPUSOB_PLATBY on the wire despite the shorter name, because of that '_'
        /// versus 'U' ordering.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ZP_POJISTNA_CASTKA {
            get {
                return this.ZP_POJISTNA_CASTKAField;
            }
            set {
                if ((this.ZP_POJISTNA_CASTKAField.Equals(value) != true)) {
                    this.ZP_POJISTNA_CASTKAField = value;
                    this.RaisePropertyChanged("ZP_POJISTNA_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// A nullable long. 500→null raises, and null→null does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ZP_ROCNI_CASTKA {
            get {
                return this.ZP_ROCNI_CASTKAField;
            }
            set {
                if ((this.ZP_ROCNI_CASTKAField.Equals(value) != true)) {
                    this.ZP_ROCNI_CASTKAField = value;
                    this.RaisePropertyChanged("ZP_ROCNI_CASTKA");
                }
            }
        }
        
        /// <summary>
        /// Independent of ZP_ROCNI_CASTKA and of SUM_SPLATKA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ZP_SPLATKA {
            get {
                return this.ZP_SPLATKAField;
            }
            set {
                if ((this.ZP_SPLATKAField.Equals(value) != true)) {
                    this.ZP_SPLATKAField = value;
                    this.RaisePropertyChanged("ZP_SPLATKA");
                }
            }
        }
        
        /// <summary>
        /// The last data member on the wire. It is stored verbatim and announced on a reference
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZP_SPOLUUCAST {
            get {
                return this.ZP_SPOLUUCASTField;
            }
            set {
                if ((object.ReferenceEquals(this.ZP_SPOLUUCASTField, value) != true)) {
                    this.ZP_SPOLUUCASTField = value;
                    this.RaisePropertyChanged("ZP_SPOLUUCAST");
                }
            }
        }
        
        /// <summary>
        /// The add accessor reads the current delegate, builds a combined one with
        /// Delegate.Combine, and installs it with Interlocked.CompareExchange only if the field
        /// still holds what was read. If another thread changed the field meanwhile,
        /// CompareExchange returns that newer delegate and the loop retries from it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                global::System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                do {
                    prevPropertyChanged = propertyChanged;
                    // Delegate.Combine(null, value) returns value itself. Combining the same
                    // handler twice adds it twice, so it is then invoked twice per change.
                    global::System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = 
							((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(prevPropertyChanged, value)));
                    // Example: threads adding A and B to an empty list both read null. One
                    // installs A; the other gets A back instead of null, recombines A with B, and
                    // succeeds on its second pass.
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, prevPropertyChanged);
                }
                while ((propertyChanged != prevPropertyChanged));
            }
            // Mirrors add with Delegate.Remove, which takes out the last occurrence of the
            // handler. Removing a handler that is not subscribed leaves the list unchanged, and
            // removing the only one leaves the field null.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                global::System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                do {
                    prevPropertyChanged = propertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = 
							((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(prevPropertyChanged, value)));
                    // On success, CompareExchange returns the value that was read, which ends the
                    // loop. A mismatch means a concurrent add or remove happened, and the removal
                    // is redone on the newer list.
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, prevPropertyChanged);
                }
                while ((propertyChanged != prevPropertyChanged));
            }
        }
        
        /// <summary>
        /// Called by every data-member setter after the field is written. Copying the field into a
        /// local means a concurrent removal cannot turn it null between the check and the call,
        /// which would otherwise throw NullReferenceException.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the calling thread, in subscription order, with
                // this object as sender. An exception from one handler stops the rest and
                // propagates out of the setter that called here.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
