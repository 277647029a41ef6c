// Stand-in for the WW.Cad / WW.Math CAD library, written for this project: DxfWriter writes the model
// as an ASCII DXF file (HEADER, TABLES with line types, layers and text styles, BLOCKS, ENTITIES).
// DWG, a closed binary format, is not written by this stand-in.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;

namespace WW.Cad.IO
{
    public static class DxfWriter
    {
        /// <summary>Writes the model to a DXF file; binary DXF is not written by this stand-in.</summary>
        public static void Write(string filename, DxfModel model, bool binary)
        {
            // Unlike the library, which writes binary DXF when binary is true, this stub throws
            // for binary output.
            if (binary)
                throw new NotSupportedException("Binary DXF is not written by this stand-in.");
            using (StreamWriter writer = new StreamWriter(filename, false, new UTF8Encoding(false)))
            {
                writer.NewLine = "\r\n";
                new DxfOutput(writer).WriteModel(model);
            }
        }
    }

    public static class DwgWriter
    {
        public static void Write(string filename, DxfModel model)
        {
            // This stub always throws, whereas the library's DwgWriter writes a DWG file.
            throw new NotSupportedException("DWG files are not written by this stand-in; use a file name ending in .dxf.");
        }
    }

    /// <summary>Writes DXF group code / value pairs and hands out entity handles.</summary>
    internal class DxfOutput
    {
        private readonly TextWriter writer;
        private int handle = 0x20;

        internal DxfOutput(TextWriter writer)
        {
            this.writer = writer;
        }

        internal string NextHandle()
        {
            return (handle++).ToString("X", CultureInfo.InvariantCulture);
        }

        internal void Write(int code, string value)
        {
            writer.WriteLine(code.ToString(CultureInfo.InvariantCulture).PadLeft(3));
            writer.WriteLine(value);
        }

        internal void Write(int code, int value)
        {
            Write(code, value.ToString(CultureInfo.InvariantCulture));
        }

        internal void Write(int code, double value)
        {
            Write(code, value.ToString("0.0###########", CultureInfo.InvariantCulture));
        }

        internal void WritePoint(int code, double x, double y, double z)
        {
            Write(code, x);
            Write(code + 10, y);
            Write(code + 20, z);
        }

        // The nearest of the nine standard colour numbers, for readers that know no true colour.
        internal static int NearestColorIndex(Color color)
        {
            int[][] standard =
            {
                new[] { 1, 255, 0, 0 }, new[] { 2, 255, 255, 0 }, new[] { 3, 0, 255, 0 }, new[] { 4, 0, 255, 255 },
                new[] { 5, 0, 0, 255 }, new[] { 6, 255, 0, 255 }, new[] { 7, 255, 255, 255 }, new[] { 8, 128, 128, 128 },
                new[] { 9, 192, 192, 192 }, new[] { 7, 0, 0, 0 }
            };
            int best = 7, bestDistance = int.MaxValue;
            foreach (int[] entry in standard)
            {
                int dr = color.R - entry[1], dg = color.G - entry[2], db = color.B - entry[3];
                int distance = dr * dr + dg * dg + db * db;
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = entry[0];
                }
            }
            return best;
        }

        internal void WriteModel(DxfModel model)
        {
            Write(0, "SECTION");
            Write(2, "HEADER");
            Write(9, "$ACADVER");
            Write(1, "AC1027");
            Write(9, "$HANDSEED");
            Write(5, "FFFFF");
            Write(0, "ENDSEC");

            Write(0, "SECTION");
            Write(2, "TABLES");
            Write(0, "TABLE");
            Write(2, "LTYPE");
            Write(5, NextHandle());
            Write(100, "AcDbSymbolTable");
            Write(70, 1);
            Write(0, "LTYPE");
            Write(5, NextHandle());
            Write(100, "AcDbSymbolTableRecord");
            Write(100, "AcDbLinetypeTableRecord");
            Write(2, "CONTINUOUS");
            Write(70, 0);
            Write(3, "Solid line");
            Write(72, 65);
            Write(73, 0);
            Write(40, 0.0);
            Write(0, "ENDTAB");

            bool hasLayerZero = model.Layers.Items.Exists(l => l.Name == "0");
            Write(0, "TABLE");
            Write(2, "LAYER");
            Write(5, NextHandle());
            Write(100, "AcDbSymbolTable");
            Write(70, model.Layers.Items.Count + (hasLayerZero ? 0 : 1));
            if (!hasLayerZero)
                WriteLayer("0");
            foreach (DxfLayer layer in model.Layers.Items)
                WriteLayer(layer.Name);
            Write(0, "ENDTAB");

            Write(0, "TABLE");
            Write(2, "STYLE");
            Write(5, NextHandle());
            Write(100, "AcDbSymbolTable");
            Write(70, model.TextStyles.Items.Count + 1);
            WriteTextStyle("Standard", "txt");
            foreach (DxfTextStyle style in model.TextStyles.Items)
                WriteTextStyle(style.Name, style.FontFileName);
            Write(0, "ENDTAB");
            Write(0, "ENDSEC");

            Write(0, "SECTION");
            Write(2, "BLOCKS");
            foreach (DxfBlock block in model.Blocks.Items)
            {
                Write(0, "BLOCK");
                Write(5, NextHandle());
                Write(100, "AcDbEntity");
                Write(8, "0");
                Write(100, "AcDbBlockBegin");
                Write(2, block.Name);
                Write(70, 0);
                WritePoint(10, 0, 0, 0);
                Write(3, block.Name);
                Write(1, "");
                foreach (DxfEntity entity in block.Entities.Items)
                    entity.Write(this);
                Write(0, "ENDBLK");
                Write(5, NextHandle());
                Write(100, "AcDbEntity");
                Write(8, "0");
                Write(100, "AcDbBlockEnd");
            }
            Write(0, "ENDSEC");

            Write(0, "SECTION");
            Write(2, "ENTITIES");
            foreach (DxfEntity entity in model.Entities.Items)
                entity.Write(this);
            Write(0, "ENDSEC");
            Write(0, "EOF");
        }

        private void WriteLayer(string name)
        {
            Write(0, "LAYER");
            Write(5, NextHandle());
            Write(100, "AcDbSymbolTableRecord");
            Write(100, "AcDbLayerTableRecord");
            Write(2, name);
            Write(70, 0);
            Write(62, 7);
            Write(6, "CONTINUOUS");
        }

        private void WriteTextStyle(string name, string fontFile)
        {
            Write(0, "STYLE");
            Write(5, NextHandle());
            Write(100, "AcDbSymbolTableRecord");
            Write(100, "AcDbTextStyleTableRecord");
            Write(2, name);
            Write(70, 0);
            Write(40, 0.0);
            Write(41, 1.0);
            Write(50, 0.0);
            Write(71, 0);
            Write(42, 2.5);
            Write(3, fontFile);
            Write(4, "");
        }
    }
}
