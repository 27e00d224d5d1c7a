-- TalviTra (027): il registro GDPR scritto dal componente DmtGDPR.Log e l'agenda (appuntamenti,
-- etichette, oggetti sorgente degli appuntamenti automatici; le viste degli oggetti in scadenza sono
-- in 54_TalviTraAgenda.sql).
CREATE TABLE [GDPRLog] (
    [IDGDPRLog] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DataOra] datetime NOT NULL,
    [Applicazione] nvarchar(100) NULL,
    [Client] nvarchar(100) NULL,
    [Funzione] nvarchar(100) NULL,
    [IDUtente] int NOT NULL,
    [TeamSystemID] nvarchar(255) NULL,
    [Azione] int NOT NULL
)
GO
CREATE TABLE [Appuntamento] (
    [IDAppuntamento] uniqueidentifier NOT NULL PRIMARY KEY,
    [Tipo] int NOT NULL DEFAULT 0,
    [DataInizio] datetime NOT NULL,
    [DataFine] datetime NOT NULL,
    [TuttoIlGiorno] bit NOT NULL DEFAULT 0,
    [Oggetto] nvarchar(100) NULL,
    [Luogo] nvarchar(50) NULL,
    [Descrizione] nvarchar(max) NULL,
    [Stato] int NOT NULL DEFAULT 0,
    [Etichetta] int NOT NULL DEFAULT 0,
    [Risorse] nvarchar(max) NULL,
    [InfoRicorrenza] nvarchar(max) NULL,
    [InfoPromemoria] nvarchar(max) NULL,
    [Privato] bit NOT NULL DEFAULT 0,
    [IDUtente] int NOT NULL,
    [IDAzienda] int NULL,
    [OptimisticLockField] int NULL
)
GO
CREATE TABLE [AppuntamentoEtichetta] (
    [IDAppuntamentoEtichetta] int NOT NULL PRIMARY KEY,
    [AppuntamentoEtichetta] nvarchar(50) NULL,
    [Sistema] bit NOT NULL DEFAULT 0,
    [Colore] int NOT NULL DEFAULT 0,
    [OptimisticLockField] int NULL
)
GO
CREATE TABLE [OggettoSorgentePerAppuntamento] (
    [IDOggettoSorgentePerAppuntamento] uniqueidentifier NOT NULL PRIMARY KEY,
    [IDAppuntamento] uniqueidentifier NOT NULL,
    [IDOggettoSorgente] int NOT NULL,
    [DataScadenza] datetime NULL,
    [IDAppuntamentoEtichetta] int NOT NULL,
    [IDAzienda] int NOT NULL,
    [IDUtente] int NOT NULL,
    [OptimisticLockField] int NULL
)
GO
