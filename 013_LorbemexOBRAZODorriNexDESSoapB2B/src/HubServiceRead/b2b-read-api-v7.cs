namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="health_request", WrapperNamespace="http://schema.read.b2b.hub.teamsystem.com/v7", IsWrapped=true)]
    internal class health {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class healthResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=0)] public string health_response;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Auth {
        [XmlElement(Order=0)] public string appName;
        [XmlElement(Order=1)] public string id;
        [XmlElement(Order=2)] public string securityToken;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Filter {
        [XmlArray(Order=0)] [XmlArrayItem("identifier", IsNullable=false)] public Identifier[] identifiers;
        [XmlElement(Order=1)] public string flowType;
        [XmlElement(Order=2)] public string fileId;
        [XmlElement(Order=3)] public string transmitterId;
        [XmlElement("senderIds", Order=4)] public string[] senderIds;
        [XmlElement("recipientIds", Order=5)] public string[] recipientIds;
        [XmlElement(Order=6)] public string statusName;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Identifier {
        [XmlElement(Order=0)] public string hubId;
        [XmlElement(Order=1)] public string batchId;
        [XmlElement(Order=2)] public string packageId;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Pagination {
        [XmlElement(Order=0)] public int page;
        [XmlElement(Order=1)] public int size;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Page {
        [XmlElement(Order=0)] public int totalPages;
        [XmlElement(Order=1)] public long totalElements;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Document {
        [XmlElement(Order=0)] public Identifier identifier;
        [XmlElement(Order=1)] public string transmitterId;
        [XmlElement(Order=2)] public string senderId;
        [XmlElement(Order=3)] public string senderName;
        [XmlElement(Order=4)] public string recipientId;
        [XmlElement(Order=5)] public string flowType;
        [XmlElement(Order=6)] public Metadata metadata;
        [XmlElement(IsNullable=true, Order=7)] public System.Nullable<System.DateTime> receiptDate;
        [XmlArray(Order=8)] [XmlArrayItem("item", IsNullable=false)] public MapStatusListItem[] status;
        [XmlElement(DataType="base64Binary", Order=9)] public byte[] content;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Metadata {
        [XmlElement(Order=0)] public string id;
        [XmlElement(Order=1)] public string name;
        [XmlElement(Order=2)] public System.DateTime date;
        [XmlIgnore] public bool dateSpecified;
        [XmlElement(Order=3)] public long size;
        [XmlElement(Order=4)] public string annotation;
    }

    [XmlType(AnonymousType=true, Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class MapStatusListItem {
        [XmlElement(Order=0)] public string key;
        [XmlArray(Order=1)] [XmlArrayItem("status", IsNullable=false)] public Status[] value;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class Status {
        [XmlElement(Order=0)] public string name;
        [XmlElement(Order=1)] public long timestamp;
        [XmlElement(Order=2)] public string description;
    }

    // The faults also carry their DataContract name: Mono reads fault details with the
    // DataContractSerializer.
    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    [System.Runtime.Serialization.DataContract(Name="genericError", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class GenericError {
        [XmlElement(Order=0), System.Runtime.Serialization.DataMember(Order=0)] public string code;
        [XmlElement(Order=1), System.Runtime.Serialization.DataMember(Order=1)] public string message;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    [System.Runtime.Serialization.DataContract(Name="validationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class ValidationException {
        [XmlElement(Order=0), System.Runtime.Serialization.DataMember(Order=0)] public string code;
        [XmlElement(Order=1), System.Runtime.Serialization.DataMember(Order=1)] public string message;
    }

    [XmlType(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    [System.Runtime.Serialization.DataContract(Name="authenticationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
    public partial class AuthenticationException {
        [XmlElement(Order=0), System.Runtime.Serialization.DataMember(Order=0)] public string code;
        [XmlElement(Order=1), System.Runtime.Serialization.DataMember(Order=1)] public string message;
    }
}
