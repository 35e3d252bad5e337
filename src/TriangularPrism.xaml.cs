/*
 * On a button tap, parses three side lengths, a height and a base, then shows a surface area and a
 * volume for a triangular prism. If any entry is null or fails to parse, it shows an alert and
 * clears all five entries and both labels.
 */
namespace AreaAndVolumeCalc
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TriangularPrism : ContentPage
    {
        public TriangularPrism()
        {
            InitializeComponent();
        }

        private void Calculate_Clicked(object sender, EventArgs o)
        {
            bool success;
            // Every entry is checked for null up front, so the parses below only see non-null
            // text.
            if (txtLeg1.Text == null || txtLeg2.Text == null || txtLeg3.Text == null || txtHeight.Text == null || txtBase.Text == null)
            {
                success = false;
            }
            else
            {
                success = double.TryParse(txtLeg1.Text, out var leg1);
                success &= double.TryParse(txtLeg2.Text, out var leg2);
                success &= double.TryParse(txtLeg3.Text, out var leg3);
                success &= double.TryParse(txtHeight.Text, out var height);
                success &= double.TryParse(txtBase.Text, out var baseNumber);
                if (success)
                {
                    // The sides are the perimeter times the height; the two ends are triangles on
                    // the three legs (Heron). Example: legs 3, 4, 5 and height 2 give 24 + 12 = 36.
                    var surfaceArea = (leg1 + leg2 + leg3) * height + 0.5 * Math.Sqrt((leg1 + leg2 + leg3) * (-leg1 + leg2 + leg3) * (leg1 - leg2 + leg3) * (leg1 + leg2 - leg3));
                    // When the legs can't form a triangle, one Heron factor is negative, Math.Sqrt
                    // returns NaN and the label shows NaN; no alert is raised for that case.
                    lblTriPrism.Text = surfaceArea.ToString();
                    // The volume multiplies the leg sum by half the base and by the height; for
                    // example, legs 3, 4, 5 with base 2 and height 2 give 12 · 0.5 · 2 · 2 = 24.
                    var volume = (leg1 + leg2 + leg3) * 0.5 * baseNumber * height;
                    lblTriPrism2.Text = volume.ToString();
                }
            }
            if (!success)
            {
                DisplayAlert("Invalid Input", "Please enter in a correct value", "OK");
                txtLeg1.Text = "";
                txtLeg2.Text = "";
                txtLeg3.Text = "";
                txtHeight.Text = "";
                txtBase.Text = "";
                lblTriPrism.Text = "";
                lblTriPrism2.Text = "";
            }
        }
    }
}
