/*
 * Works on a frustum of a square pyramid given two base side lengths and a height. It computes the
 * volume, a face slant height, the lateral and total surface areas and a derived length. The slant
 * height feeds both surface areas, and every result is rounded to four places before display.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Frustumpyramid : ContentPage
    {
        public Frustumpyramid()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double a1 = Convert.ToDouble(txtDistance1.Text);
                    double a2 = Convert.ToDouble(txtDistance2.Text);
                    double h = Convert.ToDouble(txtDistance3.Text);

                    // (h/3)(a1² + a1·a2 + a2²). For a1 = a2 = 2 and h = 3 the volume is 12.
                    var volume = (h/3)*((a1*a1) +(a1*a2) +(a2*a2));

                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();

                    
                    // The slant height of a face, from the height and half the difference of the
                    // sides.
                    var slant = Math.Sqrt((h*h) + ((a1-a2)/2) * ((a1-a2)/2));

                    // Uses a1 and h; a2 does not enter this value.
                    var side = Math.Pow(a1, 2.0 / 3.0) * Math.Pow(h, 1.0 / 3.0);

                    // Four trapezoid faces, then the two square ends.
                    var lateralsurfacearea = 2 * (a1 + a2) * slant;
                    // For a1 = a2 = 2 and h = 3 the slant height is 3. The lateral area is 24 and
                    // the total is 24 + 4 + 4 = 32.
                    var TSA= lateralsurfacearea + (a1*a1) + (a2*a2);


                    txtDisplaylateralsurfacearea.Text = Math.Round(lateralsurfacearea, 4).ToString();

                    txtDisplayside.Text = Math.Round(side, 4).ToString();

                    txtDisplayTSA.Text = Math.Round(TSA, 4).ToString();


                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }





    }
}
