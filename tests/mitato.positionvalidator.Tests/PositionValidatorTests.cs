using System.Collections.Generic;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Xunit;

namespace mitato.positionvalidator.Tests
{
    public class PositionValidatorTests
    {
        static Area Box(float x, float y, float w, float h, string layer = null) =>
            new Area { Location = new Point { X = x, Y = y }, Width = w, Height = h, Layer = layer, AreaType = AreaType.Area };

        static MountingElement Element(params IArea[] bounds) => new MountingElement { MountingBounds = new List<IArea>(bounds) };

        /// <summary>
        /// The exclude zone covers x 100..150 across the whole 200 × 100 area.
        /// </summary>
        static MountingArea AreaWithExclude() =>
            new MountingArea { Area = Box(0, 0, 200, 100), ExcludeAreas = new List<IArea> { Box(100, 0, 50, 100) } };

        // Returns the result of the single ValidationResult call.
        static bool Validate(float x, float y, IMountingElement element, IMountingArea area)
        {
            var results = new List<bool>();
            var validator = new PositionValidator();
            validator.ValidationResult += (valid, p, e, a) => results.Add(valid);
            validator.IsPositionValid(new Point { X = x, Y = y }, element, area);
            // Exactly one ValidationResult call is expected per check.
            return Assert.Single(results);
        }

        [Fact]
        public void AcceptsFreePositionAndReportsTheArguments()
        {
            var element = Element(Box(0, 0, 20, 10));
            var area = AreaWithExclude();
            var position = new Point { X = 80, Y = 90 };
            var calls = 0;
            var validator = new PositionValidator();
            validator.ValidationResult += (valid, p, e, a) =>
            {
                calls++;
                Assert.True(valid);
                // The event passes back the same instances it was given.
                Assert.Same(position, p);
                Assert.Same(element, e);
                Assert.Same(area, a);
            };

            // At (80, 90) the 20 × 10 element ends at x = 100 and y = 100. Touching the exclude
            // zone and the area edge still counts as valid.
            validator.IsPositionValid(position, element, area);

            Assert.Equal(1, calls);
        }

        [Fact]
        public void RejectsPositionOutsideAreaOnExcludeZoneOrWithoutOutline()
        {
            // 185 + 20 = 205 runs past the area's width of 200.
            Assert.False(Validate(185, 0, Element(Box(0, 0, 20, 10)), AreaWithExclude()));
            // 90..110 overlaps the exclude zone starting at 100.
            Assert.False(Validate(90, 0, Element(Box(0, 0, 20, 10)), AreaWithExclude()));
            // The only bound has a layer, so the element has no outline and is rejected.
            Assert.False(Validate(0, 0, Element(Box(0, 0, 20, 10, "PlugIn")), AreaWithExclude()));
        }

        [Fact]
        public void RejectsLayerBoundOverlappingExcludeZoneOfSameLayer()
        {
            // The layer bound lands at (0, -10), 100 x 100; the exclude zone's upper-right corner
            // (20, 0) lies inside it, while the outline itself stays clear.
            var area = new MountingArea { Area = Box(-100, -100, 400, 400), ExcludeAreas = new List<IArea> { Box(0, 0, 20, 200, "PlugIn") } };
            var element = Element(Box(0, 0, 10, 10), Box(50, 0, 100, 100, "PlugIn"));

            // The outline lies at (-50, -10), 10 × 10; the layer bound is offset by (50, 0).
            Assert.False(Validate(-50, -10, element, area));
        }
    }
}
