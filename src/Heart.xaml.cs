/*
 * Computes a heart's area and perimeter from side a when the button is clicked, rounded to four
 * places, or raises an alert if the text is not a number.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Heart : ContentPage
    {
        public Heart()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    // A square of side a on its tip, with a semicircle on each upper side.
                    var area = (1 + Math.PI / 4) * a * a;
                    // Two square sides plus two half-circle arcs of diameter a give 2a + πa; e.g.
                    // a = 2 gives area 7.1416 and perimeter 10.2832.
                    var perimeter = (2 + Math.PI) * a;
                    txtDisplayarea.Text = Math.Round(area, 4).ToString();
                    txtDisplayperimeter.Text = Math.Round(perimeter, 4).ToString();
                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
