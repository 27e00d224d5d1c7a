-- Azienda dimostrativa per TalviTra (027): l'azienda 31 con un'attività e una filiale e l'utente
-- "mario" (password "demo", salvata come la salva il menu: ogni carattere in XOR con 150) abilitato
-- sulla filiale e ai grafici; le attività del navigatore che la finestra principale nomina (ricerche,
-- nuovi documenti, notizie, grafici), alcune funzioni con il loro gestore (lo stand-in LegacyExe nella
-- cartella PATH), le estensioni della filiale, qualche cliente, fornitore, articolo, documento e scadenza e un
-- piccolo piano dei conti con una registrazione.
-- Nessuna riga di licenza: l'accesso si ferma al controllo della licenza d'uso.
-- Si carica dopo il caricamento iniziale del navigatore (DataCreator di 008):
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
INSERT INTO [Utente] ([IDUtente], [IDAzienda], [Utente], [NomeCompleto], [Password], [NoGrafici]) VALUES (31, 31, 'mario', N'Mario Bonfanti', N'òóûù', 0)
GO
INSERT INTO [UtentePerFiliale] ([IDUtente], [IDFiliale]) VALUES (31, 31)
GO
INSERT INTO [ConfigurazioneMenu] ([OID], [TitoloEstensioni], [CentroServizi], [DataFE2020Facoltativo], [DataFE2020Obbligatorio]) VALUES
    (1, 'Estensioni', 'Gateway24', '2020-10-01', '2021-01-01')
GO
INSERT INTO [ConfigurazioneVendite] ([IDAzienda], [FatturaPA_AllegaPDF]) VALUES (31, 0)
GO
-- Funzioni e gestori: articoli (6), anagrafiche (29), prima nota (83), incassi e pagamenti (88), ordini clienti
-- (128), fatture di vendita, fatture e D.d.t. d'acquisto; mario può tutti i tipi di oggetto (1) nella sua filiale.
INSERT INTO [Gestore] ([IDGestore], [Gestore]) VALUES (3101, 'VENDITE'), (3102, 'ACQUISTI'), (3103, 'ANAGRAFICHE'), (3104, 'CONTABILITA')
GO
INSERT INTO [TipoOggetto] ([IDTipoOggetto], [AbilitaMenuPopup], [Entita], [IDGestore], [Oggetto], [PersonalizzazioneInput], [PersonalizzazioneOutput], [PersonalizzazioneRegistroIva]) VALUES
    (3103, 0, 'Anagrafica', 3103, 'Anagrafiche', 0, 0, 0), (3, 0, 'Documento', 3102, 'Fattura acquisto', 0, 1, 0),
    (16, 0, 'Registrazione', 3104, 'Registrazione contabile', 0, 0, 0), (131, 0, 'Scadenza', 3104, 'Scadenze', 0, 0, 0),
    (3104, 0, 'Articolo', 3103, 'Articoli', 0, 0, 0), (3105, 0, 'Documento', 3102, 'D.d.t. acquisto', 0, 1, 0)
GO
UPDATE [TipoOggetto] SET [IDGestore] = 3101 WHERE [IDTipoOggetto] IN (4, 15)
GO
INSERT INTO [Funzione] ([IDFunzione], [IDTipoOggetto], [Funzione], [DataUltimaVariazione], [IDUtenteUltimaVariazione], [VirtualDelete]) VALUES
    (29, 3103, 'Anagrafiche', GETDATE(), 31, 0), (88, 131, 'Incassi e pagamenti', GETDATE(), 31, 0),
    (3101, 4, 'Fatture differite', GETDATE(), 31, 0), (3102, 3, 'Fatture d''acquisto', GETDATE(), 31, 0),
    (10001, 3103, 'Listino speciale', GETDATE(), 31, 0), (6, 3104, 'Articoli', GETDATE(), 31, 0),
    (83, 16, 'Prima nota', GETDATE(), 31, 0), (128, 15, 'Ordini clienti', GETDATE(), 31, 0),
    (3103, 3, 'Fatture differite d''acquisto', GETDATE(), 31, 0), (3104, 3105, 'D.d.t. d''acquisto', GETDATE(), 31, 0)
GO
-- Le estensioni (gruppo Estensioni): la sezione Magazzino/Listini con una funzione personalizzata (10000 e oltre).
INSERT INTO [VoceMenu] ([IDVoceMenu], [IDVoceMenuPadre], [IDFiliale], [IDFunzione], [VoceMenu], [Progressivo]) VALUES
    (3101, NULL, 31, NULL, 'Magazzino', 1), (3102, 3101, 31, NULL, 'Listini', 1), (3103, 3102, 31, 10001, 'Listino speciale', 1)
GO
INSERT INTO [AbilitaPerTipoOggettoPerUtente] ([IDUtente], [IDFiliale], [IDAzione], [IDTipoOggetto]) VALUES (31, 31, 1, 1)
GO
-- Le ricerche (Trova) dei menu, delle home e della barra: una per OID che la finestra principale conosce.
INSERT INTO [XpoTask] ([OID], [Idfunzione], [Position], [Description], [ImageResourceName], [Menu]) VALUES
    ('802a8bda-ddeb-405c-b220-491eb70624e3', 0, 900, 'Trova clienti', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('a0cd7e44-5ae6-4178-b9fd-62cbe6ae6190', 0, 901, 'Trova articoli', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('7805ca39-095c-42e2-8c05-fe53e55c5e12', 0, 902, 'Trova scadenze clienti', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('72c0b7f2-c7eb-4128-83c7-75d65990e47c', 0, 903, 'Trova documenti di vendita', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('89e92d03-5dcb-465f-bde6-c2c320c64bcf', 0, 904, 'Trova cliente', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('58b32504-effd-49d3-ab77-24d976f563c1', 0, 905, 'Trova documento di vendita', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('9d50ceef-a271-4319-9346-8d4f98c15e54', 0, 906, 'Trova scadenza di vendita', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('aff85512-58aa-4f45-8325-8588ab73850a', 0, 907, 'Trova scadenza vendite', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('7c17364b-bcf5-49b8-b504-fb38f84cb0e7', 0, 908, 'Trova articolo', 'IDI_ACT_FIND', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('77b0e7ec-478a-4079-9ce5-0f892169fccf', 0, 909, 'Trova fornitori', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('f7538a04-170a-46a0-910a-13869b944987', 0, 910, 'Trova articoli', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('fc2ddea3-9d25-4611-b172-6d1dc24076b6', 0, 911, 'Trova documenti di acquisto', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('b3f9978c-0df0-4fb7-ba52-1b65c3387b7f', 0, 912, 'Trova scadenze fornitori', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('f5fc6ea8-da65-4490-8814-bd8bd724990d', 0, 913, 'Trova fornitore', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('d113dfef-1cd4-4af1-a97b-f0efaa9d8354', 0, 914, 'Trova documento di acquisto', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('053e15ac-4a2c-4e21-abd3-21598efde5f7', 0, 915, 'Trova scadenza acquisti', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('46de0bc2-7046-47f7-8500-8529f28f62d1', 0, 916, 'Trova scadenza di acquisto', 'IDI_ACT_FIND', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('d8d0eff3-5a29-427a-979b-c13513572ff2', 0, 917, 'Trova clienti', 'IDI_ACT_FIND', '39e43e8f-63af-420c-8f14-dd3afa88ae73'),
    ('5d4e9c29-2784-4ea5-94ec-dc25b707190a', 0, 918, 'Trova fornitori', 'IDI_ACT_FIND', '39e43e8f-63af-420c-8f14-dd3afa88ae73'),
    ('715a9b71-a23f-4bca-9519-93378dc831bf', 0, 919, 'Trova registrazioni contabili', 'IDI_ACT_FIND', '39e43e8f-63af-420c-8f14-dd3afa88ae73'),
    ('ed22e8b4-5e1e-4765-967e-867289cd48f6', 0, 920, 'Trova scadenze clienti', 'IDI_ACT_FIND', '39e43e8f-63af-420c-8f14-dd3afa88ae73'),
    ('5be12072-35f0-46f1-9f83-5e68a5e81859', 0, 921, 'Trova scadenze fornitori', 'IDI_ACT_FIND', '39e43e8f-63af-420c-8f14-dd3afa88ae73'),
    ('3ff8d636-1280-4cf6-9222-9704bd8bcb46', 0, 922, 'Trova registrazioni di prima nota', 'IDI_ACT_FIND', '39e43e8f-63af-420c-8f14-dd3afa88ae73'),
    ('253f8b2e-aaea-4e9b-ac4c-679df64bbd1a', 0, 923, 'Trova registrazione contabile', 'IDI_ACT_FIND', '39e43e8f-63af-420c-8f14-dd3afa88ae73'),
    ('fe5943af-fdd8-461e-a6ea-8cd353941afb', 0, 924, 'Trova clienti', 'IDI_ACT_FIND', '354d14e1-fca2-4d68-bb1e-761a2701b21c'),
    ('e3194a54-4b50-4460-afbe-d86906c4dcaf', 0, 925, 'Trova fornitori', 'IDI_ACT_FIND', '354d14e1-fca2-4d68-bb1e-761a2701b21c')
GO
INSERT INTO [TasksTaskCategories] ([Tasks], [TaskCategories]) VALUES
    ('802a8bda-ddeb-405c-b220-491eb70624e3', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('a0cd7e44-5ae6-4178-b9fd-62cbe6ae6190', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('7805ca39-095c-42e2-8c05-fe53e55c5e12', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('72c0b7f2-c7eb-4128-83c7-75d65990e47c', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('89e92d03-5dcb-465f-bde6-c2c320c64bcf', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('58b32504-effd-49d3-ab77-24d976f563c1', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('9d50ceef-a271-4319-9346-8d4f98c15e54', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('aff85512-58aa-4f45-8325-8588ab73850a', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('7c17364b-bcf5-49b8-b504-fb38f84cb0e7', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('77b0e7ec-478a-4079-9ce5-0f892169fccf', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('f7538a04-170a-46a0-910a-13869b944987', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('fc2ddea3-9d25-4611-b172-6d1dc24076b6', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('b3f9978c-0df0-4fb7-ba52-1b65c3387b7f', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('f5fc6ea8-da65-4490-8814-bd8bd724990d', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('d113dfef-1cd4-4af1-a97b-f0efaa9d8354', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('053e15ac-4a2c-4e21-abd3-21598efde5f7', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('46de0bc2-7046-47f7-8500-8529f28f62d1', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('d8d0eff3-5a29-427a-979b-c13513572ff2', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('5d4e9c29-2784-4ea5-94ec-dc25b707190a', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('715a9b71-a23f-4bca-9519-93378dc831bf', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('ed22e8b4-5e1e-4765-967e-867289cd48f6', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('5be12072-35f0-46f1-9f83-5e68a5e81859', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('3ff8d636-1280-4cf6-9222-9704bd8bcb46', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('253f8b2e-aaea-4e9b-ac4c-679df64bbd1a', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('fe5943af-fdd8-461e-a6ea-8cd353941afb', '372ccc71-6c59-4102-8de8-55256ee9bf4b'),
    ('e3194a54-4b50-4460-afbe-d86906c4dcaf', '372ccc71-6c59-4102-8de8-55256ee9bf4b')
GO
-- I nuovi documenti delle home delle vendite e degli acquisti; le fatture e gli incassi/pagamenti aprono la loro funzione.
INSERT INTO [XpoTask] ([OID], [Idfunzione], [Position], [Description], [ImageResourceName], [Menu]) VALUES
    ('38d8c8f1-bfa1-4af9-a8f4-def23e4a1625', 0, 100, 'Nuova offerta', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('7e4f23eb-f640-410c-9828-a352978e3f93', 0, 110, 'Nuovo scontrino fiscale', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('ad8ac64f-eaed-4ad7-ba4d-4ee4c5075d0f', 0, 120, 'Nuovo preventivo', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('51afeb7a-2555-4092-88c8-bdc8bb7cc32e', 0, 130, 'Nuovo ordine', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('2c1982d6-c5d3-4504-8e95-abb79e43d665', 0, 140, 'Nuova picking list', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('ed8ba8dc-b37b-4401-b063-8b8436687f90', 0, 150, 'Evasione ordini', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('1a3c3acd-e695-45dc-91b3-5e7af13b9669', 0, 160, 'Nuova bolla', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('6ea4e258-9dcf-43dc-8db7-0e5d065b627f', 0, 170, 'Nuova fattura immediata', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('455a9156-23a7-4b18-a352-58f9d315b8e4', 0, 180, 'Nuova ricevuta fiscale', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('1777d49a-5135-40bf-a80f-81ac725f40ef', 3101, 190, 'Nuova fattura differita', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('cab5384b-1217-4af2-a55b-4d2fd8694859', 0, 200, 'Nuova fattura accompagnatoria', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('3c4b635a-802b-4f8f-aaae-c4b17ed22153', 0, 210, 'Stampa effetti', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('a2636a16-743e-4329-bdba-dc5deb74d98e', 88, 220, 'Nuovo incasso', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904'),
    ('871600ce-c76d-425f-8fda-a18c688e410d', 3102, 230, 'Nuova fattura d''acquisto', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('84749290-ff81-49f7-9626-f57bad498bc8', 0, 240, 'Nuovo movimento di magazzino', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('ccb12d58-8a68-46e8-beb8-526a3fb8d222', 0, 250, 'Nuovo ordine a fornitore', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('84dcc980-cce3-4532-92d1-f4e6b8933db5', 88, 260, 'Nuovo pagamento', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('f1ee4124-081b-4089-b661-7bdc35dbff6e', 0, 270, 'Nuova richiesta di preventivo', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('fbb96ec2-8f20-4f56-99e8-a0172d75a232', 88, 280, 'Nuova scadenza', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('c43cd3b9-d1bd-4cfb-b92b-e1a50657c179', 3102, 290, 'Nuova fattura di acquisto', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('28307483-0d01-4b1c-af93-34ac5ad029d5', 3103, 300, 'Nuova fattura differita di acquisto', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79'),
    ('cf47a23e-bc51-4145-9e7a-b9b2199939e6', 3104, 310, 'Nuovo D.d.t.', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79')
GO
INSERT INTO [TasksTaskSubCategories] ([Tasks], [TaskSubCategories]) VALUES
    ('38d8c8f1-bfa1-4af9-a8f4-def23e4a1625', '69a6b19f-d329-4e67-89ec-1ed2953787e0'),
    ('7e4f23eb-f640-410c-9828-a352978e3f93', '74f2c07c-69d4-4929-b3d9-97a4de595161'),
    ('ad8ac64f-eaed-4ad7-ba4d-4ee4c5075d0f', '69a6b19f-d329-4e67-89ec-1ed2953787e0'),
    ('51afeb7a-2555-4092-88c8-bdc8bb7cc32e', '69a6b19f-d329-4e67-89ec-1ed2953787e0'),
    ('2c1982d6-c5d3-4504-8e95-abb79e43d665', '69a6b19f-d329-4e67-89ec-1ed2953787e0'),
    ('ed8ba8dc-b37b-4401-b063-8b8436687f90', '69a6b19f-d329-4e67-89ec-1ed2953787e0'),
    ('1a3c3acd-e695-45dc-91b3-5e7af13b9669', '3360a80d-7062-4286-92ab-7ec8926d8dfc'),
    ('6ea4e258-9dcf-43dc-8db7-0e5d065b627f', '23fdfef0-dbcf-4541-aa98-eac03743b2c0'),
    ('455a9156-23a7-4b18-a352-58f9d315b8e4', '23fdfef0-dbcf-4541-aa98-eac03743b2c0'),
    ('1777d49a-5135-40bf-a80f-81ac725f40ef', '23fdfef0-dbcf-4541-aa98-eac03743b2c0'),
    ('cab5384b-1217-4af2-a55b-4d2fd8694859', '23fdfef0-dbcf-4541-aa98-eac03743b2c0'),
    ('3c4b635a-802b-4f8f-aaae-c4b17ed22153', '422fa0f5-52aa-4be3-a8fc-199d6e025642'),
    ('a2636a16-743e-4329-bdba-dc5deb74d98e', '422fa0f5-52aa-4be3-a8fc-199d6e025642'),
    ('871600ce-c76d-425f-8fda-a18c688e410d', '23fdfef0-dbcf-4541-aa98-eac03743b2c0'),
    ('84749290-ff81-49f7-9626-f57bad498bc8', '9b309aee-fab9-44a4-8df0-41ea3adf86c0'),
    ('ccb12d58-8a68-46e8-beb8-526a3fb8d222', '69a6b19f-d329-4e67-89ec-1ed2953787e0'),
    ('84dcc980-cce3-4532-92d1-f4e6b8933db5', '422fa0f5-52aa-4be3-a8fc-199d6e025642'),
    ('f1ee4124-081b-4089-b661-7bdc35dbff6e', '69a6b19f-d329-4e67-89ec-1ed2953787e0'),
    ('fbb96ec2-8f20-4f56-99e8-a0172d75a232', '422fa0f5-52aa-4be3-a8fc-199d6e025642'),
    ('c43cd3b9-d1bd-4cfb-b92b-e1a50657c179', '23fdfef0-dbcf-4541-aa98-eac03743b2c0'),
    ('28307483-0d01-4b1c-af93-34ac5ad029d5', '23fdfef0-dbcf-4541-aa98-eac03743b2c0'),
    ('cf47a23e-bc51-4145-9e7a-b9b2199939e6', '3360a80d-7062-4286-92ab-7ec8926d8dfc')
GO
-- I canali delle notizie (menu Informazioni): Novità, il rivenditore e i quattro canali in evidenza, in quest'ordine.
INSERT INTO [XpoTask] ([OID], [Idfunzione], [Position], [Description], [ImageResourceName], [Menu]) VALUES
    ('1863c50a-e157-4751-baeb-f55f44e20f09', 0, 10, 'Novità', 'IDI_BLOG', 'fcfd74e5-8e4e-43dc-9705-db3f8fac98bc'),
    ('0e56805e-cabf-425a-ab05-9fd9f1ac8335', 0, 20, 'Il tuo rivenditore', 'IDI_BLOG', 'fcfd74e5-8e4e-43dc-9705-db3f8fac98bc'),
    ('50eadf68-6be2-4cbb-a76d-6f230b4567b5', 0, 30, 'Fisco e contabilità', 'IDI_BLOG', 'fcfd74e5-8e4e-43dc-9705-db3f8fac98bc'),
    ('668f25ed-1fe6-4776-9565-d0de9885762a', 0, 40, 'News Radiocor', 'IDI_BLOG', 'fcfd74e5-8e4e-43dc-9705-db3f8fac98bc'),
    ('3efd8aa7-4624-46f9-8340-e6c1d1218077', 0, 50, 'Norme e tributi', 'IDI_BLOG', 'fcfd74e5-8e4e-43dc-9705-db3f8fac98bc'),
    ('3bbaacbb-77bf-4a58-a48a-4f443f2dbd3f', 0, 60, 'PMI', 'IDI_BLOG', 'fcfd74e5-8e4e-43dc-9705-db3f8fac98bc')
GO
INSERT INTO [TasksTaskSubCategories] ([Tasks], [TaskSubCategories]) VALUES
    ('1863c50a-e157-4751-baeb-f55f44e20f09', 'bf9c38ab-ecd8-409f-9085-59dd14d10ef1'),
    ('50eadf68-6be2-4cbb-a76d-6f230b4567b5', '805f9e3a-28df-43e9-97a0-1e92b3c835f2'),
    ('668f25ed-1fe6-4776-9565-d0de9885762a', '805f9e3a-28df-43e9-97a0-1e92b3c835f2'),
    ('3efd8aa7-4624-46f9-8340-e6c1d1218077', '805f9e3a-28df-43e9-97a0-1e92b3c835f2'),
    ('3bbaacbb-77bf-4a58-a48a-4f443f2dbd3f', '805f9e3a-28df-43e9-97a0-1e92b3c835f2')
GO
-- La categoria Grafici con l'andamento del fatturato e dell'ordinato.
INSERT INTO [XpoTaskCategory] ([OID], [Description], [ImageResourceName], [Position]) VALUES ('190bb99b-fcdc-4249-bcd9-f4da4407a882', 'Grafici', 'IDI_NOTASK_ICON', 6000)
GO
INSERT INTO [XpoTask] ([OID], [Position], [Description], [ImageResourceName]) VALUES
    ('fac32477-c328-4412-8028-dd3faae51714', 100, 'Andamento fatturato', 'IDI_NOTASK_ICON'),
    ('46c289eb-bf17-436a-85e6-b2f8c1883aa4', 200, 'Andamento ordinato', 'IDI_NOTASK_ICON')
GO
INSERT INTO [TasksTaskCategories] ([Tasks], [TaskCategories]) VALUES
    ('fac32477-c328-4412-8028-dd3faae51714', '190bb99b-fcdc-4249-bcd9-f4da4407a882'),
    ('46c289eb-bf17-436a-85e6-b2f8c1883aa4', '190bb99b-fcdc-4249-bcd9-f4da4407a882')
GO
-- Clienti, fornitore, articoli, una fattura di vendita e una d'acquisto con le loro rate (una scaduta e
-- non saldata), un ordine cliente da evadere oggi.
INSERT INTO [Anagrafica] ([IDAnagrafica], [Anagrafica], [PartitaIva]) VALUES
    (3101, 'Segheria Brembana', '02345670163'), (3102, 'Impresa Edile Gotti', '03456780164'), (3103, 'Forniture Orobiche', '04567890165')
GO
INSERT INTO [AnagraficaPerTipo] ([IDAnagrafica], [IDTipoAnagrafica], [IDAzienda], [Codice]) VALUES
    (3101, 2, 31, 'C001'), (3102, 2, 31, 'C002'), (3103, 3, 31, 'F001')
GO
INSERT INTO [Articolo] ([IDArticolo], [IDAzienda], [CodiceArticolo], [Articolo], [PrezzoListinoBase], [Giacenza], [Disponibilita]) VALUES
    (3101, 31, 'RIL-01', 'Rilievo topografico', 450, 0, 0), (3102, 31, 'PLT-A1', 'Stampa tavola A1', 12, 40, 35)
GO
INSERT INTO [Pagamento] ([IDPagamento], [Pagamento]) VALUES (3101, 'Bonifico 30 giorni')
GO
INSERT INTO [Sezionale] ([IDSezionale], [DataUltimaVariazione], [FatturaElettronica], [IDFiliale], [IDUtenteUltimaVariazione], [Sezionale], [VirtualDelete]) VALUES
    (3101, GETDATE(), 0, 31, 31, 'Zogno', 0)
GO
INSERT INTO [Oggetto] ([IDOggetto], [IDTipoOggetto], [DataEmissione], [DataUltimaVariazione], [IDAttivitaAzienda], [IDAzienda], [IDFunzione], [IDSezionale], [IDUtenteUltimaVariazione], [Oggetto], [Numero], [VirtualDelete]) VALUES
    (3101, 4, GETDATE(), GETDATE(), 31, 31, 3101, 3101, 31, 'Fattura', '1', 0),
    (3102, 3, GETDATE(), GETDATE(), 31, 31, 3102, 3101, 31, 'Fattura acquisto', '1', 0),
    (3103, 15, GETDATE(), GETDATE(), 31, 31, 128, 3101, 31, 'Ordine cliente', '1', 0)
GO
INSERT INTO [ValoriOggettoPerTipo0004] ([IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Link_Doc_pagamento]) VALUES
    (3101, 4, 'C001', 'Segheria Brembana', 450, 99, 549, 3101)
GO
INSERT INTO [ValoriOggettoPerTipo0003] ([IDOggetto], [IDTipoOggetto], [Nom_codice], [Nom_ragione_sociale_o_cognome], [Tot_imponibile_naz], [Tot_imposta_naz], [Tot_documento_naz], [Link_Doc_pagamento]) VALUES
    (3102, 3, 'F001', 'Forniture Orobiche', 200, 44, 244, 3101)
GO
INSERT INTO [ValoriOggettoPerTipo000F] ([IDOggetto], [Doc_data], [Doc_numero], [Doc_data_scadenza], [Link_Doc_sezionale], [Link_Doc_pagamento], [Nom_ragione_sociale_o_cognome]) VALUES
    (3103, GETDATE(), '1', CAST(GETDATE() AS date), 3101, 3101, 'Impresa Edile Gotti')
GO
INSERT INTO [TestataScadenza] ([IDTestataScadenza], [IDAzienda], [IDFiliale], [IDSezionale], [IDOggetto], [IDTipoOggetto], [IDAnagrafica_CF], [IDTipoAnagrafica_CF], [IDPagamento], [ScadenzaAttivaPassiva], [DataDocumento], [NumeroDocumento], [ImportoDocumento]) VALUES
    (3101, 31, 31, 3101, 3101, 4, 3101, 2, 3101, 0, GETDATE(), '1', 549),
    (3102, 31, 31, 3101, 3102, 3, 3103, 3, 3101, 1, GETDATE(), '1', 244)
GO
-- Rate aperte (posizione 1, non saldata) e valide (stato 1): le ricerche delle scadenze tralasciano lo stato 2.
INSERT INTO [DettaglioScadenza] ([IDDettaglioScadenza], [IDTestataScadenza], [NumeroRata], [DataScadenza], [ImportoScadenza], [IDTipoPosizioneScadenza], [IDTipoStatoScadenza]) VALUES
    (3101, 3101, 1, DATEADD(day, -5, CAST(GETDATE() AS date)), 274.5, 1, 1), (3102, 3101, 2, DATEADD(day, 25, CAST(GETDATE() AS date)), 274.5, 1, 1),
    (3103, 3102, 1, DATEADD(day, 30, CAST(GETDATE() AS date)), 244, 1, 1)
GO
-- Il piano dei conti dell'esercizio in corso (tipo 1, piano 1: quelli che il riquadro del saldo conto propone)
-- e la registrazione della fattura di vendita.
INSERT INTO [Esercizio] ([IDEsercizio], [IDAzienda], [IDTipoEsercizio], [Esercizio]) VALUES (3101, 31, 1, CAST(YEAR(GETDATE()) AS varchar(4)))
GO
INSERT INTO [PianoDeiConti] ([IDPianoDeiConti], [IDEsercizio], [TipoPDC], [PianoDeiConti], [IDAzienda]) VALUES (3101, 3101, 1, 'Piano dei conti', 31)
GO
INSERT INTO [ContoPDC] ([IDContoPDC], [ContoPDC]) VALUES
    (3101, 'Banca Popolare c/c'), (3102, 'Crediti verso clienti'), (3103, 'Ricavi per prestazioni'), (3104, 'IVA su vendite')
GO
INSERT INTO [ElementoPDC] ([IDElementoPDC], [IDPianoDeiConti], [IDTipoConto], [CodificaCompleta], [IDContoPDC], [Codifica], [ElementoPDC]) VALUES
    (3101, 3101, 1, '18.01.001', 3101, '001', 'Banca Popolare c/c'), (3102, 3101, 1, '14.01.001', 3102, '001', 'Crediti verso clienti'),
    (3103, 3101, 1, '70.01.001', 3103, '001', 'Ricavi per prestazioni'), (3104, 3101, 1, '28.01.001', 3104, '001', 'IVA su vendite')
GO
INSERT INTO [TestataMovimentoContabile] ([IDTestataMovimentoContabile], [IDAzienda], [IDSezionale], [IDTipoOggetto], [DataRegistrazione], [NumeroRegistrazione], [DataDocumento], [NumeroDocumento], [Annotazioni], [IDEsercizio]) VALUES
    (3101, 31, 3101, 16, GETDATE(), 1, GETDATE(), '1', 'Fattura 1 Segheria Brembana', 3101)
GO
INSERT INTO [RigaMovimentoContabile] ([IDRigaMovimentoContabile], [IDTestataMovimentoContabile], [IDElementoPDC], [Segno], [Importo]) VALUES
    (3101, 3101, 3102, 'D', 549), (3102, 3101, 3103, 'A', 450), (3103, 3101, 3104, 'A', 99)
GO
