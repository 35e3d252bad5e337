/*
 * Takes a radius and a central angle in degrees for a circular sector. It shows the area, the
 * chord length and the perimeter, each rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Sector : ContentPage
    {
        public Sector()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtradi.Text, out _) && double.TryParse(txtphi.Text, out _))
                {
                    double r = Convert.ToDouble(txtradi.Text);
                    // Degrees become radians here, and every later formula uses the radian value.
                    // The angle is not limited to any range.
                    double phi= Convert.ToDouble(txtphi.Text)*(Math.PI/180);
                    // This reduces to r²·phi/2. For r=2 and an angle of 90 it gives 3.1416.
                    var area = Math.PI * r * r*(phi/(2*Math.PI));


                    txtDisplayarea.Text = Math.Round(area, 4).ToString();

                    // 2r·sin(φ/2). For r = 2 and 90° this is 2.8284.
                    var chord = 2*r* Math.Sin(phi / 2);
                    // The perimeter is the arc and both radii.
                    var perimeter =(  phi * r)+(r+r);

                    txtDisplaylength.Text = Math.Round(chord, 4).ToString();
                    // For r = 2 and 90° the perimeter is π + 4 = 7.1416.
                    txtDisplaycircumference.Text = Math.Round(perimeter, 4).ToString();
                 



                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }


    }
}
