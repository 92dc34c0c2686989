using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace JaldaLia.cz.csobpoj.appakc {
    [XmlType(Namespace = "http://webservices.rozhraniIV.balicky.csobp.cz")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class BmOpvSearchParameters {

        private ETypOsoby typOsobyField;

        private string icoField;

        private decimal statniPrislusnostField;

        private bool statniPrislusnostFieldSpecified;

        private string rodneCisloField;

        private string jmenoField;

        private System.DateTime datumUcinnostiField;

        private DruhVozidlaBalicky druhVozidlaField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ETypOsoby typOsoby {
            get {
                return this.typOsobyField;
            }
            set {
                this.typOsobyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ico {
            get {
                return this.icoField;
            }
            set {
                this.icoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal statniPrislusnost {
            get {
                return this.statniPrislusnostField;
            }
            set {
                this.statniPrislusnostField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statniPrislusnostSpecified {
            get {
                return this.statniPrislusnostFieldSpecified;
            }
            set {
                this.statniPrislusnostFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumUcinnosti {
            get {
                return this.datumUcinnostiField;
            }
            set {
                this.datumUcinnostiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DruhVozidlaBalicky druhVozidla {
            get {
                return this.druhVozidlaField;
            }
            set {
                this.druhVozidlaField = value;
            }
        }
    }

    [XmlType(Namespace = "http://spolecne.webservices.rozhraniIV.balicky.csobp.cz")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class ParametrMapyStrStr {

        private string klicField;

        private string hodnotaField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string klic {
            get {
                return this.klicField;
            }
            set {
                this.klicField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
    }

    [XmlType(Namespace = "http://webservices.rozhraniIV.balicky.csobp.cz")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class DokumentSecDoc {

        private string jmenoField;

        private string obsahBase64Field;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obsahBase64 {
            get {
                return this.obsahBase64Field;
            }
            set {
                this.obsahBase64Field = value;
            }
        }
    }

    [XmlType(Namespace = "http://webservices.rozhraniIV.balicky.csobp.cz")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class Sleva {

        private int cisloSlevyField;

        private decimal procentoSlevyField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cisloSlevy {
            get {
                return this.cisloSlevyField;
            }
            set {
                this.cisloSlevyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal procentoSlevy {
            get {
                return this.procentoSlevyField;
            }
            set {
                this.procentoSlevyField = value;
            }
        }
    }

    [XmlType(Namespace = "http://webservices.rozhraniIV.balicky.csobp.cz")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class PojistneSplatka {

        private EStruktura strukturaField;

        private bool strukturaFieldSpecified;

        private string kodPredmetuField;

        private string kodPojisteniField;

        private string cisloKombinaceField;

        private decimal hrubeField;

        private decimal cisteField;

        private bool cisteFieldSpecified;

        private decimal splatkaField;

        private bool splatkaFieldSpecified;

        private Sleva[] slevyField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EStruktura struktura {
            get {
                return this.strukturaField;
            }
            set {
                this.strukturaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool strukturaSpecified {
            get {
                return this.strukturaFieldSpecified;
            }
            set {
                this.strukturaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodPredmetu {
            get {
                return this.kodPredmetuField;
            }
            set {
                this.kodPredmetuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodPojisteni {
            get {
                return this.kodPojisteniField;
            }
            set {
                this.kodPojisteniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cisloKombinace {
            get {
                return this.cisloKombinaceField;
            }
            set {
                this.cisloKombinaceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal hrube {
            get {
                return this.hrubeField;
            }
            set {
                this.hrubeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ciste {
            get {
                return this.cisteField;
            }
            set {
                this.cisteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cisteSpecified {
            get {
                return this.cisteFieldSpecified;
            }
            set {
                this.cisteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal splatka {
            get {
                return this.splatkaField;
            }
            set {
                this.splatkaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool splatkaSpecified {
            get {
                return this.splatkaFieldSpecified;
            }
            set {
                this.splatkaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("slevy", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public Sleva[] slevy {
            get {
                return this.slevyField;
            }
            set {
                this.slevyField = value;
            }
        }
    }

    [XmlType(Namespace = "http://spolecne.webservices.rozhraniIV.balicky.csobp.cz")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class JmenoHeslo {

        private string jmenoField;

        private string hesloField;
        private string cKanaluField;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string heslo {
            get {
                return this.hesloField;
            }
            set {
                this.hesloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cKanalu {
            get {
                return this.cKanaluField;
            }
            set {
                this.cKanaluField = value;
            }
        }
    }
}
