/*
 * Holds the line details and the summary blocks of the goods and services section as two arrays.
 * XmlSerializer writes each array as repeated DettaglioLinee or DatiRiepilogo elements, one per
 * item. COM clients see the class only through IDatiBeniServiziType, so they fill and read both
 * arrays through the Set and Get pairs, which take plain Object arguments and convert them to and
 * from the typed arrays.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiBeniType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("D37C503E-60D0-4C34-8CF7-81D98ABAD022")]
    public class DatiBeniServiziType : IDatiBeniServiziType
    {
        #region property DettaglioLinee
        [XmlElement("DettaglioLinee", Form = XmlSchemaForm.Unqualified)]
        public DettaglioLineeType[] DettaglioLinee { get; set; }
        #endregion

        #region property DatiRepilogo
        [XmlElement("DatiRiepilogo", Form = XmlSchemaForm.Unqualified)]
        public DatiRiepilogoType[] DatiRiepilogo { get; set; }
        #endregion

        /// <summary>
        /// Imposta la lista degli elementi DatiRiepilogo
        /// </summary>
        /// <param name="DatiRiepilogo"></param>
        public void SetDatiRiepilogo(Object DatiRiepilogo)
        {
            // The argument must be an object array: null or any other type makes dr null, and
            // dr.Length then throws NullReferenceException before the stored list is replaced.
            var dr = DatiRiepilogo as Object[];
            var count = dr.Length;

            this.DatiRiepilogo = new DatiRiepilogoType[dr.Length];
            for (var i = 0; i < count; i++)
            {
                // Each element is cast with as, so an element of another type becomes a null slot
                // rather than an error; three inputs where the second is a string give [item,
                // null, item].
                this.DatiRiepilogo[i] = dr[i] as DatiRiepilogoType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiRiepilogo
        /// </summary>
        /// <param name="DatiRiepilogo"></param>
        public void GetDatiRiepilogo(ref Object DatiRiepilogo)
        {
            // Never hands back null: an unset list reads as an empty DatiRiepilogoType array, so
            // callers can always take its length.
            if (this.DatiRiepilogo != null)
            {
                DatiRiepilogo = this.DatiRiepilogo;
            }
            else
            {
                DatiRiepilogo = new DatiRiepilogoType[0];
            }
        }

        /// <summary>
        /// Imposta la lista degli elementi DettaglioLinee
        /// </summary>
        /// <param name="DettaglioLinee"></param>
        public void SetDettaglioLinee(Object DettaglioLinee)
        {
            var dl = DettaglioLinee as Object[];
            var count = dl.Length;

            this.DettaglioLinee = new DettaglioLineeType[dl.Length];
            for (var i = 0; i < count; i++)
            {
                this.DettaglioLinee[i] = dl[i] as DettaglioLineeType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DettaglioLinee
        /// </summary>
        /// <param name="DettaglioLinee"></param>
        public void GetDettaglioLinee(ref Object DettaglioLinee)
        {
            if (this.DettaglioLinee != null)
            {
                DettaglioLinee = this.DettaglioLinee;
            }
            else
            {
                DettaglioLinee = new DettaglioLineeType[0];
            }
        }
    }
    #endregion
}
