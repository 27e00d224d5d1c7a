/*
 * COM-visible contract for a Name string plus a DateTime Value, implemented by
 * DateTimeNameValueDC.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("46A9129F-2C9C-4D53-9057-C8E3793D048C")]
    [ComVisible(true)]
    public interface IDateTimeNameValueDC
    {
        string Name { get; set; }
        DateTime Value { get; set; }
    }
}
