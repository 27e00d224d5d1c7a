// Sostituisce XPView, ViewProperty e ViewRecord di XPO (DevExpress.Xpo): una vista legge dalla tabella
// mappata solo le proprietà richieste (con raggruppamento e ordinamento), alla prima richiesta; ogni
// riga è un ViewRecord letto per posizione o per nome. Le griglie vedono le proprietà della vista come
// colonne (ITypedList e descrittori del record).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class ViewProperty
    {
        public ViewProperty() { }

        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name;
            Sorting = sorting;
            Property = property;
            Group = group;
            Fetch = fetch;
        }

        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch)
            : this(name, sorting, CriteriaOperator.Parse(property), group, fetch) { }

        public string Name { get; set; }
        public SortDirection Sorting { get; set; }
        public CriteriaOperator Property { get; set; }
        public bool Group { get; set; }
        public bool Fetch { get; set; }
    }

    public class ViewPropertiesCollection : Collection<ViewProperty>
    {
        public void AddRange(params ViewProperty[] properties)
        {
            foreach (var p in properties) Add(p);
        }
    }

    public class ViewRecord : CustomTypeDescriptor
    {
        readonly XPView view;
        readonly object[] values;
        readonly object[] key;

        internal ViewRecord(XPView view, object[] values, object[] key)
        {
            this.view = view;
            this.values = values;
            this.key = key;
        }

        public XPView View => view;

        public object this[int index] => values[index];

        public object this[string name]
        {
            get
            {
                int i = view.IndexOf(name);
                return i < 0 ? null : values[i];
            }
        }

        /// <summary>L'oggetto persistente della riga (null se la vista raggruppa).</summary>
        public object GetObject()
        {
            return key == null ? null : view.Session.GetObjectByDbKey(ClassMap.Get(view.ObjectType), key);
        }

        public override PropertyDescriptorCollection GetProperties() => view.GetItemProperties(null);
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => GetProperties();
    }

    public class XPView : IBindingList, ITypedList
    {
        readonly Session session;
        readonly Type objectType;
        CriteriaOperator criteria;
        List<ViewRecord> records;
        PropertyDescriptorCollection descriptors;

        public XPView(Session session, Type objType)
        {
            this.session = session;
            objectType = objType;
            Properties = new ViewPropertiesCollection();
        }

        public event ListChangedEventHandler ListChanged;

        public Session Session => session;
        public Type ObjectType => objectType;
        public ViewPropertiesCollection Properties { get; }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; Reset(); }
        }

        public string CriteriaString
        {
            get { return CriteriaOperator.ToString(criteria); }
            set { Criteria = CriteriaOperator.Parse(value); }
        }

        internal int IndexOf(string name)
        {
            for (int i = 0; i < Properties.Count; i++)
                if (Properties[i].Name == name) return i;
            return -1;
        }

        void Reset()
        {
            records = null;
            descriptors = null;
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void Reload()
        {
            Reset();
            records = Fetch();
        }

        List<ViewRecord> Records => records ?? (records = Fetch());

        // Colonna mappata di ogni proprietà della vista (null se la proprietà è un'espressione).
        List<Column> Columns(SqlQuery q, List<string> exprs)
        {
            var columns = new List<Column>();
            foreach (var p in Properties)
            {
                Column c = null;
                exprs.Add(p.Property is OperandProperty op ? q.Resolve(op.PropertyName, out c) : q.Expr(p.Property));
                columns.Add(c);
            }
            return columns;
        }

        List<ViewRecord> Fetch()
        {
            var map = ClassMap.Get(objectType);
            var q = new SqlQuery(map);
            var exprs = new List<string>();
            List<Column> columns = Columns(q, exprs);
            bool grouped = Properties.Any(p => p.Group);
            int keyStart = exprs.Count;
            var select = new List<string>(exprs);
            if (!grouped && map.KeyMember != null) select.AddRange(map.KeyColumns.Select(k => "N0." + SqlQuery.Quote(k.Name)));
            var sort = new SortingCollection(Properties.Where(p => p.Sorting != SortDirection.None)
                .Select(p => new SortProperty(p.Property, p.Sorting == SortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending))
                .ToArray());
            var groupBy = grouped ? Properties.Select((p, i) => p.Group ? exprs[i] : null).Where(e => e != null).ToList() : null;
            var result = new List<ViewRecord>();
            foreach (var row in session.Query(q.Select(select, criteria, sort, 0, groupBy), q.Parameters))
            {
                var values = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    object v = row[i];
                    Column c = columns[i];
                    if (v is DBNull) v = null;
                    else if (c != null && c.IsReference) v = session.GetObjectByDbKey(ClassMap.Get(c.RefType), new[] { ClassMap.ToDb(ClassMap.ToClr(v, c.DbType)) });
                    else if (c != null) v = ClassMap.ToClr(v, c.Type);
                    values[i] = v;
                }
                object[] key = select.Count > keyStart ? map.KeyColumns.Select((k, i) => ClassMap.ToDb(ClassMap.ToClr(row[keyStart + i], k.DbType))).ToArray() : null;
                result.Add(new ViewRecord(this, values, key));
            }
            return result;
        }

        public int Count => Records.Count;

        public ViewRecord this[int index] => Records[index];

        public IEnumerator GetEnumerator() => Records.ToList().GetEnumerator();

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (descriptors != null) return descriptors;
            var columns = Columns(new SqlQuery(ClassMap.Get(objectType)), new List<string>());
            var list = Properties.Select((p, i) => (PropertyDescriptor)new RecordDescriptor(p.Name, i,
                columns[i] == null ? typeof(object) : columns[i].IsReference ? columns[i].RefType : columns[i].Type));
            return descriptors = new PropertyDescriptorCollection(list.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors) => objectType.Name;

        sealed class RecordDescriptor : PropertyDescriptor
        {
            readonly int index;
            readonly Type type;
            public RecordDescriptor(string name, int index, Type type) : base(name, null) { this.index = index; this.type = type; }
            public override Type ComponentType => typeof(ViewRecord);
            public override bool IsReadOnly => true;
            public override Type PropertyType => type;
            public override object GetValue(object component) => ((ViewRecord)component)[index];
            public override void SetValue(object component, object value) => throw new NotSupportedException();
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }

        #region IList, IBindingList
        object IList.this[int index] { get { return Records[index]; } set { throw new NotSupportedException(); } }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => Records.Contains(value);
        int IList.IndexOf(object value) => Records.IndexOf((ViewRecord)value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool IList.IsReadOnly => true;
        bool IList.IsFixedSize => true;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Records).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        bool IBindingList.AllowEdit => false;
        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowRemove => false;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        object IBindingList.AddNew() => throw new NotSupportedException();
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
        void IBindingList.RemoveSort() { }
        int IBindingList.Find(PropertyDescriptor property, object key) => throw new NotSupportedException();
        #endregion
    }
}
