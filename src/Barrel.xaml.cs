/*
 * Computes a barrel's volume on button click from radius and height entries. Both must parse,
 * otherwise the label shows an error message.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Barrel : ContentPage
    {
        public Barrel()
        {
            InitializeComponent();
        }

        private void Btn_clicked(object s, EventArgs o)
        {
            //convert the inputs to double
            double r;
            bool R = double.TryParse(radius.Text, out r);
            double h;
            bool H = double.TryParse(heightt.Text, out h);

            if(R && H)
            {
                // Example: r=1 and h=3 give V≈6.31. V is put into the label without a format
                // string, so every digit of the double is shown.
                var V = 0.67 * Math.PI * (r * r) * h;

                label.Text = $" Volume = 0.67 * 3.14 *({r}*{r})* {h} = {V}";

            }
            else
            {
                label.Text = "Check Input Parameters ";
            }
        }

    }
}
