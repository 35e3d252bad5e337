using System;
using System.Linq;
using Xunit;

namespace AreaAndVolumeCalc.Tests
{
    public class HomeTests
    {
        [Fact]
        public void StartsOnTheHomeTabOfFour()
        {
            var screen = User.Start(out _).Screen();

            // Screen entry 0 lists every tab in order and stars the current one, so this also pins
            // that there are exactly four.
            Assert.Equal("tabs: *Home* | 2D Shapes | 3D Shapes | Trigonometry", screen[0]);
            Assert.Equal("page: Home", screen[1]);
        }

        [Fact]
        public void ComputesTheRectangleAndWelcomes()
        {
            // Length and Breadth are the Home page's own fields, as the Clear test types them with
            // no tap; 3 by 4 gives area 3·4 = 12 and perimeter 2·(3+4) = 14.
            var screen = User.Calculate(out var said, "Home", "", "Length = 3|Breadth = 4");

            Assert.Contains("The area is 12", screen);
            Assert.Contains("The perimeter is 14", screen);
            // Exactly one alert is expected, and its message carries the area text after the
            // greeting, with two spaces between them.
            Assert.Equal(new[] { "ALERT Alert: Welcome  The area is 12" }, said);
        }

        [Fact]
        public void ClearEmptiesTheFieldsAndResults()
        {
            var phone = User.Start(out _, "type Length = 3", "type Breadth = 4", "tap Compute", "tap Clear");
            var screen = phone.Screen();

            // An emptied field prints as its bracketed placeholder alone, since the screen trims
            // the space left before the missing text.
            Assert.Contains("[Length]", screen);
            Assert.Contains("[Breadth]", screen);
            // Once a result label is emptied its line is blank, and the screen drops blank lines.
            Assert.DoesNotContain(screen, line => line.StartsWith("The "));
        }

        [Theory]
        [InlineData("Rectangle", typeof(Rectangle))]
        [InlineData("Regular Polygon", typeof(RegularPolygon))]
        [InlineData("Kite", typeof(Kite))]
        [InlineData("Rhombus", typeof(Rhombus))]
        [InlineData("Parallelogram", typeof(Parallelogram))]
        [InlineData("Equilateral Triangle", typeof(EquilateralTriangle))]
        [InlineData("Isosceles Triangle", typeof(IsoscelesTriangle))]
        [InlineData("Isosceles Trapezoid", typeof(IsoscelesTrapezoid))]
        [InlineData("Sector", typeof(Sector))]
        [InlineData("Law of Cosines", typeof(LawofCosines))]
        [InlineData("Pythagorean Theorem", typeof(PythagorasCalculator))]
        [InlineData("Ellipse", typeof(Ellipse))]
        [InlineData("Sphere", typeof(Sphere))]
        [InlineData("Hollow Sphere", typeof(HollowSphere))]
        [InlineData("Sliced Cylinder", typeof(SlicedCylinder))]
        [InlineData("Hollow Cylinder", typeof(HollowCylinder))]
        [InlineData("Pyramid", typeof(Pyramid))]
        [InlineData("Frustum Pyramid", typeof(Frustumpyramid))]
        [InlineData("Pentagonal Pyramid", typeof(PentagonalPyramid))]
        [InlineData("Hexagonal Pyramid", typeof(HexagonalPyramid))]
        [InlineData("Frustum of a Cone", typeof(Frustum))]
        [InlineData("Ellipsoid", typeof(Ellipsoid))]
        public void EachHomeItemOpensItsPage(string item, Type page)
        {
            // A tap on a list row only sets the list's SelectedItem, so the page opens from that
            // selection; CurrentPage is the top of the current tab's stack.
            var phone = User.Start(out _, "tap " + item);

            Assert.IsType(page, phone.CurrentPage);
        }

        [Theory]
        [InlineData("Home", "Kite", typeof(Kite))]
        [InlineData("2D Shapes", "Circle", typeof(Circle))]
        [InlineData("3D Shapes", "Cone", typeof(Cone))]
        [InlineData("Trigonometry", "Trigonometry Functions", typeof(TrigonometryFunctions))]
        [InlineData("Trigonometry", "Trigonometry/Sine", typeof(Sine))]
        public void AListOpensTheSameItemAgainAfterBack(string tab, string items, Type page)
        {
            var taps = items.Split('/').Select(item => "tap " + item).ToList();
            // For "Trigonometry" and "Trigonometry/Sine" the commands are: tab Trigonometry, tap
            // Trigonometry, tap Sine, back, tap Sine. Setting SelectedItem to the item it already
            // holds raises no change, so the last tap opens the page only if that item is no
            // longer selected.
            var phone = User.Start(out _, taps.Prepend("tab " + tab).Concat(new[] { "back", taps.Last() }).ToArray());

            Assert.IsType(page, phone.CurrentPage);
        }
    }
}
