using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using DevExpress.Xpo;
using Xunit;

namespace Configurator.Business.Tests
{
    /// <summary>
    /// Building a switchboard of the shipped system from its standard template, its rules, moving
    /// sections, the parts list, bar parts, the shopping-cart structure and the metal surcharges.
    /// </summary>
    public class SwitchboardTests : IDisposable
    {
        private readonly string folder;
        private readonly EngineeringSystem system;
        private readonly EngineeringProject project;
        private readonly EngineeringDistributionBoard board;
        private readonly EngineeringMainBusbar busbar;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own project and
        /// folder, while the system itself is loaded only once per process by SystemSetup.
        /// </summary>
        public SwitchboardTests()
        {
            system = SystemSetup.Load();
            folder = TestSetup.NewFolder();
            project = EngineeringFactory.CreateProject("Board", folder, null);
            project.SystemName = SystemSetup.SystemName;
            // TemplateList[0] is the "Standard" template (see SystemJobTests); the section, module
            // and part names asserted below all come from it.
            board = (EngineeringDistributionBoard)EngineeringFactory.CreateEngineeringElement(project.Session, SystemSetup.SystemName, (SystemTemplate)system.TemplateList[0]);
            project.DistributionBoards.Add(board);
            // Every section the tests use hangs from this first main busbar of the board.
            busbar = (EngineeringMainBusbar)board.MainBusbars[0];
        }

        /// <summary>
        /// Runs after each test; the session is disconnected first so no file in the folder is
        /// still open when Directory.Delete removes it recursively.
        /// </summary>
        public void Dispose()
        {
            project.Session.Disconnect();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Indexes the sorted list, not insertion order, so after a move or paste the same index
        /// can name a different section; a pasted copy ends up as Section(3).
        /// </summary>
        private EngineeringSection Section(int index)
        {
            return (EngineeringSection)busbar.Sections.GetSortedList()[index];
        }

        /// <summary>
        /// Keeps the list order, so the assertions check order as well as content.
        /// </summary>
        private static string[] Names(ArrayList elements)
        {
            List<string> names = new List<string>();
            foreach (EngineeringElement element in elements) names.Add(element.Name);
            return names.ToArray();
        }

        [Fact]
        public void TemplateBuildsTheBoardWithUniqueNames()
        {
            // Names stay unique: the template's second outgoing section is named "Outgoing
            // section_2".
            Assert.Equal(new[] { "Power section", "Outgoing section", "Outgoing section_2" }, Names(busbar.Sections.GetSortedList()));
            Assert.Equal("PowerModule", ((EngineeringModule)Section(0).Modules[0]).SystemUnitName);
            Assert.Equal("DoorLock", ((EngineeringComponent)Section(0).Components[0]).SystemUnitName);
            // Property values are read and written as strings.
            Assert.Equal("800", Section(0).Properties["SectionWidth"].StringValue);
            Assert.Equal("1600", Section(0).Properties["MainBusbar1RatingMax"].StringValue);

            // A further component is built into the section it is created for; a section refuses
            // a distribution board.
            SystemUnit doorLock = EngineeringSystemsManager.GetSystemUnit(SystemSetup.SystemName, "DoorLock");
            EngineeringElement component = EngineeringFactory.CreateEngineeringElement(Section(2), doorLock);
            // A name that is already taken gets the "_2" suffix here as well.
            Assert.Equal("Door lock_2", component.Name);
            Assert.Same(Section(2), component.Parent);
            SystemUnit boardUnit = EngineeringSystemsManager.GetSystemUnit(SystemSetup.SystemName, "DistributionBoard");
            // A section refuses a distribution board by returning null, not by throwing.
            Assert.Null(EngineeringFactory.CreateEngineeringElement(Section(2), boardUnit));

            // A unit the system lacks creates nothing.
            Assert.Null(EngineeringFactory.CreateEngineeringElement(project.Session, SystemSetup.SystemName, "NoSuchUnit", project));
        }

        [Fact]
        public void RulesSetTheAreaPropertiesFromTheChoices()
        {
            EngineeringSection section = Section(0);
            // Both choices are made inside one BeginUpdate/EndUpdate pair; the asserts after
            // EndUpdate read values derived from them.
            section.BeginUpdate();
            section.Properties["SectionWidth"].StringValue = "1000";
            section.Properties["MountingType"].StringValue = "withdrawable";
            section.EndUpdate();
            // The width choice carries over to "breite" and to the area: 1000 gives "1000" and
            // A.Dx 1000.
            Assert.Equal("1000", section.Properties["breite"].StringValue);
            Assert.Equal(1000, section.A.Dx);
            // The "withdrawable" mounting type yields the "form4b" partition.
            Assert.Equal("form4b", section.Properties["InternalPartition"].StringValue);
            // Plinth is not set in this test, yet the AND holds; the OR is false because neither
            // part matches.
            Assert.True(ConditionManager.CheckCondition(section, "SectionWidth = 1000 AND Plinth = true"));
            Assert.False(ConditionManager.CheckCondition(section, "SectionWidth = 800 OR DoorHinged = left"));
        }

        [Fact]
        public void SectionsMoveAlongTheBusbar()
        {
            EngineeringSection power = Section(0);
            // The first section on the busbar cannot move left, and MoveLeft reports false rather
            // than throwing.
            Assert.False(power.MoveLeftEnabled);
            Assert.False(power.MoveLeft());
            // MoveAfter the last section puts the power section at the end.
            Assert.True(power.MoveAfter(Section(2)));
            Assert.Equal(new[] { "Outgoing section", "Outgoing section_2", "Power section" }, Names(busbar.Sections.GetSortedList()));
            // The same move works through the IMovable interface.
            IMovable movable = power;
            Assert.True(movable.MoveLeft());
            Assert.Equal(new[] { "Outgoing section", "Power section", "Outgoing section_2" }, Names(busbar.Sections.GetSortedList()));
            // Sections move only along the busbar, so moving up is not enabled.
            Assert.False(movable.MoveUpEnabled);
        }

        [Fact]
        public void ASectionCopiedToTheClipboardIsPastedOnTheBusbar()
        {
            // The copy of the last section is pasted as a fourth section on the busbar.
            ClipboardManager.CopyToClipboard(Section(2));
            Assert.True(ClipboardManager.PasteFromClipboard(busbar));
            Assert.Equal(4, busbar.Sections.Count);
            // The copy keeps the copied name and brings its module along.
            Assert.NotSame(Section(2), Section(3));
            // Unlike a newly built element, a pasted copy keeps its name without a suffix.
            Assert.Equal(Section(2).Name, Section(3).Name);
            Assert.Equal("XFEmptyModule", ((EngineeringModule)Section(3).Modules[0]).SystemUnitName);

            // A copied module is pasted into a section that has room.
            EngineeringModule module = (EngineeringModule)Section(3).Modules[0];
            // Moving the module out first leaves Section(3) empty, so the pasted module has room
            // and the count ends at 1.
            Assert.True(ElementManager.MoveAfter(module, (EngineeringModule)Section(1).Modules[0]));
            ClipboardManager.CopyToClipboard(module);
            Assert.True(ClipboardManager.PasteFromClipboard(Section(3)));
            Assert.Equal(1, Section(3).Modules.Count);

            // A project without a distribution board takes no section and has no parent to try
            // instead: nothing is added.
            EngineeringProject empty = EngineeringFactory.CreateProject("Empty", folder, null);
            empty.SystemName = SystemSetup.SystemName;
            ClipboardManager.CopyToClipboard(Section(0));
            // Paste reports true even though nothing is added.
            Assert.True(ClipboardManager.PasteFromClipboard(empty));
            Assert.Equal(0, empty.DistributionBoards.Count);
            // This project lives in the same folder, so its session must also be disconnected
            // before Dispose deletes that folder.
            empty.Session.Disconnect();
        }

        [Fact]
        public void AModuleMovesIntoAnotherSection()
        {
            EngineeringModule reserve = (EngineeringModule)Section(2).Modules[0];
            EngineeringModule fuseSwitch = (EngineeringModule)Section(1).Modules[0];
            // MoveAfter across sections re-parents the module behind its target.
            Assert.True(ElementManager.MoveAfter(reserve, fuseSwitch));
            Assert.Same(Section(1), reserve.Parent);
            Assert.Equal(new[] { "Fuse switch disconnector module", "Reserve module" }, Names(Section(1).Modules.GetSortedList()));
            // The source section is left with no module.
            Assert.Equal(0, Section(2).Modules.Count);
        }

        [Fact]
        public void PartsListFollowsThePropertiesOfEachElement()
        {
            EngineeringSection section = Section(1);
            PartManager.Update(section);
            // TypeReferences sorts ordinally, so the expected arrays are in ordinal order whatever
            // order the parts are held in.
            Assert.Equal(new[] { "PR-DO-D1-800", "PR-EN-800-2200-600", "PR-PL-800-100" }, TypeReferences(section));

            section.Properties["Plinth"].StringValue = "false";
            section.Properties["DoorHinged"].StringValue = "both";
            // The list is marked invalid so that the next Update rebuilds it from the changed
            // properties.
            section.Parts.Valid = false;
            PartManager.Update(section);
            // With Plinth false, the plinth part "PR-PL-800-100" drops out.
            Assert.Equal(new[] { "PR-DO-D1-800", "PR-EN-800-2200-600" }, TypeReferences(section));
            // Hinged on both sides, the section takes two doors.
            Assert.Equal(2, section.Parts["PR-DO-D1-800"].Quantity);

            EngineeringModule breaker = (EngineeringModule)Section(0).Modules[0];
            PartManager.Update(breaker);
            Assert.Equal(new[] { "PR-CB-IZM2-1600-3" }, TypeReferences(breaker));
        }

        [Fact]
        public void CountFunctionsOfAQuantityValue()
        {
            // Two outgoing sections stand on the busbar; the last one has two doors (position 3
            // of its parts) when hinged on both sides.
            Assert.Equal(2, PartManager.ToValue(board, "[countpresent(XFSection)]"));
            EngineeringSection section = Section(2);
            section.Properties["DoorHinged"].StringValue = "both";
            PartManager.Update(section);
            // The count is the quantity at position 3 after the update: two doors.
            Assert.Equal(2, PartManager.ToValue(section, "[countquantitypresent(3)]"));
        }

        [Fact]
        public void SpecialDesignPartsOfOneTypeAreSummarized()
        {
            PartCollection parts = new PartCollection();
            foreach (int quantity in new[] { 1, 2 })
            {
                Part door = new Part(3, "PR-DO-D1-800", "Door", quantity);
                door.IsSpecialDesign = true;
                door.TypeAttributes = "RAL7035";
                // Added twice with the same type reference and attributes, the two doors are held
                // as one part with quantity 1 + 2 = 3.
                parts.Add(door, true);
            }
            IPart[] held = parts.ToPartArray();
            Assert.Single(held);
            Assert.Equal(3, held[0].Quantity);
        }

        [Fact]
        public void BarPartsGiveTheCuttingStock()
        {
            // With the template's properties, the project yields a single cutting-stock line: four
            // "60 x 10" bars, each 2400 long.
            List<CuttingStockPart> stock = CuttingStockPart.GetCuttingStockParts(project);
            Assert.Single(stock);
            Assert.Equal("60 x 10", stock[0].TypeText);
            Assert.Equal(2400, stock[0].Length);
            Assert.Equal(4, stock[0].Quantity);

            busbar.Properties["MainBusbar1RatingMax"].StringValue = "2500";
            busbar.Properties["BusbarConductorsCount"].StringValue = "3";
            // The bar list is read again after the change, so it reflects the current rating and
            // conductor count.
            IPart bar = (IPart)busbar.GetBarPartList()[0];
            Assert.Equal("100 x 10 x 2400", bar.TypeReference);
            // The conductor count of 3 becomes the bar quantity.
            Assert.Equal(3, ((BarPart)bar).BarQuantity);

            // Without a rating no bar is cut.
            busbar.Properties["MainBusbar1RatingMax"].StringValue = "without";
            Assert.Empty(busbar.GetBarPartList());
        }

        [Fact]
        public void CartStructureInItsFourListBehaviours()
        {
            // One instance is reused: each CreateStructure rebuilds the structure for the current
            // ListType and HideMaterialWithoutPrice.
            CartStructure cart = new CartStructure();
            cart.ListType = CartStructureListType.AddUp;
            cart.CreateStructure(project);
            // AddUp sums the enclosure part over all three sections: 1 per section, 3 in total.
            Assert.Equal(3, cart.RootItem.Parts["PR-EN-800-2200-600"].Quantity);
            Assert.Equal(1, cart.RootItem.Parts["PR-CB-IZM2-1600-3"].Quantity);
            // The door lock is delivered separately.
            Assert.NotNull(cart.DeliveryMethodSeparateItem.Parts["PR-DL-cylinder"]);
            // A part that is delivered separately is not counted in the root as well.
            Assert.Null(cart.RootItem.Parts["PR-DL-cylinder"]);

            cart.ListType = CartStructureListType.PriorityAddUp;
            cart.CreateStructure(project);
            Assert.Equal(3, cart.RootItem.Parts["PR-EN-800-2200-600"].Quantity);

            cart.ListType = CartStructureListType.Itemized;
            // Unpriced parts are shown, so every section item has its parts.
            cart.HideMaterialWithoutPrice = false;
            cart.CreateStructure(project);
            CartStructureItem busbarItem = Find(Find(cart.RootItem, "Distribution board"), "Main busbar");
            Assert.Equal(new[] { "Power section", "Outgoing section", "Outgoing section_2" }, ItemNames(busbarItem));
            Assert.Equal(1, Find(busbarItem, "Outgoing section").Parts["PR-EN-800-2200-600"].Quantity);
            // The itemized list puts every part under its element item, which leaves the root
            // empty.
            Assert.Equal(0, cart.RootItem.Parts.Count);

            // Parts without a price are left out of the itemized list unless asked for.
            cart.HideMaterialWithoutPrice = true;
            cart.CreateStructure(project);
            busbarItem = Find(Find(cart.RootItem, "Distribution board"), "Main busbar");
            // All of this section's parts lack a price here, so hiding them empties its item.
            Assert.Equal(0, Find(busbarItem, "Outgoing section").Parts.Count);

            cart.ListType = CartStructureListType.SectionAddUp;
            cart.HideMaterialWithoutPrice = false;
            cart.CreateStructure(project);
            // SectionAddUp places the main busbar directly under the root, with no distribution
            // board level.
            busbarItem = Find(cart.RootItem, "Main busbar");
            Assert.Equal(new[] { "Power section", "Outgoing section", "Outgoing section_2" }, ItemNames(busbarItem));
            Assert.NotNull(Find(busbarItem, "Power section").Parts["PR-CB-IZM2-1600-3"]);
        }

        [Fact]
        public void CartStructureWithAPartOfNoListCategory()
        {
            // The system is shared by every test in the process, so the category is put back in
            // the finally block.
            SystemPart blindCover = (SystemPart)EngineeringSystemsManager.GetSystemUnit(SystemSetup.SystemName, "XFEmptyModule").Parts[0];
            string category = blindCover.ListCategoryName;
            blindCover.ListCategoryName = null;
            try
            {
                CartStructure cart = new CartStructure();
                cart.ListType = CartStructureListType.AddUp;
                cart.CreateStructure(project);
                // A part with no list category must neither throw nor change the sums.
                Assert.Equal(3, cart.RootItem.Parts["PR-EN-800-2200-600"].Quantity);
            }
            finally
            {
                blindCover.ListCategoryName = category;
            }
        }

        /// <summary>
        /// Returns the first child with the name; a failure lists the names that were present.
        /// </summary>
        private static CartStructureItem Find(CartStructureItem item, string name)
        {
            foreach (CartStructureItem child in item.Items)
                if (child.Name == name) return child;
            throw new Xunit.Sdk.XunitException("No item " + name + " in " + string.Join(",", ItemNames(item)));
        }

        [Fact]
        public void MetalSurchargesOfAMaterial()
        {
            MatClass.Material.Material material = new MatClass.Material.Material(new Session());
            material.ListPrice = 1000;
            material.CopperWeight = 2;
            material.SurchargeCodeMetal = "DA";
            // The prices are static and shared across tests, so they are saved here and restored
            // in finally.
            decimal copper = CartStructure.DELCopperPer100kg, basis = CartStructure.BraritorPriceLimitMetalExtraCharge;
            CartStructure.DELCopperPer100kg = 250;
            CartStructure.BraritorPriceLimitMetalExtraCharge = 150;
            try
            {
                SurchargeService surcharge = new SurchargeService();
                surcharge.Calculate(material);
                // The expected 2 fits (250 − 150) per 100 kg × 2 kg of copper.
                Assert.Equal(2m, surcharge.SurchargeCopper);
                Assert.Equal(0m, surcharge.SurchargeSilver);

                // Below the basis no copper surcharge is due.
                CartStructure.DELCopperPer100kg = 100;
                // 100 is below the basis of 150.
                surcharge.Calculate(material);
                Assert.Equal(0m, surcharge.SurchargeCopper);
            }
            finally
            {
                CartStructure.DELCopperPer100kg = copper;
                CartStructure.BraritorPriceLimitMetalExtraCharge = basis;
            }
        }

        [Fact]
        public void PackagingSilverAndEnSurchargesWithoutOldPercentages()
        {
            // Without the old percentages no basis or step is set: the supplements are nothing.
            foreach (string code in new[] { "VK", "SB", "EN" })
            {
                MatClass.Material.Material material = new MatClass.Material.Material(new Session());
                material.ListPrice = 1000;
                material.SurchargeCodeMetal = code;
                SurchargeService surcharge = new SurchargeService();
                surcharge.Calculate(material);
                // With the default settings, none of the three codes gives a supplement.
                Assert.Equal(0m, surcharge.SurchargePackaging + surcharge.SurchargeSilver + surcharge.SurchargeCopper);
            }
        }

        /// <summary>
        /// Sorted ordinally so the comparison does not depend on the order of the collection.
        /// </summary>
        private static string[] TypeReferences(EngineeringElement element)
        {
            List<string> references = new List<string>();
            foreach (IPart part in element.Parts.Values) references.Add(part.TypeReference);
            references.Sort(StringComparer.Ordinal);
            return references.ToArray();
        }

        /// <summary>
        /// Keeps the order of the items, so assertions check order.
        /// </summary>
        private static string[] ItemNames(CartStructureItem item)
        {
            List<string> names = new List<string>();
            foreach (CartStructureItem child in item.Items) names.Add(child.Name);
            return names.ToArray();
        }
    }
}
