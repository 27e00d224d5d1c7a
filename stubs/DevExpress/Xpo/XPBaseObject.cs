// Sostituisce XPBaseObject di XPO (DevExpress.Xpo): base degli oggetti persistenti, con la sessione,
// Save/Delete/Reload, le collezioni delle associazioni (GetCollection), i valori tenuti da
// GetPropertyValue/SetPropertyValue con la notifica OnChanged, OnSaving prima del salvataggio e
// BeginEdit/CancelEdit/EndEdit (IEditableObject) per annullare le modifiche; come la base vera si
// descrive da sé (ICustomTypeDescriptor) con le proprietà della sua classe.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Xpo
{
    [NonPersistent]
    public abstract class XPBaseObject : IEditableObject, INotifyPropertyChanged, ICustomTypeDescriptor
    {
        Session session;
        int loading;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        List<KeyValuePair<Column, object>> editCopy;

        protected XPBaseObject() : this(Session.DefaultSession) { }

        protected XPBaseObject(Session session)
        {
            this.session = session ?? Session.DefaultSession;
            if (!Session.IsLoading)
            {
                IsNewObject = true;
                AfterConstruction();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Session Session => session;
        public bool IsDeleted { get; internal set; }
        internal bool IsLoading => loading > 0;
        internal bool IsNewObject { get; set; }
        internal object LockValue { get; set; }

        internal void SetSession(Session s) { session = s; }
        internal void BeginLoading() { loading++; }
        internal void EndLoading() { loading--; }

        public virtual void AfterConstruction() { }

        protected virtual void OnSaving() { }
        internal void RaiseSaving() { OnSaving(); }

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Save() { session.Save(this); }

        public void Delete() { session.Delete(this); }

        /// <summary>Rilegge dal database i valori dell'oggetto.</summary>
        public void Reload() { session.Reload(this); }

        protected T GetPropertyValue<T>(string propertyName)
        {
            return values.TryGetValue(propertyName, out object v) && v is T t ? t : default(T);
        }

        protected bool SetPropertyValue<T>(string propertyName, T newValue)
        {
            values.TryGetValue(propertyName, out object old);
            if (Equals(old, newValue) && (old != null || values.ContainsKey(propertyName))) return false;
            values[propertyName] = newValue;
            if (!IsLoading) OnChanged(propertyName, old, newValue);
            return true;
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (Equals(propertyValueHolder, newValue)) return false;
            T old = propertyValueHolder;
            propertyValueHolder = newValue;
            if (!IsLoading) OnChanged(propertyName, old, newValue);
            return true;
        }

        protected XPCollection GetCollection(string propertyName)
        {
            return (XPCollection)Collection(propertyName, () => new XPCollection(session, ClassMap.Get(GetType()).GetAssociation(propertyName).ElementType));
        }

        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            return (XPCollection<T>)Collection(propertyName, () => new XPCollection<T>(session));
        }

        // La collezione di un'associazione si crea una volta sola e si legge alla prima richiesta.
        XPBaseCollection Collection(string propertyName, Func<XPBaseCollection> create)
        {
            lock (collections)
            {
                if (collections.TryGetValue(propertyName, out var c)) return c;
                c = create();
                c.SetOwner(this, ClassMap.Get(GetType()).GetAssociation(propertyName));
                return collections[propertyName] = c;
            }
        }

        #region IEditableObject
        public void BeginEdit()
        {
            var map = ClassMap.Get(GetType());
            editCopy = map.Members.Values.SelectMany(m => m.Columns).Select(c => new KeyValuePair<Column, object>(c, c.Get(this))).ToList();
        }

        /// <summary>Riporta i membri persistenti ai valori che avevano a BeginEdit.</summary>
        public void CancelEdit()
        {
            var copy = editCopy;
            editCopy = null;
            if (copy == null) return;
            BeginLoading();
            try { foreach (var kv in copy) kv.Key.Set(this, kv.Value); }
            finally { EndLoading(); }
        }

        public void EndEdit() { editCopy = null; }
        #endregion

        #region ICustomTypeDescriptor
        AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(this, true);
        string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName(this, true);
        string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName(this, true);
        TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(this, true);
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => TypeDescriptor.GetDefaultProperty(this, true);
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents(this, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => TypeDescriptor.GetProperties(this, true);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => TypeDescriptor.GetProperties(this, attributes, true);
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
        #endregion
    }
}
