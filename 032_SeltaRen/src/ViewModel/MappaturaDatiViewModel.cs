/*
 * Builds the editable mapping between VAT codes and external codes, and reads a stored "dialect"
 * list of codes. A refresh loads the VAT codes with a zero or null rate and the existing
 * HUB_Mappatura rows for table "Iva", then adds a placeholder row in memory for each such code
 * that has no mapping yet. Another refresh deserializes the first stored HUB_Dialetto row into
 * DialettoIva, or raises DialettoAssente if there is none. Results reach the view through Reload
 * events tagged with the list name. User commands only raise events, so saving and closing depend
 * on the handlers.
 */
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Entity;

namespace SeltaRen.ViewModel
{
    public class MappaturaDatiViewModel
    {
        /// <summary>
        /// Shared by all instances; each method brackets its work with "Inizio di" and "Fine di"
        /// Trace lines.
        /// </summary>
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        
        public event EventHandler<ReloadEventArgs> Reload;
       
        public event EventHandler Chiudi;

        public event EventHandler ScaricaDialetto;

        public event EventHandler SalvaMappatura;

        public event EventHandler DialettoAssente;

        public ServiceFactory ServiceFactory { get; set; }
        /// <summary>
        /// Must be set before either refresh method runs; each refresh calls it with no null check
        /// and keeps the new factory.
        /// </summary>
        public Func<IDbContextFactory<DorriNexDbContext>> DbContextUnitOfWorkFactory { get; set; }

        /// <summary>
        /// Replaced by each refresh, so both refresh methods use the factory obtained most
        /// recently.
        /// </summary>
        private IDbContextFactory<DorriNexDbContext> _dbContextUow;

        /// <summary>
        /// Holds the existing Iva mappings plus the in-memory placeholders built by
        /// RefreshMappaturaCodiciIva.
        /// </summary>
        public IList<HUB_Mappatura> HubMappaturaCodiciIva { get; set; }
        public IList<Iva> CodiciIva { get; set; }

        /// <summary>
        /// Set only when a HUB_Dialetto row exists; otherwise it keeps its previous value.
        /// </summary>
        public IList<CodiceIva> DialettoIva { get; set; }

        public void Annulla() {
            OnChiudi(EventArgs.Empty);
        }
        /// <summary>
        /// Raises SalvaMappatura only; nothing is persisted here.
        /// </summary>
        public void Salva() {
            _logger.Trace("Inizio di {0}", "Salva");
            OnSalva(EventArgs.Empty);
            _logger.Trace("Fine di {0}", "Salva");
        }
        private void OnSalva(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnSalva");
            // The delegate is copied to a local before the null check, so a concurrent unsubscribe
            // cannot null it mid-call.
            var copy = this.SalvaMappatura;
            if (copy != null)
                copy(this, args);
            _logger.Trace("Fine di {0}", "OnSalva");
        }

        private void OnDialettoAssente(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnDialettoAssente");
            var copy = this.DialettoAssente;
            if (copy != null)
                copy(this, args);
            _logger.Trace("Fine di {0}", "OnDialettoAssente");
        }

        /// <summary>
        /// Only raises ScaricaDialetto; the download itself belongs to the handlers.
        /// </summary>
        public void LeggiDialetto() {
            _logger.Trace("Inizio di {0}", "LeggiDialetto");
            OnScaricaDialetto(EventArgs.Empty);
            _logger.Trace("Fine di {0}", "LeggiDialetto");
        }

        private void OnChiudi(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnChiudi");
            var copy = this.Chiudi;
            if (copy != null)
                copy(this, args);
            _logger.Trace("Fine di {0}", "OnChiudi");
        }
        
        private void OnScaricaDialetto(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnScaricaDialetto");
            var copy = this.ScaricaDialetto;
            if (copy != null)
                copy(this, args);
            _logger.Trace("Fine di {0}", "OnScaricaDialetto");
        }

        public async Task RefreshMappaturaCodiciIva()
        {
            _dbContextUow = DbContextUnitOfWorkFactory();
            // Keeps only rates equal to 0 or null, for example 0 and null but not 22.
            CodiciIva = await _dbContextUow.DbContext.Iva.Where(c => c.AliquotaIva == 0 || c.AliquotaIva == null).ToListAsync();

            // ToListAsync returns a List, so the cast on the next line succeeds. For example, with
            // a stored mapping for ID "3" and zero-rate codes 3 and 7, the list keeps the row for
            // 3 and gains a blank row for 7. Mapped rows whose code now has a non-zero rate stay
            // in the list as well.
            List<HUB_Mappatura> mappaturaIva = await _dbContextUow.DbContext.HUB_Mappatura.Where(h => h.NomeTabella == "Iva").ToListAsync();
            (CodiciIva as List<Iva>).ForEach(c => CreaMappatura(c, mappaturaIva));


            // The copy is assigned before Reload fires, so handlers read the completed list.
            HubMappaturaCodiciIva = mappaturaIva.ToList();
            OnReload("HubMappaturaCodiciIva");

        }
        public async Task RefreshMappaturaDialettoIva()
        {
            _dbContextUow = DbContextUnitOfWorkFactory();
            // Takes whichever row comes first, with no ordering and no filter.
            var dialetto = await _dbContextUow.DbContext.HUB_Dialetto.FirstOrDefaultAsync();
            if (dialetto != null)
            {
                IXmlSerializerService<List<CodiceIva>> serializer;
                // The serializer is supplied through an out parameter by ServiceFactory, which
                // must be set.
                ServiceFactory.CreateService(out serializer);
                DialettoIva = serializer.Deserialize(dialetto.CodiciIva);
                OnReload("HubMappaturaDialettoIva");
            }
            else {
                // With no stored dialect, no Reload is raised; handlers learn of the absence only
                // through DialettoAssente.
                OnDialettoAssente(EventArgs.Empty);
            }

        }

        /// <summary>
        /// Matches on the Iva ID converted to a string. If no mapping matches, it appends a
        /// placeholder with an empty ValoreCodice, but only to the local list and never to the
        /// context.
        /// </summary>
        private void CreaMappatura(Iva c, List<HUB_Mappatura> mappaturaIva)
        {
            var hubMappaturaMapped = mappaturaIva.Where(m => m.IDTabella == c.ID.ToString()).FirstOrDefault();
            if (hubMappaturaMapped == null)
            {
                hubMappaturaMapped = new HUB_Mappatura()
                {
                    IDTabella = Convert.ToString(c.ID),
                    NomeTabella = "Iva",
                    NomeCampoChiave = "IDIva",
                    ValoreCodice = string.Empty,
                    ValoreDescrizione = c.Descrizione
                };
                mappaturaIva.Add(hubMappaturaMapped);
            }
        }



        /// <summary>
        /// The params array becomes ReloadEventArgs.Tags, so handlers can refresh only the named
        /// list.
        /// </summary>
        protected virtual void OnReload(params string[] tags)
        {
            _logger.Trace("Inizio di {0}", "OnReload");
            var copia = Reload;
            if (copia != null)
            {
                copia(this, new ReloadEventArgs(tags));
            }
            _logger.Trace("Fine di {0}", "OnReload");
        }

    }
}
