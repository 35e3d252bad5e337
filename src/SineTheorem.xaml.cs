/*
 * Applies the law of sines: from side a and angles A and B, all typed, it shows side b rounded to
 * four places, or raises an alert unless all three fields are numbers.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SineTheorem : ContentPage
    {
        public SineTheorem()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    // Both angles are typed in degrees and converted to radians.
                    double A = Convert.ToDouble(txtDistance2.Text) * (Math.PI / 180);
                    double B = Convert.ToDouble(txtDistance3.Text) * (Math.PI / 180);
                    // For example, a = 5, A = 30° and B = 90° give 5·1/0.5 = 10; A = 0 makes the
                    // divisor 0, which gives infinity or NaN rather than an alert.
                    var b = a * Math.Sin(B) / Math.Sin(A);
                    txtDisplayside.Text = Math.Round(b, 4).ToString();
                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
