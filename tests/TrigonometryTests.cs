/*
 * Checks the Trigonometry tab: which pages its entries open, the text of the identities page and
 * each calculator's rounded results. It also covers the angle pages that open already computed,
 * that one tap pushes one page, and the alert for an angle that is not a number.
 */
using System;
using Xunit;

namespace AreaAndVolumeCalc.Tests
{
    public class TrigonometryTests
    {
        [Theory]
        [InlineData("Trigonometry", typeof(Trigonometry))]
        [InlineData("Trigonometry Functions", typeof(TrigonometryFunctions))]
        public void TrigonometryTabEntriesOpenTheirPages(string item, Type page)
        {
            // The tab's list holds both Trigonometry, itself a list of single-function pages, and
            // Trigonometry Functions, the page with all six values.
            var phone = User.Start(out _, "tab Trigonometry", "tap " + item);

            Assert.IsType(page, phone.CurrentPage);
        }

        [Fact]
        public void TrigonometryIdentitiesShowsTheIdentities()
        {
            var screen = User.Start(out _, "tab Trigonometry", "tap Trigonometry Identities").Screen();

            // Screen entries 3 through 9 must be exactly these seven identities, in this order.
            Assert.Equal(new[]
            {
                "sin²θ + cos²θ = 1", "1 + tan²θ = sec²θ", "1 + cot²θ = csc²θ", "tan θ = sin θ / cos θ",
                "cot θ = cos θ / sin θ", "sin 2θ = 2 sin θ cos θ", "cos 2θ = cos²θ − sin²θ",
            }, screen.GetRange(3, 7));
        }

        [Theory]
        [InlineData("Trigonometry Functions", "Angle In Degrees = 30", "Sine | 0.5", "Cosine | 0.866", "Tangent | 0.5774", "CoTangent | 1.7321", "Secant | 1.1547", "Cosecant | 2")]
        [InlineData("Trigonometry/Sine", "Angle In Degrees = 30", "Sine | 0.5")]
        [InlineData("Trigonometry/Cosine", "Angle In Degrees = 60", "Cosine | 0.5")]
        [InlineData("Trigonometry/Tangent", "Angle In Degrees = 45", "Tangent | 1")]
        [InlineData("Trigonometry/CoTangent", "Angle In Degrees = 45", "CoTangent | 1")]
        [InlineData("Trigonometry/Secant", "Angle In Degrees = 60", "Secant | 2")]
        [InlineData("Trigonometry/Cosecant", "Angle In Degrees = 30", "Cosecant | 2")]
        [InlineData("Trigonometry/CosineTheorem", "Side a = 3|Side b = 4|Angle In Degrees = 90", "Side c | 5")]
        [InlineData("Trigonometry/SineTheorem", "Side a = 5|Angle A In Degrees = 30|Angle B In Degrees = 90", "Side b | 10")]
        public void ComputesFromTheTrigonometryTab(string items, string typed, params string[] shown)
        {
            // An item path like "Trigonometry/Sine" taps each part in turn. At 30 degrees cos is
            // 0.8660254, which rounds to 0.8660 and prints as 0.866; for the cosine theorem, c² =
            // 9 + 16 − 24·cos 90° rounds to 25, so c shows 5.
            User.Shows("Trigonometry", items, typed, shown);
        }

        [Fact]
        public void CoTangentOpensOnePage()
        {
            // Going back once from CoTangent must land on the Trigonometry list, so the tap pushed
            // only one page.
            var phone = User.Start(out _, "tab Trigonometry", "tap Trigonometry", "tap CoTangent", "back");

            Assert.IsType<Trigonometry>(phone.CurrentPage);
        }

        [Theory]
        [InlineData("ThirtyDegree", 30, "Sine | 0.5", "Cosine | 0.866", "Tangent | 0.5774", "CoTangent | 1.7321", "Secant | 1.1547", "Cosecant | 2")]
        [InlineData("FortyFiveDegree", 45, "Sine | 0.7071", "Cosine | 0.7071", "Tangent | 1", "CoTangent | 1", "Secant | 1.4142", "Cosecant | 1.4142")]
        [InlineData("SixtyDegree", 60, "Sine | 0.866", "Cosine | 0.5", "Tangent | 1.7321", "CoTangent | 0.5774", "Secant | 2", "Cosecant | 1.1547")]
        [InlineData("NinetyDegree", 90, "Sine | 1", "Cosine | 0", "Tangent | 16331239353195370", "CoTangent | 0", "Secant | 16331239353195370", "Cosecant | 1")]
        public void AnglePagesOpenComputed(string item, int angle, params string[] shown)
        {
            // There is no Calculate tap: the page's constructor fills the field and runs the
            // handler. At 90 degrees π/2 is inexact in double, so tangent and secant are about
            // 1.633e16, and cotangent and cosine round to 0.
            var screen = User.Start(out _, "tab Trigonometry", "tap Trigonometry", "tap " + item).Screen();

            Assert.Contains("[Angle In Degrees] " + angle, screen);
            Assert.All(shown, line => Assert.Contains(line, screen));
        }

        [Fact]
        public void AnEmptyAngleAlertsAndShowsNoResult()
        {
            // With the angle empty, the Sine row prints as its label alone, since the empty result
            // is dropped when the row is joined.
            var screen = User.Calculate(out var said, "Trigonometry", "Trigonometry/Sine", "Angle In Degrees =");

            Assert.Equal(new[] { "ALERT ERROR: PLEASE ENTER DISTANCE!!" }, said);
            Assert.Contains("Sine", screen);
        }

        [Theory]
        [InlineData("Trigonometry Functions", "Angle In Degrees = x")]
        [InlineData("Trigonometry/Sine", "Angle In Degrees = x")]
        [InlineData("Trigonometry/Cosine", "Angle In Degrees = x")]
        [InlineData("Trigonometry/Tangent", "Angle In Degrees = x")]
        [InlineData("Trigonometry/CoTangent", "Angle In Degrees = x")]
        [InlineData("Trigonometry/Secant", "Angle In Degrees = x")]
        [InlineData("Trigonometry/Cosecant", "Angle In Degrees = x")]
        [InlineData("Trigonometry/SineTheorem", "Side a = 5|Angle A In Degrees = 30|Angle B In Degrees = x")]
        [InlineData("Trigonometry/CosineTheorem", "Side a = 3|Side b = 4|Angle In Degrees =")]
        public void AnAngleThatIsNoNumberAlerts(string items, string typed)
        {
            // Every angle page uses the same alert text, including the cosine theorem case, which
            // leaves the angle empty instead of typing x.
            User.Calculate(out var said, "Trigonometry", items, typed);

            Assert.Equal(new[] { "ALERT ERROR: PLEASE ENTER DISTANCE!!" }, said);
        }
    }
}
