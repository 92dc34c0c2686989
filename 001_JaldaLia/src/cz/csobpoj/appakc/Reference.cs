namespace JaldaLia.cz.csobpoj.appakc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public enum EStruktura {
        
        /// <remarks/>
        PS,
        
        /// <remarks/>
        POJISTENI,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public enum ETypOsoby {
        
        /// <remarks/>
        FYZICKA,
        
        /// <remarks/>
        PRAVNICKA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public enum EVysledekVzniku {
        
        /// <remarks/>
        PS_PRIJATA,
        
        /// <remarks/>
        PS_CHYBNA,
        
        /// <remarks/>
        CHYBA_SJEDNANI,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public enum EVysledekZiskaniBmOpv {
        
        /// <remarks/>
        DATA_NALEZENA,
        
        /// <remarks/>
        NEUSPECH,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public enum EVysledekZiskaniToleranceUzivatele {
        
        /// <remarks/>
        DATA_NALEZENA,
        
        /// <remarks/>
        NEUSPECH,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.rozhraniIV.balicky.csobp.cz")]
    public enum EVysledekZmenaHesla {
        
        /// <remarks/>
        USPECH_HESLO_ZMENENO,
        
        /// <remarks/>
        NEUSPECH,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void vznikPsIvCompletedEventHandler(object sender, vznikPsIvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void overeniSlevovehoKuponuIvCompletedEventHandler(object sender, overeniSlevovehoKuponuIvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void vypocetPojistnehoSplatkaPsIvCompletedEventHandler(object sender, vypocetPojistnehoSplatkaPsIvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ziskejSlevuBmOpvCompletedEventHandler(object sender, ziskejSlevuBmOpvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ziskejToleranciUzivateleCompletedEventHandler(object sender, ziskejToleranciUzivateleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void zmenaHeslaCompletedEventHandler(object sender, zmenaHeslaCompletedEventArgs e);
}
