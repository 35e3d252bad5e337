using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IsoscelesTrapezoid : ContentPage
    {
        public IsoscelesTrapezoid()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double b = Convert.ToDouble(txtDistance2.Text);
                    double c = Convert.ToDouble(txtDistance3.Text);

                    // a and b are the parallel sides and c is a leg. The area is their mean times the
                    // height. For 8, 2, 5 the mean is 5, the height 4 and the area 20.
                    var semi = (a + b) / 2;
                    // A leg too short to span half the difference of the sides makes the root
                    // negative, and the result shows NaN.
                    var area = semi * Math.Sqrt(c * c - (a - b) * (a - b) / 4);

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();


                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
