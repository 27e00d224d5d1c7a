-- Azienda dimostrativa per DorriNexAnagrafiche (030): l'azienda 30 con la configurazione DorriNex
-- verso lo stand-in dei servizi web (https://127.0.0.1:8443, credenziali della sua anagrafica),
-- la sua filiale 30, tre clienti e due fornitori. I codici fiscali di Ceramiche Val Tidone, Studio Grafico Adriatico e
-- Cantina Colli Euganei sono nell'anagrafica dello stand-in; Ferramenta Lariana e Autotrasporti
-- Orobici no. Nessuna riga di licenza.
--   dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --load stubs/demo/DorriNexAnagrafiche.sql --database OBRAZO
-- Nome (il nome di una persona fisica) è vuoto per le società.
INSERT INTO [Anagrafica] ([IDAnagrafica], [Anagrafica], [Nome], [CodiceFiscale], [PartitaIva], [Indirizzo], [Cap], [HubID]) VALUES
    (30, 'Officine Meccaniche Brianza S.r.l.', '', '04815230158', '04815230158', 'Via Lecco 112', '20900', '04815230158'),
    (301, 'Ceramiche Val Tidone S.p.A.', '', '07329460336', '07329460336', 'Via Emilia Pavese 45', '29122', NULL),
    (302, 'Studio Grafico Adriatico S.n.c.', '', '02198740413', '02198740413', 'Viale della Repubblica 8', '61121', '02198740413'),
    (303, 'Ferramenta Lariana S.r.l.', '', '01234567897', '01234567897', 'Via Como 5', '22100', NULL),
    (304, 'Cantina Colli Euganei Soc. Coop. Agricola', '', '05633180285', '05633180285', 'Via dei Vigneti 3', '35030', NULL),
    (305, 'Autotrasporti Orobici S.r.l.', '', '02468101214', '02468101214', 'Via Bergamo 20', '24100', '02468101214')
GO
INSERT INTO [Azienda] ([IDAzienda], [IDAnagrafica]) VALUES (30, 30)
GO
INSERT INTO [Filiale] ([IDFiliale], [DataUltimaVariazione], [Filiale], [IDAttivitaAzienda], [IDUtenteUltimaVariazione], [VirtualDelete]) VALUES (30, GETDATE(), 'Sede', 30, 1, 0)
GO
-- L'utente che la chiave del gestore indica (RegistrySetup --user sa, IDUser 1).
INSERT INTO [Utente] ([IDUtente], [IDAzienda], [Utente], [NomeCompleto]) VALUES (1, 30, 'sa', N'Amministratore')
GO
-- I comuni delle sedi degli uffici dell'azienda sull'hub, con la loro provincia.
INSERT INTO [Provincia] ([IDProvincia], [Provincia], [NomeProvincia]) VALUES (30, 'MB', 'Monza e della Brianza')
GO
INSERT INTO [Comune] ([IDComune], [Comune], [IDProvincia], [CAP]) VALUES (301, 'Monza', 30, '20900'), (302, 'Agrate Brianza', 30, '20864')
GO
-- 2 cliente, 3 fornitore.
INSERT INTO [AnagraficaPerTipo] ([IDAnagrafica], [IDTipoAnagrafica], [IDAzienda]) VALUES
    (301, 2, 30), (302, 2, 30), (303, 2, 30), (304, 3, 30), (305, 3, 30)
GO
INSERT INTO [ConfigurazioneVendite] ([IDAzienda], [FatturaPA_AllegaPDF]) VALUES (30, 0)
GO
INSERT INTO [HUB_Configurazione] ([IDConfigurazione], [Configurazioni], [DataUltimaVariazione], [Descrizione], [IDAzienda], [Predefinita], [EmailBody], [ConfermaAutomatica], [AttivaDebug], [FlussoStore], [DocsXFiliale]) VALUES
    (30, '<ConfigurazioniAzienda><Id>04815230158</Id><Secret>Brianza-2024</Secret><StartFrom>2024-01-01T00:00:00</StartFrom><CCT>0</CCT><FirmType>PR</FirmType><HubServiceUri>https://127.0.0.1:8443/hub/read/v7|https://127.0.0.1:8443/hub/write/v7</HubServiceUri><AnagraficaServiceUri>https://127.0.0.1:8443/anagrafica/v3</AnagraficaServiceUri><EFatturaServiceUri>https://127.0.0.1:8443/efattura/v1</EFatturaServiceUri><MessageServiceUri>https://127.0.0.1:8443/messages/v1</MessageServiceUri><AuthServiceUri>https://127.0.0.1:8443/auth/v1</AuthServiceUri></ConfigurazioniAzienda>',
     GETDATE(), 'Credenziali tecniche hub', 30, 1, 'In allegato la fattura elettronica.', 0, 0, 0, 0)
GO
INSERT INTO [HUB_Servizi] ([IDServizi], [ApplicationName], [AuthServiceUri]) VALUES (30, N'TS060', N'https://127.0.0.1:8443/auth/v1')
GO
