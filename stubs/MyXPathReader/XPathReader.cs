// Stand-in for the MyXPathReader streaming XPath reader, written for this project. It matches
// absolute element paths of plain names ("/BMECAT/T_NEW_CATALOG/ARTICLE") against the elements of
// a forward-only XmlReader, by local name, so elements in a default namespace match as well.
using System;
using System.Collections.Generic;
using System.Xml;

namespace MyXPathReader
{
    /// <summary>
    /// The expressions an XPathReader looks for; Add returns the index that Match takes.
    /// </summary>
    public class XPathCollection
    {
        private readonly List<string[]> paths = new List<string[]>();

        public int Add(string expression)
        {
            if (expression == null || !expression.StartsWith("/") || expression.StartsWith("//"))
                throw new ArgumentException("Only absolute element paths are supported: " + expression);
            paths.Add(expression.Substring(1).Split('/'));
            return paths.Count - 1;
        }

        public int Count
        {
            get { return paths.Count; }
        }

        internal string[] this[int index]
        {
            get { return paths[index]; }
        }
    }

    /// <summary>
    /// Reads forward through an XmlReader and stops at each element whose path matches one of the
    /// expressions of its collection.
    /// </summary>
    public class XPathReader
    {
        private readonly XmlReader reader;
        private readonly XPathCollection expressions;
        private readonly List<string> elementPath = new List<string>();
        private bool isMatched;
        // ReadOuterXml and ReadElementContentAsString leave the reader on the node after the
        // element; that node has not been looked at yet.
        private bool isPositioned;

        public XPathReader(XmlReader reader, XPathCollection expressions)
        {
            this.reader = reader;
            this.expressions = expressions;
        }

        /// <summary>
        /// Moves to the next element that matches any expression; false at the end of the document.
        /// </summary>
        public bool ReadUntilMatch()
        {
            while (true)
            {
                if (isPositioned)
                    isPositioned = false;
                else if (!reader.Read())
                {
                    isMatched = false;
                    return false;
                }

                if (reader.NodeType != XmlNodeType.Element) continue;

                while (elementPath.Count > reader.Depth) elementPath.RemoveAt(elementPath.Count - 1);
                elementPath.Add(reader.LocalName);

                for (int i = 0; i < expressions.Count; i++)
                {
                    if (IsMatch(i))
                    {
                        isMatched = true;
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Whether the element the reader stands on matches the expression of the given index.
        /// </summary>
        public bool Match(int index)
        {
            if (!isMatched || isPositioned) return false;
            if (reader.NodeType != XmlNodeType.Element) return false;
            return IsMatch(index);
        }

        private bool IsMatch(int index)
        {
            string[] path = expressions[index];
            if (path.Length != elementPath.Count) return false;
            for (int i = 0; i < path.Length; i++)
            {
                if (path[i] != "*" && path[i] != elementPath[i]) return false;
            }
            return true;
        }

        public string GetAttribute(string name)
        {
            return reader.GetAttribute(name);
        }

        public string ReadElementContentAsString()
        {
            string text = reader.ReadElementContentAsString();
            isPositioned = true;
            return text;
        }

        public string ReadOuterXml()
        {
            string xml = reader.ReadOuterXml();
            isPositioned = true;
            return xml;
        }
    }
}
