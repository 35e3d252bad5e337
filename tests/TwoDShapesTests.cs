/*
 * Exercises the area calculator's shape pages through the User helper, which issues tab, tap and
 * type commands. It then taps the last button on the screen and reads the screen back as text
 * lines. The theories pair a tab and a list item with typed "placeholder = value" fields, and
 * expect exact "label | value" lines. Other tests check the alerts collected in said, or the
 * screen left after an input that is not a number.
 */
using System.Linq;
using Xunit;

namespace AreaAndVolumeCalc.Tests
{
    /// <summary>
    /// Shape pages reached from the 2D Shapes tab and from the Home list, checked against known
    /// results and rejected inputs.
    /// </summary>
    public class TwoDShapesTests
    {
        /// <summary>
        /// Each shown string must equal a whole screen line, so spacing inside formula text counts.
        /// For example, Rectangle 3 by 4 gives Area 12 and Perimeter 2*(3+4) = 14. Triangle,
        /// Trapezoid and Square show bare value pairs: Triangle gives 4*3/2 = 6 and 3+4+5 = 12.
        /// </summary>
        [Theory]
        [InlineData("Annulus", "Inner radius = 1|Outer radius = 2", "Area | Area = 3.14 * (2*2) - 3.14 * (1*1) =  9.42", "Perimeter | Perimeter = 2 * 3.14 * (1+2)  = 18.84")]
        [InlineData("Bowtie", "Base = 2|Length = 6", "Area | 6", "Perimeter | 16.6491")]
        [InlineData("Circle", "Radius = 2", "Area | Area =3.14 * (2*2) =  12.56", "Perimeter | Perimeter = 2 * 3.14 * 2 =  12.56")]
        [InlineData("Ellipse", "Semi major axis = 3|Semi minor axis = 2", "Area | 18.8496", "Perimeter | 16.019", "Eccentricity | 0.7454", "Flatness | 0.3333", "Viscous drag coefficient | 163.6747")]
        [InlineData("Heart", "Side a = 2", "Area | 7.1416", "Perimeter | 10.2832")]
        [InlineData("Hexagon", "Number of sides = 6|Side a = 2", "Area | 10.3923")]
        [InlineData("Parallelogram", "Side a = 3|Side b = 4", "Area | 10.3923", "Perimeter | 14", "Long diagonal | 6.0828", "Short diagonal | 3.6056")]
        [InlineData("Rectangle", "Length = 3|Breadth = 4", "Area | 12", "Perimeter | 14")]
        [InlineData("Rhombus", "Diagonal 1 = 6|Diagonal 2 = 8|Theta = 2", "Area | 24", "Perimeter | 20", "Diagonal | 4.4721")]
        [InlineData("Triangle", "Base = 4|Height = 3|Leg 1 = 3|Leg 2 = 4|Leg 3 = 5", "6 | 12")]
        [InlineData("Trapezoid", "Length of ABC = 4|Length of Height Line = 2|Height = 3", "9 | 15")]
        [InlineData("Square", "Leg = 3", "9 | 12")]
        [InlineData("RightTriangle", "Side a = 5|Side b = 4", "Hypotenuse | 6.4031", "Opposite | 3")]
        public void ComputesFromTheTwoDShapesTab(string item, string typed, params string[] shown)
        {
            // Alerts are discarded here, so a case passes as long as every expected line appears,
            // whatever else was said.
            User.Shows("2D Shapes", item, typed, shown);
        }

        /// <summary>
        /// Only the page type is checked: no fields are typed and no button is tapped.
        /// </summary>
        [Theory]
        [InlineData("Pentagon")]
        [InlineData("Hexagon")]
        [InlineData("Octagon")]
        public void PolygonItemsOpenRegularPolygon(string item)
        {
            // The command list stops after the tap, so CurrentPage is whatever that tap navigated
            // to.
            var phone = User.Start(out _, "tab 2D Shapes", "tap " + item);

            Assert.IsType<RegularPolygon>(phone.CurrentPage);
        }

        /// <summary>
        /// Items on the Home list, for example Pythagorean Theorem 3 and 4 giving 5, and Kite 4*6/2
        /// giving 12.
        /// </summary>
        [Theory]
        [InlineData("Kite", "Diagonal 1 = 4|Diagonal 2 = 6", "Area | 12")]
        [InlineData("Equilateral Triangle", "Side a = 6", "Area | 15.5885", "Height | 5.1962", "Perimeter | 18", "Median | 5.1962", "Radius of inscribed circle | 1.7321", "Radius of Circumscribed circle | 3.4641")]
        [InlineData("Isosceles Triangle", "Base = 6|Equal side = 5", "Area | 12", "Height | 4", "Radius of inscribed circle | 1.5", "Radius of Circumscribed circle | 3.125")]
        [InlineData("Isosceles Trapezoid", "Side a = 8|Side b = 2|Side c = 5", "Area | 20")]
        [InlineData("Sector", "Radius = 2|Angle In Degrees = 90", "Area | 3.1416", "Chord | 2.8284", "Perimeter | 7.1416")]
        [InlineData("Law of Cosines", "Side a = 3|Side b = 4|Angle In Degrees = 90", "Side c | 5")]
        [InlineData("Pythagorean Theorem", "Side a = 3|Side b = 4", "Hypotenuse | 5")]
        public void ComputesFromTheHomeList(string item, string typed, params string[] shown)
        {
            User.Shows("Home", item, typed, shown);
        }

        [Fact]
        public void AnEmptyFieldAlertsAndShowsNoResult()
        {
            // Diagonal 2 is left untyped, so the page computes with one empty field.
            var screen = User.Calculate(out var said, "Home", "Kite", "Diagonal 1 = 4");

            Assert.Equal(new[] { "ALERT ERROR: PLEASE ENTER DISTANCE!!" }, said);
            // This needs a line that is exactly "Area", so the result line keeps its label with no
            // value after the alert.
            Assert.Contains("Area", screen);
        }

        /// <summary>
        /// An "x" in any field brings the same alert text as an empty field on each of these pages.
        /// </summary>
        [Theory]
        [InlineData("2D Shapes", "Bowtie", "Base = 2|Length = x")]
        [InlineData("2D Shapes", "Ellipse", "Semi major axis = 3|Semi minor axis = x")]
        [InlineData("2D Shapes", "Heart", "Side a = x")]
        [InlineData("2D Shapes", "Hexagon", "Number of sides = 6|Side a = x")]
        [InlineData("2D Shapes", "Parallelogram", "Side a = 3|Side b = x")]
        [InlineData("2D Shapes", "Rectangle", "Length = 3|Breadth = x")]
        [InlineData("2D Shapes", "Rhombus", "Diagonal 1 = 6|Diagonal 2 = 8|Theta = x")]
        [InlineData("2D Shapes", "RightTriangle", "Side a = 5|Side b = x")]
        [InlineData("Home", "Kite", "Diagonal 1 = 4|Diagonal 2 = x")]
        [InlineData("Home", "Equilateral Triangle", "Side a = x")]
        [InlineData("Home", "Isosceles Triangle", "Base = 6|Equal side = x")]
        [InlineData("Home", "Isosceles Trapezoid", "Side a = 8|Side b = 2|Side c = x")]
        [InlineData("Home", "Sector", "Radius = 2|Angle In Degrees = x")]
        [InlineData("Home", "Law of Cosines", "Side a = 3|Side b = 4|Angle In Degrees = x")]
        public void AnEntryThatIsNoNumberAlerts(string tab, string item, string typed)
        {
            User.Calculate(out var said, tab, item, typed);

            Assert.Equal(new[] { "ALERT ERROR: PLEASE ENTER DISTANCE!!" }, said);
        }

        [Fact]
        public void ABadEntryOnSquareAlertsAndClearsEveryField()
        {
            var screen = User.Calculate(out var said, "2D Shapes", "Square", "Leg = x");

            Assert.Equal(new[] { "ALERT Invalid Input: Please enter in a correct value" }, said);
            // After the first three lines, only the Leg entry and the button remain. The typed "x"
            // is gone and no result lines follow.
            Assert.Equal(new[] { "[Leg]", "<Square Area And Perimeter>" }, screen.Skip(3));
        }

        [Fact]
        public void ABadEntryOnCircleAsksToCheckTheInput()
        {
            var screen = User.Calculate(out _, "2D Shapes", "Circle", "Radius = x");

            // Circle reports a bad radius in its Area result line rather than through an alert, so
            // said is not checked.
            Assert.Contains("Area | Check input parameters", screen);
        }
    }
}
