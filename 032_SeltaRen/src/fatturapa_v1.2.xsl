<?xml version="1.0" encoding="UTF-8"?>
<!-- Anteprima della fattura elettronica FatturaPA 1.2 (FPA12/FPR12) come pagina HTML: dati della
     trasmissione, cedente e cessionario, e per ogni corpo i dati generali, le linee di dettaglio,
     il riepilogo IVA e i pagamenti. Gli elementi sono presi per nome, senza namespace (la radice
     ha il namespace della fattura, i figli no). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>

  <xsl:template match="/">
    <html>
      <head>
        <meta charset="UTF-8"/>
        <title>Fattura elettronica</title>
        <style>
          body { font-family: Segoe UI, Arial, sans-serif; font-size: 10pt; margin: 20px; }
          h1 { font-size: 14pt; } h2 { font-size: 11pt; background: #e8eef4; padding: 3px; }
          table { border-collapse: collapse; width: 100%; margin-bottom: 10px; }
          th, td { border: 1px solid #999; padding: 3px; text-align: left; vertical-align: top; }
          th { background: #f2f2f2; } td.n { text-align: right; }
          .parti td { width: 50%; border: none; }
        </style>
      </head>
      <body>
        <xsl:apply-templates select="/*[local-name()='FatturaElettronica']"/>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="*[local-name()='FatturaElettronica']">
    <xsl:variable name="t" select="FatturaElettronicaHeader/DatiTrasmissione"/>
    <h1>Fattura elettronica <xsl:value-of select="@versione"/></h1>
    <p>Trasmittente <xsl:value-of select="$t/IdTrasmittente/IdPaese"/><xsl:value-of select="$t/IdTrasmittente/IdCodice"/>,
      progressivo <xsl:value-of select="$t/ProgressivoInvio"/>, formato <xsl:value-of select="$t/FormatoTrasmissione"/>,
      destinatario <xsl:value-of select="$t/CodiceDestinatario"/>
      <xsl:if test="$t/PECDestinatario"> (PEC <xsl:value-of select="$t/PECDestinatario"/>)</xsl:if></p>
    <table class="parti">
      <tr>
        <td><h2>Cedente / prestatore</h2><xsl:apply-templates select="FatturaElettronicaHeader/CedentePrestatore"/></td>
        <td><h2>Cessionario / committente</h2><xsl:apply-templates select="FatturaElettronicaHeader/CessionarioCommittente"/></td>
      </tr>
    </table>
    <xsl:apply-templates select="FatturaElettronicaBody"/>
  </xsl:template>

  <xsl:template match="CedentePrestatore | CessionarioCommittente">
    <xsl:variable name="a" select="DatiAnagrafici"/>
    <b><xsl:value-of select="$a/Anagrafica/Denominazione"/><xsl:value-of select="$a/Anagrafica/Nome"/><xsl:text> </xsl:text><xsl:value-of select="$a/Anagrafica/Cognome"/></b><br/>
    <xsl:if test="$a/IdFiscaleIVA">Partita IVA <xsl:value-of select="$a/IdFiscaleIVA/IdPaese"/><xsl:value-of select="$a/IdFiscaleIVA/IdCodice"/><br/></xsl:if>
    <xsl:if test="$a/CodiceFiscale">Codice fiscale <xsl:value-of select="$a/CodiceFiscale"/><br/></xsl:if>
    <xsl:if test="$a/RegimeFiscale">Regime fiscale <xsl:value-of select="$a/RegimeFiscale"/><br/></xsl:if>
    <xsl:value-of select="Sede/Indirizzo"/><xsl:text> </xsl:text><xsl:value-of select="Sede/NumeroCivico"/><br/>
    <xsl:value-of select="Sede/CAP"/><xsl:text> </xsl:text><xsl:value-of select="Sede/Comune"/>
    <xsl:if test="Sede/Provincia"> (<xsl:value-of select="Sede/Provincia"/>)</xsl:if><xsl:text> </xsl:text><xsl:value-of select="Sede/Nazione"/>
  </xsl:template>

  <xsl:template match="FatturaElettronicaBody">
    <xsl:variable name="g" select="DatiGenerali/DatiGeneraliDocumento"/>
    <h2>Documento <xsl:value-of select="$g/TipoDocumento"/> n. <xsl:value-of select="$g/Numero"/> del <xsl:value-of select="$g/Data"/></h2>
    <p>Divisa <xsl:value-of select="$g/Divisa"/>
      <xsl:if test="$g/ImportoTotaleDocumento">, totale documento <b><xsl:value-of select="$g/ImportoTotaleDocumento"/></b></xsl:if>
      <xsl:for-each select="$g/Causale"><br/><xsl:value-of select="."/></xsl:for-each></p>
    <table>
      <tr><th>N.</th><th>Descrizione</th><th>Quantità</th><th>U.M.</th><th>Prezzo unitario</th><th>Prezzo totale</th><th>IVA %</th><th>Natura</th></tr>
      <xsl:for-each select="DatiBeniServizi/DettaglioLinee">
        <tr>
          <td><xsl:value-of select="NumeroLinea"/></td><td><xsl:value-of select="Descrizione"/></td>
          <td class="n"><xsl:value-of select="Quantita"/></td><td><xsl:value-of select="UnitaMisura"/></td>
          <td class="n"><xsl:value-of select="PrezzoUnitario"/></td><td class="n"><xsl:value-of select="PrezzoTotale"/></td>
          <td class="n"><xsl:value-of select="AliquotaIVA"/></td><td><xsl:value-of select="Natura"/></td>
        </tr>
      </xsl:for-each>
    </table>
    <table>
      <tr><th>IVA %</th><th>Natura</th><th>Imponibile</th><th>Imposta</th><th>Esigibilità</th><th>Riferimento normativo</th></tr>
      <xsl:for-each select="DatiBeniServizi/DatiRiepilogo">
        <tr>
          <td class="n"><xsl:value-of select="AliquotaIVA"/></td><td><xsl:value-of select="Natura"/></td>
          <td class="n"><xsl:value-of select="ImponibileImporto"/></td><td class="n"><xsl:value-of select="Imposta"/></td>
          <td><xsl:value-of select="EsigibilitaIVA"/></td><td><xsl:value-of select="RiferimentoNormativo"/></td>
        </tr>
      </xsl:for-each>
    </table>
    <xsl:if test="DatiPagamento">
      <table>
        <tr><th>Condizioni</th><th>Modalità</th><th>Scadenza</th><th>Importo</th><th>IBAN</th></tr>
        <xsl:for-each select="DatiPagamento/DettaglioPagamento">
          <tr>
            <td><xsl:value-of select="../CondizioniPagamento"/></td><td><xsl:value-of select="ModalitaPagamento"/></td>
            <td><xsl:value-of select="DataScadenzaPagamento"/></td><td class="n"><xsl:value-of select="ImportoPagamento"/></td>
            <td><xsl:value-of select="IBAN"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
