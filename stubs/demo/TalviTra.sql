-- Azienda dimostrativa per TalviTra (027): l'azienda 31 con un'attività e una filiale e l'utente
-- "mario" (password "demo", salvata come la salva il menu: ogni carattere in XOR con 150) abilitato
-- sulla filiale, senza grafici (la loro categoria di menu la crea l'aggiornamento del database).
-- Nessuna riga di licenza: l'accesso si ferma al controllo della licenza d'uso.
--   dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --load stubs/demo/TalviTra.sql --database OBRAZO
INSERT INTO [Anagrafica] ([IDAnagrafica], [Anagrafica], [CodiceFiscale], [PartitaIva], [Indirizzo], [Cap]) VALUES
    (31, 'Studio Tecnico Valbrembana S.r.l.', '03915260167', '03915260167', 'Via Roma 14', '24012')
GO
INSERT INTO [Azienda] ([IDAzienda], [IDAnagrafica]) VALUES (31, 31)
GO
INSERT INTO [AttivitaAzienda] ([IDAttivitaAzienda], [IDAzienda], [AttivitaAzienda]) VALUES (31, 31, 'Progettazione')
GO
INSERT INTO [Filiale] ([IDFiliale], [DataUltimaVariazione], [Filiale], [IDAttivitaAzienda], [IDUtenteUltimaVariazione], [VirtualDelete]) VALUES
    (31, GETDATE(), 'Sede di Zogno', 31, 31, 0)
GO
INSERT INTO [Utente] ([IDUtente], [IDAzienda], [Utente], [NomeCompleto], [Password], [NoGrafici]) VALUES (31, 31, 'mario', N'Mario Bonfanti', N'òóûù', 1)
GO
INSERT INTO [UtentePerFiliale] ([IDUtente], [IDFiliale]) VALUES (31, 31)
GO
INSERT INTO [ConfigurazioneMenu] ([OID], [TitoloEstensioni], [CentroServizi], [DataFE2020Facoltativo], [DataFE2020Obbligatorio]) VALUES
    (1, 'Estensioni', 'Gateway24', '2020-10-01', '2021-01-01')
GO
