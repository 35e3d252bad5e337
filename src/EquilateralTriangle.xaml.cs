/*
 * Takes one side length and fills six display fields with the equilateral triangle's area, height,
 * perimeter, mid-side length, inradius and circumradius. Each is rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EquilateralTriangle : ContentPage
    {
        public EquilateralTriangle()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                // Only one field is read, so a single parse check guards the whole calculation.
                if (double.TryParse(txtDistance1.Text, out _))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
               
                    // (√3/4)·a². For a = 2 the area is 1.7321.
                    var area = Math.Pow(a, 2) * Math.Sqrt(3)/4;

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();

                    var height = (Math.Sqrt(3) * a) / 2;

                    var perimeter = 3 * a;
                    // Same expression as the height, so both fields always show the same number.
                    var midside = (a* Math.Sqrt(3) )/ 2;
                    // Half the circumradius. For a = 6 the inradius is 1.7321 and the circumradius
                    // is 3.4641.
                    var intradius = a/(2*Math.Sqrt(3));
                    var circumradius = a / Math.Sqrt(3);
                   
                        
                      

                    txtDisplayheight.Text = Math.Round(height, 4).ToString();
                    
                    txtDisplaycircumference.Text = Math.Round(perimeter, 4).ToString();
                    txtDisplaymidside.Text = Math.Round(midside, 4).ToString();
                    txtDisplayintraradius.Text =Math.Round( intradius, 4).ToString();
                    txtDisplaycircumradius.Text = Math.Round(circumradius, 4).ToString();
                 



                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
