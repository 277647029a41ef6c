/*
 * Builds a flat list of cut bar materials for an engineering element tree. GetCuttingStockParts
 * clears one static list, then walks the element and its children depth-first. Each visited
 * element's non-replaced, nonzero-quantity bar parts become CuttingStockPart entries appended to
 * that list. When a new entry matches an existing one in stock type and length but has a different
 * description, every matching entry takes the bar's plain description. Because the list is static
 * and cleared on each call, the returned list is shared and overwritten by the next call.
 */
namespace Configurator.Business
{
    using System;
    using Configurator;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// One cut bar line (stock type, text, length, bar count, list category); each construction
    /// goes through license validation.
    /// </summary>
    [LicenseProvider(typeof(ComponentLicenseProvider))]
    public class CuttingStockPart
    {
        private string typeText;
        private string description;
        private double length;
        private int quantity;
        private string listCategoryName;
        private static List<CuttingStockPart> addedCuttingStockParts;

        public CuttingStockPart()
        {
            // LicenseManager.Validate throws if no valid license is granted for this type, so no
            // instance is created without one.
            LicenseManager.Validate(typeof(CuttingStockPart));
            LicenseGuard.Verify();
            // Only the category defaults to an empty string; type text and description stay null
            // until set.
            listCategoryName = "";
        }


        public string TypeText
        {
            get
            {
                return typeText;
            }
            set
            {
                typeText = value;
            }
        }


        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }


        public double Length
        {
            get
            {
                return length;
            }
            set
            {
                length = value;
            }
        }


        public int Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }


        public string ListCategoryName
        {
            get
            {
                return listCategoryName;
            }
            set
            {
                listCategoryName = value;
            }
        }


        /// <summary>
        /// Created on first access, so callers never see null; all instances and calls share this
        /// one list.
        /// </summary>
        public static List<CuttingStockPart> AddedCuttingStockParts
        {
            get
            {
                if (addedCuttingStockParts == null)
                    addedCuttingStockParts = new List<CuttingStockPart>();
                return addedCuttingStockParts;
            }
        }


        /// <summary>
        /// The result is the static list itself, so a later call clears and refills the same object
        /// an earlier caller still holds.
        /// </summary>
        public static List<CuttingStockPart> GetCuttingStockParts(EngineeringElement element)
        {
            AddedCuttingStockParts.Clear();
            CollectCuttingStockParts(element);
            return AddedCuttingStockParts;
        }

        /// <summary>
        /// ermittelt alle Materialien bzw. Stangen für ein komplettes Projekt
        /// </summary>
        private static void CollectCuttingStockParts(EngineeringElement _element)
        {
            // Checked on every recursive call, so the flag stops the whole subtree, not just this
            // element.
            if (Config.EL_Create_NoCuttingStockPart)
                return;

            if (_element == null) return;
            // Rules, parts and standard combinations are processed on the element before its bar
            // part list is read below.
            _element.CheckRules();
            _element.UpdateParts();
            PartManager.CheckStandardCombination(_element);
            CreateCuttingStockBarParts(_element);

            // A project only descends into its distribution boards, in their sorted order.
            if (_element is EngineeringProject)
            {
                EngineeringProject ep = _element as EngineeringProject;
                foreach (EngineeringDistributionBoard edb in ep.DistributionBoards.GetSortedList())
                    CollectCuttingStockParts(edb);
            }

            if (_element is EngineeringDistributionBoard)
            {
                EngineeringDistributionBoard edb = _element as EngineeringDistributionBoard;
                foreach (EngineeringSection es in edb.Sections.GetSortedList())
                {
                    // Sections that have main busbars are not visited from the board directly.
                    if (es.MainBusbars.Count <= 0)
                        CollectCuttingStockParts(es);
                }
                foreach (EngineeringModule em in edb.Modules.GetSortedList())
                    CollectCuttingStockParts(em);
                foreach (EngineeringMainBusbar emb in edb.MainBusbars.GetSortedList())
                    CollectCuttingStockParts(emb);
            }

            else if (_element is EngineeringMainBusbar)
            {
                EngineeringMainBusbar emb = _element as EngineeringMainBusbar;
                foreach (EngineeringSection es in emb.Sections.GetSortedList())
                {
                    // A section is visited unless its coupling busbar is this very busbar;
                    // sections without a coupling busbar are always visited.
                    if (es.CouplingMainBusbar != null)
                    {
                        if (es.CouplingMainBusbar != emb)
                            CollectCuttingStockParts(es);
                    }
                    else
                        CollectCuttingStockParts(es);

                }

                foreach (EngineeringModule em in emb.Modules.GetSortedList())
                {
                    // Only modules without a section are taken here; modules with a section are
                    // visited through that section's module list.
                    if (em.Section == null)
                        CollectCuttingStockParts(em);
                }
            }

            else if (_element is EngineeringSection)
            {
                EngineeringSection em = _element as EngineeringSection;
                foreach (EngineeringModule es in em.Modules.GetSortedList())
                    CollectCuttingStockParts(es);
            }

            else if (_element is EngineeringModule)
            {
                EngineeringModule em = _element as EngineeringModule;
                foreach (EngineeringModule es in em.SubModules.GetSortedList())
                    CollectCuttingStockParts(es);
            }

        }

        /// <summary>
        /// berechnet eine Stanggesamteinkaufsmenge anhand einer bestehenden Teileliste (z.B.PartListCuttingPart)
        /// </summary>
        public static void CreateCuttingStockBarParts(EngineeringElement element)
        {
            // This flag only skips bar creation for this element; the traversal in
            // CollectCuttingStockParts still descends into children.
            if (Config.EL_Create_NoCuttingStockBarParts)
                return;

            ArrayList bars = element.GetBarPartList();

            foreach (IPart barIPart in bars)
            {
                // Replaced parts and parts with zero quantity produce no entry.
                if (!barIPart.IsReplaced && barIPart.Quantity != 0)
                {
                    // Bar material is resolved before StockBarType, Length and the other bar
                    // fields are read.
                    PartManager.GetBarMaterial(element, barIPart);

                    CuttingStockPart item = new CuttingStockPart();
                    item.TypeText = (barIPart as BarPart).StockBarType;
                    // For description "Rail" and function group "F1" the entry text is "Rail
                    // (F1)", while the plain "Rail" is passed on for reuse matching.
                    item.Description = barIPart.Description + " (" + barIPart.FunctionGroup + ")";
                    item.Length = (barIPart as BarPart).Length;
                    // The bar count comes from BarQuantity, not from the part's Quantity.
                    item.Quantity = (barIPart as BarPart).BarQuantity;
                    item.ListCategoryName = (barIPart as BarPart).ListCategoryName;
                    CuttingStockPart _cuttingStockPart = item;
                    AddCuttingStockPart(_cuttingStockPart, barIPart.Description);
                }
            }

        }

        /// <summary>
        /// Lagert Materialien anhand Textzeile in addBarPart aus - speichert wiederverwendbare Materialien
        /// </summary>
        /// <param name="addBarPart"></param>
        /// <param name="compareDescription"></param>
        private static void AddCuttingStockPart(CuttingStockPart addBarPart, string compareDescription)
        {
            if (Config.EL_Create_NoCuttingStockPart)
                return;

            CuttingStockPart reuseableMat = null;

            foreach (CuttingStockPart compareBarPart in AddedCuttingStockParts)
            {
                // A match needs the same stock type ignoring case, an equal length and a different
                // description; existing "Rail (F1)" matches new "Rail (F2)" of the same type and
                // length.
                if ((string.Compare(addBarPart.TypeText, compareBarPart.TypeText, true) == 0) &&
                    (addBarPart.Length == compareBarPart.Length) &&
                    (string.Compare(addBarPart.Description, compareBarPart.Description, true) != 0))
                {
                    reuseableMat = compareBarPart;
                    break;
                }
            }

            if (reuseableMat != null)
            {
                foreach (CuttingStockPart compareBarPart in AddedCuttingStockParts)
                {
                    if ((string.Compare(addBarPart.TypeText, compareBarPart.TypeText, true) == 0) &&
                        (addBarPart.Length == compareBarPart.Length))
                    {
                        // All entries of that type and length, including ones that already shared
                        // the new description, are renamed to the plain text such as "Rail", so
                        // they read as one reusable material.
                        compareBarPart.Description = compareDescription;
                    }
                }
                addBarPart.Description = compareDescription;
            }

            // The entry is always appended; matching entries keep their own quantities and are not
            // merged.
            AddedCuttingStockParts.Add(addBarPart);
        }


    }
}
