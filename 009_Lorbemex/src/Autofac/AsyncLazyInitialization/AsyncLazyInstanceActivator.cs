/*
 * Resolves T from the context as soon as activation runs, then returns an AsyncLazy<T>. On first
 * await, that wrapper runs the instance's InitializeAsync and then yields that same instance.
 */
using Autofac;
using Autofac.Core;
using Autofac.Core.Activators;
using System;
using System.Collections.Generic;

namespace Autofac.AsyncLazyInitialization
{
    public class AsyncLazyInstanceActivator<T> : InstanceActivator, IInstanceActivator, IDisposable
                                                where T : IAsyncInitializable
    {
        public AsyncLazyInstanceActivator(Type limitType) : base(limitType) { }

        public object ActivateInstance(IComponentContext context, IEnumerable<Parameter> parameters)
        {
            // Only initialization is deferred here, because the instance is already resolved at
            // this point.
            var conf = context.Resolve<T>();

            //Create the AsyncLazy
            return new AsyncLazy<T>(async () =>
            {
                // Initialize the object before handing it out

                await conf.InitializeAsync();

                return conf;
            });
        }
    }
}
