/*
 * Shows a fixed page that its XAML defines entirely; the code only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrigonometryIdentities : ContentPage
    {
        public TrigonometryIdentities()
        {
            InitializeComponent();
        }
    }
}
