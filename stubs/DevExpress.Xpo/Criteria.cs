// Stand-in for DevExpress XPO (DevExpress.Data.Filtering and DevExpress.Data), written for this project:
// criteria ("Property = value" comparisons, also parsed from text) and the data interfaces the tree names.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// This stub defines only Equal, while the library's BinaryOperatorType also has NotEqual,
    /// Greater, Less and other comparisons.
    /// </summary>
    public enum BinaryOperatorType
    {
        Equal
    }

    public abstract class CriteriaOperator
    {
        /// <summary>
        /// Reads "Path = ?" (the value taken from parameters in order), "Path = 'text'", "Path = 12" or
        /// "Path = True/False/Null"; Path may lead through references ("FeatureTemplate.ID").
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            // Only a single "Path = value" comparison is read and anything else throws
            // FormatException, whereas the library's parser also accepts And, Or, other operators
            // and functions.
            if (string.IsNullOrEmpty(criteria)) return null;
            int position = 0;
            int parameter = 0;
            string path = ReadToken(criteria, ref position);
            string op = ReadToken(criteria, ref position);
            if (path == null || op != "=")
                throw new FormatException("Criteria not understood: " + criteria);
            SkipSpaces(criteria, ref position);
            object value;
            if (position < criteria.Length && criteria[position] == '?')
            {
                position++;
                if (parameters == null || parameter >= parameters.Length)
                    throw new FormatException("Criteria " + criteria + " has more ? than parameters.");
                value = parameters[parameter++];
            }
            else if (position < criteria.Length && criteria[position] == '\'')
            {
                StringBuilder text = new StringBuilder();
                position++;
                while (true)
                {
                    if (position >= criteria.Length) throw new FormatException("Unclosed text in criteria: " + criteria);
                    char c = criteria[position++];
                    if (c == '\'')
                    {
                        if (position < criteria.Length && criteria[position] == '\'') { text.Append('\''); position++; continue; }
                        break;
                    }
                    text.Append(c);
                }
                value = text.ToString();
            }
            else
            {
                string token = ReadToken(criteria, ref position);
                if (token == null) throw new FormatException("Criteria value missing: " + criteria);
                decimal number;
                if (string.Equals(token, "True", StringComparison.OrdinalIgnoreCase)) value = true;
                else if (string.Equals(token, "False", StringComparison.OrdinalIgnoreCase)) value = false;
                else if (string.Equals(token, "Null", StringComparison.OrdinalIgnoreCase)) value = null;
                else if (decimal.TryParse(token, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) value = number;
                else throw new FormatException("Criteria value not understood: " + token);
            }
            SkipSpaces(criteria, ref position);
            if (position < criteria.Length) throw new FormatException("Criteria not understood after position " + position + ": " + criteria);
            return new BinaryOperator(path.Trim('[', ']'), value, BinaryOperatorType.Equal);
        }

        private static void SkipSpaces(string text, ref int position)
        {
            while (position < text.Length && char.IsWhiteSpace(text[position])) position++;
        }

        private static string ReadToken(string text, ref int position)
        {
            SkipSpaces(text, ref position);
            if (position >= text.Length) return null;
            if (text[position] == '=') { position++; return "="; }
            int start = position;
            while (position < text.Length && (char.IsLetterOrDigit(text[position]) || "_.[]-+".IndexOf(text[position]) >= 0)) position++;
            return position > start ? text.Substring(start, position - start) : null;
        }

        /// <summary>Whether an object fits, its values read by path.</summary>
        internal abstract bool Fit(Func<string, object> valueOf);
    }

    /// <summary>"Property = value".</summary>
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            // The type argument is ignored here, so every BinaryOperator compares for equality,
            // unlike the library, which keeps it as OperatorType.
            PropertyName = propertyName;
            Value = value;
        }

        public string PropertyName { get; private set; }
        public object Value { get; private set; }

        internal override bool Fit(Func<string, object> valueOf)
        {
            return CriteriaValues.AreEqual(valueOf(PropertyName), Value);
        }

        public override string ToString()
        {
            return "[" + PropertyName + "] = " + (Value is string ? "'" + ((string)Value).Replace("'", "''") + "'" : Convert.ToString(Value, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Reads the values criteria compare, from loaded objects or from stored rows.</summary>
    internal static class CriteriaValues
    {
        internal static object OfObject(object o, string path)
        {
            foreach (string part in path.Split('.'))
            {
                if (o == null) return null;
                o = MemberValue(o, part);
            }
            return o;
        }

        private static object MemberValue(object o, string name)
        {
            PersistentBase p = o as PersistentBase;
            if (p != null)
            {
                XPMemberInfo member = p.ClassInfo.GetMember(name);
                if (member != null) return member.GetValue(o);
            }
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase;
            PropertyInfo property = o.GetType().GetProperty(name, flags);
            if (property != null && property.GetIndexParameters().Length == 0) return property.GetValue(o, null);
            FieldInfo field = o.GetType().GetField(name, flags);
            if (field != null) return field.GetValue(o);
            throw new ArgumentException("Criteria member '" + name + "' not found in " + o.GetType().FullName + ".");
        }

        /// <summary>The value from the stored row when the first step is a stored member; else from the object made from it.</summary>
        internal static object OfRow(Session session, StoredRow row, string path)
        {
            int dot = path.IndexOf('.');
            string first = dot < 0 ? path : path.Substring(0, dot);
            Type type = TypeResolver.Resolve(row.ClassName);
            XPMemberInfo member = XPClassInfo.Get(type).GetMember(first);
            if (member != null && member.IsKey && dot < 0) return row.Oid;
            if (member == null || !member.IsPersistent || member.IsKey)
                return OfObject(session.GetLoadedOrStored(row.Oid, type), path);
            string text;
            row.Values.TryGetValue(member.Name, out text);
            object value = member.FromStorage(text, session);
            return dot < 0 ? value : OfObject(value, path.Substring(dot + 1));
        }

        private const string NullKey = "\0null";

        /// <summary>The index key of a criteria value for a member of the type, where equal keys mean equal values.</summary>
        internal static bool TryIndexKey(Type memberType, object value, out string key)
        {
            key = null;
            Type t = Nullable.GetUnderlyingType(memberType) ?? memberType;
            if (value == null) key = NullKey;
            else if (t == typeof(string)) key = Convert.ToString(value, CultureInfo.InvariantCulture).ToUpperInvariant();
            else if (t == typeof(bool) && value is bool) key = (bool)value ? "1" : "0";
            else if ((t.IsEnum || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte)) && (IsNumber(value) || value is Enum))
            {
                decimal d = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                if (d != decimal.Truncate(d)) return false;
                key = d.ToString("0", CultureInfo.InvariantCulture);
            }
            return key != null;
        }

        internal static string IndexKeyOfStored(Type memberType, string text)
        {
            if (text == null) return NullKey;
            return memberType == typeof(string) ? text.ToUpperInvariant() : text;
        }

        internal static bool AreEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (a is PersistentBase || b is PersistentBase)
            {
                if (ReferenceEquals(a, b)) return true;
                PersistentBase pa = a as PersistentBase, pb = b as PersistentBase;
                object ka = pa != null ? (object)pa.Key : a, kb = pb != null ? (object)pb.Key : b;
                return IsNumber(ka) && IsNumber(kb) && Convert.ToDecimal(ka) == Convert.ToDecimal(kb);
            }
            if (a is string || b is string)
                return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            if ((IsNumber(a) || a is Enum || a is bool) && (IsNumber(b) || b is Enum || b is bool))
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            return a.Equals(b);
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is sbyte || o is uint || o is ulong || o is ushort
                || o is decimal || o is double || o is float;
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    /// <summary>Master-detail relations offered to grids.</summary>
    public interface IRelationList
    {
        IList GetDetailList(int index, int relationIndex);
        string GetRelationName(int index, int relationIndex);
        bool IsMasterRowEmpty(int index, int relationIndex);
        int RelationCount { get; }
    }
}
