// Sostituisce il contesto applicativo di Spring.NET (Spring.Context, Spring.Context.Support):
// ContextRegistry.GetContext() legge dall'App.config la sezione <spring><objects> e crea gli oggetti
// per nome (<object name="..." type="Tipo, Assembly" singleton="true|false">, con <property name=""
// value=""/> o ref="", e l'eventuale init-method chiamato dopo); i singleton sono creati una volta
// sola. PublishEvents registra gli eventi di un oggetto; Subscribe lega a quegli eventi, per le
// sorgenti del tipo indicato, a tutti gli eventi della sorgente i metodi dell'iscritto la cui firma è
// quella del delegato dell'evento.
// Dispose rilascia i singleton (e il contesto).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Spring.Context
{
    public interface IApplicationContext : IDisposable
    {
        object GetObject(string name);
        T GetObject<T>(string name);
        void PublishEvents(object sourceObject);
        void Subscribe(object subscriber, Type targetSourceType);
    }
}

namespace Spring.Context.Support
{
    using Spring.Context;

    /// <summary>Gestori delle sezioni spring/context e spring/objects: restituiscono il nodo XML.</summary>
    public class ContextHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section) { return section; }
    }

    public class DefaultSectionHandler : ContextHandler { }

    public static class ContextRegistry
    {
        static IApplicationContext context;

        public static IApplicationContext GetContext()
        {
            lock (typeof(ContextRegistry))
            {
                if (context == null)
                {
                    XmlNode objects = ConfigurationManager.GetSection("spring/objects") as XmlNode;
                    if (objects == null)
                        throw new ConfigurationErrorsException("Sezione spring/objects assente dal file di configurazione.");
                    context = new XmlApplicationContext(objects);
                }
                return context;
            }
        }

        internal static void Rilascia(IApplicationContext rilasciato)
        {
            lock (typeof(ContextRegistry))
                if (context == rilasciato)
                    context = null;
        }
    }

    public class XmlApplicationContext : IApplicationContext
    {
        readonly Dictionary<string, XmlElement> definitions = new Dictionary<string, XmlElement>();
        readonly Dictionary<string, object> singletons = new Dictionary<string, object>();
        readonly List<object> publishers = new List<object>();

        public XmlApplicationContext(XmlNode objects)
        {
            foreach (XmlElement definition in objects.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "object"))
                foreach (string name in (definition.GetAttribute("id") + "," + definition.GetAttribute("name")).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    definitions[name] = definition;
        }

        public object GetObject(string name)
        {
            XmlElement definition;
            if (!definitions.TryGetValue(name, out definition))
                throw new KeyNotFoundException("Nessun oggetto di nome '" + name + "' nel contesto.");
            bool singleton = definition.GetAttribute("singleton") != "false" && definition.GetAttribute("scope") != "prototype";
            object instance;
            if (singleton && singletons.TryGetValue(name, out instance))
                return instance;
            Type type = Type.GetType(definition.GetAttribute("type"), true);
            instance = Activator.CreateInstance(type, true);
            if (singleton)
                singletons[name] = instance;
            foreach (XmlElement property in definition.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "property"))
            {
                PropertyInfo info = type.GetProperty(property.GetAttribute("name"));
                object value = property.HasAttribute("ref")
                    ? GetObject(property.GetAttribute("ref"))
                    : TypeDescriptor.GetConverter(info.PropertyType).ConvertFromInvariantString(property.GetAttribute("value"));
                info.SetValue(instance, value, null);
            }
            if (definition.HasAttribute("init-method"))
                type.GetMethod(definition.GetAttribute("init-method"), Type.EmptyTypes).Invoke(instance, null);
            return instance;
        }

        public T GetObject<T>(string name)
        {
            return (T)GetObject(name);
        }

        /// <summary>Rilascia i singleton; il registro crea poi un nuovo contesto.</summary>
        public void Dispose()
        {
            foreach (IDisposable singleton in singletons.Values.OfType<IDisposable>().ToList())
                singleton.Dispose();
            singletons.Clear();
            publishers.Clear();
            ContextRegistry.Rilascia(this);
        }

        public void PublishEvents(object sourceObject)
        {
            if (!publishers.Contains(sourceObject))
                publishers.Add(sourceObject);
        }

        public void Subscribe(object subscriber, Type targetSourceType)
        {
            MethodInfo[] methods = subscriber.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (object source in publishers.Where(targetSourceType.IsInstanceOfType))
                foreach (EventInfo evt in source.GetType().GetEvents())
                {
                    MethodInfo invoke = evt.EventHandlerType.GetMethod("Invoke");
                    Type[] signature = invoke.GetParameters().Select(p => p.ParameterType).ToArray();
                    foreach (MethodInfo method in methods.Where(m => m.ReturnType == invoke.ReturnType
                             && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(signature)))
                        evt.AddEventHandler(source, Delegate.CreateDelegate(evt.EventHandlerType, subscriber, method));
                }
        }
    }
}
