/*
 * Names the hash algorithm; SHA256 is 1, so the default 0 has no name.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("00C21243-7E93-4B65-AB05-3BB5DAC2FED9")]
    public enum HashType : int
    {
        SHA256 = 1
    }
}
