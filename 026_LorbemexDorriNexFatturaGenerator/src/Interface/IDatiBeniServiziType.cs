/*
 * Exposes two list-like members to COM only through setter and getter methods typed as object, so
 * each value crosses as a VARIANT, for example an array.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("EC8E8395-6A61-4062-925A-6C88E8E52B2F")]
    public interface IDatiBeniServiziType
    {
        void SetDettaglioLinee(object DettaglioLinee);

        /// <summary>
        /// The getter writes into the caller's variable through ref instead of returning a value.
        /// </summary>
        void GetDettaglioLinee(ref object DettaglioLinee);

        void SetDatiRiepilogo(object DatiRiepilogo);

        void GetDatiRiepilogo(ref object DatiRiepilogo);
    }
}
