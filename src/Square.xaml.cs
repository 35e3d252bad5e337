/*
 * On a button tap, parses one side length and shows the square's area and perimeter, or shows an
 * alert and clears the entry and both labels when the text is null or not a number.
 */
namespace AreaAndVolumeCalc
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Square : ContentPage
    {
        public Square()
        {
            InitializeComponent();
        }

        private void Calculate_Clicked(object s, EventArgs o)
        {
            bool success;
            if (txtLeg.Text == null)
            {
                success = false;
            }
            else
            {
                success = double.TryParse(txtLeg.Text, out var leg);
                if (success)
                {
                    // Example: side 3 gives area 9 and perimeter 12; a negative side still parses
                    // and gives a negative perimeter.
                    var calc = new { Area = leg*leg, Perimeter = 4*leg};
                    lblArea.Text = calc.Area.ToString();
                    lblPerimeter.Text = calc.Perimeter.ToString();
                }
            }
            if (!success)
            {
                DisplayAlert("Invalid Input", "Please enter in a correct value", "OK");
                txtLeg.Text = "";
                lblArea.Text = "";
                lblPerimeter.Text = "";
            }
        }
    }
}
