// Stand-in for the WW.Cad / WW.Math CAD library, written for this project: the drawing model (layers,
// text styles, blocks, entities) that 013 ExportDXFServices fills and DxfWriter writes.
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;

namespace WW.Cad.Model
{
    /// <summary>The file version written; AutoCad2013 is DXF version AC1027.</summary>
    public enum DxfVersion
    {
        AutoCad2013
    }

    public class DxfModel
    {
        internal readonly DxfVersion Version;
        private readonly DxfBlockCollection blocks = new DxfBlockCollection();
        private readonly DxfEntityCollection entities = new DxfEntityCollection();
        private readonly DxfLayerCollection layers = new DxfLayerCollection();
        private readonly DxfTextStyleCollection textStyles = new DxfTextStyleCollection();

        public DxfModel(DxfVersion version)
        {
            Version = version;
        }

        public DxfBlockCollection Blocks
        {
            get { return blocks; }
        }

        /// <summary>The entities of model space.</summary>
        public DxfEntityCollection Entities
        {
            get { return entities; }
        }

        public DxfLayerCollection Layers
        {
            get { return layers; }
        }

        public DxfTextStyleCollection TextStyles
        {
            get { return textStyles; }
        }
    }

    /// <summary>A named group of entities, placed in the drawing by DxfInsert.</summary>
    public class DxfBlock
    {
        internal readonly string Name;
        private readonly DxfEntityCollection entities = new DxfEntityCollection();

        public DxfBlock(string name)
        {
            Name = name;
        }

        public DxfEntityCollection Entities
        {
            get { return entities; }
        }
    }

    public class DxfBlockCollection
    {
        internal readonly List<DxfBlock> Items = new List<DxfBlock>();

        public void Add(DxfBlock block)
        {
            Items.Add(block);
        }
    }

    public class DxfEntityCollection
    {
        internal readonly List<DxfEntity> Items = new List<DxfEntity>();

        public void Add(DxfEntity entity)
        {
            Items.Add(entity);
        }
    }

    public class DxfLayerCollection
    {
        internal readonly List<DxfLayer> Items = new List<DxfLayer>();

        public void Add(DxfLayer layer)
        {
            Items.Add(layer);
        }
    }

    public class DxfTextStyleCollection
    {
        internal readonly List<DxfTextStyle> Items = new List<DxfTextStyle>();

        public void Add(DxfTextStyle style)
        {
            Items.Add(style);
        }
    }
}

namespace WW.Cad.Model.Tables
{
    public class DxfLayer
    {
        internal readonly string Name;

        public DxfLayer(string name)
        {
            Name = name;
        }
    }

    /// <summary>A text style: its name and the font file it uses.</summary>
    public class DxfTextStyle
    {
        internal readonly string Name;
        internal readonly string FontFileName;

        public DxfTextStyle(string name, string fontFileName)
        {
            Name = name;
            FontFileName = fontFileName;
        }
    }
}
