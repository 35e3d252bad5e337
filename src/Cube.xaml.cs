/*
 * Computes a cube's volume and surface area from one edge-length entry. The volume formula goes to
 * one label and the surface area to a second label.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cube : ContentPage
    {
        public Cube()
        {
            InitializeComponent();
        }
        private void Btn_clicked(object s, EventArgs o)
        {
            {
                //convert input to double
                double l;
                bool L = double.TryParse(length.Text, out l);

                if (L)
                {
                    // Example: l=2 gives V=8 and S=24, and both are shown as two-decimal text.
                    var V = l*l*l;
                    var S = 6 * l * l;

                    label.Text = $" Volume = {l}*{l}*{l} =" + V.ToString("0.00");
                    label2.Text = " Surface Area = " + S.ToString("0.00");

                }
                else
                {
                    // Only the first label changes here, so label2 keeps the surface area from any
                    // earlier successful click.
                    label.Text = "Check input parameters ";
                }
            }
        }
    }
}
