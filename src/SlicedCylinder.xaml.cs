using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlicedCylinder : ContentPage
    {
        public SlicedCylinder()
        {
            InitializeComponent();
        }
        void bg(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _) && double.TryParse(txtDistance2.Text, out _) && double.TryParse(txtDistance3.Text, out _))
                {
                    double R = Convert.ToDouble(txtDistance1.Text);
                    double h = Convert.ToDouble(txtDistance2.Text);
                    double H = Convert.ToDouble(txtDistance3.Text);

                    // Nothing enforces h ≥ H, so H > h gives a negative volume.
                    var volume = Math.PI *R *R* ( h - H);

                    txtDisplayvolume.Text = Math.Round(volume, 4).ToString();



                    var TSA =Math.PI* ( H+h) * Math.Sqrt((R *R) +((h-H)/4))  +(3* Math.PI * R*R);

                    // The lateral area repeats the first term of the total surface.
                    var lsa = Math.PI *(H + h) * Math.Sqrt((R * R) + ((h - H) / 4));


                    txtDisplaysurface.Text = Math.Round(TSA, 4).ToString();

                    txtDisplaylateralsurfacearea.Text = Math.Round(lsa, 4).ToString();



                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
