/*
 * Takes a pentagon side and a height and writes an area figure, the total surface, the volume, the
 * lateral area and a derived length for a pentagonal pyramid. All the areas and the volume share
 * the constant √(25 + 10√5) in some form. The lateral area equals the face term of the total
 * surface.
 */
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
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double h = Convert.ToDouble(txtDistance2.Text);

                    // √(5(5 + 2√5)) equals √(25 + 10√5), so the first term is the same pentagon
                    // base as in the total surface. 5ah is added to it. For a = 1 and h = 1 this
                    // is about 1.7205 + 5 = 6.7205.
                    var area = (0.25) *(Math.Sqrt(5 * ( 5+ (2* Math.Sqrt(5) ) ))*a *a) +(5*a*h);

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();


                    // Five faces of slant height √(h² + apothem²), where apothem² is
                    // a²(25+10√5)/100, and the pentagon base √(25+10√5)/4·a².
                    var TSA = (2.5 * a * Math.Sqrt(h * h + a * a * (25 + 10 * Math.Sqrt(5)) / 100) ) + (0.25 * a * a * Math.Sqrt(25 + 10 * Math.Sqrt(5)));

                    // A third of the base times the height. 1.0/12 keeps the division in floating
                    // point, since 1/12 would be integer 0.
                    var vol = (1.0/12)* Math.Sqrt(25 + 10 * Math.Sqrt(5)) *a*a*h;

                    // Same face expression as the first term of the total surface, without the
                    // base.
                    var lsa = (2.5 * a * Math.Sqrt(h * h + a * a * (25 + 10 * Math.Sqrt(5)) / 100));

                    // Uses only a and h. For a = 8 and h = 27 it is 12.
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
