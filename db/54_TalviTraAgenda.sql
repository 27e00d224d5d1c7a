-- TalviTra (027), agenda: i valori dei documenti che gli appuntamenti automatici elencano
-- (ordini clienti in evasione 000F, ordini fornitori in consegna 009D, offerte 000E, preventivi
-- 0126, schede intervento 013B, picking list 014B) con le sole colonne lette, e le tabelle di
-- priorità, classificazione e stato che quelle righe richiamano.
CREATE TABLE [ValoriOggettoPerTipo000F] (
    [IDOggetto] int NOT NULL PRIMARY KEY,
    [Doc_data] datetime NULL,
    [Doc_numero] varchar(40) NULL,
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
