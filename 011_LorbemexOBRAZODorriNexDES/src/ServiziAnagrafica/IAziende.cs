/*
 * Declares sort directions and the contracts for a filtered lookup: IFiltroAzienda carries an
 * identifier and an optional date, IAziendeResult wraps a read-only list of IAziendeResultItem
 * with a separate total, and each item nests an ISede and a list of IUfficio.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Each member carries its text, ASC or DESC, in a Description attribute, so the value has to
    /// be read through reflection, since ToString yields only the member name.
    /// </summary>
    public enum Ordinamento
    {
        [Description ("ASC")]
        Ascendente,
        [Description ("DESC")]
        Discendente
    }
    public interface IFiltroAzienda
    {
        string IdentificativoAzienda { get; set; }
        DateTime? DataUltimaModifica { get; set; }
    }

    public interface IAziendeResult
    {
        ReadOnlyCollection<IAziendeResultItem> Aziende { get; }
        long NumeroTotaleAziende { get; set; }
    }
    public interface IAziendeResultItem
    {
        string CodiceFiscale { get; set; }
        DateTime DataUltimaModifica { get; set; }
        string PartitaIva { get; set; }
        string RagioneSociale { get; set; }
        ISede SedeLegale { get; set; }
        string Tipologia { get; set; }
        List<IUfficio> Uffici { get; set; }
    }

    public interface IUfficio
    {
        DateTime DataUltimaModifica { get; set; }
        string Descrizione { get; set; }
        string Id { get; set; }
        string IdAzienda { get; set; }
        ISede Sede { get; set; }
        IEnumerable<IUfficio> UfficiCollegati { get; set; }
    }
    public interface ISede
    {
        string Cap { get; set; }
        string Citta { get; set; }
        string Indirizzo { get; set; }
        string Nazione { get; set; }
        string Provincia { get; set; }
    }
}
