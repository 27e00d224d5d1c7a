/*
 * Exposes to COM a group of read-write fields: three typed values (TipoCassaType, RitenutaType and
 * NaturaType), four doubles and one string. Nothing in the interface ties the doubles to one
 * another.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("E0F9A889-3651-4036-BB73-D98E27AFDEDB")]
    public interface IDatiCassaPrevidenzialeType
    {
        TipoCassaType TipoCassa { get; set; }

        double AlCassa { get; set; }

        double ImportoContributoCassa { get; set; }

        double ImponibileCassa { get; set; }

        double AliquotaIVA { get; set; }

        RitenutaType Ritenuta { get; set; }

        NaturaType Natura { get; set; }

        string RiferimentoAmministrazione { get; set; }
    }
}
