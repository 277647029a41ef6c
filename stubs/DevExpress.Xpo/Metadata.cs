// Stand-in for DevExpress XPO (DevExpress.Xpo.Metadata), written for this project: class and member
// metadata found by reflection, and the value converters used for storage.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using DevExpress.Xpo;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>Metadata of one persistent class: its members, stored members, collections.</summary>
    public class XPClassInfo
    {
        private static readonly Dictionary<Type, XPClassInfo> infos = new Dictionary<Type, XPClassInfo>();

        private readonly List<XPMemberInfo> members = new List<XPMemberInfo>();
        private readonly Dictionary<string, XPMemberInfo> byName = new Dictionary<string, XPMemberInfo>();
        private readonly List<XPMemberInfo> persistent = new List<XPMemberInfo>();
        private readonly List<XPMemberInfo> collections = new List<XPMemberInfo>();

        internal static XPClassInfo Get(Type type)
        {
            if (type == null) throw new ArgumentNullException("type");
            lock (infos)
            {
                XPClassInfo info;
                if (!infos.TryGetValue(type, out info))
                {
                    info = new XPClassInfo(type);
                    infos[type] = info;
                    info.Build();
                }
                return info;
            }
        }

        private XPClassInfo(Type type)
        {
            ClassType = type;
        }

        public Type ClassType { get; private set; }
        public string FullName { get { return ClassType.FullName; } }
        internal XPMemberInfo KeyProperty { get; private set; }
        internal IList<XPMemberInfo> Members { get { return members; } }

        public ICollection<XPMemberInfo> PersistentProperties { get { return persistent.AsReadOnly(); } }
        public ICollection<XPMemberInfo> CollectionProperties { get { return collections.AsReadOnly(); } }

        public XPMemberInfo GetMember(string memberName)
        {
            if (memberName == null) return null;
            XPMemberInfo member;
            if (byName.TryGetValue(memberName, out member)) return member;
            foreach (XPMemberInfo m in members)
                if (string.Equals(m.Name, memberName, StringComparison.OrdinalIgnoreCase)) return m;
            return null;
        }

        /// <summary>Creates a new object of this class in the session, as code would with new.</summary>
        public object CreateNewObject(Session session)
        {
            return Construct(session, false);
        }

        public object CreateObject(Session session)
        {
            return Construct(session, false);
        }

        internal PersistentBase Construct(Session session, bool forLoad)
        {
            ConstructorInfo withSession = ClassType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { typeof(Session) }, null);
            ConstructorInfo plain = ClassType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, Type.EmptyTypes, null);
            if (withSession == null && plain == null)
                throw new InvalidOperationException("The class " + FullName + " has no constructor (Session) or ().");
            PersistentBase.PrepareConstruction(session, forLoad);
            try
            {
                return withSession != null
                    ? (PersistentBase)withSession.Invoke(new object[] { session })
                    : (PersistentBase)plain.Invoke(null);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            finally
            {
                PersistentBase.PrepareConstruction(null, false);
            }
        }

        private void Build()
        {
            HashSet<string> seen = new HashSet<string>();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = ClassType; t != null && t != typeof(object); t = t.BaseType)
            {
                // Only Oid is taken from XPObject in this stub, while the library also gives
                // XPObject classes the OptimisticLockField and GCRecord service fields.
                if (t == typeof(XPObject))
                {
                    PropertyInfo oid = t.GetProperty("Oid");
                    KeyProperty = new XPMemberInfo(this, oid, true);
                    Add(KeyProperty, seen);
                }
                if (t.Assembly == typeof(PersistentBase).Assembly) continue;
                foreach (PropertyInfo p in t.GetProperties(flags))
                {
                    if (p.GetIndexParameters().Length > 0 || seen.Contains(p.Name)) continue;
                    MethodInfo getter = p.GetGetMethod(true);
                    if (getter == null) continue;
                    bool marked = p.IsDefined(typeof(PersistentAttribute), true);
                    if (!getter.IsPublic && !marked) continue;
                    Add(new XPMemberInfo(this, p, false), seen);
                }
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    if (f.Name.IndexOf('<') >= 0 || f.IsInitOnly || f.IsLiteral || seen.Contains(f.Name)) continue;
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    bool marked = f.IsDefined(typeof(PersistentAttribute), true);
                    if (!f.IsPublic && !marked) continue;
                    Add(new XPMemberInfo(this, f), seen);
                }
            }
            foreach (XPMemberInfo m in members)
            {
                if (m.IsPersistent) persistent.Add(m);
                if (m.IsAssociationList) collections.Add(m);
            }
        }

        private void Add(XPMemberInfo member, HashSet<string> seen)
        {
            seen.Add(member.Name);
            members.Add(member);
            byName[member.Name] = member;
        }

        public override string ToString()
        {
            return FullName;
        }
    }

    /// <summary>Metadata of one member of a persistent class.</summary>
    public class XPMemberInfo
    {
        private readonly PropertyInfo property;
        private readonly FieldInfo field;
        private readonly MemberInfo member;
        private readonly bool isKey;
        private bool persistent;
        private bool partnerResolved;
        private XPMemberInfo partner;
        private ValueConverter converter;

        internal XPMemberInfo(XPClassInfo owner, PropertyInfo property, bool isKey)
        {
            Owner = owner;
            this.property = property;
            member = property;
            MemberType = property.PropertyType;
            this.isKey = isKey;
            Init();
            MethodInfo setter = property.GetSetMethod(true);
            bool publicSetter = setter != null && setter.IsPublic;
            if (isKey)
                persistent = true;
            else if (!IsAssociationList && !HasAttribute(typeof(NonPersistentAttribute)) && !HasAttribute(typeof(PersistentAliasAttribute)))
                persistent = (HasAttribute(typeof(PersistentAttribute)) || publicSetter) && setter != null && IsStorable();
        }

        internal XPMemberInfo(XPClassInfo owner, FieldInfo field)
        {
            Owner = owner;
            this.field = field;
            member = field;
            MemberType = field.FieldType;
            Init();
            persistent = !IsAssociationList && !HasAttribute(typeof(NonPersistentAttribute)) && IsStorable();
        }

        /// <summary>For bookkeeping members of the store that are not members of the class.</summary>
        protected XPMemberInfo(XPClassInfo owner, string name, Type memberType)
        {
            Owner = owner;
            Name = name;
            MappingField = name;
            MemberType = memberType;
        }

        private void Init()
        {
            Name = member.Name;
            PersistentAttribute pa = (PersistentAttribute)Attribute.GetCustomAttribute(member, typeof(PersistentAttribute), true);
            MappingField = pa != null && !string.IsNullOrEmpty(pa.MapTo) ? pa.MapTo : Name;
            AssociationAttribute aa = (AssociationAttribute)Attribute.GetCustomAttribute(member, typeof(AssociationAttribute), true);
            if (aa != null)
            {
                AssociationName = aa.Name;
                if (typeof(XPBaseCollection).IsAssignableFrom(MemberType))
                {
                    IsAssociationList = true;
                    CollectionElementType = aa.ElementType ?? GenericElementType(MemberType);
                }
            }
            IsAggregated = HasAttribute(typeof(AggregatedAttribute));
            ValueConverterAttribute vc = (ValueConverterAttribute)Attribute.GetCustomAttribute(member, typeof(ValueConverterAttribute), true);
            if (vc != null)
                converter = (ValueConverter)Activator.CreateInstance(vc.ConverterType);
            else if (typeof(Image).IsAssignableFrom(MemberType))
                converter = new ImageValueConverter();
        }

        internal static Type GenericElementType(Type collectionType)
        {
            for (Type t = collectionType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(XPCollection<>))
                    return t.GetGenericArguments()[0];
            return null;
        }

        private bool IsStorable()
        {
            if (converter != null) return true;
            if (typeof(PersistentBase).IsAssignableFrom(MemberType)) return true;
            return ValueCodec.IsStorable(Nullable.GetUnderlyingType(MemberType) ?? MemberType);
        }

        public XPClassInfo Owner { get; private set; }
        public string Name { get; private set; }
        public Type MemberType { get; private set; }
        public string MappingField { get; private set; }
        public bool IsKey { get { return isKey; } }
        public bool IsPersistent { get { return persistent; } }
        public bool IsAssociationList { get; private set; }
        public bool IsAggregated { get; private set; }
        internal string AssociationName { get; private set; }
        internal Type CollectionElementType { get; private set; }
        internal ValueConverter Converter { get { return converter; } }

        public XPClassInfo ReferenceType
        {
            get { return !IsAssociationList && typeof(PersistentBase).IsAssignableFrom(MemberType) ? XPClassInfo.Get(MemberType) : null; }
        }

        /// <summary>Column size: the Size attribute, 100 for other strings, 0 for anything else.</summary>
        public int MappingFieldSize
        {
            get
            {
                SizeAttribute sa = member == null ? null : (SizeAttribute)Attribute.GetCustomAttribute(member, typeof(SizeAttribute), true);
                if (sa != null) return sa.Size;
                return MemberType == typeof(string) ? 100 : 0;
            }
        }

        public bool HasAttribute(Type attributeType)
        {
            return member != null && Attribute.IsDefined(member, attributeType, true);
        }

        public object GetValue(object theObject)
        {
            if (property != null) return property.GetValue(theObject, null);
            if (field != null) return field.GetValue(theObject);
            return null;
        }

        public void SetValue(object theObject, object theValue)
        {
            if (isKey)
            {
                ((PersistentBase)theObject).Key = Convert.ToInt32(theValue, CultureInfo.InvariantCulture);
                return;
            }
            if (property != null)
            {
                MethodInfo setter = property.GetSetMethod(true);
                if (setter != null) setter.Invoke(theObject, new[] { theValue });
            }
            else if (field != null)
                field.SetValue(theObject, theValue);
        }

        /// <summary>The other end of this member's association, or null.</summary>
        internal XPMemberInfo Partner
        {
            get
            {
                if (!partnerResolved)
                {
                    partnerResolved = true;
                    Type other = IsAssociationList ? CollectionElementType : (AssociationName != null ? MemberType : null);
                    if (other != null && typeof(PersistentBase).IsAssignableFrom(other))
                        foreach (XPMemberInfo m in XPClassInfo.Get(other).Members)
                            if (m != this && m.AssociationName == AssociationName && !(m.Name == Name && m.Owner.ClassType.IsAssignableFrom(Owner.ClassType)))
                            {
                                partner = m;
                                break;
                            }
                }
                return partner;
            }
        }

        /// <summary>A collection whose links are kept as pairs (many-to-many, or an end whose partner is not a reference).</summary>
        internal bool IsManyToMany
        {
            get { return IsAssociationList && (Partner == null || Partner.IsAssociationList); }
        }

        /// <summary>0 or 1: which position of a stored link pair belongs to the owner of this collection.</summary>
        internal int LinkSide
        {
            get
            {
                XPMemberInfo p = Partner;
                if (p == null) return 0;
                return string.CompareOrdinal(SideKey, p.SideKey) <= 0 ? 0 : 1;
            }
        }

        private string SideKey
        {
            get { return (member != null ? member.DeclaringType.FullName : Owner.FullName) + "." + Name; }
        }

        /// <summary>The member value of the object as it is written to the store (null for null).</summary>
        internal string ToStorage(object theObject)
        {
            object value = GetValue(theObject);
            if (value == null) return null;
            PersistentBase reference = value as PersistentBase;
            if (reference != null) return reference.Key.ToString(CultureInfo.InvariantCulture);
            if (converter != null)
            {
                value = converter.ConvertToStorageType(value);
                if (value == null) return null;
            }
            return ValueCodec.Encode(value);
        }

        /// <summary>The member value decoded from the store; references are looked up in the session.</summary>
        internal object FromStorage(string text, Session session)
        {
            if (text == null) return null;
            if (typeof(PersistentBase).IsAssignableFrom(MemberType))
                return session.GetLoadedOrStored(int.Parse(text, CultureInfo.InvariantCulture), MemberType);
            if (converter != null)
                return converter.ConvertFromStorageType(ValueCodec.Decode(text, converter.StorageType));
            return ValueCodec.Decode(text, MemberType);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>Base for converters between a member's type and the type written to the store.</summary>
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
    }

    /// <summary>Stores System.Drawing.Image values as PNG bytes.</summary>
    public class ImageValueConverter : ValueConverter
    {
        public override Type StorageType { get { return typeof(byte[]); } }

        public override object ConvertToStorageType(object value)
        {
            Image image = value as Image;
            if (image == null) return null;
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public override object ConvertFromStorageType(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            // The bitmap keeps its source stream, so the stream is left open.
            return new Bitmap(new MemoryStream(bytes));
        }
    }

    /// <summary>Plain values to and from invariant text.</summary>
    internal static class ValueCodec
    {
        internal static bool IsStorable(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        internal static string Encode(object value)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            if (value is string) return (string)value;
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            if (value is DateTime) return ((DateTime)value).ToString("o", ci);
            if (value is TimeSpan) return ((TimeSpan)value).Ticks.ToString(ci);
            if (value is Guid) return value.ToString();
            if (value is double) return ((double)value).ToString("R", ci);
            if (value is float) return ((float)value).ToString("R", ci);
            if (value is Enum) return Convert.ToInt64(value, ci).ToString(ci);
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is char) return ((int)(char)value).ToString(ci);
            return Convert.ToString(value, ci);
        }

        internal static object Decode(string text, Type type)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string) || t == typeof(object)) return text;
            if (t == typeof(byte[])) return Convert.FromBase64String(text);
            if (t == typeof(DateTime)) return DateTime.Parse(text, ci, DateTimeStyles.RoundtripKind);
            if (t == typeof(TimeSpan)) return new TimeSpan(long.Parse(text, ci));
            if (t == typeof(Guid)) return new Guid(text);
            if (t.IsEnum) return Enum.ToObject(t, long.Parse(text, ci));
            if (t == typeof(bool)) return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            if (t == typeof(char)) return (char)int.Parse(text, ci);
            return Convert.ChangeType(text, t, ci);
        }
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    /// <summary>A bookkeeping member of the store rather than of the class; copy code skips these.</summary>
    public class ServiceField : XPMemberInfo
    {
        public ServiceField(XPClassInfo owner, string name, Type memberType)
            : base(owner, name, memberType)
        {
        }
    }
}
