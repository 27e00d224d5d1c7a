// Stand-in for the DorriNex FSM10 conversion service: turns a simplified invoice (FatturaPA
// semplificata, FormatoTrasmissione FSM10) into an ordinary FatturaPA 1.2 (FPR12) document.
// Each DatiBeniServizi becomes a DettaglioLinee line; the VAT-inclusive Importo is split into
// taxable amount and tax (from Imposta, or from Aliquota when Imposta is missing); DatiRiepilogo
// sums the lines per rate and Natura; TD07/TD08/TD09 become TD01/TD04/TD05.
using System.Globalization;
using System.Xml.Linq;

namespace WebServicesStandIn;

public static class Fsm10
{
    static readonly XNamespace Fpr = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2";

    public static XDocument Convert(XDocument source)
    {
        XElement root = source.Root;
        if (root?.Name.LocalName != "FatturaElettronicaSemplificata" || (string)Path(root, "FatturaElettronicaHeader", "DatiTrasmissione", "FormatoTrasmissione") != "FSM10")
            throw new InvalidDataException("Il documento non è una fattura semplificata FSM10");

        XElement header = root.Element("FatturaElettronicaHeader");
        XElement trasmissione = header.Element("DatiTrasmissione");
        XElement cedente = header.Element("CedentePrestatore");
        XElement cessionario = header.Element("CessionarioCommittente");
        XElement altri = cessionario?.Element("AltriDatiIdentificativi");

        var newHeader = new XElement("FatturaElettronicaHeader",
            new XElement("DatiTrasmissione",
                Copy(trasmissione, "IdTrasmittente"), Copy(trasmissione, "ProgressivoInvio"),
                new XElement("FormatoTrasmissione", "FPR12"),
                Copy(trasmissione, "CodiceDestinatario"), Copy(trasmissione, "PECDestinatario")),
            new XElement("CedentePrestatore",
                new XElement("DatiAnagrafici",
                    Copy(cedente, "IdFiscaleIVA"), Copy(cedente, "CodiceFiscale"),
                    new XElement("Anagrafica", Copy(cedente, "Denominazione"), Copy(cedente, "Nome"), Copy(cedente, "Cognome")),
                    Copy(cedente, "RegimeFiscale")),
                Copy(cedente, "Sede"), Copy(cedente, "StabileOrganizzazione"), Copy(cedente, "IscrizioneREA")),
            new XElement("CessionarioCommittente",
                new XElement("DatiAnagrafici",
                    Copy(cessionario?.Element("IdentificativiFiscali"), "IdFiscaleIVA"),
                    Copy(cessionario?.Element("IdentificativiFiscali"), "CodiceFiscale"),
                    new XElement("Anagrafica", altri == null
                        ? (object)new XElement("Denominazione", (string)Path(cessionario, "IdentificativiFiscali", "CodiceFiscale") ?? (string)Path(cessionario, "IdentificativiFiscali", "IdFiscaleIVA", "IdCodice"))
                        : new object[] { Copy(altri, "Denominazione"), Copy(altri, "Nome"), Copy(altri, "Cognome") })),
                Copy(altri, "Sede"), Copy(altri, "StabileOrganizzazione")),
            Copy(header, "SoggettoEmittente"));

        var result = new XElement(Fpr + "FatturaElettronica", new XAttribute(XNamespace.Xmlns + "p", Fpr), new XAttribute("versione", "FPR12"), newHeader);
        foreach (XElement body in root.Elements("FatturaElettronicaBody"))
            result.Add(Body(body));
        return new XDocument(new XDeclaration("1.0", "UTF-8", null), result);
    }

    static XElement Body(XElement body)
    {
        XElement documento = Path(body, "DatiGenerali", "DatiGeneraliDocumento");
        XElement rettificata = Path(body, "DatiGenerali", "DatiFatturaRettificata");
        var righe = body.Elements("DatiBeniServizi").Select((b, i) =>
        {
            decimal importo = Number(b.Element("Importo"));
            decimal? imposta = NumberOrNull(Path(b, "DatiIVA", "Imposta"));
            decimal? aliquota = NumberOrNull(Path(b, "DatiIVA", "Aliquota"));
            string natura = (string)b.Element("Natura");
            if (natura != null) { imposta ??= 0; aliquota ??= 0; }
            imposta ??= Math.Round(importo * aliquota.Value / (100 + aliquota.Value), 2, MidpointRounding.AwayFromZero);
            decimal imponibile = importo - imposta.Value;
            aliquota ??= imponibile == 0 ? 0 : Math.Round(imposta.Value * 100 / imponibile, 2, MidpointRounding.AwayFromZero);
            return (Linea: i + 1, Descrizione: (string)b.Element("Descrizione"), Imponibile: imponibile, Imposta: imposta.Value,
                    Aliquota: aliquota.Value, Natura: natura, Riferimento: (string)b.Element("RiferimentoNormativo"));
        }).ToList();
        if (righe.Count == 0)
            throw new InvalidDataException("La fattura semplificata non ha righe DatiBeniServizi");

        string tipo = (string)documento?.Element("TipoDocumento") switch { "TD07" => "TD01", "TD08" => "TD04", "TD09" => "TD05", var t => t };
        return new XElement("FatturaElettronicaBody",
            new XElement("DatiGenerali",
                new XElement("DatiGeneraliDocumento",
                    new XElement("TipoDocumento", tipo), Copy(documento, "Divisa"), Copy(documento, "Data"), Copy(documento, "Numero"),
                    (string)documento?.Element("BolloVirtuale") == "SI" ? new XElement("DatiBollo", new XElement("BolloVirtuale", "SI")) : null,
                    new XElement("ImportoTotaleDocumento", Text(righe.Sum(r => r.Imponibile + r.Imposta)))),
                rettificata == null ? null : new XElement("DatiFattureCollegate", new XElement("IdDocumento", (string)rettificata.Element("NumeroFR")), Copy(rettificata, "DataFR", "Data"))),
            new XElement("DatiBeniServizi",
                righe.Select(r => new XElement("DettaglioLinee",
                    new XElement("NumeroLinea", r.Linea), new XElement("Descrizione", r.Descrizione),
                    new XElement("PrezzoUnitario", Text(r.Imponibile)), new XElement("PrezzoTotale", Text(r.Imponibile)),
                    new XElement("AliquotaIVA", Text(r.Aliquota)), r.Natura == null ? null : new XElement("Natura", r.Natura))),
                righe.GroupBy(r => (r.Aliquota, r.Natura)).Select(g => new XElement("DatiRiepilogo",
                    new XElement("AliquotaIVA", Text(g.Key.Aliquota)), g.Key.Natura == null ? null : new XElement("Natura", g.Key.Natura),
                    new XElement("ImponibileImporto", Text(g.Sum(r => r.Imponibile))), new XElement("Imposta", Text(g.Sum(r => r.Imposta))),
                    g.Key.Natura == null ? new XElement("EsigibilitaIVA", "I") : null,
                    g.Select(r => r.Riferimento).FirstOrDefault(x => x != null) is string rif ? new XElement("RiferimentoNormativo", rif) : null))),
            body.Elements("Allegati").Select(a => new XElement(a)));
    }

    static XElement Path(XElement e, params string[] names)
    {
        foreach (string name in names) e = e?.Element(name);
        return e;
    }

    static XElement Copy(XElement parent, string name, string newName = null)
    {
        XElement e = parent?.Element(name);
        return e == null ? null : new XElement(newName ?? name, e.Nodes());
    }

    static decimal Number(XElement e) => NumberOrNull(e) ?? throw new InvalidDataException("Importo mancante in DatiBeniServizi");
    static decimal? NumberOrNull(XElement e) => e == null ? null : decimal.Parse(e.Value, NumberStyles.Number, CultureInfo.InvariantCulture);
    static string Text(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);
}
