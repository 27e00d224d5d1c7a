/*
 * Internal contract for starting a process asynchronously. The optional identifier defaults to
 * null, and the token defaults to CancellationToken.None, which is never cancelled.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SeltaRen.Service
{
    internal interface IProcessService
    {
        Task StartProcessAsync(Guid? id = null, CancellationToken token = default(CancellationToken));
    }
}
