// Stand-in for the AssoSoftware invoice preview REST service that SeltaRen's AnteprimaASW and
// AnteprimaASWPDF call (base URL: the UrlAnteprimaASW setting):
//   POST /Rest/fpr2html  JSON {xmlFattura: base64 FatturaPA XML, modo, qualecontenuto: "HTML" | "SOURCEPDF"}
//   -> 200 JSON {html: base64 of an HTML page, or of a PDF document for SOURCEPDF}
// Both show the invoice as read here: transmission, seller and buyer, then for each body the
// document data, the lines and the VAT summary (the PDF as lines of text on A4 pages).
// A body that is not a FatturaElettronica document answers 422 {error}.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml;
using System.Xml.Linq;

namespace WebServicesStandIn;

public class Asw
{
    public void Map(WebApplication app) => app.MapPost("/Rest/fpr2html", Render);

    static async Task<IResult> Render(HttpRequest http)
    {
        XDocument fattura;
        string contenuto;
        try
        {
            JsonNode request = await JsonNode.ParseAsync(http.Body);
            contenuto = (string)request?["qualecontenuto"];
            byte[] xml = Convert.FromBase64String((string)request?["xmlFattura"] ?? "");
            fattura = XDocument.Load(XmlReader.Create(new MemoryStream(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
        }
        catch (Exception e) when (e is JsonException or FormatException or XmlException)
        {
            return Results.BadRequest(new { error = e.Message });
        }
        if (fattura.Root?.Name.LocalName != "FatturaElettronica")
            return Results.Json(new { error = "Il documento non è una FatturaElettronica" }, statusCode: 422);
        List<string> righe = Righe(fattura.Root);
        byte[] risultato = contenuto == "SOURCEPDF" ? Pdf(righe) : Html(righe);
        Console.WriteLine($"asw: anteprima {contenuto} di {righe.Count} righe");
        return Results.Json(new { html = Convert.ToBase64String(risultato) });
    }

    static string V(XElement e, params string[] path)
    {
        foreach (string p in path) e = e?.Element(p);
        return e?.Value ?? "";
    }

    static string Soggetto(XElement s)
    {
        XElement a = s?.Element("DatiAnagrafici");
        string nome = V(a, "Anagrafica", "Denominazione");
        if (nome == "") nome = (V(a, "Anagrafica", "Nome") + " " + V(a, "Anagrafica", "Cognome")).Trim();
        return $"{nome} - P.IVA {V(a, "IdFiscaleIVA", "IdPaese")}{V(a, "IdFiscaleIVA", "IdCodice")} C.F. {V(a, "CodiceFiscale")} - {V(s, "Sede", "Indirizzo")} {V(s, "Sede", "CAP")} {V(s, "Sede", "Comune")}";
    }

    static List<string> Righe(XElement root)
    {
        XElement header = root.Element("FatturaElettronicaHeader");
        var righe = new List<string>
        {
            $"Fattura elettronica {(string)root.Attribute("versione")} - destinatario {V(header, "DatiTrasmissione", "CodiceDestinatario")}",
            "Cedente/prestatore: " + Soggetto(header?.Element("CedentePrestatore")),
            "Cessionario/committente: " + Soggetto(header?.Element("CessionarioCommittente"))
        };
        foreach (XElement body in root.Elements("FatturaElettronicaBody"))
        {
            XElement g = body.Element("DatiGenerali")?.Element("DatiGeneraliDocumento");
            righe.Add($"Documento {V(g, "TipoDocumento")} n. {V(g, "Numero")} del {V(g, "Data")} - totale {V(g, "ImportoTotaleDocumento")} {V(g, "Divisa")}");
            foreach (XElement l in body.Element("DatiBeniServizi")?.Elements("DettaglioLinee") ?? Enumerable.Empty<XElement>())
                righe.Add($"{V(l, "NumeroLinea")}. {V(l, "Descrizione")} - {V(l, "Quantita")} x {V(l, "PrezzoUnitario")} = {V(l, "PrezzoTotale")} (IVA {V(l, "AliquotaIVA")}%{V(l, "Natura")})");
            foreach (XElement r in body.Element("DatiBeniServizi")?.Elements("DatiRiepilogo") ?? Enumerable.Empty<XElement>())
                righe.Add($"Riepilogo IVA {V(r, "AliquotaIVA")}%{V(r, "Natura")}: imponibile {V(r, "ImponibileImporto")}, imposta {V(r, "Imposta")}");
        }
        return righe;
    }

    static byte[] Html(List<string> righe) => Encoding.UTF8.GetBytes(
        "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Anteprima fattura</title></head><body>" +
        string.Concat(righe.Select(r => "<p>" + WebUtility.HtmlEncode(r) + "</p>")) + "</body></html>");

    /// <summary>PDF 1.4 with Helvetica text, 60 lines a page; non-Latin-1 characters become '?'.</summary>
    static byte[] Pdf(List<string> righe)
    {
        var pagine = righe.Chunk(60).ToList();
        var oggetti = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
        var figli = new List<string>();
        foreach (string[] pagina in pagine)
        {
            var testo = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL");
            foreach (string r in pagina)
                testo.Append(" (").Append(r.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*");
            testo.Append(" ET");
            oggetti.Add($"<< /Length {Encoding.Latin1.GetByteCount(testo.ToString())} >>\nstream\n{testo}\nendstream");
            oggetti.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {oggetti.Count} 0 R >>");
            figli.Add($"{oggetti.Count} 0 R");
        }
        oggetti[1] = $"<< /Type /Pages /Kids [{string.Join(" ", figli)}] /Count {figli.Count} >>";
        var pdf = new StringBuilder("%PDF-1.4\n");
        var posizioni = new List<int>();
        for (int i = 0; i < oggetti.Count; i++)
        {
            posizioni.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
            pdf.Append($"{i + 1} 0 obj\n{oggetti[i]}\nendobj\n");
        }
        int xref = Encoding.Latin1.GetByteCount(pdf.ToString());
        pdf.Append($"xref\n0 {oggetti.Count + 1}\n0000000000 65535 f \n");
        foreach (int p in posizioni) pdf.Append(p.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
        pdf.Append($"trailer\n<< /Size {oggetti.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.Latin1.GetBytes(pdf.ToString());
    }
}
