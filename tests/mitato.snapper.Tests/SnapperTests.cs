using System.Collections.Generic;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Xunit;

namespace mitato.snapper.Tests
{
    public class SnapperTests
    {
        static Area Box(float x, float y, float w, float h, AreaType type = AreaType.Rectangle) =>
            new Area { Location = new Point { X = x, Y = y }, Width = w, Height = h, AreaType = type };

        static MountingElement Element(float w, float h, IPoint referencePoint = null) =>
            new MountingElement { MountingBounds = new List<IArea> { new Area { Location = new Point(), Width = w, Height = h, ReferencePoint = referencePoint } } };

        // Runs in_Snap as the designer's MovingState does and returns the single out_Snap call.
        static (IPoint point, IMountingArea area) Snap(float x, float y, IMountingElement element, params IMountingArea[] areas)
        {
            var calls = new List<(IPoint, IMountingArea)>();
            var snapper = new Snapper();
            snapper.out_Snap += (p, a) => calls.Add((p, a));
            snapper.in_Snap(new Point { X = x, Y = y }, element, areas);
            // Each in_Snap must raise out_Snap exactly once; no call or a second call fails here.
            return Assert.Single(calls);
        }

        [Fact]
        public void SnapsDraggedElementIntoAreaOnTheGrid()
        {
            var area = new MountingArea { Area = Box(0, 0, 200, 100), Grid = new Grid { Active = true, SnapIncrementX = 25, SnapIncrementY = 25 } };

            // On a 25 grid, 33 lands on 25 and 12 lands on 0.
            var result = Snap(33, 12, Element(40, 20), area);

            Assert.Same(area, result.area);
            Assert.Equal(25f, result.point.X);
            Assert.Equal(0f, result.point.Y);
        }

        [Fact]
        public void AreaGridWithoutIncrementSnapsToWholeUnits()
        {
            var area = new MountingArea { Area = Box(0, 0, 200, 100), Grid = new Grid { Active = true, SnapIncrementX = 0, SnapIncrementY = 0 } };
            (IPoint point, IMountingArea area) result = default;

            // The snap runs on a background thread so that a hang with zero increments fails the
            // test after 10 seconds instead of blocking the run or keeping the process alive.
            var snap = new System.Threading.Thread(() => result = Snap(33, 12, Element(40, 20), area)) { IsBackground = true };
            snap.Start();

            Assert.True(snap.Join(10000));
            Assert.Same(area, result.area);
            Assert.Equal(33f, result.point.X);
            Assert.Equal(12f, result.point.Y);
        }

        [Fact]
        public void ReturnsOriginalPointAndNoAreaWhenNothingSnaps()
        {
            var area = new MountingArea { Area = Box(0, 0, 200, 100) };

            var outside = Snap(500, 500, Element(40, 20), area);
            // An element with no mounting bounds gets no area even though its point lies inside
            // one.
            var noBounds = Snap(33, 12, new MountingElement(), area);

            Assert.Null(outside.area);
            Assert.Equal(500f, outside.point.X);
            Assert.Equal(500f, outside.point.Y);
            Assert.Null(noBounds.area);
            Assert.Equal(33f, noBounds.point.X);
        }

        [Fact]
        public void ElementDraggedOntoExcludeZoneGoesToNearestFreeSide()
        {
            var area = new MountingArea { Area = Box(0, 0, 200, 100), ExcludeAreas = new List<IArea> { Box(50, 0, 50, 100) } };

            // The zone covers x 50 to 100. Moving left needs x = 10 (a shift of 50), and moving
            // right needs x = 100 (a shift of 40), so the right side wins and Y stays at 10.
            var result = Snap(60, 10, Element(40, 20), area);

            Assert.Same(area, result.area);
            Assert.Equal(100f, result.point.X);
            Assert.Equal(10f, result.point.Y);
        }

        [Fact]
        public void OnRailPointIsProjectedAndShiftedByReferencePoint()
        {
            var rail = new MountingArea { Area = Box(0, 100, 200, 0, AreaType.Line) };

            // The rail sits at y = 100 and the reference point is 10 down, so Y becomes 90 and X
            // stays 70.
            var result = Snap(70, 95, Element(40, 20, new Point { X = 0, Y = 10 }), rail);

            Assert.Same(rail, result.area);
            Assert.Equal(70f, result.point.X);
            Assert.Equal(90f, result.point.Y);
        }
    }
}
