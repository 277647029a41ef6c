using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Configurator.Business
{
    /// <summary>
    /// Reads typed attribute values of the system description XML and merges description
    /// documents. Numbers are read with '.' as decimal separator.
    /// </summary>
    public class XmlManager
    {
        /// <summary>
        /// An empty description document: the root "x" that holds one "y" node per system; the
        /// argument names the version attribute of the root.
        /// </summary>
        public static XmlDocument CreateDocument(string versionAttributeName)
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = document.CreateElement("x");
            if (!string.IsNullOrEmpty(versionAttributeName))
                root.SetAttribute(versionAttributeName, "1");
            document.AppendChild(root);
            return document;
        }

        /// <summary>
        /// The attribute's text; null when the node has no such attribute.
        /// </summary>
        public static string GetAttributeValue(XmlNode node, string name)
        {
            return GetAttributeValue(node, name, null);
        }

        public static string GetAttributeValue(XmlNode node, string name, string defaultValue)
        {
            if (node == null || node.Attributes == null) return defaultValue;
            XmlNode attribute = node.Attributes.GetNamedItem(name);
            if (attribute == null) return defaultValue;
            return attribute.Value;
        }

        /// <summary>
        /// "true", "1" and "yes" are true, "false", "0" and "no" false (any case); anything else
        /// keeps the default.
        /// </summary>
        public static bool GetAttributeBoolValue(XmlNode node, string name, bool defaultValue)
        {
            string value = GetAttributeValue(node, name);
            if (value == null) return defaultValue;
            value = value.Trim().ToLower();
            if (value == "true" || value == "1" || value == "yes") return true;
            if (value == "false" || value == "0" || value == "no") return false;
            return defaultValue;
        }

        public static int GetAttributeIntValue(XmlNode node, string name, int defaultValue)
        {
            int result;
            string value = GetAttributeValue(node, name);
            if (value != null && int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        public static float GetAttributeFloatValue(XmlNode node, string name, float defaultValue)
        {
            float result;
            string value = GetAttributeValue(node, name);
            if (value != null && float.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        public static decimal GetAttributeDecimalValue(XmlNode node, string name, decimal defaultValue)
        {
            decimal result;
            string value = GetAttributeValue(node, name);
            if (value != null && decimal.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        /// <summary>
        /// ISO dates (yyyy-MM-dd, with or without time) or dates in the current culture.
        /// </summary>
        public static DateTime GetAttributeDateTimeValue(XmlNode node, string name, DateTime defaultValue)
        {
            DateTime result;
            string value = GetAttributeValue(node, name);
            if (value == null) return defaultValue;
            if (DateTime.TryParse(value.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
            if (DateTime.TryParse(value.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out result)) return result;
            return defaultValue;
        }

        /// <summary>
        /// The image the attribute names, looked up in the image list by the end of its key
        /// (ignoring case); the default when the attribute or the image is missing.
        /// </summary>
        public static Image GetAttributeImage(XmlNode node, string name, Image defaultValue, Hashtable imageList)
        {
            string imageName = GetAttributeValue(node, name);
            if (string.IsNullOrEmpty(imageName) || imageList == null) return defaultValue;
            if (imageList.ContainsKey(imageName)) return imageList[imageName] as Image ?? defaultValue;
            foreach (DictionaryEntry entry in imageList)
                if (entry.Key.ToString().ToLower().EndsWith(imageName.ToLower()))
                    return entry.Value as Image ?? defaultValue;
            return defaultValue;
        }

        /// <summary>
        /// Copies the attribute from one node's attributes to another's, replacing its value there.
        /// </summary>
        public static void CopyAttribute(string name, XmlAttributeCollection source, XmlAttributeCollection target, XmlDocument document)
        {
            if (source == null || target == null) return;
            XmlNode attribute = source.GetNamedItem(name);
            if (attribute == null) return;
            XmlAttribute copy = document.CreateAttribute(name);
            copy.Value = attribute.Value;
            target.SetNamedItem(copy);
        }

        /// <summary>
        /// Merges a system node of a description into the system node of the merged document:
        /// the attributes it does not have yet, and the sections (the child nodes) of the
        /// source's group nodes named groupName, appended in load order.
        /// </summary>
        public static void AppendSystemNodes(XmlNode sourceNode, XmlNode targetNode, string groupName, XmlDocument document)
        {
            if (sourceNode == null || targetNode == null) return;
            foreach (XmlAttribute attribute in sourceNode.Attributes)
                if (targetNode.Attributes[attribute.Name] == null)
                    CopyAttribute(attribute.Name, sourceNode.Attributes, targetNode.Attributes, document);
            foreach (XmlNode group in sourceNode.SelectNodes(groupName))
                foreach (XmlNode section in group.ChildNodes)
                    targetNode.AppendChild(document.ImportNode(section, true));
        }
    }

    /// <summary>
    /// Finds the system descriptions and images embedded in the system assemblies.
    /// </summary>
    public class SystemDescriptionManager
    {
        private static readonly string[] imageExtensions = { ".png", ".gif", ".jpg", ".jpeg", ".bmp", ".ico" };

        /// <summary>
        /// The embedded XML resources of the assembly, each as a named stream.
        /// </summary>
        public static ArrayList GetSystemDescriptionStreamList(Assembly assembly)
        {
            ArrayList list = new ArrayList();
            if (assembly == null) return list;
            foreach (string resourceName in assembly.GetManifestResourceNames())
            {
                if (!resourceName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)) continue;
                Stream stream = assembly.GetManifestResourceStream(resourceName);
                if (stream != null) list.Add(new RessourceStream(resourceName, stream));
            }
            return list;
        }

        /// <summary>
        /// The embedded images of all system assemblies, keyed by resource name.
        /// </summary>
        public static Hashtable GetImageList()
        {
            Hashtable images = new Hashtable();
            foreach (Assembly assembly in EngineeringSystemsManager.SystemAssemblies)
                foreach (string resourceName in assembly.GetManifestResourceNames())
                {
                    if (Array.IndexOf(imageExtensions, Path.GetExtension(resourceName).ToLower()) < 0) continue;
                    if (images.ContainsKey(resourceName)) continue;
                    using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                    {
                        if (stream == null) continue;
                        try
                        {
                            images.Add(resourceName, new Bitmap(Image.FromStream(stream)));
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                }
            return images;
        }
    }
}
