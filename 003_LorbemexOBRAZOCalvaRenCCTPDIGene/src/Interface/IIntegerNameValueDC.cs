/*
 * COM-visible contract for a Name string plus an int Value, implemented by IntegerNameValueDC.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("0762395A-2CCD-488F-84D3-C77C4E99DA2F")]
    [ComVisible(true)]
    public interface IIntegerNameValueDC
    {
        string Name { get; set; }
        int Value { get; set; }
    }
}
