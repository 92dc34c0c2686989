namespace JaldaLia.KoopBonusyService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", ConfigurationName="KoopBonusyService.DbsPort")]
    public interface DbsPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        dbsObcanResponse dbsObcan(dbsObcanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        dbsObcanResponse dbsFirma(dbsFirmaRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/")]
    public enum druhVozidlaZKType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        A1,
        
        /// <remarks/>
        A2,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        B2,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        C1,
        
        /// <remarks/>
        C2,
        
        /// <remarks/>
        C3,
        
        /// <remarks/>
        C4,
        
        /// <remarks/>
        C5,
        
        /// <remarks/>
        C6,
        
        /// <remarks/>
        C7,
        
        /// <remarks/>
        C8,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        E1,
        
        /// <remarks/>
        E2,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        F1,
        
        /// <remarks/>
        F2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://knz.app.golem.ws.aisservis.cz/")]
    public enum dbsResponseResponse {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        ACCESS_DENIED_ERROR,
        
        /// <remarks/>
        BUSINESS_ERROR,
        
        /// <remarks/>
        INTERNAL_FATAL_ERROR,
        
        /// <remarks/>
        DB_NOT_AVAILABLE,
        
        /// <remarks/>
        CKP_RESPONSE_FAIL,
    }
}
