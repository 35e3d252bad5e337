using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Annulus : ContentPage
    {
        public Annulus()
        {
            InitializeComponent();
        }

        private void Btn_clicked(object s, EventArgs o)
        {
            {
                //convert input to double
                double r1;   // radius of smaller circle
                bool r_1 = double.TryParse(rad1.Text, out r1);
                double r2;  // radius of larger circle
                // TryParse follows the current culture, so whether "2.5" or "2,5" is accepted
                // depends on the device settings.
                bool r_2 = double.TryParse(rad2.Text, out r2);

                // Both radii have to parse. Swapped inputs are put back in order, so r2 is the larger.
                if (r_1 && r_2)
                {
                    if (r1 > r2) (r1, r2) = (r2, r1);
                    // Uses pi as 3.14. For r1 = 1 and r2 = 2 this gives 12.56 - 3.14 = 9.42.
                    var A = 3.14 * (r2 * r2) - 3.14 * (r1 * r1);
                    var result1 = 2 * 3.14 * r2;          // perimeter of Outter/larger circle
                    var result2 = 2 * 3.14 * r1;          // perimeter of internal/smaller circle

                    // The perimeter is the sum of both circle boundaries: 2*3.14*(r1 + r2), which
                    // is 18.84 for radii 1 and 2.
                    var P = result1 + result2;

                    label.Text = $"Area = 3.14 * ({r2}*{r2}) - 3.14 * ({r1}*{r1}) = " + A.ToString(" 0.00 ");

                    label2.Text = $"Perimeter = 2 * 3.14 * ({r1}+{r2})  = " + P.ToString("0.00");

                }
                else
                {
                    // On failure the perimeter from the last successful run is cleared too.
                    label.Text = "Check input parameters";
                    label2.Text = "";
                }
            }
        }
    }
}
