// Stand-in for DevExpress XPO (DevExpress.Xpo), written for this project: sessions, units of work,
// data layers and the default connection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>The store a session works on; units of work made from it share the store.</summary>
    public interface IDataLayer
    {
    }

    public class SimpleDataLayer : IDataLayer
    {
        internal SimpleDataLayer(ObjectStore store, bool readOnly)
        {
            Store = store;
            ReadOnly = readOnly;
        }

        internal ObjectStore Store { get; private set; }
        internal bool ReadOnly { get; private set; }
    }

    /// <summary>Process-wide default connection string and session.</summary>
    public static class XpoDefault
    {
        private static Session session;

        public static string ConnectionString { get; set; }

        public static Session Session
        {
            get
            {
                if (session == null) session = new Session();
                return session;
            }
        }
    }

    /// <summary>
    /// Loads, caches, saves and deletes persistent objects of one store. The store is the file named by the
    /// connection string ("Data Source=file", or "XpoProvider=...;file"), or memory when no file is named.
    /// </summary>
    public class Session : IDisposable
    {
        private string connectionString;
        private IDataLayer dataLayer;
        private readonly IDataLayer givenDataLayer;
        private bool connected;
        private ObjectStore lastStore;
        private readonly Dictionary<int, PersistentBase> objects = new Dictionary<int, PersistentBase>();
        private readonly List<PersistentBase> newObjects = new List<PersistentBase>();
        private readonly Dictionary<LinkKey, bool> pendingLinks = new Dictionary<LinkKey, bool>();
        internal int DeletionStamp;

        public Session()
        {
            AutoCreateOption = AutoCreateOption.DatabaseAndSchema;
        }

        public Session(IDataLayer layer)
            : this()
        {
            givenDataLayer = layer;
        }

        public static Session DefaultSession { get { return XpoDefault.Session; } }

        public AutoCreateOption AutoCreateOption { get; set; }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (connected) Disconnect();
                dataLayer = null;
                connectionString = value;
            }
        }

        public bool IsConnected { get { return connected; } }

        public IDataLayer DataLayer
        {
            get
            {
                Connect();
                return dataLayer;
            }
        }

        internal ObjectStore Store { get { return ((SimpleDataLayer)DataLayer).Store; } }

        public void Connect()
        {
            if (connected) return;
            if (dataLayer == null)
            {
                if (givenDataLayer != null)
                    dataLayer = givenDataLayer;
                else
                {
                    string cs = connectionString ?? XpoDefault.ConnectionString;
                    string path = ConnectionStringParser.GetDataSource(cs);
                    // A server connection string keeps its objects in memory in this stub, while
                    // XPO itself connects to the SQL Server that the string names.
                    if (ConnectionStringParser.IsServer(cs)) path = null;
                    if (path != null && !System.IO.File.Exists(path) && AutoCreateOption == AutoCreateOption.None)
                        throw new DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException(cs, "the database does not exist");
                    dataLayer = new SimpleDataLayer(ObjectStore.Open(path, cs ?? string.Empty), ConnectionStringParser.IsReadOnly(cs));
                }
            }
            ObjectStore store = ((SimpleDataLayer)dataLayer).Store;
            if (lastStore != null && lastStore != store)
            {
                objects.Clear();
                newObjects.Clear();
                pendingLinks.Clear();
            }
            lastStore = store;
            lock (store) store.EnsureFile(!((SimpleDataLayer)dataLayer).ReadOnly && AutoCreateOption != AutoCreateOption.None);
            connected = true;
        }

        /// <summary>Lets go of the file; what was saved is already in it, replaced rows are dropped from it.</summary>
        public void Disconnect()
        {
            if (!connected) return;
            ObjectStore store = ((SimpleDataLayer)dataLayer).Store;
            if (!((SimpleDataLayer)dataLayer).ReadOnly)
                lock (store) store.Compact();
            connected = false;
            if (givenDataLayer == null) dataLayer = null;
        }

        public virtual void Dispose()
        {
            Disconnect();
            objects.Clear();
            newObjects.Clear();
            pendingLinks.Clear();
        }

        public XPClassInfo GetClassInfo(Type classType)
        {
            return XPClassInfo.Get(classType);
        }

        public XPClassInfo GetClassInfo(object theObject)
        {
            return XPClassInfo.Get(theObject.GetType());
        }

        public object GetKeyValue(object theObject)
        {
            PersistentBase o = theObject as PersistentBase;
            return o == null ? null : (object)o.Key;
        }

        public object GetObjectByKey(XPClassInfo classInfo, object id)
        {
            return GetObjectByKey(classInfo.ClassType, id);
        }

        public T GetObjectByKey<T>(object id)
        {
            return (T)GetObjectByKey(typeof(T), id);
        }

        public object GetObjectByKey(Type classType, object id)
        {
            if (id == null) return null;
            int oid = Convert.ToInt32(id);
            ObjectStore store = Store;
            lock (store)
            {
                store.Refresh();
                PersistentBase o = GetLoadedOrStored(oid, classType);
                return o != null && !o.IsDeleted ? o : null;
            }
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            List<PersistentBase> found = Query(typeof(T), criteria, true);
            return found.Count == 0 ? default(T) : (T)(object)found[0];
        }

        public virtual void Save(object theObject)
        {
            PersistentBase o = theObject as PersistentBase;
            if (o == null || o.IsDeleted) return;
            ObjectStore store = Store;
            CheckWritable();
            lock (store)
            {
                store.Refresh();
                SaveContext context = new SaveContext();
                SaveObject(o, context);
                Finish(context);
            }
        }

        public virtual void Save(ICollection objects)
        {
            foreach (object o in new ArrayList(objects)) Save(o);
        }

        public virtual void Delete(object theObject)
        {
            PersistentBase o = theObject as PersistentBase;
            if (o == null || o.IsDeleted) return;
            ObjectStore store = Store;
            CheckWritable();
            lock (store)
            {
                store.Refresh();
                SaveContext context = new SaveContext();
                DeleteObject(o, context);
                Finish(context);
            }
        }

        public virtual void Delete(ICollection objects)
        {
            foreach (object o in new ArrayList(objects)) Delete(o);
        }

        /// <summary>Deleted rows are removed at once; this drops them (and replaced rows) from the file too.</summary>
        public void PurgeDeletedObjects()
        {
            ObjectStore store = Store;
            CheckWritable();
            lock (store) store.Compact();
        }

        /// <summary>Reads the object's stored values again.</summary>
        internal void Reload(PersistentBase o)
        {
            if (o.Key <= 0) return;
            ObjectStore store = Store;
            lock (store)
            {
                store.Refresh();
                StoredRow row = store.Get(o.Key);
                if (row == null) return;
                LoadMembers(o, row);
                o.SyncAllReferences();
                o.OnLoaded();
            }
        }

        private void CheckWritable()
        {
            if (((SimpleDataLayer)DataLayer).ReadOnly)
                throw new InvalidOperationException("The database " + ConnectionString + " is open read-only.");
        }

        private void Finish(SaveContext context)
        {
            Store.Flush();
            foreach (PersistentBase o in context.Saved) o.OnSaved();
        }

        // ----- bookkeeping called by objects and collections -----

        internal void RegisterNew(PersistentBase o)
        {
            newObjects.Add(o);
            MarkChanged(o);
        }

        internal virtual void MarkChanged(PersistentBase o)
        {
        }

        internal void SetPendingLink(XPMemberInfo collectionMember, PersistentBase owner, PersistentBase other, bool present)
        {
            LinkKey key = LinkKey.For(collectionMember, owner, other);
            pendingLinks[key] = present;
        }

        // ----- loading -----

        /// <summary>The object with the Oid: the one this session already holds, or one made from the stored row.</summary>
        internal PersistentBase GetLoadedOrStored(int oid, Type requiredType)
        {
            PersistentBase o;
            if (!objects.TryGetValue(oid, out o))
            {
                StoredRow row = Store.Get(oid);
                if (row == null) return null;
                o = Materialize(row);
            }
            return o != null && requiredType.IsInstanceOfType(o) ? o : null;
        }

        private PersistentBase Materialize(StoredRow row)
        {
            PersistentBase o;
            if (objects.TryGetValue(row.Oid, out o)) return o;
            Type type = TypeResolver.Resolve(row.ClassName);
            if (type == null)
                throw new DevExpress.Xpo.Exceptions.CannotLoadObjectsException(row.ClassName);
            o = XPClassInfo.Get(type).Construct(this, true);
            o.Key = row.Oid;
            objects[row.Oid] = o;
            LoadMembers(o, row);
            foreach (XPMemberInfo m in o.ClassInfo.PersistentProperties)
                if (m.AssociationName != null && m.ReferenceType != null) o.MarkSynced(m, m.GetValue(o));
            o.OnLoaded();
            return o;
        }

        private void LoadMembers(PersistentBase o, StoredRow row)
        {
            o.loading = true;
            try
            {
                foreach (XPMemberInfo m in o.ClassInfo.PersistentProperties)
                {
                    string text;
                    if (m.IsKey || !row.Values.TryGetValue(m.Name, out text)) continue;
                    m.SetValue(o, m.FromStorage(text, this));
                }
            }
            finally
            {
                o.loading = false;
            }
        }

        /// <summary>Stored objects of the class (and its subclasses) that fit the criteria, by Oid.</summary>
        internal List<PersistentBase> Query(Type classType, CriteriaOperator criteria, bool firstOnly)
        {
            List<PersistentBase> result = new List<PersistentBase>();
            ObjectStore store = Store;
            lock (store)
            {
                store.Refresh();
                List<string> classNames = new List<string>();
                foreach (string name in store.ClassNames)
                {
                    Type t = TypeResolver.Resolve(name);
                    if (t != null && classType.IsAssignableFrom(t)) classNames.Add(name);
                }
                List<StoredRow> rows = new List<StoredRow>();
                foreach (string name in classNames)
                    rows.AddRange(IndexedRows(store, name, criteria) ?? store.RowsOf(new[] { name }));
                if (classNames.Count > 1) rows.Sort((a, b) => a.Oid.CompareTo(b.Oid));
                foreach (StoredRow row in rows)
                {
                    PersistentBase o;
                    if (objects.TryGetValue(row.Oid, out o))
                    {
                        if (o.IsDeleted || (criteria != null && !criteria.Fit(path => CriteriaValues.OfObject(o, path)))) continue;
                    }
                    else
                    {
                        if (criteria != null && !criteria.Fit(path => CriteriaValues.OfRow(this, row, path))) continue;
                        o = Materialize(row);
                    }
                    result.Add(o);
                    if (firstOnly) break;
                }
            }
            return result;
        }

        /// <summary>For "Member = value" on a plain stored member, the rows of the class the store's index gives; else null.</summary>
        private static List<StoredRow> IndexedRows(ObjectStore store, string className, CriteriaOperator criteria)
        {
            BinaryOperator binary = criteria as BinaryOperator;
            if (binary == null || binary.PropertyName == null || binary.PropertyName.IndexOf('.') >= 0) return null;
            XPMemberInfo m = XPClassInfo.Get(TypeResolver.Resolve(className)).GetMember(binary.PropertyName);
            string key;
            if (m == null || !m.IsPersistent || m.IsKey || m.ReferenceType != null || m.Converter != null
                || !CriteriaValues.TryIndexKey(m.MemberType, binary.Value, out key))
                return null;
            Type memberType = m.MemberType;
            return store.Lookup(className, m.Name, key, text => CriteriaValues.IndexKeyOfStored(memberType, text));
        }

        /// <summary>The members of an association collection: stored ones and those this session changed or made.</summary>
        internal List<PersistentBase> LoadAssociation(PersistentBase owner, XPMemberInfo member)
        {
            List<PersistentBase> result = new List<PersistentBase>();
            Type elementType = member.CollectionElementType ?? typeof(PersistentBase);
            ObjectStore store = Store;
            lock (store)
            {
                store.Refresh();
                HashSet<PersistentBase> seen = new HashSet<PersistentBase>();
                if (member.IsManyToMany)
                {
                    int side = member.LinkSide;
                    if (owner.Key > 0)
                        foreach (int oid in store.Linked(member.AssociationName, side, owner.Key))
                        {
                            PersistentBase o = GetLoadedOrStored(oid, elementType);
                            if (o != null && !o.IsDeleted && seen.Add(o)) result.Add(o);
                        }
                    foreach (KeyValuePair<LinkKey, bool> pending in pendingLinks)
                    {
                        if (pending.Key.Association != member.AssociationName) continue;
                        PersistentBase mine = side == 0 ? pending.Key.X : pending.Key.Y;
                        PersistentBase other = side == 0 ? pending.Key.Y : pending.Key.X;
                        if (mine != owner) continue;
                        if (pending.Value && !other.IsDeleted && seen.Add(other)) result.Add(other);
                        if (!pending.Value && seen.Remove(other)) result.Remove(other);
                    }
                    return result;
                }
                XPMemberInfo reference = member.Partner;
                if (owner.Key > 0)
                    foreach (StoredRow row in store.RowsOf(ClassNamesOf(store, elementType)))
                    {
                        string text;
                        PersistentBase o;
                        if (objects.TryGetValue(row.Oid, out o))
                        {
                            if (o.IsDeleted || !ReferenceEquals(reference.GetValue(o), owner)) continue;
                        }
                        else
                        {
                            if (!row.Values.TryGetValue(reference.Name, out text) || text != owner.Key.ToString(System.Globalization.CultureInfo.InvariantCulture)) continue;
                            o = Materialize(row);
                        }
                        if (seen.Add(o)) result.Add(o);
                    }
                List<PersistentBase> candidates = new List<PersistentBase>(objects.Values);
                candidates.AddRange(newObjects);
                foreach (PersistentBase o in candidates)
                    if (!o.IsDeleted && elementType.IsInstanceOfType(o) && ReferenceEquals(reference.GetValue(o), owner) && seen.Add(o))
                        result.Add(o);
                foreach (PersistentBase o in result) o.MarkSynced(reference, owner);
            }
            return result;
        }

        private static List<string> ClassNamesOf(ObjectStore store, Type classType)
        {
            List<string> names = new List<string>();
            foreach (string name in store.ClassNames)
            {
                Type t = TypeResolver.Resolve(name);
                if (t != null && classType.IsAssignableFrom(t)) names.Add(name);
            }
            return names;
        }

        // ----- saving and deleting -----

        internal sealed class SaveContext
        {
            public readonly HashSet<PersistentBase> Visited = new HashSet<PersistentBase>();
            public readonly List<PersistentBase> Saved = new List<PersistentBase>();
        }

        /// <summary>Writes the object, the new objects it refers to, its aggregated objects and the new members of its collections.</summary>
        internal void SaveObject(PersistentBase o, SaveContext context)
        {
            if (o.IsDeleted || !context.Visited.Add(o)) return;
            if (o.Session != this)
                throw new DevExpress.Xpo.Exceptions.SessionMixingException(this, o);
            ObjectStore store = Store;
            XPClassInfo info = o.ClassInfo;
            o.saving = true;
            try
            {
                o.OnSaving();
            }
            finally
            {
                o.saving = false;
            }
            if (o.IsDeleted) return;
            if (o.Key <= 0)
            {
                o.Key = store.NewOid();
                objects[o.Key] = o;
            }
            newObjects.Remove(o);
            foreach (XPMemberInfo m in info.PersistentProperties)
            {
                if (m.ReferenceType == null) continue;
                PersistentBase target = m.GetValue(o) as PersistentBase;
                if (target == null || target.IsDeleted) continue;
                if (target.Session != this) throw new DevExpress.Xpo.Exceptions.SessionMixingException(this, target);
                if (target.Key <= 0 || m.IsAggregated) SaveObject(target, context);
            }
            StoredRow row = new StoredRow { Oid = o.Key, ClassName = o.GetType().FullName };
            o.saving = true;
            try
            {
                foreach (XPMemberInfo m in info.PersistentProperties)
                {
                    if (m.IsKey) continue;
                    PersistentBase target = m.ReferenceType != null ? m.GetValue(o) as PersistentBase : null;
                    row.Values[m.Name] = target != null && (target.IsDeleted || target.Key <= 0) ? null : m.ToStorage(o);
                }
            }
            finally
            {
                o.saving = false;
            }
            store.Put(row);
            o.SyncAllReferences();
            context.Saved.Add(o);
            foreach (KeyValuePair<LinkKey, bool> pending in new List<KeyValuePair<LinkKey, bool>>(pendingLinks))
            {
                if (pending.Key.X != o && pending.Key.Y != o) continue;
                PersistentBase other = pending.Key.X == o ? pending.Key.Y : pending.Key.X;
                if (other.Key <= 0) SaveObject(other, context);
                if (other.Key <= 0 || other.IsDeleted) continue;
                store.SetLink(pending.Key.Association, pending.Key.X.Key, pending.Key.Y.Key, pending.Value, true);
                pendingLinks.Remove(pending.Key);
            }
            foreach (XPBaseCollection collection in o.LoadedCollections())
            {
                bool aggregated = collection.Member != null && collection.Member.IsAggregated;
                foreach (PersistentBase item in collection.Items())
                    if (aggregated || item.Key <= 0) SaveObject(item, context);
            }
        }

        /// <summary>Deletes the object and the objects it aggregates, and takes it out of the collections that hold it.</summary>
        internal void DeleteObject(PersistentBase o, SaveContext context)
        {
            if (o.IsDeleted || !context.Visited.Add(o)) return;
            ObjectStore store = Store;
            XPClassInfo info = o.ClassInfo;
            o.deleted = true;
            DeletionStamp++;
            foreach (XPMemberInfo m in info.CollectionProperties)
            {
                if (m.IsAggregated && !m.IsManyToMany)
                    foreach (PersistentBase item in o.CollectionOf(m).Items()) DeleteObject(item, context);
                else if (m.IsManyToMany && m.Partner != null)
                    foreach (PersistentBase item in o.CollectionOf(m).Items())
                    {
                        XPBaseCollection back = item.LoadedCollection(m.Partner);
                        if (back != null) back.InternalRemove(o);
                    }
            }
            foreach (XPMemberInfo m in info.PersistentProperties)
                if (m.ReferenceType != null && m.IsAggregated)
                {
                    PersistentBase target = m.GetValue(o) as PersistentBase;
                    if (target != null && target.Session == this) DeleteObject(target, context);
                }
            o.saving = true;
            try
            {
                o.OnSaving();
            }
            finally
            {
                o.saving = false;
            }
            foreach (XPMemberInfo m in info.PersistentProperties)
                if (m.AssociationName != null && m.ReferenceType != null && m.Partner != null && m.Partner.IsAssociationList)
                {
                    PersistentBase owner = m.GetValue(o) as PersistentBase;
                    XPBaseCollection collection = owner == null ? null : owner.LoadedCollection(m.Partner);
                    if (collection != null) collection.InternalRemove(o);
                }
            foreach (LinkKey key in new List<LinkKey>(pendingLinks.Keys))
                if (key.X == o || key.Y == o) pendingLinks.Remove(key);
            if (o.Key > 0)
            {
                // The row is removed at once here. XPO by default uses deferred deletion for
                // XPObject classes: it marks the row with GCRecord and keeps it until
                // PurgeDeletedObjects.
                store.Remove(o.Key, true);
                objects.Remove(o.Key);
            }
            newObjects.Remove(o);
            context.Saved.Add(o);
        }

        internal struct LinkKey : IEquatable<LinkKey>
        {
            public string Association;
            public PersistentBase X;
            public PersistentBase Y;

            public static LinkKey For(XPMemberInfo collectionMember, PersistentBase owner, PersistentBase other)
            {
                bool first = collectionMember.LinkSide == 0;
                return new LinkKey { Association = collectionMember.AssociationName, X = first ? owner : other, Y = first ? other : owner };
            }

            public bool Equals(LinkKey other)
            {
                return Association == other.Association && X == other.X && Y == other.Y;
            }

            public override bool Equals(object obj)
            {
                return obj is LinkKey && Equals((LinkKey)obj);
            }

            public override int GetHashCode()
            {
                return Association.GetHashCode() ^ System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(X)
                    ^ (System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(Y) * 31);
            }
        }
    }

    /// <summary>A session whose saves and deletes are written only by CommitChanges.</summary>
    public class UnitOfWork : Session
    {
        private readonly List<PersistentBase> toSave = new List<PersistentBase>();
        private readonly List<PersistentBase> toDelete = new List<PersistentBase>();

        public UnitOfWork()
        {
        }

        public UnitOfWork(IDataLayer layer)
            : base(layer)
        {
        }

        public override void Save(object theObject)
        {
            PersistentBase o = theObject as PersistentBase;
            if (o != null && !toSave.Contains(o)) toSave.Add(o);
        }

        public override void Delete(object theObject)
        {
            PersistentBase o = theObject as PersistentBase;
            if (o == null || o.IsDeleted || toDelete.Contains(o)) return;
            toDelete.Add(o);
            o.deleted = true;
            DeletionStamp++;
        }

        internal override void MarkChanged(PersistentBase o)
        {
            if (!toSave.Contains(o)) toSave.Add(o);
        }

        public void CommitChanges()
        {
            ObjectStore store = Store;
            if (toSave.Count == 0 && toDelete.Count == 0) return;
            if (((SimpleDataLayer)DataLayer).ReadOnly)
                throw new InvalidOperationException("The database is open read-only.");
            lock (store)
            {
                store.Refresh();
                SaveContext context = new SaveContext();
                foreach (PersistentBase o in toDelete)
                {
                    o.deleted = false;
                    DeleteObject(o, context);
                }
                foreach (PersistentBase o in toSave) SaveObject(o, context);
                toSave.Clear();
                toDelete.Clear();
                store.Flush();
                foreach (PersistentBase o in context.Saved) o.OnSaved();
            }
        }

        public override void Dispose()
        {
            toSave.Clear();
            toDelete.Clear();
            base.Dispose();
        }
    }

    /// <summary>Finds the class of a stored row by its full name among the loaded assemblies.</summary>
    internal static class TypeResolver
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public static Type Resolve(string fullName)
        {
            lock (types)
            {
                Type type;
                if (types.TryGetValue(fullName, out type) && type != null) return type;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(fullName, false);
                    if (type != null && typeof(PersistentBase).IsAssignableFrom(type)) break;
                    type = null;
                }
                types[fullName] = type;
                return type;
            }
        }
    }
}

namespace DevExpress.Xpo.Helpers
{
    using System.Text.RegularExpressions;

    /// <summary>Reads the file (or server) a connection string names.</summary>
    public static class ConnectionStringParser
    {
        /// <summary>
        /// The value of "Data Source" (any case); else, for "XpoProvider=...;path", the part that is not a key=value pair;
        /// null when the string names no file.
        /// </summary>
        public static string GetDataSource(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString)) return null;
            string loose = null;
            foreach (string part in connectionString.Split(';'))
            {
                string item = part.Trim();
                if (item.Length == 0) continue;
                int eq = item.IndexOf('=');
                if (eq < 0)
                {
                    if (loose == null) loose = item;
                    continue;
                }
                string key = item.Substring(0, eq).Trim();
                if (string.Equals(key, "Data Source", StringComparison.OrdinalIgnoreCase)) return item.Substring(eq + 1).Trim();
                if (Regex.IsMatch(key, @"^[A-Za-z ]+$") == false && loose == null) loose = item;
            }
            return loose;
        }

        internal static bool IsServer(string connectionString)
        {
            return connectionString != null && connectionString.IndexOf("XpoProvider=MSSqlServer", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        internal static bool IsReadOnly(string connectionString)
        {
            return connectionString != null && Regex.IsMatch(connectionString, @"(^|;)\s*Mode\s*=\s*Read\s*(;|$)", RegexOptions.IgnoreCase);
        }
    }
}

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema,
        SchemaOnly,
        None,
        SchemaAlreadyExists
    }

    /// <summary>Connection strings for an Access file; the session keeps its objects in that file.</summary>
    public static class AccessConnectionProvider
    {
        public static string GetConnectionString(string database, string userId, string password)
        {
            return string.Format("XpoProvider=MSAccess;Provider=Microsoft.Jet.OLEDB.4.0;Mode=Share Deny None;Data Source={0};User Id={1};Password={2};",
                database, userId, password);
        }
    }

    /// <summary>Connection strings for a server database; there is no server here, so such a session keeps its objects in memory.</summary>
    public static class MSSqlConnectionProvider
    {
        public static string GetConnectionString(string server, string database)
        {
            return string.Format("XpoProvider=MSSqlServer;Data Source={0};Integrated Security=SSPI;Initial Catalog={1};", server, database);
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    public class UnableToOpenDatabaseException : Exception
    {
        public UnableToOpenDatabaseException(string connectionString, string reason)
            : base("Unable to open database " + connectionString + ": " + reason + ".")
        {
        }
    }
}

namespace DevExpress.Xpo.Exceptions
{
    public class SessionMixingException : Exception
    {
        public SessionMixingException(Session session, object theObject)
            : base("The object " + theObject + " belongs to another session.")
        {
        }
    }

    public class CannotLoadObjectsException : Exception
    {
        public CannotLoadObjectsException(string className)
            : base("The stored class " + className + " is not loaded in this program.")
        {
        }
    }
}
