-- TalviTra (027), agenda: i valori dei documenti che gli appuntamenti automatici elencano
-- (ordini clienti in evasione 000F, ordini fornitori in consegna 009D, offerte 000E, preventivi
-- 0126, schede intervento 013B, picking list 014B) con le sole colonne lette, e le tabelle di
-- priorità, classificazione e stato che quelle righe richiamano. Doc_data_scadenza è la data entro cui
-- il documento va evaso, consegnato, accettato o svolto: il documento vi compare nell'agenda finché
-- l'ha.
CREATE TABLE [ValoriOggettoPerTipo000F] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [Doc_data] datetime NULL,
    [Doc_numero] varchar(40) NULL,
    [Doc_data_scadenza] datetime NULL,
    [Link_Doc_sezionale] int NULL,
    [Link_Doc_pagamento] int NULL,
    [Link_Doc_priorita] int NULL,
    [Nom_nome] varchar(255) NULL,
    [Nom_ragione_sociale_o_cognome] varchar(255) NULL
)
GO
CREATE TABLE [ValoriOggettoPerTipo009D] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [Doc_data] datetime NULL,
    [Doc_numero] varchar(40) NULL,
    [Doc_data_scadenza] datetime NULL,
    [Link_Doc_sezionale] int NULL,
    [Link_Doc_pagamento] int NULL,
    [Link_Doc_priorita] int NULL,
    [Nom_nome] varchar(255) NULL,
    [Nom_ragione_sociale_o_cognome] varchar(255) NULL
)
GO
CREATE TABLE [ValoriOggettoPerTipo000E] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [Doc_data] datetime NULL,
    [Doc_numero] varchar(40) NULL,
    [Doc_data_scadenza] datetime NULL,
    [Link_Doc_sezionale] int NULL,
    [Link_Doc_pagamento] int NULL,
    [Doc_descrizione_offerta] varchar(255) NULL,
    [Nom_nome] varchar(255) NULL,
    [Nom_ragione_sociale_o_cognome] varchar(255) NULL
)
GO
CREATE TABLE [ValoriOggettoPerTipo0126] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [Doc_data] datetime NULL,
    [Doc_numero] varchar(40) NULL,
    [Doc_data_scadenza] datetime NULL,
    [Link_Doc_sezionale] int NULL,
    [Link_Doc_pagamento] int NULL,
    [Nom_nome] varchar(255) NULL,
    [Nom_ragione_sociale_o_cognome] varchar(255) NULL
)
GO
CREATE TABLE [ValoriOggettoPerTipo013B] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [Doc_data] datetime NULL,
    [Doc_numero] varchar(40) NULL,
    [Doc_data_scadenza] datetime NULL,
    [Doc_ora_prevista_consegna] datetime NULL,
    [Doc_tempo_previsto] decimal(18,2) NULL,
    [Link_Doc_sezionale] int NULL,
    [Link_Doc_classificazione] int NULL,
    [Link_Doc_priorita] int NULL,
    [Link_Doc_stato] int NULL,
    [Link_Doc_commesso] int NULL,
    [Nom_nome] varchar(255) NULL,
    [Nom_ragione_sociale_o_cognome] varchar(255) NULL
)
GO
CREATE TABLE [ValoriOggettoPerTipo014B] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [Doc_data] datetime NULL,
    [Doc_numero] varchar(40) NULL,
    [Doc_data_scadenza] datetime NULL,
    [Link_Doc_sezionale] int NULL,
    [Link_Doc_pagamento] int NULL,
    [Link_Doc_priorita] int NULL,
    [Nom_nome] varchar(255) NULL,
    [Nom_ragione_sociale_o_cognome] varchar(255) NULL
)
GO
CREATE TABLE [TipoPrioritaOrdine] (
    [IDTipoPrioritaOrdine] int NOT NULL PRIMARY KEY,
    [TipoPrioritaOrdine] varchar(40) NULL
)
GO
CREATE TABLE [ClassificazioneSchedaIntervento] (
    [IDClassificazioneSchedaIntervento] int NOT NULL PRIMARY KEY,
    [ClassificazioneSchedaIntervento] varchar(40) NULL
)
GO
CREATE TABLE [StatoSchedaIntervento] (
    [IDStatoSchedaIntervento] int NOT NULL PRIMARY KEY,
    [StatoSchedaIntervento] varchar(40) NULL
)
GO
-- Le etichette di sistema dell'agenda: la chiave è l'etichetta dell'appuntamento più uno.
INSERT INTO [AppuntamentoEtichetta] ([IDAppuntamentoEtichetta], [AppuntamentoEtichetta], [Sistema], [Colore]) VALUES
    (1, 'Nessuna', 1, -1), (2, 'Scadenze clienti', 1, -7278960), (3, 'Scadenze fornitori', 1, -32640),
    (4, 'Ordini in evasione', 1, -7876885), (5, 'Ordini in consegna', 1, -3308225), (6, 'Offerte in scadenza', 1, -10496),
    (7, 'Preventivi in scadenza', 1, -2180985), (8, 'Schede intervento in scadenza', 1, -5192482),
    (9, 'Schede intervento da rinnovare', 1, -4565549), (10, 'Scadenze clienti insolute', 1, -16181),
    (11, 'Scadenze fornitori insolute', 1, -38476), (12, 'Picking list', 1, -4144960)
GO
-- Gli oggetti in scadenza di ogni azienda, con l'etichetta del loro appuntamento automatico (utente -1,
-- l'automatico), al giorno della scadenza: le rate non saldate dei clienti (2) e dei fornitori (3), da oggi in poi, e quelle già
-- scadute (insolute, 10 e 11); i documenti con la loro data di scadenza: ordini clienti in evasione
-- (4), ordini fornitori in consegna (5), offerte (6), preventivi (7), schede intervento (8), picking
-- list (12).
CREATE VIEW [VistaOggettiPerAppuntamento] AS
SELECT d.[IDDettaglioScadenza] AS [ID], CASE WHEN d.[DataScadenza] >= CAST(GETDATE() AS date) THEN t.[IDTipoAnagrafica_CF]
    WHEN t.[IDTipoAnagrafica_CF] = 2 THEN 10 ELSE 11 END AS [IDAppuntamentoEtichetta],
    t.[IDAzienda], -1 AS [IDUtente], CAST(CAST(d.[DataScadenza] AS date) AS datetime) AS [DataScadenza]
FROM [DettaglioScadenza] d INNER JOIN [TestataScadenza] t ON t.[IDTestataScadenza] = d.[IDTestataScadenza]
WHERE d.[DataSaldo] IS NULL AND d.[VirtualDelete] = 0 AND t.[IDTipoAnagrafica_CF] IN (2, 3)
UNION ALL
SELECT v.[IDOggetto], 4, o.[IDAzienda], -1, CAST(CAST(v.[Doc_data_scadenza] AS date) AS datetime) FROM [ValoriOggettoPerTipo000F] v INNER JOIN [Oggetto] o ON o.[IDOggetto] = v.[IDOggetto] WHERE v.[Doc_data_scadenza] IS NOT NULL AND o.[VirtualDelete] = 0
UNION ALL
SELECT v.[IDOggetto], 5, o.[IDAzienda], -1, CAST(CAST(v.[Doc_data_scadenza] AS date) AS datetime) FROM [ValoriOggettoPerTipo009D] v INNER JOIN [Oggetto] o ON o.[IDOggetto] = v.[IDOggetto] WHERE v.[Doc_data_scadenza] IS NOT NULL AND o.[VirtualDelete] = 0
UNION ALL
SELECT v.[IDOggetto], 6, o.[IDAzienda], -1, CAST(CAST(v.[Doc_data_scadenza] AS date) AS datetime) FROM [ValoriOggettoPerTipo000E] v INNER JOIN [Oggetto] o ON o.[IDOggetto] = v.[IDOggetto] WHERE v.[Doc_data_scadenza] IS NOT NULL AND o.[VirtualDelete] = 0
UNION ALL
SELECT v.[IDOggetto], 7, o.[IDAzienda], -1, CAST(CAST(v.[Doc_data_scadenza] AS date) AS datetime) FROM [ValoriOggettoPerTipo0126] v INNER JOIN [Oggetto] o ON o.[IDOggetto] = v.[IDOggetto] WHERE v.[Doc_data_scadenza] IS NOT NULL AND o.[VirtualDelete] = 0
UNION ALL
SELECT v.[IDOggetto], 8, o.[IDAzienda], -1, CAST(CAST(v.[Doc_data_scadenza] AS date) AS datetime) FROM [ValoriOggettoPerTipo013B] v INNER JOIN [Oggetto] o ON o.[IDOggetto] = v.[IDOggetto] WHERE v.[Doc_data_scadenza] IS NOT NULL AND o.[VirtualDelete] = 0
UNION ALL
SELECT v.[IDOggetto], 12, o.[IDAzienda], -1, CAST(CAST(v.[Doc_data_scadenza] AS date) AS datetime) FROM [ValoriOggettoPerTipo014B] v INNER JOIN [Oggetto] o ON o.[IDOggetto] = v.[IDOggetto] WHERE v.[Doc_data_scadenza] IS NOT NULL AND o.[VirtualDelete] = 0
GO
-- Gli oggetti in scadenza che non hanno ancora il loro oggetto sorgente (stessa etichetta e data).
CREATE VIEW [RepOggettiPerAppuntamento] AS
SELECT v.[ID], v.[IDAppuntamentoEtichetta], v.[IDAzienda], v.[IDUtente], v.[DataScadenza], CAST(NULL AS uniqueidentifier) AS [IDAppuntamento]
FROM [VistaOggettiPerAppuntamento] v
WHERE NOT EXISTS (SELECT 1 FROM [OggettoSorgentePerAppuntamento] s WHERE s.[IDOggettoSorgente] = v.[ID]
    AND s.[IDAppuntamentoEtichetta] = v.[IDAppuntamentoEtichetta] AND s.[IDAzienda] = v.[IDAzienda] AND s.[DataScadenza] = v.[DataScadenza])
GO
-- Gli oggetti sorgente il cui oggetto non è più in scadenza (saldato, evaso, cancellato, con altra
-- etichetta o data): i loro appuntamenti automatici si tolgono.
CREATE VIEW [RepOggettiPerAppuntamentoDaEliminare] AS
SELECT s.[IDOggettoSorgentePerAppuntamento], s.[IDAppuntamento], s.[IDOggettoSorgente], s.[DataScadenza], s.[IDAppuntamentoEtichetta], s.[IDAzienda]
FROM [OggettoSorgentePerAppuntamento] s
WHERE NOT EXISTS (SELECT 1 FROM [VistaOggettiPerAppuntamento] v WHERE v.[ID] = s.[IDOggettoSorgente]
    AND v.[IDAppuntamentoEtichetta] = s.[IDAppuntamentoEtichetta] AND v.[IDAzienda] = s.[IDAzienda] AND v.[DataScadenza] = s.[DataScadenza])
GO
