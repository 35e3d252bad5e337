/*
 * Opens a calculator page for the 2D shape picked in a collection view by matching the selected
 * string against fixed names and pushing a new page with animation. It then clears the selection
 * so another tap on the same item raises the event again.
 */
namespace AreaAndVolumeCalc
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwoDShapesView : ContentPage
    {
        public TwoDShapesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each string matches at most one branch, so a selection pushes at most one page.
        /// </summary>
        private async void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection at the end runs this handler again with null; every branch
            // tests for null first, so that call pushes nothing.
            var collection = (sender as CollectionView).SelectedItem;
            var currentItem = (string)collection;
            if (currentItem != null && currentItem == "Annulus")
            {
                await Navigation.PushAsync(new Annulus(), true);
            }
            if (currentItem != null && currentItem == "Bowtie")
            {
                await Navigation.PushAsync(new Bowtie(), true);
            }
            if (currentItem != null && currentItem == "Circle")
            {
                await Navigation.PushAsync(new Circle(), true);
            }
            if (currentItem != null && currentItem == "Ellipse")
            {
                await Navigation.PushAsync(new Ellipse(), true);
            }
            if (currentItem != null && currentItem == "Heart")
            {
                await Navigation.PushAsync(new Heart(), true);
            }
            // "Hexagon", "Octagon" and "Pentagon" each push a new RegularPolygon created with no
            // argument, so they all open the same kind of page and nothing here tells it which
            // polygon was picked.
            if (currentItem != null && currentItem == "Hexagon")
            {
                await Navigation.PushAsync(new RegularPolygon(), true);
            }
            if (currentItem != null && currentItem == "Octagon")
            {
                await Navigation.PushAsync(new RegularPolygon(), true);
            }
            if (currentItem != null && currentItem == "Parallelogram")
            {
                await Navigation.PushAsync(new Parallelogram(), true);
            }
            if (currentItem != null && currentItem == "Pentagon")
            {
                await Navigation.PushAsync(new RegularPolygon(), true);
            }
            if (currentItem != null && currentItem == "Rectangle")
            {
                await Navigation.PushAsync(new Rectangle(), true);
            }
            if (currentItem != null && currentItem == "Rhombus")
            {
                await Navigation.PushAsync(new Rhombus(), true);
            }
            if (currentItem != null && currentItem == "Triangle")
            {
                await Navigation.PushAsync(new Triangle(), true);
            }
            if (currentItem != null && currentItem == "Trapezoid")
            {
                await Navigation.PushAsync(new Trapezoid(), true);
            }
            if (currentItem != null && currentItem == "Square")
            {
                await Navigation.PushAsync(new Square(), true);
            }
            // "RightTriangle" opens the PythagorasCalculator page, while "Triangle" above opens
            // the general Triangle page.
            if (currentItem != null && currentItem == "RightTriangle")
            {
                await Navigation.PushAsync(new PythagorasCalculator(), true);
            }
            (sender as CollectionView).SelectedItem = null;
        }
    }
}
