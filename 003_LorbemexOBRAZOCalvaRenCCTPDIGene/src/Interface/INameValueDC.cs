/*
 * COM-visible contract for a Name string plus a string Value, implemented by NameValueDC.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("B96C1443-A4B6-4925-A450-93EEC9438F05")]
    [ComVisible(true)]
    public interface INameValueDC
    {
        string Name { get; set; }
        string Value { get; set; }
    }
}
