/*
 * Loads the VAT codes whose rate is zero or null, together with every AswIva row, from a freshly
 * created DbContext factory, then announces the new data through the Reload event. The user
 * commands Annulla, Salva and LeggiDialetto do no work themselves: each only raises its matching
 * event so that a handler can close, save or download the dialect. Every event is raised through a
 * private On method, and each step is bracketed by Trace log lines.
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
    public class MappaturaDatiASWViewModel
    {
        /// <summary>
        /// Static, so all instances share one logger; each method logs an "Inizio di" and a "Fine
        /// di" Trace line around its work.
        /// </summary>
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        
        public event EventHandler<ReloadEventArgs> Reload;
       
        public event EventHandler Chiudi;

        public event EventHandler ScaricaDialetto;

        public event EventHandler SalvaMappatura;

        public event EventHandler DialettoAssente;

        public ServiceFactory ServiceFactory { get; set; }
        /// <summary>
        /// Must be set before RefreshMappaturaCodiciIva, which invokes it without a null check;
        /// each refresh calls it again for a new factory.
        /// </summary>
        public Func<IDbContextFactory<DorriNexDbContext>> DbContextUnitOfWorkFactory { get; set; }

        /// <summary>
        /// Overwritten by each refresh, so it refers to the context used for the most recent load.
        /// </summary>
        private IDbContextFactory<DorriNexDbContext> _dbContextUow;

        public IList<AswIva> AswIva { get; set; }
        public IList<Iva> CodiciIva { get; set; }

        public IList<CodiceIva> DialettoIva { get; set; }

        /// <summary>
        /// Only raises Chiudi; the actual closing is left to its handlers.
        /// </summary>
        public void Annulla() {
            OnChiudi(EventArgs.Empty);
        }
        /// <summary>
        /// Writes nothing to the database itself; any save happens only in SalvaMappatura handlers.
        /// </summary>
        public void Salva() {
            _logger.Trace("Inizio di {0}", "Salva");
            OnSalva(EventArgs.Empty);
            _logger.Trace("Fine di {0}", "Salva");
        }
        private void OnSalva(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnSalva");
            // The delegate is copied to a local first, so a handler that unsubscribes between the
            // null check and the call cannot cause a NullReferenceException; the other On methods
            // follow the same pattern.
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
            // Keeps rows whose AliquotaIva is 0 or null: for rates 0, null and 22, only the first
            // two are loaded.
            CodiciIva = await _dbContextUow.DbContext.Iva.Where(c => c.AliquotaIva == 0 || c.AliquotaIva == null).ToListAsync();
            List<AswIva> aswIva = await _dbContextUow.DbContext.AswIva.ToListAsync();
            // ToList makes a second copy of the loaded list before assigning it.
            AswIva = aswIva.ToList();

            // Raised only after both lists are assigned, so handlers see the new data; the tag
            // sent is "HubMappaturaCodiciIva".
            OnReload("HubMappaturaCodiciIva");

        }

        /// <summary>
        /// Looks up the mapping whose IDTabella equals the Iva ID as a string; if there is none, it
        /// appends a new mapping with an empty ValoreCodice and the Iva description. When
        /// duplicates exist, the first match wins and nothing is added.
        /// </summary>
        private void CreaMappatura(Iva c, List<HUB_Mappatura> mappaturaIva)
        {
            var aswIvaMapped = mappaturaIva.Where(m => m.IDTabella == c.ID.ToString()).FirstOrDefault();
            if (aswIvaMapped == null)
            {
                aswIvaMapped = new HUB_Mappatura()
                {
                    IDTabella = Convert.ToString(c.ID),
                    NomeTabella = "Iva",
                    NomeCampoChiave = "IDIva",
                    ValoreCodice = string.Empty,
                    ValoreDescrizione = c.Descrizione
                };
                mappaturaIva.Add(aswIvaMapped);
            }
        }



        /// <summary>
        /// The params tags become ReloadEventArgs.Tags, telling handlers which list changed; the
        /// method is virtual so subclasses can change how a reload is signalled.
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
