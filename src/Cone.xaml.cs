/*
 * Computes a cone's volume on button click from radius and height entries. Both must parse before
 * the result is shown with two decimals. Otherwise the label shows an error message.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cone : ContentPage
    {
        public Cone()
        {
            InitializeComponent();
        }
        private void Btn_clicked(object s, EventArgs o)
        {
            {
                //convert input to double
                double r;
                bool R = double.TryParse(radius.Text, out r);
                double h;
                bool H = double.TryParse(height.Text, out h);

                if (R && H)
                {
                    // Example: r=3 and h=4 give 3.14*9*4/3 = 37.68.
                    var V = 3.14 * (r * r) * h / 3;

                    label.Text = $" Volume = 3.14 * ({r}*{r}) * {h} / 3 = " + V.ToString(" 0.00 ");
                }
                else{
                    label.Text = "Check input parameters";
                }
            }
        }
    }
}
