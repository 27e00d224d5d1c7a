/*
 * COM-visible contract for a Name string plus a decimal Value, implemented by DecimalNameValueDC.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("32789DA8-EB5D-43C3-A99F-BB0A07FE3953")]
    [ComVisible(true)]
    public interface IDecimalNameValueDC
    {
        string Name { get; set; }
        decimal Value { get; set; }
    }
}
