namespace JaldaLia.ServiceReferenceAutoVIP {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenceInfo", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public partial class LicenceInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string AccessTokenCIS3Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string ErrorField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private bool LicenceAutoVIPField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private bool LicenceVNPField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private bool PristupCIS3Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessTokenCIS3 {
            get { return this.AccessTokenCIS3Field; }
            set { if ((object.ReferenceEquals(this.AccessTokenCIS3Field, value) != true)) { this.AccessTokenCIS3Field = value; this.RaisePropertyChanged("AccessTokenCIS3"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error {
            get { return this.ErrorField; }
            set { if ((object.ReferenceEquals(this.ErrorField, value) != true)) { this.ErrorField = value; this.RaisePropertyChanged("Error"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LicenceAutoVIP {
            get { return this.LicenceAutoVIPField; }
            set { if ((this.LicenceAutoVIPField.Equals(value) != true)) { this.LicenceAutoVIPField = value; this.RaisePropertyChanged("LicenceAutoVIP"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LicenceVNP {
            get { return this.LicenceVNPField; }
            set { if ((this.LicenceVNPField.Equals(value) != true)) { this.LicenceVNPField = value; this.RaisePropertyChanged("LicenceVNP"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PristupCIS3 {
            get { return this.PristupCIS3Field; }
            set { if ((this.PristupCIS3Field.Equals(value) != true)) { this.PristupCIS3Field = value; this.RaisePropertyChanged("PristupCIS3"); } }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>Policyholder as the service knows him: the street fields carry the street and the house number.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AvipPojisteny", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public partial class AvipPojisteny : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_JMENOField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_MESTOField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_PRIJMENIField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_PSCField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_TELEFONField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_TITULField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_ULICEField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KORESP_ADRESA_ULICE_CPField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_ADRESA_ULICEField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_BANKA_1Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_BANKA_2Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_BANKA_3Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_DICField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_EMAILField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_MOBILField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_MOBIL_CCField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_OO_FUNKCEField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_OO_JMENOField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_OO_PRIJMENIField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_OO_TITULField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_STATNI_PRISLUSNOSTField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string POJISTNIK_TITULField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_JMENO {
            get { return this.KORESP_ADRESA_JMENOField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_JMENOField, value) != true)) { this.KORESP_ADRESA_JMENOField = value; this.RaisePropertyChanged("KORESP_ADRESA_JMENO"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_MESTO {
            get { return this.KORESP_ADRESA_MESTOField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_MESTOField, value) != true)) { this.KORESP_ADRESA_MESTOField = value; this.RaisePropertyChanged("KORESP_ADRESA_MESTO"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_PRIJMENI {
            get { return this.KORESP_ADRESA_PRIJMENIField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_PRIJMENIField, value) != true)) { this.KORESP_ADRESA_PRIJMENIField = value; this.RaisePropertyChanged("KORESP_ADRESA_PRIJMENI"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_PSC {
            get { return this.KORESP_ADRESA_PSCField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_PSCField, value) != true)) { this.KORESP_ADRESA_PSCField = value; this.RaisePropertyChanged("KORESP_ADRESA_PSC"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_TELEFON {
            get { return this.KORESP_ADRESA_TELEFONField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_TELEFONField, value) != true)) { this.KORESP_ADRESA_TELEFONField = value; this.RaisePropertyChanged("KORESP_ADRESA_TELEFON"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_TITUL {
            get { return this.KORESP_ADRESA_TITULField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_TITULField, value) != true)) { this.KORESP_ADRESA_TITULField = value; this.RaisePropertyChanged("KORESP_ADRESA_TITUL"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_ULICE {
            get { return this.KORESP_ADRESA_ULICEField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_ULICEField, value) != true)) { this.KORESP_ADRESA_ULICEField = value; this.RaisePropertyChanged("KORESP_ADRESA_ULICE"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KORESP_ADRESA_ULICE_CP {
            get { return this.KORESP_ADRESA_ULICE_CPField; }
            set { if ((object.ReferenceEquals(this.KORESP_ADRESA_ULICE_CPField, value) != true)) { this.KORESP_ADRESA_ULICE_CPField = value; this.RaisePropertyChanged("KORESP_ADRESA_ULICE_CP"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_ADRESA_ULICE {
            get { return this.POJISTNIK_ADRESA_ULICEField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_ADRESA_ULICEField, value) != true)) { this.POJISTNIK_ADRESA_ULICEField = value; this.RaisePropertyChanged("POJISTNIK_ADRESA_ULICE"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_BANKA_1 {
            get { return this.POJISTNIK_BANKA_1Field; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_BANKA_1Field, value) != true)) { this.POJISTNIK_BANKA_1Field = value; this.RaisePropertyChanged("POJISTNIK_BANKA_1"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_BANKA_2 {
            get { return this.POJISTNIK_BANKA_2Field; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_BANKA_2Field, value) != true)) { this.POJISTNIK_BANKA_2Field = value; this.RaisePropertyChanged("POJISTNIK_BANKA_2"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_BANKA_3 {
            get { return this.POJISTNIK_BANKA_3Field; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_BANKA_3Field, value) != true)) { this.POJISTNIK_BANKA_3Field = value; this.RaisePropertyChanged("POJISTNIK_BANKA_3"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_DIC {
            get { return this.POJISTNIK_DICField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_DICField, value) != true)) { this.POJISTNIK_DICField = value; this.RaisePropertyChanged("POJISTNIK_DIC"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_EMAIL {
            get { return this.POJISTNIK_EMAILField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_EMAILField, value) != true)) { this.POJISTNIK_EMAILField = value; this.RaisePropertyChanged("POJISTNIK_EMAIL"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_MOBIL {
            get { return this.POJISTNIK_MOBILField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_MOBILField, value) != true)) { this.POJISTNIK_MOBILField = value; this.RaisePropertyChanged("POJISTNIK_MOBIL"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_MOBIL_CC {
            get { return this.POJISTNIK_MOBIL_CCField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_MOBIL_CCField, value) != true)) { this.POJISTNIK_MOBIL_CCField = value; this.RaisePropertyChanged("POJISTNIK_MOBIL_CC"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_FUNKCE {
            get { return this.POJISTNIK_OO_FUNKCEField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_OO_FUNKCEField, value) != true)) { this.POJISTNIK_OO_FUNKCEField = value; this.RaisePropertyChanged("POJISTNIK_OO_FUNKCE"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_JMENO {
            get { return this.POJISTNIK_OO_JMENOField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_OO_JMENOField, value) != true)) { this.POJISTNIK_OO_JMENOField = value; this.RaisePropertyChanged("POJISTNIK_OO_JMENO"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_PRIJMENI {
            get { return this.POJISTNIK_OO_PRIJMENIField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_OO_PRIJMENIField, value) != true)) { this.POJISTNIK_OO_PRIJMENIField = value; this.RaisePropertyChanged("POJISTNIK_OO_PRIJMENI"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_OO_TITUL {
            get { return this.POJISTNIK_OO_TITULField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_OO_TITULField, value) != true)) { this.POJISTNIK_OO_TITULField = value; this.RaisePropertyChanged("POJISTNIK_OO_TITUL"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_STATNI_PRISLUSNOST {
            get { return this.POJISTNIK_STATNI_PRISLUSNOSTField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_STATNI_PRISLUSNOSTField, value) != true)) { this.POJISTNIK_STATNI_PRISLUSNOSTField = value; this.RaisePropertyChanged("POJISTNIK_STATNI_PRISLUSNOST"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POJISTNIK_TITUL {
            get { return this.POJISTNIK_TITULField; }
            set { if ((object.ReferenceEquals(this.POJISTNIK_TITULField, value) != true)) { this.POJISTNIK_TITULField = value; this.RaisePropertyChanged("POJISTNIK_TITUL"); } }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PridelenaCislaSmluvParameters", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public partial class PridelenaCislaSmluvParameters : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string EvidencniCisloField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KodPojistovnyField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private int PocetField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string RegistracniCisloField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EvidencniCislo {
            get { return this.EvidencniCisloField; }
            set { if ((object.ReferenceEquals(this.EvidencniCisloField, value) != true)) { this.EvidencniCisloField = value; this.RaisePropertyChanged("EvidencniCislo"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KodPojistovny {
            get { return this.KodPojistovnyField; }
            set { if ((object.ReferenceEquals(this.KodPojistovnyField, value) != true)) { this.KodPojistovnyField = value; this.RaisePropertyChanged("KodPojistovny"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Pocet {
            get { return this.PocetField; }
            set { if ((this.PocetField.Equals(value) != true)) { this.PocetField = value; this.RaisePropertyChanged("Pocet"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegistracniCislo {
            get { return this.RegistracniCisloField; }
            set { if ((object.ReferenceEquals(this.RegistracniCisloField, value) != true)) { this.RegistracniCisloField = value; this.RaisePropertyChanged("RegistracniCislo"); } }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>Contract numbers handed out to one insurer, separated by ';'.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PridelenaCislaSmluv", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public partial class PridelenaCislaSmluv : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string CislaSmluvField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string KodPojistovnyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CislaSmluv {
            get { return this.CislaSmluvField; }
            set { if ((object.ReferenceEquals(this.CislaSmluvField, value) != true)) { this.CislaSmluvField = value; this.RaisePropertyChanged("CislaSmluv"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KodPojistovny {
            get { return this.KodPojistovnyField; }
            set { if ((object.ReferenceEquals(this.KodPojistovnyField, value) != true)) { this.KodPojistovnyField = value; this.RaisePropertyChanged("KodPojistovny"); } }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
