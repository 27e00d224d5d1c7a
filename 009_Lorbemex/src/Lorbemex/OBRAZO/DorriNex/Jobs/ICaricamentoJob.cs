/*
 * Async job over a sequence of Guids. It exposes three events: two plain completion events and one
 * carrying CaricamentoDocumentoArgs.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public interface ICaricamentoJob : IJob<IAuthenticationInfo, IEnumerable<Guid>, int, CancellationToken>
    {
        event EventHandler CaricamentoCompleted;
        event EventHandler CaricamentoCSVCompleted;
        event EventHandler<CaricamentoDocumentoArgs> CaricamentoDocumentoCompleted;
    }
}
