namespace JaldaLia.WebServices.Axa {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebServices.Axa.ICkpService")]
    public interface ICkpService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICkpService/GetBonusMalus", ReplyAction="http://tempuri.org/ICkpService/GetBonusMalusResponse")]
        BonusMalusResponse GetBonusMalus(BonusMalusRequest bonusMalusRequest);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Utils.VehicleCategory", Namespace="http://schemas.datacontract.org/2004/07/CKP.Toolkit")]
    public enum UtilsVehicleCategory : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        N1 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        M1 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        O1 = 3,
    }
}
