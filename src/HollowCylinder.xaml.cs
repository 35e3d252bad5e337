/*
 * Takes outer radius, inner radius and height for a hollow cylinder. It shows the volume, a total
 * surface figure and the lateral area, each rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HollowCylinder : ContentPage
    {
        public HollowCylinder()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    // The first field is the outer radius and the second the inner one. Entering
                    // them the other way round makes the volume negative.
                    double R = Convert.ToDouble(txtDistance1.Text);
                    double r = Convert.ToDouble(txtDistance2.Text);
                    double h = Convert.ToDouble(txtDistance3.Text);

                    // πh(R² − r²). For R = 2, r = 1 and h = 1 this is 3π, shown as 9.4248.
                    var volume = (Math.PI * h * R * R) - (Math.PI * h * r * r);

                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();



                    // The total adds the outer and inner side areas and the two end rings.
                    var TSA = ( 2 *Math.PI * R *h)+ (2 * Math.PI * R * R) + ( 2 * Math.PI * r * h)-(2 * Math.PI * r * r);
                    
                    // Outer and inner side walls together. For R = 2, r = 1 and h = 1 it is 6π =
                    // 18.8496.
                    var lsa =2 * Math.PI* h *(R+r);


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
