/*
 * Holds a named block of XML text tagged with a SystemBlockType. The type is read from text by a
 * case-insensitive match. It is a plain class and is not persisted through XPO.
 */
using DevExpress.Xpo;

namespace Configurator.Business
{    
    public class SystemBlock
    {
        /// <summary>
        /// Description and XmlText start as empty strings, so they are never null unless set to
        /// null. Name starts as null.
        /// </summary>
        public SystemBlock()
        {
            description = string.Empty;
            xmlText = string.Empty;
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string xmlText;
        public string XmlText
        {
            get { return xmlText; }
            set { xmlText = value; }
        }

        private SystemBlockType blockType;
        public SystemBlockType BlockType
        {
            get { return blockType; }
            set { blockType = value; }
        }

        /// <summary>
        /// Only PartList and RuleList are recognised, matched case-insensitively against their enum
        /// names, so "partlist" gives PartList. Empty or unknown text gives None.
        /// </summary>
        private SystemBlockType GetBlockTypeFromString(string blockTypeText)
        {
            if (blockTypeText == string.Empty)
                return SystemBlockType.None;

            if (string.Compare(blockTypeText, SystemBlockType.PartList.ToString(), true) == 0)
                return SystemBlockType.PartList;

            if (string.Compare(blockTypeText, SystemBlockType.RuleList.ToString(), true) == 0)
                return SystemBlockType.RuleList;

            return SystemBlockType.None;
        }

        public void SetBlockType(string blockTypeText)
        {
            BlockType = GetBlockTypeFromString(blockTypeText);
        }

        /// <summary>
        /// Both sides go through the same parsing, so any unrecognised text matches a block whose
        /// BlockType is None.
        /// </summary>
        public bool IsBlockType(string blockTypeText)
        {
            if (BlockType == GetBlockTypeFromString(blockTypeText))
                return true;

            return false;
        }
    }
}
