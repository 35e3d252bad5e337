/*
 * Reads two end radii and a height for a frustum of a cone. It shows the volume, lateral area,
 * total surface area and a derived length, each rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Frustum : ContentPage
    {
        public Frustum()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double r1 = Convert.ToDouble(txtDistance1.Text);
                    double r2 = Convert.ToDouble(txtDistance2.Text);
                    double h = Convert.ToDouble(txtDistance3.Text);

                    // (πh/3)(r1² + r1·r2 + r2²). For r1 = r2 = 1 and h = 3 this is 3π, shown as
                    // 9.4248.
                    var volume = (Math.PI *h / 3) * (Math.Pow(r1, 2) + (r1 * r2) + Math.Pow(r2,2));

                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();




                   // The radius difference is squared, so the order in which the two radii are
                   // typed does not change the slant.
                   var slant = Math.Sqrt(Math.Pow(h, 2) + Math.Pow((r1-r2),2));



                    // Built from r1 and h only; r2 has no effect on this field.
                    var side = Math.Pow(r1, 2.0 / 3.0) * Math.Pow(h, 1.0 / 3.0);
                    
                    var LA = (Math.PI * (r1+r2) * slant);
                    // Lateral area plus the two end discs. For r1 = r2 = 1 and h = 3 this is 6π +
                    // 2π = 25.1327.
                    var TSA = LA+(Math.PI*Math.Pow(r1,2) )+(Math.PI * Math.Pow(r2 , 2));
                    
                    txtDisplaylateralsurfacearea.Text = Math.Round(LA, 4).ToString();
                    txtDisplayTSA.Text = Math.Round(TSA, 4).ToString();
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
