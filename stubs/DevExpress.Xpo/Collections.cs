// Stand-in for DevExpress XPO (DevExpress.Xpo), written for this project: collections of persistent
// objects (queries, association ends, filtered copies), read on first use.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public abstract class XPBaseCollection : IList, IDisposable
    {
        private readonly List<object> items = new List<object>();
        private readonly HashSet<object> itemSet = new HashSet<object>();
        private bool loaded;
        private int deletionStamp;
        private readonly Session session;
        private readonly Type objectType;
        private readonly CriteriaOperator criteria;
        private readonly PersistentBase owner;
        private readonly XPMemberInfo member;
        private readonly XPBaseCollection source;

        /// <summary>All stored objects of the class that fit the criteria.</summary>
        protected XPBaseCollection(Session session, Type objectType, CriteriaOperator criteria)
        {
            this.session = session ?? Session.DefaultSession;
            this.objectType = objectType;
            this.criteria = criteria;
        }

        /// <summary>The collection end of an association of the owner.</summary>
        protected XPBaseCollection(Session session, object owner, XPMemberInfo member)
        {
            this.owner = (PersistentBase)owner;
            this.session = session ?? this.owner.Session;
            this.member = member;
            objectType = member.CollectionElementType ?? typeof(object);
        }

        /// <summary>The objects of another collection that fit the criteria.</summary>
        protected XPBaseCollection(XPBaseCollection source, CriteriaOperator criteria, Type objectType)
        {
            this.source = source;
            session = source.Session;
            this.objectType = objectType;
            this.criteria = criteria;
        }

        public Session Session { get { return session; } }
        internal XPMemberInfo Member { get { return member; } }
        internal bool IsLoaded { get { return loaded; } }

        private void EnsureLoaded()
        {
            if (!loaded)
            {
                items.Clear();
                itemSet.Clear();
                IEnumerable found;
                if (member != null)
                    found = session.LoadAssociation(owner, member);
                else if (source != null)
                    found = FilterSource();
                else
                    found = session.Query(objectType, criteria, false);
                foreach (object o in found)
                    if (itemSet.Add(o)) items.Add(o);
                loaded = true;
                deletionStamp = session.DeletionStamp;
            }
            else if (deletionStamp != session.DeletionStamp)
            {
                deletionStamp = session.DeletionStamp;
                items.RemoveAll(o => o is PersistentBase && ((PersistentBase)o).IsDeleted && itemSet.Remove(o));
            }
        }

        private List<object> FilterSource()
        {
            List<object> result = new List<object>();
            foreach (object o in source)
            {
                PersistentBase p = o as PersistentBase;
                if (criteria == null || (p != null && criteria.Fit(path => CriteriaValues.OfObject(p, path)))) result.Add(o);
            }
            return result;
        }

        internal List<PersistentBase> Items()
        {
            EnsureLoaded();
            List<PersistentBase> result = new List<PersistentBase>();
            foreach (object o in items)
                if (o is PersistentBase) result.Add((PersistentBase)o);
            return result;
        }

        internal void InternalAdd(object o)
        {
            if (loaded && itemSet.Add(o)) items.Add(o);
        }

        internal void InternalRemove(object o)
        {
            if (loaded && itemSet.Remove(o)) items.Remove(o);
        }

        public int Count
        {
            get
            {
                EnsureLoaded();
                return items.Count;
            }
        }

        public object this[int index]
        {
            get
            {
                EnsureLoaded();
                return items[index];
            }
            set { throw new NotSupportedException(); }
        }

        /// <summary>Adds the object; for an association it also sets the other end (the reference, or the other collection).</summary>
        public int BaseAdd(object newObject)
        {
            EnsureLoaded();
            PersistentBase o = newObject as PersistentBase;
            if (member != null && o != null)
            {
                XPMemberInfo partner = member.Partner;
                if (member.IsManyToMany)
                {
                    if (!itemSet.Contains(o))
                    {
                        session.SetPendingLink(member, owner, o, true);
                        if (partner != null)
                        {
                            XPBaseCollection back = o.LoadedCollection(partner);
                            if (back != null) back.InternalAdd(owner);
                        }
                    }
                }
                else
                {
                    XPMemberInfo reference = o.ClassInfo.GetMember(partner.Name);
                    if (!ReferenceEquals(reference.GetValue(o), owner)) reference.SetValue(o, owner);
                    o.SyncReference(reference);
                }
            }
            InternalAdd(newObject);
            return items.IndexOf(newObject);
        }

        /// <summary>Removes the object; for an association it also clears the other end.</summary>
        public bool BaseRemove(object theObject)
        {
            EnsureLoaded();
            if (!itemSet.Contains(theObject)) return false;
            PersistentBase o = theObject as PersistentBase;
            if (member != null && o != null)
            {
                XPMemberInfo partner = member.Partner;
                if (member.IsManyToMany)
                {
                    session.SetPendingLink(member, owner, o, false);
                    if (partner != null)
                    {
                        XPBaseCollection back = o.LoadedCollection(partner);
                        if (back != null) back.InternalRemove(owner);
                    }
                }
                else
                {
                    XPMemberInfo reference = o.ClassInfo.GetMember(partner.Name);
                    if (ReferenceEquals(reference.GetValue(o), owner)) reference.SetValue(o, null);
                    o.SyncReference(reference);
                }
            }
            InternalRemove(theObject);
            return true;
        }

        public int BaseIndexOf(object theObject)
        {
            EnsureLoaded();
            return items.IndexOf(theObject);
        }

        public int Add(object newObject)
        {
            return BaseAdd(newObject);
        }

        public void Remove(object theObject)
        {
            BaseRemove(theObject);
        }

        public int IndexOf(object theObject)
        {
            return BaseIndexOf(theObject);
        }

        public bool Contains(object theObject)
        {
            EnsureLoaded();
            return itemSet.Contains(theObject);
        }

        /// <summary>Reads the collection again on next use.</summary>
        public void Reload()
        {
            loaded = false;
        }

        public IEnumerator GetEnumerator()
        {
            EnsureLoaded();
            return items.ToArray().GetEnumerator();
        }

        void IList.Insert(int index, object value)
        {
            BaseAdd(value);
        }

        void IList.RemoveAt(int index)
        {
            BaseRemove(this[index]);
        }

        void IList.Clear()
        {
            foreach (object o in items.ToArray()) BaseRemove(o);
        }

        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }

        void ICollection.CopyTo(Array array, int index)
        {
            EnsureLoaded();
            ((ICollection)items).CopyTo(array, index);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Objects of one class, optionally filtered, or the collection end of an association.</summary>
    public class XPCollection : XPBaseCollection
    {
        public XPCollection(Session session, Type objType)
            : base(session, objType, null)
        {
        }

        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria)
            : base(session, objType, theCriteria)
        {
        }

        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
        }
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T>
    {
        public XPCollection(Session session)
            : base(session, typeof(T), null)
        {
        }

        public XPCollection(Session session, CriteriaOperator theCriteria)
            : base(session, typeof(T), theCriteria)
        {
        }

        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
        }

        /// <summary>The objects of the source collection that fit the criteria.</summary>
        public XPCollection(XPBaseCollection originalCollection, CriteriaOperator filter)
            : base(originalCollection, filter, typeof(T))
        {
        }

        public new T this[int index] { get { return (T)base[index]; } }

        public void Add(T newObject)
        {
            BaseAdd(newObject);
        }

        public void AddRange(IEnumerable<T> newObjects)
        {
            foreach (T o in new List<T>(newObjects)) BaseAdd(o);
        }

        public int IndexOf(T theObject)
        {
            return BaseIndexOf(theObject);
        }

        public new IEnumerator<T> GetEnumerator()
        {
            foreach (object o in (IEnumerable)this) yield return (T)o;
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
