/*
 * Computes a circle's area and perimeter on button click from one radius entry. Each formula and
 * its result goes to one of two labels, or an error message is shown when the radius does not
 * parse.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Circle : ContentPage
    {
        public Circle()
        {
            InitializeComponent();
        }

        private void Btn_clicked(object s, EventArgs o)
        {
            //convert input to double
            double r;
            // double.TryParse follows the current culture, so the decimal separator depends on the
            // device's locale.
            bool R = double.TryParse(radius.Text, out r);

            if(R)
            {
                // Example: r=3 gives A=28.26 and P=18.84.
                var A = 3.14*(r*r);
                var P = 2 * 3.14 * r;

                // The spaces inside " 0.00 " are literal text placed around the two-decimal value.
                label.Text = $" Area =3.14 * ({r}*{r}) = " + A.ToString(" 0.00 " );
                label2.Text = $" Perimeter = 2 * 3.14 * {r} = " + P.ToString(" 0.00 " );

            }
            else
            {
                // label2 is cleared, so no stale perimeter stays on screen.
                label.Text = "Check input parameters";
                label2.Text = "";
            }
        }
    }
}
