/*
 * Holds the general data block of an invoice: the document header, five lists of related documents
 * that all use DatiDocumentiCorrelatiType, progress-statement and transport-document lists,
 * transport data and a main-invoice reference. XmlSerializer writes each list as repeated elements
 * named after the property, one per item, and omits null lists and null single blocks. COM
 * callers, which see only IDatiGeneraliType, fill each list through a Set method that copies an
 * object array element by element into a typed array. They read it back through a Get method that
 * returns an empty array in place of null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiGeneraliType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("E807AF30-5D81-406B-9F32-A356B33A00D2")]
    public class DatiGeneraliType : IDatiGeneraliType
    {
        #region property DatiGeneraliDocumento
        /// <summary>
        /// Single nested header; a null value leaves DatiGeneraliDocumento out of the XML.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DatiGeneraliDocumentoType DatiGeneraliDocumento { get; set; }
        #endregion

        #region property DatiOrdineAcquisto
        [XmlElement("DatiOrdineAcquisto", Form = XmlSchemaForm.Unqualified)]
        public DatiDocumentiCorrelatiType[] DatiOrdineAcquisto { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi DatiOrdineAcquisto
        /// </summary>
        /// <param name="DatiOrdineAcquisto"></param>
        public void SetDatiOrdineAcquisto(Object DatiOrdineAcquisto)
        {
            // Callers must pass an object array; null or another type makes doa null, and
            // doa.Length throws NullReferenceException before the stored list is replaced.
            var doa = DatiOrdineAcquisto as Object[];
            var count = doa.Length;

            this.DatiOrdineAcquisto = new DatiDocumentiCorrelatiType[doa.Length];
            for (var i = 0; i < count; i++)
            {
                // The as cast turns an element of another type into a null slot rather than
                // failing, so the new array always has the input's length.
                this.DatiOrdineAcquisto[i] = doa[i] as DatiDocumentiCorrelatiType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiOrdineAcquisto
        /// </summary>
        /// <param name="DatiOrdineAcquisto"></param>
        public void GetDatiOrdineAcquisto(ref Object DatiOrdineAcquisto)
        {
            // An unset list is returned as an empty DatiDocumentiCorrelatiType array, so the
            // caller never receives null.
            if (this.DatiOrdineAcquisto != null)
            {
                DatiOrdineAcquisto = this.DatiOrdineAcquisto;
            }
            else
            {
                DatiOrdineAcquisto = new DatiDocumentiCorrelatiType[0];
            }
        }
        #endregion

        #region property DatiContratto
        [XmlElement("DatiContratto", Form = XmlSchemaForm.Unqualified)]
        public DatiDocumentiCorrelatiType[] DatiContratto { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi DatiContratto
        /// </summary>
        /// <param name="DatiContratto"></param>
        public void SetDatiContratto(Object DatiContratto)
        {
            // SetDatiContratto copies the same way as SetDatiOrdineAcquisto: an object array is
            // required, and elements of another type become null slots.
            var dc = DatiContratto as Object[];
            var count = dc.Length;

            this.DatiContratto = new DatiDocumentiCorrelatiType[dc.Length];
            for (var i = 0; i < count; i++)
            {
                this.DatiContratto[i] = dc[i] as DatiDocumentiCorrelatiType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiContratto
        /// </summary>
        /// <param name="DatiContratto"></param>
        public void GetDatiContratto(ref Object DatiContratto)
        {
            // An unset DatiContratto reads as an empty array.
            if (this.DatiContratto != null)
            {
                DatiContratto = this.DatiContratto;
            }
            else
            {
                DatiContratto = new DatiDocumentiCorrelatiType[0];
            }
        }
        #endregion

        #region property DatiConvenzione
        [XmlElement("DatiConvenzione", Form = XmlSchemaForm.Unqualified)]
        public DatiDocumentiCorrelatiType[] DatiConvenzione { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi DatiConvenzione
        /// </summary>
        /// <param name="DatiConvenzione"></param>
        public void SetDatiConvenzione(Object DatiConvenzione)
        {
            // This first assignment only shows when the call fails: for null or a non-array
            // argument it sets the list to null before dc.Length throws, so a failed call here
            // clears DatiConvenzione, whereas a failed SetDatiContratto leaves its list unchanged.
            this.DatiConvenzione = DatiConvenzione as DatiDocumentiCorrelatiType[];

            // A DatiDocumentiCorrelatiType array also passes this cast through array covariance,
            // so typed and untyped arrays both reach the copy loop.
            var dc = DatiConvenzione as Object[];
            var count = dc.Length;

            this.DatiConvenzione = new DatiDocumentiCorrelatiType[dc.Length];
            for (var i = 0; i < count; i++)
            {
                this.DatiConvenzione[i] = dc[i] as DatiDocumentiCorrelatiType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiConvenzione
        /// </summary>
        /// <param name="DatiConvenzione"></param>
        public void GetDatiConvenzione(ref Object DatiConvenzione)
        {
            // An unset DatiConvenzione reads as an empty array, and so does one cleared by a
            // failed set.
            if (this.DatiConvenzione != null)
            {
                DatiConvenzione = this.DatiConvenzione;
            }
            else
            {
                DatiConvenzione = new DatiDocumentiCorrelatiType[0];
            }
        }
        #endregion

        #region property DatiRicezione
        [XmlElement("DatiRicezione", Form = XmlSchemaForm.Unqualified)]
        public DatiDocumentiCorrelatiType[] DatiRicezione { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi DatiRicezione
        /// </summary>
        /// <param name="DatiRicezione"></param>
        public void SetDatiRicezione(Object DatiRicezione)
        {
            // Same as SetDatiConvenzione: a null or non-array argument clears DatiRicezione and
            // then throws on dr.Length.
            this.DatiRicezione = DatiRicezione as DatiDocumentiCorrelatiType[];

            var dr = DatiRicezione as Object[];
            var count = dr.Length;

            this.DatiRicezione = new DatiDocumentiCorrelatiType[dr.Length];
            for (var i = 0; i < count; i++)
            {
                this.DatiRicezione[i] = dr[i] as DatiDocumentiCorrelatiType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiRicezione
        /// </summary>
        /// <param name="DatiRicezione"></param>
        public void GetDatiRicezione(ref Object DatiRicezione)
        {
            // The branch below overwrites this assignment in both cases, so the result is the
            // stored array or an empty one.
            DatiRicezione = this.DatiRicezione;

            if (this.DatiRicezione != null)
            {
                DatiRicezione = this.DatiRicezione;
            }
            else
            {
                DatiRicezione = new DatiDocumentiCorrelatiType[0];
            }
        }
        #endregion

        #region property DatiFattureCollegate
        [XmlElement("DatiFattureCollegate", Form = XmlSchemaForm.Unqualified)]
        public DatiDocumentiCorrelatiType[] DatiFattureCollegate { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi DatiFattureCollegate
        /// </summary>
        /// <param name="DatiFattureCollegate"></param>
        public void SetDatiFattureCollegate(Object DatiFattureCollegate)
        {
            // Same copy as the other setters; a failing call leaves DatiFattureCollegate
            // unchanged.
            var fp = DatiFattureCollegate as Object[];
            var count = fp.Length;

            this.DatiFattureCollegate = new DatiDocumentiCorrelatiType[fp.Length];
            for (var i = 0; i < count; i++)
            {
                this.DatiFattureCollegate[i] = fp[i] as DatiDocumentiCorrelatiType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiFattureCollegate
        /// </summary>
        /// <param name="DatiFattureCollegate"></param>
        public void GetDatiFattureCollegate(ref Object DatiFattureCollegate)
        {
            // As in GetDatiRicezione, the branch decides the result: the stored array, or an empty
            // one when nothing is set.
            DatiFattureCollegate = this.DatiFattureCollegate;

            if (this.DatiFattureCollegate != null)
            {
                DatiFattureCollegate = this.DatiFattureCollegate;
            }
            else
            {
                DatiFattureCollegate = new DatiDocumentiCorrelatiType[0];
            }
        }
        #endregion

        #region property DatiSAL
        [XmlElement("DatiSAL", Form = XmlSchemaForm.Unqualified)]
        public DatiSALType[] DatiSAL { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi DatiSAL
        /// </summary>
        /// <param name="DatiSAL"></param>
        public void SetDatiSAL(Object DatiSAL)
        {
            // DatiSAL lists hold DatiSALType items and are copied with the same as-cast rule: an
            // element of another type becomes null.
            var sl = DatiSAL as Object[];
            var count = sl.Length;

            this.DatiSAL = new DatiSALType[sl.Length];
            for (var i = 0; i < count; i++)
            {
                this.DatiSAL[i] = sl[i] as DatiSALType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiSAL
        /// </summary>
        /// <param name="DatiSAL"></param>
        public void GetDatiSAL(ref Object DatiSAL)
        {
            // GetDatiSAL, too, ends with the stored array or an empty DatiSALType array.
            DatiSAL = this.DatiSAL;

            if (this.DatiSAL != null)
            {
                DatiSAL = this.DatiSAL;
            }
            else
            {
                DatiSAL = new DatiSALType[0];
            }
        }
        #endregion

        #region property DatiDDT
        [XmlElement("DatiDDT", Form = XmlSchemaForm.Unqualified)]
        public DatiDDTType[] DatiDDT { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi DatiDDT
        /// </summary>
        /// <param name="DatiDDT"></param>
        public void SetDatiDDT(Object DatiDDT)
        {
            // DatiDDT follows the same pattern with DatiDDTType items; null or a non-array
            // argument throws before the list changes.
            var sl = DatiDDT as Object[];
            var count = sl.Length;

            this.DatiDDT = new DatiDDTType[sl.Length];
            for (var i = 0; i < count; i++)
            {
                this.DatiDDT[i] = sl[i] as DatiDDTType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi DatiDDT
        /// </summary>
        /// <param name="DatiDDT"></param>
        public void GetDatiDDT(ref Object DatiDDT)
        {
            // Returns an empty DatiDDTType array when unset.
            if (this.DatiDDT != null)
            {
                DatiDDT = this.DatiDDT;
            }
            else
            {
                DatiDDT = new DatiDDTType[0];
            }
        }
        #endregion

        #region property DatiTrasporto
        /// <summary>
        /// DatiTrasporto and FatturaPrincipale are single optional blocks that callers set directly
        /// through the properties; the serializer simply does not write a null one.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DatiTrasportoType DatiTrasporto { get; set; }
        #endregion

        #region property FatturaPrincipale
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FatturaPrincipaleType FatturaPrincipale { get; set; }
        #endregion
    }
    #endregion
}
