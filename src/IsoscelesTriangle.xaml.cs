/*
 * Takes base and leg of an isosceles triangle and shows the area, the altitude, the inradius and
 * the circumradius. Each is rounded to four places. Area, inradius and circumradius share the root
 * √(4a² − b²).
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IsoscelesTriangle : ContentPage
    {
        public IsoscelesTriangle()
        {
            InitializeComponent();
        }
        void Calculate_Clicked(object s, EventArgs o)
        {
            {
                if (double.TryParse(txtDistance1.Text, out _)  && double.TryParse(txtDistance2.Text, out _))
                {
                    // The first field is the base b and the second is the leg a, the reverse of
                    // the order the letters suggest.
                    double b = Convert.ToDouble(txtDistance1.Text);
                    double a = Convert.ToDouble(txtDistance2.Text);
                    
                  

                    // (b/4)·√(4a² − b²). For b = 6 and a = 5 the root is 8 and the area is 12. If
                    // 2a < b the root is NaN.
                    var area = (b / 4) *Math.Sqrt(4*a*a - b*b);

                    txtDisplayarea.Text = Math.Round(area, 4).ToString();

                    // For b = 6 and a = 5 the altitude is 4.
                    var alt =  Math.Sqrt((a * a) - (b * b / 4));
                    // Area divided by the semiperimeter. For b = 6 and a = 5 this is 48/32 = 1.5.
                    var inradious = (b*Math.Sqrt(4*a*a-b*b))/(4*a+2*b);
                    // For b = 6 and a = 5 this is 25/8 = 3.125. When 2a equals b the denominator
                    // is zero and the field shows Infinity.
                    var circumradious = (a * a) /Math.Sqrt(4*a*a -b*b);
                    
                    txtDisplaylength.Text = Math.Round(alt, 4).ToString();
                    
                    txtDisplayintraradious.Text = Math.Round(inradious, 4).ToString();
                    txtDisplaycircumradious.Text = Math.Round(circumradious, 4).ToString();



                }
                else
                {
                    DisplayAlert("ERROR", "PLEASE ENTER DISTANCE!!", "OK");
                }
            }
        }
    }
}
