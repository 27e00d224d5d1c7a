-- Attività pianificate e loro cronologia (002 ActivityHistory, 020 WTaskScheduler).
CREATE TABLE [AttivitaPianificataTipo] (
    [ID] int NOT NULL PRIMARY KEY,
    [Descrizione] nvarchar(100) NOT NULL
)
GO
INSERT INTO [AttivitaPianificataTipo] ([ID], [Descrizione]) VALUES
    (1, N'TustenaCRM'), (2, N'DMTStoragePanel'), (3, N'DorriNexAttivo'), (4, N'DorriNexPassivo'), (5, N'DorriNexAnagrafiche')
GO
CREATE TABLE [AttivitaPianificate] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TipoAttivita] int NOT NULL,
    [Nome] nvarchar(255) NULL,
    [NomePC] nvarchar(100) NULL,
    [Attiva] bit NOT NULL DEFAULT 0,
    [AttivaDa] datetime NULL,
    [IDUtente] int NOT NULL,
    [IntervalloSincronizzazione] int NOT NULL,
    [IDRefAttivita] uniqueidentifier NOT NULL,
    [DataPianificazione] datetime NULL,
    [IDAzienda] int NULL
)
GO
CREATE TABLE [AttivitaPianificataHistory] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TipoAttivita] int NOT NULL,
    [DataCreazione] datetime NOT NULL,
    [Titolo] nvarchar(255) NULL,
    [Dettaglio] nvarchar(max) NULL,
    [TipoHistory] int NOT NULL,
    [MachineName] nvarchar(100) NULL,
    [IDOggetto] int NULL,
    [IDTipoOggetto] int NULL,
    [IDAzienda] int NULL,
    [IDDocumento] uniqueidentifier NULL
)
GO
