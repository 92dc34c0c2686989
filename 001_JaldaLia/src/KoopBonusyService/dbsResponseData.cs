namespace JaldaLia.KoopBonusyService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://knz.app.golem.ws.aisservis.cz/")]
    public class dbsResponseData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int dobaTrvaniPojisteniField;
        
        private int pocetPUField;
        
        private int zaslouzenaRozhodnaDobaField;
        
        private string posledniPojistitelField;
        
        private System.DateTime posledniPUField;
        
        private string posledniCPSField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int dobaTrvaniPojisteni {
            get {
                return this.dobaTrvaniPojisteniField;
            }
            set {
                this.dobaTrvaniPojisteniField = value;
                this.RaisePropertyChanged("dobaTrvaniPojisteni");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int pocetPU {
            get {
                return this.pocetPUField;
            }
            set {
                this.pocetPUField = value;
                this.RaisePropertyChanged("pocetPU");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int zaslouzenaRozhodnaDoba {
            get {
                return this.zaslouzenaRozhodnaDobaField;
            }
            set {
                this.zaslouzenaRozhodnaDobaField = value;
                this.RaisePropertyChanged("zaslouzenaRozhodnaDoba");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string posledniPojistitel {
            get {
                return this.posledniPojistitelField;
            }
            set {
                this.posledniPojistitelField = value;
                this.RaisePropertyChanged("posledniPojistitel");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=4)]
        public System.DateTime posledniPU {
            get {
                return this.posledniPUField;
            }
            set {
                this.posledniPUField = value;
                this.RaisePropertyChanged("posledniPU");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string posledniCPS {
            get {
                return this.posledniCPSField;
            }
            set {
                this.posledniCPSField = value;
                this.RaisePropertyChanged("posledniCPS");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
