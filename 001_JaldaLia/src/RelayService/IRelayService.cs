namespace JaldaLia.RelayService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RelayService.IRelayService")]
    public interface IRelayService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRelayService/RelayMessage", ReplyAction="http://tempuri.org/IRelayService/RelayMessageResponse")]
        bool RelayMessage(JaldaLia.RelayService.RelayMessage msg);
    }
}
