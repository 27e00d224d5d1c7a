using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica.AnagraficaService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aziendeList_request", WrapperNamespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", IsWrapped=true)]
    internal class aziendeList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("id", DataType="token")]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=2)]
        public long dataUltimaModifica;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=3)]
        public int pagina;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=4)]
        public int elementi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=5)]
        public string ordine;
        
        public aziendeList() {
        }
        
        public aziendeList(Auth auth, string[] id, long dataUltimaModifica, int pagina, int elementi, string ordine) {
            this.auth = auth;
            this.id = id;
            this.dataUltimaModifica = dataUltimaModifica;
            this.pagina = pagina;
            this.elementi = elementi;
            this.ordine = ordine;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aziendeList_response", WrapperNamespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", IsWrapped=true)]
    internal class aziendeListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=0)]
        public long elementiTotali;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("azienda", IsNullable=false)]
        public Azienda[] aziende;
        
        public aziendeListResponse() {
        }
        
        public aziendeListResponse(long elementiTotali, Azienda[] aziende) {
            this.elementiTotali = elementiTotali;
            this.aziende = aziende;
        }
    }
}

#pragma warning restore 1591
