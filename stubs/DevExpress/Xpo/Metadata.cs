// Sostituisce i metadati di XPO (DevExpress.Xpo.Metadata, XPClassInfo): dalla classe persistente
// ricava tabella, colonne, chiave, riferimenti e associazioni secondo le regole di mappatura di XPO.
//  - tabella: [Persistent("T")] sulla classe, altrimenti il nome della classe; [NonPersistent] = nessuna
//    tabella, i suoi membri finiscono nella tabella delle classi figlie;
//  - classe persistente figlia di un'altra persistente: tabella propria con la chiave e i soli membri propri;
//  - colonne: proprietà pubbliche lette/scritte, campi pubblici e membri marcati [Persistent], con il nome
//    di [Persistent("C")] o del membro; [NonPersistent] esclusi; i tipi non memorizzabili sono saltati;
//  - struct (chiavi composte): un membro per colonna, col nome [Persistent] del membro della struct;
//  - riferimento a un'altra classe persistente: colonna con la chiave dell'oggetto collegato;
//  - associazione uno-a-molti: la collezione legge gli elementi il cui riferimento (anche dentro la struct
//    della chiave) ha lo stesso nome di [Association]; molti-a-molti (collezioni sui due lati): tabella
//    di collegamento col nome dell'associazione e due colonne, ognuna col nome di una delle collezioni
//    e le chiavi degli elementi di quella collezione;
//  - blocco ottimistico (predefinito, salvo [OptimisticLocking(false)]): colonna OptimisticLockField (int)
//    nella tabella della classe radice.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    public class XPClassInfo
    {
        internal XPClassInfo(ClassMap map) { Map = map; }
        internal ClassMap Map { get; }
        public Type ClassType => Map.Type;
        public string TableName => Map.Table;
    }
}

namespace DevExpress.Xpo
{
    internal sealed class Column
    {
        public string Name, Table;
        public MemberInfo[] Path;
        public Type Type;          // tipo del membro
        public Type RefType;       // classe collegata, se è un riferimento
        public bool IsReference => RefType != null;
        public string PropertyPath => string.Join(".", Path.Select(p => p.Name));

        public Type DbType => IsReference ? ClassMap.Get(RefType).KeyColumns[0].Type : Type;

        public object Get(object obj)
        {
            foreach (var m in Path)
            {
                if (obj == null) return null;
                obj = m is PropertyInfo p ? p.GetValue(obj, null) : ((FieldInfo)m).GetValue(obj);
            }
            return obj;
        }

        // Le struct si leggono in copia (boxed), si cambia il membro e si riscrivono nel contenitore.
        public void Set(object obj, object value)
        {
            var boxes = new object[Path.Length];
            boxes[0] = obj;
            for (int i = 0; i < Path.Length - 1; i++)
                boxes[i + 1] = Member.GetValue(Path[i], boxes[i]) ?? Activator.CreateInstance(Member.TypeOf(Path[i]));
            for (int i = Path.Length - 1; i >= 0; i--)
            {
                Member.SetValue(Path[i], boxes[i], i == Path.Length - 1 ? value : boxes[i + 1]);
            }
        }

        public object GetDbValue(object obj) => ClassMap.ToDb(Get(obj));
    }

    internal sealed class Member
    {
        public string Name, Table, Association;
        public MemberInfo Info;
        public MemberInfo[] Path;
        public Type Type;
        public Column Column;                       // membro semplice o riferimento
        public List<Column> Columns = new List<Column>();
        public Dictionary<string, Member> Children; // struct

        public static Type TypeOf(MemberInfo m) => m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;
        public static object GetValue(MemberInfo m, object obj) => m is PropertyInfo p ? p.GetValue(obj, null) : ((FieldInfo)m).GetValue(obj);

        public static void SetValue(MemberInfo m, object obj, object value)
        {
            if (m is PropertyInfo p) { if (p.CanWrite) p.SetValue(obj, value, null); }
            else ((FieldInfo)m).SetValue(obj, value);
        }
    }

    internal sealed class Assoc
    {
        public string Name;
        public Type ElementType;
        public string RefPath;                                    // uno-a-molti: percorso del riferimento nell'elemento
        public string LinkTable, OwnerColumn, ElementColumn;     // molti-a-molti: tabella di collegamento
        public bool IsManyToMany => LinkTable != null;
    }

    internal sealed class ClassMap
    {
        static readonly ConcurrentDictionary<Type, ClassMap> cache = new ConcurrentDictionary<Type, ClassMap>();
        const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        public const string LockColumn = "OptimisticLockField";

        public Type Type;
        public bool IsPersistent;
        public string Table;
        public ClassMap Parent;
        public List<ClassMap> Chain = new List<ClassMap>();
        public List<Column> OwnColumns = new List<Column>();
        public List<Column> KeyColumns = new List<Column>();
        public Member KeyMember;
        public bool AutoGenerate, Locking;
        public Dictionary<string, Member> Members = new Dictionary<string, Member>();
        readonly Dictionary<string, Assoc> associations = new Dictionary<string, Assoc>();
        List<ClassMap> descendants;

        public ClassMap Root => Chain[0];
        public Metadata.XPClassInfo Info => new Metadata.XPClassInfo(this);

        public static ClassMap Get(Type type) => cache.GetOrAdd(type, t => new ClassMap(t));

        ClassMap(Type type)
        {
            Type = type;
            IsPersistent = typeof(XPBaseObject).IsAssignableFrom(type) && type != typeof(XPBaseObject)
                && !type.IsDefined(typeof(NonPersistentAttribute), false);
            var own = new List<Type>();
            Type b = type;
            for (; b != null && b != typeof(XPBaseObject) && b != typeof(object); b = b.BaseType)
            {
                if (b != type && typeof(XPBaseObject).IsAssignableFrom(b) && !b.IsDefined(typeof(NonPersistentAttribute), false))
                {
                    Parent = Get(b);
                    break;
                }
                own.Insert(0, b);
            }
            if (Parent != null)
            {
                Chain.AddRange(Parent.Chain);
                foreach (var kv in Parent.Members) Members[kv.Key] = kv.Value;
            }
            if (!IsPersistent) return;
            Chain.Add(this);
            var pa = (PersistentAttribute)Attribute.GetCustomAttribute(type, typeof(PersistentAttribute), false);
            Table = pa?.MapTo ?? type.Name;
            var lockAttr = (OptimisticLockingAttribute)Attribute.GetCustomAttribute(type, typeof(OptimisticLockingAttribute), true);
            Locking = lockAttr?.Enabled ?? true;
            foreach (Type t in own)
                foreach (MemberInfo mi in t.GetMembers(Declared).OrderBy(m => m.MetadataToken))
                {
                    Member m = BuildMember(mi, null, Table);
                    if (m == null) continue;
                    Members[m.Name] = m;
                    var key = (KeyAttribute)Attribute.GetCustomAttribute(mi, typeof(KeyAttribute));
                    if (key != null && Parent == null)
                    {
                        KeyMember = m;
                        AutoGenerate = key.AutoGenerate;
                        KeyColumns.AddRange(m.Columns);
                    }
                    else OwnColumns.AddRange(m.Columns);
                }
            if (Parent != null)
            {
                KeyMember = Parent.KeyMember;
                AutoGenerate = Parent.AutoGenerate;
                KeyColumns = Parent.KeyColumns;
                Locking = Parent.Locking;
            }
        }

        static bool IsSimple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(byte[]);
        }

        static Member BuildMember(MemberInfo mi, Member owner, string table)
        {
            Type type;
            bool visible;
            if (mi is PropertyInfo p)
            {
                if (p.GetIndexParameters().Length > 0) return null;
                type = p.PropertyType;
                visible = p.GetGetMethod() != null && p.GetSetMethod() != null;
            }
            else if (mi is FieldInfo f) { type = f.FieldType; visible = f.IsPublic; }
            else return null;
            if (mi.IsDefined(typeof(NonPersistentAttribute), false)) return null;
            var pa = (PersistentAttribute)Attribute.GetCustomAttribute(mi, typeof(PersistentAttribute));
            if (pa == null && !visible) return null;
            var assoc = (AssociationAttribute)Attribute.GetCustomAttribute(mi, typeof(AssociationAttribute));
            var m = new Member { Name = mi.Name, Info = mi, Type = type, Table = table, Association = assoc?.Name };
            string column = pa?.MapTo ?? (owner != null ? owner.Name + mi.Name : mi.Name);
            m.Path = owner == null ? new[] { mi } : owner.Path.Concat(new[] { mi }).ToArray();
            bool reference = typeof(XPBaseObject).IsAssignableFrom(type);
            if (IsSimple(type) || reference)
            {
                m.Column = new Column { Name = column, Table = table, Path = m.Path, Type = type, RefType = reference ? type : null };
                m.Columns.Add(m.Column);
                return m;
            }
            if (!type.IsValueType) return null;
            m.Children = new Dictionary<string, Member>();
            foreach (MemberInfo ci in type.GetMembers(Declared).OrderBy(x => x.MetadataToken))
            {
                Member c = BuildMember(ci, m, table);
                if (c == null) continue;
                m.Children[c.Name] = c;
                m.Columns.AddRange(c.Columns);
            }
            return m;
        }

        /// <summary>Classi persistenti derivate (per caricare ogni oggetto col suo tipo vero).</summary>
        public List<ClassMap> Descendants
        {
            get
            {
                if (descendants != null) return descendants;
                string asm = Type.Assembly.GetName().Name;
                var list = new List<ClassMap>();
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try
                    {
                        if (a != Type.Assembly && !a.GetReferencedAssemblies().Any(r => r.Name == asm)) continue;
                        types = a.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    catch (NotSupportedException) { continue; }
                    foreach (var t in types)
                        if (t.IsSubclassOf(Type) && Get(t).IsPersistent) list.Add(Get(t));
                }
                return descendants = list.OrderBy(d => d.Chain.Count).ToList();
            }
        }

        public Assoc GetAssociation(string property)
        {
            lock (associations)
            {
                if (associations.TryGetValue(property, out var a)) return a;
                MemberInfo mi = (MemberInfo)Type.GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?? throw new ArgumentException("Proprietà '" + property + "' non trovata in " + Type.Name);
                var attr = (AssociationAttribute)Attribute.GetCustomAttribute(mi, typeof(AssociationAttribute))
                    ?? throw new InvalidOperationException("La proprietà " + Type.Name + "." + property + " non ha l'attributo Association");
                Type collType = Member.TypeOf(mi);
                a = new Assoc
                {
                    Name = attr.Name,
                    ElementType = attr.ElementType ?? (collType.IsGenericType ? collType.GetGenericArguments()[0] : null)
                };
                ClassMap element = Get(a.ElementType);
                a.RefPath = FindReference(element.Members.Values, attr.Name, "");
                if (a.RefPath == null)
                {
                    PropertyInfo other = a.ElementType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .FirstOrDefault(p => p != mi && ((AssociationAttribute)Attribute.GetCustomAttribute(p, typeof(AssociationAttribute)))?.Name == attr.Name
                            && typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType))
                        ?? throw new InvalidOperationException("Associazione '" + attr.Name + "' senza l'altro lato in " + a.ElementType.Name);
                    a.LinkTable = new string(attr.Name.Where(char.IsLetterOrDigit).ToArray());
                    a.ElementColumn = property;
                    a.OwnerColumn = other.Name;
                }
                return associations[property] = a;
            }
        }

        static string FindReference(IEnumerable<Member> members, string association, string prefix)
        {
            foreach (var m in members)
            {
                if (m.Column != null && m.Column.IsReference && m.Association == association) return prefix + m.Name;
                if (m.Children != null)
                {
                    string r = FindReference(m.Children.Values, association, prefix + m.Name + ".");
                    if (r != null) return r;
                }
            }
            return null;
        }

        /// <summary>Valore della chiave: il valore semplice o la struct della chiave composta.</summary>
        public object GetKeyValue(object obj) => Member.GetValue(KeyMember.Info, obj);

        /// <summary>Identità dell'oggetto nella sessione: tipo radice e valori delle colonne chiave.</summary>
        public string Identity(object[] keyValues)
        {
            return Root.Type.FullName + "|" + string.Join("|", keyValues.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        public object[] KeyDbValues(object obj) => KeyColumns.Select(c => c.GetDbValue(obj)).ToArray();

        /// <summary>Valori delle colonne chiave a partire da un valore di chiave dato dal chiamante.</summary>
        public object[] KeyDbValuesFromKey(object key)
        {
            if (KeyColumns.Count == 1) return new[] { ToDb(ToClr(key is XPBaseObject o ? Get(o.GetType()).GetKeyValue(o) : key, KeyColumns[0].DbType)) };
            return KeyColumns.Select(c => ToDb(Get(c, key))).ToArray();
        }

        static object Get(Column c, object structValue)
        {
            object v = structValue;
            for (int i = 1; i < c.Path.Length && v != null; i++) v = Member.GetValue(c.Path[i], v);
            return v;
        }

        /// <summary>Valore .NET da passare come parametro SQL.</summary>
        public static object ToDb(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case XPBaseObject o: return Get(o.GetType()).KeyDbValues(o)[0];
                case Enum e: return Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType()), CultureInfo.InvariantCulture);
                case DateTime d when d == DateTime.MinValue: return DBNull.Value;
                default: return v;
            }
        }

        /// <summary>Valore letto dal database convertito nel tipo del membro (null diventa il valore predefinito).</summary>
        public static object ToClr(object v, Type target)
        {
            Type t = Nullable.GetUnderlyingType(target) ?? target;
            if (v == null || v is DBNull)
                return target.IsValueType && t == target ? (t == typeof(DateTime) ? DateTime.MinValue : Activator.CreateInstance(t)) : null;
            if (t.IsInstanceOfType(v)) return v;
            if (t.IsEnum) return v is string s ? Enum.Parse(t, s) : Enum.ToObject(t, Convert.ToInt64(v, CultureInfo.InvariantCulture));
            if (t == typeof(Guid)) return v is byte[] b ? new Guid(b) : new Guid(v.ToString());
            if (t == typeof(bool) && v is string sb) return sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (t == typeof(string)) return v is Guid g ? g.ToString() : Convert.ToString(v, CultureInfo.InvariantCulture);
            if (t == typeof(TimeSpan)) return v is string ts ? TimeSpan.Parse(ts, CultureInfo.InvariantCulture) : TimeSpan.FromTicks(Convert.ToInt64(v, CultureInfo.InvariantCulture));
            if (t == typeof(object)) return v;
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }
    }
}
