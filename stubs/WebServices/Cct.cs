// Stand-in for the CCT document-storage services that Lorbemex.OBRAZO.CalvaRen.CctTransfer calls, under
// /cct (the base URL the clients are given is https://127.0.0.1:8443/cct): UserAuthentication.svc and
// FileTransfer.svc, SOAP 1.1 as a BasicHttpBinding client sends it; dispatch on the body element, replies
// in the request's namespace. Kept in memory only.
//   BasicAuthentication {Username, Password}  -> {SecurityToken} for that user (empty user or password: fault)
//   UploadPdI {UserIdentity {Username, SecurityToken}, UploadPdI {PdI, SoggettoTitolare}}
//       the token must be one issued to Username and the PdI well-formed XML, with a SoggettoTitolare
//       that has a CodiceFiscale or PartitaIVA, else a fault; the PdI is kept
//       -> {DateChangeStatus, DateCreation, IdDoc, IdPdI, IdStatus 1, StatusName "Acquisito"}
using System.Xml.Linq;

namespace WebServicesStandIn;

public class Cct
{
    record Upload(int IdDoc, int IdPdI, string Titolare, byte[] PdI, DateTime Date);

    readonly Dictionary<string, string> _tokens = new();
    readonly List<Upload> _uploads = new();

    public void Map(IEndpointRouteBuilder app) => app.MapPost("/cct/{**service}", Soap);

    static string V(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name)?.Value;
    static XElement C(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);

    async Task Soap(HttpContext http)
    {
        var body = new MemoryStream();
        await http.Request.Body.CopyToAsync(body);
        XNamespace envelopeNs = WebServicesStandIn.Soap.Soap11, ns = XNamespace.None;
        try
        {
            var (envelope, parts) = WebServicesStandIn.Soap.Read(body.ToArray(), http.Request.ContentType);
            envelopeNs = envelope.Root.Name.Namespace;
            XElement request = C(envelope.Root, "Body")?.Elements().FirstOrDefault() ?? throw new SoapFault(null, "400", "Busta SOAP senza corpo");
            ns = request.Name.Namespace;
            XElement result;
            lock (_uploads)
                result = request.Name.LocalName switch
                {
                    "BasicAuthentication" => BasicAuthentication(C(request, "BasicAuthentication")),
                    "UploadPdI" => UploadPdI(C(request, "UserIdentity"), C(request, "UploadPdI"), parts),
                    _ => throw new SoapFault(null, "400", "Operazione non supportata: " + request.Name.LocalName),
                };
            Console.WriteLine($"cct {request.Name.LocalName}: ok");
            await WebServicesStandIn.Soap.Write(http, envelopeNs, new XElement(ns + (request.Name.LocalName + "Response"),
                new XElement(ns + (request.Name.LocalName + "Result"), result.Elements().Select(e => new XElement(ns + e.Name.LocalName, e.Nodes())))));
        }
        catch (Exception e)
        {
            Console.WriteLine($"cct: fault {e.Message}");
            await WebServicesStandIn.Soap.Write(http, envelopeNs, null, e as SoapFault ?? new SoapFault(null, "500", e.Message), ns);
        }
    }

    XElement BasicAuthentication(XElement input)
    {
        string user = V(input, "Username"), password = V(input, "Password");
        if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(password))
            throw new SoapFault(null, "401", "Nome utente e password obbligatori");
        string token = State.NewSecret(20);
        _tokens[token] = user;
        return new XElement("r", new XElement("SecurityToken", token));
    }

    XElement UploadPdI(XElement identity, XElement input, Dictionary<string, byte[]> parts)
    {
        string user = V(identity, "Username"), token = V(identity, "SecurityToken") ?? "";
        if (user == null || !_tokens.TryGetValue(token, out string owner) || !owner.Equals(user, StringComparison.OrdinalIgnoreCase))
            throw new SoapFault(null, "401", $"Token di sicurezza non valido per '{user}'");
        XElement soggetto = C(input, "SoggettoTitolare");
        string titolare = string.IsNullOrEmpty(V(soggetto, "CodiceFiscale")) ? V(soggetto, "PartitaIVA") : V(soggetto, "CodiceFiscale");
        if (string.IsNullOrEmpty(titolare))
            throw new SoapFault(null, "400", "Soggetto titolare senza codice fiscale né partita IVA");
        byte[] pdi = WebServicesStandIn.Soap.Bytes(C(input, "PdI"), parts) ?? throw new SoapFault(null, "400", "PdI mancante");
        try { XDocument.Load(new MemoryStream(pdi)); }
        catch (Exception e) { throw new SoapFault(null, "400", "PdI non valido: " + e.Message); }
        var upload = new Upload(_uploads.Count + 1, 1000 + _uploads.Count + 1, titolare, pdi, DateTime.Now);
        _uploads.Add(upload);
        string date = upload.Date.ToString("o");
        return new XElement("r", new XElement("DateChangeStatus", date), new XElement("DateCreation", date), new XElement("IdDoc", upload.IdDoc),
            new XElement("IdPdI", upload.IdPdI), new XElement("IdStatus", 1), new XElement("StatusName", "Acquisito"));
    }
}
