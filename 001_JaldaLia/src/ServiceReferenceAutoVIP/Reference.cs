namespace JaldaLia.ServiceReferenceAutoVIP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusCode", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public class StatusCode : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SuccessField;
        
        private System.ComponentModel.PropertyChangedEventHandler StatusCodePropertyChanged;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMsg {
            get {
                return this.ErrorMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMsgField, value) != true)) {
                    this.ErrorMsgField = value;
                    this.RaisePropertyChanged("ErrorMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                if ((this.SuccessField.Equals(value) != true)) {
                    this.SuccessField = value;
                    this.RaisePropertyChanged("Success");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler StatusCodePropertyChangedHandler = this.StatusCodePropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = StatusCodePropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedHandler_prev, value);
                    StatusCodePropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.StatusCodePropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)StatusCodePropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler StatusCodePropertyChangedHandler = this.StatusCodePropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = StatusCodePropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedHandler_prev, value);
                    StatusCodePropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.StatusCodePropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)StatusCodePropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler StatusCodePropertyChanged = this.StatusCodePropertyChanged;
            if ((StatusCodePropertyChanged != null)) {
                StatusCodePropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Priloha", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public class Priloha : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CisloSmlouvyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] DataSouboruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodPojistovnyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazevSouboruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TestovaciVerzeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypSouboruField;

        private System.ComponentModel.PropertyChangedEventHandler PrilohaPropertyChanged;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CisloSmlouvy {
            get {
                return this.CisloSmlouvyField;
            }
            set {
                if ((object.ReferenceEquals(this.CisloSmlouvyField, value) != true)) {
                    this.CisloSmlouvyField = value;
                    this.RaisePropertyChanged("CisloSmlouvy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] DataSouboru {
            get {
                return this.DataSouboruField;
            }
            set {
                if ((object.ReferenceEquals(this.DataSouboruField, value) != true)) {
                    this.DataSouboruField = value;
                    this.RaisePropertyChanged("DataSouboru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KodPojistovny {
            get {
                return this.KodPojistovnyField;
            }
            set {
                if ((object.ReferenceEquals(this.KodPojistovnyField, value) != true)) {
                    this.KodPojistovnyField = value;
                    this.RaisePropertyChanged("KodPojistovny");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NazevSouboru {
            get {
                return this.NazevSouboruField;
            }
            set {
                if ((object.ReferenceEquals(this.NazevSouboruField, value) != true)) {
                    this.NazevSouboruField = value;
                    this.RaisePropertyChanged("NazevSouboru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TestovaciVerze {
            get {
                return this.TestovaciVerzeField;
            }
            set {
                if ((this.TestovaciVerzeField.Equals(value) != true)) {
                    this.TestovaciVerzeField = value;
                    this.RaisePropertyChanged("TestovaciVerze");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypSouboru {
            get {
                return this.TypSouboruField;
            }
            set {
                if ((object.ReferenceEquals(this.TypSouboruField, value) != true)) {
                    this.TypSouboruField = value;
                    this.RaisePropertyChanged("TypSouboru");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PrilohaPropertyChangedHandler = this.PrilohaPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = PrilohaPropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedHandler_prev, value);
                    PrilohaPropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PrilohaPropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)PrilohaPropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PrilohaPropertyChangedHandler = this.PrilohaPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = PrilohaPropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedHandler_prev, value);
                    PrilohaPropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PrilohaPropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)PrilohaPropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler PrilohaPropertyChanged = this.PrilohaPropertyChanged;
            if ((PrilohaPropertyChanged != null)) {
                PrilohaPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Zadanky", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public class Zadanky : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CisloSmlouvyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DatumZadostiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EvidencniCisloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistitelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistnikCOPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistnikEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistnikJmenoPoverenaOsobaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistnikPrijmeniFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistnikRCICField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistnikTelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TestovaciVerzeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ZmenyField;

        private System.ComponentModel.PropertyChangedEventHandler ZadankyPropertyChanged;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CisloSmlouvy {
            get {
                return this.CisloSmlouvyField;
            }
            set {
                if ((object.ReferenceEquals(this.CisloSmlouvyField, value) != true)) {
                    this.CisloSmlouvyField = value;
                    this.RaisePropertyChanged("CisloSmlouvy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DatumZadosti {
            get {
                return this.DatumZadostiField;
            }
            set {
                if ((this.DatumZadostiField.Equals(value) != true)) {
                    this.DatumZadostiField = value;
                    this.RaisePropertyChanged("DatumZadosti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EvidencniCislo {
            get {
                return this.EvidencniCisloField;
            }
            set {
                if ((object.ReferenceEquals(this.EvidencniCisloField, value) != true)) {
                    this.EvidencniCisloField = value;
                    this.RaisePropertyChanged("EvidencniCislo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pojistitel {
            get {
                return this.PojistitelField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistitelField, value) != true)) {
                    this.PojistitelField = value;
                    this.RaisePropertyChanged("Pojistitel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PojistnikCOP {
            get {
                return this.PojistnikCOPField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistnikCOPField, value) != true)) {
                    this.PojistnikCOPField = value;
                    this.RaisePropertyChanged("PojistnikCOP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PojistnikEmail {
            get {
                return this.PojistnikEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistnikEmailField, value) != true)) {
                    this.PojistnikEmailField = value;
                    this.RaisePropertyChanged("PojistnikEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PojistnikJmenoPoverenaOsoba {
            get {
                return this.PojistnikJmenoPoverenaOsobaField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistnikJmenoPoverenaOsobaField, value) != true)) {
                    this.PojistnikJmenoPoverenaOsobaField = value;
                    this.RaisePropertyChanged("PojistnikJmenoPoverenaOsoba");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PojistnikPrijmeniFirma {
            get {
                return this.PojistnikPrijmeniFirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistnikPrijmeniFirmaField, value) != true)) {
                    this.PojistnikPrijmeniFirmaField = value;
                    this.RaisePropertyChanged("PojistnikPrijmeniFirma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PojistnikRCIC {
            get {
                return this.PojistnikRCICField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistnikRCICField, value) != true)) {
                    this.PojistnikRCICField = value;
                    this.RaisePropertyChanged("PojistnikRCIC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PojistnikTelefon {
            get {
                return this.PojistnikTelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistnikTelefonField, value) != true)) {
                    this.PojistnikTelefonField = value;
                    this.RaisePropertyChanged("PojistnikTelefon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TestovaciVerze {
            get {
                return this.TestovaciVerzeField;
            }
            set {
                if ((this.TestovaciVerzeField.Equals(value) != true)) {
                    this.TestovaciVerzeField = value;
                    this.RaisePropertyChanged("TestovaciVerze");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Zmeny {
            get {
                return this.ZmenyField;
            }
            set {
                if ((object.ReferenceEquals(this.ZmenyField, value) != true)) {
                    this.ZmenyField = value;
                    this.RaisePropertyChanged("Zmeny");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler ZadankyPropertyChangedHandler = this.ZadankyPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = ZadankyPropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedHandler_prev, value);
                    ZadankyPropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.ZadankyPropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)ZadankyPropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler ZadankyPropertyChangedHandler = this.ZadankyPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = ZadankyPropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedHandler_prev, value);
                    ZadankyPropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.ZadankyPropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)ZadankyPropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler ZadankyPropertyChanged = this.ZadankyPropertyChanged;
            if ((ZadankyPropertyChanged != null)) {
                ZadankyPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZelenaKarta", Namespace="http://schemas.datacontract.org/2004/07/cysarexCIS3.DAL.Api.Entities")]
    public class ZelenaKarta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CisloSmlouvyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DruhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DtUvedeniDoProvozuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JmenoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MestoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ObjemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlatnostDoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlatnostOdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PojistovnaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrijmeniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PscField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpzField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UliceCpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VykonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZnackaField;

        private System.ComponentModel.PropertyChangedEventHandler ZelenaKartaPropertyChanged;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CisloSmlouvy {
            get {
                return this.CisloSmlouvyField;
            }
            set {
                if ((object.ReferenceEquals(this.CisloSmlouvyField, value) != true)) {
                    this.CisloSmlouvyField = value;
                    this.RaisePropertyChanged("CisloSmlouvy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Druh {
            get {
                return this.DruhField;
            }
            set {
                if ((object.ReferenceEquals(this.DruhField, value) != true)) {
                    this.DruhField = value;
                    this.RaisePropertyChanged("Druh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DtUvedeniDoProvozu {
            get {
                return this.DtUvedeniDoProvozuField;
            }
            set {
                if ((object.ReferenceEquals(this.DtUvedeniDoProvozuField, value) != true)) {
                    this.DtUvedeniDoProvozuField = value;
                    this.RaisePropertyChanged("DtUvedeniDoProvozu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Firma {
            get {
                return this.FirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.FirmaField, value) != true)) {
                    this.FirmaField = value;
                    this.RaisePropertyChanged("Firma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Jmeno {
            get {
                return this.JmenoField;
            }
            set {
                if ((object.ReferenceEquals(this.JmenoField, value) != true)) {
                    this.JmenoField = value;
                    this.RaisePropertyChanged("Jmeno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mesto {
            get {
                return this.MestoField;
            }
            set {
                if ((object.ReferenceEquals(this.MestoField, value) != true)) {
                    this.MestoField = value;
                    this.RaisePropertyChanged("Mesto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Objem {
            get {
                return this.ObjemField;
            }
            set {
                if ((this.ObjemField.Equals(value) != true)) {
                    this.ObjemField = value;
                    this.RaisePropertyChanged("Objem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlatnostDo {
            get {
                return this.PlatnostDoField;
            }
            set {
                if ((object.ReferenceEquals(this.PlatnostDoField, value) != true)) {
                    this.PlatnostDoField = value;
                    this.RaisePropertyChanged("PlatnostDo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlatnostOd {
            get {
                return this.PlatnostOdField;
            }
            set {
                if ((object.ReferenceEquals(this.PlatnostOdField, value) != true)) {
                    this.PlatnostOdField = value;
                    this.RaisePropertyChanged("PlatnostOd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pojistovna {
            get {
                return this.PojistovnaField;
            }
            set {
                if ((object.ReferenceEquals(this.PojistovnaField, value) != true)) {
                    this.PojistovnaField = value;
                    this.RaisePropertyChanged("Pojistovna");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prijmeni {
            get {
                return this.PrijmeniField;
            }
            set {
                if ((object.ReferenceEquals(this.PrijmeniField, value) != true)) {
                    this.PrijmeniField = value;
                    this.RaisePropertyChanged("Prijmeni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psc {
            get {
                return this.PscField;
            }
            set {
                if ((object.ReferenceEquals(this.PscField, value) != true)) {
                    this.PscField = value;
                    this.RaisePropertyChanged("Psc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Spz {
            get {
                return this.SpzField;
            }
            set {
                if ((object.ReferenceEquals(this.SpzField, value) != true)) {
                    this.SpzField = value;
                    this.RaisePropertyChanged("Spz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UliceCp {
            get {
                return this.UliceCpField;
            }
            set {
                if ((object.ReferenceEquals(this.UliceCpField, value) != true)) {
                    this.UliceCpField = value;
                    this.RaisePropertyChanged("UliceCp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vin {
            get {
                return this.VinField;
            }
            set {
                if ((object.ReferenceEquals(this.VinField, value) != true)) {
                    this.VinField = value;
                    this.RaisePropertyChanged("Vin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vykon {
            get {
                return this.VykonField;
            }
            set {
                if ((this.VykonField.Equals(value) != true)) {
                    this.VykonField = value;
                    this.RaisePropertyChanged("Vykon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Znacka {
            get {
                return this.ZnackaField;
            }
            set {
                if ((object.ReferenceEquals(this.ZnackaField, value) != true)) {
                    this.ZnackaField = value;
                    this.RaisePropertyChanged("Znacka");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler ZelenaKartaPropertyChangedHandler = this.ZelenaKartaPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = ZelenaKartaPropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedHandler_prev, value);
                    ZelenaKartaPropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.ZelenaKartaPropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)ZelenaKartaPropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler ZelenaKartaPropertyChangedHandler = this.ZelenaKartaPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_prev;
                do
                {
                    PropertyChangedHandler_prev = ZelenaKartaPropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler_new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedHandler_prev, value);
                    ZelenaKartaPropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.ZelenaKartaPropertyChanged, PropertyChangedHandler_new, PropertyChangedHandler_prev);
                }
                while ((object)ZelenaKartaPropertyChangedHandler != (object)PropertyChangedHandler_prev);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler ZelenaKartaPropertyChanged = this.ZelenaKartaPropertyChanged;
            if ((ZelenaKartaPropertyChanged != null)) {
                ZelenaKartaPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
