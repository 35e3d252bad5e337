/*
 * Acts as a menu for trigonometry: picking one of three entries in a collection view pushes its
 * page with animation, then resets the selection to null so the entry can be chosen again.
 */
namespace AreaAndVolumeCalc
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrigonometryView : ContentPage
    {
        public TrigonometryView()
        {
            InitializeComponent();
        }
        private async void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var collection = (sender as CollectionView).SelectedItem;
            var currentItem = (string)collection;
            // The item texts contain spaces, as in "Trigonometry Identities", and must match these
            // strings exactly for a page to open.
            if (currentItem != null && currentItem == "Trigonometry")
            {
                await Navigation.PushAsync(new Trigonometry(), true);
            }
            if (currentItem != null && currentItem == "Trigonometry Identities")
            {
                await Navigation.PushAsync(new TrigonometryIdentities(), true);
            }
            if (currentItem != null && currentItem == "Trigonometry Functions")
            {
                await Navigation.PushAsync(new TrigonometryFunctions(), true);
            }
            (sender as CollectionView).SelectedItem = null;
        }
    }
}
