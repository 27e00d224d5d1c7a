using System;
using Lorbemex.DorriNex.FatturaGenerator;
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using Xunit;

public class EFatturaXmlServicesTests
{
    readonly EFatturaXmlServices servizi = new EFatturaXmlServices();

    static IndirizzoType Sede() =>
        new IndirizzoType { Indirizzo = "Via Roma", NumeroCivico = "1", CAP = "20100", Comune = "Milano", Provincia = "MI", Nazione = "IT" };

    static AnagraficaType Anagrafica(params string[] nomi) => new AnagraficaType
    {
        Items = nomi,
        ItemsElementName = nomi.Length == 1 ? new[] { ItemsChoiceType.Denominazione } : new[] { ItemsChoiceType.Nome, ItemsChoiceType.Cognome }
    };

    static FatturaElettronicaType Fattura() => new FatturaElettronicaType
    {
        Versione = VersioneSchemaType.FPR12,
        FatturaElettronicaHeader = new FatturaElettronicaHeaderType
        {
            DatiTrasmissione = new DatiTrasmissioneType
            {
                IdTrasmittente = new IdFiscaleType { IdPaese = "IT", IdCodice = "01234567890" },
                ProgressivoInvio = "00001",
                FormatoTrasmissione = FormatoTrasmissioneType.FPR12,
                CodiceDestinatario = "0000000"
            },
            CedentePrestatore = new CedentePrestatoreType
            {
                DatiAnagrafici = new DatiAnagraficiCedenteType
                {
                    IdFiscaleIVA = new IdFiscaleType { IdPaese = "IT", IdCodice = "01234567890" },
                    Anagrafica = Anagrafica("Lorbemex Srl"),
                    RegimeFiscale = RegimeFiscaleType.RF01
                },
                Sede = Sede()
            },
            CessionarioCommittente = new CessionarioCommittenteType
            {
                DatiAnagrafici = new DatiAnagraficiCessionarioType { CodiceFiscale = "RSSMRA80A01F205X", Anagrafica = Anagrafica("Mario", "Rossi") },
                Sede = Sede()
            }
        },
        FatturaElettronicaBody = new FatturaElettronicaBodyType
        {
            DatiGenerali = new DatiGeneraliType
            {
                DatiGeneraliDocumento = new DatiGeneraliDocumentoType
                {
                    TipoDocumento = TipoDocumentoType.TD01, Divisa = "EUR", Data = new DateTime(2024, 3, 15), Numero = "12/A",
                    ImportoTotaleDocumento = 122
                }
            },
            DatiBeniServizi = new DatiBeniServiziType
            {
                DettaglioLinee = new[] { new DettaglioLineeType { NumeroLinea = 1, Descrizione = "Consulenza", Quantita = 2, PrezzoUnitario = 50, PrezzoTotale = 100, AliquotaIVA = 22 } },
                DatiRiepilogo = new[] { new DatiRiepilogoType { AliquotaIVA = 22, ImponibileImporto = 100, Imposta = 22, EsigibilitaIVA = EsigibilitaIVAType.I } }
            },
            DatiPagamento = new[] { new DatiPagamentoType
            {
                CondizioniPagamento = CondizioniPagamentoType.TP02,
                DettaglioPagamento = new[] { new DettaglioPagamentoType { ModalitaPagamento = ModalitaPagamentoType.MP05, ImportoPagamento = 122, IBAN = "IT60X0542811101000000123456" } }
            } }
        }
    };

    static EsitoValidazione[] Valida(EFatturaXmlServices servizi, string xml)
    {
        object esito = null;
        servizi.Valida(xml, ref esito);
        return (EsitoValidazione[])esito;
    }

    [Fact]
    public void Serialize_ScriveUnaFatturaCheValidaAccetta()
    {
        var xml = servizi.Serialize(Fattura());

        Assert.Contains("<?xml-stylesheet type='text/xsl' href='fatturapa_v1.2.xsl'?><p:FatturaElettronica", xml);
        Assert.Contains("<Nome>Mario</Nome><Cognome>Rossi</Cognome>", xml);
        Assert.Contains("<ImportoTotaleDocumento>122.00</ImportoTotaleDocumento>", xml);
        Assert.DoesNotContain("<SoggettoEmittente>", xml);
        Assert.Empty(Valida(servizi, xml));
    }

    [Fact]
    public void Valida_SegnalaElementoObbligatorioMancanteEImportoMalScritto()
    {
        // ModalitaPagamento lasciata a Default non viene scritta, ma lo schema la richiede.
        var fattura = Fattura();
        fattura.FatturaElettronicaBody.DatiPagamento[0].DettaglioPagamento[0].ModalitaPagamento = ModalitaPagamentoType.Default;
        var xml = servizi.Serialize(fattura).Replace("<Imposta>22.00</Imposta>", "<Imposta>22,00</Imposta>");

        var esito = Valida(servizi, xml);

        Assert.Equal(2, esito.Length);
        Assert.All(esito, e => Assert.True(e.NonValido));
        Assert.Contains(esito, e => e.Messaggio.Contains("Imposta"));
        Assert.Contains(esito, e => e.Messaggio.Contains("ModalitaPagamento"));
    }

    [Fact]
    public void DeserializeFromXmlString_RileggeLaFatturaScritta()
    {
        var xml = servizi.Serialize(Fattura());

        var letta = servizi.DeserializeFromXmlString(xml);

        var documento = letta.FatturaElettronicaBody.DatiGenerali.DatiGeneraliDocumento;
        Assert.Equal(TipoDocumentoType.TD01, documento.TipoDocumento);
        Assert.Equal(new DateTime(2024, 3, 15), documento.Data);
        Assert.Equal(ModalitaPagamentoType.MP05, letta.FatturaElettronicaBody.DatiPagamento[0].DettaglioPagamento[0].ModalitaPagamento);
        Assert.Equal(SoggettoEmittenteType.Default, letta.FatturaElettronicaHeader.SoggettoEmittente);
        Assert.Equal(xml, servizi.Serialize(letta));
    }
}
