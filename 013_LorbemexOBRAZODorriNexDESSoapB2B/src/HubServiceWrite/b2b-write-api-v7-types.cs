namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceWrite
{
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "acceptFiles_response", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class acceptFilesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public string version;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "rejectFiles_response", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class rejectFilesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public string version;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "confirmDownloads_response", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class confirmDownloadsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public string version;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "sendAction_response", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class sendActionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public string version;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "shareFile_response", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class shareFileResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public string version;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "health_request", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class health
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    internal class healthResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public string health_response;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Auth
    {
        [XmlElement(Order = 0)] public string appName;
        [XmlElement(Order = 1)] public string id;
        [XmlElement(Order = 2)] public string securityToken;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Reason
    {
        [XmlElement(Order = 0)] public string hubId;
        [XmlElement(Order = 1)] public string description;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Entry
    {
        [XmlElement(Order = 0)] public string name;
        [XmlElement(Order = 1)] public string value;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Upload
    {
        [XmlElement(Order = 0)] public string senderId;
        [XmlElement(Order = 1)] public string recipientId;
        [XmlArray(Order = 2)] [XmlArrayItem("file", IsNullable = false)] public File[] files;
        [XmlElement(Order = 3)] public Flow flow;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class File
    {
        [XmlElement(Order = 0)] public string id;
        [XmlElement(Order = 1)] public string name;
        [XmlElement(Order = 2)] public System.DateTime date;
        [XmlIgnore] public bool dateSpecified;
        [XmlElement(Order = 3)] public string annotation;
        [XmlElement(DataType = "base64Binary", Order = 4)] public byte[] content;
        [XmlElement(Order = 5)] public string hubId;
        [XmlArray(Order = 6)] [XmlArrayItem("attachment", IsNullable = false)] public Attachment[] attachments;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Attachment
    {
        [XmlElement(Order = 0)] public string name;
        [XmlElement(DataType = "base64Binary", Order = 1)] public byte[] content;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Flow
    {
        [XmlElement(Order = 0)] public string type;
        [XmlArray(Order = 1)] [XmlArrayItem("entry", IsNullable = false)] public Entry[] extraData;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Document
    {
        [XmlElement(Order = 0)] public Identifier identifier;
        [XmlElement(Order = 1)] public Status status;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Identifier
    {
        [XmlElement(Order = 0)] public string hubId;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class Status
    {
        [XmlElement(Order = 0)] public string name;
        [XmlElement(Order = 1)] public long timestamp;
    }

    // The faults also carry their DataContract name: Mono reads fault details with the
    // DataContractSerializer.
    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    [System.Runtime.Serialization.DataContract(Name = "genericError", Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class GenericError
    {
        [XmlElement(Order = 0), System.Runtime.Serialization.DataMember(Order = 0)] public string code;
        [XmlElement(Order = 1), System.Runtime.Serialization.DataMember(Order = 1)] public string message;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    [System.Runtime.Serialization.DataContract(Name = "validationException", Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class ValidationException
    {
        [XmlElement(Order = 0), System.Runtime.Serialization.DataMember(Order = 0)] public string code;
        [XmlElement(Order = 1), System.Runtime.Serialization.DataMember(Order = 1)] public string message;
    }

    [XmlType(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    [System.Runtime.Serialization.DataContract(Name = "authenticationException", Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7")]
    public partial class AuthenticationException
    {
        [XmlElement(Order = 0), System.Runtime.Serialization.DataMember(Order = 0)] public string code;
        [XmlElement(Order = 1), System.Runtime.Serialization.DataMember(Order = 1)] public string message;
    }
}
