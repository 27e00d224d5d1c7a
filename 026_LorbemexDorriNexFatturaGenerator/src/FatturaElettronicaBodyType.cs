/*
 * Holds one invoice body: general data, goods and services, vehicle data, payment blocks and
 * attachments, each written as an unqualified child element. The two arrays also have Get and Set
 * methods that pass them through object parameters for COM callers. The Set methods build a new
 * typed array from an object[], casting each item. The Get methods hand back the stored array.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("C51952E8-672C-41BF-9F59-B6FD9467EB9A"), ClassInterface(ClassInterfaceType.None)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class FatturaElettronicaBodyType : Lorbemex.DorriNex.FatturaGenerator.Interface.IFatturaElettronicaBodyType {

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiGeneraliType DatiGenerali {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiBeniServiziType DatiBeniServizi {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiVeicoliType DatiVeicoli {
            get;
            set;
        }

        /// <summary>
        /// Each array item becomes its own repeated DatiPagamento element, with no wrapping element
        /// around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DatiPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiPagamentoType[] DatiPagamento {
            get;
            set;
        }

        public void GetDatiPagamento(ref object DatiPagamento)
        {
            // A null array comes back as an empty DatiPagamentoType[], so this getter always
            // yields an array. A non-null one is the stored instance itself, so edits to its items
            // show in this object.
            if (this.DatiPagamento != null)
            {
                DatiPagamento = this.DatiPagamento;
            }
            else
            {
                DatiPagamento = new DatiPagamentoType[0];
            }
        }

        public void SetDatiPagamento(object DatiPagamento)
        {
            // The argument must be an object[]. Any other type leaves dp null, and dp.Length then
            // throws NullReferenceException. Items that are not DatiPagamentoType become null:
            // three items with one string among them give a length-3 array with null in that slot.
            object[] dp = DatiPagamento as object[];

            int i = dp.Length;

            this.DatiPagamento = new DatiPagamentoType[dp.Length];

            for (int c = 0; c < i; c++)
                this.DatiPagamento[c] = dp[c] as DatiPagamentoType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AllegatiType[] Allegati {
            get;
            set;
        }

        public void SetAllegati(object Allegati)
        {
            object[] o = Allegati as object[];

            int l = o.Length;

            this.Allegati = new AllegatiType[l];

            for (int c = 0; c < l; c++)
                this.Allegati[c] = o[c] as AllegatiType;
        }

        public void GetAllegati(ref object Allegati)
        {
            // Returns the stored array as is, including null when no attachments were set, whereas
            // GetDatiPagamento substitutes an empty array.
            Allegati = this.Allegati;
        }
    }
}
