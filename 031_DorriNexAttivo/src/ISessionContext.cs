/*
 * Pairs an Entity Framework DbContext of the chosen type with an authentication info provider that
 * is created lazily and asynchronously.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using System.Data.Entity;

namespace DorriNexAttivo
{
    internal interface ISessionContext<TDbContext> where TDbContext : DbContext

    {
        AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; }

        TDbContext DbContext { get; }
    }
}
