-- Sincronizzazione con il CRM Tustena (018 TustenaCRM, 035 TustenaCRMUI): testate e registro
-- delle importazioni, configurazione per azienda, le tabelle del piano dei conti e delle valute
-- che l'importazione legge, e la procedura di esportazione.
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
-- Esportazione verso il CRM: segna con la data dell'esportazione le testate del CRM
-- (ConfigurazioneTustena = 1), se almeno un'azienda è configurata; la prossima esportazione parte
-- da quella data.
CREATE PROCEDURE [SP_EsportaXTustena] AS
    UPDATE [TestataIE] SET [DataUltimaEsportazione] = GETDATE()
    WHERE [ConfigurazioneTustena] = 1 AND EXISTS (SELECT 1 FROM [GT_ConfigurazioneAzienda])
GO
