-- Tabelle dell'archiviazione documentale (028 DMTStoragePanel): documenti e attività di archiviazione,
-- log, configurazione per azienda, con le tabelle contabili che i filtri delle attività leggono
-- (periodi IVA, progressivi del giornale, numerazione dei registri, configurazione delle stampe),
-- la vista delle attività che le query del pannello leggono e le righe di decodifica degli stati,
-- dei mesi e dei tipi di documento archiviabili.
CREATE TABLE [DMS_Stato] (
    [IDStato] int NOT NULL PRIMARY KEY,
    [Descrizione] varchar(40) NOT NULL
)
GO
INSERT INTO [DMS_Stato] ([IDStato], [Descrizione]) VALUES
    (0, 'Errore'), (1, 'Pianificato'), (2, 'Schedulato'), (3, 'Stampato'), (4, 'Non stampato'), (5, 'Salvato'),
    (6, 'Non salvato'), (7, 'Modificato'), (8, 'Archiviato'), (9, 'Non archiviato'), (10, 'Firmato'), (11, 'Non firmato'),
    (12, 'Interrotto')
GO
CREATE TABLE [DMS_Documento] (
    [IDDocumento] uniqueidentifier NOT NULL PRIMARY KEY,
    [Stato] int NULL,
    [Descrizione] nvarchar(255) NULL,
    [IDTipoOggetto] int NULL,
    [Filtri] nvarchar(max) NULL,
    [DataCreazione] datetime NULL,
    [DataUltimaModificaStato] datetime NULL,
    [DataUltimaModificaDocumento] datetime NULL,
    [IDFiliale] int NOT NULL,
    [job_id] uniqueidentifier NULL,
    [Capogruppo] bit NOT NULL DEFAULT 0,
    [IDDocumentoCapogruppo] uniqueidentifier NULL,
    [DataPianificazione] datetime NULL,
    [IDDispositivoFirma] int NULL,
    [IDDocExchange] int NULL,
    [IDTipoCanale] int NULL,
    [IDPdI] int NULL,
    [IDDocumentoTipoCanale] int NULL,
    [IDStatoTipoCanale] int NULL,
    [DataCreazioneTipoCanale] datetime NULL,
    [DataUltimaModificaStatoTipoCanale] datetime NULL,
    [IDUtente] int NOT NULL
)
GO
CREATE TABLE [DMS_Log] (
    [IDLog] uniqueidentifier NOT NULL PRIMARY KEY,
    [Tipo] smallint NOT NULL,
    [IDDocumento] uniqueidentifier NULL,
    [Testo] nvarchar(max) NOT NULL,
    [Sorgente] nvarchar(255) NOT NULL,
    [DataOra] datetime NOT NULL,
    [Descrizione] nvarchar(255) NULL
)
GO
CREATE TABLE [DMS_Configurazione] (
    [IDConfigurazione] int NOT NULL PRIMARY KEY,
    [Descrizione] nvarchar(255) NULL,
    [Configurazioni] nvarchar(max) NULL,
    [DataUltimaVariazione] datetime NOT NULL,
    [IDUtente] int NOT NULL,
    [Predefinita] bit NOT NULL DEFAULT 0,
    [IDAzienda] int NOT NULL
)
GO
CREATE TABLE [DispositivoFirma] (
    [IDDispositivoFirma] int NOT NULL PRIMARY KEY,
    [NumeroCarta] varchar(40) NULL,
    [CodicePin] varchar(40) NULL,
    [Firmatario] varchar(255) NULL,
    [CodiceFiscale] varchar(20) NULL,
    [DataInizioValidita] datetime NOT NULL,
    [DataFineValidita] datetime NOT NULL,
    [Organizzazione] varchar(255) NULL,
    [Emittente] varchar(255) NULL,
    [Revocata] bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE [Mese] (
    [IDMese] int NOT NULL PRIMARY KEY,
    [Mese] varchar(20) NOT NULL
)
GO
INSERT INTO [Mese] ([IDMese], [Mese]) VALUES
    (1, 'Gennaio'), (2, 'Febbraio'), (3, 'Marzo'), (4, 'Aprile'), (5, 'Maggio'), (6, 'Giugno'),
    (7, 'Luglio'), (8, 'Agosto'), (9, 'Settembre'), (10, 'Ottobre'), (11, 'Novembre'), (12, 'Dicembre')
GO
CREATE TABLE [PeriodoIva] (
    [IDPeriodoIva] int NOT NULL PRIMARY KEY,
    [PeriodoIva] varchar(40) NULL,
    [IDAzienda] int NOT NULL,
    [Anno] smallint NOT NULL
)
GO
CREATE TABLE [AttivitaAziendaPerPeriodoIva] (
    [IDAttivitaAzienda] int NOT NULL,
    [IDPeriodoIva] int NOT NULL,
    [TipoLiquidazioneIva] tinyint NOT NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0,
    PRIMARY KEY ([IDAttivitaAzienda], [IDPeriodoIva])
)
GO
-- Ultima stampa definitiva del giornale per azienda ed esercizio.
CREATE TABLE [ProgressivoAziendaGiornale] (
    [IDAzienda] int NOT NULL,
    [IDEsercizio] int NOT NULL,
    [PaginaUltimaStampa] int NULL,
    [RigaUltimaStampa] int NULL,
    [DataUltimaStampa] datetime NULL,
    [Dare] decimal(28,13) NULL,
    [Avere] decimal(28,13) NULL,
    PRIMARY KEY ([IDAzienda], [IDEsercizio])
)
GO
-- Numerazione delle pagine dei registri (IDRegistroIva: 1 vendite, 2 acquisti, 3 giornale,
-- 4 corrispettivi, 5 corrispettivi da ventilare), per registro o per sezionale.
CREATE TABLE [NumerazionePerRegistro] (
    [IDNumerazionePerRegistro] int NOT NULL PRIMARY KEY,
    [IDAzienda] int NOT NULL,
    [IDRegistroIva] int NOT NULL,
    [NumerazioneConStampa] bit NOT NULL DEFAULT 0,
    [NumerazionePerSezionale] bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE [NumerazionePerRegistroPerSezionale] (
    [IDNumerazionePerRegistroPerSezionale] int NOT NULL PRIMARY KEY,
    [IDNumerazionePerRegistro] int NOT NULL,
    [IDSezionale] int NOT NULL
)
GO
CREATE TABLE [ProgressivoNumerazioneRegistro] (
    [IDProgressivoNumerazioneRegistro] int NOT NULL PRIMARY KEY,
    [IDNumerazionePerRegistro] int NULL,
    [IDNumerazionePerRegistroPerSezionale] int NULL,
    [Anno] int NOT NULL,
    [NumeroUltimaPagina] int NOT NULL
)
GO
-- Ultima stampa dei registri IVA per periodo e sezionale.
CREATE TABLE [ProgressivoStampaRegistroIva] (
    [IDPeriodoIva] int NOT NULL,
    [IDSezionale] int NOT NULL,
    [DataUltimaStampa] datetime NULL,
    PRIMARY KEY ([IDPeriodoIva], [IDSezionale])
)
GO
CREATE TABLE [MovimentoContabilePerIva] (
    [IDMovimentoContabilePerIva] int NOT NULL PRIMARY KEY,
    [IDTestataMovimentoContabile] int NOT NULL,
    [StampatoRegistriIva] bit NOT NULL DEFAULT 0
)
GO
-- Opzioni delle stampe contabili e dei saldi, per azienda.
CREATE TABLE [ConfigurazioneContabilita] (
    [IDAzienda] int NOT NULL PRIMARY KEY,
    [StampaInterlineaGiornale] bit NULL,
    [InterlineaGiornale] varchar(255) NULL,
    [AnnullamentoRigheGiornale] bit NULL,
    [TotaliPerGiorno] bit NULL,
    [DataOrdinamento] int NULL,
    [StampaInterlineaRegistriIva] bit NOT NULL DEFAULT 0,
    [InterlineaRegistriIva] varchar(255) NULL,
    [AnnullamentoRigheRegistriIva] bit NOT NULL DEFAULT 0,
    [TotaliPagSuccessivaRegistriIva] bit NOT NULL DEFAULT 0,
    [StampaPerTrimestre] bit NOT NULL DEFAULT 0,
    [TotaliPerMese] bit NOT NULL DEFAULT 0,
    [StampaInterruzionePerMese] bit NOT NULL DEFAULT 0,
    [ConsideraSaldiPrecedenti] bit NOT NULL DEFAULT 0,
    [StampaContiSaldoZero] bit NOT NULL DEFAULT 0,
    [ConsideraTutteLeContropartita] bit NOT NULL DEFAULT 0,
    [ConsideraMovimentiProvvisori] bit NOT NULL DEFAULT 0,
    [ConsideraMovimentiExtracontabile] bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE [ReportTipoOggetto] (
    [IDReportTipoOggetto] int NOT NULL PRIMARY KEY,
    [IDTipoOggetto] int NOT NULL,
    [ReportTipoOggetto] varchar(255) NOT NULL
)
GO
-- Attività di archiviazione con stato, filiale, azienda e, per i documenti collegati, l'oggetto
-- archiviato; StatoAttivita: 0 non eseguita, 1 eseguita, 2 in esecuzione, 4 interrotta.
CREATE VIEW [DMS_VistaAttivita] AS
SELECT d.[IDDocumento], s.[Descrizione] AS [DescrizioneStato], o.[DataEmissione], o.[Numero], ISNULL(d.[Stato], 0) AS [Stato],
    d.[Descrizione], ISNULL(d.[DataUltimaModificaStato], d.[DataCreazione]) AS [DataUltimaModificaStato], d.[IDTipoOggetto], d.[Filtri],
    ISNULL(YEAR(d.[DataPianificazione]), 0) AS [Anno], sz.[Sezionale], f.[Filiale], d.[Capogruppo], d.[DataPianificazione],
    d.[IDDispositivoFirma], CAST(CASE WHEN d.[Stato] = 12 THEN 4 WHEN ap.[Attiva] = 1 THEN 2 WHEN d.[Stato] > 2 THEN 1 ELSE 0 END AS int) AS [StatoAttivita],
    ap.[AttivaDa], d.[IDPdI], tc.[TipoCanale], d.[IDDocExchange], o.[IDOggetto], o.[IDFunzione], aa.[IDAzienda], d.[IDDocumentoCapogruppo]
FROM [DMS_Documento] d
    INNER JOIN [Filiale] f ON f.[IDFiliale] = d.[IDFiliale]
    INNER JOIN [AttivitaAzienda] aa ON aa.[IDAttivitaAzienda] = f.[IDAttivitaAzienda]
    LEFT JOIN [DMS_Stato] s ON s.[IDStato] = d.[Stato]
    LEFT JOIN [Oggetto] o ON o.[IDDocumento] = d.[IDDocumento]
    LEFT JOIN [Sezionale] sz ON sz.[IDSezionale] = o.[IDSezionale]
    LEFT JOIN [AttivitaPianificate] ap ON ap.[IDRefAttivita] = d.[IDDocumento]
    LEFT JOIN [HUB_TipoCanale] tc ON tc.[IDTipoCanale] = d.[IDTipoCanale]
GO
-- Tipi di documento archiviabili (se non già presenti).
INSERT INTO [TipoOggetto] ([IDTipoOggetto], [Oggetto], [AbilitaMenuPopup], [PersonalizzazioneInput], [PersonalizzazioneOutput], [PersonalizzazioneRegistroIva])
SELECT t.[ID], t.[Oggetto], 0, 0, 0, 0 FROM (
    SELECT 2 AS [ID], 'Documento di trasporto' AS [Oggetto] UNION ALL SELECT 4, 'Fattura differita' UNION ALL SELECT 6, 'Ricevuta fiscale'
    UNION ALL SELECT 11, 'Nota di credito' UNION ALL SELECT 87, 'Giornale di contabilità' UNION ALL SELECT 107, 'Fattura immediata'
    UNION ALL SELECT 114, 'Fattura accompagnatoria' UNION ALL SELECT 127, 'Fattura fiscale' UNION ALL SELECT 136, 'Registro IVA acquisti'
    UNION ALL SELECT 137, 'Registro IVA vendite' UNION ALL SELECT 140, 'Registro IVA corrispettivi'
    UNION ALL SELECT 141, 'Registro IVA corrispettivi da ventilare' UNION ALL SELECT 153, 'Stampa mastrini'
    UNION ALL SELECT 171, 'D.d.t. tra magazzini' UNION ALL SELECT 189, 'D.d.t. in conto visione' UNION ALL SELECT 339, 'Fattura di acconto'
) t WHERE NOT EXISTS (SELECT 1 FROM [TipoOggetto] x WHERE x.[IDTipoOggetto] = t.[ID])
GO
