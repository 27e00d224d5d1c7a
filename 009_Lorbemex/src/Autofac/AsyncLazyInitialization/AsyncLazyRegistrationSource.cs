using Autofac;
using Autofac.Builder;
using Autofac.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autofac.AsyncLazyInitialization
{
    /// <summary>
    /// Creates lazy registrations for any async initializable object that is registered in the container.
    /// </summary>
    public class AsyncLazyRegistrationSource : IRegistrationSource
    {
        /// <summary>
        /// Is this <see cref="IRegistrationSource"/> an adapter for other individually
        /// registered components (e.g. German => IGerman, Func[German instance] => IGerman).
        /// </summary>
        /// <remarks>
        /// Adapter components are typically excluded from enumerations
        /// (e.g. for CurrentComponentRegistry, Start, RegisteredServicesTracker)
        /// as adapters automatically apply to any component registered.
        /// </remarks>
        public bool IsAdapterForIndividualComponents => false;

        /// <summary>
        /// Retrieve registrations for an unregistered service, to be used
        /// by the container.
        /// </summary>
        /// <param name="service">The service that was requested.</param>
        /// <param name="registrationAccessor">A function that will return existing registrations for a service.</param>
        /// <returns>Registrations providing the service.</returns>
        public IEnumerable<IComponentRegistration> RegistrationsFor(Service service, Func<Service, IEnumerable<IComponentRegistration>> registrationAccessor)
        {
            if (registrationAccessor == null) throw new ArgumentNullException(nameof(registrationAccessor));

            // Must be an IServiceWithType to be AsyncLazy<T>
            var typedSvc = service as IServiceWithType;
            // Only requests for AsyncLazy<X> are served; every other service gets no
            // registrations, and the container moves on to other sources.
            if (typedSvc == null || !typedSvc.ServiceType.IsGenericType || typedSvc.ServiceType.GetGenericTypeDefinition() != typeof(AsyncLazy<>))
            {
                return Enumerable.Empty<IComponentRegistration>();
            }

            // Check the type constraint
            var constructedTypes = typedSvc.ServiceType.GetGenericArguments();
            // AsyncLazy has one type argument; X must implement IAsyncInitializable to satisfy the
            // activator's constraint.
            if (constructedTypes.Length > 1 || !typeof(IAsyncInitializable).IsAssignableFrom(constructedTypes[0]))
            {
                return Enumerable.Empty<IComponentRegistration>();
            }

            // Produce the registrations
            var ret = new List<IComponentRegistration>();

            // Get all registrations for the constructed type.
            var cnstrcutedRegistrations = registrationAccessor(new TypedService(constructedTypes[0]));
            // One wrapper registration per registration of X, so several X registrations give
            // several AsyncLazy<X> ones. With none, the list stays empty.
            foreach (var cnstrcutedRegistration in cnstrcutedRegistrations)
            {
                //Create a registration activating the Lazy wrapper.
                var reg = new RegistrationData(service)
                {
                    Lifetime = cnstrcutedRegistration.Lifetime,
                    Ownership = cnstrcutedRegistration.Ownership,
                    Sharing = cnstrcutedRegistration.Sharing,
                };
                // Lifetime, ownership and sharing are copied from X, so a singleton X yields a
                // shared wrapper and one initialization.
                ret.Add(RegistrationBuilder.CreateRegistration(
                    Guid.NewGuid(),
                    reg,
                    Activator.CreateInstance(
                        typeof(AsyncLazyInstanceActivator<>).MakeGenericType(new[] { constructedTypes[0] }),
                        new object[] { typedSvc.ServiceType }) as IInstanceActivator,
                    new[] { service }));
            }

            // An empty list means AsyncLazy<X> is unresolvable when X itself is not registered.
            return ret;
        }
    }
}
