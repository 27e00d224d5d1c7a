namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceWrite
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", WrapperName = "acceptFiles_re" +
        "quest", IsWrapped = true)]
    internal class acceptFiles
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public Auth auth;

        [System.Xml.Serialization.XmlArrayItemAttribute("reason", IsNullable = false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 1)]
        public Reason[] reasons;

        public acceptFiles()
        {
        }

        public acceptFiles(Auth auth, Reason[] reasons)
        {
            this.auth = auth;
            this.reasons = reasons;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", WrapperName = "rejectFiles_re" +
        "quest", IsWrapped = true)]
    internal class rejectFiles
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public Auth auth;

        [System.Xml.Serialization.XmlArrayItemAttribute("reason", IsNullable = false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 1)]
        public Reason[] reasons;

        public rejectFiles()
        {
        }

        public rejectFiles(Auth auth, Reason[] reasons)
        {
            this.auth = auth;
            this.reasons = reasons;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", WrapperName = "confirmDownloads_" +
        "request", IsWrapped = true)]
    internal class confirmDownloads
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public Auth auth;

        [System.Xml.Serialization.XmlArrayItemAttribute("hubId", DataType = "token", IsNullable = false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 1)]
        public string[] hubIds;

        public confirmDownloads()
        {
        }

        public confirmDownloads(Auth auth, string[] hubIds)
        {
            this.auth = auth;
            this.hubIds = hubIds;
        }
    }
}
