-- TalviTra (027), grafici: le righe dei documenti di vendita e degli ordini dei clienti (tipo 15),
-- che le statistiche per articolo leggono. ImportoNettoIVA e ImportoLordoIVA sono gli importi
-- della riga al netto degli sconti; QuantitaEvasa la parte della Quantita già evasa.
CREATE TABLE [RigaDocumento] (
    [IDRigaDocumento] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IDOggetto] int NOT NULL,
    [IDTipoOggetto] int NOT NULL,
    [NumeroRiga] int NOT NULL DEFAULT 1,
    [IDArticolo] int NOT NULL,
    [Quantita] decimal(28,13) NOT NULL DEFAULT 0,
    [QuantitaEvasa] decimal(28,13) NOT NULL DEFAULT 0,
    [ImportoNettoIVA] decimal(28,13) NOT NULL DEFAULT 0,
    [ImportoLordoIVA] decimal(28,13) NOT NULL DEFAULT 0
)
GO
