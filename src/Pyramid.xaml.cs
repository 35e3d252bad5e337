/*
 * Takes the two base sides and the height of a rectangular pyramid. It shows the base area, the
 * volume and a derived length, each rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Pyramid : ContentPage
    {
        public Pyramid()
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
                    double h = Convert.ToDouble(txtDistance3.Text);

                    // The base rectangle alone; no side faces are added.
                    var area = a*b;

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();


                    // For a = 3, b = 4 and h = 5 the volume is 20.
                    var vol = (a*b*h)/3;
                    // Uses a and h; b does not enter. For a = 8 and h = 27 it is 12.
                    var side = Math.Pow(a, 2.0 / 3.0) * Math.Pow(h, 1.0 / 3.0);

                    txtDisplayvolume.Text = Math.Round(vol, 4).ToString();
                    txtDisplayside.Text = Math.Round(side, 4).ToString();



                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }





    }
}
