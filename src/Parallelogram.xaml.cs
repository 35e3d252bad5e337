/*
 * Takes two adjacent sides of a parallelogram with a fixed 60° angle. It shows the area, the
 * perimeter and both diagonals, rounded to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Parallelogram : ContentPage
    {
        public Parallelogram()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtLength.Text, out _) && double.TryParse(txtBreadth.Text, out _))
                {
                    // Only the two sides are read; the page takes no angle input.
                    double a = Convert.ToDouble(txtLength.Text);
                    double b = Convert.ToDouble(txtBreadth.Text);

                    // The page's angle is 60°, converted to radians for Math.Sin and Math.Cos.
                    var area = a * b * Math.Sin(60 * Math.PI / 180);

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();


                    // For a = b = 1 the perimeter is 4 and the area is 0.866.
                    var perimeter = 2 * (a + b);
                    


                    // Adding the cosine term gives the longer diagonal. For a = b = 1 it is √3 =
                    // 1.7321.
                    var longd = Math.Sqrt((a * a) + (b * b) + (2 * a * b * Math.Cos(60 * Math.PI / 180)));

                    // Subtracting it gives the shorter one. For a = b = 1 it is exactly 1.
                    var smalld = Math.Sqrt((a * a) + (b * b) - (2 * a * b * Math.Cos(60 * Math.PI / 180)));


                    txtDisplayperimeter.Text = Math.Round(perimeter, 4).ToString();

                    txtDisplaylongdiagonal.Text = Math.Round(longd, 4).ToString();
                  
                    txtDisplayshortdiagonal.Text = Math.Round(smalld, 4).ToString();
                    




                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }





    }
}
