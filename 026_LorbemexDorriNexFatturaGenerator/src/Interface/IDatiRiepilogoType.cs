/*
 * Exposes to COM summary figures as five doubles, two strings and an EsigibilitaIVAType. The
 * interface itself holds no rule tying Imposta to ImponibileImporto or AliquotaIVA.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("BD8B4924-FE47-4987-9721-17CC204ACA8D")]
    public interface IDatiRiepilogoType
    {       
        double AliquotaIVA { get; set; }

        string Natura { get; set; }

        double SpeseAccessorie { get; set; }

        double Arrotondamento { get; set; }

        double ImponibileImporto { get; set; }

        double Imposta { get; set; }

        EsigibilitaIVAType EsigibilitaIVA { get; set; }

        string RiferimentoNormativo { get; set; }
    }
}
