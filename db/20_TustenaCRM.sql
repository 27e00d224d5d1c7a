-- Sincronizzazione con il CRM Tustena (018 TustenaCRM, 035 TustenaCRMUI): testate e registro
-- delle importazioni, configurazione per azienda, le tabelle del piano dei conti e delle valute
-- che l'importazione legge, i tipi di documento esportabili, la posta in arrivo del CRM e la
-- procedura di esportazione.
CREATE TABLE [TestataIE] (
    [IDTestataIE] int NOT NULL PRIMARY KEY,
    [TestataIE] varchar(255) NULL,
    [NomeClasseOggetto] varchar(100) NULL,
    [NomeClasseFormato] varchar(100) NULL,
    [ConfigurazioneOggetto] varchar(max) NULL,
    [ConfigurazioneFormato] varchar(max) NULL,
    [FileMappaturaDMT] varchar(255) NULL,
    [DataCreazione] datetime NULL,
    [DataUltimaImportazione] datetime NULL,
    [DataUltimaEsportazione] datetime NULL,
    [ConfigurazioneDiSistema] smallint NULL,
    [ConfigurazioneTustena] smallint NULL,
    [MappaturaDMT] varchar(max) NULL
)
GO
CREATE TABLE [TestataIELog] (
    [IDTestataIELog] uniqueidentifier NOT NULL PRIMARY KEY,
    [Tipo] smallint NOT NULL,
    [IDTestataIE] int NOT NULL,
    [Testo] nvarchar(max) NULL,
    [Sorgente] nvarchar(255) NULL,
    [DataOra] datetime NOT NULL,
    [Descrizione] nvarchar(255) NULL
)
GO
CREATE TABLE [GT_ConfigurazioneAzienda] (
    [IDGT_ConfigurazioneAzienda] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IDAzienda] int NOT NULL,
    [IDListino] int NOT NULL,
    [IDFiliale] int NOT NULL,
    [IDMagazzino] int NOT NULL,
    [IDSezionalePreventivo] int NOT NULL,
    [IDSezionaleOrdine] int NOT NULL,
    [ElementoPDC] nvarchar(40) NULL,
    [ImportAttivo] bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE [GT_ConfigurazioneAziendaXTipo] (
    [IDGT_ConfigurazioneAziendaXTipo] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IDTipoOggetto] int NOT NULL,
    [DataDa] datetime NULL,
    [IDGT_ConfigurazioneAzienda] int NOT NULL
)
GO
CREATE TABLE [Valuta] (
    [IDValuta] int NOT NULL PRIMARY KEY,
    [Valuta] varchar(40) NULL,
    [Simbolo] varchar(10) NULL,
    [DecimaliIntermedi] tinyint NULL
)
GO
CREATE TABLE [Esercizio] (
    [IDEsercizio] int NOT NULL PRIMARY KEY,
    [IDAzienda] int NOT NULL,
    [IDTipoEsercizio] int NOT NULL,
    [Esercizio] varchar(40) NULL,
    [DataInizio] datetime NULL,
    [DataFine] datetime NULL,
    [VirtualDelete] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE [PianoDeiConti] (
    [IDPianoDeiConti] int NOT NULL PRIMARY KEY,
    [IDEsercizio] int NOT NULL,
    [TipoPDC] int NOT NULL,
    [PianoDeiConti] varchar(40) NULL,
    [IDAzienda] int NULL
)
GO
CREATE TABLE [ElementoPDC] (
    [IDElementoPDC] int NOT NULL PRIMARY KEY,
    [IDPianoDeiConti] int NOT NULL,
    [IDTipoConto] int NOT NULL,
    [CodificaCompleta] varchar(40) NULL,
    [IDContoPDC] int NULL,
    [Codifica] varchar(40) NULL,
    [ElementoPDC] varchar(255) NULL,
    [IDElementoPDCPadre] int NULL
)
GO
-- Tipi di documento che "Configura" e la procedura guidata propongono per l'esportazione: i documenti
-- di vendita, registrati in Oggetto (Entita). Gli stessi tipi che db/40 aggiunge, se mancano, con lo
-- stesso nome; qui anche ordini e preventivi, i sezionali dell'importazione.
INSERT INTO [TipoOggetto] ([IDTipoOggetto], [Oggetto], [Entita], [AbilitaMenuPopup], [PersonalizzazioneInput], [PersonalizzazioneOutput], [PersonalizzazioneRegistroIva])
SELECT t.[ID], t.[Oggetto], 'Oggetto', 0, 0, 0, 0 FROM (
    SELECT 2 AS [ID], 'Documento di trasporto' AS [Oggetto] UNION ALL SELECT 4, 'Fattura differita' UNION ALL SELECT 6, 'Ricevuta fiscale'
    UNION ALL SELECT 11, 'Nota di credito' UNION ALL SELECT 15, 'Ordine cliente' UNION ALL SELECT 107, 'Fattura immediata'
    UNION ALL SELECT 114, 'Fattura accompagnatoria' UNION ALL SELECT 127, 'Fattura fiscale' UNION ALL SELECT 189, 'D.d.t. in conto visione'
    UNION ALL SELECT 294, 'Preventivo' UNION ALL SELECT 339, 'Fattura di acconto'
) t
GO
-- La posta in arrivo del CRM: qui il CRM trova i documenti che l'esportazione gli consegna, uno per
-- documento, con la data in cui è stato esportato.
CREATE TABLE [TustenaPostaInArrivo] (
    [IDOggetto] int NOT NULL,
    [IDTipoOggetto] int NOT NULL,
    [IDAzienda] int NOT NULL,
    [Oggetto] varchar(40) NULL,
    [Numero] varchar(40) NOT NULL,
    [DataEmissione] datetime NOT NULL,
    [DataEsportazione] datetime NOT NULL,
    PRIMARY KEY ([IDOggetto], [IDTipoOggetto])
)
GO
-- Esportazione verso il CRM: consegna alla posta in arrivo del CRM i documenti non cancellati e non
-- ancora consegnati dei tipi configurati per ogni azienda, emessi dalla data di inizio del tipo (senza
-- data: tutti), e segna con la data dell'esportazione le testate del CRM (ConfigurazioneTustena = 1),
-- se almeno un'azienda è configurata.
CREATE PROCEDURE [SP_EsportaXTustena] AS
BEGIN
    INSERT INTO [TustenaPostaInArrivo] ([IDOggetto], [IDTipoOggetto], [IDAzienda], [Oggetto], [Numero], [DataEmissione], [DataEsportazione])
    SELECT o.[IDOggetto], o.[IDTipoOggetto], o.[IDAzienda], o.[Oggetto], o.[Numero], o.[DataEmissione], GETDATE()
    FROM [Oggetto] o
    INNER JOIN [GT_ConfigurazioneAzienda] c ON c.[IDAzienda] = o.[IDAzienda]
    INNER JOIN [GT_ConfigurazioneAziendaXTipo] t ON t.[IDGT_ConfigurazioneAzienda] = c.[IDGT_ConfigurazioneAzienda] AND t.[IDTipoOggetto] = o.[IDTipoOggetto]
    WHERE o.[VirtualDelete] = 0 AND (t.[DataDa] IS NULL OR o.[DataEmissione] >= t.[DataDa])
        AND NOT EXISTS (SELECT 1 FROM [TustenaPostaInArrivo] p WHERE p.[IDOggetto] = o.[IDOggetto] AND p.[IDTipoOggetto] = o.[IDTipoOggetto]);
    UPDATE [TestataIE] SET [DataUltimaEsportazione] = GETDATE()
    WHERE [ConfigurazioneTustena] = 1 AND EXISTS (SELECT 1 FROM [GT_ConfigurazioneAzienda]);
END
GO
