/*
 * Checks the app's jobs end to end by building App as a platform does, after Platform.Init has
 * installed the host services, and then acting on frmMain's named elements, found by a prefix
 * (lbl, view, btn) joined to a tab name. Taps are raised through a view's TapGestureRecognizer,
 * and carousel pages are produced by instantiating the item template with one item as its binding
 * context, so no renderer is needed. Each test works on a fresh App made by Start.
 */
using System.Collections;
using System.Linq;
using Plugin.Connectivity;
using StartKids.Host;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms keeps the platform and the current Application in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StartKids.Tests
{
    /// <summary>The jobs, through App as a platform starts it (on the host stand-in).</summary>
    public class AppTests
    {
        static readonly string[] Tabs = { "Paint", "Color", "Text" };

        /// <summary>
        /// xUnit creates a new instance for every test, so the host services are installed before
        /// each one.
        /// </summary>
        public AppTests() => Platform.Init();

        /// <summary>
        /// IsType fails the test unless MainPage is exactly frmMain, and returns it already cast.
        /// </summary>
        static frmMain Start() => Assert.IsType<frmMain>(new App().MainPage);

        /// <summary>What a platform does when the user taps a view: its recognizer fires.</summary>
        static void Tap(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(view);

        /// <summary>
        /// With byLabel the label itself is tapped; otherwise the tap goes to the view that carries
        /// the btn recognizer. Either way Tap needs exactly one TapGestureRecognizer on that view,
        /// as Single throws on none or several.
        /// </summary>
        static void TapTab(frmMain page, string tab, bool byLabel) =>
            Tap(byLabel ? page.FindByName<Label>("lbl" + tab) : (View)page.FindByName<TapGestureRecognizer>("btn" + tab).Parent);

        /// <summary>A carousel page as a platform renders it: the template bound to the item.</summary>
        static View Render(CarouselView carousel, int index)
        {
            // Only the item index matters here, not the carousel's Position, so any page can be
            // checked without swiping.
            View content = (View)carousel.ItemTemplate.CreateContent();
            content.BindingContext = ((IList)carousel.ItemsSource)[index];
            return content;
        }

        [Fact]
        public void Start_opens_the_Paint_tab_with_only_its_view_and_the_banner_when_connected()
        {
            frmMain page = Start();

            // The selected tab is marked by a label height of 20; the others have 0.
            Assert.Equal(new double[] { 20, 0, 0 }, Tabs.Select(tab => page.FindByName<Label>("lbl" + tab).HeightRequest));
            Assert.Equal(new[] { true, false, false }, Tabs.Select(tab => page.FindByName<View>("view" + tab).IsVisible));
            Assert.Equal(Color.CadetBlue, page.FindByName<Grid>("grdBarBottom").BackgroundColor);
            // Both sides read the same property, so the test holds whether or not this machine has
            // a network interface up.
            Assert.Equal(CrossConnectivity.Current.IsConnected, page.FindByName<View>("frmAdvertisement").IsVisible);
        }

        [Theory]
        [InlineData("Paint", false, "CadetBlue")]
        [InlineData("Paint", true, "CadetBlue")]
        [InlineData("Color", false, "Coral")]
        [InlineData("Color", true, "Coral")]
        [InlineData("Text", false, "DarkCyan")]
        [InlineData("Text", true, "DarkCyan")]
        public void A_tabs_icon_or_label_raises_its_label_shows_its_view_and_colours_the_bar(string tab, bool byLabel, string bar)
        {
            frmMain page = Start();
            // Moves first to another tab (Color when Text is tested, Text otherwise) so the tab
            // under test starts unselected; without this, Paint, selected at start, would pass
            // without any tap.
            TapTab(page, tab == "Text" ? "Color" : "Text", false);

            TapTab(page, tab, byLabel);

            Assert.Equal(Tabs.Select(other => other == tab ? 20.0 : 0), Tabs.Select(other => page.FindByName<Label>("lbl" + other).HeightRequest));
            Assert.Equal(Tabs.Select(other => other == tab), Tabs.Select(other => page.FindByName<View>("view" + other).IsVisible));
            // Attribute arguments must be constants, so the bar colour arrives as a name and is
            // converted to a Color here.
            Assert.Equal(new ColorTypeConverter().ConvertFromInvariantString(bar), page.FindByName<Grid>("grdBarBottom").BackgroundColor);
        }

        [Fact]
        public void Color_pages_are_148_swatches_with_their_names_and_BindingData_rebuilds_them()
        {
            frmColor view = Start().FindByName<frmColor>("viewColor");
            CarouselView carousel = view.FindByName<CarouselView>("viewCarouselView");
            frmColor.ListColors[] pages = ((IEnumerable)carousel.ItemsSource).Cast<frmColor.ListColors>().ToArray();

            Assert.Equal(148, pages.Length);
            // Each page carries a hex string in colors and its name in name.
            Assert.Equal(("#F0F8FF", "AliceBlue"), (pages[0].colors, pages[0].name));
            Assert.Equal(("#9ACD32", "YellowGreen"), (pages[147].colors, pages[147].name));

            // Page index 1 is rendered: its first child shows the swatch as a background colour,
            // and its second child is a grid whose first child is the name label.
            Grid shown = (Grid)Render(carousel, 1);
            Assert.Equal(Color.FromHex("#FAEBD7"), shown.Children[0].BackgroundColor);
            Assert.Equal("AntiqueWhite", ((Label)((Grid)shown.Children[1]).Children[0]).Text);

            view.BindingData();
            Assert.NotSame(pages, carousel.ItemsSource);
            Assert.Equal(pages.Select(page => page.name), ((IEnumerable)carousel.ItemsSource).Cast<frmColor.ListColors>().Select(page => page.name));
        }

        [Fact]
        public void Letter_pages_are_A_to_Z_one_large_letter_a_page()
        {
            CarouselView carousel = Start().FindByName<frmText>("viewText").FindByName<CarouselView>("viewCarouselView");

            Assert.Equal("ABCDEFGHIJKLMNOPQRSTUVWXYZ".Select(letter => letter.ToString()), ((IEnumerable)carousel.ItemsSource).Cast<string>());
            // Index 2 is the third letter: A is 0, B is 1, so C.
            Label shown = (Label)Render(carousel, 2);
            Assert.Equal("C", shown.Text);
            Assert.True(shown.FontSize >= 100);
        }

        [Fact]
        public void Tapping_two_cells_of_the_white_canvas_paints_those_two_black_and_no_other()
        {
            frmPaint view = Start().FindByName<frmPaint>("viewPaint");
            Grid canvas = view.FindByName<Grid>("grdCanvas");
            // Rows and columns here count from 0; Single fails if a position holds no cell or more
            // than one.
            BoxView Cell(int row, int column) =>
                canvas.Children.OfType<BoxView>().Single(cell => Grid.GetRow(cell) == row && Grid.GetColumn(cell) == column);

            Tap(Cell(0, 0));
            Tap(Cell(2, 1));

            Assert.Equal(Color.White, view.BackgroundColor);
            // Zip stops at the shorter list, so with 24 rows and 16 columns it compares only the
            // first 16 row heights with the 16 column widths.
            Assert.All(canvas.RowDefinitions.Zip(canvas.ColumnDefinitions), sizes => Assert.Equal(sizes.First.Height, sizes.Second.Width));
            // The expected order holds because frmPaint adds cells row by row, so (0,0) comes
            // before (2,1) in Children.
            Assert.Equal(new[] { (0, 0), (2, 1) }, canvas.Children.OfType<BoxView>().Where(cell => cell.Color == Color.Black)
                .Select(cell => (Grid.GetRow(cell), Grid.GetColumn(cell))));
            // 24 times 16 gives 384 cells; minus the two painted, 382 stay white.
            Assert.Equal(frmPaint.Rows * frmPaint.Columns - 2, canvas.Children.OfType<BoxView>().Count(cell => cell.Color == Color.White));
        }

        [Fact]
        public void Tapping_the_banner_hides_it()
        {
            View banner = Start().FindByName<View>("frmAdvertisement");

            Tap(banner);

            Assert.False(banner.IsVisible);
        }
    }
}
