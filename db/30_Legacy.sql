-- Tabelle e viste lette da 007 Legacy (classi XPO di sola lettura, permessi per tipo oggetto) e
-- da 008 Navigator (menu, attività e report del navigatore), con le tabelle di base delle viste
-- XpoAzienda e XpoAvvioVista* (rubriche, articoli, documenti per tipo oggetto, piano dei conti,
-- registrazioni contabili, saldi, scadenze).
CREATE TABLE [Gruppo] (
    [IDGruppo] int NOT NULL PRIMARY KEY,
    [Gruppo] varchar(40) NOT NULL,
    [Descrizione] varchar(255) NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE [UtentePerGruppo] (
    [IDUtente] int NOT NULL,
    [IDGruppo] int NOT NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0,
    PRIMARY KEY ([IDUtente], [IDGruppo])
)
GO
CREATE TABLE [UtentePerFiliale] (
    [IDUtente] int NOT NULL,
    [IDFiliale] int NOT NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0,
    PRIMARY KEY ([IDUtente], [IDFiliale])
)
GO
-- IDAzione 1 e 4 concedono l'accesso; IDTipoOggetto 1 vale per tutti i tipi.
CREATE TABLE [AbilitaPerTipoOggettoPerUtente] (
    [IDUtente] int NOT NULL,
    [IDFiliale] int NOT NULL,
    [IDAzione] int NOT NULL,
    [IDTipoOggetto] int NOT NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0,
    PRIMARY KEY ([IDUtente], [IDFiliale], [IDAzione], [IDTipoOggetto])
)
GO
CREATE TABLE [AbilitaPerTipoOggettoPerGruppo] (
    [IDGruppo] int NOT NULL,
    [IDFiliale] int NOT NULL,
    [IDAzione] int NOT NULL,
    [IDTipoOggetto] int NOT NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0,
    PRIMARY KEY ([IDGruppo], [IDFiliale], [IDAzione], [IDTipoOggetto])
)
GO
INSERT INTO [TipoOggetto] ([IDTipoOggetto], [Oggetto], [AbilitaMenuPopup], [PersonalizzazioneInput], [PersonalizzazioneOutput], [PersonalizzazioneRegistroIva])
    VALUES (1, 'Tutti gli oggetti', 0, 0, 0, 0)
GO
CREATE TABLE [UtenteUltimePassword] (
    [IDUtenteUltimePassword] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IDUtente] int NOT NULL,
    [Password] varchar(255) NULL,
    [DataVariazione] datetime NULL
)
GO
CREATE TABLE [VoceMenu] (
    [IDVoceMenu] int NOT NULL PRIMARY KEY,
    [IDVoceMenuPadre] int NULL,
    [IDFiliale] int NULL,
    [IDFunzione] int NULL,
    [VoceMenu] varchar(255) NULL,
    [Progressivo] int NOT NULL DEFAULT 0,
    [IdentificativoIconaRisorsa] int NOT NULL DEFAULT 0,
    [Descrizione] varchar(255) NULL
)
GO
CREATE TABLE [VoceDaAggiornare] (
    [IDVoce] int NOT NULL PRIMARY KEY,
    [NomeVoce] varchar(255) NULL,
    [OptimisticLockField] int NULL
)
GO
CREATE TABLE [RisorsaSistema] (
    [IDRisorsa] int NOT NULL PRIMARY KEY,
    [IdHWPC] varchar(255) NULL,
    [NomeRisorsaLorbemex] varchar(255) NULL,
    [NomeRisorsaWindows] varchar(255) NULL,
    [Path] varchar(255) NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE [RisorsaXFilialeXTipoOggetto] (
    [IDRisorsaXFilialeXTipoOggetto] int NOT NULL PRIMARY KEY,
    [IDRisorsa] int NOT NULL,
    [IDFiliale] int NOT NULL,
    [IDTipoOggetto] int NOT NULL,
    [DataUltimaVariazione] datetime NULL,
    [IDUtenteUltimaVariazione] int NOT NULL DEFAULT 0,
    [VirtualDelete] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE [ConfigurazioneMenu] (
    [OID] int NOT NULL PRIMARY KEY,
    [TitoloEstensioni] varchar(255) NULL,
    [URLRivenditore] varchar(255) NULL,
    [CentroServizi] varchar(255) NULL,
    [CKey] varchar(255) NULL,
    [DataFE2020Facoltativo] datetime NULL,
    [DataFE2020Obbligatorio] datetime NULL
)
GO
CREATE TABLE [Gw_DatiAccesso] (
    [IDAzienda] int NOT NULL PRIMARY KEY,
    [AvvioAutomatico] bit NOT NULL DEFAULT 0
)
GO
-- Decodifiche lette dalle viste.
CREATE TABLE [Regione] ([IDRegione] int NOT NULL PRIMARY KEY, [Regione] varchar(40) NULL)
GO
CREATE TABLE [Zona] ([IDZona] int NOT NULL PRIMARY KEY, [Zona] varchar(40) NULL)
GO
CREATE TABLE [Pagamento] ([IDPagamento] int NOT NULL PRIMARY KEY, [Pagamento] varchar(40) NULL)
GO
CREATE TABLE [CategoriaAnagrafica] ([IDCategoriaAnagrafica] int NOT NULL PRIMARY KEY, [CategoriaAnagrafica] varchar(40) NULL)
GO
CREATE TABLE [RaggruppamentoFatturato] ([IDRaggruppamentoFatturato] int NOT NULL PRIMARY KEY, [RaggruppamentoFatturato] varchar(40) NULL)
GO
CREATE TABLE [Magazzino] ([IDMagazzino] int NOT NULL PRIMARY KEY, [Magazzino] varchar(40) NULL, [IDFiliale] int NULL)
GO
CREATE TABLE [CategoriaMerceologica] ([IDCategoriaMerceologica] int NOT NULL PRIMARY KEY, [CategoriaMerceologica] varchar(40) NULL)
GO
CREATE TABLE [CausaleContabile] ([IDCausaleContabile] int NOT NULL PRIMARY KEY, [CausaleContabile] varchar(40) NULL, [Extracontabile] bit NOT NULL DEFAULT 0, [IDRegistroIva] int NULL)
GO
CREATE TABLE [TipoPosizioneScadenza] ([IDTipoPosizioneScadenza] int NOT NULL PRIMARY KEY, [TipoPosizioneScadenza] varchar(40) NULL)
GO
CREATE TABLE [Cambio] ([IDCambio] int NOT NULL PRIMARY KEY, [IDValuta] int NOT NULL, [Valore] decimal(28,13) NULL)
GO
CREATE TABLE [UnitaDiMisura] (
    [IDUnitaDiMisura] int NOT NULL PRIMARY KEY,
    [UnitaDiMisura] varchar(20) NULL,
    [DescrizioneFattura] varchar(40) NULL
)
GO
CREATE TABLE [Articolo] (
    [IDArticolo] int NOT NULL PRIMARY KEY,
    [IDAzienda] int NOT NULL,
    [CodiceArticolo] varchar(40) NULL,
    [Articolo] varchar(255) NULL,
    [DescrizioneArticoloRidotta] varchar(40) NULL,
    [IDCategoriaMerceologica] int NULL,
    [IDIvaAcquisto] int NULL,
    [IDIvaVendita] int NULL,
    [IDUnitaDiMisuraVendita] int NULL,
    [IDUnitaDiMisuraAcquisto] int NULL,
    [CodiceReparto] int NULL,
    [PrezzoListinoBase] decimal(28,13) NULL,
    [CostoUltimo] decimal(28,13) NULL,
    [Giacenza] decimal(28,13) NULL,
    [Disponibilita] decimal(28,13) NULL,
    [ClassificazioneArticolo] varchar(40) NULL,
    [CategoriaFiscale] varchar(40) NULL,
    [TipoProdotto] varchar(40) NULL,
    [GruppoEquivalenzaArticolo] varchar(40) NULL,
    [CategoriaProvvigione] varchar(40) NULL,
    [GestioneLotti] bit NOT NULL DEFAULT 0,
    [GestioneMatricole] bit NOT NULL DEFAULT 0,
    [GestioneKit] bit NOT NULL DEFAULT 0,
    [GestioneGiacenza] bit NOT NULL DEFAULT 0,
    [GestioneVarianti] bit NOT NULL DEFAULT 0,
    [ArticoloVariante] bit NOT NULL DEFAULT 0,
    [ArticoloFiscale] bit NOT NULL DEFAULT 0,
    [Kit] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [VirtualDelete] int NOT NULL DEFAULT 0
)
GO
-- Articoli passati dall'importazione/esportazione: gli articoli non cancellati, con l'unità di
-- misura d'acquisto.
CREATE VIEW [IERepArticolo] AS
SELECT a.[IDArticolo], a.[IDAzienda], a.[CodiceArticolo], a.[Articolo], a.[DescrizioneArticoloRidotta],
    u.[UnitaDiMisura] AS [UnitaDiMisuraAcquisto], a.[Annullato]
FROM [Articolo] a LEFT JOIN [UnitaDiMisura] u ON u.[IDUnitaDiMisura] = a.[IDUnitaDiMisuraAcquisto]
WHERE a.[VirtualDelete] = 0
GO
-- Conti: ContoPDC è il conto, ElementoPDC la sua voce nel piano dei conti di un esercizio.
CREATE TABLE [ContoPDC] (
    [IDContoPDC] int NOT NULL PRIMARY KEY,
    [ContoPDC] varchar(255) NULL,
    [CategoriaConto] bit NOT NULL DEFAULT 0,
    [CondizioneContabile] int NULL,
    [IDTipoContoCEE] int NULL,
    [DecodificaRomana] int NULL
)
GO
CREATE TABLE [TestataMovimentoContabile] (
    [IDTestataMovimentoContabile] int NOT NULL PRIMARY KEY,
    [IDAzienda] int NOT NULL,
    [IDSezionale] int NULL,
    [IDCausaleContabile] int NULL,
    [IDTipoOggetto] int NULL,
    [DataRegistrazione] datetime NOT NULL,
    [NumeroRegistrazione] int NOT NULL,
    [DataDocumento] datetime NULL,
    [NumeroDocumento] varchar(40) NULL,
    [Protocollo] int NULL,
    [Annotazioni] varchar(255) NULL,
    [Provvisorio] bit NOT NULL DEFAULT 0,
    [RilevazioneRateo] bit NOT NULL DEFAULT 0,
    [IDEsercizio] int NULL,
    [IDFiliale] int NULL,
    [DataFiniIVA] datetime NULL
)
GO
-- Segno: 'D' dare, 'A' avere.
CREATE TABLE [RigaMovimentoContabile] (
    [IDRigaMovimentoContabile] int NOT NULL PRIMARY KEY,
    [IDTestataMovimentoContabile] int NOT NULL,
    [IDElementoPDC] int NOT NULL,
    [Segno] char(1) NOT NULL,
    [Importo] decimal(28,13) NOT NULL,
    [Annotazioni] varchar(255) NULL
)
GO
-- Scadenze: IDTipoAnagrafica_CF 2 cliente, 3 fornitore; ScadenzaAttivaPassiva 0 attiva, 1 passiva;
-- la rata è saldata quando ha DataSaldo.
CREATE TABLE [TestataScadenza] (
    [IDTestataScadenza] int NOT NULL PRIMARY KEY,
    [IDAzienda] int NOT NULL,
    [IDFiliale] int NOT NULL,
    [IDSezionale] int NULL,
    [IDOggetto] int NULL,
    [IDTipoOggetto] int NULL,
    [IDAnagrafica_CF] int NOT NULL,
    [IDTipoAnagrafica_CF] int NOT NULL,
    [IDPagamento] int NULL,
    [IDCambio] int NULL,
    [ScadenzaAttivaPassiva] int NOT NULL DEFAULT 0,
    [DataDocumento] datetime NULL,
    [NumeroDocumento] varchar(40) NULL,
    [ImportoDocumento] decimal(28,13) NULL,
    [IVAInSospensione] bit NOT NULL DEFAULT 0,
    [TipoIVASosp] varchar(40) NULL
)
GO
CREATE TABLE [DettaglioScadenza] (
    [IDDettaglioScadenza] int NOT NULL PRIMARY KEY,
    [IDTestataScadenza] int NOT NULL,
    [NumeroRata] int NOT NULL DEFAULT 1,
    [DataScadenza] datetime NOT NULL,
    [ImportoScadenza] decimal(28,13) NOT NULL,
    [IDTipoPosizioneScadenza] int NULL,
    [IDTipoStatoScadenza] int NULL,
    [NumeroEffetto] int NULL,
    [DataEffetto] datetime NULL,
    [EffettoStampato] bit NOT NULL DEFAULT 0,
    [GeneratoFile] bit NOT NULL DEFAULT 0,
    [DataSaldo] datetime NULL,
    [ImportoSaldato] decimal(28,13) NULL,
    [Note] varchar(255) NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0
)
GO
CREATE VIEW [XpoAzienda] AS
SELECT z.[IDAzienda], a.[Anagrafica] + CASE WHEN ISNULL(a.[Nome], '') <> '' THEN ' ' + a.[Nome] ELSE '' END AS [Descrizione],
    v.[Valuta], z.[VirtualDelete]
FROM [Azienda] z INNER JOIN [Anagrafica] a ON a.[IDAnagrafica] = z.[IDAnagrafica]
LEFT JOIN [Valuta] v ON v.[IDValuta] = a.[IDValuta]
GO
CREATE VIEW [XpoAvvioVistaArticoli] AS
SELECT a.*, c.[CategoriaMerceologica], ia.[Codice] AS [CodiceIvaAcq], iv.[Codice] AS [CodiceIvaVen],
    uv.[UnitaDiMisura] AS [UMVendita], ua.[UnitaDiMisura] AS [UMAcquisto]
FROM [Articolo] a LEFT JOIN [CategoriaMerceologica] c ON c.[IDCategoriaMerceologica] = a.[IDCategoriaMerceologica]
LEFT JOIN [Iva] ia ON ia.[IDIva] = a.[IDIvaAcquisto] LEFT JOIN [Iva] iv ON iv.[IDIva] = a.[IDIvaVendita]
LEFT JOIN [UnitaDiMisura] uv ON uv.[IDUnitaDiMisura] = a.[IDUnitaDiMisuraVendita]
LEFT JOIN [UnitaDiMisura] ua ON ua.[IDUnitaDiMisura] = a.[IDUnitaDiMisuraAcquisto]
GO
-- Rubrica per tipo anagrafica (2 clienti, 3 fornitori) e azienda; CategoriaAnagraficaGen è la
-- categoria dell'anagrafica, CategoriaAnagrafica quella del cliente/fornitore.
CREATE VIEW [VistaRubrica] AS
SELECT t.[IDAnagrafica], t.[IDAzienda], t.[IDTipoAnagrafica], t.[Codice],
    a.[Anagrafica] + CASE WHEN ISNULL(a.[Nome], '') <> '' THEN ' ' + a.[Nome] ELSE '' END AS [Denominazione],
    a.[CodiceFiscale], a.[PartitaIva], a.[Indirizzo], a.[Cap], c.[Comune], p.[Provincia], r.[Regione], n.[Nazione],
    a.[Telefono], a.[Fax], a.[EMailInternet], a.[Referente], t.[BloccoEmissioneDoc], t.[VirtualDelete],
    ct.[CategoriaAnagrafica], cg.[CategoriaAnagrafica] AS [CategoriaAnagraficaGen], rf.[RaggruppamentoFatturato],
    pg.[Pagamento], z.[Zona]
FROM [AnagraficaPerTipo] t INNER JOIN [Anagrafica] a ON a.[IDAnagrafica] = t.[IDAnagrafica]
LEFT JOIN [Comune] c ON c.[IDComune] = a.[IDComune] LEFT JOIN [Provincia] p ON p.[IDProvincia] = c.[IDProvincia]
LEFT JOIN [Regione] r ON r.[IDRegione] = p.[IDRegione] LEFT JOIN [Nazione] n ON n.[IDNazione] = a.[IDNazione]
LEFT JOIN [CategoriaAnagrafica] ct ON ct.[IDCategoriaAnagrafica] = t.[IDCategoriaAnagrafica]
LEFT JOIN [CategoriaAnagrafica] cg ON cg.[IDCategoriaAnagrafica] = a.[IDCategoriaAnagrafica]
LEFT JOIN [RaggruppamentoFatturato] rf ON rf.[IDRaggruppamentoFatturato] = t.[IDRaggruppamentoFatturato]
LEFT JOIN [Pagamento] pg ON pg.[IDPagamento] = t.[IDPagamento] LEFT JOIN [Zona] z ON z.[IDZona] = t.[IDZona]
GO
CREATE VIEW [XpoAvvioVistaRubricaClienti] AS SELECT * FROM [VistaRubrica] WHERE [IDTipoAnagrafica] = 2
GO
CREATE VIEW [XpoAvvioVistaRubricaFornitori] AS SELECT * FROM [VistaRubrica] WHERE [IDTipoAnagrafica] = 3
GO
-- Valori delle fatture d'acquisto (tipo 3): il fornitore e i totali, con le colonne che la vista legge.
CREATE TABLE [ValoriOggettoPerTipo0003] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [IDTipoOggetto] int NOT NULL DEFAULT 3,
    [Nom_codice] varchar(40) NULL,
    [Nom_ragione_sociale_o_cognome] varchar(255) NULL,
    [Nom_nome] varchar(255) NULL,
    [Nom_codice_fiscale] varchar(40) NULL,
    [Nom_partita_IVA] varchar(40) NULL,
    [Tot_imponibile_naz] decimal(28,13) NULL,
    [Tot_imposta_naz] decimal(28,13) NULL,
    [Tot_documento_naz] decimal(28,13) NULL,
    [Tot_netto_a_pagare_naz] decimal(28,13) NULL,
    [Link_Doc_pagamento] int NULL,
    [Link_Nom_nazione] int NULL,
    [Doc_data_inizio_trasporto] datetime NULL,
    [Nom_ult_sito_indirizzo] varchar(255) NULL,
    [Link_Nom_ult_sito] int NULL,
    [Doc_data_ns_ordine_di_rifer] datetime NULL,
    [Doc_numero_ns_ordine_di_rifer] varchar(40) NULL,
    [Doc_data_vs_ordine_di_rifer] datetime NULL,
    [Doc_numero_vs_ordine_di_rifer] varchar(40) NULL,
    [Nom_categoria_anagrafica] varchar(40) NULL,
    [Link_Nom_raggrup_fatturato] int NULL,
    [Link_Doc_magazzino] int NULL,
    [Doc_age_ragione_sociale] varchar(255) NULL,
    [Doc_comm_ragione_sociale] varchar(255) NULL,
    [Link_Nom_zona] int NULL,
    [Doc_intra_cessione] smallint NULL,
    [Doc_annotazioni_variazio] varchar(255) NULL,
    [Doc_causale_trasporto] varchar(255) NULL
)
GO
-- Valori dei documenti dalle tabelle ValoriOggettoPerTipo<tipo in esadecimale> presenti; i tipi
-- senza tabella dei valori mostrano i soli dati di Oggetto.
CREATE VIEW [VistaValoriDocumento] AS
SELECT [IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Nom_nome], [Nom_codice_fiscale], [Nom_partita_IVA],
    [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Tot_netto_a_pagare_naz], [Link_Doc_pagamento], [Link_Nom_nazione],
    [Doc_data_inizio_trasporto], [Nom_ult_sito_indirizzo], [Link_Nom_ult_sito], [Doc_data_ns_ordine_di_rifer], [Doc_numero_ns_ordine_di_rifer],
    [Doc_data_vs_ordine_di_rifer], [Doc_numero_vs_ordine_di_rifer], [Nom_categoria_anagrafica], [Link_Nom_raggrup_fatturato], [Link_Doc_magazzino],
    [Doc_age_ragione_sociale], [Doc_comm_ragione_sociale], [Link_Nom_zona], [Doc_intra_cessione], [Doc_annotazioni_variazio], [Doc_causale_trasporto]
FROM [ValoriOggettoPerTipo0003]
UNION ALL
SELECT [IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Nom_nome], [Nom_codice_fiscale], [Nom_partita_IVA],
    [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Tot_netto_a_pagare_naz], [Link_Doc_pagamento], [Link_Nom_nazione],
    NULL AS [Doc_data_inizio_trasporto], [Nom_ult_sito_indirizzo], [Link_Nom_ult_sito], [Doc_data_ns_ordine_di_rifer], [Doc_numero_ns_ordine_di_rifer],
    [Doc_data_vs_ordine_di_rifer], [Doc_numero_vs_ordine_di_rifer], [Nom_categoria_anagrafica], [Link_Nom_raggrup_fatturato], [Link_Doc_magazzino],
    [Doc_age_ragione_sociale], [Doc_comm_ragione_sociale], [Link_Nom_zona], [Doc_intra_cessione], [Doc_annotazioni_variazio], [Doc_causale_trasporto]
FROM [ValoriOggettoPerTipo0004]
UNION ALL
SELECT [IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Nom_nome], [Nom_codice_fiscale], [Nom_partita_IVA],
    [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Tot_netto_a_pagare_naz], [Link_Doc_pagamento], [Link_Nom_nazione],
    [Doc_data_inizio_trasporto], [Nom_ult_sito_indirizzo], [Link_Nom_ult_sito], [Doc_data_ns_ordine_di_rifer], [Doc_numero_ns_ordine_di_rifer],
    [Doc_data_vs_ordine_di_rifer], [Doc_numero_vs_ordine_di_rifer], [Nom_categoria_anagrafica], [Link_Nom_raggrup_fatturato], [Link_Doc_magazzino],
    [Doc_age_ragione_sociale], [Doc_comm_ragione_sociale], [Link_Nom_zona], [Doc_intra_cessione], [Doc_annotazioni_variazio], [Doc_causale_trasporto]
FROM [ValoriOggettoPerTipo000B]
UNION ALL
SELECT [IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Nom_nome], [Nom_codice_fiscale], [Nom_partita_IVA],
    [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Tot_netto_a_pagare_naz], [Link_Doc_pagamento], [Link_Nom_nazione],
    [Doc_data_inizio_trasporto], [Nom_ult_sito_indirizzo], [Link_Nom_ult_sito], [Doc_data_ns_ordine_di_rifer], [Doc_numero_ns_ordine_di_rifer],
    [Doc_data_vs_ordine_di_rifer], [Doc_numero_vs_ordine_di_rifer], [Nom_categoria_anagrafica], [Link_Nom_raggrup_fatturato], [Link_Doc_magazzino],
    [Doc_age_ragione_sociale], [Doc_comm_ragione_sociale], [Link_Nom_zona], [Doc_intra_cessione], [Doc_annotazioni_variazio], [Doc_causale_trasporto]
FROM [ValoriOggettoPerTipo006B]
UNION ALL
SELECT [IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Nom_nome], [Nom_codice_fiscale], [Nom_partita_IVA],
    [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Tot_netto_a_pagare_naz], [Link_Doc_pagamento], [Link_Nom_nazione],
    [Doc_data_inizio_trasporto], [Nom_ult_sito_indirizzo], [Link_Nom_ult_sito], [Doc_data_ns_ordine_di_rifer], [Doc_numero_ns_ordine_di_rifer],
    [Doc_data_vs_ordine_di_rifer], [Doc_numero_vs_ordine_di_rifer], [Nom_categoria_anagrafica], [Link_Nom_raggrup_fatturato], [Link_Doc_magazzino],
    [Doc_age_ragione_sociale], [Doc_comm_ragione_sociale], [Link_Nom_zona], [Doc_intra_cessione], [Doc_annotazioni_variazio], [Doc_causale_trasporto]
FROM [ValoriOggettoPerTipo0072]
UNION ALL
SELECT [IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Nom_nome], [Nom_codice_fiscale], [Nom_partita_IVA],
    [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Tot_netto_a_pagare_naz], [Link_Doc_pagamento], [Link_Nom_nazione],
    [Doc_data_inizio_trasporto], [Nom_ult_sito_indirizzo], [Link_Nom_ult_sito], [Doc_data_ns_ordine_di_rifer], [Doc_numero_ns_ordine_di_rifer],
    [Doc_data_vs_ordine_di_rifer], [Doc_numero_vs_ordine_di_rifer], [Nom_categoria_anagrafica], [Link_Nom_raggrup_fatturato], [Link_Doc_magazzino],
    [Doc_age_ragione_sociale], [Doc_comm_ragione_sociale], [Link_Nom_zona], [Doc_intra_cessione], [Doc_annotazioni_variazio], [Doc_causale_trasporto]
FROM [ValoriOggettoPerTipo007F]
UNION ALL
SELECT [IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Nom_nome], [Nom_codice_fiscale], [Nom_partita_IVA],
    [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Tot_netto_a_pagare_naz], [Link_Doc_pagamento], [Link_Nom_nazione],
    NULL, [Nom_ult_sito_indirizzo], [Link_Nom_ult_sito], [Doc_data_ns_ordine_di_rifer], [Doc_numero_ns_ordine_di_rifer],
    [Doc_data_vs_ordine_di_rifer], [Doc_numero_vs_ordine_di_rifer], [Nom_categoria_anagrafica], [Link_Nom_raggrup_fatturato], [Link_Doc_magazzino],
    NULL, NULL, [Link_Nom_zona], [Doc_intra_cessione], [Doc_annotazioni_variazio], [Doc_causale_trasporto]
FROM [ValoriOggettoPerTipo0153]
GO
-- Documenti non cancellati. IDFunzione -1: nessuna funzione propria (la classe usa quella del tipo).
-- Accordi commerciali, lettere d'intento, vettori e riferimenti del fornitore non hanno qui tabelle.
CREATE VIEW [VistaDocumento] AS
SELECT o.[IDOggetto], ISNULL(o.[IDFunzione], -1) AS [IDFunzione], s.[Prefisso], v.[Nom_codice] AS [Codice],
    CASE WHEN v.[Nom_nome] IS NULL OR v.[Nom_nome] = '' THEN v.[Nom_ragione_sociale_o_cognome] ELSE v.[Nom_ragione_sociale_o_cognome] + ' ' + v.[Nom_nome] END AS [Nominativo],
    o.[Oggetto], o.[IDTipoOggetto], o.[IDAzienda], o.[IDSezionale], s.[IDFiliale], o.[DataEmissione] AS [Data], CAST(o.[Numero] AS int) AS [Numero],
    s.[Sezionale], v.[Tot_imponibile_naz] AS [Imponibile], v.[Tot_imposta_naz] AS [Imposta], v.[Tot_documento_naz] AS [Totale],
    v.[Tot_netto_a_pagare_naz] AS [NettoAPagare], pg.[Pagamento], v.[Nom_codice_fiscale], v.[Nom_partita_IVA], n.[Nazione],
    v.[Doc_data_inizio_trasporto] AS [DataTrasporto], NULL AS [Vettore], v.[Nom_ult_sito_indirizzo] AS [DestinazioneMerce],
    v.[Doc_data_ns_ordine_di_rifer], v.[Doc_numero_ns_ordine_di_rifer], v.[Doc_data_vs_ordine_di_rifer], v.[Doc_numero_vs_ordine_di_rifer],
    NULL AS [Doc_numero_presso_nom], NULL AS [Doc_data_presso_nom], v.[Nom_categoria_anagrafica] AS [CategoriaAnagrafica],
    rf.[RaggruppamentoFatturato], NULL AS [DescrizioneAccordiCommerciali], f.[Filiale], aa.[AttivitaAzienda], m.[Magazzino],
    v.[Doc_age_ragione_sociale] AS [Agente], v.[Doc_comm_ragione_sociale] AS [Commesso], NULL AS [DescrizioneLetteraIntento], z.[Zona],
    v.[Doc_intra_cessione], si.[Codice] AS [CodiceSito], hs.[DescrizioneStato], fz.[Funzione] AS [DescrizioneFunzione], h.[HubStato] AS [StatoAgyo],
    v.[Doc_annotazioni_variazio], CASE WHEN EXISTS (SELECT 1 FROM [AllegatoPerOggetto] x WHERE x.[IDOggetto] = o.[IDOggetto]
        AND x.[IDTipoOggetto] = o.[IDTipoOggetto]) THEN 1 ELSE 0 END AS [Allegati], v.[Doc_causale_trasporto]
FROM [Oggetto] o
LEFT JOIN [VistaValoriDocumento] v ON v.[IDOggetto] = o.[IDOggetto] AND v.[IDTipoOggetto] = o.[IDTipoOggetto]
LEFT JOIN [Sezionale] s ON s.[IDSezionale] = o.[IDSezionale] LEFT JOIN [Filiale] f ON f.[IDFiliale] = s.[IDFiliale]
LEFT JOIN [AttivitaAzienda] aa ON aa.[IDAttivitaAzienda] = o.[IDAttivitaAzienda] LEFT JOIN [Funzione] fz ON fz.[IDFunzione] = o.[IDFunzione]
LEFT JOIN [Pagamento] pg ON pg.[IDPagamento] = v.[Link_Doc_pagamento] LEFT JOIN [Nazione] n ON n.[IDNazione] = v.[Link_Nom_nazione]
LEFT JOIN [RaggruppamentoFatturato] rf ON rf.[IDRaggruppamentoFatturato] = v.[Link_Nom_raggrup_fatturato]
LEFT JOIN [Magazzino] m ON m.[IDMagazzino] = v.[Link_Doc_magazzino] LEFT JOIN [Zona] z ON z.[IDZona] = v.[Link_Nom_zona]
LEFT JOIN [SitoPerAnagrafica] si ON si.[IDSitoPerAnagrafica] = v.[Link_Nom_ult_sito]
LEFT JOIN [HUB_Documento] h ON h.[IDOggetto] = o.[IDOggetto] AND h.[IDTipoOggetto] = o.[IDTipoOggetto]
LEFT JOIN [HUB_StatoDocumento] hs ON hs.[IDStatoDocumento] = h.[IDStatoDocumento]
WHERE o.[VirtualDelete] = 0
GO
-- Un elenco per tipo oggetto: vendite (Cliente) e acquisti (Fornitore).
CREATE VIEW [XpoAvvioVistaDocumenti2] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 2
GO
CREATE VIEW [XpoAvvioVistaDocumenti4] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 4
GO
CREATE VIEW [XpoAvvioVistaDocumenti6] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 6
GO
CREATE VIEW [XpoAvvioVistaDocumenti7] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 7
GO
CREATE VIEW [XpoAvvioVistaDocumenti8] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 8
GO
CREATE VIEW [XpoAvvioVistaDocumenti11] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 11
GO
CREATE VIEW [XpoAvvioVistaDocumenti14] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 14
GO
CREATE VIEW [XpoAvvioVistaDocumenti15] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 15
GO
CREATE VIEW [XpoAvvioVistaDocumenti107] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 107
GO
CREATE VIEW [XpoAvvioVistaDocumenti114] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 114
GO
CREATE VIEW [XpoAvvioVistaDocumenti127] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 127
GO
CREATE VIEW [XpoAvvioVistaDocumenti189] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 189
GO
CREATE VIEW [XpoAvvioVistaDocumenti294] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 294
GO
CREATE VIEW [XpoAvvioVistaDocumenti315] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 315
GO
CREATE VIEW [XpoAvvioVistaDocumenti331] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 331
GO
CREATE VIEW [XpoAvvioVistaDocumenti339] AS SELECT *, [Nominativo] AS [Cliente] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 339
GO
CREATE VIEW [XpoAvvioVistaDocumenti3] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 3
GO
CREATE VIEW [XpoAvvioVistaDocumenti157] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 157
GO
CREATE VIEW [XpoAvvioVistaDocumenti295] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 295
GO
CREATE VIEW [XpoAvvioVistaDocumenti301] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 301
GO
CREATE VIEW [XpoAvvioVistaDocumenti302] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 302
GO
CREATE VIEW [XpoAvvioVistaDocumenti303] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 303
GO
CREATE VIEW [XpoAvvioVistaDocumenti321] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 321
GO
CREATE VIEW [XpoAvvioVistaDocumenti326] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 326
GO
CREATE VIEW [XpoAvvioVistaDocumenti340] AS SELECT *, [Nominativo] AS [Fornitore], [DestinazioneMerce] AS [DestinazioneMerceAzienda] FROM [VistaDocumento] WHERE [IDTipoOggetto] = 340
GO
-- Una riga per conto in ogni piano dei conti; la chiave Guid viene da IDElementoPDC.
CREATE VIEW [XpoAvvioVistaPDC] AS
SELECT CAST('00000000-0000-0000-0000-' + RIGHT('000000000000' + CAST(e.[IDElementoPDC] AS varchar(12)), 12) AS uniqueidentifier) AS [OID],
    e.[IDContoPDC], c.[ContoPDC], e.[Codifica], e.[CodificaCompleta], e.[IDTipoConto], c.[CategoriaConto], c.[CondizioneContabile],
    c.[IDTipoContoCEE], c.[DecodificaRomana], e.[IDElementoPDC], e.[ElementoPDC], p.[IDPianoDeiConti], p.[PianoDeiConti], p.[TipoPDC],
    es.[IDEsercizio], es.[IDTipoEsercizio], es.[IDAzienda], es.[Esercizio], es.[DataInizio], es.[DataFine],
    r.[CodificaCompleta] AS [CodificaCompletaRamo], r.[IDTipoConto] AS [IDTipoContoRamo]
FROM [ElementoPDC] e INNER JOIN [ContoPDC] c ON c.[IDContoPDC] = e.[IDContoPDC]
INNER JOIN [PianoDeiConti] p ON p.[IDPianoDeiConti] = e.[IDPianoDeiConti] INNER JOIN [Esercizio] es ON es.[IDEsercizio] = p.[IDEsercizio]
LEFT JOIN [ElementoPDC] r ON r.[IDElementoPDC] = e.[IDElementoPDCPadre]
GO
CREATE VIEW [XpoAvvioVistaSaldoConto] AS
SELECT e.[IDContoPDC], es.[IDTipoEsercizio] AS [IDTipoEsercizio_Esercizio], es.[IDAzienda], s.[Dare], s.[Avere],
    ABS(s.[Dare] - s.[Avere]) AS [Saldo], CASE WHEN s.[Dare] >= s.[Avere] THEN 'D' ELSE 'A' END AS [Segno], c.[ContoPDC],
    e.[CodificaCompleta], p.[TipoPDC], es.[IDTipoEsercizio] AS [IDTipoEsercizio_RepSubContoPDC], es.[IDEsercizio]
FROM (SELECT [IDElementoPDC], SUM(CASE WHEN [Segno] = 'D' THEN [Importo] ELSE 0 END) AS [Dare],
        SUM(CASE WHEN [Segno] = 'A' THEN [Importo] ELSE 0 END) AS [Avere]
    FROM [RigaMovimentoContabile] GROUP BY [IDElementoPDC]) s
INNER JOIN [ElementoPDC] e ON e.[IDElementoPDC] = s.[IDElementoPDC] INNER JOIN [ContoPDC] c ON c.[IDContoPDC] = e.[IDContoPDC]
INNER JOIN [PianoDeiConti] p ON p.[IDPianoDeiConti] = e.[IDPianoDeiConti] INNER JOIN [Esercizio] es ON es.[IDEsercizio] = p.[IDEsercizio]
GO
CREATE VIEW [XpoAvvioVistaRegistrazioniContabili] AS
SELECT t.[IDTestataMovimentoContabile], t.[DataRegistrazione], t.[NumeroRegistrazione], cc.[CausaleContabile], s.[Sezionale],
    t.[DataDocumento], t.[NumeroDocumento], t.[Protocollo], t.[IDAzienda], t.[Annotazioni], t.[IDTipoOggetto], s.[IDFiliale]
FROM [TestataMovimentoContabile] t LEFT JOIN [CausaleContabile] cc ON cc.[IDCausaleContabile] = t.[IDCausaleContabile]
LEFT JOIN [Sezionale] s ON s.[IDSezionale] = t.[IDSezionale]
GO
CREATE VIEW [XpoAvvioVistaRegistrazioniContabiliDetail] AS
SELECT r.[IDRigaMovimentoContabile], c.[ContoPDC], r.[Segno], r.[Importo], r.[Annotazioni], r.[IDTestataMovimentoContabile] AS [MasterOID]
FROM [RigaMovimentoContabile] r INNER JOIN [ElementoPDC] e ON e.[IDElementoPDC] = r.[IDElementoPDC]
INNER JOIN [ContoPDC] c ON c.[IDContoPDC] = e.[IDContoPDC]
GO
-- Rate delle scadenze; l'importo della rata è in valuta nazionale (per il cambio, se c'è).
CREATE VIEW [VistaScadenza] AS
SELECT d.[IDDettaglioScadenza], d.[IDTestataScadenza], t.[IDOggetto], t.[IDTipoOggetto], t.[DataDocumento], t.[NumeroDocumento],
    t.[NumeroDocumento] AS [NumDoc], t.[ImportoDocumento], t.[ImportoDocumento] AS [ImportoComplessivo], s.[Sezionale], s.[Prefisso],
    at.[Codice], a.[Anagrafica] + CASE WHEN ISNULL(a.[Nome], '') <> '' THEN ' ' + a.[Nome] ELSE '' END AS [Nominativo],
    CASE WHEN t.[ScadenzaAttivaPassiva] = 0 THEN '+' ELSE '-' END AS [TipoScadenza], d.[NumeroRata], d.[DataScadenza],
    CASE WHEN cb.[Valore] IS NULL THEN d.[ImportoScadenza] ELSE d.[ImportoScadenza] * cb.[Valore] END AS [ImportoRata],
    d.[ImportoScadenza] AS [ImportoOriginario], v.[Simbolo] AS [SimboloImportoOriginario], d.[NumeroEffetto], d.[DataEffetto],
    pg.[Pagamento] AS [TipoPagamento], tp.[TipoPosizioneScadenza], d.[VirtualDelete], d.[IDTipoStatoScadenza], t.[IDAzienda],
    d.[IDTipoPosizioneScadenza], t.[IDFiliale], d.[Note], t.[IVAInSospensione], t.[TipoIVASosp], d.[EffettoStampato], d.[GeneratoFile],
    d.[DataSaldo], d.[ImportoSaldato], t.[IDAnagrafica_CF], t.[IDTipoAnagrafica_CF]
FROM [DettaglioScadenza] d INNER JOIN [TestataScadenza] t ON t.[IDTestataScadenza] = d.[IDTestataScadenza]
INNER JOIN [Anagrafica] a ON a.[IDAnagrafica] = t.[IDAnagrafica_CF]
LEFT JOIN [AnagraficaPerTipo] at ON at.[IDAnagrafica] = t.[IDAnagrafica_CF] AND at.[IDTipoAnagrafica] = t.[IDTipoAnagrafica_CF] AND at.[IDAzienda] = t.[IDAzienda]
LEFT JOIN [Sezionale] s ON s.[IDSezionale] = t.[IDSezionale] LEFT JOIN [Pagamento] pg ON pg.[IDPagamento] = t.[IDPagamento]
LEFT JOIN [Cambio] cb ON cb.[IDCambio] = t.[IDCambio] LEFT JOIN [Valuta] v ON v.[IDValuta] = cb.[IDValuta]
LEFT JOIN [TipoPosizioneScadenza] tp ON tp.[IDTipoPosizioneScadenza] = d.[IDTipoPosizioneScadenza]
GO
CREATE VIEW [XpoAvvioVistaScadenze] AS
SELECT *, [Nominativo] AS [Cliente], [DataSaldo] AS [DataIncasso], [ImportoSaldato] AS [ImportoIncassato] FROM [VistaScadenza] WHERE [IDTipoAnagrafica_CF] = 2
GO
CREATE VIEW [XpoAvvioVistaScadenzeAcquisti] AS
SELECT *, [Nominativo] AS [Fornitore], [DataSaldo] AS [DataPagamento], [ImportoSaldato] AS [ImportoPagato] FROM [VistaScadenza] WHERE [IDTipoAnagrafica_CF] = 3
GO
-- Rate ancora da incassare o da pagare.
CREATE VIEW [XpoAvvioVistaScadenzeIncassi] AS
SELECT *, [Nominativo] AS [Cliente] FROM [VistaScadenza] WHERE [IDTipoAnagrafica_CF] = 2 AND [DataSaldo] IS NULL AND [VirtualDelete] = 0
GO
CREATE VIEW [XpoAvvioVistaScadenzePagamenti] AS
SELECT *, [Nominativo] AS [Fornitore] FROM [VistaScadenza] WHERE [IDTipoAnagrafica_CF] = 3 AND [DataSaldo] IS NULL AND [VirtualDelete] = 0
GO
-- Navigatore (008): categorie, sottocategorie, attività con i menu e i report che ne derivano
-- (tabella propria con la chiave e i membri propri) e le tabelle dei collegamenti molti-a-molti.
CREATE TABLE [XpoTaskCategory] (
    [OID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Description] nvarchar(100) NULL,
    [ImageResourceName] nvarchar(100) NULL,
    [Position] int NOT NULL DEFAULT 0,
    [OptimisticLockField] int NULL
)
GO
CREATE TABLE [XpoTaskSubCategory] (
    [OID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Description] nvarchar(100) NULL,
    [ImageResourceName] nvarchar(100) NULL,
    [Position] int NOT NULL DEFAULT 0,
    [ParentCategory] uniqueidentifier NULL,
    [OptimisticLockField] int NULL
)
GO
CREATE TABLE [XpoTask] (
    [OID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Idfunzione] int NOT NULL DEFAULT 0,
    [FunctionInitialState] int NOT NULL DEFAULT 0,
    [Position] int NOT NULL DEFAULT 0,
    [Name] nvarchar(100) NULL,
    [Description] nvarchar(100) NULL,
    [ImageResourceName] nvarchar(100) NULL,
    [Menu] uniqueidentifier NULL,
    [OptimisticLockField] int NULL
)
GO
CREATE TABLE [XpoMenu] ([OID] uniqueidentifier NOT NULL PRIMARY KEY)
GO
CREATE TABLE [XpoReportTask] ([OID] uniqueidentifier NOT NULL PRIMARY KEY, [ImageSampleName] nvarchar(100) NULL)
GO
CREATE TABLE [TasksTaskCategories] (
    [Tasks] uniqueidentifier NOT NULL,
    [TaskCategories] uniqueidentifier NOT NULL,
    PRIMARY KEY ([Tasks], [TaskCategories])
)
GO
CREATE TABLE [TasksTaskSubCategories] (
    [Tasks] uniqueidentifier NOT NULL,
    [TaskSubCategories] uniqueidentifier NOT NULL,
    PRIMARY KEY ([Tasks], [TaskSubCategories])
)
GO
-- Semafori del menu: chi ha aperto che cosa e da quale macchina (029 ModuleLegacy).
CREATE TABLE [Semaforo] (
    [IDUtente] int NOT NULL,
    [IDTipoOggetto] int NOT NULL,
    [MachineID] varchar(255) NOT NULL
)
GO
