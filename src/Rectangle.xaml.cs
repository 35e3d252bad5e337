/*
 * Takes length and breadth of a rectangle and shows its area and perimeter rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rectangle : ContentPage
    {
        public Rectangle()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtLength.Text, out _) && double.TryParse(txtbreadth.Text, out _))
                {
                    double l = Convert.ToDouble(txtLength.Text);
                    double b = Convert.ToDouble(txtbreadth.Text);
                    // For l = 3 and b = 4 the area is 12 and the perimeter is 14. Negative input
                    // passes through unchanged.
                    var area = l*b;
                    var peri = 2 * (l + b);

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();
                    txtdisplayperimeter.Text = Math.Round(peri, 4).ToString();
                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }


    }
}
