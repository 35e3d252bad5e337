/*
 * Opens a calculator page for the 3D shape picked in a collection view. The selected item's string
 * is matched against fixed names, and the matching page is pushed onto the navigation stack with
 * animation. The selection is then reset to null so the same item can be picked again.
 */
namespace AreaAndVolumeCalc
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeDShapesView : ContentPage
    {
        public ThreeDShapesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing SelectedItem at the end fires this handler again with a null item; the null
        /// checks make that second call match nothing and push no page.
        /// </summary>
        private async void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is cast straight to string, so the list's items must be strings; == is
            // ordinal and case-sensitive, so each name must match the item text exactly.
            var collection = (sender as CollectionView).SelectedItem;
            var currentItem = (string)collection;
            if (currentItem != null && currentItem == "Barrel")
            {
                await Navigation.PushAsync(new Barrel(), true);
            }
            if (currentItem != null && currentItem == "Cone")
            {
                await Navigation.PushAsync(new Cone(), true);
            }
            if (currentItem != null && currentItem == "Cube")
            {
                await Navigation.PushAsync(new Cube(), true);
            }
            if (currentItem != null && currentItem == "Cuboid")
            {
                await Navigation.PushAsync(new Cuboid(), true);
            }
            if (currentItem != null && currentItem == "Cylinder")
            {
                await Navigation.PushAsync(new Cylinder(), true);
            }
            if (currentItem != null && currentItem == "Sphere")
            {
                await Navigation.PushAsync(new Sphere(), true);
            }
            if (currentItem != null && currentItem == "SphereSector")
            {
                await Navigation.PushAsync(new SphereSector(), true);
            }
            // The "SquarePyramid" item opens the Pyramid page, whose type name differs from the
            // item text.
            if (currentItem != null && currentItem == "SquarePyramid")
            {
                await Navigation.PushAsync(new Pyramid(), true);
            }
            if (currentItem != null && currentItem == "Torus")
            {
                await Navigation.PushAsync(new Torus(), true);
            }
            if (currentItem != null && currentItem == "TriangularPrism")
            {
                await Navigation.PushAsync(new TriangularPrism(), true);
            }
            if (currentItem != null && currentItem == "TriangularPyramid")
            {
                // Each await finishes its push before the selection is cleared, so the page is
                // already on the stack when the reset fires the handler again.
                await Navigation.PushAsync(new TriangularPyramid(), true);
            }
            (sender as CollectionView).SelectedItem = null;
        }
    }
}
