// Stand-in for the DorriNex hub read v7, write v7 and messages v1 services: documents, their
// status histories and SDI messages, with the rules written at the top of Program.cs.
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WebServicesStandIn;

public partial class Services
{
    static readonly string[] Flows = ["SDI", "B2B", "EMAIL", "PEC", "STORE", "SELFSEND", "IMPEXP", "CSV"];
    static readonly XNamespace SdiMessages = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/messaggi/v1.0";

    HubDocument Find(string hubId) => _state.Documents.FirstOrDefault(d => d.HubId.Equals(hubId ?? "", StringComparison.OrdinalIgnoreCase));

    HubDocument Existing(string hubId) => Find(hubId) ?? throw Invalid("HUB-404", $"Documento {hubId} non trovato sull'hub");

    static void Add(HubDocument d, List<Status> history, long now, string name, string description) =>
        history.Add(new Status { Name = name, Timestamp = now, Description = description });

    // ---- read ----------------------------------------------------------------------------------

    XElement Read(XElement r, string response, bool content)
    {
        Authenticate(r, "authenticationException");
        Process();
        return Page(response, Filter(_state.Documents, C(r, "filter")).ToList(), C(r, "pagination"), content);
    }

    XElement ListChangesFrom(XElement r)
    {
        Authenticate(r, "authenticationException");
        Process();
        long from = L(r, "timestampFrom"), to = L(r, "timestampTo");
        var changed = _state.Documents.Where(d => d.Hub.Concat(d.Cct).Any(s => s.Timestamp > from && (to == 0 || s.Timestamp <= to)));
        return Page("listChangesFrom_response", Filter(changed, r).ToList(), C(r, "pagination"), false);
    }

    XElement Page(string response, List<HubDocument> all, XElement pagination, bool content)
    {
        int page = (int)L(pagination, "page"), size = pagination == null ? Math.Max(all.Count, 1) : (int)L(pagination, "size");
        if (size <= 0) size = 100;
        return E(response,
            E("documents", all.Skip(page * size).Take(size).Select(d => DocumentXml(d, content))),
            E("page", E("totalPages", (all.Count + size - 1) / size), E("totalElements", all.Count)));
    }

    /// <summary>The filter of listFiles/downloadFiles, or the same fields of listChangesFrom.</summary>
    static IEnumerable<HubDocument> Filter(IEnumerable<HubDocument> docs, XElement filter)
    {
        if (filter == null) return docs;
        var identifiers = Cs(C(filter, "identifiers"), "identifier").ToList();
        string flow = V(filter, "flowType"), fileId = V(filter, "fileId"), transmitter = V(filter, "transmitterId"), status = V(filter, "statusName");
        var senders = Cs(filter, "senderIds").Select(x => x.Value).ToList();
        var recipients = Cs(filter, "recipientIds").Select(x => x.Value).ToList();
        bool Same(string a, string b) => a == null || a.Equals(b, StringComparison.OrdinalIgnoreCase);
        return docs.Where(d =>
            (identifiers.Count == 0 || identifiers.Any(i => Same(V(i, "hubId"), d.HubId) && Same(V(i, "batchId"), d.BatchId) && Same(V(i, "packageId"), d.PackageId)))
            && Same(flow, d.FlowType) && Same(fileId, d.FileId) && Same(transmitter, d.TransmitterId) && (status == null || status == d.HubStatus)
            && (senders.Count == 0 || senders.Any(s => IdMatch(s, d.SenderId)))
            && (recipients.Count == 0 || recipients.Any(s => IdMatch(s, d.RecipientId) || d.SharedWith.Any(x => IdMatch(s, x)))));
    }

    /// <summary>"X-ALL" stands for X and every office X-something of it.</summary>
    static bool IdMatch(string filter, string id)
    {
        if (id == null) return false;
        if (filter.Equals(id, StringComparison.OrdinalIgnoreCase)) return true;
        if (!filter.EndsWith("-ALL", StringComparison.OrdinalIgnoreCase)) return false;
        string company = filter[..^4];
        return id.Equals(company, StringComparison.OrdinalIgnoreCase) || id.StartsWith(company + "-", StringComparison.OrdinalIgnoreCase);
    }

    XElement DocumentXml(HubDocument d, bool content) => E("document",
        E("identifier", E("hubId", d.HubId), Opt("batchId", d.BatchId), Opt("packageId", d.PackageId)),
        Opt("transmitterId", d.TransmitterId), Opt("senderId", d.SenderId), Opt("senderName", d.SenderName), Opt("recipientId", d.RecipientId),
        E("flowType", d.FlowType),
        E("metadata", Opt("id", d.FileId), Opt("name", d.FileName), Opt("date", d.FileDate), E("size", d.Content?.Length ?? 0), Opt("annotation", d.Annotation)),
        d.ReceiptDate == null ? null : E("receiptDate", Iso(d.ReceiptDate.Value)),
        E("status", StatusXml("HUB", d.Hub), d.Cct.Count == 0 ? null : StatusXml("CCT", d.Cct)),
        content ? E("content", Convert.ToBase64String(d.Content ?? [])) : null);

    XElement StatusXml(string key, List<Status> history) => E("item", E("key", key),
        E("value", history.Select(s => E("status", E("name", s.Name), E("timestamp", s.Timestamp), Opt("description", s.Description)))));

    // ---- the hub's own processing --------------------------------------------------------------

    void Process()
    {
        foreach (HubDocument d in _state.Documents.Where(d => d.HubStatus == "CARICATO"))
            Advance(d);
    }

    void Advance(HubDocument d)
    {
        if (d.FlowType == "SDI") d.SdiId = (++_state.LastSdiId).ToString();
        string scarto = Check(d);
        if (scarto != null)
        {
            Add(d, d.Hub, _state.Now(), "SCARTATO", scarto);
            if (d.FlowType == "SDI")
                SdiMessage(d, "NS", "Notifica di scarto", "NotificaScarto",
                    new XElement("ListaErrori", new XElement("Errore", new XElement("Codice", "00200"), new XElement("Descrizione", scarto))));
            return;
        }
        Add(d, d.Hub, _state.Now(), "REGISTRATO", "Documento registrato dall'hub");
        if (d.FlowType == "STORE")
            Add(d, d.Hub, _state.Now(), "CONSERVATO", "Documento archiviato sull'hub");
        else
            Add(d, d.Hub, _state.Now(), "CONTROLLATO", "Controlli formali superati");
        if (d.FlowType is "SDI" or "B2B" or "PEC" or "EMAIL")
            Add(d, d.Hub, _state.Now(), "INVIATO", d.FlowType == "SDI" ? $"Inviato al Sistema di Interscambio (identificativo SdI {d.SdiId})" : $"Inviato a {d.RecipientId}");
        if (d.FlowType is "SDI" or "B2B" or "SELFSEND")
        {
            d.ReceiptDate = _state.Now();
            Add(d, d.Hub, d.ReceiptDate.Value, "A_DISPOSIZIONE", $"A disposizione del destinatario {d.RecipientId}");
            if (d.FlowType == "SDI")
                SdiMessage(d, "RC", "Ricevuta di consegna", "RicevutaConsegna", new XElement("DataOraConsegna", Iso(d.ReceiptDate.Value)),
                    new XElement("Destinatario", new XElement("Codice", d.RecipientId)));
        }
        if (d.ExtraData.GetValueOrDefault("cctAutoUpload") == "true")
        {
            string periodo = d.ExtraData.GetValueOrDefault("fatturaEmessa.periodoImposta");
            if (IsYear(periodo))
                Add(d, d.Cct, _state.Now(), "ARCHIVIATO", $"Inviato in conservazione, periodo d'imposta {periodo}");
            else
                Add(d, d.Cct, _state.Now(), "ERRORE", "Periodo d'imposta mancante: documento non inviato in conservazione");
        }
    }

    static bool IsYear(string s) => s?.Length == 4 && int.TryParse(s, out int y) && y >= 1900;

    /// <summary>Why the hub discards the document, or null.</summary>
    static string Check(HubDocument d)
    {
        if (d.Content == null || d.Content.Length == 0) return "File vuoto";
        if ((d.FlowType is "PEC" or "EMAIL") && d.RecipientId?.Contains('@') != true)
            return $"Indirizzo del destinatario non valido: '{d.RecipientId}'";
        string text = Encoding.UTF8.GetString(d.Content, 0, Math.Min(d.Content.Length, 64)).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
        if (!text.StartsWith('<')) return null; // file firmato (p7m) o non XML: passa senza controlli
        try
        {
            XDocument xml = XDocument.Load(XmlReader.Create(new MemoryStream(d.Content), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
            if ((d.FlowType is "SDI" or "SELFSEND") && !xml.Root.Name.LocalName.StartsWith("FatturaElettronica"))
                return $"Il file non è una fattura elettronica (elemento radice {xml.Root.Name.LocalName})";
            return null;
        }
        catch (XmlException e)
        {
            return "Il file non è un XML ben formato: " + e.Message;
        }
    }

    /// <summary>Adds an SDI notification (NS, RC, NE) with its XML, named after the document's file.</summary>
    void SdiMessage(HubDocument d, string type, string description, string root, params object[] content)
    {
        long now = d.Hub[^1].Timestamp;
        string name = d.FileName ?? d.HubId;
        while (Path.GetExtension(name) is ".p7m" or ".xml" or ".P7M" or ".XML") name = Path.GetFileNameWithoutExtension(name);
        name = $"{name}_{type}_{d.Messages.Count(m => m.SdiType == type) + 1:000}.xml";
        string messageId = (++_state.LastMessageId).ToString();
        var xml = new XElement(SdiMessages + root, new XAttribute(XNamespace.Xmlns + "types", SdiMessages), new XAttribute("versione", "1.0"),
            new XElement("IdentificativoSdI", d.SdiId), new XElement("NomeFile", d.FileName), new XElement("DataOraRicezione", Iso(d.Hub[0].Timestamp)),
            content, new XElement("MessageId", messageId));
        var bytes = new MemoryStream();
        using (var writer = XmlWriter.Create(bytes, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            new XDocument(xml).Save(writer);
        d.Messages.Add(new Message
        {
            Id = messageId, Name = name, Type = "SDI", Description = description, SdiId = d.SdiId, SdiType = type, Timestamp = now, Content = bytes.ToArray()
        });
    }

    // ---- write ---------------------------------------------------------------------------------

    XElement UploadFiles(XElement r)
    {
        Authenticate(r, "authenticationException");
        string transmitter = V(r, "transmitterId");
        if (string.IsNullOrWhiteSpace(transmitter)) throw Invalid("HUB-400", "transmitterId obbligatorio");
        var uploads = Cs(C(r, "uploads"), "upload").ToList();
        if (uploads.Count == 0) throw Invalid("HUB-400", "Nessun documento da caricare");
        string batch = Guid.NewGuid().ToString();
        var pending = new List<Action<long>>();
        var documents = new List<HubDocument>();
        foreach (XElement u in uploads)
        {
            string sender = V(u, "senderId"), recipient = V(u, "recipientId"), type = V(C(u, "flow"), "type");
            var extra = Cs(C(C(u, "flow"), "extraData"), "entry").GroupBy(x => V(x, "name") ?? "").ToDictionary(g => g.Key, g => V(g.Last(), "value"));
            string flow = extra.GetValueOrDefault("flowType") ?? type;
            if (string.IsNullOrWhiteSpace(sender)) throw Invalid("HUB-400", "senderId obbligatorio");
            if (!Flows.Contains(type)) throw Invalid("HUB-400", $"Flusso non supportato: '{type}'");
            if (flow is "SDI" or "B2B" or "PEC" or "EMAIL" or "SELFSEND" && string.IsNullOrWhiteSpace(recipient))
                throw Invalid("HUB-400", $"recipientId obbligatorio per il flusso {flow}");
            var files = Cs(C(u, "files"), "file").ToList();
            if (files.Count == 0) throw Invalid("HUB-400", "Nessun file nel caricamento");
            foreach (XElement f in files)
            {
                byte[] content = WebServicesStandIn.Soap.Bytes(C(f, "content"), _parts);
                if (string.IsNullOrWhiteSpace(V(f, "name"))) throw Invalid("HUB-400", "Nome del file obbligatorio");
                if (content == null || content.Length == 0) throw Invalid("HUB-400", $"Contenuto del file {V(f, "name")} mancante");
                HubDocument d = V(f, "hubId") is string hubId ? Find(hubId) : null;
                if (d != null && d.HubStatus is not ("SCARTATO" or "ERRORE"))
                    throw Invalid("HUB-409", $"Il documento {d.HubId} è già sull'hub nello stato {d.HubStatus}");
                d ??= new HubDocument { HubId = Guid.NewGuid().ToString() };
                documents.Add(d);
                pending.Add(now =>
                {
                    d.BatchId = batch; d.PackageId = V(r, "packageId"); d.TransmitterId = transmitter; d.SenderId = sender; d.RecipientId = recipient;
                    d.FlowType = flow == "CSV" ? "IMPEXP" : flow; d.FileId = V(f, "id"); d.FileName = V(f, "name"); d.FileDate = V(f, "date");
                    d.Annotation = V(f, "annotation"); d.Content = content; d.ExtraData = extra; d.ReceiptDate = null; d.SdiId = null;
                    d.Attachments = Cs(C(f, "attachments"), "attachment").GroupBy(a => V(a, "name") ?? "")
                        .ToDictionary(g => g.Key, g => WebServicesStandIn.Soap.Bytes(C(g.Last(), "content"), _parts));
                    d.SenderName = SenderName(d);
                    Add(d, d.Hub, now, "CARICATO", $"Caricato da {transmitter}");
                    if (!_state.Documents.Contains(d)) _state.Documents.Add(d);
                });
            }
        }
        foreach (var apply in pending) apply(_state.Now());
        return E("uploadFiles_response",
            E("documents", documents.Select(d => E("document", E("identifier", E("hubId", d.HubId)),
                E("status", E("name", d.Hub[^1].Name), E("timestamp", d.Hub[^1].Timestamp))))),
            E("version", HubVersion));
    }

    /// <summary>The company name of the data file, else the CedentePrestatore of a FatturaPA.</summary>
    string SenderName(HubDocument d)
    {
        string company = d.SenderId?.Split('-')[0];
        Azienda a = _anagrafica.Aziende.Concat(_anagrafica.Commercialisti).FirstOrDefault(x => company != null && SameCompany(x, company));
        if (a != null) return a.RagioneSociale;
        try
        {
            XElement anagrafica = XDocument.Load(new MemoryStream(d.Content)).Descendants("CedentePrestatore").Elements("DatiAnagrafici").Elements("Anagrafica").FirstOrDefault();
            string nome = ((string)anagrafica?.Element("Nome") + " " + (string)anagrafica?.Element("Cognome")).Trim();
            return (string)anagrafica?.Element("Denominazione") ?? (nome.Length > 0 ? nome : null);
        }
        catch (XmlException) { return null; }
    }

    XElement ConfirmDownloads(XElement r)
    {
        Authenticate(r, "authenticationException");
        Process();
        var docs = Cs(C(r, "hubIds"), "hubId").Select(x => Existing(x.Value)).ToList();
        foreach (HubDocument d in docs.Where(d => d.HubStatus is not ("A_DISPOSIZIONE" or "RICEVUTO" or "ACCETTATO" or "RIFIUTATO" or "CONDIVISO")))
            throw Invalid("HUB-409", $"Il documento {d.HubId} non è a disposizione (stato {d.HubStatus})");
        foreach (HubDocument d in docs.Where(d => d.HubStatus == "A_DISPOSIZIONE"))
            Add(d, d.Hub, _state.Now(), "RICEVUTO", "Ricevuto: scaricamento confermato dal destinatario");
        return E("confirmDownloads_response", E("version", HubVersion));
    }

    /// <summary>acceptFiles and rejectFiles: the recipient's answer to a document put at its disposal.</summary>
    XElement Answer(XElement r, string response, string status)
    {
        Authenticate(r, "authenticationException");
        Process();
        var reasons = Cs(C(r, "reasons"), "reason").Select(x => (Doc: Existing(V(x, "hubId")), Text: V(x, "description"))).ToList();
        if (reasons.Count == 0) throw Invalid("HUB-400", "Nessun documento indicato");
        foreach (var (d, text) in reasons)
        {
            if (d.HubStatus is not ("A_DISPOSIZIONE" or "RICEVUTO"))
                throw Invalid("HUB-409", $"Il documento {d.HubId} non può passare a {status} dallo stato {d.HubStatus}");
            if (status == "RIFIUTATO" && string.IsNullOrWhiteSpace(text))
                throw Invalid("HUB-400", $"Motivo del rifiuto obbligatorio per il documento {d.HubId}");
        }
        foreach (var (d, text) in reasons)
        {
            Add(d, d.Hub, _state.Now(), status, string.IsNullOrWhiteSpace(text) ? (status == "ACCETTATO" ? "Accettato dal destinatario" : null) : text);
            if (d.FlowType == "SDI")
                SdiMessage(d, "NE", "Notifica di esito", "NotificaEsito", new XElement("EsitoCommittente",
                    new XElement("IdentificativoSdI", d.SdiId), new XElement("Esito", status == "ACCETTATO" ? "EC01" : "EC02"),
                    string.IsNullOrWhiteSpace(text) ? null : new XElement("Descrizione", text)));
        }
        return E(response, E("version", HubVersion));
    }

    XElement ShareFile(XElement r)
    {
        Authenticate(r, "authenticationException");
        Process();
        HubDocument d = Existing(V(r, "hubId"));
        string to = V(r, "availableToId");
        if (string.IsNullOrWhiteSpace(to)) throw Invalid("HUB-400", "availableToId obbligatorio");
        if (!d.SharedWith.Contains(to, StringComparer.OrdinalIgnoreCase))
        {
            d.SharedWith.Add(to);
            Add(d, d.Hub, _state.Now(), "CONDIVISO", $"Condiviso con {to}");
        }
        return E("shareFile_response", E("version", HubVersion));
    }

    XElement SendAction(XElement r)
    {
        Authenticate(r, "authenticationException");
        Process();
        HubDocument d = Existing(V(r, "hubId"));
        string action = V(r, "action");
        if (action != "CCT_UPLOAD") throw Invalid("HUB-400", $"Azione non supportata: '{action}'");
        var extra = Cs(C(r, "extraData"), "entry").GroupBy(x => V(x, "name") ?? "").ToDictionary(g => g.Key, g => V(g.Last(), "value"));
        string periodo = extra.GetValueOrDefault("fatturaRicevuta.periodoImposta");
        if (!IsYear(periodo)) throw Invalid("HUB-400", $"fatturaRicevuta.periodoImposta non valido: '{periodo}'");
        if (d.Cct.Count > 0 && d.Cct[^1].Name == "ARCHIVIATO") throw Invalid("HUB-409", $"Il documento {d.HubId} è già in conservazione");
        Add(d, d.Cct, _state.Now(), "ARCHIVIATO",
            $"Inviato in conservazione, periodo d'imposta {periodo}, registrazione n. {extra.GetValueOrDefault("fatturaRicevuta.numeroRegistrazione")} del {extra.GetValueOrDefault("fatturaRicevuta.dataRegistrazione")}");
        return E("sendAction_response", E("version", HubVersion));
    }

    // ---- messages v1 ---------------------------------------------------------------------------

    XElement DownloadMessages(XElement r)
    {
        Authenticate(r, null);
        Process();
        long from = L(r, "timestampFrom");
        var messages = Find(V(r, "hubId"))?.Messages.Where(m => m.Timestamp > from) ?? [];
        return E("downloadMessages_response", E("messages", messages.Select(m => E("message",
            E("id", m.Id), E("name", m.Name), E("type", m.Type), E("description", m.Description), Opt("sdiId", m.SdiId), E("sdiType", m.SdiType),
            E("size", m.Content.Length), E("timestamp", m.Timestamp), E("content", Convert.ToBase64String(m.Content))))));
    }
}
