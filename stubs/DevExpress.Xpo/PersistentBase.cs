// Stand-in for DevExpress XPO (DevExpress.Xpo), written for this project: persistent objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>Common view of persistent objects.</summary>
    public interface IXPSimpleObject
    {
        XPClassInfo ClassInfo { get; }
        Session Session { get; }
    }

    /// <summary>A persistent object bound to a session.</summary>
    public abstract class PersistentBase : IXPSimpleObject
    {
        [ThreadStatic] private static Session constructingSession;
        [ThreadStatic] private static bool constructingForLoad;

        private readonly Session session;
        private Dictionary<string, object> delayedValues;
        private Dictionary<string, XPBaseCollection> collections;
        private Dictionary<string, object> syncedReferences;

        internal int Key = -1;
        internal bool loading;
        internal bool saving;
        internal bool deleted;

        internal static void PrepareConstruction(Session session, bool forLoad)
        {
            constructingSession = session;
            constructingForLoad = forLoad;
        }

        protected PersistentBase()
            : this(null)
        {
        }

        protected PersistentBase(Session session)
        {
            bool forLoad = false;
            if (session == null) session = constructingSession ?? Session.DefaultSession;
            if (constructingSession == session)
            {
                forLoad = constructingForLoad;
                PrepareConstruction(null, false);
            }
            this.session = session;
            if (!forLoad)
            {
                session.RegisterNew(this);
                AfterConstruction();
            }
        }

        public Session Session { get { return session; } }
        public XPClassInfo ClassInfo { get { return XPClassInfo.Get(GetType()); } }
        public bool IsLoading { get { return loading; } }
        public bool IsSaving { get { return saving; } }
        public bool IsDeleted { get { return deleted; } }

        /// <summary>Called after an object is created in code (not when it is loaded).</summary>
        public virtual void AfterConstruction()
        {
        }

        protected internal virtual void OnLoaded()
        {
        }

        protected internal virtual void OnSaving()
        {
        }

        protected internal virtual void OnSaved()
        {
        }

        public virtual void Save()
        {
            session.Save(this);
        }

        public virtual void Delete()
        {
            session.Delete(this);
        }

        public virtual void Reload()
        {
            session.Reload(this);
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            propertyValueHolder = newValue;
            OnChanged(propertyName);
            return true;
        }

        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            object value;
            if (delayedValues != null && delayedValues.TryGetValue(propertyName, out value) && value is T) return (T)value;
            return default(T);
        }

        protected bool SetDelayedPropertyValue<T>(string propertyName, T value)
        {
            if (delayedValues == null) delayedValues = new Dictionary<string, object>();
            object old;
            if (delayedValues.TryGetValue(propertyName, out old) && Equals(old, value)) return false;
            delayedValues[propertyName] = value;
            OnChanged(propertyName);
            return true;
        }

        /// <summary>Marks the object changed and keeps an association collection in step with a changed reference.</summary>
        protected void OnChanged(string propertyName)
        {
            // No Changed event is raised here, unlike XPO, whose OnChanged also notifies
            // subscribers of the object's Changed event.
            if (loading) return;
            XPMemberInfo member = ClassInfo.GetMember(propertyName);
            if (member != null && member.AssociationName != null && !member.IsAssociationList)
                SyncReference(member);
            session.MarkChanged(this);
        }

        /// <summary>The association collection of the named member; one instance per object and member.</summary>
        public XPCollection GetCollection(string propertyName)
        {
            XPMemberInfo member = CollectionMember(propertyName);
            XPBaseCollection existing;
            if (collections != null && collections.TryGetValue(member.Name, out existing)) return (XPCollection)existing;
            XPCollection collection = new XPCollection(session, this, member);
            Remember(member, collection);
            return collection;
        }

        public XPCollection<T> GetCollection<T>(string propertyName)
        {
            XPMemberInfo member = CollectionMember(propertyName);
            XPBaseCollection existing;
            if (collections != null && collections.TryGetValue(member.Name, out existing)) return (XPCollection<T>)existing;
            XPCollection<T> collection = CreateCollection<T>(member);
            Remember(member, collection);
            return collection;
        }

        /// <summary>Makes the collection object for an association member; subclasses return their own collection classes.</summary>
        protected virtual XPCollection<T> CreateCollection<T>(XPMemberInfo property)
        {
            return new XPCollection<T>(session, this, property);
        }

        private XPMemberInfo CollectionMember(string propertyName)
        {
            XPMemberInfo member = ClassInfo.GetMember(propertyName);
            if (member == null || !member.IsAssociationList)
                throw new ArgumentException("'" + propertyName + "' is not an association collection of " + GetType().FullName + ".");
            return member;
        }

        private void Remember(XPMemberInfo member, XPBaseCollection collection)
        {
            if (collections == null) collections = new Dictionary<string, XPBaseCollection>();
            collections[member.Name] = collection;
        }

        /// <summary>The collection of the member, made the way its property makes it.</summary>
        internal XPBaseCollection CollectionOf(XPMemberInfo member)
        {
            XPBaseCollection existing;
            if (collections != null && collections.TryGetValue(member.Name, out existing)) return existing;
            Type element = XPMemberInfo.GenericElementType(member.MemberType);
            if (element == null) return GetCollection(member.Name);
            MethodInfo generic = null;
            foreach (MethodInfo m in typeof(PersistentBase).GetMethods(BindingFlags.Instance | BindingFlags.Public))
                if (m.Name == "GetCollection" && m.IsGenericMethodDefinition) generic = m.MakeGenericMethod(element);
            return (XPBaseCollection)generic.Invoke(this, new object[] { member.Name });
        }

        /// <summary>The member's collection if it exists and has been read.</summary>
        internal XPBaseCollection LoadedCollection(XPMemberInfo member)
        {
            XPBaseCollection existing = null;
            if (collections != null && member != null) collections.TryGetValue(member.Name, out existing);
            return existing != null && existing.IsLoaded ? existing : null;
        }

        internal IEnumerable<XPBaseCollection> LoadedCollections()
        {
            List<XPBaseCollection> result = new List<XPBaseCollection>();
            if (collections != null)
                foreach (XPBaseCollection c in collections.Values)
                    if (c.IsLoaded) result.Add(c);
            return result;
        }

        /// <summary>Moves this object between the loaded collections of the old and new owner of a reference.</summary>
        internal void SyncReference(XPMemberInfo reference)
        {
            XPMemberInfo partner = reference.Partner;
            object current = reference.GetValue(this);
            object previous = null;
            if (syncedReferences != null) syncedReferences.TryGetValue(reference.Name, out previous);
            if (ReferenceEquals(current, previous)) return;
            if (syncedReferences == null) syncedReferences = new Dictionary<string, object>();
            syncedReferences[reference.Name] = current;
            if (partner == null || !partner.IsAssociationList) return;
            PersistentBase oldOwner = previous as PersistentBase;
            PersistentBase newOwner = current as PersistentBase;
            XPBaseCollection c;
            if (oldOwner != null && (c = oldOwner.LoadedCollection(partner)) != null) c.InternalRemove(this);
            if (newOwner != null && (c = newOwner.LoadedCollection(partner)) != null) c.InternalAdd(this);
        }

        internal void SyncAllReferences()
        {
            foreach (XPMemberInfo m in ClassInfo.PersistentProperties)
                if (m.AssociationName != null && m.ReferenceType != null) SyncReference(m);
        }

        /// <summary>Records the owner the collections already know, without moving anything.</summary>
        internal void MarkSynced(XPMemberInfo reference, object owner)
        {
            if (syncedReferences == null) syncedReferences = new Dictionary<string, object>();
            syncedReferences[reference.Name] = owner;
        }
    }

    /// <summary>Persistent object with an integer key Oid, given when it is first saved.</summary>
    public abstract class XPObject : PersistentBase
    {
        public XPObject() { }
        public XPObject(Session session) : base(session) { }

        public int Oid { get { return Key; } }
    }

    /// <summary>Holder of a value read on first access.</summary>
    public class XPDelayedProperty
    {
        public object Value { get; set; }
    }
}
