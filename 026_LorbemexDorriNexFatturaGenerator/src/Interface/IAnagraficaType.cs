/*
 * COM contract with Titolo and CodEORI strings, plus items and their element names, which move as
 * untyped objects through paired Set and Get methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("E8931B64-9D0E-4DA6-B845-21A624A1BD88")]
    [ComVisible(true)]
    public interface IAnagraficaType
    {
        string CodEORI { get; set; }

        void SetItems(object items);

        void GetItems(ref Object items);

        void SetItemsElementName(object ItemsElementName);

        void GetItemsElementName(ref Object ItemsElementName);

        string Titolo { get; set; }
    }
}
