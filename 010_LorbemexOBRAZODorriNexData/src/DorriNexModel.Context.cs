/*
 * Defines the Entity Framework 6 context that maps the application's tables to entity sets, fixes
 * how their columns are typed, and offers a few ready-made document queries. Each constructor
 * turns off database initialization and raises the command timeout before any query runs, so the
 * context only works against a schema that already exists. OnModelCreating runs when the model is
 * first built and marks string columns as non-Unicode, some as fixed length, and some decimal
 * columns with an explicit precision. It also declares several required one-to-one links. The
 * three async methods read HUB_Documento, two of them by joining to HUB_StatoDocumento and
 * filtering on a value from Enums.HubDocumentStatus.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Threading.Tasks;
    using System.Linq;
    
    /// <summary>
    /// An instance tracks the entities it loads until it is disposed, and EF6 allows only one
    /// operation at a time on one instance, so callers must await each async method before starting
    /// another on the same context.
    /// </summary>
    public class DorriNexDbContext : DbContext
    {
        /// <summary>
        /// DbContext resolves the connection by convention from the context type's name, looking
        /// for a matching connection string in the application configuration.
        /// </summary>
        public DorriNexDbContext()
        {
            // SetInitializer is static for the whole context type, so repeating it in every
            // constructor just sets the same value again. The null initializer stops EF from
            // creating the database or checking the model against it, so a schema mismatch
            // surfaces as an error from the failing command rather than at startup.
            Database.SetInitializer<DorriNexDbContext>(new NullDatabaseInitializer<DorriNexDbContext>());
            // Timeout in seconds for every command this instance sends, five minutes instead of
            // the provider default, so slow queries are not cut off at the usual limit.
            this.Database.CommandTimeout = 300;
        }
    
        /// <summary>
        /// DbContext accepts either a full connection string or a "name=" reference to a configured
        /// one here. The same initializer and timeout are applied as in the parameterless
        /// constructor, so both paths behave alike.
        /// </summary>
        public DorriNexDbContext(string connectionString) : base(connectionString)
        {
            Database.SetInitializer<DorriNexDbContext>(new NullDatabaseInitializer<DorriNexDbContext>());
            this.Database.CommandTimeout = 300;
        }
    
        /// <summary>
        /// Each DbSet maps one entity type to its table by EF convention, plus any mapping on the
        /// entity classes and the builder rules below. The sets are virtual, so a derived class or
        /// test double can override them.
        /// </summary>
        public virtual DbSet<AllegatoPerOggetto> AllegatoPerOggetto { get; set; }
        public virtual DbSet<AllegatoPerOggettoXDocExchange> AllegatoPerOggettoXDocExchange { get; set; }
        public virtual DbSet<Anagrafica> Anagrafica { get; set; }
        public virtual DbSet<AnagraficaPerTipo> AnagraficaPerTipo { get; set; }
        public virtual DbSet<AswIva> AswIva { get; set; }
        public virtual DbSet<AttivitaAzienda> AttivitaAzienda { get; set; }
        public virtual DbSet<Azienda> Azienda { get; set; }
        public virtual DbSet<ComponenteSwAbilitata> ComponenteSwAbilitata { get; set; }
        public virtual DbSet<Comune> Comune { get; set; }
        public virtual DbSet<ConfigurazioneVendite> ConfigurazioneVendite { get; set; }
        public virtual DbSet<DatiDocumento> DatiDocumento { get; set; }
        public virtual DbSet<DocExchange> DocExchange { get; set; }
        public virtual DbSet<DocExchangeResult> DocExchangeResult { get; set; }
        public virtual DbSet<Filiale> Filiale { get; set; }
        public virtual DbSet<FlussoPassivoCCT> FlussoPassivoCCT { get; set; }
        public virtual DbSet<HUB_Configurazione> HUB_Configurazione { get; set; }
        public virtual DbSet<HUB_ConfigKitAdempimenti> HUB_ConfigKitAdempimenti { get; set; }
        public virtual DbSet<HUB_DefaultFilialePerTipoOggetto> HUB_DefaultFilialePerTipoOggetto { get; set; }
        public virtual DbSet<HUB_Dialetto> HUB_Dialetto { get; set; }
        public virtual DbSet<HUB_Documento> HUB_Documento { get; set; }
        public virtual DbSet<HUB_Mappatura> HUB_Mappatura { get; set; }
        public virtual DbSet<Release> Release { get; set; }
        public virtual DbSet<HUB_RilevamentoCambioStato> HUB_RilevamentoCambioStato { get; set; }
        public virtual DbSet<HUB_Servizi> HUB_Servizi { get; set; }
        public virtual DbSet<HUB_SezionaleAcquisti> HUB_SezionaleAcquisti { get; set; }
        public virtual DbSet<HUB_SezionaleVendite> HUB_SezionaleVendite { get; set; }
        public virtual DbSet<HUB_StatoDocumento> HUB_StatoDocumento { get; set; }
        public virtual DbSet<HUB_TipoCanale> HUB_TipoCanale { get; set; }
        public virtual DbSet<HUB_TipoTrasferimento> HUB_TipoTrasferimento { get; set; }
        public virtual DbSet<ImportFileCSV> ImportFileCSV { get; set; }
        public virtual DbSet<Iva> Iva { get; set; }
        public virtual DbSet<LiquidazioneIVA> LiquidazioneIVA { get; set; }
        public virtual DbSet<Nazione> Nazione { get; set; }
        public virtual DbSet<Oggetto> Oggetto { get; set; }
        public virtual DbSet<Provincia> Provincia { get; set; }
        public virtual DbSet<Sezionale> Sezionale { get; set; }
        public virtual DbSet<SitoPerAnagrafica> SitoPerAnagrafica { get; set; }
        public virtual DbSet<TipoAnagrafica> TipoAnagrafica { get; set; }
        public virtual DbSet<TipoFile> TipoFile { get; set; }
        public virtual DbSet<TipoOggetto> TipoOggetto { get; set; }
        public virtual DbSet<TipoSito> TipoSito { get; set; }
        public virtual DbSet<Utente> Utente { get; set; }
        public virtual DbSet<ValoriOggettoPerTipo0004> ValoriOggettoPerTipo0004 { get; set; }
        public virtual DbSet<ValoriOggettoPerTipo000B> ValoriOggettoPerTipo000B { get; set; }
        public virtual DbSet<ValoriOggettoPerTipo006B> ValoriOggettoPerTipo006B { get; set; }
        public virtual DbSet<ValoriOggettoPerTipo0072> ValoriOggettoPerTipo0072 { get; set; }
        public virtual DbSet<ValoriOggettoPerTipo007F> ValoriOggettoPerTipo007F { get; set; }
        public virtual DbSet<ValoriOggettoPerTipo0153> ValoriOggettoPerTipo0153 { get; set; }
        public virtual DbSet<Funzione> Funzione { get; set; }
        public virtual DbSet<Gestore> Gestore { get; set; }
    
        /// <summary>
        /// EF calls this once when the model for this context type is first built and caches the
        /// result, so edits here take effect only when the model is built again in a new
        /// application domain. Because the null initializer never creates or migrates the schema,
        /// these rules shape the parameters and SQL EF generates, not the tables themselves.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // IsUnicode(false) maps the string to varchar rather than nvarchar, so EF also sends
            // its parameters as non-Unicode. SQL Server then compares against varchar columns
            // without converting them, but any character outside the column's code page is lost
            // when saved.
            modelBuilder.Entity<TipoAnagrafica>()
                .Property(e => e.Tipo)
                .IsUnicode(false);
    
            modelBuilder.Entity<AllegatoPerOggetto>()
                .Property(e => e.NomeAllegato)
                .IsUnicode(false);
    
            modelBuilder.Entity<AllegatoPerOggetto>()
                .Property(e => e.Annotazioni)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchange>()
                .Property(e => e.NomeXml)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchange>()
                .Property(e => e.NomePdf)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchange>()
                .Property(e => e.NomeExchange)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchange>()
                .Property(e => e.NomeSigned)
                .IsUnicode(false);
    
            // Makes DocExchange the principal of a required one-to-one with BinaryData. The
            // dependent uses the principal's key as its own, so a BinaryData row carries the same
            // key as its DocExchange, and EF expects each DocExchange to have exactly one.
            modelBuilder.Entity<DocExchange>()
                .HasRequired(e => e.BinaryData)
                .WithRequiredPrincipal();
    
            modelBuilder.Entity<DocExchangeResult>()
                .Property(e => e.ContentName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchangeResult>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchangeResult>()
                .Property(e => e.SdiID)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchangeResult>()
                .Property(e => e.SdiType)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchangeResult>()
                .Property(e => e.SourceID)
                .IsUnicode(false);
    
            modelBuilder.Entity<DocExchangeResult>()
                .Property(e => e.SourceType)
                .IsUnicode(false);
    
            // Same required one-to-one pattern: DocExchangeResult is the principal, and Content
            // takes its key.
            modelBuilder.Entity<DocExchangeResult>()
                .HasRequired(e => e.Content)
                .WithRequiredPrincipal();
    
            modelBuilder.Entity<HUB_Configurazione>()
                .Property(e => e.Descrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Configurazione>()
                .Property(e => e.Configurazioni)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Configurazione>()
                .Property(e => e.EmailBody)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Documento>()
                .Property(e => e.TransmitterID)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Documento>()
                .Property(e => e.RecipientID)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Mappatura>()
                .Property(e => e.ValoreCodice)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Mappatura>()
                .Property(e => e.ValoreDescrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Mappatura>()
                .Property(e => e.IDTabella)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Mappatura>()
                .Property(e => e.NomeCampoChiave)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_Mappatura>()
                .Property(e => e.NomeTabella)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_TipoCanale>()
                .Property(e => e.TipoCanale)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_TipoTrasferimento>()
                .Property(e => e.TipoTrasferimento)
                .IsUnicode(false);
    
            // Same pattern for ImportFileCSV and its BinaryData.
            modelBuilder.Entity<ImportFileCSV>()
                .HasRequired(e => e.BinaryData)
                .WithRequiredPrincipal();
    
            modelBuilder.Entity<Oggetto>()
                .Property(e => e.Nome)
                .IsUnicode(false);
    
            modelBuilder.Entity<Oggetto>()
                .Property(e => e.Numero)
                .IsUnicode(false);
    
            modelBuilder.Entity<TipoFile>()
                .Property(e => e.Nome)
                .IsUnicode(false);
    
            modelBuilder.Entity<TipoOggetto>()
                .Property(e => e.Oggetto)
                .IsUnicode(false);
    
            modelBuilder.Entity<TipoOggetto>()
                .Property(e => e.Entita)
                .IsUnicode(false);
    
            modelBuilder.Entity<TipoOggetto>()
                .Property(e => e.Prefisso)
                .IsUnicode(false);
    
            // Same pattern for AllegatoPerOggetto and DocumentoAllegato. Its position away from
            // the other AllegatoPerOggetto rules does not matter, since the builder only collects
            // configuration until the model is finalized.
            modelBuilder.Entity<AllegatoPerOggetto>()
                .HasRequired(e => e.DocumentoAllegato)
                .WithRequiredPrincipal();
    
            // IsFixedLength with IsUnicode(false) gives char(n), and SQL Server pads stored values
            // with trailing spaces. For example, "AB" in a char(3) column reads back as "AB ". SQL
            // equality ignores that padding, but C# string equality does not, so loaded values
            // need trimming before in-memory comparison.
            modelBuilder.Entity<Sezionale>()
                .Property(e => e.Prefisso)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Sezionale>()
                .Property(e => e.Nome)
                .IsUnicode(false);
    
            modelBuilder.Entity<Sezionale>()
                .Property(e => e.DescrizioneInFattDiff)
                .IsUnicode(false);
    
            modelBuilder.Entity<Sezionale>()
                .Property(e => e.Codice)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Funzione)
                .IsUnicode(false);
    
            // Same fixed-length padding rule as Sezionale.Prefisso; it applies to every
            // IsFixedLength column below as well.
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Prefisso)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.NumeroFor)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.CodiceUfficioPA)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Nom_codice)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Nom_ragione_sociale_o_cognome)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Nom_nome)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Nom_partita_IVA)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Nom_codice_fiscale)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.RagioneSociale)
                .IsUnicode(false);
    
            // HasPrecision(28, 13) maps to decimal(28,13), leaving 13 digits after the point and
            // 15 before it, so magnitudes just under 10^15 fit. Without this, EF6 would assume its
            // default decimal(18,2) and keep only two decimals, so 12.3456 would not be stored as
            // given.
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Tot_netto_a_pagare_naz)
                .HasPrecision(28, 13);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Pagamento)
                .IsUnicode(false);
    
            modelBuilder.Entity<DatiDocumento>()
                .Property(e => e.Tot_netto_a_pagare_corr)
                .HasPrecision(28, 13);
    
            modelBuilder.Entity<HUB_SezionaleVendite>()
                .Property(e => e.Sezionale)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_SezionaleVendite>()
                .Property(e => e.Prefisso)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.CodiceFiscale)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.PartitaIva)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Descrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Nome)
                .IsUnicode(false);
    
            // Sesso is char-backed, so it reads back with trailing spaces whenever the value is
            // shorter than the column.
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Sesso)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Indirizzo)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Cap)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Telefono)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Fax)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.EMailInterno)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.EMailInternet)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.AltriTelefoni)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.AltriFax)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Referente)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.Annotazioni)
                .IsUnicode(false);
    
            modelBuilder.Entity<Anagrafica>()
                .Property(e => e.CodiceUfficioPA)
                .IsUnicode(false);
    
            modelBuilder.Entity<AttivitaAzienda>()
                .Property(e => e.Descrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<AttivitaAzienda>()
                .Property(e => e.CodiceEORI)
                .IsUnicode(false);
    
            modelBuilder.Entity<AttivitaAzienda>()
                .Property(e => e.NormativaReverseCharge)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.CAPUfficioDistrettuale)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.CAPCCIAA)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.CAPTribunale)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.NumIscrCCIAA)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.UfficioDistrettuale)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.NumIscrRegistroSocieta)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.NumAttoCostitutivo)
                .IsUnicode(false);
    
            // CapitaleSociale uses the same decimal(28,13) mapping, so amounts keep up to 13
            // decimal places.
            modelBuilder.Entity<Azienda>()
                .Property(e => e.CapitaleSociale)
                .HasPrecision(28, 13);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.OrganoAmministrativo)
                .IsUnicode(false);
    
            modelBuilder.Entity<Azienda>()
                .Property(e => e.NumIscrRegistroSocieta2)
                .IsUnicode(false);
    
            modelBuilder.Entity<Filiale>()
                .Property(e => e.Descrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<Filiale>()
                .Property(e => e.Indirizzo)
                .IsUnicode(false);
    
            modelBuilder.Entity<Filiale>()
                .Property(e => e.CAP)
                .IsUnicode(false);
    
            modelBuilder.Entity<Comune>()
                .Property(e => e.Nome)
                .IsUnicode(false);
    
            // This code column is fixed length too, so loaded values may carry padding that must
            // be trimmed before they are matched in memory.
            modelBuilder.Entity<Comune>()
                .Property(e => e.CodiceComuneDiNascita)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Comune>()
                .Property(e => e.CAP)
                .IsUnicode(false);
    
            modelBuilder.Entity<Comune>()
                .Property(e => e.CAPEstero)
                .IsUnicode(false);
    
            modelBuilder.Entity<Comune>()
                .Property(e => e.ProvEstero)
                .IsUnicode(false);
    
            modelBuilder.Entity<Nazione>()
                .Property(e => e.Nome)
                .IsUnicode(false);
    
            // PrefissoInternazionale is char-backed as well; a prefix shorter than the column
            // length comes back padded.
            modelBuilder.Entity<Nazione>()
                .Property(e => e.PrefissoInternazionale)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Nazione>()
                .Property(e => e.CodiceISO)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Descrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Indirizzo)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Cap)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Telefono)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Fax)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Referente)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Email)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.Codice)
                .IsUnicode(false);
    
            modelBuilder.Entity<SitoPerAnagrafica>()
                .Property(e => e.CodiceUfficioPA)
                .IsUnicode(false);
    
            modelBuilder.Entity<TipoSito>()
                .Property(e => e.TipoSito1)
                .IsUnicode(false);
    
            modelBuilder.Entity<Utente>()
                .Property(e => e.Nome)
                .IsUnicode(false);
    
            modelBuilder.Entity<Utente>()
                .Property(e => e.NomeCompleto)
                .IsUnicode(false);
    
            modelBuilder.Entity<Utente>()
                .Property(e => e.Descrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<Utente>()
                .Property(e => e.IndirizzoMail)
                .IsUnicode(false);
    
            modelBuilder.Entity<Provincia>()
                .Property(e => e.Sigla)
                .IsUnicode(false);
    
            modelBuilder.Entity<Provincia>()
                .Property(e => e.NomeProvincia)
                .IsUnicode(false);
    
            modelBuilder.Entity<Iva>()
                .Property(e => e.Descrizione)
                .IsUnicode(false);
    
            // AliquotaIva and PercIndetraibilita below both use decimal(28,13), so fractional
            // rates are stored without being cut to two decimals.
            modelBuilder.Entity<Iva>()
                .Property(e => e.AliquotaIva)
                .HasPrecision(28, 13);
    
            modelBuilder.Entity<Iva>()
                .Property(e => e.Annotazioni)
                .IsUnicode(false);
    
            modelBuilder.Entity<Iva>()
                .Property(e => e.DescrizioneSuRegistroIVA)
                .IsUnicode(false);
    
            modelBuilder.Entity<Iva>()
                .Property(e => e.PercIndetraibilita)
                .HasPrecision(28, 13);
    
            modelBuilder.Entity<HUB_SezionaleAcquisti>()
                .Property(e => e.Sezionale)
                .IsUnicode(false);
    
            modelBuilder.Entity<HUB_SezionaleAcquisti>()
                .Property(e => e.Prefisso)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Funzione>()
                .Property(e => e.FunzioneDescrizione)
                .IsUnicode(false);
    
            modelBuilder.Entity<Funzione>()
                .Property(e => e.NomeTabellaCampiEstesi)
                .IsUnicode(false);
    
            modelBuilder.Entity<Gestore>()
                .Property(e => e.GestoreDescrizione)
                .IsUnicode(false);
        }
    
        /// <summary>
        /// An ordinary property of the context object, not of any entity, so EF neither maps nor
        /// saves it. Its value lives only as long as this instance.
        /// </summary>
        public virtual System.Guid LockGuid { get; set; }
    
        /// <summary>
        /// Both conditions go into one SQL WHERE clause, so a matching HubID under another firm is
        /// not returned. The result is null when no row matches. With no ordering, if several rows
        /// match, which one comes back is up to the database.
        /// </summary>
        public virtual Task<HUB_Documento> GetDocumentByHubIdAsync(System.Guid id, int firmId)
        {
            // The task is returned unawaited, so the query is still running on this context while
            // the caller holds it. It must be awaited before another query is issued on the same
            // instance.
            return HUB_Documento.FirstOrDefaultAsync(x => x.HubID == id && x.IDAzienda == firmId);
        }
    
        /// <summary>
        /// Returns one document in the Loaded status, or null if there is none. The query has no
        /// ordering, so "next" means whichever matching row the database returns first, and two
        /// callers on separate contexts may receive the same document.
        /// </summary>
        public virtual Task<HUB_Documento> GetNextDocumentLoadedAsync()
        {
            // The inner join keeps only documents whose IDStatoDocumento exists in
            // HUB_StatoDocumento. The filter then compares that ID with the enum value cast to
            // int, which appears in the SQL as a fixed number.
            return (from d in HUB_Documento
                    join s in HUB_StatoDocumento on d.IDStatoDocumento equals s.ID
                    where s.ID == (int)Enums.HubDocumentStatus.Loaded
                    select d).FirstOrDefaultAsync();
        }
        /// <summary>
        /// Returns up to max documents in the DownloadedSuccessfully status as a list, empty rather
        /// than null when none match. For example, with five such rows and max 2, the list holds
        /// two of them, chosen by the database since there is no OrderBy. With max 0, the list is
        /// empty.
        /// </summary>
        public virtual Task<List<HUB_Documento>> GetNextDocumentsToBeLoadedAsync(int max)
        {
            // Uses the same join and status filter as GetNextDocumentLoadedAsync. Take becomes TOP
            // in the SQL, so at most max rows are read and then tracked by this context.
            return (from d in HUB_Documento
                    join s in HUB_StatoDocumento on d.IDStatoDocumento equals s.ID
                    where s.ID == (int)Enums.HubDocumentStatus.DownloadedSuccessfully
                    select d).Take(max).ToListAsync();
        }
    }
}
