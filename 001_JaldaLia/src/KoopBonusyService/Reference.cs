#pragma warning disable 1591

namespace JaldaLia.KoopBonusyService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="dbsObcan", WrapperNamespace="http://knz.app.golem.ws.aisservis.cz/", IsWrapped=true)]
    public class dbsObcanRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krestniJmeno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public druhVozidlaZKType druhVozidlaZK;
        
        public dbsObcanRequest() {
        }
        
        public dbsObcanRequest(string rc, string krestniJmeno, druhVozidlaZKType druhVozidlaZK) {
            this.rc = rc;
            this.krestniJmeno = krestniJmeno;
            this.druhVozidlaZK = druhVozidlaZK;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="dbsResponse", WrapperNamespace="http://knz.app.golem.ws.aisservis.cz/", IsWrapped=true)]
    public class dbsObcanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dbsResponseResponse response;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dbsResponseData data;
        
        public dbsObcanResponse() {
        }
        
        public dbsObcanResponse(dbsResponseResponse response, string message, dbsResponseData data) {
            this.response = response;
            this.message = message;
            this.data = data;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="dbsFirma", WrapperNamespace="http://knz.app.golem.ws.aisservis.cz/", IsWrapped=true)]
    public class dbsFirmaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ic;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public druhVozidlaZKType druhVozidlaZK;
        
        public dbsFirmaRequest() {
        }
        
        public dbsFirmaRequest(string ic, druhVozidlaZKType druhVozidlaZK) {
            this.ic = ic;
            this.druhVozidlaZK = druhVozidlaZK;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DbsPortClient : System.ServiceModel.ClientBase<DbsPort>, DbsPort {
        
        public DbsPortClient() {
        }
        
        public DbsPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DbsPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DbsPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DbsPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JaldaLia.KoopBonusyService.dbsObcanResponse DbsPort.dbsObcan(JaldaLia.KoopBonusyService.dbsObcanRequest request) {
            return base.Channel.dbsObcan(request);
        }
        
        public dbsResponseResponse dbsObcan(string rc, string krestniJmeno, druhVozidlaZKType druhVozidlaZK, out string message, out dbsResponseData data) {
            JaldaLia.KoopBonusyService.dbsObcanRequest inValue = new JaldaLia.KoopBonusyService.dbsObcanRequest();
            inValue.rc = rc;
            inValue.krestniJmeno = krestniJmeno;
            inValue.druhVozidlaZK = druhVozidlaZK;
            JaldaLia.KoopBonusyService.dbsObcanResponse retVal = ((DbsPort)(this)).dbsObcan(inValue);
            message = retVal.message;
            data = retVal.data;
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JaldaLia.KoopBonusyService.dbsObcanResponse DbsPort.dbsFirma(JaldaLia.KoopBonusyService.dbsFirmaRequest request) {
            return base.Channel.dbsFirma(request);
        }
        
        public dbsResponseResponse dbsFirma(string ic, druhVozidlaZKType druhVozidlaZK, out string message, out dbsResponseData data) {
            JaldaLia.KoopBonusyService.dbsFirmaRequest inValue = new JaldaLia.KoopBonusyService.dbsFirmaRequest();
            inValue.ic = ic;
            inValue.druhVozidlaZK = druhVozidlaZK;
            JaldaLia.KoopBonusyService.dbsObcanResponse retVal = ((DbsPort)(this)).dbsFirma(inValue);
            message = retVal.message;
            data = retVal.data;
            return retVal.response;
        }
    }
}
#pragma warning restore 1591
