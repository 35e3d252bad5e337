/*
 * Checks the 3D calculators reached from the 3D Shapes tab and from the Home list. Typed values
 * must give the expected screen lines, and an entry that is not a number must raise the one error
 * alert. The Torus page must alert and empty its fields when a radius is missing.
 */
using System.Linq;
using Xunit;

namespace AreaAndVolumeCalc.Tests
{
    public class ThreeDShapesTests
    {
        /// <summary>
        /// Each case gives the list item, the fields as "placeholder = value" pairs split by |, and
        /// lines that must appear; "Volume | 4.1888" is one grid row, with label and result joined
        /// by " | ". The texts must match exactly, spacing included.
        /// </summary>
        [Theory]
        [InlineData("Barrel", "Radius = 1|Height = 3", "Volume | Volume = 0.67 * 3.14 *(1*1)* 3 = 6.314601233715484")]
        [InlineData("Cone", "Radius = 3|Height = 4", "Volume | Volume = 3.14 * (3*3) * 4 / 3 =  37.68")]
        [InlineData("Cube", "Side a = 2", "Volume | Volume = 2*2*2 =8.00", "Surface area | Surface Area = 24.00")]
        [InlineData("Cuboid", "Length = 2|Width = 3|Height = 4", "Volume | Volume = 2 * 3 * 4 = 24.00")]
        [InlineData("Cylinder", "Radius = 1|Height = 2", "Volume | Volume = 3.14 * (1*1) * 2 = 6.28", "Surface area | Surface Area = 2 * 3.14 * 1 * (1+2) = 18.84")]
        [InlineData("Sphere", "Radius = 1", "Volume | 4.1888", "Surface area | 12.5664")]
        [InlineData("SphereSector", "Radius = 2", "37.68 | 16.746666666666666")]
        [InlineData("SquarePyramid", "Side a = 3|Side b = 4|Height = 5", "Area | 12", "Volume | 20", "Side | 3.5569")]
        [InlineData("Torus", "Major Radius = 2|Minor Radius = 1", "78.8768 | 39.4384")]
        [InlineData("TriangularPrism", "Leg 1 = 3|Leg 2 = 4|Leg 3 = 5|Height = 2|Base = 1", "36 | 12")]
        [InlineData("TriangularPyramid", "Leg = 2|Base = 3|Height = 4", "18 | 4")]
        public void ComputesFromTheThreeDShapesTab(string item, string typed, params string[] shown)
        {
            // Several pages use 3.14 for π: the Torus row is 4·3.14²·2·1 = 78.8768 and
            // 2·3.14²·2·1² = 39.4384, while Sphere uses π, so 4/3·π rounds to 4.1888.
            User.Shows("3D Shapes", item, typed, shown);
        }

        [Theory]
        [InlineData("Hollow Sphere", "Outer radius = 2|Inner radius = 1", "Volume | 29.3215", "Surface area | 62.8319")]
        [InlineData("Sliced Cylinder", "Radius = 1|Greatest height = 5|Smallest height = 1", "Volume | 9.4248", "Surface area | 29.016", "Lateral surface area | 18.8496")]
        [InlineData("Hollow Cylinder", "Outer radius = 2|Inner radius = 1|Height = 1", "Volume | 9.4248", "Surface area | 37.6991", "Lateral surface area | 18.8496")]
        [InlineData("Frustum Pyramid", "Bottom side = 2|Top side = 1|Height = 3", "Volume | 7", "Lateral surface area | 18.2483", "Side | 2.2894", "Surface area | 23.2483")]
        [InlineData("Pentagonal Pyramid", "Side a = 2|Height = 3", "Area | 36.8819", "Surface area | 23.3853", "Volume | 6.8819", "Lateral surface area | 16.5034", "Side | 2.2894")]
        [InlineData("Hexagonal Pyramid", "Side a = 2|Height = 3", "Area | 49.8564", "Surface area | 31.1769", "Volume | 10.3923", "Lateral surface area | 20.7846", "Side | 2.2894")]
        [InlineData("Frustum of a Cone", "Bottom radius = 2|Top radius = 1|Height = 3", "Volume | 21.9911", "Lateral surface area | 29.8038", "Surface area | 45.5117", "Side | 2.2894")]
        [InlineData("Ellipsoid", "Semi axis a = 1|Semi axis b = 2|Semi axis c = 3", "Volume | 25.1327", "Surface area | 48.9719", "Side | 1.4422")]
        public void ComputesFromTheHomeList(string item, string typed, params string[] shown)
        {
            // For example, Hollow Sphere with radii 2 and 1 gives 4/3·π·(8 − 1) = 29.3215 and
            // 4π·(4 + 1) = 62.8319, and Frustum of a Cone gives π·3/3·(4 + 2 + 1) = 21.9911.
            User.Shows("Home", item, typed, shown);
        }

        [Theory]
        [InlineData("3D Shapes", "Sphere", "Radius = x")]
        [InlineData("3D Shapes", "SquarePyramid", "Side a = 3|Side b = 4|Height = x")]
        [InlineData("Home", "Hollow Sphere", "Outer radius = 2|Inner radius = x")]
        [InlineData("Home", "Sliced Cylinder", "Radius = 1|Greatest height = 5|Smallest height = x")]
        [InlineData("Home", "Hollow Cylinder", "Outer radius = 2|Inner radius = 1|Height = x")]
        [InlineData("Home", "Frustum Pyramid", "Bottom side = 2|Top side = 1|Height = x")]
        [InlineData("Home", "Pentagonal Pyramid", "Side a = 2|Height = x")]
        [InlineData("Home", "Hexagonal Pyramid", "Side a = 2|Height = x")]
        [InlineData("Home", "Frustum of a Cone", "Bottom radius = 2|Top radius = 1|Height = x")]
        [InlineData("Home", "Ellipsoid", "Semi axis a = 1|Semi axis b = 2|Semi axis c = x")]
        public void AnEntryThatIsNoNumberAlerts(string tab, string item, string typed)
        {
            // Every field before the last is valid, so the alert must come from the last field
            // alone, and exactly one alert line is allowed.
            User.Calculate(out var said, tab, item, typed);

            Assert.Equal(new[] { "ALERT ERROR: PLEASE ENTER DISTANCE!!" }, said);
        }

        [Fact]
        public void TorusWithARadiusLeftEmptyAlertsAndClearsBoth()
        {
            var screen = User.Calculate(out var said, "3D Shapes", "Torus", "Major Radius = 2");

            // Leaving Minor Radius empty gives this page's own alert text, not the error text the
            // other pages use.
            Assert.Equal(new[] { "ALERT Invalid Input: Please enter in a correct value" }, said);
            // After the first three entries only the two bare placeholders and the button remain,
            // so the typed 2 is gone and no result row is left.
            Assert.Equal(new[] { "[Major Radius]", "[Minor Radius]", "<Torus Area And Volume>" }, screen.Skip(3));
        }
    }
}
