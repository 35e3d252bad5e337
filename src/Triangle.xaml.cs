/*
 * On a button tap, parses a base, a height and three side lengths, then shows the area from base
 * and height and the sum of the three sides. Any null or unparsable entry brings up an alert and
 * clears all five entries and both labels.
 */
namespace AreaAndVolumeCalc
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Triangle : ContentPage
    {
        public Triangle()
        {
            InitializeComponent();
        }

        private void Calculate_Clicked(object s, EventArgs o)
        {
            bool success;
            if (txtBase.Text == null)
            {
                success = false;
            }
            else
            {
                success = double.TryParse(txtBase.Text, out var baseLength);
                // Each parse runs whatever the earlier ones returned, and a single bad entry among
                // the five is enough to set success to false.
                success &= double.TryParse(txtHeight.Text, out var h);
                success &= double.TryParse(txtLeg1.Text, out var leg1);
                success &= double.TryParse(txtLeg2.Text, out var leg2);
                success &= double.TryParse(txtLeg3.Text, out var leg3);
                if (success)
                {
                    // The area and the side sum use separate inputs that are never checked against
                    // each other; for example, base 4, height 3 and sides 3, 4, 5 give 6 and 12.
                    var calc = new { Area = 0.5 * baseLength * h, Surface = leg1+leg2+leg3 };
                    lblTria.Text = calc.Area.ToString();
                    lblTria2.Text = calc.Surface.ToString();
                }
            }
            if (!success)
            {
                DisplayAlert("Invalid Input", "Please enter in a correct value", "OK");
                txtBase.Text = "";
                txtHeight.Text = "";
                txtLeg1.Text = "";
                txtLeg2.Text = "";
                txtLeg3.Text = "";
                lblTria.Text = "";
                lblTria2.Text = "";
            }
        }
    }
}
