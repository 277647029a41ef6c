// Stand-in for the GemBox.Spreadsheet component, written for this project: the CSV reading of LoadCsv.
// A field may be quoted ("a;b", "say ""hi"""), and a quoted field may span lines; a quote inside an
// unquoted field is plain text. Text that is not valid UTF-8 is read as Windows-1252.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GemBox.Spreadsheet
{
    internal static class CsvReader
    {
        internal static List<List<string>> Read(Stream stream, char delimiter)
        {
            MemoryStream memory = new MemoryStream();
            stream.CopyTo(memory);
            byte[] bytes = memory.ToArray();
            string text;
            try
            {
                text = new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                text = Encoding.GetEncoding(1252).GetString(bytes);
            }
            if (text.Length > 0 && text[0] == '\uFEFF')
                text = text.Substring(1);

            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch != '"')
                        field.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                        field.Append(text[++i]);
                    else
                        quoted = false;
                }
                else if (ch == '"' && field.Length == 0)
                    quoted = true;
                else if (ch == delimiter)
                {
                    row.Add(field.ToString());
                    field.Length = 0;
                }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                        i++;
                    row.Add(field.ToString());
                    field.Length = 0;
                    rows.Add(row);
                    row = new List<string>();
                }
                else
                    field.Append(ch);
            }
            if (field.Length > 0 || row.Count > 0)
            {
                row.Add(field.ToString());
                rows.Add(row);
            }
            return rows;
        }
    }
}
