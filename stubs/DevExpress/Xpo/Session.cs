// Sostituisce Session di XPO (DevExpress.Xpo): con la stringa di connessione di SQL Server legge gli
// oggetti persistenti (per chiave, per criterio), li salva e li cancella con System.Data.SqlClient,
// tiene la mappa d'identità (un solo oggetto per riga) e le transazioni esplicite. Lo schema non si
// crea mai: AutoCreateOption è accettato e ignorato.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class Session : IDisposable
    {
        static Session defaultSession;
        [ThreadStatic] static int loading;

        readonly object sync = new object();
        readonly Dictionary<string, WeakReference> identityMap = new Dictionary<string, WeakReference>();
        readonly List<WeakReference> collections = new List<WeakReference>();
        readonly List<Tuple<Assoc, XPBaseObject, XPBaseObject, bool>> pendingLinks = new List<Tuple<Assoc, XPBaseObject, XPBaseObject, bool>>();
        readonly List<Action> rollbackActions = new List<Action>();
        string connectionString;
        SqlConnection connection;
        SqlTransaction transaction;

        public Session() { }

        public static Session DefaultSession => defaultSession ?? (defaultSession = new Session());

        /// <summary>Stringa di connessione di SQL Server (una eventuale chiave XpoProvider è ignorata).</summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                var b = new DbConnectionStringBuilder { ConnectionString = value ?? string.Empty };
                b.Remove("XpoProvider");
                lock (sync)
                {
                    Disconnect();
                    connectionString = b.ConnectionString;
                }
            }
        }

        public AutoCreateOption AutoCreateOption { get; set; } = AutoCreateOption.SchemaAlreadyExists;

        public bool InTransaction => transaction != null;

        /// <summary>La connessione (aperta) della sessione, per i comandi SQL di chi la usa.</summary>
        public IDbConnection Connection
        {
            get
            {
                lock (sync)
                {
                    Apri();
                    return connection;
                }
            }
        }

        internal static bool IsLoading => loading > 0;

        public void Disconnect()
        {
            lock (sync)
            {
                transaction?.Dispose();
                transaction = null;
                connection?.Dispose();
                connection = null;
            }
        }

        public void Dispose() { Disconnect(); }

        #region Comandi SQL
        SqlCommand Command(string sql, IEnumerable<SqlParameter> parameters)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new InvalidOperationException("La sessione non ha una stringa di connessione.");
            Apri();
            var cmd = new SqlCommand(sql, connection, transaction);
            if (parameters != null) cmd.Parameters.AddRange(parameters.ToArray());
            return cmd;
        }

        internal List<object[]> Query(string sql, IEnumerable<SqlParameter> parameters)
        {
            var rows = new List<object[]>();
            lock (sync)
                try
                {
                    using (var cmd = Command(sql, parameters))
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                }
                finally { Rilascia(); }
            return rows;
        }

        /// <summary>
        /// Riapre la connessione della sessione, sempre la stessa: chi l'ha avuta da Connection (un
        /// TableAdapter) la tiene e la usa anche dopo che un comando l'ha chiusa.
        /// </summary>
        void Apri()
        {
            if (connection == null) connection = new SqlConnection(connectionString);
            if (connection.State == ConnectionState.Broken) connection.Close();
            if (connection.State == ConnectionState.Closed) connection.Open();
        }

        /// <summary>Fuori da una transazione la connessione torna al pool dopo ogni comando.</summary>
        void Rilascia()
        {
            if (transaction == null) connection?.Close();
        }

        internal int Execute(string sql, IEnumerable<SqlParameter> parameters)
        {
            lock (sync)
                try
                {
                    using (var cmd = Command(sql, parameters))
                        return cmd.ExecuteNonQuery();
                }
                finally { Rilascia(); }
        }

        internal object Scalar(string sql, IEnumerable<SqlParameter> parameters)
        {
            lock (sync)
                try
                {
                    using (var cmd = Command(sql, parameters))
                        return cmd.ExecuteScalar();
                }
                finally { Rilascia(); }
        }
        #endregion

        #region Transazioni
        public void BeginTransaction()
        {
            lock (sync)
            {
                if (transaction != null) throw new InvalidOperationException("Transazione già aperta.");
                Command("SELECT 1", null).Dispose();
                transaction = connection.BeginTransaction();
            }
        }

        public void CommitTransaction()
        {
            lock (sync)
            {
                transaction?.Commit();
                transaction = null;
                Rilascia();
                rollbackActions.Clear();
            }
        }

        public void RollbackTransaction()
        {
            lock (sync)
            {
                transaction?.Rollback();
                transaction = null;
                Rilascia();
                for (int i = rollbackActions.Count - 1; i >= 0; i--) rollbackActions[i]();
                rollbackActions.Clear();
            }
        }

        void OnRollback(Action undo)
        {
            if (transaction != null) rollbackActions.Add(undo);
        }
        #endregion

        #region Metadati
        public XPClassInfo GetClassInfo(Type classType) => Persistent(classType).Info;
        public XPClassInfo GetClassInfo<T>() => GetClassInfo(typeof(T));

        static ClassMap Persistent(Type type)
        {
            var map = ClassMap.Get(type);
            if (!map.IsPersistent) throw new InvalidOperationException("La classe " + type.Name + " non è persistente.");
            if (map.KeyMember == null) throw new InvalidOperationException("La classe " + type.Name + " non ha una chiave.");
            return map;
        }
        #endregion

        #region Lettura
        public object GetObjectByKey(Type classType, object id)
        {
            var map = Persistent(classType);
            return GetObjectByDbKey(map, map.KeyDbValuesFromKey(id));
        }

        internal XPBaseObject GetObjectByDbKey(ClassMap map, object[] key)
        {
            XPBaseObject cached = Cached(map.Identity(key));
            if (cached != null) return map.Type.IsInstanceOfType(cached) ? cached : null;
            return Load(map, KeyCriteria(map, key), null, 1).FirstOrDefault();
        }

        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(typeof(T), id);

        public object FindObject(Type classType, CriteriaOperator criteria)
        {
            return Load(Persistent(classType), criteria, null, 1).FirstOrDefault();
        }

        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(typeof(T), criteria);

        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
        {
            return Load(classInfo.Map, criteria, sorting, topSelectedRecords, force).Cast<object>().ToList();
        }

        internal static CriteriaOperator KeyCriteria(ClassMap map, object[] key)
        {
            return new GroupOperator(GroupOperatorType.And,
                map.KeyColumns.Select((c, i) => (CriteriaOperator)new BinaryOperator(new OperandProperty(c.PropertyPath), new OperandValue(key[i]), BinaryOperatorType.Equal)));
        }

        XPBaseObject Cached(string identity)
        {
            lock (identityMap)
                return identityMap.TryGetValue(identity, out var w) && w.Target is XPBaseObject o && !o.IsDeleted ? o : null;
        }

        void Remember(ClassMap map, XPBaseObject obj)
        {
            lock (identityMap) identityMap[map.Identity(map.KeyDbValues(obj))] = new WeakReference(obj);
        }

        void Forget(ClassMap map, XPBaseObject obj)
        {
            lock (identityMap) identityMap.Remove(map.Identity(map.KeyDbValues(obj)));
        }

        /// <summary>
        /// Legge gli oggetti della classe (e delle classi derivate, ognuno col suo tipo vero) che
        /// soddisfano il criterio. Gli oggetti già presenti nella sessione restano quelli, aggiornati solo
        /// se refresh è vero o se il campo di blocco è cambiato. I riferimenti sono letti subito dopo.
        /// </summary>
        internal List<XPBaseObject> Load(ClassMap map, CriteriaOperator criteria, SortingCollection sorting, int top, bool refresh = false)
        {
            var q = new SqlQuery(map);
            var columns = new List<string>();
            var slots = new List<Tuple<ClassMap, Column, int>>();
            void Add(ClassMap level, string alias)
            {
                foreach (var c in (level == map.Root ? level.KeyColumns : new List<Column>()).Concat(level.OwnColumns))
                {
                    slots.Add(Tuple.Create(level, c, columns.Count));
                    columns.Add(alias + "." + SqlQuery.Quote(c.Name));
                }
            }
            foreach (var level in map.Chain) Add(level, q.AliasOf(level));
            int lockSlot = -1;
            if (map.Locking) { lockSlot = columns.Count; columns.Add("N0." + SqlQuery.Quote(ClassMap.LockColumn)); }
            var markers = new Dictionary<ClassMap, int>();
            foreach (var d in map.Descendants)
                foreach (var level in d.Chain.Skip(map.Chain.Count))
                    if (!markers.ContainsKey(level))
                    {
                        string alias = q.JoinDescendant(level);
                        markers[level] = columns.Count;
                        columns.Add(alias + "." + SqlQuery.Quote(map.Root.KeyColumns[0].Name));
                        Add(level, alias);
                    }
            List<object[]> rows = Query(q.Select(columns, criteria, sorting, top), q.Parameters);

            var result = new List<XPBaseObject>();
            var references = new List<Tuple<XPBaseObject, Column, object>>();
            foreach (var row in rows)
            {
                ClassMap actual = map;
                foreach (var d in map.Descendants)
                    if (d.Chain.Skip(map.Chain.Count).All(l => !(row[markers[l]] is DBNull))) actual = d;
                object[] key = map.Root.KeyColumns.Select((c, i) => ClassMap.ToDb(ClassMap.ToClr(row[slots[i].Item3], c.DbType))).ToArray();
                string identity = map.Identity(key);
                XPBaseObject obj = Cached(identity);
                object lockValue = lockSlot < 0 || row[lockSlot] is DBNull ? null : row[lockSlot];
                bool fill = obj == null || refresh || (map.Locking && !Equals(Convert.ToString(obj.LockValue), Convert.ToString(lockValue)));
                if (obj == null) obj = Create(actual.Type);
                if (fill)
                {
                    obj.BeginLoading();
                    try
                    {
                        foreach (var s in slots)
                        {
                            if (!actual.Chain.Contains(s.Item1)) continue;
                            object v = row[s.Item3];
                            if (s.Item2.IsReference) references.Add(Tuple.Create(obj, s.Item2, v is DBNull ? null : v));
                            else s.Item2.Set(obj, ClassMap.ToClr(v, s.Item2.Type));
                        }
                    }
                    finally { obj.EndLoading(); }
                    obj.LockValue = lockValue;
                    lock (identityMap) identityMap[identity] = new WeakReference(obj);
                }
                result.Add(obj);
            }
            ResolveReferences(references);
            return result;
        }

        XPBaseObject Create(Type type)
        {
            loading++;
            try
            {
                var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Session) }, null);
                if (ctor != null) return (XPBaseObject)ctor.Invoke(new object[] { this });
                var obj = (XPBaseObject)Activator.CreateInstance(type, true);
                obj.SetSession(this);
                return obj;
            }
            finally { loading--; }
        }

        // Gli oggetti collegati mancanti si leggono a gruppi, una query per classe.
        void ResolveReferences(List<Tuple<XPBaseObject, Column, object>> references)
        {
            foreach (var group in references.Where(r => r.Item3 != null).GroupBy(r => ClassMap.Get(r.Item2.RefType).Root))
            {
                ClassMap target = Persistent(group.First().Item2.RefType);
                var missing = group.Select(r => ClassMap.ToDb(ClassMap.ToClr(r.Item3, r.Item2.DbType)))
                    .Where(k => Cached(target.Identity(new[] { k })) == null).Distinct().ToList();
                for (int i = 0; i < missing.Count; i += 500)
                    Load(target, new InOperator(new OperandProperty(target.KeyColumns[0].PropertyPath), missing.Skip(i).Take(500).ToList()), null, 0);
            }
            foreach (var r in references)
            {
                object value = null;
                if (r.Item3 != null)
                {
                    ClassMap target = ClassMap.Get(r.Item2.RefType);
                    value = Cached(target.Identity(new[] { ClassMap.ToDb(ClassMap.ToClr(r.Item3, r.Item2.DbType)) }));
                    if (value != null && !r.Item2.RefType.IsInstanceOfType(value)) value = null;
                }
                r.Item1.BeginLoading();
                try { r.Item2.Set(r.Item1, value); }
                finally { r.Item1.EndLoading(); }
            }
        }

        internal void Reload(XPBaseObject obj)
        {
            if (obj.IsNewObject || obj.IsDeleted) return;
            var map = ClassMap.Get(obj.GetType());
            Load(map, KeyCriteria(map, map.KeyDbValues(obj)), null, 1, true);
        }
        #endregion

        #region Scrittura
        public void Save(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (obj.IsDeleted) return;
            obj.RaiseSaving();
            var map = Persistent(obj.GetType());
            bool wasNew = obj.IsNewObject;
            object oldLock = obj.LockValue;
            lock (sync)
            {
                if (wasNew) Insert(map, obj);
                else Update(map, obj);
            }
            OnRollback(() => { obj.LockValue = oldLock; if (wasNew) { Forget(map, obj); obj.IsNewObject = true; } });
            FlushLinks(obj);
        }

        void Insert(ClassMap map, XPBaseObject obj)
        {
            Column key = map.KeyColumns[0];
            bool identity = map.AutoGenerate && map.KeyColumns.Count == 1 && key.Type != typeof(Guid);
            obj.BeginLoading();
            try { if (map.AutoGenerate && key.Type == typeof(Guid) && Equals(key.Get(obj), Guid.Empty)) key.Set(obj, Guid.NewGuid()); }
            finally { obj.EndLoading(); }
            foreach (var level in map.Chain)
            {
                var q = new SqlQuery(map);
                var names = new List<string>();
                var values = new List<string>();
                foreach (var c in (identity && level == map.Root ? new List<Column>() : map.KeyColumns).Concat(level.OwnColumns))
                {
                    names.Add(SqlQuery.Quote(c.Name));
                    values.Add(q.Param(c.GetDbValue(obj)));
                }
                if (level == map.Root && map.Locking) { names.Add(SqlQuery.Quote(ClassMap.LockColumn)); values.Add(q.Param(0)); }
                string sql = "INSERT INTO " + SqlQuery.Quote(level.Table) + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")";
                if (!(identity && level == map.Root)) { Execute(sql, q.Parameters); continue; }
                object id = ClassMap.ToClr(Scalar(sql + "; SELECT SCOPE_IDENTITY()", q.Parameters), key.Type);
                obj.BeginLoading();
                try { key.Set(obj, id); }
                finally { obj.EndLoading(); }
            }
            obj.IsNewObject = false;
            obj.LockValue = map.Locking ? (object)0 : null;
            Remember(map, obj);
        }

        string KeyWhere(ClassMap map, SqlQuery q, XPBaseObject obj)
        {
            return string.Join(" AND ", map.KeyColumns.Select(c => SqlQuery.Quote(c.Name) + " = " + q.Param(c.GetDbValue(obj))));
        }

        string LockWhere(SqlQuery q, XPBaseObject obj)
        {
            return obj.LockValue == null ? " AND " + SqlQuery.Quote(ClassMap.LockColumn) + " IS NULL"
                : " AND " + SqlQuery.Quote(ClassMap.LockColumn) + " = " + q.Param(obj.LockValue);
        }

        void Update(ClassMap map, XPBaseObject obj)
        {
            object newLock = obj.LockValue == null ? 1 : Convert.ToInt32(obj.LockValue) + 1;
            foreach (var level in map.Chain)
            {
                var q = new SqlQuery(map);
                var sets = level.OwnColumns.Select(c => SqlQuery.Quote(c.Name) + " = " + q.Param(c.GetDbValue(obj))).ToList();
                bool locked = level == map.Root && map.Locking;
                if (locked) sets.Add(SqlQuery.Quote(ClassMap.LockColumn) + " = " + q.Param(newLock));
                if (sets.Count == 0) continue;
                string sql = "UPDATE " + SqlQuery.Quote(level.Table) + " SET " + string.Join(", ", sets) + " WHERE " + KeyWhere(map, q, obj)
                    + (locked ? LockWhere(q, obj) : "");
                if (Execute(sql, q.Parameters) == 0 && locked) throw new LockingException();
            }
            if (map.Locking) obj.LockValue = newLock;
        }

        public void Delete(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (obj.IsDeleted) return;
            var map = Persistent(obj.GetType());
            if (!obj.IsNewObject)
            {
                lock (sync)
                {
                    foreach (var p in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        if (typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType) && p.IsDefined(typeof(AssociationAttribute), true)
                            && ManyToMany(map, p.Name) is Assoc a)
                        {
                            var lq = new SqlQuery(map);
                            Execute("DELETE FROM " + SqlQuery.Quote(a.LinkTable) + " WHERE " + SqlQuery.Quote(a.OwnerColumn) + " = " + lq.Param(obj), lq.Parameters);
                        }
                    for (int i = map.Chain.Count - 1; i >= 0; i--)
                    {
                        var level = map.Chain[i];
                        var q = new SqlQuery(map);
                        bool locked = i == 0 && map.Locking;
                        string sql = "DELETE FROM " + SqlQuery.Quote(level.Table) + " WHERE " + KeyWhere(map, q, obj) + (locked ? LockWhere(q, obj) : "");
                        if (Execute(sql, q.Parameters) == 0 && locked) throw new LockingException();
                    }
                }
                Forget(map, obj);
                OnRollback(() => { obj.IsDeleted = false; Remember(map, obj); });
            }
            obj.IsDeleted = true;
            foreach (var c in LiveCollections()) c.ObjectDeleted(obj);
        }
        #endregion

        static Assoc ManyToMany(ClassMap map, string property)
        {
            try { return map.GetAssociation(property) is Assoc a && a.IsManyToMany ? a : null; }
            catch (InvalidOperationException) { return null; }
        }

        #region Collezioni e collegamenti molti-a-molti
        internal void Register(XPBaseCollection collection)
        {
            lock (collections)
            {
                collections.RemoveAll(w => !w.IsAlive);
                collections.Add(new WeakReference(collection));
            }
        }

        List<XPBaseCollection> LiveCollections()
        {
            lock (collections) return collections.Select(w => w.Target as XPBaseCollection).Where(c => c != null).ToList();
        }

        /// <summary>Collegamento aggiunto o tolto in una collezione molti-a-molti: scritto al salvataggio.</summary>
        internal void ChangeLink(Assoc assoc, XPBaseObject owner, XPBaseObject element, bool add)
        {
            lock (pendingLinks) pendingLinks.Add(Tuple.Create(assoc, owner, element, add));
        }

        void FlushLinks(XPBaseObject saved)
        {
            List<Tuple<Assoc, XPBaseObject, XPBaseObject, bool>> ready;
            lock (pendingLinks)
            {
                ready = pendingLinks.Where(l => (l.Item2 == saved || l.Item3 == saved) && !l.Item2.IsNewObject && !l.Item3.IsNewObject).ToList();
                pendingLinks.RemoveAll(ready.Contains);
            }
            foreach (var l in ready)
            {
                var q = new SqlQuery(ClassMap.Get(l.Item2.GetType()));
                string owner = q.Param(l.Item2), element = q.Param(l.Item3);
                string table = SqlQuery.Quote(l.Item1.LinkTable), oc = SqlQuery.Quote(l.Item1.OwnerColumn), ec = SqlQuery.Quote(l.Item1.ElementColumn);
                Execute(l.Item4
                    ? "INSERT INTO " + table + " (" + oc + ", " + ec + ") VALUES (" + owner + ", " + element + ")"
                    : "DELETE FROM " + table + " WHERE " + oc + " = " + owner + " AND " + ec + " = " + element, q.Parameters);
            }
        }
        #endregion
    }
}
