/*
 * Takes a sphere's radius and shows its volume and surface area, rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Sphere : ContentPage
    {
        public Sphere()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                // One field guards both results. Bad input leaves earlier results on screen and
                // shows the alert.
                if (double.TryParse(txtDistance1.Text, out _))
                {
                    double R = Convert.ToDouble(txtDistance1.Text);


                    // For R = 1 the volume is 4.1888.
                    var volume = (4 * Math.PI / 3) * (R * R*R);

                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();



                    // For R = 1 the surface is 12.5664.
                    var TSA = 4 * Math.PI *Math.Pow(R,2);


                    txtDisplaysurface.Text = Math.Round(TSA, 4).ToString();


                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
