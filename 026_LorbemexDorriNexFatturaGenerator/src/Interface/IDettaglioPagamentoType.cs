/*
 * Exposes one payment detail to COM as flat read-write properties: a ModalitaPagamentoType, four
 * DateTime values, three doubles and thirteen strings.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{       
    [ComVisible(true)]
    [Guid("7DEC2134-7038-4769-8AAA-0729E45E5CB1")]
    public interface IDettaglioPagamentoType
    {
        string Beneficiario { get; set; }

        ModalitaPagamentoType ModalitaPagamento { get; set; }

        DateTime DataRiferimentoTerminiPagamento { get; set; }

        /// <summary>
        /// GiorniTerminiPagamento is typed string, so callers pass and receive it as text rather
        /// than as a number.
        /// </summary>
        string GiorniTerminiPagamento { get; set; }

        DateTime DataScadenzaPagamento { get; set; }

        double ImportoPagamento { get; set; }

        string CodUfficioPostale { get; set; }

        string CognomeQuietanzante { get; set; }

        string NomeQuietanzante { get; set; }

        string CFQuietanzante { get; set; }

        string TitoloQuietanzante { get; set; }

        string IstitutoFinanziario { get; set; }

        /// <summary>
        /// IBAN, ABI, CAB and BIC are separate strings, and the interface does not check that they
        /// agree with one another.
        /// </summary>
        string IBAN { get; set; }

        string ABI { get; set; }

        string CAB { get; set; }

        string BIC { get; set; }

        double ScontoPagamentoAnticipato { get; set; }

        DateTime DataLimitePagamentoAnticipato { get; set; }

        double PenalitaPagamentiRitardati { get; set; }

        DateTime DataDecorrenzaPenale { get; set; }

        string CodicePagamento { get; set; }
    }
}
