namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HashType", Namespace="http://schemas.datacontract.org/2004/07/KnosCS.KnownValues")]
    internal enum HashType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA256 = 1,
    }
}
