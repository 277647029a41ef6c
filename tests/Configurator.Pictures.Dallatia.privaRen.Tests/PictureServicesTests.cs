using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using DevExpress.Xpo;
using Xunit;

namespace Configurator.Pictures.Dallatia.privaRen.Tests
{
    public class PictureServicesTests
    {
        readonly Session session = new Session();

        public PictureServicesTests()
        {
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            PictureViewContext.BuildInParent = null;
            PictureViewContext.ClearViewLayerList();
        }

        EngineeringSection Section(string unit, float width = 600)
        {
            EngineeringSection section = EngineeringSection.Factory(session);
            section.SystemUnitName = unit;
            Set(section, "SectionWidth", width.ToString());
            Set(section, "SectionHeight", "2000");
            return section;
        }

        EngineeringModule Module(string unit, EngineeringSection section)
        {
            EngineeringModule module = EngineeringModule.Factory(session);
            module.SystemUnitName = unit;
            module.Section = section;
            return module;
        }

        void Set(EngineeringElement element, string name, string value)
        {
            element.Properties.Add(new EngineeringProperty(session, name) { StringValue = value });
        }

        /// <summary>Shows the view's layers, or only the named ones.</summary>
        static void ShowLayers(string direction, params string[] only)
        {
            PictureViewContext.ClearViewLayerList();
            foreach (ViewLayerItem item in PictureServices.GetViewLayerList(direction))
                if (only.Length == 0 || only.Contains(item.Name))
                    PictureViewContext.AddViewLayer(item);
        }

        /// <summary>Pixels drawn inside the picture's bounds.</summary>
        static int Ink(Picture picture)
        {
            FRectangle bounds = picture.Bounds;
            Assert.True(bounds.Width > 0 && bounds.Height > 0);
            const float scale = 0.25f;
            int width = (int)(bounds.Width * scale) + 1, height = (int)(bounds.Height * scale) + 1;
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.ScaleTransform(scale, scale);
                graphics.TranslateTransform(-bounds.X, -bounds.Y);
                picture.Draw(graphics);
                int ink = 0;
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) ink++;
                return ink;
            }
        }

        /// <summary>The pixels of an area of the picture, drawn at full scale on white.</summary>
        static Color[,] Render(Picture picture, FRectangle area)
        {
            int width = (int)area.Width, height = (int)area.Height;
            Color[,] pixels = new Color[width, height];
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.TranslateTransform(-area.X, -area.Y);
                picture.Draw(graphics);
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        pixels[x, y] = bitmap.GetPixel(x, y);
            }
            return pixels;
        }

        /// <summary>The rows drawn in one column of the picture, from its top to its bottom.</summary>
        static IEnumerable<int> InkedRows(Picture picture, float x)
        {
            FRectangle bounds = picture.Bounds;
            Color[,] column = Render(picture, new FRectangle(x, bounds.Top, 1, bounds.Height));
            return Enumerable.Range(0, column.GetLength(1)).Where(y => column[0, y].ToArgb() != Color.White.ToArgb()).ToList();
        }

        [Theory]
        [InlineData("PowerSection", typeof(privaRenXPFieldNew))]
        [InlineData("PowerSectionCoupling", typeof(privaRenXPCouplingFieldNew))]
        [InlineData("XFSection", typeof(privaRenXFField))]
        [InlineData("BSSection", typeof(privaRenXBSField))]
        [InlineData("SLVSection", typeof(privaRenXSLVField))]
        [InlineData("SLVISection", typeof(privaRenXSLVIField))]
        [InlineData("PISection", typeof(privaRenXPIField))]
        [InlineData("SSLHSection", typeof(privaRenXSSLH))]
        [InlineData("SSLVSection", typeof(privaRenXSSLVField))]
        [InlineData("XWSection", typeof(privaRenXWFieldNew))]
        [InlineData("XGSection", typeof(privaRenXGField))]
        [InlineData("XGCableWireSection", typeof(privaRenXGCableWireField))]
        [InlineData("CornerSection", typeof(privaRenCornerField))]
        public void SectionPicturesAreDrawnInFrontAndTopView(string unit, Type frontType)
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front");
            EngineeringElementPicture front = PictureServices.GetPicture(Section(unit));
            Assert.IsType(frontType, front);
            Assert.True(Ink(front) > 0);

            PictureViewContext.CurrentDirection = PictureViewDirection.Top;
            ShowLayers("top");
            EngineeringElementPicture top = PictureServices.GetPicture(Section(unit));
            Assert.IsType(unit == "CornerSection" ? typeof(TopViewCornerField) : typeof(Pictures.TopViewCabinet), top);
            Assert.True(Ink(top) > 0);
        }

        [Fact]
        public void EnclosureOfASectionFollowsTheSectionWidth()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front");
            EngineeringElementPicture narrow = PictureServices.GetPicture(Section("XGSection", 425));
            EngineeringElementPicture wide = PictureServices.GetPicture(Section("XGSection", 800));
            Assert.Equal(425f, narrow.Bounds.Width, 0);
            Assert.Equal(800f, wide.Bounds.Width, 0);
        }

        static Element Part(Picture picture, string field)
        {
            return (Element)picture.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picture);
        }

        [Fact]
        public void FourPoleIZM8BreakerIsWideEnoughForItsWidthSections()
        {
            CircuitBreakerIZM58 breaker = new CircuitBreakerIZM58();
            breaker.SwitchType = "IZM8";
            breaker.PoleofSwitches = "4";
            Assert.Equal(1114f, breaker.Bounds.Width, 0);
            foreach (Element element in breaker.Elements)
                if (element.Visible)
                    Assert.True(element.Left >= breaker.Bounds.Left, "drawn left of the breaker's bounds");
        }

        [Fact]
        public void PowerSectionBusbarsStandCentredUnderTheSwitch()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front", "enclosure", "busbars");
            EngineeringElementPicture picture = PictureServices.GetPicture(Section("PowerSection"));
            // The droppers and the connection bars of three poles: the middle bar stands in the middle of the switch.
            foreach (Picture bars in new Picture[] { picture.Elements.OfType<BusbarPowerSection>().Single(), picture.Elements.OfType<BusbarPowerSectionConnectionDirection>().Single() })
            {
                Element housing = Part(bars, "rectangleSize"), middle = Part(bars, "rectangleL2");
                Assert.Equal(housing.Left + housing.Width / 2, middle.Left + middle.Width / 2, 0);
            }
        }

        [Fact]
        public void BothColumnsOfATwoSwitchNZMPanelFollowAChange()
        {
            FrontPanelXPfieldNZM panel = new FrontPanelXPfieldNZM();
            panel.SwitchType = "2NZM3";
            panel.ModuleWidth = 600;
            // From fixed to withdrawable: both columns get a handle.
            panel.MountingType = "withdrawable";
            Assert.True(Part(panel, "rectangleHandleColumn2").Visible);
            // A closed cover: both openings are drawn closed.
            panel.ComponentAreaDoorOption = "coverb";
            Assert.Equal("CabinetClosedStyle", Part(panel, "rectangleOpenColumn2").Style);
        }

        [Fact]
        public void ConnectionAreaBusbarsOnTheRightStayPutWhenRedrawn()
        {
            BusbarConnectionArea area = new BusbarConnectionArea();
            area.NConductorInConnectionArea = true;
            area.PEConductorInConnectionArea = true;
            area.ConnectionAreaPosition = "right";
            area.SectionWidth = 650;
            // N sits 90 right of the area's left edge (-20), PE 80 left of N.
            Assert.Equal(70f, Part(area, "groupN").Left, 0);
            Assert.Equal(-10f, Part(area, "groupPE").Left, 0);
        }

        [Fact]
        public void DoorStilesEndAtTheDoorOutlineAfterAWidthChange()
        {
            DoorXFfield xf = new DoorXFfield();
            xf.SectionWidth = 800;
            Assert.Equal(Part(xf, "polylineSize").Right, Part(xf, "rectangleDoorRight").Right, 0);

            DoorXFfield slv = new DoorXFfield();
            slv.SectionType = "XSLV";
            slv.SectionWidth = 800;
            Assert.Equal(Part(slv, "polylineSize").Right, Part(slv, "rectangleDoorRight").Right, 0);

            // Double leaf with a 96 cut-out: door 1's stiles are centred on door 1.
            DoorXPfield xp = new DoorXPfield();
            xp.KindOfDoor = "3";
            xp.MeasureCutOutList = "96";
            xp.DoorHinged = "both";
            xp.SectionWidth = 800;
            Assert.Equal(Part(xp, "polylineSize").Right, Part(xp, "rectangleDoorRight").Right, 0);
        }

        [Fact]
        public void ClosedPanelKeepsItsRightScrewsInsideItsRightEdge()
        {
            // New at the 425 module, then widened to 800.
            Pictures.FrontPanelXFfieldClosed panel = new Pictures.FrontPanelXFfieldClosed();
            Assert.Equal(Part(panel, "rectangleSize").Right - 10, Part(panel, "groupScrewsRight").Right, 0);
            panel.ModuleWidth = 800;
            Assert.Equal(Part(panel, "rectangleSize").Right - 10, Part(panel, "groupScrewsRight").Right, 0);
        }

        [Theory]
        [InlineData("SSLVSection")]
        [InlineData("SLVSection")]
        [InlineData("SLVISection")]
        [InlineData("PowerSection")]
        [InlineData("PowerSectionCoupling")]
        [InlineData("XGSection")]
        [InlineData("XGCableWireSection")]
        public void DoorFollowsASectionMovedDown(string unit)
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front");
            EngineeringElementPicture picture = PictureServices.GetPicture(Section(unit));
            picture.Location = new Vector(0, 100);
            picture.UpdatePicture();
            Assert.Equal(130f, picture.Elements.OfType<DoorXPfield>().Single().Top, 0);
        }

        [Theory]
        [InlineData("SSLVSection")]
        [InlineData("SLVISection")]
        [InlineData("PowerSectionCoupling")]
        public void TopSplitOfTheLeftNeighbourReachesTheNAndPEBusbars(string unit)
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front");
            EngineeringSection left = Section("XFSection"), right = Section(unit);
            Set(left, "TransportSplitOption", "true");
            foreach (EngineeringSection section in new[] { left, right })
            {
                Set(section, "PositionBusbarNConductor", "top");
                Set(section, "PositionBusbarPEConductor", "top");
            }
            Set(right, "TransportSplitOptionLeft", "true");
            EngineeringDistributionBoard board = EngineeringDistributionBoard.Factory(session);
            foreach (EngineeringSection section in new[] { left, right })
            {
                section.OwnerDistributionBoard = board;
                board.Add(section);
            }

            EngineeringElementPicture picture = PictureServices.GetPicture(right);
            Assert.Equal(new[] { "NTop", "PETop" }, picture.Elements.OfType<MainBusbarNPE>().Select(busbar => busbar.PENSplitOptionLeft));
        }

        [Fact]
        public void CornerSectionKeepsOneSocketOverRedraws()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front");
            EngineeringSection section = Section("CornerSection", 850);
            Set(section, "Plinth", "true");
            EngineeringElementPicture picture = PictureServices.GetPicture(section);
            picture.UpdateProperties();
            picture.UpdatePicture();
            Assert.Single(picture.Elements.OfType<privaRenCornerFieldSocket>());
        }

        [Fact]
        public void SecondCoverStaysWholeWhenATopViewWidensFrom600To800()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Top;
            ShowLayers("top");
            EngineeringSection section = Section("XFSection", 600);
            EngineeringElementPicture picture = PictureServices.GetPicture(section);
            section.GetProperty("SectionWidth").StringValue = "800";
            picture.UpdateProperties();

            Func<string, Element> part = name => (Element)picture.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picture);
            // The bottom cover part keeps its designed place 10 above its end pieces.
            Assert.Equal(10f, part("rectangleMultipart2BottomLeft").Top - part("rectangleMultipart2Bottom").Top, 0);
        }

        [Theory]
        [InlineData("PowerModule")]
        [InlineData("PowerModuleInc")]
        [InlineData("CouplingModule")]
        public void PowerModuleBreakersShowWithTheEnclosureLayerHidden(string unit)
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            PictureViewContext.ClearViewLayerList();
            foreach (ViewLayerItem item in PictureServices.GetViewLayerList("front").Where(item => item.Name != "enclosure"))
                PictureViewContext.AddViewLayer(item);
            EngineeringElementPicture picture = PictureServices.GetPicture(Module(unit, Section("PowerSection")));
            Assert.Single(picture.Elements.OfType<CircuitBreakerIZM>());
            Assert.Empty(picture.Elements.OfType<PositioningFrameXP>());
        }

        [Fact]
        public void ModulePicturesDependOnTheirSection()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            EngineeringSection xf = Section("XFSection");
            EngineeringSection bs = Section("BSSection");

            Assert.IsType<Pictures.XFFuseAfflictedUnit>(PictureServices.GetPicture(Module("XFSwitchDisconnectorModule", xf)));
            Assert.IsType<Pictures.XFInstallationUnit>(PictureServices.GetPicture(Module("XFInstallationDeviceModule", xf)));
            Assert.IsType<Pictures.XFMeasurementEquipmentUnit>(PictureServices.GetPicture(Module("XFMeasurementDeviceModule", xf)));
            Assert.IsType<Pictures.XFReserveUnit>(PictureServices.GetPicture(Module("XFEmptyModule", xf)));
            Assert.IsType<XFCircuitBreakerComplete>(PictureServices.GetPicture(Module("XFSwitchDisconnectorModule", bs)));
            Assert.IsType<XFCircuitBreakerComplete>(PictureServices.GetPicture(Module("XFEmptyModule", bs)));
            Assert.Null(PictureServices.GetPicture(Module("XFMeasurementDeviceModule", bs)));
            // The circuit breaker module is matched before the section is looked at.
            Assert.IsType<XFCircuitBreakerComplete>(PictureServices.GetPicture(Module("XFCircuitBreakerModule", xf)));

            // A module not yet placed is drawn as if it sat in the section it is being built into.
            PictureViewContext.BuildInParent = xf;
            Assert.IsType<Pictures.XFReserveUnit>(PictureServices.GetPicture(Module("XFEmptyModule", null)));
        }

        [Fact]
        public void InstallationFrontWithTwoRowsCoversTheModuleDownToItsLowerEdge()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front", "panels");
            EngineeringModule module = Module("XFInstallationDeviceModule", Section("XFSection"));
            Set(module, "ModuleWidth", "600");
            Set(module, "ModuleHeight", "300");
            Set(module, "NumberOfDinRails", "2");
            Set(module, "NumberOfCutOuts", "2");
            Set(module, "FrontCover", "true");
            EngineeringElementPicture picture = PictureServices.GetPicture(module);

            // The lowest rows show the closed cover, as its top edge does.
            FRectangle bounds = picture.Bounds;
            Color cover = Render(picture, new FRectangle(bounds.Left + bounds.Width / 2, bounds.Top + 2, 1, 1))[0, 0];
            Color[,] bottomRows = Render(picture, new FRectangle(bounds.Left, bounds.Bottom - 5, bounds.Width, 5));
            Assert.DoesNotContain(bottomRows.Cast<Color>(), pixel => pixel != cover);
        }

        [Theory]
        [InlineData(300)]
        [InlineData(400)]
        public void InstallationFrontWithTwoRailsAndOneCutOutStacksTheCutOutPanelBelowTheClosedOne(float height)
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            ShowLayers("front", "panels");
            Pictures.XFInstallationUnit unit = (Pictures.XFInstallationUnit)PictureServices.GetPicture(Module("XFInstallationDeviceModule", Section("XFSection")));
            unit.NumberOfDinRails = 2;
            unit.NumberOfCutOuts = 1;
            unit.ModuleHeight = height;
            unit.UpdatePicture();
            Element closed = Part(unit, "frontPanelXFfieldClosed1");
            Assert.Equal(closed.Top + closed.Height, Part(unit, "frontPanelXFfieldFAZ1").Top, 0);
        }

        [Fact]
        public void BothArrangementsOfTheSASILUnitDrawTheirABBSwitchesForTheChosenFuse()
        {
            EngineeringModule module = Module("XRSSLModule", Section("SSLVSection"));
            Set(module, "NHFuse", "NH1");
            Set(module, "PoleofSwitches", "3");
            XRSASILUnitHorizontalVertical unit = new XRSASILUnitHorizontalVertical(module);
            // An NH1 switch is 99 high, an NH00 one 49.
            Assert.Equal(99f, Part(unit, "fuseSwitchABBvertical1").Height, 0);
            Assert.Equal(99f, Part(unit, "fuseSwitchABBhorizontal1").Height, 0);
        }

        [Fact]
        public void BottomPEBusbarDrawsItsJointsLevelWithTheBar()
        {
            // Set as an XF section sets the bottom PE bar that continues its left neighbour's.
            MainBusbarNPE busbar = new MainBusbarNPE();
            busbar.SectionWidth = 600;
            busbar.TransportSplitOption = true;
            busbar.PENBusbarLeft = "PENleftBottom";
            busbar.PositionBusbarPEConductor = "bottom";

            // The left joint straddles the frame's left edge, the transport joint its right edge.
            FRectangle frame = busbar.Bounds;
            IEnumerable<int> bar = InkedRows(busbar, frame.Left + frame.Width / 2);
            Assert.NotEmpty(bar);
            Assert.Equal(bar, InkedRows(busbar, frame.Left - 30));
            Assert.Equal(bar, InkedRows(busbar, frame.Right + 30));
        }

        [Fact]
        public void PowerModulesGetThePictureOfTheirKind()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            EngineeringSection xp = Section("PowerSection");
            Assert.IsType<XPPowerModulIncNew>(PictureServices.GetPicture(Module("PowerModuleInc", xp)));
            Assert.IsType<XPPowerModulNew>(PictureServices.GetPicture(Module("PowerModule", xp)));
            Assert.IsType<XPCouplingModulIncNew>(PictureServices.GetPicture(Module("CouplingModule", xp)));
        }

        [Fact]
        public void NoPictureForUnknownKindsOtherViewsOrNoElement()
        {
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            Assert.Null(PictureServices.GetPicture(null));
            Assert.Null(PictureServices.GetPicture(Section("DistributionBoard")));
            // The top view draws sections only.
            PictureViewContext.CurrentDirection = PictureViewDirection.Top;
            Assert.Null(PictureServices.GetPicture(Module("PowerModule", Section("PowerSection"))));
            PictureViewContext.CurrentDirection = PictureViewDirection.Bottom;
            Assert.Null(PictureServices.GetPicture(Section("XFSection")));
            PictureViewContext.CurrentDirection = PictureViewDirection.Unknown;
            Assert.Null(PictureServices.GetPicture(Section("XFSection")));
        }

        [Fact]
        public void LayerListsFollowTheViewName()
        {
            Assert.Equal(new[] { "door", "panels", "components", "mountingframe", "busbars", "enclosure" },
                PictureServices.GetViewLayerList("FRONT").Select(item => item.Name));
            Assert.Equal(new[] { "door", "panels", "enclosure", "singleLine" },
                PictureServices.GetViewLayerList("top").Select(item => item.Name));
            Assert.Empty(PictureServices.GetViewLayerList("bottom"));
        }

        [Fact]
        public void ConfiguratorFindsThePluginUnderItsSystemKey()
        {
            // The configurator takes the key from the last two parts of the file name and looks
            // for Configurator.Pictures.<key>.PictureServices in it.
            string file = typeof(PictureServices).Assembly.Location;
            typeof(EngineeringSystemsManager).GetMethod("LoadPictureAssemblyFromPath", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { file });

            Assert.True(EngineeringSystemsManager.IsPicturesAssemblyAvailable("Dallatia.privaRen"));
            MethodInfo getPicture = EngineeringSystemsManager.GetPictureServicesMethodInfo("Dallatia.privaRen", "GetPicture");
            Assert.Equal(typeof(PictureServices).GetMethod("GetPicture"), getPicture);
        }
    }
}
