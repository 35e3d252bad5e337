/*
 * The main page is a menu and a small rectangle calculator. Choosing an item in the collection
 * pushes a newly built shape page onto the navigation stack, then clears the selection. A button
 * computes a rectangle's area and perimeter from two entry fields and shows them in labels and an
 * alert. A toolbar item empties those fields and labels.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AreaAndVolumeCalc
{
    public partial class MainPage : ContentPage
    {
        

        /// <summary>
        /// The list items and entry fields used below are named elements created by
        /// InitializeComponent, so it has to run before any handler touches them.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// SelectedItem is compared by reference against the named list items, rectangleItem to
        /// ellipsoidItem. A selection matching none of them does nothing.
        /// </summary>
        private void CollectionView_SelectionChanged(object sender, Xamarin.Forms.SelectionChangedEventArgs e)
        {
            // Each branch builds a fresh page instance. Going back and choosing the same shape
            // again starts with empty fields.
            if (CollectionView.SelectedItem == rectangleItem)
            {
                // PushAsync is not awaited. The handler goes on to clear the selection while the
                // navigation is still under way.
                Navigation.PushAsync(new Rectangle());
            }
            else if (CollectionView.SelectedItem == regularPolygonItem)
            {
                Navigation.PushAsync(new RegularPolygon());
            }
            else if (CollectionView.SelectedItem == kiteItem)
            {
                Navigation.PushAsync(new Kite());
            }
            else if (CollectionView.SelectedItem == rhombusItem)
            {
                Navigation.PushAsync(new Rhombus());
            }
            else if (CollectionView.SelectedItem == parallelogramItem)
            {
                Navigation.PushAsync(new Parallelogram());
            }
            else if (CollectionView.SelectedItem == equilateralTriangleItem)
            {
                Navigation.PushAsync(new EquilateralTriangle());
            }
            else if (CollectionView.SelectedItem == isoscelesTriangleItem)
            {
                Navigation.PushAsync(new IsoscelesTriangle());
            }
            else if(CollectionView.SelectedItem == isoscelesTrapezoidItem)
            {
                Navigation.PushAsync(new IsoscelesTrapezoid());
            }
            else if (CollectionView.SelectedItem == sectorItem)
            {
                Navigation.PushAsync(new Sector());
            }
            else if (CollectionView.SelectedItem == lawOfCosinesItem)
            {
                Navigation.PushAsync(new LawofCosines());
            }
            else if (CollectionView.SelectedItem == pythagoreanTheoremItem)
            {
                Navigation.PushAsync(new PythagorasCalculator());
            }
            else if (CollectionView.SelectedItem == ellipseItem)
            {
                Navigation.PushAsync(new Ellipse());
            }

            else if (CollectionView.SelectedItem == sphereItem)
            {
                Navigation.PushAsync(new Sphere());
            }
            else if (CollectionView.SelectedItem == hollowSphereItem)
            {
                Navigation.PushAsync(new HollowSphere());
            }
            else if (CollectionView.SelectedItem == slicedCylinderItem)
            {
                Navigation.PushAsync(new SlicedCylinder());
            }
            else if (CollectionView.SelectedItem == hollowCylinderItem)
            {
                Navigation.PushAsync(new HollowCylinder());
            }
            else if (CollectionView.SelectedItem == pyramidItem)
            {
                Navigation.PushAsync(new Pyramid());
            }
            else if (CollectionView.SelectedItem == frustumPyramidItem)
            {
                Navigation.PushAsync(new Frustumpyramid());
            }
            else if (CollectionView.SelectedItem == pentagonalPyramidItem)
            {
                Navigation.PushAsync(new PentagonalPyramid());
            }
            else if (CollectionView.SelectedItem == hexagonalPyramidItem)
            {
                Navigation.PushAsync(new HexagonalPyramid());
            }
            else if (CollectionView.SelectedItem == frustumOfAConeItem)
            {
                Navigation.PushAsync(new Frustum());
            }
            else if (CollectionView.SelectedItem == ellipsoidItem)
            {
                Navigation.PushAsync(new Ellipsoid());
            }
            // Clearing the selection lets the same item be chosen again, since choosing an item
            // that is already selected would not change the selection. This assignment also raises
            // SelectionChanged with a null selection. That call matches no item and leaves the
            // selection null.
            CollectionView.SelectedItem = null;

        }

        /// <summary>
        /// Unlike the shape pages, this handler shows no error for bad input.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            // The TryParse results are ignored, so text that does not parse counts as 0. For "abc"
            // and 5 the area is 0 and the perimeter is 10.
            double.TryParse(Length.Text, out var _length);
            double.TryParse(Breadth.Text, out var _breadth);
            var area = _length * _breadth;
            var perimeter =2 * (_length + _breadth);


            // The values are shown unrounded through default string formatting.
            Area.Text = $"The area is {area}";
            Perimeter.Text = $"The perimeter is {perimeter}";
            // The alert reuses the area label's text, so it shows the sentence just written. The
            // returned task is not awaited.
            DisplayAlert("Alert", $"Welcome  {Area.Text}", "OK");



        }

        /// <summary>
        /// Resets both inputs and both result labels to empty strings. The next Button_Clicked with
        /// empty fields would compute 0 and 0.
        /// </summary>
        private void ToolbarItem_Clicked(object sender, EventArgs e)
        {

            Length.Text = string.Empty;
            Breadth.Text = string.Empty;
            Area.Text = string.Empty;
            Perimeter.Text = string.Empty;




        }
    }
}
