/*
 * Holds the payment block of an invoice: a payment-terms enum and the list of individual payment
 * details. The enum is hidden from XmlSerializer and exchanged through a string twin. The detail
 * list is written as repeated DettaglioPagamento elements, which COM callers fill and read through
 * an Object-based Set and Get pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiPagamentoType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("A3260CA1-6E75-43CC-9D6F-B4D0AD23AB79")]
    public class DatiPagamentoType : IDatiPagamentoType
    {
        #region property CondizioniPagamento
        [XmlIgnore]
        public CondizioniPagamentoType CondizioniPagamento { get; set; }
        [XmlElement("CondizioniPagamento", Form = XmlSchemaForm.Unqualified)]
        public string CondizioniPagamentoStr
        {
            get
            {
                // Undefined reads as null, so the CondizioniPagamento element is left out.
                if (this.CondizioniPagamento == CondizioniPagamentoType.Undefined)
                {
                    return null;
                }

                return this.CondizioniPagamento.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Unknown text makes Enum.Parse throw ArgumentException; null or empty text
                    // resets to Undefined.
                    CondizioniPagamento = (CondizioniPagamentoType)Enum.Parse(typeof(CondizioniPagamentoType), value);
                }
                else
                {
                    CondizioniPagamento = CondizioniPagamentoType.Undefined;
                }
            }
        }
        #endregion

        #region property DettaglioPagamento
        [XmlElement("DettaglioPagamento", Form = XmlSchemaForm.Unqualified)]
        public DettaglioPagamentoType[] DettaglioPagamento { get; set; }

        /// <summary>
        /// Recupera la lista degli elementi DettaglioPagamento.
        /// </summary>
        /// <param name="DettaglioPagamento"></param>
        public void GetDettaglioPagamento(ref Object DettaglioPagamento)
        {
            // Returns an empty DettaglioPagamentoType array instead of null when no details are
            // set.
            if (this.DettaglioPagamento != null)
            {
                DettaglioPagamento = this.DettaglioPagamento;
            }
            else
            {
                DettaglioPagamento = new DettaglioPagamentoType[0];
            }
        }

        /// <summary>
        /// Imposta la lista degli elementi DettaglioPagamento.
        /// </summary>
        /// <param name="DettaglioPagamento"></param>
        public void SetDettaglioPagamento(Object DettaglioPagamento)
        {
            // Needs an object array; null or another type throws NullReferenceException on
            // dp.Length and keeps the old details.
            var dp = DettaglioPagamento as Object[];
            var count = dp.Length;

            this.DettaglioPagamento = new DettaglioPagamentoType[dp.Length];
            for (var i = 0; i < count; i++)
            {
                // Elements that are not DettaglioPagamentoType become null entries, so the array
                // length always matches the input.
                this.DettaglioPagamento[i] = dp[i] as DettaglioPagamentoType;
            }
        }
        #endregion
    }
    #endregion
}
