/*
 * Takes a hexagon side and a height and writes four hexagonal pyramid quantities: an area figure,
 * the total surface, the volume and the lateral area. It also writes a derived length. The lateral
 * area repeats the first term of the total surface.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HexagonalPyramid : ContentPage
    {
        public HexagonalPyramid()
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

                    // 2√3·a² + 6ah. This is computed apart from the total surface and shown in its
                    // own field. For a = 1 and h = 1 it is 9.4641.
                    var area = (2*Math.Pow(a, 2) * Math.Sqrt(3))+(6*a*h);

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();


                    // Six faces of slant height √(h² + 3a²/4), and the hexagon base 3√3/2·a².
                    var TSA = (3 * a * Math.Sqrt(h * h + 0.75 * a * a) + 1.5 * a * a * Math.Sqrt(3));
                    // The base 3√3/2·a² times h/3. For a = 2 and h = 3 the volume is 10.3923.
                    var vol = (1.0 / 2) * Math.Pow(a, 2) * Math.Sqrt(3) * h;
                    // Same expression as the face part of the total surface, without the hexagon
                    // base.
                    var lsa = (3 * a * Math.Sqrt(h * h + 0.75 * a * a));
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
