using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Ellipse : ContentPage
    {
        public Ellipse()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double b = Convert.ToDouble(txtDistance2.Text);

                    // Area is π·a·b. For a=3 and b=2 this gives 18.8496.
                    var area = Math.PI * a * b;

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();


                     var aa = Math.Pow(a, 2);
                     var bb = Math.Pow(b, 2);
                    var dd = (aa + bb) / 2;

                    var d = Math.Sqrt(dd);

                    // Both ratios divide by the semi major axis a, e by its square. A zero a yields
                    // Infinity or NaN, which is then shown as text rather than thrown.
                    var e = 1-(bb / aa);
                    var flatness = 1 - (b / a);

                    // The perimeter is taken as 2π times the root mean square of a and b.
                    var perimeter = 2 * Math.PI * d;
                    var eccentricity =Math.Sqrt(e);
                    var vis = 4 * Math.PI * Math.Sqrt(aa) * Math.Sqrt(Math.PI * a * b);

                    txtDisplaycircumference.Text = Math.Round(perimeter, 4).ToString();
                    
                    txtDisplayeccentricity.Text = Math.Round(eccentricity, 4).ToString();
                    txtDisplayflatness.Text = Math.Round(flatness, 4).ToString();
                    Txtviscousdragcoef.Text = Math.Round(vis, 4).ToString();




                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }





    }
}
