/*
 * Holds a version label, state and description with a validity range from ValidoDa to ValidoA.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    public interface IVersion
    {
        string Versione { get; set; }
        string Stato { get; set; }
        string Descrizione { get; set; }

        DateTime ValidoDa { get; set; }
        DateTime ValidoA { get; set; }
    }
}
