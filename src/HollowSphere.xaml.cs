/*
 * Takes outer and inner radii of a hollow sphere. It shows the shell volume and the sum of both
 * spherical surfaces, rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HollowSphere : ContentPage
    {
        public HollowSphere()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    double R = Convert.ToDouble(txtDistance1.Text);
                    double r = Convert.ToDouble(txtDistance2.Text);


                    // The outer ball's volume minus the inner one's. For R = 2 and r = 1 this is
                    // (4π/3)·7 = 29.3215, and it is negative if r exceeds R.
                    var volume = ((4 * Math.PI /3)* (R * R*R)) - ((4 * Math.PI / 3) * (r * r*r));

                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();



                    // Inner and outer surfaces are added. For R = 2 and r = 1 this is 20π =
                    // 62.8319.
                    var TSA = 4 * Math.PI * Math.Pow(R, 2) + 4 * Math.PI * Math.Pow(r, 2);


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
