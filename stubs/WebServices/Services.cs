// Stand-in for the DorriNex web services: dispatch of the SOAP operations on the body element's
// local name, replies in the request's own namespace; sign-in (auth v1), anagrafica v3 and
// e-fattura v1 from the data files, Liquidazione IVA v2, TsInterface and the FSM10 REST call.
// The hub operations are in Hub.cs.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml;
using System.Xml.Linq;

namespace WebServicesStandIn;

public record Sede(string Indirizzo, string Cap, string Citta, string Provincia, string Nazione);
public record Ufficio(string Id, string Descrizione, DateTime DataUltimaModifica, Sede Sede, List<Ufficio> Uffici);
public record Azienda(string CodiceFiscale, string PartitaIva, string RagioneSociale, string Tipologia, DateTime DataUltimaModifica,
                      Sede SedeLegale, List<Ufficio> Uffici, List<string> Commercialisti);
public record Credenziale(string Id, string Secret);
public record Anagrafica(List<Credenziale> Credenziali, List<Azienda> Aziende, List<Azienda> Commercialisti);
public record Codifica(string Codice, string Descrizione, Dictionary<string, string> Extra);
public record Dialetto(JsonObject Versione, List<Codifica> CodiciIVA, List<Codifica> Incoterms, List<Codifica> ScontiMaggiorazioni,
                       List<Codifica> SpeseAccessorie, List<Codifica> TipiPagamento, List<Codifica> Caratteristiche,
                       List<Codifica> TipiDocumento, List<Codifica> TrattamentiFiscali);

public partial class Services
{
    const string HubVersion = "7";
    readonly State _state;
    readonly Anagrafica _anagrafica;
    readonly Dialetto _dialetto;
    readonly Dictionary<string, Func<XElement, XElement>> _operations;
    XNamespace _ns;
    Dictionary<string, byte[]> _parts;
    string _baseUrl;

    public Services(State state, string dataDirectory)
    {
        _state = state;
        var json = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        _anagrafica = JsonSerializer.Deserialize<Anagrafica>(File.ReadAllText(Path.Combine(dataDirectory, "anagrafica.json")), json);
        _dialetto = JsonSerializer.Deserialize<Dialetto>(File.ReadAllText(Path.Combine(dataDirectory, "efattura.json")), json);
        _operations = new()
        {
            ["listFiles_request"] = r => Read(r, "listFiles_response", false),
            ["downloadFiles_request"] = r => Read(r, "downloadFiles_response", true),
            ["listChangesFrom_request"] = ListChangesFrom,
            ["uploadFiles_request"] = UploadFiles,
            ["confirmDownloads_request"] = ConfirmDownloads,
            ["acceptFiles_request"] = r => Answer(r, "acceptFiles_response", "ACCETTATO"),
            ["rejectFiles_request"] = r => Answer(r, "rejectFiles_response", "RIFIUTATO"),
            ["shareFile_request"] = ShareFile,
            ["sendAction_request"] = SendAction,
            ["downloadMessages_request"] = DownloadMessages,
            ["health_request"] = r => E("health_response", "UP"),
            ["getNonce_request"] = GetNonce,
            ["verifyDigest_request"] = VerifyDigest,
            ["verifyToken_request"] = r => { Authenticate(r, null, V(r, "id"), V(r, "token")); return E("verifyToken_response"); },
            ["aziendeList_request"] = AziendeList,
            ["commercialistiList_request"] = CommercialistiList,
            ["downloadDialect_request"] = DownloadDialect,
            ["actualVersion_request"] = r => { Authenticate(r, "authenticationException"); return E("actualVersion_response", Header()); },
            ["flussoCompletoAdempimentiRequest"] = FlussoCompletoAdempimenti,
            ["SendMessage"] = SendMessage,
        };
    }

    public async Task Soap(HttpContext http)
    {
        var body = new MemoryStream();
        await http.Request.Body.CopyToAsync(body);
        XNamespace envelopeNs = Soap12, serviceNs = XNamespace.None;
        string operation = "?";
        try
        {
            var (envelope, parts) = WebServicesStandIn.Soap.Read(body.ToArray(), http.Request.ContentType);
            envelopeNs = envelope.Root.Name.Namespace;
            XElement request = C(envelope.Root, "Body")?.Elements().FirstOrDefault() ?? throw new SoapFault(null, "400", "Busta SOAP senza corpo");
            serviceNs = request.Name.Namespace;
            operation = request.Name.LocalName;
            XElement reply;
            lock (_state)
            {
                (_ns, _parts, _baseUrl) = (serviceNs, parts, $"https://{http.Request.Host}");
                if (!_operations.TryGetValue(operation, out var handler))
                    throw new SoapFault(null, "400", "Operazione non supportata: " + operation);
                reply = handler(request);
                _state.Save();
            }
            Console.WriteLine($"{operation}: ok");
            await WebServicesStandIn.Soap.Write(http, envelopeNs, reply);
        }
        catch (Exception e)
        {
            var fault = e as SoapFault ?? new SoapFault(null, "500", e.Message);
            Console.WriteLine($"{operation}: fault {fault.Detail} {fault.Code} {fault.Message}");
            await WebServicesStandIn.Soap.Write(http, envelopeNs, null, fault, serviceNs);
        }
    }

    static XNamespace Soap12 => WebServicesStandIn.Soap.Soap12;

    // ---- helpers -------------------------------------------------------------------------------

    XElement E(string name, params object[] content) => new(_ns + name, content);
    XElement Opt(string name, object value) => value == null ? null : E(name, value);
    static XElement C(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static IEnumerable<XElement> Cs(XElement e, string name) => e?.Elements().Where(x => x.Name.LocalName == name) ?? [];
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    static string V(XElement e, string name)
    {
        XElement c = C(e, name);
        return c == null || (string)c.Attribute(Xsi + "nil") == "true" ? null : c.Value;
    }
    static long L(XElement e, string name) => long.TryParse(V(e, name), out long v) ? v : 0;
    static long Ms(DateTime d) => new DateTimeOffset(DateTime.SpecifyKind(d, DateTimeKind.Utc)).ToUnixTimeMilliseconds();
    static string Iso(long ms) => DateTimeOffset.FromUnixTimeMilliseconds(ms).ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
    static string Sha256(string s) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(s))).ToLowerInvariant();
    static SoapFault Invalid(string code, string message) => new("validationException", code, message);

    /// <summary>The request's auth block must carry a token issued to its id.</summary>
    void Authenticate(XElement request, string detail) =>
        Authenticate(request, detail, V(C(request, "auth"), "id"), V(C(request, "auth"), "securityToken"));

    void Authenticate(XElement request, string detail, string id, string token)
    {
        if (!TokenValid(id, token))
            throw new SoapFault(detail, "AUTH-401", $"Autenticazione non riuscita: token di sicurezza non valido per '{id}'");
    }

    bool TokenValid(string id, string token) =>
        id != null && token != null && _state.Tokens.TryGetValue(token, out string owner) && owner.Equals(id, StringComparison.OrdinalIgnoreCase);

    // ---- auth v1 -------------------------------------------------------------------------------

    XElement GetNonce(XElement r)
    {
        string id = V(r, "id");
        if (string.IsNullOrWhiteSpace(id)) throw new SoapFault(null, "400", "Identificativo obbligatorio");
        string nonce = State.NewSecret(16);
        _state.Nonces[nonce] = id.ToLowerInvariant();   // più accessi dello stesso id possono essere in corso
        return E("getNonce_response", E("nonce", nonce));
    }

    XElement VerifyDigest(XElement r)
    {
        string id = V(r, "id") ?? "", digest = V(r, "digest") ?? "";
        var nonces = _state.Nonces.Where(n => n.Value == id.ToLowerInvariant()).Select(n => n.Key).ToList();
        if (nonces.Count == 0)
            throw new SoapFault(null, "401", $"Nessun nonce richiesto per '{id}'");
        Credenziale known = _anagrafica.Credenziali?.FirstOrDefault(c => c.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
        string nonce = known != null
            ? nonces.FirstOrDefault(n => digest.Equals(Sha256(Sha256(id.ToLowerInvariant() + known.Secret) + n), StringComparison.OrdinalIgnoreCase))
            : digest.Length == 64 && digest.All(Uri.IsHexDigit) ? nonces[0] : null;
        if (nonce == null) throw new SoapFault(null, "401", $"Digest non valido per '{id}'");
        _state.Nonces.Remove(nonce);
        string token = State.NewSecret(20);
        _state.Tokens[token] = id;
        return E("verifyDigest_response", E("token", token));
    }

    // ---- anagrafica v3 -------------------------------------------------------------------------

    static bool SameCompany(Azienda a, string id) =>
        id.Equals(a.CodiceFiscale, StringComparison.OrdinalIgnoreCase) || id.Equals(a.PartitaIva, StringComparison.OrdinalIgnoreCase);

    XElement AziendeList(XElement r)
    {
        Authenticate(r, "anagraficaAuthException");
        var ids = Cs(r, "id").Select(x => x.Value.Trim()).Where(x => x.Length > 0).ToList();
        long since = L(r, "dataUltimaModifica");
        int pagina = (int)L(r, "pagina"), elementi = (int)L(r, "elementi");
        if (elementi <= 0) elementi = 10;
        string ordine = V(r, "ordine") ?? "ASC";
        if (ordine != "ASC" && ordine != "DESC")
            throw new SoapFault("anagraficaException", "ANA-400", $"Ordinamento non valido: '{ordine}' (ASC o DESC)");
        var scelte = _anagrafica.Aziende.Where(a => ids.Count == 0 || ids.Any(id => SameCompany(a, id))).ToList();
        if (ids.Count > 0 && scelte.Count == 0)
            throw new SoapFault("anagraficaException", "ANA-404", "Nessuna azienda trovata per gli identificativi " + string.Join(", ", ids));
        var elenco = scelte.Where(a => Ms(a.DataUltimaModifica) > since).OrderBy(a => a.RagioneSociale, StringComparer.OrdinalIgnoreCase).ToList();
        if (ordine == "DESC") elenco.Reverse();
        return E("aziendeList_response", E("elementiTotali", elenco.Count),
            E("aziende", elenco.Skip(pagina * elementi).Take(elementi).Select(a => AziendaXml("azienda", a))));
    }

    XElement CommercialistiList(XElement r)
    {
        Authenticate(r, "anagraficaAuthException");
        string id = V(r, "id") ?? "";
        Azienda azienda = _anagrafica.Aziende.FirstOrDefault(a => SameCompany(a, id))
            ?? throw new SoapFault("anagraficaException", "ANA-404", $"Azienda '{id}' non trovata");
        return E("commercialistiList_response", E("commercialisti",
            _anagrafica.Commercialisti.Where(c => azienda.Commercialisti?.Contains(c.CodiceFiscale) == true).Select(c => AziendaXml("commercialista", c))));
    }

    XElement AziendaXml(string tag, Azienda a) => E(tag,
        E("codiceFiscale", a.CodiceFiscale), Opt("partitaIva", a.PartitaIva), E("ragioneSociale", a.RagioneSociale), Opt("tipologia", a.Tipologia),
        E("dataUltimaModifica", Ms(a.DataUltimaModifica)), a.SedeLegale == null ? null : SedeXml("sedeLegale", a.SedeLegale),
        E("uffici", (a.Uffici ?? []).Select(u => UfficioXml(u, a.CodiceFiscale))));

    XElement UfficioXml(Ufficio u, string idAzienda) => E("ufficio",
        E("id", u.Id), E("idAzienda", idAzienda), Opt("descrizione", u.Descrizione), E("dataUltimaModifica", Ms(u.DataUltimaModifica)),
        SedeXml("sede", u.Sede), E("uffici", (u.Uffici ?? []).Select(x => UfficioXml(x, idAzienda))));

    XElement SedeXml(string tag, Sede s) => E(tag, Opt("indirizzo", s.Indirizzo), Opt("cap", s.Cap), Opt("citta", s.Citta), Opt("provincia", s.Provincia), Opt("nazione", s.Nazione));

    // ---- e-fattura v1 --------------------------------------------------------------------------

    XElement Header()
    {
        var v = _dialetto.Versione;
        return E("header", E("versione", (string)v["versione"]), E("stato", (string)v["stato"]), E("descrizione", (string)v["descrizione"]),
            E("validaDa", Ms(v["validaDa"].GetValue<DateTime>())), E("validaA", Ms(v["validaA"].GetValue<DateTime>())));
    }

    XElement DownloadDialect(XElement r)
    {
        Authenticate(r, "authenticationException");
        long validaIl = L(r, "validaIl");
        if (validaIl == 0) validaIl = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        var v = _dialetto.Versione;
        if (validaIl < Ms(v["validaDa"].GetValue<DateTime>()) || validaIl > Ms(v["validaA"].GetValue<DateTime>()))
            throw new SoapFault("genericError", "DIA-404", $"Nessuna versione del dialetto valida al {Iso(validaIl)}");
        XElement List(string tag, string item, List<Codifica> list) => E(tag, (list ?? []).Select(c => E(item,
            E("codice", c.Codice), Opt("descrizione", c.Descrizione),
            E("extra", (c.Extra ?? []).Select(x => E("entry", E("name", x.Key), E("value", x.Value)))))));
        return E("downloadDialect_response",
            E("dialect",
                List("codiciIVA", "codiceIVA", _dialetto.CodiciIVA), List("incoterms", "incoterm", _dialetto.Incoterms),
                List("scontiMaggiorazioni", "scontoMaggiorazione", _dialetto.ScontiMaggiorazioni),
                List("speseAccessorie", "spesaAccessoria", _dialetto.SpeseAccessorie), List("tipiPagamento", "tipoPagamento", _dialetto.TipiPagamento),
                E("tipologiaDiVendita", List("caratteristiche", "caratteristica", _dialetto.Caratteristiche),
                    List("tipiDocumento", "tipoDocumento", _dialetto.TipiDocumento), List("trattamentiFiscali", "trattamentoFiscale", _dialetto.TrattamentiFiscali))),
            E("version", (string)v["versione"]));
    }

    // ---- Liquidazione IVA v2 -------------------------------------------------------------------

    /// <summary>Checks and records a VAT settlement submission; errors come back as isError=true.</summary>
    XElement FlussoCompletoAdempimenti(XElement r)
    {
        string error = null, codiceFiscale = V(r, "codiceFiscale"), fileName = V(r, "filename");
        byte[] content = null;
        try { content = Convert.FromBase64String(V(r, "base64FileContent") ?? ""); } catch (FormatException) { }
        bool firmato = fileName?.EndsWith(".p7m", StringComparison.OrdinalIgnoreCase) == true;
        if (!TokenValid(V(C(r, "auth"), "id"), V(C(r, "auth"), "securityToken")))
            error = "Autenticazione non riuscita: token di sicurezza non valido";
        else if (!CodiceFiscaleValido(codiceFiscale))
            error = $"Codice fiscale del dichiarante non valido: '{codiceFiscale}'";
        else if (string.IsNullOrEmpty(V(r, "transmitterId")) || string.IsNullOrEmpty(V(r, "senderId")))
            error = "Trasmittente e mittente obbligatori";
        else if (content == null || content.Length == 0 || string.IsNullOrEmpty(fileName))
            error = "File della comunicazione mancante o non in base64";
        else if (!firmato && XmlError(content) is string xmlError)
            error = "File della comunicazione non valido: " + xmlError;
        else if (!firmato && string.IsNullOrEmpty(V(r, "pinFirmatario")))
            error = "PIN del firmatario obbligatorio per firmare il file";
        if (error != null)
            return E("flussoCompletoAdempimentiResponse", E("isError", "true"), E("message", error));

        var adempimento = new Adempimento
        {
            HubId = Guid.NewGuid().ToString(), SdiId = (++_state.LastSdiId).ToString(), CodiceFiscale = codiceFiscale,
            SenderId = V(r, "senderId"), FileName = fileName, Firmato = firmato, Timestamp = _state.Now()
        };
        _state.Adempimenti.Add(adempimento);
        return E("flussoCompletoAdempimentiResponse", E("isError", "false"),
            E("message", $"File {fileName} {(firmato ? "" : "firmato e ")}trasmesso all'Agenzia delle Entrate: protocollo {adempimento.SdiId}"),
            E("sdiId", adempimento.SdiId), E("hubId", adempimento.HubId), E("url", $"{_baseUrl}/liquidazione/v2/ricevute/{adempimento.HubId}"));
    }

    public IResult Ricevuta(string hubId)
    {
        lock (_state)
        {
            Adempimento a = _state.Adempimenti.FirstOrDefault(x => x.HubId == hubId);
            if (a == null) return Results.NotFound();
            var xml = new XElement("RicevutaAdempimento", new XElement("Protocollo", a.SdiId), new XElement("CodiceFiscale", a.CodiceFiscale),
                new XElement("Mittente", a.SenderId), new XElement("NomeFile", a.FileName), new XElement("DataOraRicezione", Iso(a.Timestamp)),
                new XElement("Esito", "ACQUISITA"));
            return Results.Text(new XDocument(xml).ToString(), "application/xml; charset=utf-8");
        }
    }

    /// <summary>An 11-digit codice fiscale / partita IVA or a 16-character personal one, with its check character.</summary>
    static bool CodiceFiscaleValido(string cf)
    {
        if (cf == null) return false;
        if (cf.Length == 11 && cf.All(char.IsAsciiDigit))
        {
            int sum = 0;
            for (int i = 0; i < 10; i++) { int d = cf[i] - '0'; if (i % 2 == 1) { d *= 2; if (d > 9) d -= 9; } sum += d; }
            return (10 - sum % 10) % 10 == cf[10] - '0';
        }
        cf = cf.ToUpperInvariant();
        if (cf.Length != 16 || !cf.All(char.IsAsciiLetterOrDigit)) return false;
        int[] odd = [1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23];
        int total = 0;
        for (int i = 0; i < 15; i++)
        {
            int v = char.IsAsciiDigit(cf[i]) ? cf[i] - '0' : cf[i] - 'A';
            total += i % 2 == 0 ? odd[v] : v;
        }
        return cf[15] == (char)('A' + total % 26);
    }

    static string XmlError(byte[] content)
    {
        try { XDocument.Load(XmlReader.Create(new MemoryStream(content), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit })); return null; }
        catch (XmlException e) { return e.Message; }
    }

    // ---- TsInterface (SOAP 1.1) ----------------------------------------------------------------

    XElement SendMessage(XElement r)
    {
        var message = new TsMessage
        {
            Id = "TS" + (_state.TsMessages.Count + 1).ToString("D6"), Head = V(r, "headMessage"), Body = V(r, "bodyMessage"),
            Mac = V(r, "MAC"), Timestamp = _state.Now()
        };
        if (string.IsNullOrEmpty(message.Head)) throw new SoapFault(null, "400", "Intestazione del messaggio obbligatoria");
        _state.TsMessages.Add(message);
        return E("SendMessageResponse", E("SendMessageResult", $"OK {message.Id}"));
    }

    // ---- FSM10 conversion (REST) ---------------------------------------------------------------

    public async Task<IResult> ConvertFsm10(HttpRequest http)
    {
        JsonNode request;
        try { request = await JsonNode.ParseAsync(http.Body); }
        catch (JsonException) { return Results.BadRequest(new { error = "JSON non valido" }); }
        string hubId = (string)request?["hubid"], id = (string)request?["id"], token = (string)request?["token"];
        lock (_state)
        {
            if (!TokenValid(id, token)) return Results.Json(new { error = "Autenticazione non riuscita" }, statusCode: 401);
            HubDocument d = Find(hubId);
            if (d == null) return Results.NotFound(new { error = $"Documento {hubId} non trovato" });
            try
            {
                XDocument xml = Fsm10.Convert(XDocument.Load(XmlReader.Create(new MemoryStream(d.Content), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit })));
                var text = new MemoryStream();
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    xml.Save(writer);
                Console.WriteLine($"fsm10: {hubId} convertito");
                return Results.Json(new { hubid_source = d.HubId, xml = Encoding.UTF8.GetString(text.ToArray()) });
            }
            catch (Exception e) when (e is XmlException or InvalidDataException or FormatException)
            {
                return Results.Json(new { error = e.Message }, statusCode: 422);
            }
        }
    }
}
