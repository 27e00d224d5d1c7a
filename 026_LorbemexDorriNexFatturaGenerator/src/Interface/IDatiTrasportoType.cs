/*
 * Exposes to COM a DatiAnagraficiVettoreType object, an IndirizzoType, several strings, an int
 * NumeroColli, two doubles and three DateTime values, all read-write.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("94BEBBD1-671C-4465-A042-2D431FF69C08")]
    public interface IDatiTrasportoType
    {
        DatiAnagraficiVettoreType DatiAnagraficiVettore { get; set; }

        string MezzoTrasporto { get; set; }

        string CausaleTrasporto { get; set; }

        int NumeroColli { get; set; }

        string Descrizione { get; set; }

        string UnitaMisuraPeso { get; set; }

        double PesoLordo { get; set; }

        double PesoNetto { get; set; }

        /// <summary>
        /// DateTime is a value type, so none of these three date fields can be null. Over COM each
        /// crosses as a DATE, which carries both date and time.
        /// </summary>
        DateTime DataOraRitiro { get; set; }

        DateTime DataInizioTrasporto { get; set; }

        string TipoResa { get; set; }

        IndirizzoType IndirizzoResa { get; set; }

        DateTime DataOraConsegna { get; set; }
    }
}
