namespace JaldaLia.RelayService {
    using System;
    
    
    /// <summary>
    /// Client of the mail relay; HelperEmail builds its binding and address in code.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RelayServiceClient : System.ServiceModel.ClientBase<JaldaLia.RelayService.IRelayService>, JaldaLia.RelayService.IRelayService {
        
        public RelayServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool RelayMessage(JaldaLia.RelayService.RelayMessage msg) {
            return base.Channel.RelayMessage(msg);
        }
    }
}
