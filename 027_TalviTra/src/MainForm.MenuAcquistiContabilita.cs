/*
 * Sets up purchasing and accounting menu buttons and submenus, routing clicks to shared handlers.
 */
using DevExpress.XtraBars;
using Lorbemex.UI.Kickstart;
using TalviTra.Scheduler;

namespace TalviTra {
    public partial class MainForm : KickstartMainForm, ISchedulerWindow {
        /// <summary>
        /// Submenus list their buttons in display order, and a true flag starts a new group.
        /// </summary>
        private void InitializeComponentPart4() {
            this.barButtonItemCollegamentoVLGS.Name = @"barButtonItemCollegamentoVLGS";
            this.barButtonItemCollegamentoVLGS.Tag = @"C15AC7CF-D7F4-4142-B01C-55C7D88E1669";
            this.barButtonItemCollegamentoVLGS.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);

            //
            // barButtonItemFornitori
            //
            this.barButtonItemFornitori.Caption = @"Anagrafica Fornitori";
            this.barButtonItemFornitori.Id = 372;
            this.barButtonItemFornitori.Name = @"barButtonItemFornitori";
            this.barButtonItemFornitori.Tag = @"71782137-B008-47F4-BA18-5E1821799899";
            this.barButtonItemFornitori.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            //
            // barButtonItemArticoli
            //
            this.barButtonItemArticoli.Caption = @"Articoli";
            this.barButtonItemArticoli.Id = 373;
            this.barButtonItemArticoli.Name = @"barButtonItemArticoli";
            this.barButtonItemArticoli.Tag = @"C60BB647-6B68-4DB4-B0B7-7EF099A7D5A8";
            this.barButtonItemArticoli.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            //
            // barButtonItemListini
            //
            this.barButtonItemListini.Caption = @"Listini";
            this.barButtonItemListini.Id = 374;
            this.barButtonItemListini.Name = @"barButtonItemListini";
            this.barButtonItemListini.Tag = @"0C2F4B79-4B3D-4379-BFC1-6BB4478EBD09";
            this.barButtonItemListini.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemAcquistiTabelle
            // 
            this.barSubItemAcquistiTabelle.Caption = @"Tabelle";
            this.barSubItemAcquistiTabelle.Id = 178;
            this.barSubItemAcquistiTabelle.LinksPersistInfo.AddRange(new[]
                                                                         {
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiAspettiEsterioreArticolo),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiCategorieFiscali),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiCategorieMerceologiche),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonCategorieProviggione),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiClassificazioniArticoli),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiElementiProgressiviArticolo),
                                                                             new LinkPersistInfo(
                                                                                 this.
                                                                                     barButtonGruppiEquivalenzaArticoli),
                                                                             new LinkPersistInfo(
                                                                                 this.
                                                                                     barButtonAcquistiLinguaDescrizioneArticolo),
                                                                             new LinkPersistInfo(
                                                                                 this.
                                                                                     barButtonAcquistiNomenclaturaCombinata),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiRepartiFiscali),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiSconti),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiTipologieProdotti),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonIteAcquistimUnitàDiMisura),
                                                                             new LinkPersistInfo(
                                                                                 this.barButtonAcquistiVarianti)
                                                                         });
            this.barSubItemAcquistiTabelle.Name = @"barSubItemAcquistiTabelle";
            // 
            // barButtonAcquistiAspettiEsterioreArticolo
            // 
            this.barButtonAcquistiAspettiEsterioreArticolo.Caption =
                @"Aspetti esteriore articolo";
            this.barButtonAcquistiAspettiEsterioreArticolo.Id = 192;
            this.barButtonAcquistiAspettiEsterioreArticolo.Name =
                @"barButtonAcquistiAspettiEsterioreArticolo";
            this.barButtonAcquistiAspettiEsterioreArticolo.Tag =
                @"25B9DF2D-6972-416F-B407-D0E20314F0A3";
            this.barButtonAcquistiAspettiEsterioreArticolo.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiCategorieFiscali
            // 
            this.barButtonAcquistiCategorieFiscali.Caption = @"Categorie fiscali";
            this.barButtonAcquistiCategorieFiscali.Id = 193;
            this.barButtonAcquistiCategorieFiscali.Name = @"barButtonAcquistiCategorieFiscali";
            this.barButtonAcquistiCategorieFiscali.Tag = @"6D0AA4C2-545B-467B-9F54-C64BBA8B47EA";
            this.barButtonAcquistiCategorieFiscali.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiCategorieMerceologiche
            // 
            this.barButtonAcquistiCategorieMerceologiche.Caption =
                @"Categorie merceologiche";
            this.barButtonAcquistiCategorieMerceologiche.Id = 194;
            this.barButtonAcquistiCategorieMerceologiche.Name =
                @"barButtonAcquistiCategorieMerceologiche";
            this.barButtonAcquistiCategorieMerceologiche.Tag =
                @"67D006A7-D2A2-4C3F-A1F6-AF9E0168D105";
            this.barButtonAcquistiCategorieMerceologiche.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonCategorieProviggione
            // 
            this.barButtonCategorieProviggione.Caption = @"Categorie provvigione";
            this.barButtonCategorieProviggione.Id = 195;
            this.barButtonCategorieProviggione.Name = @"barButtonCategorieProviggione";
            this.barButtonCategorieProviggione.Tag = @"CFA03BBB-2C71-4EFD-BEBD-D56BD7EC0FE6";
            this.barButtonCategorieProviggione.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiClassificazioniArticoli
            // 
            this.barButtonAcquistiClassificazioniArticoli.Caption =
                @"Classificazioni articolo";
            this.barButtonAcquistiClassificazioniArticoli.Id = 196;
            this.barButtonAcquistiClassificazioniArticoli.Name =
                @"barButtonAcquistiClassificazioniArticoli";
            this.barButtonAcquistiClassificazioniArticoli.Tag =
                @"91F46FCE-A041-4F24-BB42-9E6B381865AD";
            this.barButtonAcquistiClassificazioniArticoli.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiElementiProgressiviArticolo
            // 
            this.barButtonAcquistiElementiProgressiviArticolo.Caption =
                @"Elementi progressivi articolo";
            this.barButtonAcquistiElementiProgressiviArticolo.Id = 197;
            this.barButtonAcquistiElementiProgressiviArticolo.Name =
                @"barButtonAcquistiElementiProgressiviArticolo";
            this.barButtonAcquistiElementiProgressiviArticolo.Tag =
                @"FEF055D5-2D62-47C7-A0EB-697DDB10ACD1";
            this.barButtonAcquistiElementiProgressiviArticolo.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonGruppiEquivalenzaArticoli
            // 
            this.barButtonGruppiEquivalenzaArticoli.Caption =
                @"Gruppi equivalenza articolo";
            this.barButtonGruppiEquivalenzaArticoli.Id = 198;
            this.barButtonGruppiEquivalenzaArticoli.Name =
                @"barButtonGruppiEquivalenzaArticoli";
            this.barButtonGruppiEquivalenzaArticoli.Tag =
                @"6E6304DE-AC20-4A62-9253-B55997AD2675";
            this.barButtonGruppiEquivalenzaArticoli.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiLinguaDescrizioneArticolo
            // 
            this.barButtonAcquistiLinguaDescrizioneArticolo.Caption =
                @"Lingua descrizione articolo";
            this.barButtonAcquistiLinguaDescrizioneArticolo.Id = 199;
            this.barButtonAcquistiLinguaDescrizioneArticolo.Name =
                @"barButtonAcquistiLinguaDescrizioneArticolo";
            this.barButtonAcquistiLinguaDescrizioneArticolo.Tag =
                @"F7B7BB6A-1FE2-4652-B376-0D553FF93DD9";
            this.barButtonAcquistiLinguaDescrizioneArticolo.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiNomenclaturaCombinata
            // 
            this.barButtonAcquistiNomenclaturaCombinata.Caption =
                @"Nomenclatura combinata";
            this.barButtonAcquistiNomenclaturaCombinata.Id = 200;
            this.barButtonAcquistiNomenclaturaCombinata.Name =
                @"barButtonAcquistiNomenclaturaCombinata";
            this.barButtonAcquistiNomenclaturaCombinata.Tag =
                @"60FE5DB7-1B07-49CB-835F-7BE67F63FC37";
            this.barButtonAcquistiNomenclaturaCombinata.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiRepartiFiscali
            // 
            this.barButtonAcquistiRepartiFiscali.Caption = @"Reparti fiscali";
            this.barButtonAcquistiRepartiFiscali.Id = 201;
            this.barButtonAcquistiRepartiFiscali.Name = @"barButtonAcquistiRepartiFiscali";
            this.barButtonAcquistiRepartiFiscali.Tag = @"D7BD12D4-EDE5-4812-B9D8-409959783702";
            this.barButtonAcquistiRepartiFiscali.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiSconti
            // 
            this.barButtonAcquistiSconti.Caption = @"Sconti";
            this.barButtonAcquistiSconti.Id = 202;
            this.barButtonAcquistiSconti.Name = @"barButtonAcquistiSconti";
            this.barButtonAcquistiSconti.Tag = @"E8B403F3-7F9A-4C2A-83D6-8981D2361AA1";
            this.barButtonAcquistiSconti.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiTipologieProdotti
            // 
            this.barButtonAcquistiTipologieProdotti.Caption = @"Tipologie prodotti";
            this.barButtonAcquistiTipologieProdotti.Id = 203;
            this.barButtonAcquistiTipologieProdotti.Name = @"barButtonAcquistiTipologieProdotti";
            this.barButtonAcquistiTipologieProdotti.Tag =
                @"420D39FD-251B-405F-BBEC-D9B65466A046";
            this.barButtonAcquistiTipologieProdotti.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonIteAcquistimUnitàDiMisura
            // 
            this.barButtonIteAcquistimUnitàDiMisura.Caption = @"Unità di misura";
            this.barButtonIteAcquistimUnitàDiMisura.Id = 204;
            this.barButtonIteAcquistimUnitàDiMisura.Name =
                @"barButtonIteAcquistimUnitàDiMisura";
            this.barButtonIteAcquistimUnitàDiMisura.Tag = @"27594381-E09C-43DB-A77B-0C608FC07087";
            this.barButtonIteAcquistimUnitàDiMisura.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonAcquistiVarianti
            // 
            this.barButtonAcquistiVarianti.Caption = @"Varianti";
            this.barButtonAcquistiVarianti.Id = 205;
            this.barButtonAcquistiVarianti.Name = @"barButtonAcquistiVarianti";
            this.barButtonAcquistiVarianti.Tag = @"C272BF47-F87D-48A9-BB0D-7484FA4A8970";
            this.barButtonAcquistiVarianti.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemAcquistiTrova
            // 
            this.barSubItemAcquistiTrova.Caption = @"Trova";
            this.barSubItemAcquistiTrova.Id = 179;
            this.barSubItemAcquistiTrova.LinksPersistInfo.AddRange(new[]
                                                                       {
                                                                           new LinkPersistInfo(
                                                                               BarLinkUserDefines.
                                                                                   PaintStyle,
                                                                               this.
                                                                                   barButtonAcquistiTrovaDocumenti,
                                                                               @"Documenti"),
                                                                           new LinkPersistInfo(
                                                                               this.
                                                                                   barButtonAcquistiTrovaScadenze),
                                                                           new LinkPersistInfo(
                                                                               this.
                                                                                   barButtonAcquistiTrovaFornitori),
                                                                           new LinkPersistInfo(
                                                                               this.
                                                                                   barButtonAcquistiTrovaArticoli)
                                                                       });
            this.barSubItemAcquistiTrova.Name = @"barSubItemAcquistiTrova";
            // 
            // barButtonAcquistiTrovaDocumenti
            // 
            this.barButtonAcquistiTrovaDocumenti.Caption = @"Documenti";
            this.barButtonAcquistiTrovaDocumenti.Id = 206;
            this.barButtonAcquistiTrovaDocumenti.Name = @"barButtonAcquistiTrovaDocumenti";
            this.barButtonAcquistiTrovaDocumenti.Tag = @"FC2DDEA3-9D25-4611-B172-6D1DC24076B6";
            this.barButtonAcquistiTrovaDocumenti.ItemClick +=
                new ItemClickEventHandler(barButtonTrova_ItemClick);
            // 
            // barButtonAcquistiTrovaScadenze
            // 
            this.barButtonAcquistiTrovaScadenze.Caption = @"Scadenze";
            this.barButtonAcquistiTrovaScadenze.Id = 207;
            this.barButtonAcquistiTrovaScadenze.Name = @"barButtonAcquistiTrovaScadenze";
            this.barButtonAcquistiTrovaScadenze.Tag = @"B3F9978C-0DF0-4FB7-BA52-1B65C3387B7F";
            this.barButtonAcquistiTrovaScadenze.ItemClick +=
                new ItemClickEventHandler(barButtonTrova_ItemClick);
            // 
            // barButtonAcquistiTrovaFornitori
            // 
            this.barButtonAcquistiTrovaFornitori.Caption = @"Fornitori";
            this.barButtonAcquistiTrovaFornitori.Id = 208;
            this.barButtonAcquistiTrovaFornitori.Name = @"barButtonAcquistiTrovaFornitori";
            this.barButtonAcquistiTrovaFornitori.Tag = @"77B0E7EC-478A-4079-9CE5-0F892169FCCF";
            this.barButtonAcquistiTrovaFornitori.ItemClick +=
                new ItemClickEventHandler(barButtonTrova_ItemClick);
            // 
            // barButtonAcquistiTrovaArticoli
            // 
            this.barButtonAcquistiTrovaArticoli.Caption = @"Articoli";
            this.barButtonAcquistiTrovaArticoli.Id = 209;
            this.barButtonAcquistiTrovaArticoli.Name = @"barButtonAcquistiTrovaArticoli";
            this.barButtonAcquistiTrovaArticoli.Tag = @"F7538A04-170A-46A0-910A-13869B944987";
            this.barButtonAcquistiTrovaArticoli.ItemClick +=
                new ItemClickEventHandler(barButtonTrova_ItemClick);
            // 
            // mnuContabilità
            // 
            this.mnuContabilità.Caption = @"&Contabilità";
            this.mnuContabilità.Id = 6;
            this.mnuContabilità.LinksPersistInfo.AddRange(new[]
                                                              {
                                                                  new LinkPersistInfo(
                                                                      BarLinkUserDefines.
                                                                          PaintStyle,
                                                                      this.
                                                                          barButtonHomeContablità,
                                                                      @"Home contabilità"),
                                                                  new LinkPersistInfo(
                                                                      this.
                                                                          barSubItemContabilitàOrdinaria,
                                                                      true),
                                                                  new LinkPersistInfo(
                                                                      this.
                                                                          barSubItemOperazioniPeriodiche),
                                                                  new LinkPersistInfo(
                                                                      this.barSubItemScadenze),
                                                                  new LinkPersistInfo(
                                                                      this.barSubItemCentriResp),
                                                                  new LinkPersistInfo(
                                                                      this.barSubItemCespiti),
                                                                  new LinkPersistInfo(
                                                                      this.barSubItemCompensiATerzi),
                                                                  new LinkPersistInfo(
                                                                      this.
                                                                          barSubItemContabilitàTabelle,
                                                                      true),
                                                                  new LinkPersistInfo(
                                                                      this.
                                                                          barSubItemContabilitàTrova,
                                                                      true)
                                                              });
            this.mnuContabilità.Name = @"mnuContabilità";
            // 
            // barButtonHomeContablità
            // 
            this.barButtonHomeContablità.Caption = @"Home Contabilità";
            this.barButtonHomeContablità.Id = 43;
            this.barButtonHomeContablità.ItemShortcut =
                new BarShortcut (
                    ((System.Windows.Forms.Keys)
                     (((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey)
                       | System.Windows.Forms.Keys.Space) | System.Windows.Forms.Keys.Control)));
            this.barButtonHomeContablità.Name = @"barButtonHomeContablità";
            this.barButtonHomeContablità.Tag = @"39E43E8F-63AF-420C-8F14-DD3AFA88AE73";
            this.barButtonHomeContablità.ItemClick +=
                new ItemClickEventHandler(barButtonHome_ItemClick);
            // 
            // barSubItemContabilitàOrdinaria
            // 
            this.barSubItemContabilitàOrdinaria.Caption = @"Contabilità ordinaria";
            this.barSubItemContabilitàOrdinaria.Id = 211;
            this.barSubItemContabilitàOrdinaria.LinksPersistInfo.AddRange(new[]
                                                                              {
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonRegistrazioniPrimaNota),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonCorrispettivi),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonPianoDeiContiBilanci,
                                                                                      true),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonStampaMastrini),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonEstrattoConto),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonPartite),
                                                                                  new LinkPersistInfo
                                                                                      (this.
                                                                                           barButtonContabilizzaFattureAcquisto,
                                                                                       true),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonContabilizzaFattureVendit),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonContabilizzaFattureInCorrispettivi),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonFattureDaVentilare),
                                                                                  new LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonMovimentiExtraContabili,
                                                                                      true)
                                                                              });
            this.barSubItemContabilitàOrdinaria.Name = @"barSubItemContabilitàOrdinaria";
            // 
            // barButtonRegistrazioniPrimaNota
            // 
            this.barButtonRegistrazioniPrimaNota.Caption = @"Registrazioni di prima nota";
            this.barButtonRegistrazioniPrimaNota.Id = 212;
            this.barButtonRegistrazioniPrimaNota.Name = @"barButtonRegistrazioniPrimaNota";
            this.barButtonRegistrazioniPrimaNota.Tag = @"5F64B149-4BB7-4C39-8898-C398D0847B09";
            this.barButtonRegistrazioniPrimaNota.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonCorrispettivi
            // 
            this.barButtonCorrispettivi.Caption = @"Corrispettivi";
            this.barButtonCorrispettivi.Id = 213;
            this.barButtonCorrispettivi.Name = @"barButtonCorrispettivi";
            this.barButtonCorrispettivi.Tag = @"D4C8E03B-BEF4-4640-9169-A91441AEF1A6";
            this.barButtonCorrispettivi.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonPianoDeiContiBilanci
            // 
            this.barButtonPianoDeiContiBilanci.Caption = @"Piano dei conti e bilanci";
            this.barButtonPianoDeiContiBilanci.Id = 218;
            this.barButtonPianoDeiContiBilanci.Name = @"barButtonPianoDeiContiBilanci";
            this.barButtonPianoDeiContiBilanci.Tag = @"73917241-5422-4FE0-B7E9-A6324983BB3D";
            this.barButtonPianoDeiContiBilanci.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonStampaMastrini
            // 
            this.barButtonStampaMastrini.Caption = @"Stampa mastrini";
            this.barButtonStampaMastrini.Id = 220;
            this.barButtonStampaMastrini.Name = @"barButtonStampaMastrini";
            this.barButtonStampaMastrini.Tag = @"C07E5CA0-381F-4BA9-A3D1-7FDFFCC4156F";
            this.barButtonStampaMastrini.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonEstrattoConto
            // 
            this.barButtonEstrattoConto.Caption = @"Estratto conto";
            this.barButtonEstrattoConto.Id = 219;
            this.barButtonEstrattoConto.Name = @"barButtonEstrattoConto";
            this.barButtonEstrattoConto.Tag = @"5FD17AB2-5D03-47F8-B156-2FD77489C79C";
            this.barButtonEstrattoConto.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonPartite
            // 
            this.barButtonPartite.Caption = @"Partite";
            this.barButtonPartite.Id = 221;
            this.barButtonPartite.Name = @"barButtonPartite";
            this.barButtonPartite.Tag = @"C9354E3B-55C4-4068-946A-E2B6BBACDF89";
            this.barButtonPartite.ItemClick += new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonContabilizzaFattureAcquisto
            // 
            this.barButtonContabilizzaFattureAcquisto.Caption =
                @"Contabilizza fatture di acquisto";
            this.barButtonContabilizzaFattureAcquisto.Id = 214;
            this.barButtonContabilizzaFattureAcquisto.Name =
                @"barButtonContabilizzaFattureAcquisto";
            this.barButtonContabilizzaFattureAcquisto.Tag = @"2018966B-4E5B-4BBB-9962-321786EE6AEC ";
            this.barButtonContabilizzaFattureAcquisto.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonContabilizzaFattureVendit
            // 
            this.barButtonContabilizzaFattureVendit.Caption = @"Contabilizza fatture di vendita";
            this.barButtonContabilizzaFattureVendit.Id = 215;
            this.barButtonContabilizzaFattureVendit.Name =
                @"barButtonContabilizzaFattureVendit";
            this.barButtonContabilizzaFattureVendit.Tag = @"0626D066-D723-4978-94A0-5A61A67F69B2";
            this.barButtonContabilizzaFattureVendit.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonContabilizzaFattureInCorrispettivi
            // 
            this.barButtonContabilizzaFattureInCorrispettivi.Caption =
                @"Contabilizza fatture in corrispettivi";
            this.barButtonContabilizzaFattureInCorrispettivi.Id = 216;
            this.barButtonContabilizzaFattureInCorrispettivi.Name =
                @"barButtonContabilizzaFattureInCorrispettivi";
            this.barButtonContabilizzaFattureInCorrispettivi.Tag =
                @"3AC5A195-A536-4029-9FA7-19969CE1D501";
            this.barButtonContabilizzaFattureInCorrispettivi.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonFattureDaVentilare
            // 
            this.barButtonFattureDaVentilare.Caption =
                @"Contabilizza fatture in corrispettivi da ventilare";
            this.barButtonFattureDaVentilare.Id = 217;
            this.barButtonFattureDaVentilare.Name = @"barButtonFattureDaVentilare";
            this.barButtonFattureDaVentilare.Tag = @"5815B454-BE09-4ACD-8748-C7293FCA2DF3";
            this.barButtonFattureDaVentilare.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonMovimentiExtraContabili
            // 
            this.barButtonMovimentiExtraContabili.Caption = @"Movimenti Extracontabili";
            this.barButtonMovimentiExtraContabili.Id = 222;
            this.barButtonMovimentiExtraContabili.Name =
                @"barButtonMovimentiExtraContabili";
            this.barButtonMovimentiExtraContabili.Tag =
                @"5E4B0962-D670-4FCF-B3C5-184BC1268F72";
            this.barButtonMovimentiExtraContabili.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemOperazioniPeriodiche
            // 
            this.barSubItemOperazioniPeriodiche.Caption = @"Operazioni periodiche";
            this.barSubItemOperazioniPeriodiche.Id = 223;
            this.barSubItemOperazioniPeriodiche.LinksPersistInfo.AddRange(new[]
                                                                              {
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonGiornaleContabilit),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonRegistriIVA,
                                                                                      true),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonLiquidazioneIVA),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonRiepilogoIVA),
                                                                                            new LinkPersistInfo(
                                                                                                this.barButtonComunicazioneIVA),
                                                                                      new LinkPersistInfo(
                                                                                          this.barButtonComunicazioneDatiFatture),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonOperazioniApertura,
                                                                                      true),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonOperazioniChiusura),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonNumerazioneRegistri,
                                                                                      true),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonProgressiviNumerzioneRegistri),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonLettereIntento,
                                                                                      true),
                                                                                  new
                                                                                      LinkPersistInfo
                                                                                      (
                                                                                      this.
                                                                                          barButtonPlafond)
                                                                              });
            this.barSubItemOperazioniPeriodiche.Name = @"barSubItemOperazioniPeriodiche";
            // 
            // barButtonGiornaleContabilit
            // 
            this.barButtonGiornaleContabilit.Caption = @"Giornale di contabilità";
            this.barButtonGiornaleContabilit.Id = 224;
            this.barButtonGiornaleContabilit.Name = @"barButtonGiornaleContabilit";
            this.barButtonGiornaleContabilit.Tag = @"3B6A23E2-5972-4016-AE4C-2513FD4DE621";
            this.barButtonGiornaleContabilit.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonRegistriIVA
            // 
            this.barButtonRegistriIVA.Caption = @"Registri IVA";
            this.barButtonRegistriIVA.Id = 225;
            this.barButtonRegistriIVA.Name = @"barButtonRegistriIVA";
            this.barButtonRegistriIVA.Tag = @"F6E2ED7B-DE3C-4006-B0D2-78F72B4AC8F9";
            this.barButtonRegistriIVA.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonLiquidazioneIVA
            // 
            this.barButtonLiquidazioneIVA.Caption = @"Liquidazione IVA";
            this.barButtonLiquidazioneIVA.Id = 226;
            this.barButtonLiquidazioneIVA.Name = @"barButtonLiquidazioneIVA";
            this.barButtonLiquidazioneIVA.Tag = @"EBD6A66E-BB97-4CB8-B758-0E4815C1F335";
            this.barButtonLiquidazioneIVA.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonRiepilogoIVA
            // 
            this.barButtonRiepilogoIVA.Caption = @"Riepilogo IVA";
            this.barButtonRiepilogoIVA.Id = 227;
            this.barButtonRiepilogoIVA.Name = @"barButtonRiepilogoIVA";
            this.barButtonRiepilogoIVA.Tag = @"AF2A3A11-2295-4177-B84F-4A9232CD509E";
            this.barButtonRiepilogoIVA.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonComunicazioneIVA
            // 
            this.barButtonComunicazioneIVA.Caption = @"Comunicazione Liquidazioni IVA";
            this.barButtonComunicazioneIVA.Id = 426;
            this.barButtonComunicazioneIVA.Name = @"barButtonComunicazioneIVA";
            this.barButtonComunicazioneIVA.Tag = @"F63CE3DC-2619-4ACD-9A15-0B5D74689862";
            this.barButtonComunicazioneIVA.ItemClick +=
                new ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonComunicazioneDatiFatture
            // 
            this.barButtonComunicazioneDatiFatture.Caption = @"Dati fatture / Esterometro";
            this.barButtonComunicazioneDatiFatture.Id = 427;
            this.barButtonComunicazioneDatiFatture.Name = @"barButtonComunicazioneDatiFatture";
            this.barButtonComunicazioneDatiFatture.Tag = @"F83A53B1-75D1-477B-8D22-3C58B02624BD";
            this.barButtonComunicazioneDatiFatture.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonOperazioniApertura
            // 
            this.barButtonOperazioniApertura.Caption = @"Operazioni di apertura";
            this.barButtonOperazioniApertura.Id = 228;
            this.barButtonOperazioniApertura.Name = @"barButtonOperazioniApertura";
            this.barButtonOperazioniApertura.Tag = @"DCC62BC9-3A4D-43E1-9EA1-73B28743A998";
            this.barButtonOperazioniApertura.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonOperazioniChiusura
            // 
            this.barButtonOperazioniChiusura.Caption = @"Operazioni di chiusura";
            this.barButtonOperazioniChiusura.Id = 229;
            this.barButtonOperazioniChiusura.Name = @"barButtonOperazioniChiusura";
            this.barButtonOperazioniChiusura.Tag = @"871C0D7B-C6EC-40C1-9BA7-A2F52BCFBEFF";
            this.barButtonOperazioniChiusura.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonNumerazioneRegistri
            // 
            this.barButtonNumerazioneRegistri.Caption = @"Numerazione registri";
            this.barButtonNumerazioneRegistri.Id = 230;
            this.barButtonNumerazioneRegistri.Name = @"barButtonNumerazioneRegistri";
            this.barButtonNumerazioneRegistri.Tag = @"62AD29EB-1268-40DE-BB44-AEF71A1AA21B";
            this.barButtonNumerazioneRegistri.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonProgressiviNumerzioneRegistri
            // 
            this.barButtonProgressiviNumerzioneRegistri.Caption =
                @"Progressivi numerazione registri";
            this.barButtonProgressiviNumerzioneRegistri.Id = 259;
            this.barButtonProgressiviNumerzioneRegistri.Name =
                @"barButtonProgressiviNumerzioneRegistri";
            this.barButtonProgressiviNumerzioneRegistri.Tag =
                @"C8880B20-85DB-4BC7-9B9B-CF3C160D2469";
            this.barButtonProgressiviNumerzioneRegistri.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonLettereIntento
            // 
            this.barButtonLettereIntento.Caption = @"Lettere d'intento";
            this.barButtonLettereIntento.Id = 410;
            this.barButtonLettereIntento.Name = @"barButtonLettereIntento";
            this.barButtonLettereIntento.Tag = @"B5F89403-6779-4141-AD18-B0993528CA2A";
            this.barButtonLettereIntento.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonPlafond
            // 
            this.barButtonPlafond.Caption = @"Prospetto Plafond";
            this.barButtonPlafond.Id = 411;
            this.barButtonPlafond.Name = @"barButtonPlafond";
            this.barButtonPlafond.Tag = @"F3124A40-43AB-409b-BD40-5E47B732D743";
            this.barButtonPlafond.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemScadenze
            // 
            this.barSubItemScadenze.Caption = @"Scadenze";
            this.barSubItemScadenze.Id = 231;
            this.barSubItemScadenze.LinksPersistInfo.AddRange(new[]
                                                                  {
                                                                      new LinkPersistInfo(this.
                                                                                              barButtonOperazioniConScadenze),
                                                                      new LinkPersistInfo(
                                                                          this.barButtonScadenzario),
                                                                      new LinkPersistInfo(this.
                                                                                              barButtonItemStampaDistintaVersamento),
                                                                      new LinkPersistInfo(
                                                                          this.barButtonItemConLettSollecito)
                                                                  });
            this.barSubItemScadenze.Name = @"barSubItemScadenze";
            // 
            // barButtonOperazioniConScadenze
            // 
            this.barButtonOperazioniConScadenze.Caption = @"Operazioni con scadenze";
            this.barButtonOperazioniConScadenze.Id = 232;
            this.barButtonOperazioniConScadenze.Name = @"barButtonOperazioniConScadenze";
            this.barButtonOperazioniConScadenze.Tag = @"6D9689C8-15F8-4035-A8F5-A84A3F298A74";
            this.barButtonOperazioniConScadenze.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonScadenzario
            // 
            this.barButtonScadenzario.Caption = @"Scadenzario";
            this.barButtonScadenzario.Id = 233;
            this.barButtonScadenzario.Name = @"barButtonScadenzario";
            this.barButtonScadenzario.Tag = @"BC59DEB0-3942-4ABD-84CE-ED3145F0F83A";
            this.barButtonScadenzario.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonItemStampaDistintaVersamento
            // 
            this.barButtonItemStampaDistintaVersamento.Caption = @"Distinta e stampa effetti";
            this.barButtonItemStampaDistintaVersamento.Id = 364;
            this.barButtonItemStampaDistintaVersamento.Name =
                @"barButtonItemStampaDistintaVersamento";
            this.barButtonItemStampaDistintaVersamento.Tag =
                @"66756578-eab0-4f2a-bd34-3487c5515fa1";
            this.barButtonItemStampaDistintaVersamento.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonItemConLettSollecito
            // 
            this.barButtonItemConLettSollecito.Caption = @"Lettera di sollecito";
            this.barButtonItemConLettSollecito.Id = 390;
            this.barButtonItemConLettSollecito.Name = @"barButtonItemConLettSollecito";
            this.barButtonItemConLettSollecito.Tag = @"48B26BD7-F265-4c00-8D66-09A1B93916A4";
            this.barButtonItemConLettSollecito.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemCentriResp
            // 
            this.barSubItemCentriResp.Caption = @"Centri di responsabilità";
            this.barSubItemCentriResp.Id = 234;
            this.barSubItemCentriResp.LinksPersistInfo.AddRange(new[]
                                                                    {
                                                                        new LinkPersistInfo(this.
                                                                                                barButtonAutorizzazioniPerUtente),
                                                                        new LinkPersistInfo(this.
                                                                                                barButtonElaborazioneCDR),
                                                                        new LinkPersistInfo(this.
                                                                                                barButtonItemCentriCostoProfitto)
                                                                    });
            this.barSubItemCentriResp.Name = @"barSubItemCentriResp";
            this.barSubItemCentriResp.Tag = @"";
            // 
            // barButtonAutorizzazioniPerUtente
            // 
            this.barButtonAutorizzazioniPerUtente.Caption = @"Autorizzazioni per utente";
            this.barButtonAutorizzazioniPerUtente.Id = 235;
            this.barButtonAutorizzazioniPerUtente.Name = @"barButtonAutorizzazioniPerUtente";
            this.barButtonAutorizzazioniPerUtente.Tag = @"784D6C7A-9847-444E-91E3-1F7FDEB61BB1";
            this.barButtonAutorizzazioniPerUtente.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonElaborazioneCDR
            // 
            this.barButtonElaborazioneCDR.Caption = @"Elaborazione CDR";
            this.barButtonElaborazioneCDR.Id = 236;
            this.barButtonElaborazioneCDR.Name = @"barButtonElaborazioneCDR";
            this.barButtonElaborazioneCDR.Tag = @"2359BE1C-9FF4-42C7-8728-6D2AB8EDC064";
            this.barButtonElaborazioneCDR.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonItemCentriCostoProfitto
            // 
            this.barButtonItemCentriCostoProfitto.Caption = @"Centri di costo e profitto";
            this.barButtonItemCentriCostoProfitto.Id = 360;
            this.barButtonItemCentriCostoProfitto.Name = @"barButtonItemCentriCostoProfitto";
            this.barButtonItemCentriCostoProfitto.Tag = @"19c089e8-5c16-44f9-9210-93d691e24a22";
            this.barButtonItemCentriCostoProfitto.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemCespiti
            // 
            this.barSubItemCespiti.Caption = @"Cespiti";
            this.barSubItemCespiti.Id = 237;
            this.barSubItemCespiti.LinksPersistInfo.AddRange(new[]
                                                                 {
                                                                     new LinkPersistInfo(
                                                                         this.
                                                                             barButtonCalcolaAmmortamenti),
                                                                     new LinkPersistInfo(this.
                                                                                             barButtonItemSchedeBeni),
                                                                     new LinkPersistInfo(this.
                                                                                             barButtonMovimentiBene),
                                                                     new LinkPersistInfo(this.
                                                                                             barButtonContabilizzaAmmortamenti),
                                                                     new LinkPersistInfo(this.
                                                                                             barButtonRegistroCespiti)
                                                                 });
            this.barSubItemCespiti.Name = @"barSubItemCespiti";
            // 
            // barButtonCalcolaAmmortamenti
            // 
            this.barButtonCalcolaAmmortamenti.Caption = @"Calcola ammortamenti";
            this.barButtonCalcolaAmmortamenti.Id = 238;
            this.barButtonCalcolaAmmortamenti.Name = @"barButtonCalcolaAmmortamenti";
            this.barButtonCalcolaAmmortamenti.Tag = @"C37AD8AC-75AC-4C96-ACA7-96D5E1DD0259";
            this.barButtonCalcolaAmmortamenti.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonItemSchedeBeni
            // 
            this.barButtonItemSchedeBeni.Caption = @"Schede dei beni";
            this.barButtonItemSchedeBeni.Id = 361;
            this.barButtonItemSchedeBeni.Name = @"barButtonItemSchedeBeni";
            this.barButtonItemSchedeBeni.Tag = @"9f2e368a-874f-40fd-8aca-17eaeacca5a1";
            this.barButtonItemSchedeBeni.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonMovimentiBene
            // 
            this.barButtonMovimentiBene.Caption = @"Movimenti bene";
            this.barButtonMovimentiBene.Id = 239;
            this.barButtonMovimentiBene.Name = @"barButtonMovimentiBene";
            this.barButtonMovimentiBene.Tag = @"6FEDFF53-5384-496B-86F9-59C558110035";
            this.barButtonMovimentiBene.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonContabilizzaAmmortamenti
            // 
            this.barButtonContabilizzaAmmortamenti.Caption = @"Contabilizza ammortamenti";
            this.barButtonContabilizzaAmmortamenti.Id = 240;
            this.barButtonContabilizzaAmmortamenti.Name =
                @"barButtonContabilizzaAmmortamenti";
            this.barButtonContabilizzaAmmortamenti.Tag = @"801634FB-069B-4987-8868-AA80718FC6C8";
            this.barButtonContabilizzaAmmortamenti.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonRegistroCespiti
            // 
            this.barButtonRegistroCespiti.Caption = @"Registro cespiti";
            this.barButtonRegistroCespiti.Id = 241;
            this.barButtonRegistroCespiti.Name = @"barButtonRegistroCespiti";
            this.barButtonRegistroCespiti.Tag = @"73E744DA-EFA0-47B1-B6A6-EBCB471265FE";
            this.barButtonRegistroCespiti.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemCompensiATerzi
            // 
            this.barSubItemCompensiATerzi.Caption = @"Compensi a terzi ";
            this.barSubItemCompensiATerzi.Id = 242;
            this.barSubItemCompensiATerzi.LinksPersistInfo.AddRange(new[]
                                                                        {
                                                                            new LinkPersistInfo(this.
                                                                                                    barButtonItemAnagraficaPercipiente),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonCompensiGenerici,
                                                                                true),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonCompensiProvvigione),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonModelloGLACR),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonStampaCertificazioneCompensi,
                                                                                true),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonStampaContiIndividuali),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonStampaVersamenti),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonVersamentiEnasarco,
                                                                                true),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonVersamentiFIRR),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonVersamentiINPS),
                                                                            new LinkPersistInfo(
                                                                                this.
                                                                                    barButtonVersRitenuteAcconto)
                                                                        });
            this.barSubItemCompensiATerzi.Name = @"barSubItemCompensiATerzi";
            // 
            // barButtonItemAnagraficaPercipiente
            // 
            this.barButtonItemAnagraficaPercipiente.Caption = @"Anagrafica Percipiente";
            this.barButtonItemAnagraficaPercipiente.Id = 375;
            this.barButtonItemAnagraficaPercipiente.Name =
                @"barButtonItemAnagraficaPercipiente";
            this.barButtonItemAnagraficaPercipiente.Tag = @"71782137-B008-47F4-BA18-5E1821799899";
            this.barButtonItemAnagraficaPercipiente.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonCompensiGenerici
            // 
            this.barButtonCompensiGenerici.Caption = @"Compensi generici";
            this.barButtonCompensiGenerici.Id = 243;
            this.barButtonCompensiGenerici.Name = @"barButtonCompensiGenerici";
            this.barButtonCompensiGenerici.Tag = @"B6B4A863-8CB4-4432-9618-A5BDF92BE4A3";
            this.barButtonCompensiGenerici.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonCompensiProvvigione
            // 
            this.barButtonCompensiProvvigione.Caption = @"Compensi provvigione";
            this.barButtonCompensiProvvigione.Id = 244;
            this.barButtonCompensiProvvigione.Name = @"barButtonCompensiProvvigione";
            this.barButtonCompensiProvvigione.Tag = @"072377B3-3554-44F0-9A19-1A293E6277D9";
            this.barButtonCompensiProvvigione.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonModelloGLACR
            // 
            this.barButtonModelloGLACR.Caption = @"Modello GLA/C-R";
            this.barButtonModelloGLACR.Id = 245;
            this.barButtonModelloGLACR.Name = @"barButtonModelloGLACR";
            this.barButtonModelloGLACR.Tag = @"22B92540-68EF-431F-BBA9-73A42C2E5D99";
            this.barButtonModelloGLACR.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonStampaCertificazioneCompensi
            // 
            this.barButtonStampaCertificazioneCompensi.Caption =
                @"Certificazione compensi";
            this.barButtonStampaCertificazioneCompensi.Id = 246;
            this.barButtonStampaCertificazioneCompensi.Name =
                @"barButtonStampaCertificazioneCompensi";
            this.barButtonStampaCertificazioneCompensi.Tag =
                @"2F3B4F3C-93A2-4B38-9427-C0AE9EEF5DEF";
            this.barButtonStampaCertificazioneCompensi.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonStampaContiIndividuali
            // 
            this.barButtonStampaContiIndividuali.Caption = @"Stampa conti individuali";
            this.barButtonStampaContiIndividuali.Id = 247;
            this.barButtonStampaContiIndividuali.Name =
                @"barButtonStampaContiIndividuali";
            this.barButtonStampaContiIndividuali.Tag = @"3536EAA7-4ED6-4151-B2D9-3708D274A76B";
            this.barButtonStampaContiIndividuali.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonStampaVersamenti
            // 
            this.barButtonStampaVersamenti.Caption = @"Stampa versamenti";
            this.barButtonStampaVersamenti.Id = 248;
            this.barButtonStampaVersamenti.Name = @"barButtonStampaVersamenti";
            this.barButtonStampaVersamenti.Tag = @"8322D3AC-AF37-4CEB-997E-A7F0E28BB935";
            this.barButtonStampaVersamenti.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonVersamentiEnasarco
            // 
            this.barButtonVersamentiEnasarco.Caption = @"Versamenti contributo Enasarco";
            this.barButtonVersamentiEnasarco.Id = 249;
            this.barButtonVersamentiEnasarco.Name = @"barButtonVersamentiEnasarco";
            this.barButtonVersamentiEnasarco.Tag = @"5C211456-0537-4F64-AAA2-77A40D4C8872";
            this.barButtonVersamentiEnasarco.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonVersamentiFIRR
            // 
            this.barButtonVersamentiFIRR.Caption = @"Versamenti contributo FIRR";
            this.barButtonVersamentiFIRR.Id = 250;
            this.barButtonVersamentiFIRR.Name = @"barButtonVersamentiFIRR";
            this.barButtonVersamentiFIRR.Tag = @"AB2465D9-475A-405A-A759-6952960AB550";
            this.barButtonVersamentiFIRR.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonVersamentiINPS
            // 
            this.barButtonVersamentiINPS.Caption = @"Versamenti contributo INPS";
            this.barButtonVersamentiINPS.Id = 251;
            this.barButtonVersamentiINPS.Name = @"barButtonVersamentiINPS";
            this.barButtonVersamentiINPS.Tag = @"AB15978F-235D-4D11-9E48-D6E7A7412CFC";
            this.barButtonVersamentiINPS.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barButtonVersRitenuteAcconto
            // 
            this.barButtonVersRitenuteAcconto.Caption = @"Versamenti ritenute d'acconto";
            this.barButtonVersRitenuteAcconto.Id = 252;
            this.barButtonVersRitenuteAcconto.Name = @"barButtonVersRitenuteAcconto";
            this.barButtonVersRitenuteAcconto.Tag = @"2DCCA65C-BA78-443B-A21E-BEFD1E661D85";
            this.barButtonVersRitenuteAcconto.ItemClick +=
                new ItemClickEventHandler(barButtonTask_ItemClick);
            // 
            // barSubItemContabilitàTabelle
            // 
            this.barSubItemContabilitàTabelle.Caption = @"Tabelle";
            this.barSubItemContabilitàTabelle.Id = 253;
            this.barSubItemContabilitàTabelle.LinksPersistInfo.AddRange(new[]
                                                                            {
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    this.
                                                                                        barButtonCausaliContabili),
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    this.
                                                                                        barButtonCentriDiCostoProfitti),
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    BarLinkUserDefines
                                                                                        .
                                                                                        PaintStyle,
                                                                                    this.
                                                                                        barButtonCompensazioneIVA,
                                                                                    @"Compensazione I.V.A.",
                                                                                    true),
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    this.
                                                                                        barButtonCreditiIVA),
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    this.
                                                                                        barButtonDatiLiquidazioneIVA),
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    this.
                                                                                        barButtonRisLiquidazioneIVA),
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    this.
                                                                                        barSubItemContabilitàCompTerziTabelle,
                                                                                    true),
                                                                                new
                                                                                    LinkPersistInfo
                                                                                    (
                                                                                    this.
                                                                                        barSubItemContabilitàCespitiTabelle)
                                                                            });
            this.barSubItemContabilitàTabelle.Name = @"barSubItemContabilitàTabelle";
            // 
            // barButtonCausaliContabili
            // 
            this.barButtonCausaliContabili.Caption = @"Causali contabili";
            this.barButtonCausaliContabili.Id = 254;
            barButtonCausaliContabili.Name = @"barButtonCausaliContabili";
            barButtonCausaliContabili.Tag = @"94444A23-71D0-4EE2-816A-B78D50C0BEE4";
            barButtonCausaliContabili.ItemClick += barButtonTask_ItemClick;
            // 
            // barButtonCentriDiCostoProfitti
            // 
            barButtonCentriDiCostoProfitti.Caption = @"Centri di costo e profitto";
            barButtonCentriDiCostoProfitti.Id = 255;
            barButtonCentriDiCostoProfitti.Name = @"barButtonCentriDiCostoProfitti";
            barButtonCentriDiCostoProfitti.Tag = @"19C089E8-5C16-44F9-9210-93D691E24A22";
            barButtonCentriDiCostoProfitti.ItemClick += barButtonTask_ItemClick;
            // 
            // barButtonCompensazioneIVA
            // 
            barButtonCompensazioneIVA.Caption = @"Compensazione IVA";
            barButtonCompensazioneIVA.Id = 256;
            barButtonCompensazioneIVA.Name = @"barButtonCompensazioneIVA";
            barButtonCompensazioneIVA.Tag = @"19759338-C827-4FEF-90F5-E1601AE9403E";
            barButtonCompensazioneIVA.ItemClick += barButtonTask_ItemClick;
            // 
            // barButtonCreditiIVA
            // 
            barButtonCreditiIVA.Caption = @"Crediti I.V.A.";
            barButtonCreditiIVA.Id = 257;
        }
    }
}
