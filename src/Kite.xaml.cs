/*
 * Reads the two diagonals of a kite and shows its area, half their product, rounded to four
 * places.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Kite : ContentPage
    {
        public Kite()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                // Both diagonal fields must parse before anything is computed; otherwise only the
                // alert appears.
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _))
                {
                    // p and q are the two diagonals. Both must be numbers, but their sign is not
                    // checked.
                    double p = Convert.ToDouble(txtDistance1.Text);
                    double q= Convert.ToDouble(txtDistance2.Text);
              

                    // For diagonals 4 and 6 the area is 12. A negative diagonal gives a negative
                    // area.
                    var area = (p * q) / 2;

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
