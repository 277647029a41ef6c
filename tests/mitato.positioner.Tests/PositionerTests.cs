using System.Collections.Generic;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Xunit;

namespace mitato.positioner.Tests
{
    public class PositionerTests
    {
        static Area Box(float x, float y, float w, float h, string layer = null, AreaType type = AreaType.Area) =>
            new Area { Location = new Point { X = x, Y = y }, Width = w, Height = h, Layer = layer, AreaType = type };

        static MountingElement Element(params IArea[] bounds) => new MountingElement { MountingBounds = new List<IArea>(bounds) };

        // Runs the multi-area overload as MountingManager calls it and returns every out_Position call.
        static List<(IPoint point, IMountingArea area)> Place(IMountingElement element, List<IMountingArea> areas, List<IArea> excludeAreas)
        {
            var calls = new List<(IPoint, IMountingArea)>();
            var positioner = new Positioner();
            positioner.out_Position += (p, e, a) => calls.Add((p, a));
            positioner.in_MountingData(element, areas, excludeAreas);
            return calls;
        }

        [Fact]
        public void PlacesElementInFirstAreaWithRoomBesideExcludeZones()
        {
            var full = new MountingArea { Area = Box(0, 0, 50, 50), ExcludeAreas = new List<IArea> { Box(0, 0, 50, 50) },
                MountingDirection = MountingDirection.LeftRightTopBottom };
            var free = new MountingArea { Area = Box(100, 0, 200, 100), ExcludeAreas = new List<IArea> { Box(100, 0, 60, 100) },
                MountingDirection = MountingDirection.LeftRightTopBottom };

            // The first area is fully excluded. In the second, its own zone blocks 100..160 and
            // the passed zone blocks 160..180, so the first free x is 180.
            var calls = Place(Element(Box(0, 0, 20, 10)), new List<IMountingArea> { full, free }, new List<IArea> { Box(160, 0, 20, 10) });

            var call = Assert.Single(calls);
            Assert.Same(free, call.area);
            Assert.Equal(180f, call.point.X);
            Assert.Equal(0f, call.point.Y);
        }

        [Fact]
        public void ReportsNullPointAndAreaWhenNoAreaHasRoom()
        {
            var area = new MountingArea { Area = Box(0, 0, 50, 50), ExcludeAreas = new List<IArea> { Box(0, 0, 50, 50) } };

            // A null exclude list is accepted.
            var call = Assert.Single(Place(Element(Box(0, 0, 20, 10)), new List<IMountingArea> { area }, null));

            // When nothing fits there is still one call, carrying null for both the point and the
            // area.
            Assert.Null(call.point);
            Assert.Null(call.area);
        }

        [Fact]
        public void ReferencePointOffsetsResultAndLeavesAreaInPlace()
        {
            var element = Element(new Area { Location = new Point(), Width = 20, Height = 10, ReferencePoint = new Point { X = 5, Y = 3 } });
            var area = new MountingArea { Area = Box(10, 20, 100, 50), MountingDirection = MountingDirection.TopBottomLeftRight };

            var first = Assert.Single(Place(element, new List<IMountingArea> { area }, null));
            // Placing twice must give the same point, so the reference point must not be left
            // applied to the area.
            var second = Assert.Single(Place(element, new List<IMountingArea> { area }, null));

            Assert.Equal(10f, area.Area.Location.X);
            Assert.Equal(20f, area.Area.Location.Y);
            foreach (var call in new[] { first, second })
            {
                // Placed at the area corner (10, 20) plus the reference point (5, 3), giving (15,
                // 23).
                Assert.Equal(15f, call.point.X);
                Assert.Equal(23f, call.point.Y);
            }
        }

        [Fact]
        public void LayerBoundMayNotOverlapExcludeZoneOfSameLayer()
        {
            // The exclude zone's upper-right corner lies inside the element's layer bound at (0, 0).
            var area = new MountingArea { Area = Box(0, 0, 130, 100), ExcludeAreas = new List<IArea> { Box(0, 30, 20, 100, "PlugIn") },
                MountingDirection = MountingDirection.LeftRightTopBottom };

            var call = Assert.Single(Place(Element(Box(0, 0, 100, 50), Box(0, 0, 100, 50, "plugin")), new List<IMountingArea> { area }, null));

            Assert.Equal(20f, call.point.X);
            Assert.Equal(0f, call.point.Y);
        }

        [Fact]
        public void OnRailOnlyPositionAlongRailCountsAndResultLiesOnRail()
        {
            var rail = new MountingArea { Area = Box(0, 100, 200, 0, type: AreaType.Line), ExcludeAreas = new List<IArea> { Box(0, 90, 50, 20) },
                MountingDirection = MountingDirection.LeftRightTopBottom };

            // The rail's zone covers x 0..50, so the 40-wide element starts at 50. The y of the
            // result is the rail's own y of 100.
            var call = Assert.Single(Place(Element(Box(0, 0, 40, 20)), new List<IMountingArea> { rail }, null));

            Assert.Equal(50f, call.point.X);
            Assert.Equal(100f, call.point.Y);
        }
    }
}
