// Stand-in for the DorriNex web services: SOAP framing. Reads SOAP 1.2 requests sent as MTOM
// (the boundary may be only inside the body) or as plain XML, and SOAP 1.1 requests; writes SOAP 1.2
// replies and faults in the MTOM multipart form that Mono's WCF client reads, SOAP 1.1 ones as text/xml.
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WebServicesStandIn;

/// <summary>A SOAP fault; Detail is the service's {code, message} element name, null for an untyped fault.</summary>
public class SoapFault(string detail, string code, string message) : Exception(message)
{
    public string Detail { get; } = detail;
    public string Code { get; } = code;
}

public static class Soap
{
    public static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";
    public static readonly XNamespace Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Xop = "http://www.w3.org/2004/08/xop/include";

    /// <summary>The envelope and the MIME parts by Content-ID (for xop:Include).</summary>
    public static (XDocument Envelope, Dictionary<string, byte[]> Parts) Read(byte[] body, string contentType)
    {
        var parts = new Dictionary<string, byte[]>();
        string ct = contentType ?? "";
        int pos = 0;
        if (ct.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) && Param(ct, "boundary") == null)
        {
            // The MIME headers of the message come first in the body.
            var (headers, end) = Headers(body, 0);
            ct = headers.GetValueOrDefault("content-type", "");
            pos = end;
        }
        string boundary = Param(ct, "boundary");
        if (boundary == null)
            return (Load(body, 0, body.Length), parts);

        byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
        int at = IndexOf(body, delimiter, pos);
        string start = Param(ct, "start")?.Trim('<', '>');
        XDocument root = null, first = null;
        while (at >= 0)
        {
            int lineEnd = IndexOf(body, "\r\n"u8.ToArray(), at);
            if (lineEnd < 0 || body.AsSpan(at + delimiter.Length).StartsWith("--"u8)) break;
            int next = IndexOf(body, Encoding.ASCII.GetBytes("\r\n--" + boundary), lineEnd);
            if (next < 0) next = body.Length;
            var (headers, contentStart) = Headers(body, lineEnd + 2);
            string id = headers.GetValueOrDefault("content-id", "").Trim().Trim('<', '>');
            if (headers.GetValueOrDefault("content-type", "").Contains("xml", StringComparison.OrdinalIgnoreCase) && first == null || id == start && start != null)
            {
                var doc = Load(body, contentStart, next - contentStart);
                first ??= doc;
                if (id == start) root = doc;
            }
            parts[id] = body[contentStart..next];
            at = next < body.Length ? next + 2 : -1;
        }
        return (root ?? first ?? throw new SoapFault(null, "400", "Messaggio MIME senza busta SOAP"), parts);
    }

    /// <summary>The bytes of a base64Binary element, inline or as xop:Include.</summary>
    public static byte[] Bytes(XElement e, Dictionary<string, byte[]> parts)
    {
        if (e == null) return null;
        var include = e.Element(Xop + "Include");
        if (include != null)
            return parts.GetValueOrDefault(Uri.UnescapeDataString(((string)include.Attribute("href") ?? "").Replace("cid:", "")));
        return Convert.FromBase64String(e.Value.Trim());
    }

    public static async Task Write(HttpContext http, XNamespace envelopeNs, XElement content, SoapFault fault = null, XNamespace serviceNs = null)
    {
        XElement body = new XElement(envelopeNs + "Body");
        if (fault == null)
            body.Add(content);
        else if (envelopeNs == Soap11)
            body.Add(new XElement(envelopeNs + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", fault.Message)));
        else
            body.Add(new XElement(envelopeNs + "Fault",
                new XElement(envelopeNs + "Code", new XElement(envelopeNs + "Value", fault.Detail == null ? "s:Sender" : "s:Receiver")),
                new XElement(envelopeNs + "Reason", new XElement(envelopeNs + "Text", new XAttribute(XNamespace.Xml + "lang", "it"), fault.Message)),
                fault.Detail == null ? null : new XElement(envelopeNs + "Detail",
                    new XElement(serviceNs + fault.Detail, new XAttribute(XNamespace.Xmlns + "ns", serviceNs),
                        new XElement(serviceNs + "code", fault.Code), new XElement(serviceNs + "message", fault.Message)))));
        var envelope = new XElement(envelopeNs + "Envelope", new XAttribute(XNamespace.Xmlns + "s", envelopeNs), body);

        var xml = new MemoryStream();
        using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true }))
            envelope.WriteTo(writer);

        http.Response.StatusCode = fault == null ? 200 : 500;
        if (envelopeNs == Soap11)
        {
            http.Response.ContentType = "text/xml; charset=utf-8";
            await http.Response.Body.WriteAsync(xml.ToArray());
            return;
        }
        string boundary = "uuid:" + Guid.NewGuid();
        http.Response.ContentType = $"multipart/related; type=\"application/xop+xml\"; boundary=\"{boundary}\"; start=\"<root>\"; start-info=\"application/soap+xml\"";
        var output = new MemoryStream();
        output.Write(Encoding.ASCII.GetBytes($"--{boundary}\r\nContent-Type: application/xop+xml; charset=UTF-8; type=\"application/soap+xml\"\r\nContent-Transfer-Encoding: binary\r\nContent-ID: <root>\r\n\r\n"));
        xml.WriteTo(output);
        output.Write(Encoding.ASCII.GetBytes($"\r\n--{boundary}--\r\n"));
        await http.Response.Body.WriteAsync(output.ToArray());
    }

    static XDocument Load(byte[] data, int offset, int count) =>
        XDocument.Load(XmlReader.Create(new MemoryStream(data, offset, count), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));

    static (Dictionary<string, string>, int) Headers(byte[] data, int offset)
    {
        int end = IndexOf(data, "\r\n\r\n"u8.ToArray(), offset);
        if (end < 0) throw new SoapFault(null, "400", "Intestazioni MIME incomplete");
        var headers = new Dictionary<string, string>();
        string last = null;
        foreach (string line in Encoding.ASCII.GetString(data, offset, end - offset).Split("\r\n"))
        {
            if (line.Length > 0 && char.IsWhiteSpace(line[0]) && last != null) { headers[last] += " " + line.Trim(); continue; }
            int colon = line.IndexOf(':');
            if (colon <= 0) continue;
            last = line[..colon].Trim().ToLowerInvariant();
            headers[last] = line[(colon + 1)..].Trim();
        }
        return (headers, end + 4);
    }

    static string Param(string contentType, string name)
    {
        foreach (string piece in contentType.Split(';').Skip(1))
        {
            int eq = piece.IndexOf('=');
            if (eq > 0 && piece[..eq].Trim().Equals(name, StringComparison.OrdinalIgnoreCase))
                return piece[(eq + 1)..].Trim().Trim('"');
        }
        return null;
    }

    static int IndexOf(byte[] data, byte[] pattern, int from)
    {
        int i = data.AsSpan(Math.Min(from, data.Length)).IndexOf(pattern);
        return i < 0 ? -1 : i + from;
    }
}
