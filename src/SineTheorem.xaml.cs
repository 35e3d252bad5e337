using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SineTheorem : ContentPage
    {
        public SineTheorem()
        {
            InitializeComponent();
        }
        void bq(object s, EventArgs o)
        {
            {
                if (!String.IsNullOrEmpty(txtDistance1.Text) && !String.IsNullOrEmpty(txtDistance2.Text) && !String.IsNullOrEmpty(txtDistance3.Text))
                {
                    double a = Convert.ToDouble(txtDistance1.Text);
                    // Both angles are typed in degrees and converted to radians.
                    double A = Convert.ToDouble(txtDistance2.Text) * (Math.PI / 180);
                    double B = Convert.ToDouble(txtDistance3.Text) * (Math.PI / 180);
                    var b = a * Math.Sin(B) / Math.Sin(A);
                    txtDisplayside.Text = Math.Round(b, 4).ToString();
                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
