/*
 * Takes three values for a rhombus. It shows an area, a perimeter and a diagonal, each rounded to
 * four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rhombus : ContentPage
    {
        public Rhombus()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double b = Convert.ToDouble(txtDistance1.Text);
                   double d = Convert.ToDouble(txtDistance2.Text);
                   double theta= Convert.ToDouble(txtDistance3.Text);

                    // Half the product of the first two fields. For 6 and 8 the area is 24.
                    var area = b * 0.5*d;

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();

                    // Each side is half the root of the sum of the squared diagonals. For 6 and 8
                    // the perimeter is 20.
                    var perimeter = 2 * Math.Sqrt(b * b + d * d);
                    // √(d²/4 + theta²). The third field is used as a length here, not as an angle
                    // in degrees. For d = 8 and theta = 3 this is 5.
                    var diagonal = Math.Sqrt((0.25*d*d)+theta*theta);



                    

                    txtdisplayperimeter.Text = Math.Round(perimeter, 4).ToString();
                    txtDisplaydiagonal.Text = Math.Round(diagonal, 4).ToString();


                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }


    }
}
