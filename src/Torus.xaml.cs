/*
 * On a button tap, parses a major and a minor radius and shows a torus surface area and volume,
 * using 3.14 for pi. If either entry is null or fails to parse, it shows an alert and clears both
 * entries and both labels.
 */
namespace AreaAndVolumeCalc
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Torus : ContentPage
    {
        public Torus()
        {
            InitializeComponent();
        }

        private void Calculate_Clicked(object sender, System.EventArgs o)
        {
            bool success;
            if (txtMajRad.Text == null || txtMinRad.Text == null)
            {
                success = false;
            }
            else
            {
                success = double.TryParse(txtMajRad.Text, out var MajorRadius);
                // &= does not short-circuit, so both entries are always parsed, and success stays
                // true only if both parse.
                success &= double.TryParse(txtMinRad.Text, out var MinorRadius);
                if (success)
                {
                    // The surface is 4·3.14²·R·r; for example, R = 2 and r = 1 give about 78.88.
                    var surfaceArea = (4 * 3.14 * 3.14) * (MajorRadius * MinorRadius);
                    lblTorusFinalSOut.Text = surfaceArea.ToString();

                    // The volume is 2π²Rr². Example: R = 2 and r = 1 give 2*3.14*3.14*2, about 39.44.
                    var volume = 2 * 3.14 * (3.14 * MinorRadius) * MajorRadius * MinorRadius;
                    lblTorusFinalVOut.Text = volume.ToString();
                }
            }
            if (!success)
            {
                DisplayAlert("Invalid Input", "Please enter in a correct value", "OK");
                txtMajRad.Text = "";
                txtMinRad.Text = "";
                lblTorusFinalSOut.Text = "";
                lblTorusFinalVOut.Text = "";
            }
        }
    }
}
