/*
 * Computes all six trigonometric values of one angle typed in degrees, each rounded to four
 * places, either on a click or at construction when a starting angle is given. The degree
 * constructor, which ThirtyDegree, FortyFiveDegree, SixtyDegree and NinetyDegree use, chains to
 * the parameterless one so the XAML controls exist before it fills in the angle and runs the same
 * handler.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrigonometryFunctions : ContentPage
    {
        public TrigonometryFunctions()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens with the angle already entered and its six values computed.
        /// </summary>
        public TrigonometryFunctions(double degrees) : this()
        {
            txtphi.Text = degrees.ToString();
            // Calling the handler directly with EventArgs.Empty computes the values without a
            // click, and an alert only if the angle text fails to parse back.
            Calculate_Clicked(this, EventArgs.Empty);
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtphi.Text, out _))
                {
                    // The angle is typed in degrees and converted to radians.
                    double phi = Convert.ToDouble(txtphi.Text) * (Math.PI / 180);
                    txtDisplaysine.Text = Math.Round(Math.Sin(phi), 4).ToString();
                    txtDisplaycosine.Text = Math.Round(Math.Cos(phi), 4).ToString();
                    txtDisplaytangent.Text = Math.Round(Math.Tan(phi), 4).ToString();
                    // At 0 degrees tan and sin are 0, so cotangent and cosecant divide by zero and
                    // show infinity rather than an alert.
                    txtDisplaycotangent.Text = Math.Round(1 / Math.Tan(phi), 4).ToString();
                    txtDisplaysecant.Text = Math.Round(1 / Math.Cos(phi), 4).ToString();
                    txtDisplaycosecant.Text = Math.Round(1 / Math.Sin(phi), 4).ToString();
                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
