// Sostituisce la libreria Appccelerate.EventBroker, con i soli membri che la suite chiama:
// gli oggetti registrati pubblicano i propri eventi marcati [EventPublication("topic://...")]
// (anche quando l'attributo sta sull'evento di un'interfaccia implementata) e ricevono, nei metodi
// marcati [EventSubscription("topic://...", typeof(gestore))], ogni evento lanciato su quell'argomento
// da qualunque pubblicatore registrato. Il gestore decide il thread della chiamata: OnPublisher nel
// thread di chi pubblica, OnBackground in un thread del pool, OnUserInterface e OnUserInterfaceAsync
// nel contesto di sincronizzazione (thread dell'interfaccia) attivo alla registrazione, in attesa
// o senza attesa. Pubblicatori e sottoscrittori sono tenuti con riferimenti deboli.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Appccelerate.EventBroker.Handlers;

namespace Appccelerate.EventBroker
{
    public interface IEventBroker : IDisposable
    {
        /// <summary>Collega pubblicazioni e sottoscrizioni dichiarate dall'oggetto.</summary>
        void Register(object item);

        /// <summary>Scollega l'oggetto: i suoi eventi non vengono più inoltrati né ricevuti.</summary>
        void Unregister(object item);
    }

    [AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
    public sealed class EventPublicationAttribute : Attribute
    {
        public EventPublicationAttribute(string topic, params object[] options)
        {
            Topic = topic;
        }

        public string Topic { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic, Type handlerType)
        {
            Topic = topic;
            HandlerType = handlerType;
        }

        public string Topic { get; private set; }

        public Type HandlerType { get; private set; }
    }

    public class EventBroker : IEventBroker
    {
        private readonly object _lock = new object();
        private readonly List<Subscription> _subscriptions = new List<Subscription>();
        private readonly List<Publication> _publications = new List<Publication>();

        public void Register(object item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            var type = item.GetType();
            lock (_lock)
            {
                // Un oggetto registrato due volte riceve e pubblica ogni evento una volta sola.
                if (_publications.Any(p => p.Owner.Target == item) || _subscriptions.Any(s => s.Owner.Target == item)) return;
                foreach (var evento in type.GetEvents(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    foreach (var topic in PublicationTopics(type, evento))
                    {
                        var publication = new Publication(this, item, evento, topic);
                        evento.AddEventHandler(item, publication.CreateDelegate());
                        _publications.Add(publication);
                    }
                }
                foreach (var metodo in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    foreach (EventSubscriptionAttribute attr in metodo.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
                    {
                        var handler = (IHandler)Activator.CreateInstance(attr.HandlerType ?? typeof(OnPublisher));
                        handler.Attach(SynchronizationContext.Current);
                        _subscriptions.Add(new Subscription(item, metodo, attr.Topic, handler));
                    }
                }
            }
        }

        public void Unregister(object item)
        {
            lock (_lock)
            {
                foreach (var publication in _publications.Where(p => p.Owner.Target == item).ToList())
                {
                    publication.Detach();
                    _publications.Remove(publication);
                }
                _subscriptions.RemoveAll(s => s.Owner.Target == item || !s.Owner.IsAlive);
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                foreach (var publication in _publications) publication.Detach();
                _publications.Clear();
                _subscriptions.Clear();
            }
        }

        /// <summary>Lancia l'evento a ogni sottoscrittore registrato sull'argomento.</summary>
        internal void Fire(string topic, object sender, object args)
        {
            List<Subscription> destinatari;
            lock (_lock)
            {
                _subscriptions.RemoveAll(s => !s.Owner.IsAlive);
                destinatari = _subscriptions.Where(s => string.Equals(s.Topic, topic, StringComparison.Ordinal)).ToList();
            }
            foreach (var subscription in destinatari)
                subscription.Handle(sender, args);
        }

        private static IEnumerable<string> PublicationTopics(Type type, EventInfo evento)
        {
            var attributi = evento.GetCustomAttributes(typeof(EventPublicationAttribute), true)
                .Concat(type.GetInterfaces()
                    .Select(i => i.GetEvent(evento.Name))
                    .Where(e => e != null && e.EventHandlerType == evento.EventHandlerType)
                    .SelectMany(e => e.GetCustomAttributes(typeof(EventPublicationAttribute), true)));
            return attributi.Cast<EventPublicationAttribute>().Select(a => a.Topic).Distinct();
        }

        private sealed class Publication
        {
            private readonly EventBroker _broker;
            private readonly EventInfo _evento;
            private readonly string _topic;
            private Delegate _delegate;

            public Publication(EventBroker broker, object owner, EventInfo evento, string topic)
            {
                _broker = broker;
                Owner = new WeakReference(owner);
                _evento = evento;
                _topic = topic;
            }

            public WeakReference Owner { get; private set; }

            public Delegate CreateDelegate()
            {
                _delegate = Delegate.CreateDelegate(_evento.EventHandlerType, this, typeof(Publication).GetMethod(nameof(Inoltra)));
                return _delegate;
            }

            public void Inoltra(object sender, object args)
            {
                _broker.Fire(_topic, sender, args);
            }

            public void Detach()
            {
                var owner = Owner.Target;
                if (owner != null && _delegate != null) _evento.RemoveEventHandler(owner, _delegate);
            }
        }

        private sealed class Subscription
        {
            private readonly MethodInfo _metodo;
            private readonly IHandler _handler;

            public Subscription(object owner, MethodInfo metodo, string topic, IHandler handler)
            {
                Owner = new WeakReference(owner);
                _metodo = metodo;
                Topic = topic;
                _handler = handler;
            }

            public WeakReference Owner { get; private set; }

            public string Topic { get; private set; }

            public void Handle(object sender, object args)
            {
                var parametri = _metodo.GetParameters();
                if (parametri.Length == 2 && args != null && !parametri[1].ParameterType.IsInstanceOfType(args)) return;
                var valori = parametri.Length == 2 ? new[] { sender, args } : parametri.Length == 1 ? new[] { args } : new object[0];
                _handler.Handle(() =>
                {
                    var owner = Owner.Target;
                    if (owner == null) return;
                    try
                    {
                        _metodo.Invoke(owner, valori);
                    }
                    catch (TargetInvocationException ex) when (ex.InnerException != null)
                    {
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                });
            }
        }
    }
}

namespace Appccelerate.EventBroker.Handlers
{
    /// <summary>Sceglie il thread in cui il sottoscrittore riceve l'evento.</summary>
    public interface IHandler
    {
        void Attach(SynchronizationContext context);

        void Handle(Action chiamata);
    }

    /// <summary>Nel thread di chi pubblica, prima che la pubblicazione ritorni.</summary>
    public class OnPublisher : IHandler
    {
        public void Attach(SynchronizationContext context) { }

        public void Handle(Action chiamata) { chiamata(); }
    }

    /// <summary>In un thread del pool, senza attendere.</summary>
    public class OnBackground : IHandler
    {
        public void Attach(SynchronizationContext context) { }

        public void Handle(Action chiamata) { ThreadPool.QueueUserWorkItem(_ => chiamata()); }
    }

    /// <summary>Nel thread dell'interfaccia, attendendo che il sottoscrittore abbia finito.</summary>
    public class OnUserInterface : IHandler
    {
        protected SynchronizationContext Context { get; private set; }

        public void Attach(SynchronizationContext context) { Context = context; }

        public virtual void Handle(Action chiamata)
        {
            if (Context == null || Context == SynchronizationContext.Current) chiamata();
            else Context.Send(_ => chiamata(), null);
        }
    }

    /// <summary>Nel thread dell'interfaccia, senza attendere.</summary>
    public class OnUserInterfaceAsync : OnUserInterface
    {
        public override void Handle(Action chiamata)
        {
            if (Context == null) chiamata();
            else Context.Post(_ => chiamata(), null);
        }
    }
}
