/*
 * Computes a cylinder's volume and total surface area from radius and height entries, writing them
 * to two labels. When a parse fails, only the first label is set to an error message.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cylinder : ContentPage
    {
        public Cylinder()
        {
            InitializeComponent();
        }
        private void Btn_clicked(object s, EventArgs o)
        {
            {
                //convert input into double
                double r;
                bool R = double.TryParse(radius.Text, out r);
                double h;
                bool H = double.TryParse(height.Text, out h);

                if (R && H)
                {
                    var V = 3.14 * (r * r) * h;
                    // The surface area adds both end caps to the side, 2*3.14*r*r + 2*3.14*r*h.
                    // Example: r=1 and h=2 give V=6.28 and S=18.84.
                    var S = 2 * 3.14 * r * (r + h);

                    // V and S are put in without a format string, so the full double precision is
                    // shown.
                    label.Text = $" Volume = 3.14 * ({r}*{r}) * {h} = {V}";
                    label1.Text = $" Surface Area = 2 * 3.14 * {r} * ({r}+{h}) = {S}";
                }
                else
                {
                    label.Text = "Check Input Parameters";
                }
            }
        }
    }
}
