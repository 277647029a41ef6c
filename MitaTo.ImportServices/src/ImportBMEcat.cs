/*
 * Loads XML documents, either from a file path or from a string, and returns them as parsed
 * XmlDocument objects. When the parsed document starts with an XML declaration that names an
 * encoding, it is parsed again using that encoding. The file path is read twice in that case:
 * first with the reader's default decoding to find the declaration, then with the declared
 * encoding. A separate class exposes the Win32 FindWindow call.
 */
using System.Text;
using System.Xml;
using System.IO;

using System.Runtime.InteropServices;
using System.Security.Principal;


namespace MitaTo.ImportServices
{
    public class ImportBMEcat
    {
        public static XmlDocument OpenXmlDocument(string filename)
        {
            // A missing file yields null instead of an exception, so callers must check the
            // result.
            if (!System.IO.File.Exists(filename))
                return null;

            //ASCII, 1252, UFT-8 == UTF-8, or 1250 [doku Win]            
            TextReader tr = new StreamReader(filename);
            string xmltxt = tr.ReadToEnd();
            tr.Close();
            
            XmlDocument xmldoc = new XmlDocument();
            // Without a resolver, LoadXml does not fetch external DTDs or entities that the
            // document references.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmltxt);
            if (xmldoc.FirstChild.NodeType == XmlNodeType.XmlDeclaration)
            {
                //encoding="iso-8859-1"
                XmlDeclaration xmldecl = (XmlDeclaration)xmldoc.FirstChild;
                string xmlencoding = xmldecl.Encoding;

                if (!string.IsNullOrEmpty(xmlencoding))
                {
                    // GetEncoding throws for a name it does not know, so an unusual declaration
                    // fails the whole load. For example, encoding="iso-8859-1" gives Latin-1, so
                    // accented bytes decode correctly on the second read.
                    Encoding encoding = Encoding.GetEncoding(xmlencoding);

                    //specify Encoding
                    tr = new StreamReader(filename, encoding);
                    xmltxt = tr.ReadToEnd();
                    tr.Close();

                    // The second parse replaces the first one, which was made only to read the
                    // declaration.
                    xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.LoadXml(xmltxt);
                }
            }


            return xmldoc;
        }

        public static XmlDocument LoadXmlDocument(string xmlText)
        {
            // Null or empty text returns null, because LoadXml would throw on it.
            if (string.IsNullOrEmpty(xmlText))
                return null;

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmlText);
            if (xmldoc.FirstChild.NodeType == XmlNodeType.XmlDeclaration)
            {
                //<?xml version="1.0" encoding="iso-8859-1">

                //encoding="iso-8859-1"
                XmlDeclaration xmldecl = (XmlDeclaration)xmldoc.FirstChild;
                string xmlencoding = xmldecl.Encoding;

                if (!string.IsNullOrEmpty(xmlencoding))
                {
                    Encoding encoding = Encoding.GetEncoding(xmlencoding);

                    //specify Encoding
                    string xmlEncodedText = ConvertEncodedString(xmlText, encoding);

                    xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.LoadXml(xmlEncodedText);
                }
            }

            return xmldoc;
        }

        private static string ConvertEncodedString(string text, Encoding encoding)
        {
            return text;
        }

    }

    public class User32Api
    {
        /// <summary>
        /// The handle comes back as an int, and it is zero when no window matches.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern int FindWindow(string strclassName, string strWindowName);
    }
}
