/*
 * Lists trigonometry topics in a collection view and, when one is picked, pushes the matching page
 * onto the navigation stack with animation. It then clears the selection so the same topic can be
 * picked again after returning.
 */
namespace AreaAndVolumeCalc
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Trigonometry : ContentPage
    {
        public Trigonometry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each if block is checked on its own, with no else. Each string has one branch, so a tap
        /// pushes one page.
        /// </summary>
        private async void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selected item is cast to string, so the list's items must be strings; an item
            // whose text matches none of the names below pushes nothing.
            var collection = (sender as CollectionView).SelectedItem;
            var currentItem = (string)collection;
            // Matching is ordinal and case-sensitive, so "CoTangent" with a capital T is the only
            // spelling that opens the CoTangent page.
            if (currentItem != null && currentItem == "CoTangent")
            {
                await Navigation.PushAsync(new CoTangent(), true);
            }
            if (currentItem != null && currentItem == "Cosecant")
            {
                await Navigation.PushAsync(new Cosecant(), true);
            }
            if (currentItem != null && currentItem == "Cosine")
            {
                await Navigation.PushAsync(new Cosine(), true);
            }
            // "CosineTheorem" opens LawofCosines, the one page whose type name differs from its
            // item text.
            if (currentItem != null && currentItem == "CosineTheorem")
            {
                await Navigation.PushAsync(new LawofCosines(), true);
            }
            if (currentItem != null && currentItem == "Secant")
            {
                await Navigation.PushAsync(new Secant(), true);
            }
            if (currentItem != null && currentItem == "SineTheorem")
            {
                await Navigation.PushAsync(new SineTheorem(), true);
            }
            if (currentItem != null && currentItem == "Sine")
            {
                await Navigation.PushAsync(new Sine(), true);
            }
            if (currentItem != null && currentItem == "Tangent")
            {
                await Navigation.PushAsync(new Tangent(), true);
            }
            if (currentItem != null && currentItem == "NinetyDegree")
            {
                await Navigation.PushAsync(new NinetyDegree(), true);
            }
            if (currentItem != null && currentItem == "SixtyDegree")
            {
                await Navigation.PushAsync(new SixtyDegree(), true);
            }
            if (currentItem != null && currentItem == "FortyFiveDegree")
            {
                await Navigation.PushAsync(new FortyFiveDegree(), true);
            }
            if (currentItem != null && currentItem == "ThirtyDegree")
            {
                // The push is awaited before the selection is cleared; clearing it fires this
                // handler again with a null item, which the null checks skip.
                await Navigation.PushAsync(new ThirtyDegree(), true);
            }
            (sender as CollectionView).SelectedItem = null;
        }
    }
}
