/*
 * Computes a cuboid's volume on button click from length, width and height entries. All three must
 * parse before their product is shown with two decimals. Otherwise the single label shows an error
 * message.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cuboid : ContentPage
    {
        public Cuboid()
        {
            InitializeComponent();
        }
        private void Btn_clicked(object s, EventArgs o)
        {
            {
                //convert input into double
                double l;
                bool L = double.TryParse(length.Text, out l);
                double w;
                bool W = double.TryParse(width.Text, out w);
                double h;
                bool H = double.TryParse(height.Text, out h);

                // A single failed parse among the three entries is enough to reach the error
                // branch.
                if (L && W && H)
                {
                    // Example: 2, 3 and 4 give 24, which is shown as "24.00".
                    var V = l * w * h;

                    label.Text = $" Volume = {l} * {w} * {h} = " + V.ToString("0.00");
                }
                else
                {
                    label.Text = " Check input parameters";
                }
            }
        }
    }
}
