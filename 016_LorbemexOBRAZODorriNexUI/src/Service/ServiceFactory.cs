/*
 * Resolves components from an Autofac container, either by registration name or by type, and hands
 * back an IDisposable that controls how long the resolved instance lives. Overloads without a
 * scope argument open a fresh child of the factory's own scope on each call and return it.
 * Disposing that result releases the one service and whatever the scope built for it. Overloads
 * taking a scope object resolve straight from that scope and return it unchanged, so several
 * services can share one lifetime. Constructor arguments are passed as TypedParameter values,
 * matched by type.
 */
using Autofac;
using System;
using System.Linq;
using NLog;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    public class ServiceFactory
    {
        /// <summary>
        /// Static, so it is shared by all instances; each overload traces its call with either the
        /// registration name or the service type name.
        /// </summary>
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Child of the scope passed to the constructor; every per-call scope below is opened under
        /// this one rather than under the caller's scope.
        /// </summary>
        private ILifetimeScope _scope;

        public ServiceFactory(ILifetimeScope scope)
        {
            _scope = scope.BeginLifetimeScope();
        }

        /// <summary>
        /// The caller keeps the returned scope and disposes it when finished with service;
        /// disposable components built for the service are released with that scope.
        /// </summary>
        public IDisposable CreateService<TService>(
            string name,
            out TService service)
        {
            _logger.Trace("{0}|{1}", "CreateService", name);

            // A new scope per call keeps instances that are registered per lifetime scope separate
            // between callers.
            ILifetimeScope scope = _scope.BeginLifetimeScope();

            // Autofac throws if no component is registered for TService under name.
            service = scope.ResolveNamed<TService>(name);

            return scope;
        }

        public IDisposable CreateService<TService>(
            string name,
            out TService service,
            params Object[] args)
        {
            _logger.Trace("{0}|{1}", "CreateService", name);

            ILifetimeScope scope = _scope.BeginLifetimeScope();

            // Each argument becomes a TypedParameter keyed on its runtime type, so every element
            // must be non-null. Autofac matches a TypedParameter only to a constructor parameter
            // of exactly that type, so a derived instance passed for a base-typed parameter will
            // not match.
            service = scope.ResolveNamed<TService>(name, args.Select(x => new TypedParameter(x.GetType(), x)));

            return scope;
        }

        /// <summary>
        /// Uses typeof(T1) instead of the runtime type, so the caller chooses the matched type
        /// through the generic argument, and p1 may be null.
        /// </summary>
        public IDisposable CreateService<TService, T1>(
            string name,
            out TService service,
            T1 p1)
        {
            _logger.Trace("{0}|{1}", "CreateService", name);

            ILifetimeScope scope = _scope.BeginLifetimeScope();

            service = scope.ResolveNamed<TService>(name, new TypedParameter(typeof(T1), p1));

            return scope;
        }

        public IDisposable CreateService<TService, T1, T2>(
            string name,
            out TService service,
            T1 p1,
            T2 p2)
        {
            _logger.Trace("{0}|{1}", "CreateService", name);

            ILifetimeScope scope = _scope.BeginLifetimeScope();

            service = scope.ResolveNamed<TService>(name, new TypedParameter(typeof(T1), p1), new TypedParameter(typeof(T2), p2));

            return scope;
        }

        public IDisposable CreateService<TService, T1, T2, T3>(
            string name,
            out TService service,
            T1 p1,
            T2 p2,
            T3 p3)
        {
            _logger.Trace("{0}|{1}", "CreateService", name);

            ILifetimeScope scope = _scope.BeginLifetimeScope();

            service = scope.ResolveNamed<TService>(name, new TypedParameter(typeof(T1), p1), new TypedParameter(typeof(T2), p2), new TypedParameter(typeof(T3), p3));

            return scope;
        }

        /// <summary>
        /// Resolves by type alone, with no registration name; the trace shows the type's short
        /// name.
        /// </summary>
        public IDisposable CreateService<TService>(
            out TService service,
            params Object[] args)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope scope = _scope.BeginLifetimeScope();

            service = scope.Resolve<TService>(args.Select(x => new TypedParameter(x.GetType(), x)));

            return scope;
        }

        /// <summary>
        /// Opens no scope: the returned IDisposable is the caller's own scope, so disposing it ends
        /// that scope and everything resolved from it, not just this service.
        /// </summary>
        public IDisposable CreateService<TService>(
            object scope,
            string name,
            out TService service)
        {
            _logger.Trace("{0}|{1}", "CreateService", name);

            // The parameter is typed as object; a null value, or any value that is not an
            // ILifetimeScope, makes the as-cast yield null, and the call throws before resolving
            // anything.
            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            service = ls.ResolveNamed<TService>(name);
            // Returns the same object that was passed in, so results can be chained. For example,
            // s = CreateService(out A a) followed by CreateService(s, out B b) resolves a and b in
            // one scope, and disposing s ends both.
            return ls;
        }

        public IDisposable CreateService<TService>(object scope,
            string name,
            out TService service,
            params Object[] args)
        {
            _logger.Trace("{0}|{1}", "CreateService", name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            service = ls.ResolveNamed<TService>(name, args.Select(x => new TypedParameter(x.GetType(), x)));
            return ls;
        }

        public IDisposable CreateService<TService, T1>(
            object scope,
            string name,
            out TService service,
            T1 p1)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            // p1 is matched on the declared type T1, as in the scope-less typed overloads.
            service = ls.ResolveNamed<TService>(name, new TypedParameter(typeof(T1), p1));

            return ls;
        }

        public IDisposable CreateService<TService, T1, T2>(
            object scope,
            string name,
            out TService service,
            T1 p1,
            T2 p2)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            service = ls.ResolveNamed<TService>(name, new TypedParameter(typeof(T1), p1), new TypedParameter(typeof(T2), p2));

            return ls;
        }


        public IDisposable CreateService<TService, T1, T2, T3>(
            object scope,
            string name,
            out TService service,
            T1 p1,
            T2 p2,
            T3 p3)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            service = ls.ResolveNamed<TService>(name, new TypedParameter(typeof(T1), p1), new TypedParameter(typeof(T2), p2), new TypedParameter(typeof(T3), p3));

            return ls;
        }

        public IDisposable CreateService<TService>(
            object scope,
            out TService service,
            params Object[] args)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            // Matches on runtime type, so null elements are not allowed; an empty args array
            // resolves with no parameters.
            service = ls.Resolve<TService>(args.Select(x => new TypedParameter(x.GetType(), x)));

            return ls;
        }

        public IDisposable CreateService<TService, T1>(
            object scope,
            out TService service,
            T1 p1)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            // Resolves by type within the given scope; p1 is matched on T1.
            service = ls.Resolve<TService>(new TypedParameter(typeof(T1), p1));

            return ls;
        }

        public IDisposable CreateService<TService, T1, T2>(
            object scope,
            out TService service,
            T1 p1,
            T2 p2)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            service = ls.Resolve<TService>(new TypedParameter(typeof(T1), p1), new TypedParameter(typeof(T2), p2));

            return ls;
        }


        public IDisposable CreateService<TService, T1, T2, T3>(
            object scope,
            out TService service,
            T1 p1,
            T2 p2,
            T3 p3)
        {
            _logger.Trace("{0}|{1}", "CreateService", typeof(TService).Name);

            ILifetimeScope ls = scope as ILifetimeScope;

            if (ls == null)
            {
                throw new InvalidOperationException("Parameter scope is not a Scope.");
            }

            // The three values are matched on T1, T2 and T3 in the given scope, which is returned
            // for the caller to dispose.
            service = ls.Resolve<TService>(new TypedParameter(typeof(T1), p1), new TypedParameter(typeof(T2), p2), new TypedParameter(typeof(T3), p3));

            return ls;
        }
    }
}
