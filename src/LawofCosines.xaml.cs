/*
 * Finds the third side of a triangle from two sides and the angle between them using the law of
 * cosines. The result is rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LawofCosines : ContentPage
    {
        public LawofCosines()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtphi.Text, out _) )
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    double b = Convert.ToDouble(txtDistance2.Text);
                    // The angle is typed in degrees and converted, because Math.Cos expects
                    // radians. It comes from txtphi, the third checked field.
                    double phi= Convert.ToDouble(txtphi.Text)*(Math.PI/180);
                    // c = √(a² + b² − 2ab·cos φ). For a = 3, b = 4 and 90°, cos φ is a tiny
                    // nonzero double, and c is 5.0000 after rounding.
                    double c = Math.Sqrt((a*a)+(b*b)-(2*a*b*(Math.Cos(phi))));
                    


                    // Rounding to four places hides the small error that comes from converting
                    // degrees to radians.
                    txtDisplayside.Text = Math.Round(c, 4).ToString();
                    
                    
                   


                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }


    }
}
