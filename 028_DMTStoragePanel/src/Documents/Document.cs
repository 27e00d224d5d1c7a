/*
 * Builds a document record whose filter object depends on the object type fixed at construction,
 * then fills it from either a data row or an archiving activity. The constructor asks
 * FilterFactory for a filter for that type. Each Initialize overload replaces that filter with one
 * built from the stored filter XML, so the type must already be set before Initialize runs. After
 * any filter is created, the register step writes the register into it, and Initialize then copies
 * the document id onto the filter.
 */
namespace DMTStoragePanel.Documents
{
    using DMTStoragePanel.Filters;
    using DMTStoragePanel.Model;
    using System;
    using System.Data;

    public class Document : IDocumentBase
    {
        public Guid IDDocumento { get; set; }
        public TipoOggetto IDTipoOggetto { get; set; }
        public TipoStato Stato { get; set; }
        public int IDDispositivoFirma { get; set; }
        public IFilterBase Filtri { get; set; }
        public int AvviaTra { get; set; }

        private Document() { }

        public Document(TipoOggetto tipoOggetto)
        {
            FilterFactory filterFactory = new FilterFactory();

            this.IDTipoOggetto = tipoOggetto;
            this.Filtri = filterFactory.Create(this.IDTipoOggetto);
            this.SetFiltriByIDTipoOggetto();
        }

        public void Initialize(DataRowView dataRowView)
        {
            this.IDDocumento = dataRowView.Row.Field<Guid>("IDDocumento");
            this.Stato = (TipoStato)dataRowView.Row.Field<int>("Stato");

            string filtriXml = dataRowView.Row.Field<string>("Filtri");

            FilterFactory filterFactory = new FilterFactory();
            this.Filtri = filterFactory.Create(this.IDTipoOggetto, filtriXml);
            this.SetFiltriByIDTipoOggetto();
            // Set after the filter is replaced, so the id lands on the new object rather than on
            // the one just discarded.
            this.Filtri.IDDocumento = this.IDDocumento;
        }

        public void Initialize(AttivitaArchiviazione dataRowView)
        {
            this.IDDocumento = dataRowView.IDDocumento;
            this.Stato = dataRowView.Stato;

            string filtriXml = dataRowView.Filtri;

            FilterFactory filterFactory = new FilterFactory();
            this.Filtri = filterFactory.Create(this.IDTipoOggetto, filtriXml);
            this.SetFiltriByIDTipoOggetto();
            this.Filtri.IDDocumento = this.IDDocumento;
        }

        /// <summary>
        /// Only the four VAT register types are touched; the inner switch maps each to its
        /// register, with RegistroIvaVendite reached through default. The cast expects the factory
        /// to have returned a FilterRegistroIva for these types, otherwise it throws
        /// InvalidCastException. Any other type leaves the filter unchanged.
        /// </summary>
        void SetFiltriByIDTipoOggetto()
        {
            switch (this.IDTipoOggetto)
            {
                case TipoOggetto.RegistroIvaVendite:
                case TipoOggetto.RegistroIvaAcquisti:
                case TipoOggetto.RegistroIvaCorrispettivi:
                case TipoOggetto.RegistroIvaCorrispettiviDaVentilare:
                    {
                        switch (this.IDTipoOggetto)
                        {
                            case TipoOggetto.RegistroIvaAcquisti:
                                ((FilterRegistroIva)this.Filtri).IDRegistroIva = RegistroIva.RegistroIvaAcquisti;
                                break;
                            case TipoOggetto.RegistroIvaCorrispettivi:
                                ((FilterRegistroIva)this.Filtri).IDRegistroIva = RegistroIva.RegistroIvaCorrispettivi;
                                break;
                            case TipoOggetto.RegistroIvaCorrispettiviDaVentilare:
                                ((FilterRegistroIva)this.Filtri).IDRegistroIva = RegistroIva.RegistroIvaCorrispettiviDaVentilare;
                                break;
                            default:
                                ((FilterRegistroIva)this.Filtri).IDRegistroIva = RegistroIva.RegistroIvaVendite;
                                break;
                        }
                        break;
                    }
            }
        }
    }
}
