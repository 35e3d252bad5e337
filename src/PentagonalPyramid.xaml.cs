using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PentagonalPyramid : ContentPage
    {
        public PentagonalPyramid()
        {
            InitializeComponent();
        }
        void az(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double h = Convert.ToDouble(txtDistance2.Text);

                    // The base is a regular pentagon with side a.
                    var area = (0.25) *(Math.Sqrt( 5+ (2* Math.Sqrt(5) ) )*a *a) +(5*a*h);

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();


                    var TSA = (5 * a * Math.Sqrt(a * a + 45 * h * h) ) + (0.25 * a * a * Math.Sqrt(5));

                    // 1.0/6 keeps the division in floating point, since 1/6 would be integer 0.
                    var vol = (1.0/6)* Math.Sqrt(1 + Math.Sqrt(5)) *a*a*h;

                    var lsa = (5 * a * Math.Sqrt(a * a + 45 * h * h));

                    // A negative a or h makes Math.Pow return NaN.
                    var side = Math.Pow(a, 2.0 / 3.0) * Math.Pow(h, 1.0 / 3.0);

                    txtDisplaysurface.Text = Math.Round(TSA, 4).ToString();
                    txtDisplayvolume.Text = Math.Round(vol, 4).ToString();
                    txtDisplaylateralsurfacearea.Text = Math.Round(lsa, 4).ToString();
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
