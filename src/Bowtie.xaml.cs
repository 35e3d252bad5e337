/*
 * Computes a bowtie's area and perimeter from its base b and end-to-end length l when the button
 * is clicked, rounding each to four places, or raises an alert if either field is not a number.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Bowtie : ContentPage
    {
        public Bowtie()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    double b = Convert.ToDouble(txtDistance1.Text);
                    double l = Convert.ToDouble(txtDistance2.Text);
                    // Two isosceles triangles of base b meet at their tips, l from end to end.
                    var area = b * l / 2;
                    // Each slanted side runs from a base corner to the centre, half of l along and
                    // half of b across; e.g. b = 2, l = 4 gives 2·2 + 4·√5 ≈ 12.9443.
                    var perimeter = (2 * b) + 4 * Math.Sqrt(Math.Pow(l / 2, 2) + Math.Pow(b / 2, 2));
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
