namespace JaldaLia.RelayService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelayMessage", Namespace="http://schemas.datacontract.org/2004/07/RelayService")]
    public partial class RelayMessage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string ApiKeyField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private JaldaLia.RelayService.RelayAttachment[] AttachmentsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string BodyField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private JaldaLia.RelayService.RelayAddress FromField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string SubjectField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private JaldaLia.RelayService.RelayAddress[] ToField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiKey {
            get { return this.ApiKeyField; }
            set { if ((object.ReferenceEquals(this.ApiKeyField, value) != true)) { this.ApiKeyField = value; this.RaisePropertyChanged("ApiKey"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JaldaLia.RelayService.RelayAttachment[] Attachments {
            get { return this.AttachmentsField; }
            set { if ((object.ReferenceEquals(this.AttachmentsField, value) != true)) { this.AttachmentsField = value; this.RaisePropertyChanged("Attachments"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Body {
            get { return this.BodyField; }
            set { if ((object.ReferenceEquals(this.BodyField, value) != true)) { this.BodyField = value; this.RaisePropertyChanged("Body"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JaldaLia.RelayService.RelayAddress From {
            get { return this.FromField; }
            set { if ((object.ReferenceEquals(this.FromField, value) != true)) { this.FromField = value; this.RaisePropertyChanged("From"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get { return this.SubjectField; }
            set { if ((object.ReferenceEquals(this.SubjectField, value) != true)) { this.SubjectField = value; this.RaisePropertyChanged("Subject"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JaldaLia.RelayService.RelayAddress[] To {
            get { return this.ToField; }
            set { if ((object.ReferenceEquals(this.ToField, value) != true)) { this.ToField = value; this.RaisePropertyChanged("To"); } }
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RelayAddress", Namespace="http://schemas.datacontract.org/2004/07/RelayService")]
    public partial class RelayAddress : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string DisplayNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string EmailAddressField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get { return this.DisplayNameField; }
            set { if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) { this.DisplayNameField = value; this.RaisePropertyChanged("DisplayName"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get { return this.EmailAddressField; }
            set { if ((object.ReferenceEquals(this.EmailAddressField, value) != true)) { this.EmailAddressField = value; this.RaisePropertyChanged("EmailAddress"); } }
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RelayAttachment", Namespace="http://schemas.datacontract.org/2004/07/RelayService")]
    public partial class RelayAttachment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private byte[] BytesField;
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string FileNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Bytes {
            get { return this.BytesField; }
            set { if ((object.ReferenceEquals(this.BytesField, value) != true)) { this.BytesField = value; this.RaisePropertyChanged("Bytes"); } }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get { return this.FileNameField; }
            set { if ((object.ReferenceEquals(this.FileNameField, value) != true)) { this.FileNameField = value; this.RaisePropertyChanged("FileName"); } }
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
