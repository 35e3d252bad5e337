/*
 * Shows the cotangent of an angle typed in degrees, rounded to four places, or raises an alert if
 * the text is not a number.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoTangent : ContentPage
    {
        public CoTangent()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtphi.Text, out _))
                {
                    // The angle is typed in degrees and converted to radians.
                    double phi = Convert.ToDouble(txtphi.Text) * (Math.PI / 180);
                    // Taken as 1/tan, so 0 degrees divides by zero and shows infinity rather than
                    // an alert; at 45 degrees the quotient is a hair off 1 and rounds to 1.
                    txtDisplaycotangent.Text = Math.Round(1 / Math.Tan(phi), 4).ToString();
                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
