-- TalviTra (027), ricerche: i listini, per la valuta del listino di base delle vendite che
-- la ricerca articoli mostra accanto ai prezzi.
CREATE TABLE [Listino] (
    [IDListino] int NOT NULL PRIMARY KEY,
    [Listino] varchar(40) NULL,
    [IDCambio] int NULL
)
GO
