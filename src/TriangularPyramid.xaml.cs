/*
 * On a button tap, parses a leg, a base and a height, then shows a surface value and a volume for
 * a triangular pyramid. If any entry is null or won't parse, it shows an alert and clears the
 * three entries and both labels.
 */
namespace AreaAndVolumeCalc
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TriangularPyramid : ContentPage
    {
        public TriangularPyramid()
        {
            InitializeComponent();
        }

        private void Calculate_Clicked(object sender, EventArgs o)
        {
            bool success;
            // All three entries are checked for null first, and the &= below still runs every
            // parse, so any bad entry leads to the same alert.
            if (txtLeg.Text == null || txtBase.Text == null || txtHeight.Text == null)
            {
                success = false;
            }
            else
            {
                success = double.TryParse(txtLeg.Text, out var leg);
                success &= double.TryParse(txtBase.Text, out var baseNum);
                success &= double.TryParse(txtHeight.Text, out var height);
                if (success)
                {
                    // The surface is three times leg times base; for example, leg 2 and base 3
                    // give 18.
                    var surfaceArea = (3 * leg) * baseNum;
                    lblTriPy.Text = surfaceArea.ToString();
                    // The volume is a third of the base triangle's area, leg·base/2, times the
                    // height. Example: leg 2, base 3 and height 4 give 4.
                    var volume = (leg * baseNum / 2) * height / 3;
                    lblTriPy2.Text = volume.ToString();
                }
            }
            if (!success)
            {
                DisplayAlert("Invalid Input", "Please enter in a correct value", "OK");
                txtLeg.Text = "";
                txtBase.Text = "";
                txtHeight.Text = "";
                lblTriPy.Text = "";
                lblTriPy2.Text = "";
            }
        }
    }
}
