/*
 * Keeps an ordered list of material entries, each placed by an integer Position, and reorders them
 * by moving one entry past its neighbour. MoveUp and MoveDown sort the list, give the moved entry
 * a position five beyond its neighbour, and then UpdatePositions sorts again and renumbers
 * everything 10, 20, 30. Each entry names a material by MaterialID and, optionally, its material
 * list by DatabaseID, and GetMaterial resolves that pair.
 */
using System;
using System.Collections.Generic;

namespace MatClass.Material
{
    /// <summary>
    /// Orders items by Position ascending, with null items placed before any non-null one.
    /// </summary>
    public class MaterialCombinationItemComparer : IComparer<MaterialCombinationItem>
    {
        public int Compare(MaterialCombinationItem x, MaterialCombinationItem y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
            }

            // Only Position is compared, so items with equal positions count as equal, and
            // List.Sort, which is not stable, may leave them in either order.
            if (x.Position == y.Position)
            {
                return 0;
            }
            else if (x.Position < y.Position)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
    }

    public class MaterialCombinationItem
    {
        private int position;
        private string id = String.Empty;
        private string parentID = String.Empty;
        private string materialID = String.Empty;
        private string identReference = String.Empty;
        private float quantity = 1.0f;
        private string quantityUnit = "Stk.";
        private bool focused = false;
        private string databaseID = String.Empty;
        private string databaseFilename = String.Empty;
        private string propertyValues = String.Empty;

        public MaterialCombinationItem(string id, string parentID)
        {
            this.id = id;
            this.parentID = parentID;
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }

        public string MaterialID
        {
            get { return materialID; }
            set { materialID = value; }
        }

        public string IdentReference
        {
            get { return identReference; }
            set { identReference = value; }
        }

        public float Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public string QuantityUnit
        {
            get { return quantityUnit; }
            set { quantityUnit = value; }
        }

        public bool Focused
        {
            get { return focused; }
            set { focused = value; }
        }

        public string DatabaseID
        {
            get { return databaseID; }
            set { databaseID = value; }
        }

        public string DatabaseFilename
        {
            get { return databaseFilename; }
            set { databaseFilename = value; }
        }

        public string PropertyValues
        {
            get { return propertyValues; }
            set { propertyValues = value; }
        }

        /// <summary>
        /// Example with positions 10, 20, 30, moving the item at 30 up: the loop remembers 20 and
        /// sets the item to 15, and renumbering yields 10, 20, 30 with the moved item now second.
        /// The first item gets 0 - 5 = -5 and stays first. Items are matched by ID ignoring case,
        /// but the new position is written to moveItem, so it takes effect only when moveItem is
        /// the instance held in the list.
        /// </summary>
        public static void MoveUp(List<MaterialCombinationItem> itemList, MaterialCombinationItem moveItem)
        {
            // This will also sort the items in the item list
            itemList.Sort(new MaterialCombinationItemComparer());
            // Find the item with the next lower position value
            int lastPositionValue = 0;
            foreach (MaterialCombinationItem item in itemList)
            {
                if (String.Compare(item.ID, moveItem.ID, true) == 0)
                {
                    moveItem.Position = lastPositionValue - 5;
                    break;
                }
                else
                {
                    lastPositionValue = item.Position;
                }
            }

            UpdatePositions(itemList);
        }

        /// <summary>
        /// Example with positions 10, 20, 30, moving the item at 10 down: the flag is raised at
        /// that item, the next one at 20 gives it 25, and renumbering yields 10, 20, 30 with the
        /// moved item second. The last item has no successor, so its position is unchanged and only
        /// the renumbering happens.
        /// </summary>
        public static void MoveDown(List<MaterialCombinationItem> itemList, MaterialCombinationItem moveItem)
        {
            // This will also sort the items in the item list
            itemList.Sort(new MaterialCombinationItemComparer());
            // Find the item next to the move item
            bool moveToNextItem = false;
            foreach(MaterialCombinationItem item in itemList)
            {
                if (moveToNextItem)
                {
                    moveItem.Position = item.Position + 5;
                    break;
                }
                else
                {
                    if (String.Compare(item.ID, moveItem.ID, true) == 0)
                    {
                        moveToNextItem = true;
                    }
                }
            }

            UpdatePositions(itemList);
        }

        /// <summary>
        /// Renumbering in steps of ten keeps positions distinct and leaves room for the plus or
        /// minus five that a move uses.
        /// </summary>
        private static void UpdatePositions(List<MaterialCombinationItem> itemList)
        {
            // Update item positions
            itemList.Sort(new MaterialCombinationItemComparer());
            int position = 0;
            foreach (MaterialCombinationItem item in itemList)
            {
                position += 10;
                item.Position = position;
            }
        }

        public Material GetMaterial()
        {
            return GetMaterial(null);
        }

        /// <summary>
        /// When DatabaseID is set, the list it names takes precedence over currentMaterialList;
        /// with no DatabaseID the passed list is used as is. Returns null when no list is found,
        /// otherwise whatever that list's GetMaterial gives for MaterialID.
        /// </summary>
        public Material GetMaterial(MaterialList currentMaterialList)
        {
            MaterialList materialList = currentMaterialList;

            if (!String.IsNullOrEmpty(DatabaseID))
            {
                materialList = MaterialManager.GetMaterialListByID(DatabaseID);
            }

            // Falls back to the caller's list when the lookup by DatabaseID found nothing but that
            // list carries the same ID, compared ignoring case.
            if (materialList == null &&
                currentMaterialList != null &&
                (String.Compare(currentMaterialList.ID, DatabaseID, true) == 0))
            {
                materialList = currentMaterialList;
            }

            if (materialList == null)
            {
                return null;
            }

            return materialList.GetMaterial(MaterialID);
        }
    }
}
