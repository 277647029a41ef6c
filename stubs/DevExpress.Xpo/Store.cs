// Stand-in for DevExpress XPO (DevExpress.Xpo), written for this project: the object store.
// A store named by a file keeps its rows in that file as XML of this stand-in's own:
//   <xpostore nextoid="N">
//     <o c="Namespace.Class" oid="1"><m n="Member">text</m><m n="Other" null="1"/></o>   an object (a later one replaces it)
//     <x oid="1"/>                                                                     a deleted object
//     <l a="Association" x="1" y="2"/> / <lx a="Association" x="1" y="2"/>              a link of a many-to-many pair added / removed
//   </xpostore>
// References are written as the Oid of the referenced object. Saves append their rows before the closing
// tag; Disconnect and PurgeDeletedObjects rewrite the file with only the current rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace DevExpress.Xpo
{
    internal sealed class StoredRow
    {
        public int Oid;
        public string ClassName;
        public Dictionary<string, string> Values = new Dictionary<string, string>();
    }

    internal sealed class ObjectStore
    {
        private const string Tail = "</xpostore>\n";
        private static readonly Dictionary<string, ObjectStore> stores = new Dictionary<string, ObjectStore>();

        private readonly Dictionary<int, StoredRow> rows = new Dictionary<int, StoredRow>();
        private readonly Dictionary<string, SortedDictionary<int, StoredRow>> byClass = new Dictionary<string, SortedDictionary<int, StoredRow>>();
        private readonly Dictionary<string, HashSet<long>> links = new Dictionary<string, HashSet<long>>();
        private readonly StringBuilder pending = new StringBuilder();
        private int superseded;
        private int nextOid = 1;
        private long fileLength = -1;
        private DateTime fileTime;

        private ObjectStore(string path)
        {
            FilePath = path;
        }

        public string FilePath { get; private set; }

        /// <summary>One store per file (or per memory name) in the process, shared by every session on it.</summary>
        public static ObjectStore Open(string path, string memoryName)
        {
            string key = path != null ? "file:" + Path.GetFullPath(path) : "memory:" + memoryName;
            lock (stores)
            {
                ObjectStore store;
                if (!stores.TryGetValue(key, out store))
                {
                    store = new ObjectStore(path != null ? Path.GetFullPath(path) : null);
                    stores[key] = store;
                }
                return store;
            }
        }

        /// <summary>Creates the file when it is missing, then reads it again if someone else changed it.</summary>
        public void EnsureFile(bool create)
        {
            if (FilePath == null) return;
            if (!File.Exists(FilePath) && create) WriteAll();
            Refresh();
        }

        /// <summary>Reads the file again when it changed on disk since this store last read or wrote it.</summary>
        public void Refresh()
        {
            if (FilePath == null) return;
            FileInfo info = new FileInfo(FilePath);
            if (!info.Exists)
            {
                if (fileLength != -1) Clear();
                fileLength = -1;
                return;
            }
            if (info.Length == fileLength && info.LastWriteTimeUtc == fileTime) return;
            Load();
        }

        private void Clear()
        {
            rows.Clear();
            byClass.Clear();
            indexes.Clear();
            links.Clear();
            pending.Length = 0;
            superseded = 0;
            nextOid = 1;
        }

        private void Load()
        {
            Clear();
            XmlReaderSettings settings = new XmlReaderSettings { IgnoreWhitespace = false, IgnoreComments = true };
            using (FileStream stream = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                if (stream.Length > 0)
                    using (XmlReader reader = XmlReader.Create(stream, settings))
                    {
                        reader.MoveToContent();
                        if (reader.Name != "xpostore")
                            throw new DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException(FilePath, "the file is not an object store of this program");
                        nextOid = Math.Max(1, IntAttribute(reader, "nextoid"));
                        while (reader.Read())
                        {
                            if (reader.NodeType != XmlNodeType.Element) continue;
                            switch (reader.Name)
                            {
                                case "o": ReadRow(reader); break;
                                case "x": Remove(IntAttribute(reader, "oid"), false); break;
                                case "l": SetLink(reader.GetAttribute("a"), IntAttribute(reader, "x"), IntAttribute(reader, "y"), true, false); break;
                                case "lx": SetLink(reader.GetAttribute("a"), IntAttribute(reader, "x"), IntAttribute(reader, "y"), false, false); break;
                            }
                        }
                    }
            }
            pending.Length = 0;
            RememberFileState();
        }

        private static int IntAttribute(XmlReader reader, string name)
        {
            string text = reader.GetAttribute(name);
            return string.IsNullOrEmpty(text) ? 0 : int.Parse(text, CultureInfo.InvariantCulture);
        }

        private void ReadRow(XmlReader reader)
        {
            StoredRow row = new StoredRow { Oid = IntAttribute(reader, "oid"), ClassName = reader.GetAttribute("c") };
            XElement element;
            using (XmlReader subtree = reader.ReadSubtree())
                element = XElement.Load(subtree, LoadOptions.PreserveWhitespace);
            foreach (XElement m in element.Elements("m"))
            {
                string text = m.Value;
                if ((string)m.Attribute("b64") == "1") text = Encoding.UTF8.GetString(Convert.FromBase64String(text));
                row.Values[(string)m.Attribute("n")] = (string)m.Attribute("null") == "1" ? null : text;
            }
            PutRow(row, false);
        }

        public int NewOid()
        {
            return nextOid++;
        }

        public StoredRow Get(int oid)
        {
            StoredRow row;
            rows.TryGetValue(oid, out row);
            return row;
        }

        /// <summary>Rows whose class is one of the given class names, by Oid.</summary>
        public List<StoredRow> RowsOf(ICollection<string> classNames)
        {
            List<StoredRow> result = new List<StoredRow>();
            foreach (string name in classNames)
            {
                SortedDictionary<int, StoredRow> list;
                if (byClass.TryGetValue(name, out list)) result.AddRange(list.Values);
            }
            if (classNames.Count > 1) result.Sort((a, b) => a.Oid.CompareTo(b.Oid));
            return result;
        }

        public ICollection<string> ClassNames { get { return byClass.Keys; } }

        private readonly Dictionary<string, Dictionary<string, List<StoredRow>>> indexes = new Dictionary<string, Dictionary<string, List<StoredRow>>>();

        /// <summary>Rows of the class whose member text, as normalized, equals key (an index made on first use).</summary>
        public List<StoredRow> Lookup(string className, string memberName, string key, Func<string, string> normalize)
        {
            string indexName = className + "\0" + memberName;
            Dictionary<string, List<StoredRow>> index;
            if (!indexes.TryGetValue(indexName, out index))
            {
                index = new Dictionary<string, List<StoredRow>>();
                SortedDictionary<int, StoredRow> list;
                if (byClass.TryGetValue(className, out list))
                    foreach (StoredRow row in list.Values)
                    {
                        string text;
                        row.Values.TryGetValue(memberName, out text);
                        string k = normalize(text);
                        List<StoredRow> found;
                        if (!index.TryGetValue(k, out found)) index[k] = found = new List<StoredRow>();
                        found.Add(row);
                    }
                indexes[indexName] = index;
            }
            List<StoredRow> result;
            return index.TryGetValue(key, out result) ? result : new List<StoredRow>();
        }

        private void DropIndexes(string className)
        {
            if (indexes.Count == 0) return;
            foreach (string name in new List<string>(indexes.Keys))
                if (name.StartsWith(className + "\0", StringComparison.Ordinal)) indexes.Remove(name);
        }

        /// <summary>Writes the row unless the store already holds the same values.</summary>
        public void Put(StoredRow row)
        {
            StoredRow old = Get(row.Oid);
            if (old != null && old.ClassName == row.ClassName && SameValues(old.Values, row.Values)) return;
            if (old != null) superseded++;
            PutRow(row, true);
        }

        private static bool SameValues(Dictionary<string, string> a, Dictionary<string, string> b)
        {
            if (a.Count != b.Count) return false;
            foreach (KeyValuePair<string, string> pair in a)
            {
                string other;
                if (!b.TryGetValue(pair.Key, out other) || !string.Equals(pair.Value, other, StringComparison.Ordinal)) return false;
            }
            return true;
        }

        private void PutRow(StoredRow row, bool journal)
        {
            StoredRow old = Get(row.Oid);
            if (old != null)
            {
                byClass[old.ClassName].Remove(row.Oid);
                DropIndexes(old.ClassName);
            }
            DropIndexes(row.ClassName);
            rows[row.Oid] = row;
            SortedDictionary<int, StoredRow> list;
            if (!byClass.TryGetValue(row.ClassName, out list)) byClass[row.ClassName] = list = new SortedDictionary<int, StoredRow>();
            list[row.Oid] = row;
            if (row.Oid >= nextOid) nextOid = row.Oid + 1;
            if (journal) pending.Append(RowXml(row));
        }

        public void Remove(int oid, bool journal)
        {
            if (oid >= nextOid) nextOid = oid + 1;
            StoredRow old = Get(oid);
            if (old == null) return;
            rows.Remove(oid);
            byClass[old.ClassName].Remove(oid);
            DropIndexes(old.ClassName);
            foreach (HashSet<long> set in links.Values)
                set.RemoveWhere(pair => (int)(pair >> 32) == oid || (int)(pair & 0xFFFFFFFF) == oid);
            if (journal)
            {
                superseded++;
                pending.Append("<x oid=\"").Append(oid.ToString(CultureInfo.InvariantCulture)).Append("\"/>\n");
            }
        }

        public void SetLink(string association, int x, int y, bool present, bool journal)
        {
            HashSet<long> set;
            if (!links.TryGetValue(association, out set)) links[association] = set = new HashSet<long>();
            long pair = ((long)x << 32) | (uint)y;
            bool changed = present ? set.Add(pair) : set.Remove(pair);
            if (!changed || !journal) return;
            if (!present) superseded++;
            pending.Append(LinkXml(present ? "l" : "lx", association, x, y));
        }

        /// <summary>The Oids linked to oid, where oid stands at position side (0 = x, 1 = y) of the pair.</summary>
        public List<int> Linked(string association, int side, int oid)
        {
            List<int> result = new List<int>();
            HashSet<long> set;
            if (!links.TryGetValue(association, out set)) return result;
            foreach (long pair in set)
            {
                int x = (int)(pair >> 32), y = (int)(pair & 0xFFFFFFFF);
                if (side == 0 && x == oid) result.Add(y);
                if (side == 1 && y == oid) result.Add(x);
            }
            result.Sort();
            return result;
        }

        /// <summary>Writes what was saved since the last write: appended before the closing tag, or the whole file.</summary>
        public void Flush()
        {
            if (FilePath == null || pending.Length == 0) return;
            byte[] tail = Encoding.UTF8.GetBytes(Tail);
            byte[] body = Encoding.UTF8.GetBytes(pending.ToString());
            bool appended = false;
            if (File.Exists(FilePath))
                using (FileStream stream = new FileStream(FilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                {
                    if (stream.Length >= tail.Length)
                    {
                        byte[] end = new byte[tail.Length];
                        stream.Seek(-tail.Length, SeekOrigin.End);
                        int read = 0;
                        while (read < end.Length) read += stream.Read(end, read, end.Length - read);
                        if (Encoding.UTF8.GetString(end) == Tail)
                        {
                            stream.Seek(-tail.Length, SeekOrigin.End);
                            stream.Write(body, 0, body.Length);
                            stream.Write(tail, 0, tail.Length);
                            stream.SetLength(stream.Position);
                            appended = true;
                        }
                    }
                }
            if (!appended)
            {
                WriteAll();
                return;
            }
            pending.Length = 0;
            RememberFileState();
        }

        /// <summary>Rewrites the file when it holds replaced or deleted rows.</summary>
        public void Compact()
        {
            if (FilePath == null) return;
            if (superseded > 0) WriteAll();
            else Flush();
        }

        private void WriteAll()
        {
            string directory = Path.GetDirectoryName(FilePath);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                throw new DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException(FilePath, "the folder does not exist");
            StringBuilder text = new StringBuilder();
            text.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<xpostore nextoid=\"")
                .Append(nextOid.ToString(CultureInfo.InvariantCulture)).Append("\">\n");
            List<int> oids = new List<int>(rows.Keys);
            oids.Sort();
            foreach (int oid in oids) text.Append(RowXml(rows[oid]));
            foreach (KeyValuePair<string, HashSet<long>> association in links)
                foreach (long pair in association.Value)
                    text.Append(LinkXml("l", association.Key, (int)(pair >> 32), (int)(pair & 0xFFFFFFFF)));
            text.Append(Tail);
            File.WriteAllText(FilePath, text.ToString(), new UTF8Encoding(false));
            pending.Length = 0;
            superseded = 0;
            RememberFileState();
        }

        private void RememberFileState()
        {
            FileInfo info = new FileInfo(FilePath);
            fileLength = info.Exists ? info.Length : -1;
            fileTime = info.Exists ? info.LastWriteTimeUtc : DateTime.MinValue;
        }

        private static string RowXml(StoredRow row)
        {
            StringBuilder text = new StringBuilder();
            text.Append("<o c=\"").Append(Escape(row.ClassName)).Append("\" oid=\"")
                .Append(row.Oid.ToString(CultureInfo.InvariantCulture)).Append("\">");
            foreach (KeyValuePair<string, string> pair in row.Values)
            {
                text.Append("<m n=\"").Append(Escape(pair.Key)).Append('"');
                if (pair.Value == null)
                    text.Append(" null=\"1\"/>");
                else if (!IsPlainXmlText(pair.Value))
                    text.Append(" b64=\"1\">").Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(pair.Value))).Append("</m>");
                else
                    text.Append('>').Append(Escape(pair.Value)).Append("</m>");
            }
            return text.Append("</o>\n").ToString();
        }

        private static string LinkXml(string element, string association, int x, int y)
        {
            return "<" + element + " a=\"" + Escape(association) + "\" x=\"" + x.ToString(CultureInfo.InvariantCulture)
                + "\" y=\"" + y.ToString(CultureInfo.InvariantCulture) + "\"/>\n";
        }

        private static bool IsPlainXmlText(string text)
        {
            foreach (char c in text)
                if ((c < 0x20 && c != '\t' && c != '\n' && c != '\r') || c == 0xFFFE || c == 0xFFFF || char.IsSurrogate(c))
                    return false;
            return true;
        }

        private static string Escape(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '&': result.Append("&amp;"); break;
                    case '<': result.Append("&lt;"); break;
                    case '>': result.Append("&gt;"); break;
                    case '"': result.Append("&quot;"); break;
                    case '\r': result.Append("&#xD;"); break;
                    case '\n': result.Append("&#xA;"); break;
                    case '\t': result.Append("&#x9;"); break;
                    default: result.Append(c); break;
                }
            }
            return result.ToString();
        }
    }
}
