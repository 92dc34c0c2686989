namespace JaldaLia.ServiceReferenceAutoVIP {
    using System;
    
    
    /// <summary>
    /// Client of the back-office service; the default constructor takes its endpoint from the
    /// configuration (contract "ServiceReferenceAutoVIP.IServicesAutoVIP").
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServicesAutoVIPClient : System.ServiceModel.ClientBase<JaldaLia.ServiceReferenceAutoVIP.IServicesAutoVIP>, JaldaLia.ServiceReferenceAutoVIP.IServicesAutoVIP {
        
        public ServicesAutoVIPClient() {
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.LicenceInfo ValidateLicence(string registracniCislo, string evidencniCislo, string hardwareId, string osVersion) {
            return base.Channel.ValidateLicence(registracniCislo, evidencniCislo, hardwareId, osVersion);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.PridelenaCislaSmluv PridelitCislaSmluv(JaldaLia.ServiceReferenceAutoVIP.PridelenaCislaSmluvParameters parameters) {
            return base.Channel.PridelitCislaSmluv(parameters);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.StatusCode SendDataAvip(JaldaLia.ServiceReferenceAutoVIP.Smlouvy smlouvy) {
            return base.Channel.SendDataAvip(smlouvy);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.Smlouvy ReceiveDataAvip(string cisloSmlouvy, string kodPojistovny) {
            return base.Channel.ReceiveDataAvip(cisloSmlouvy, kodPojistovny);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.StatusCode SendFileAvip(JaldaLia.ServiceReferenceAutoVIP.Priloha priloha) {
            return base.Channel.SendFileAvip(priloha);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.StatusCode SendDataZadanka(JaldaLia.ServiceReferenceAutoVIP.Zadanky zadanky) {
            return base.Channel.SendDataZadanka(zadanky);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.StatusCode StornoSmlouvaAvip(string cisloSmlouvy, string kodPojistovny, System.DateTime datumStorna) {
            return base.Channel.StornoSmlouvaAvip(cisloSmlouvy, kodPojistovny, datumStorna);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.ZelenaKarta ReceiveDataZelenaKarta(string cisloSmlouvy, string evidencniCislo) {
            return base.Channel.ReceiveDataZelenaKarta(cisloSmlouvy, evidencniCislo);
        }
        
        public JaldaLia.ServiceReferenceAutoVIP.AvipPojisteny ReceiveDataPojistenyAvip(string icRc, bool isRc) {
            return base.Channel.ReceiveDataPojistenyAvip(icRc, isRc);
        }
        
        public System.DateTime ReceiveDateTimeNow() {
            return base.Channel.ReceiveDateTimeNow();
        }
    }
}
