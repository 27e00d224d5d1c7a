// Sostituisce le collezioni di XPO (DevExpress.Xpo: XPBaseCollection, XPCollection, XPCollection<T>,
// SortProperty, SortingCollection). Una collezione legge i suoi oggetti alla prima richiesta: dal
// database (classe, Criteria, Sorting, TopReturnedObjects), da un'altra collezione filtrata in memoria,
// da un elenco di oggetti, o dalle righe collegate al proprietario di un'associazione. Filter e Sorting
// cambiati dopo la lettura lavorano in memoria. Le griglie la vedono come IBindingList/ITypedList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction) : this(new OperandProperty(propertyName), direction) { }
        public SortProperty(CriteriaOperator property, SortingDirection direction) { Property = property; Direction = direction; }

        public CriteriaOperator Property { get; set; }
        public SortingDirection Direction { get; set; }

        public string PropertyName
        {
            get { return (Property as OperandProperty)?.PropertyName ?? CriteriaOperator.ToString(Property); }
            set { Property = new OperandProperty(value); }
        }
    }

    public class SortingCollection : Collection<SortProperty>
    {
        public SortingCollection() { }
        public SortingCollection(params SortProperty[] sortProperties) { if (sortProperties != null) foreach (var s in sortProperties) Add(s); }

        internal event EventHandler Changed;

        protected override void InsertItem(int index, SortProperty item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, SortProperty item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Ordina in memoria secondo le proprietà dell'elenco (ordinamento stabile).</summary>
        internal List<T> Apply<T>(IEnumerable<T> items)
        {
            if (Count == 0) return items.ToList();
            IOrderedEnumerable<T> sorted = null;
            foreach (var s in this)
            {
                var eval = new ExpressionEvaluator(null, s.Property);
                Func<T, object> key = o => eval.Evaluate(o);
                var comparer = Comparer<object>.Create(ExpressionEvaluator.Compare);
                bool desc = s.Direction == SortingDirection.Descending;
                sorted = sorted == null ? (desc ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer))
                    : (desc ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            return sorted.ToList();
        }
    }

    public abstract class XPBaseCollection : IBindingList, ITypedList, IDisposable
    {
        readonly Session session;
        readonly Type objectType;
        readonly XPBaseCollection original;
        readonly IEnumerable fixedObjects;
        CriteriaOperator criteria, filter;
        SortingCollection sorting;
        XPBaseObject owner;
        Assoc association;
        List<object> all = new List<object>(), shown = new List<object>();
        bool loaded;

        protected XPBaseCollection(Session session, Type objectType, CriteriaOperator criteria, SortProperty[] sortProperties)
        {
            this.session = session ?? Session.DefaultSession;
            this.objectType = objectType;
            this.criteria = criteria;
            Sorting = new SortingCollection(sortProperties);
            this.session.Register(this);
        }

        protected XPBaseCollection(XPBaseCollection originalCollection, CriteriaOperator filter, Type objectType)
            : this(originalCollection.Session, objectType ?? originalCollection.ObjectType, filter, null)
        {
            original = originalCollection;
        }

        protected XPBaseCollection(Session session, Type objectType, IEnumerable objects) : this(session, objectType, null, null)
        {
            fixedObjects = objects;
        }

        public event ListChangedEventHandler ListChanged;

        public Session Session => session;
        public Type ObjectType => objectType;

        /// <summary>Criterio di lettura: cambiarlo fa rileggere la collezione alla prossima richiesta.</summary>
        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; loaded = false; Changed(ListChangedType.Reset, -1); }
        }

        /// <summary>Filtro in memoria sugli oggetti già letti.</summary>
        public CriteriaOperator Filter
        {
            get { return filter; }
            set { filter = value; if (loaded) { ApplyView(); Changed(ListChangedType.Reset, -1); } }
        }

        public SortingCollection Sorting
        {
            get { return sorting; }
            set
            {
                if (sorting != null) sorting.Changed -= SortingChanged;
                sorting = value ?? new SortingCollection();
                sorting.Changed += SortingChanged;
                SortingChanged(sorting, EventArgs.Empty);
            }
        }

        public int TopReturnedObjects { get; set; }

        internal void SetOwner(XPBaseObject owner, Assoc association)
        {
            this.owner = owner;
            this.association = association;
        }

        void SortingChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            all = sorting.Apply(all);
            ApplyView();
            Changed(ListChangedType.Reset, -1);
        }

        public void Load()
        {
            if (!loaded) Reload();
        }

        public void Reload()
        {
            all = Fetch();
            loaded = true;
            ApplyView();
            Changed(ListChangedType.Reset, -1);
        }

        List<object> Fetch()
        {
            if (original != null)
            {
                var eval = new ExpressionEvaluator(null, criteria);
                return sorting.Apply(original.Items().Where(eval.Fit));
            }
            if (fixedObjects != null) return sorting.Apply(fixedObjects.Cast<object>());
            if (objectType == null) return new List<object>();
            var map = ClassMap.Get(objectType);
            CriteriaOperator where = criteria;
            if (owner != null)
            {
                if (owner.IsNewObject) return new List<object>();
                CriteriaOperator link = association.IsManyToMany
                    ? new LinkOperator { Association = association, Owner = owner }
                    : (CriteriaOperator)new BinaryOperator(association.RefPath, owner);
                where = ReferenceEquals(criteria, null) ? link : new GroupOperator(GroupOperatorType.And, link, criteria);
            }
            return session.Load(map, where, sorting.Count > 0 ? sorting : null, TopReturnedObjects).Cast<object>().ToList();
        }

        void ApplyView()
        {
            var eval = new ExpressionEvaluator(null, filter);
            shown = ReferenceEquals(filter, null) ? new List<object>(all) : all.Where(eval.Fit).ToList();
        }

        internal List<object> Items()
        {
            Load();
            return shown;
        }

        void Changed(ListChangedType type, int index)
        {
            ListChanged?.Invoke(this, new ListChangedEventArgs(type, index));
        }

        internal void ObjectDeleted(XPBaseObject obj)
        {
            if (!loaded || !all.Contains(obj)) return;
            all.Remove(obj);
            shown.Remove(obj);
            Changed(ListChangedType.Reset, -1);
        }

        public int Count => Items().Count;

        public object this[int index]
        {
            get { return Items()[index]; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Aggiunge l'oggetto. In un'associazione uno-a-molti imposta il riferimento al proprietario;
        /// in una molti-a-molti il collegamento è scritto quando si salva uno dei due oggetti.
        /// </summary>
        public int Add(object newObject)
        {
            Load();
            if (all.Contains(newObject)) return shown.IndexOf(newObject);
            all.Add(newObject);
            shown.Add(newObject);
            if (owner != null && association.IsManyToMany) session.ChangeLink(association, owner, (XPBaseObject)newObject, true);
            else if (owner != null) SetReference(newObject, owner);
            Changed(ListChangedType.ItemAdded, shown.Count - 1);
            return shown.Count - 1;
        }

        public void Remove(object theObject)
        {
            Load();
            int index = shown.IndexOf(theObject);
            if (!all.Remove(theObject)) return;
            shown.Remove(theObject);
            if (owner != null && association.IsManyToMany) session.ChangeLink(association, owner, (XPBaseObject)theObject, false);
            else if (owner != null) SetReference(theObject, null);
            Changed(index < 0 ? ListChangedType.Reset : ListChangedType.ItemDeleted, index);
        }

        void SetReference(object element, XPBaseObject value)
        {
            var column = ClassMap.Get(element.GetType()).Members.Values.SelectMany(m => m.Columns).First(c => c.PropertyPath == association.RefPath);
            column.Set(element, value);
        }

        public IEnumerator GetEnumerator() => Items().ToList().GetEnumerator();

        public void Dispose() { }

        #region IList, IBindingList, ITypedList
        public bool Contains(object value) => Items().Contains(value);
        public int IndexOf(object value) => Items().IndexOf(value);
        public void Clear() { Load(); foreach (var o in shown.ToList()) Remove(o); }
        public void RemoveAt(int index) => Remove(this[index]);
        void IList.Insert(int index, object value) => Add(value);
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public void CopyTo(Array array, int index) => ((ICollection)Items()).CopyTo(array, index);
        public bool IsSynchronized => false;
        public object SyncRoot => this;
        public bool AllowEdit => true;
        public bool AllowNew => false;
        public bool AllowRemove => true;
        public bool SupportsChangeNotification => true;
        public bool SupportsSearching => false;
        public bool SupportsSorting => false;
        public bool IsSorted => false;
        public PropertyDescriptor SortProperty => null;
        public ListSortDirection SortDirection => ListSortDirection.Ascending;
        public object AddNew() => throw new NotSupportedException();
        public void AddIndex(PropertyDescriptor property) { }
        public void RemoveIndex(PropertyDescriptor property) { }
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
        public void RemoveSort() { }
        public int Find(PropertyDescriptor property, object key) => throw new NotSupportedException();

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return objectType == null ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(objectType);
        }

        public string GetListName(PropertyDescriptor[] listAccessors) => objectType?.Name ?? string.Empty;
        #endregion
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection() : base(Session.DefaultSession, null, null, null) { }
        public XPCollection(Session session, Type objType) : base(session, objType, null, null) { }
        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, objType, theCriteria, sortProperties) { }
        public XPCollection(XPBaseCollection originalCollection) : base(originalCollection, null, null) { }
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T> where T : class
    {
        public XPCollection(Session session) : base(session, typeof(T), null, null) { }
        public XPCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, typeof(T), theCriteria, sortProperties) { }
        public XPCollection(XPBaseCollection originalCollection, CriteriaOperator filter) : base(originalCollection, filter, typeof(T)) { }
        public XPCollection(Session session, IEnumerable originalCollection) : base(session, typeof(T), originalCollection) { }

        public new T this[int index] => (T)base[index];

        public new IEnumerator<T> GetEnumerator() => Items().Cast<T>().ToList().GetEnumerator();
    }
}
