/*
 * On a button tap, parses three numbers and writes an area and a second result into two labels. If
 * any entry fails, it shows an alert and clears all three entries and both labels.
 */
namespace AreaAndVolumeCalc
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Trapezoid : ContentPage
    {
        public Trapezoid()
        {
            InitializeComponent();
        }

        private void Calculate_Clicked(object s, EventArgs o)
        {
            bool success;
            // Only txtABC is checked for null here; a null length or height makes double.TryParse
            // return false, which leads to the same failure branch.
            if (txtABC.Text == null)
            {
                success = false;
            }
            else
            {
                success = double.TryParse(txtABC.Text, out var ABC);
                success &= double.TryParse(txtLength.Text, out var length);
                success &= double.TryParse(txtHeight.Text, out var height);
                if (success)
                {
                    // Example: ABC 3, length 5 and height 2 give Surface (3 + 5) · 2 · 0.5 = 8 and
                    // Volume (3 + 3 + 5) · 2 · 0.5 = 11.
                    var calc = new { Surface = (ABC + length) * height * 0.5, Volume = (ABC + ABC + length) * height * 0.5 };
                    lblArea.Text = calc.Surface.ToString();
                    lblVolume.Text = calc.Volume.ToString();
                }
            }
            if (!success)
            {
                DisplayAlert("Invalid Input", "Please enter in a correct value", "OK");
                txtABC.Text = "";
                txtLength.Text = "";
                txtHeight.Text = "";
                lblArea.Text = "";
                lblVolume.Text = "";
            }
        }
    }
}
