namespace JaldaLia.ServiceReferenceAutoVIP{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReferenceAutoVIP.IServicesAutoVIP")]
    public interface IServicesAutoVIP {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/ValidateLicence", ReplyAction="http://tempuri.org/IServicesAutoVIP/ValidateLicenceResponse")]
        JaldaLia.ServiceReferenceAutoVIP.LicenceInfo ValidateLicence(string registracniCislo, string evidencniCislo, string hardwareId, string osVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/PridelitCislaSmluv", ReplyAction="http://tempuri.org/IServicesAutoVIP/PridelitCislaSmluvResponse")]
        JaldaLia.ServiceReferenceAutoVIP.PridelenaCislaSmluv PridelitCislaSmluv(JaldaLia.ServiceReferenceAutoVIP.PridelenaCislaSmluvParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/SendDataAvip", ReplyAction="http://tempuri.org/IServicesAutoVIP/SendDataAvipResponse")]
        JaldaLia.ServiceReferenceAutoVIP.StatusCode SendDataAvip(JaldaLia.ServiceReferenceAutoVIP.Smlouvy smlouvy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/ReceiveDataAvip", ReplyAction="http://tempuri.org/IServicesAutoVIP/ReceiveDataAvipResponse")]
        JaldaLia.ServiceReferenceAutoVIP.Smlouvy ReceiveDataAvip(string cisloSmlouvy, string kodPojistovny);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/SendFileAvip", ReplyAction="http://tempuri.org/IServicesAutoVIP/SendFileAvipResponse")]
        JaldaLia.ServiceReferenceAutoVIP.StatusCode SendFileAvip(JaldaLia.ServiceReferenceAutoVIP.Priloha priloha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/SendDataZadanka", ReplyAction="http://tempuri.org/IServicesAutoVIP/SendDataZadankaResponse")]
        JaldaLia.ServiceReferenceAutoVIP.StatusCode SendDataZadanka(JaldaLia.ServiceReferenceAutoVIP.Zadanky zadanky);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/StornoSmlouvaAvip", ReplyAction="http://tempuri.org/IServicesAutoVIP/StornoSmlouvaAvipResponse")]
        JaldaLia.ServiceReferenceAutoVIP.StatusCode StornoSmlouvaAvip(string cisloSmlouvy, string kodPojistovny, System.DateTime datumStorna);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/ReceiveDataZelenaKarta", ReplyAction="http://tempuri.org/IServicesAutoVIP/ReceiveDataZelenaKartaResponse")]
        JaldaLia.ServiceReferenceAutoVIP.ZelenaKarta ReceiveDataZelenaKarta(string cisloSmlouvy, string evidencniCislo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/ReceiveDataPojistenyAvip", ReplyAction="http://tempuri.org/IServicesAutoVIP/ReceiveDataPojistenyAvipResponse")]
        JaldaLia.ServiceReferenceAutoVIP.AvipPojisteny ReceiveDataPojistenyAvip(string icRc, bool isRc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicesAutoVIP/ReceiveDateTimeNow", ReplyAction="http://tempuri.org/IServicesAutoVIP/ReceiveDateTimeNowResponse")]
        System.DateTime ReceiveDateTimeNow();
    }
}
