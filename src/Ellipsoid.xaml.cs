/*
 * Computes an ellipsoid's volume, an approximate surface area and a derived length from three
 * values typed into the page. Each value is written to its own display field, rounded to four
 * places. The volume is written before the other two are computed, but with already-parsed input
 * nothing between them can stop the rest from being shown.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Ellipsoid : ContentPage
    {
        public Ellipsoid()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All three fields must hold numbers. Any one left blank or not a number shows the alert,
        /// and nothing already shown is cleared.
        /// </summary>
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double b = Convert.ToDouble(txtDistance2.Text);
                    double c = Convert.ToDouble(txtDistance3.Text);

                    // (4/3)πabc. For a = b = c = 1 this shows 4.1888.
                    var volume = ((4 * Math.PI * a * b * c)/ 3);

                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();


                    // Squaring first lets the surface line raise a²b² to 0.80375, which is half of
                    // 1.6075. That equals (ab)^1.6075 without forming the product ab.
                    var aa = Math.Pow(a, 2);
                    var bb = Math.Pow(b, 2);
                    var cc = Math.Pow(c, 2);

                    // Thomsen's approximation with p = 1.6075:
                    // 4π·(((ab)^p + (ac)^p + (bc)^p)/3)^(1/p).
                    var surface = 4 * Math.PI * Math.Pow((Math.Pow(aa * bb, 0.80375) + Math.Pow(aa * cc, 0.80375) + Math.Pow(bb * cc, 0.80375)) / 3, 1 / 1.6075);
                    
                    // Only a and c take part; b is not used. For a = 8 and c = 27 this gives 4 · 3
                    // = 12.
                    var side = Math.Pow(a, 2.0 / 3.0) * Math.Pow(c, 1.0 / 3.0);


                    txtDisplaysurface.Text = Math.Round(surface, 4).ToString();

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
