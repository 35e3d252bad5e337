/*
 * Reads a radius from an entry and, on a button tap, writes a surface area and a volume into two
 * labels, using 3.14 for pi. If the text is null or won't parse, it shows an alert and clears the
 * entry and both labels.
 */
namespace AreaAndVolumeCalc
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SphereSector : ContentPage
    {
        public SphereSector()
        {
            InitializeComponent();
        }

        private void Calculate_Clicked(object sender, System.EventArgs o)
        {
            bool success;
            if (txtRadius.Text == null)
            {
                success = false;
            }
            else
            {
                success = double.TryParse(txtRadius.Text, out var radius);
                if (success)
                {
                    // finalRadius holds r squared, and the surface adds 2·3.14·r² to 3.14·r², so
                    // radius 2 gives 25.12 + 12.56 = 37.68.
                    var finalRadius = System.Math.Pow(radius, 2.0);
                    var surfaceArea = (2 * 3.14 * finalRadius) + (3.14 * finalRadius);
                    lblSphereSectorSurface.Text = surfaceArea.ToString();

                    // Example: radius 2 gives (6.28 / 3) · 4 · 2, about 16.75.
                    var volume = ((2 * 3.14) / 3) * finalRadius * radius;
                    lblSphereSectorVolume.Text = volume.ToString();
                }
            }
            if (!success)
            {
                DisplayAlert("Invalid Input", "Please enter in a correct value", "OK");
                // DisplayAlert's task is not awaited, so the entry and labels are cleared while
                // the alert is still showing.
                txtRadius.Text = "";

                lblSphereSectorSurface.Text = "";

                lblSphereSectorVolume.Text = "";
            }
        }
    }
}
