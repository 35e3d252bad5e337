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
        void an(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double b = Convert.ToDouble(txtDistance2.Text);
                    double c = Convert.ToDouble(txtDistance3.Text);

                    // This is Heron's formula on the three inputs. For 3, 4, 5 the semi-perimeter
                    // is 6 and the area is 6.
                    var semi = (a + b + c) / 2;
                    // Lengths that cannot close a triangle make the product negative, and the
                    // result shows NaN.
                    var area = Math.Sqrt(semi * (semi - a)*(semi - b)*(semi - c));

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
