namespace JaldaLia.cz.csobpoj.appakc {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BalickyRozhraniIvWsSoap11Binding", Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public class BalickyRozhraniIvWs : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback vypocetPojistnehoSplatkaPsIvOperationCompleted;
        
        private System.Threading.SendOrPostCallback vznikPsIvOperationCompleted;
        
        private System.Threading.SendOrPostCallback overeniSlevovehoKuponuIvOperationCompleted;
        
        private System.Threading.SendOrPostCallback ziskejSlevuBmOpvOperationCompleted;
        
        private System.Threading.SendOrPostCallback ziskejToleranciUzivateleOperationCompleted;
        
        private System.Threading.SendOrPostCallback zmenaHeslaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public BalickyRozhraniIvWs() {
            this.Url = global::JaldaLia.Properties.Settings.Default.AutoVIP_cz_csobpoj_appakc_BalickyRozhraniIvWs;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event vypocetPojistnehoSplatkaPsIvCompletedEventHandler vypocetPojistnehoSplatkaPsIvCompleted;
        
        public event vznikPsIvCompletedEventHandler vznikPsIvCompleted;
        
        public event overeniSlevovehoKuponuIvCompletedEventHandler overeniSlevovehoKuponuIvCompleted;
        
        public event ziskejSlevuBmOpvCompletedEventHandler ziskejSlevuBmOpvCompleted;
        
        public event ziskejToleranciUzivateleCompletedEventHandler ziskejToleranciUzivateleCompleted;
        
        public event zmenaHeslaCompletedEventHandler zmenaHeslaCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vypocetPojistnehoSplatkaPsIv", RequestNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", ResponseNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("pojistne", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public PojistneSplatka[] vypocetPojistnehoSplatkaPsIv([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] LoginChoice login, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string xmlData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool vypocetMinimalnihoPojistneho, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool vypocetMinimalnihoPojistnehoSpecified) {
            object[] results = this.Invoke("vypocetPojistnehoSplatkaPsIv", new object[] {
                        login,
                        xmlData,
                        vypocetMinimalnihoPojistneho,
                        vypocetMinimalnihoPojistnehoSpecified});
            return ((PojistneSplatka[])(results[0]));
        }
        
        public void vypocetPojistnehoSplatkaPsIvAsync(LoginChoice login, string xmlData, bool vypocetMinimalnihoPojistneho, bool vypocetMinimalnihoPojistnehoSpecified) {
            this.vypocetPojistnehoSplatkaPsIvAsync(login, xmlData, vypocetMinimalnihoPojistneho, vypocetMinimalnihoPojistnehoSpecified, null);
        }
        
        public void vypocetPojistnehoSplatkaPsIvAsync(LoginChoice login, string xmlData, bool vypocetMinimalnihoPojistneho, bool vypocetMinimalnihoPojistnehoSpecified, object userState) {
            if ((this.vypocetPojistnehoSplatkaPsIvOperationCompleted == null)) {
                this.vypocetPojistnehoSplatkaPsIvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvypocetPojistnehoSplatkaPsIvOperationCompleted);
            }
            this.InvokeAsync("vypocetPojistnehoSplatkaPsIv", new object[] {
                        login,
                        xmlData,
                        vypocetMinimalnihoPojistneho,
                        vypocetMinimalnihoPojistnehoSpecified}, this.vypocetPojistnehoSplatkaPsIvOperationCompleted, userState);
        }
        
        private void OnvypocetPojistnehoSplatkaPsIvOperationCompleted(object arg) {
            if ((this.vypocetPojistnehoSplatkaPsIvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vypocetPojistnehoSplatkaPsIvCompleted(this, new vypocetPojistnehoSplatkaPsIvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vznikPsIv", RequestNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", ResponseNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vysledek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EVysledekVzniku vznikPsIv([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] LoginChoice login, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string xmlData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] decimal kontrolniCistePojistneZaPs, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool kontrolniCistePojistneZaPsSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool vratTisky, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", IsNullable=true)] out string cisloNavrhu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] out string info, [System.Xml.Serialization.XmlElementAttribute("dokumenty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] out DokumentSecDoc[] dokumenty) {
            object[] results = this.Invoke("vznikPsIv", new object[] {
                        login,
                        xmlData,
                        kontrolniCistePojistneZaPs,
                        kontrolniCistePojistneZaPsSpecified,
                        vratTisky});
            cisloNavrhu = ((string)(results[1]));
            info = ((string)(results[2]));
            dokumenty = ((DokumentSecDoc[])(results[3]));
            return ((EVysledekVzniku)(results[0]));
        }
        
        public void vznikPsIvAsync(LoginChoice login, string xmlData, decimal kontrolniCistePojistneZaPs, bool kontrolniCistePojistneZaPsSpecified, bool vratTisky) {
            this.vznikPsIvAsync(login, xmlData, kontrolniCistePojistneZaPs, kontrolniCistePojistneZaPsSpecified, vratTisky, null);
        }
        
        public void vznikPsIvAsync(LoginChoice login, string xmlData, decimal kontrolniCistePojistneZaPs, bool kontrolniCistePojistneZaPsSpecified, bool vratTisky, object userState) {
            if ((this.vznikPsIvOperationCompleted == null)) {
                this.vznikPsIvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvznikPsIvOperationCompleted);
            }
            this.InvokeAsync("vznikPsIv", new object[] {
                        login,
                        xmlData,
                        kontrolniCistePojistneZaPs,
                        kontrolniCistePojistneZaPsSpecified,
                        vratTisky}, this.vznikPsIvOperationCompleted, userState);
        }
        
        private void OnvznikPsIvOperationCompleted(object arg) {
            if ((this.vznikPsIvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vznikPsIvCompleted(this, new vznikPsIvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:overeniSlevovehoKuponuIv", RequestNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", ResponseNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("parametr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ParametrMapyStrStr[] overeniSlevovehoKuponuIv([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] LoginChoice login, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodKuponu) {
            object[] results = this.Invoke("overeniSlevovehoKuponuIv", new object[] {
                        login,
                        kodKuponu});
            return ((ParametrMapyStrStr[])(results[0]));
        }
        
        public void overeniSlevovehoKuponuIvAsync(LoginChoice login, string kodKuponu) {
            this.overeniSlevovehoKuponuIvAsync(login, kodKuponu, null);
        }
        
        public void overeniSlevovehoKuponuIvAsync(LoginChoice login, string kodKuponu, object userState) {
            if ((this.overeniSlevovehoKuponuIvOperationCompleted == null)) {
                this.overeniSlevovehoKuponuIvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnovereniSlevovehoKuponuIvOperationCompleted);
            }
            this.InvokeAsync("overeniSlevovehoKuponuIv", new object[] {
                        login,
                        kodKuponu}, this.overeniSlevovehoKuponuIvOperationCompleted, userState);
        }
        
        private void OnovereniSlevovehoKuponuIvOperationCompleted(object arg) {
            if ((this.overeniSlevovehoKuponuIvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.overeniSlevovehoKuponuIvCompleted(this, new overeniSlevovehoKuponuIvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:ziskejSlevuBmOpv", RequestNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", ResponseNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vysledek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EVysledekZiskaniBmOpv ziskejSlevuBmOpv([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] LoginChoice login, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BmOpvSearchParameters vyhledavaciKriteria, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out BmOpvSlevaResponse pspData) {
            object[] results = this.Invoke("ziskejSlevuBmOpv", new object[] {
                        login,
                        vyhledavaciKriteria});
            pspData = ((BmOpvSlevaResponse)(results[1]));
            return ((EVysledekZiskaniBmOpv)(results[0]));
        }
        
        public void ziskejSlevuBmOpvAsync(LoginChoice login, BmOpvSearchParameters vyhledavaciKriteria) {
            this.ziskejSlevuBmOpvAsync(login, vyhledavaciKriteria, null);
        }
        
        public void ziskejSlevuBmOpvAsync(LoginChoice login, BmOpvSearchParameters vyhledavaciKriteria, object userState) {
            if ((this.ziskejSlevuBmOpvOperationCompleted == null)) {
                this.ziskejSlevuBmOpvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnziskejSlevuBmOpvOperationCompleted);
            }
            this.InvokeAsync("ziskejSlevuBmOpv", new object[] {
                        login,
                        vyhledavaciKriteria}, this.ziskejSlevuBmOpvOperationCompleted, userState);
        }
        
        private void OnziskejSlevuBmOpvOperationCompleted(object arg) {
            if ((this.ziskejSlevuBmOpvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ziskejSlevuBmOpvCompleted(this, new ziskejSlevuBmOpvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:ziskejToleranciUzivatele", RequestNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", ResponseNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vysledek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EVysledekZiskaniToleranceUzivatele ziskejToleranciUzivatele([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] LoginChoice loginChoice, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime datumUcinnosti, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long toleranceMin, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long toleranceMax) {
            object[] results = this.Invoke("ziskejToleranciUzivatele", new object[] {
                        loginChoice,
                        datumUcinnosti});
            toleranceMin = ((long)(results[1]));
            toleranceMax = ((long)(results[2]));
            return ((EVysledekZiskaniToleranceUzivatele)(results[0]));
        }
        
        public void ziskejToleranciUzivateleAsync(LoginChoice loginChoice, System.DateTime datumUcinnosti) {
            this.ziskejToleranciUzivateleAsync(loginChoice, datumUcinnosti, null);
        }
        
        public void ziskejToleranciUzivateleAsync(LoginChoice loginChoice, System.DateTime datumUcinnosti, object userState) {
            if ((this.ziskejToleranciUzivateleOperationCompleted == null)) {
                this.ziskejToleranciUzivateleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnziskejToleranciUzivateleOperationCompleted);
            }
            this.InvokeAsync("ziskejToleranciUzivatele", new object[] {
                        loginChoice,
                        datumUcinnosti}, this.ziskejToleranciUzivateleOperationCompleted, userState);
        }
        
        private void OnziskejToleranciUzivateleOperationCompleted(object arg) {
            if ((this.ziskejToleranciUzivateleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ziskejToleranciUzivateleCompleted(this, new ziskejToleranciUzivateleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:zmenaHesla", RequestNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", ResponseNamespace="http://webservices.rozhraniIV.balicky.csobp.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vysledek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EVysledekZmenaHesla zmenaHesla([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] LoginChoice login, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string noveHeslo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] out string info) {
            object[] results = this.Invoke("zmenaHesla", new object[] {
                        login,
                        noveHeslo});
            info = ((string)(results[1]));
            return ((EVysledekZmenaHesla)(results[0]));
        }
        
        public void zmenaHeslaAsync(LoginChoice login, string noveHeslo) {
            this.zmenaHeslaAsync(login, noveHeslo, null);
        }
        
        public void zmenaHeslaAsync(LoginChoice login, string noveHeslo, object userState) {
            if ((this.zmenaHeslaOperationCompleted == null)) {
                this.zmenaHeslaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzmenaHeslaOperationCompleted);
            }
            this.InvokeAsync("zmenaHesla", new object[] {
                        login,
                        noveHeslo}, this.zmenaHeslaOperationCompleted, userState);
        }
        
        private void OnzmenaHeslaOperationCompleted(object arg) {
            if ((this.zmenaHeslaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zmenaHeslaCompleted(this, new zmenaHeslaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spolecne.webservices.rozhraniIV.balicky.csobp.cz")]
    public class LoginChoice {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("jmenoHeslo", typeof(JmenoHeslo), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("hecOec", typeof(HecOec), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spolecne.webservices.rozhraniIV.balicky.csobp.cz")]
    public class HecOec {
        
        private decimal hecField;
        
        private decimal oecField;
        
        private bool oecFieldSpecified;
        
        private string cKanaluField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal hec {
            get {
                return this.hecField;
            }
            set {
                this.hecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal oec {
            get {
                return this.oecField;
            }
            set {
                this.oecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oecSpecified {
            get {
                return this.oecFieldSpecified;
            }
            set {
                this.oecFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string cKanalu {
            get {
                return this.cKanaluField;
            }
            set {
                this.cKanaluField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public class BmOpvSlevaResponse {
        
        private decimal retizekIdField;
        
        private int rozhodnaDobaField;
        
        private string kodPojistiteleField;
        
        private string cisloPredchoziPSField;
        
        private string poradiVozidlaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal retizekId {
            get {
                return this.retizekIdField;
            }
            set {
                this.retizekIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rozhodnaDoba {
            get {
                return this.rozhodnaDobaField;
            }
            set {
                this.rozhodnaDobaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodPojistitele {
            get {
                return this.kodPojistiteleField;
            }
            set {
                this.kodPojistiteleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cisloPredchoziPS {
            get {
                return this.cisloPredchoziPSField;
            }
            set {
                this.cisloPredchoziPSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string poradiVozidla {
            get {
                return this.poradiVozidlaField;
            }
            set {
                this.poradiVozidlaField = value;
            }
        }
    }
}
