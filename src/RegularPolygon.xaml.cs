/*
 * Takes the number of sides and the side length of a regular polygon and shows its area, rounded
 * to four places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegularPolygon : ContentPage
    {
        public RegularPolygon()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    // The count is read as a double and is not checked to be a whole number of at
                    // least three.
                    double n = Convert.ToDouble(txtDistance1.Text);
                    double side = Convert.ToDouble(txtDistance2.Text);
                    // n·s²·cot(π/n)/4. For n = 4 and s = 2 the cotangent is 1 and the area is 4.
                    var area = n*side*side*(Math.Cos(Math.PI / n) /  Math.Sin(Math.PI / n))/4;


                    txtDisplayarea.Text = Math.Round(area, 4).ToString();
                   



                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }


    }
}
