// Sostituisce DevExpress.Mvvm: ViewModelSource.Create crea il view model POCO (una sottoclasse
// generata al volo le cui proprietà virtuali lanciano PropertyChanged e chiamano On<Nome>Changed),
// BindCommand lega un metodo del view model a un pulsante o a una voce di barra: il clic lo esegue
// se il metodo Can<Nome>, quando c'è, lo consente, e il controllo resta disabilitato finché il
// Task restituito da un metodo asincrono non è concluso.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    public abstract class CommandBase
    {
        /// <summary>Con false lo stato dei comandi si ricalcola solo a richiesta (RaiseCanExecuteChanged).</summary>
        public static bool DefaultUseCommandManager { get; set; } = true;
    }

    public class DelegateCommand : CommandBase, ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute, Func<bool> canExecute = null) { _execute = execute; _canExecute = canExecute; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute();

        public void Execute(object parameter) { if (CanExecute(parameter)) _execute(); }

        public void RaiseCanExecuteChanged() { CanExecuteChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Legami tra metodi dei view model e controlli che li eseguono.</summary>
    internal static class CommandBinding
    {
        private sealed class Legame
        {
            public WeakReference Sorgente;
            public string Metodo;
            public Action Aggiorna;
        }

        private static readonly List<Legame> _legami = new List<Legame>();

        /// <summary>Lega il clic del controllo al metodo chiamato in <paramref name="selector"/>.</summary>
        public static void Bind(object controllo, LambdaExpression selector, object source)
        {
            var chiamata = selector.Body as MethodCallExpression;
            var esegui = Expression.Lambda<Func<object>>(Expression.Convert(
                chiamata != null && chiamata.Method.ReturnType == typeof(void)
                    ? (Expression)Expression.Block(chiamata, Expression.Constant(null))
                    : selector.Body, typeof(object))).Compile();
            Func<bool> puo = () => true;
            if (chiamata != null)
            {
                var metodoCan = chiamata.Method.DeclaringType.GetMethod("Can" + chiamata.Method.Name,
                    BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
                    null, chiamata.Method.GetParameters().Select(p => p.ParameterType).ToArray(), null);
                if (metodoCan != null && metodoCan.ReturnType == typeof(bool))
                    puo = Expression.Lambda<Func<bool>>(Expression.Call(metodoCan.IsStatic ? null : chiamata.Object, metodoCan, chiamata.Arguments)).Compile();
            }
            var inEsecuzione = false;
            Action<bool> abilita = Abilitazione(controllo);
            Action aggiorna = () => abilita(!inEsecuzione && puo());
            Aggancia(controllo, async () =>
            {
                if (inEsecuzione || !puo()) return;
                if (esegui() is Task task)
                {
                    inEsecuzione = true;
                    aggiorna();
                    try { await task; }
                    finally { inEsecuzione = false; aggiorna(); }
                }
                else aggiorna();
            });
            lock (_legami)
            {
                _legami.RemoveAll(l => !l.Sorgente.IsAlive);
                _legami.Add(new Legame { Sorgente = new WeakReference(source ?? (chiamata?.Object as ConstantExpression)?.Value ?? controllo), Metodo = chiamata?.Method.Name, Aggiorna = aggiorna });
            }
            aggiorna();
        }

        public static void Bind(object controllo, ICommand command, Func<object> parametro)
        {
            var abilita = Abilitazione(controllo);
            Action aggiorna = () => abilita(command.CanExecute(parametro?.Invoke()));
            command.CanExecuteChanged += (s, e) => aggiorna();
            Aggancia(controllo, () => { var p = parametro?.Invoke(); if (command.CanExecute(p)) command.Execute(p); });
            aggiorna();
        }

        /// <summary>Ricalcola l'abilitazione dei controlli legati a quel metodo di quel view model.</summary>
        public static void Aggiorna(object source, string metodo)
        {
            List<Legame> daAggiornare;
            lock (_legami)
                daAggiornare = _legami.Where(l => l.Sorgente.Target == source && (metodo == null || l.Metodo == metodo)).ToList();
            foreach (var l in daAggiornare) l.Aggiorna();
        }

        private static Action<bool> Abilitazione(object controllo)
        {
            var proprieta = controllo.GetType().GetProperty("Enabled");
            return v => proprieta.SetValue(controllo, v);
        }

        private static void Aggancia(object controllo, Action azione)
        {
            if (controllo is XtraBars.BarItem item) item.ItemClick += (s, e) => azione();
            else ((System.Windows.Forms.Control)controllo).Click += (s, e) => azione();
        }
    }
}

namespace DevExpress.Mvvm.POCO
{
    /// <summary>Crea i view model POCO.</summary>
    public static class ViewModelSource
    {
        private static readonly Dictionary<Type, Type> _tipi = new Dictionary<Type, Type>();
        private static ModuleBuilder _modulo;

        public static T Create<T>() where T : class, new() => (T)Activator.CreateInstance(GetPOCOType(typeof(T)));

        public static T Create<T>(Expression<Func<T>> constructorExpression) where T : class
        {
            if (!(constructorExpression.Body is NewExpression nuovo)) return constructorExpression.Compile()();
            var argomenti = nuovo.Arguments.Select(a => Expression.Lambda<Func<object>>(Expression.Convert(a, typeof(object))).Compile()()).ToArray();
            return (T)Activator.CreateInstance(GetPOCOType(typeof(T)), argomenti);
        }

        /// <summary>La sottoclasse che notifica le modifiche delle proprietà virtuali di <paramref name="tipo"/>.</summary>
        public static Type GetPOCOType(Type tipo)
        {
            lock (_tipi)
            {
                if (_tipi.TryGetValue(tipo, out var generato)) return generato;
                generato = tipo.IsSealed || !tipo.IsPublic && !tipo.IsNestedPublic ? tipo : Genera(tipo);
                _tipi[tipo] = generato;
                return generato;
            }
        }

        private static Type Genera(Type tipo)
        {
            if (_modulo == null)
                _modulo = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("DevExpress.Mvvm.POCO.Generati"), AssemblyBuilderAccess.Run).DefineDynamicModule("Generati");
            var notifica = typeof(INotifyPropertyChanged).IsAssignableFrom(tipo);
            var tb = _modulo.DefineType(tipo.FullName + "_" + Guid.NewGuid().ToString("N"), TypeAttributes.Public | TypeAttributes.Class, tipo,
                notifica ? Type.EmptyTypes : new[] { typeof(INotifyPropertyChanged) });
            foreach (var ctor in tipo.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly))
            {
                var parametri = ctor.GetParameters().Select(p => p.ParameterType).ToArray();
                var il = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, parametri).GetILGenerator();
                il.Emit(OpCodes.Ldarg_0);
                for (var i = 0; i < parametri.Length; i++) il.Emit(OpCodes.Ldarg, i + 1);
                il.Emit(OpCodes.Call, ctor);
                il.Emit(OpCodes.Ret);
            }
            if (!notifica)
            {
                var evento = tb.DefineEvent(nameof(INotifyPropertyChanged.PropertyChanged), EventAttributes.None, typeof(PropertyChangedEventHandler));
                foreach (var nome in new[] { "add_PropertyChanged", "remove_PropertyChanged" })
                {
                    var mb = tb.DefineMethod(nome, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                        typeof(void), new[] { typeof(PropertyChangedEventHandler) });
                    var il = mb.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldarg_1);
                    il.Emit(OpCodes.Call, typeof(PocoNotifier).GetMethod(nome.StartsWith("add") ? nameof(PocoNotifier.Add) : nameof(PocoNotifier.Remove)));
                    il.Emit(OpCodes.Ret);
                    if (nome.StartsWith("add")) evento.SetAddOnMethod(mb); else evento.SetRemoveOnMethod(mb);
                    tb.DefineMethodOverride(mb, typeof(INotifyPropertyChanged).GetMethod(nome));
                }
            }
            foreach (var p in tipo.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var get = p.GetGetMethod(true);
                var set = p.GetSetMethod(true);
                if (get == null || set == null || !set.IsVirtual || set.IsFinal || set.IsPrivate || p.GetIndexParameters().Length > 0) continue;
                var mb = tb.DefineMethod(set.Name, (set.IsPublic ? MethodAttributes.Public : MethodAttributes.Family) | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName,
                    typeof(void), new[] { p.PropertyType });
                var il = mb.GetILGenerator();
                var fine = il.DefineLabel();
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Call, get);
                if (p.PropertyType.IsValueType) il.Emit(OpCodes.Box, p.PropertyType);
                il.Emit(OpCodes.Ldarg_1);
                if (p.PropertyType.IsValueType) il.Emit(OpCodes.Box, p.PropertyType);
                il.Emit(OpCodes.Call, typeof(object).GetMethod(nameof(Equals), BindingFlags.Static | BindingFlags.Public));
                il.Emit(OpCodes.Brtrue, fine);
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Call, set);
                var cambiato = tipo.GetMethod("On" + p.Name + "Changed", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (cambiato != null && !cambiato.IsPrivate)
                {
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Callvirt, cambiato);
                }
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldstr, p.Name);
                il.Emit(OpCodes.Call, typeof(PocoNotifier).GetMethod(nameof(PocoNotifier.Raise)));
                il.MarkLabel(fine);
                il.Emit(OpCodes.Ret);
                tb.DefineMethodOverride(mb, set);
            }
            return tb.CreateType();
        }
    }

    /// <summary>Eventi PropertyChanged dei view model generati.</summary>
    public static class PocoNotifier
    {
        private sealed class Gestori { public PropertyChangedEventHandler Handler; }

        private static readonly ConditionalWeakTable<object, Gestori> _gestori = new ConditionalWeakTable<object, Gestori>();

        public static void Add(object owner, PropertyChangedEventHandler handler)
        {
            lock (_gestori) { var g = _gestori.GetOrCreateValue(owner); g.Handler += handler; }
        }

        public static void Remove(object owner, PropertyChangedEventHandler handler)
        {
            lock (_gestori) { var g = _gestori.GetOrCreateValue(owner); g.Handler -= handler; }
        }

        public static void Raise(object owner, string propertyName)
        {
            PropertyChangedEventHandler handler = null;
            lock (_gestori) { if (_gestori.TryGetValue(owner, out var g)) handler = g.Handler; }
            if (handler != null) handler(owner, new PropertyChangedEventArgs(propertyName));
            else if (owner is INotifyPropertyChanged)
                owner.GetType().GetMethod("RaisePropertyChanged", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string) }, null)?.Invoke(owner, new object[] { propertyName });
        }
    }

    public static class POCOViewModelExtensions
    {
        public static void RaisePropertyChanged<T, TProperty>(this T viewModel, Expression<Func<T, TProperty>> propertyExpression)
        {
            PocoNotifier.Raise(viewModel, ((MemberExpression)propertyExpression.Body).Member.Name);
        }

        /// <summary>Ricalcola l'abilitazione dei controlli legati al metodo.</summary>
        public static void RaiseCanExecuteChanged<T>(this T viewModel, Expression<Action<T>> methodExpression)
        {
            CommandBinding.Aggiorna(viewModel, (methodExpression.Body as MethodCallExpression)?.Method.Name);
        }
    }
}
