/*
 * Takes the radius and two side heights of a cylinder cut by a slanted plane. It shows the volume,
 * the total surface and the lateral area, each rounded to four places. The lateral area is the
 * first term of the total surface.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlicedCylinder : ContentPage
    {
        public SlicedCylinder()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    // R is the radius, and the second and third fields are the two heights.
                    // Swapping the two heights gives the same results.
                    double R = Convert.ToDouble(txtDistance1.Text);
                    double h = Convert.ToDouble(txtDistance2.Text);
                    double H = Convert.ToDouble(txtDistance3.Text);

                    // The volume takes the mean of the two heights.
                    var volume = Math.PI *R *R* ( h + H) / 2;

                    // For R = 1, h = 1 and H = 3 the volume is 2π = 6.2832.
                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();



                    // The side, the base disc and the slanted ellipse with semi axes R and
                    // √(R² + ((h-H)/2)²).
                    var TSA =Math.PI* R * ( H+h) + (Math.PI * R*R) + Math.PI * R * Math.Sqrt((R *R) +((h-H)/2) * ((h-H)/2));

                    // πR(h + H). For R = 1, h = 1 and H = 3 this is 4π = 12.5664.
                    var lsa = Math.PI * R *(H + h);


                    txtDisplaysurface.Text = Math.Round(TSA, 4).ToString();

                    txtDisplaylateralsurfacearea.Text = Math.Round(lsa, 4).ToString();



                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
