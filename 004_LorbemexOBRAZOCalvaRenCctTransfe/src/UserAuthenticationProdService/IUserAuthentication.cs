namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.teamsystem.com/CS/2015/03", ConfigurationName="UserAuthenticationProdService.IUserAuthentication")]
    internal interface IUserAuthentication {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/BasicAuthentication", ReplyAction="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/BasicAuthenticationRe" +
            "sponse")]
        Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.AuthenticationOutputDC BasicAuthentication([System.ServiceModel.MessageParameterAttribute(Name="BasicAuthentication")] Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.BasicAuthenticationInputDC BasicAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/BasicAuthentication", ReplyAction="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/BasicAuthenticationRe" +
            "sponse")]
        System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.AuthenticationOutputDC> BasicAuthenticationAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.BasicAuthenticationInputDC BasicAuthentication);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/GetTicketResponse")]
        Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.TicketOutputDC GetTicket(Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/GetTicketResponse")]
        System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.TicketOutputDC> GetTicketAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/DigestAuthentication", ReplyAction="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/DigestAuthenticationR" +
            "esponse")]
        Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.AuthenticationOutputDC DigestAuthentication([System.ServiceModel.MessageParameterAttribute(Name="DigestAuthentication")] Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.DigestAuthenticationInputDC DigestAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/DigestAuthentication", ReplyAction="http://www.teamsystem.com/CS/2015/03/IUserAuthentication/DigestAuthenticationR" +
            "esponse")]
        System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.AuthenticationOutputDC> DigestAuthenticationAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService.DigestAuthenticationInputDC DigestAuthentication);
    }
}
