/*
 * Applies the Pythagorean relation to two typed lengths. It shows the sum form as a hypotenuse and
 * the difference form as the opposite side, then fills in both captions.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PythagorasCalculator : ContentPage
    {
        public PythagorasCalculator()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double b = Convert.ToDouble(txtDistance2.Text);
                    // For a = 3 and b = 4 the hypotenuse is 5.
                    var c = Math.Sqrt((a * a) + (b*b));
                    // Treats a as the hypotenuse and b as a leg. For a = 5 and b = 3 this is 4. If
                    // b is larger than a the root is negative and the field shows NaN.
                    var opposite = Math.Sqrt((a * a) - (b * b));
                    

                    txtDisplayhypotenuse.Text = Math.Round(c, 4).ToString();
                    // The captions are written only after a successful calculation, so they stay
                    // as they were until input parses.
                    txtHypotenuse.Text =  ("Hypotenuse");

                    txtDisplayopposite.Text = Math.Round(opposite, 4).ToString();

                    txtOpposite.Text = ("Opposite");




                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }


    }
}
