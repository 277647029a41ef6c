using System.Drawing;

namespace MatClass.Material
{
    /// <summary>
    /// Material list link used in "Favorite material lists" and "Select material list".
    /// </summary>
    public class MaterialListLink
    {
        string id = string.Empty;
        string name = string.Empty;
        string groupName = string.Empty;
        string filename = string.Empty;
        bool readOnly = false;
        string keywords = string.Empty;
        bool isFavorite = false;
        bool isProPlanMaterialList = false;
        string description = string.Empty;
        string caption = string.Empty;
        Image image16x16;
        Image image32x32;

        #region Constructors and destructor (if any)
        /// <summary>
        /// Creates a link to the given material list.
        /// </summary>
        public MaterialListLink(MaterialList materialList, string filename)
        {
            this.id = materialList.ID;
            this.name = materialList.Name;
            this.groupName = materialList.GroupName;
            this.filename = filename;
            // The link is read-only if either the list itself or its file is marked read-only.
            this.ReadOnly = materialList.ReadOnly || materialList.FileReadOnly;
            this.keywords = materialList.Keywords;
            this.isFavorite = materialList.Favorite;
            this.caption = materialList.Caption;
            this.Description = materialList.Description;
            this.image16x16 = materialList.Image16x16;
            this.image32x32 = materialList.Image32x32;
            this.IsProPlanMaterialList = materialList.IsProPlanMaterialDatabase;
        }
        #endregion

        #region Public members and non-static private members (if need to be)
        /// <summary>
        /// Get or set ID.
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Get or set name.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Get or set group name.
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        /// <summary>
        /// Get or set filename.
        /// </summary>
        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        /// <summary>
        /// Get or set Read Only.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>
        /// Get or set keywords.
        /// </summary>
        public string Keywords
        {
            get { return keywords; }
            set { keywords = value; }
        }

        /// <summary>
        /// Get or set IsFavorite.
        /// </summary>
        public bool IsFavorite
        {
            get { return isFavorite; }
            set { isFavorite = value; }
        }

        /// <summary>
        /// Get or set IsProPlanMaterialList.
        /// </summary>
        public bool IsProPlanMaterialList
        {
            get { return isProPlanMaterialList; }
            set { isProPlanMaterialList = value; }
        }

        /// <summary>
        /// Get or set description.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Get or set caption.
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// Get or set image16x16.
        /// </summary>
        public Image Image16x16
        {
            get { return image16x16; }
            set { image16x16 = value; }
        }

        /// <summary>
        /// Get or set image32x32.
        /// </summary>
        public Image Image32x32
        {
            get { return image32x32; }
            set { image32x32 = value; }
        }

        /// <summary>
        /// Get material list.
        /// </summary>
        /// <returns></returns>
        public MaterialList GetMaterialList()
        {
            // A list that is already loaded is returned from MaterialManager. Otherwise it is
            // loaded from the database file named by Filename, using the same ID.
            if (MaterialManager.MaterialLists.ContainsKey(ID))
            {
                return MaterialManager.MaterialLists[ID];
            }
            else
            {
                return MaterialManager.GetMaterialListFromMaterialDatabase(Filename, ID);
            }
        }
        #endregion
    }
}
