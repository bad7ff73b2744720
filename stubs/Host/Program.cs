// Stands in for the phone platform (see Platform.cs): creates `new App()`, passes the taps and swipes
// typed on standard input to the page, as a platform does, and prints what the screen shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace StartKids.Host
{
    /// <summary>
    /// Plays the phone platform from standard input: after Platform.Init it builds App, prints the
    /// screen, then runs each non-blank line as a command on the page or on the topmost visible
    /// view, taken as the last visible one in frmMain's declaration order. The screen line names
    /// the tab whose label is 20 high, the bar colour by its Color field name or else as hex, the
    /// visible views and the banner, then the current carousel page or the black cells; pages, rows
    /// and columns are all counted from 1.
    /// </summary>
    public static class Program
    {
        static readonly string[] Tabs = { "Paint", "Color", "Text" };
        // The content views in the order frmMain.xaml declares them: a later one is drawn on top.
        static readonly string[] Views = { "viewColor", "viewText", "viewPaint" };

        public static void Main()
        {
            Platform.Init();
            Page page = new App().MainPage;
            Console.WriteLine(Screen(page));
            string command;
            while ((command = Console.ReadLine()) != null)
            {
                if (command.Trim().Length > 0)
                    Console.WriteLine(Run(page, command.Trim()));
            }
        }

        /// <summary>Runs one command; returns the screen after it, or one line saying why it can't run.</summary>
        static string Run(Page page, string command)
        {
            View top = TopView(page);
            string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (Tabs.Contains(command))
                Tap(page.FindByName<TapGestureRecognizer>("btn" + command));
            else if (command == "close ad")
                Tap(page.FindByName<TapGestureRecognizer>("btnCloseAd"));
            else if (command == "swipe" || command == "swipe back")
            {
                CarouselView carousel = top?.FindByName<CarouselView>("viewCarouselView");
                if (carousel == null)
                    return "no carousel in view to swipe";
                int count = ((IList)carousel.ItemsSource).Count;
                int position = carousel.Position + (command == "swipe" ? 1 : -1);
                carousel.Position = carousel.Loop ? (position + count) % count : Math.Clamp(position, 0, count - 1);
            }
            else if (words.Length == 3 && words[0] == "paint" && int.TryParse(words[1], out int row) && int.TryParse(words[2], out int column))
            {
                Grid canvas = top?.FindByName<Grid>("grdCanvas");
                if (canvas == null)
                    return "no canvas in view to paint";
                View cell = canvas.Children.FirstOrDefault(c => Grid.GetRow(c) == row - 1 && Grid.GetColumn(c) == column - 1);
                if (cell == null)
                    return $"no cell at row {row}, column {column}: the canvas has {canvas.RowDefinitions.Count} rows and {canvas.ColumnDefinitions.Count} columns";
                Tap(cell.GestureRecognizers.OfType<TapGestureRecognizer>().First());
            }
            else
                return $"unknown command: {command} (Paint, Color, Text, swipe, swipe back, paint R C, close ad)";
            return Screen(page);
        }

        /// <summary>What a platform does when the user taps the view that holds the recognizer.</summary>
        static void Tap(TapGestureRecognizer recognizer) => recognizer.SendTapped((View)recognizer.Parent);

        static View TopView(Page page) =>
            Views.Select(name => page.FindByName<View>(name)).LastOrDefault(view => view.IsVisible);

        static string Screen(Page page)
        {
            string tab = Tabs.FirstOrDefault(name => page.FindByName<Label>("lbl" + name).HeightRequest == 20) ?? "none";
            string bar = ColorName(page.FindByName<Grid>("grdBarBottom").BackgroundColor);
            string[] visible = Views.Where(name => page.FindByName<View>(name).IsVisible).ToArray();
            string ad = page.FindByName<View>("frmAdvertisement").IsVisible ? "shown" : "hidden";
            string screen = $"tab: {tab} | bar: {bar} | visible: {string.Join(" ", visible)} | ad: {ad}";

            View top = TopView(page);
            CarouselView carousel = top?.FindByName<CarouselView>("viewCarouselView");
            Grid canvas = top?.FindByName<Grid>("grdCanvas");
            if (carousel != null)
            {
                // A platform renders the current page from the template, bound to its item.
                IList items = (IList)carousel.ItemsSource;
                View content = (View)carousel.ItemTemplate.CreateContent();
                content.BindingContext = items[carousel.Position];
                screen += $"\n  page {carousel.Position + 1} of {items.Count}: {string.Join(" ", Shown(content))}";
            }
            else if (canvas != null)
            {
                string[] painted = canvas.Children.OfType<BoxView>().Where(cell => cell.Color == Color.Black)
                    .Select(cell => $"({Grid.GetRow(cell) + 1},{Grid.GetColumn(cell) + 1})").ToArray();
                screen += $"\n  painted: {(painted.Length == 0 ? "none" : string.Join(" ", painted))}";
            }
            return screen;
        }

        /// <summary>The texts and the coloured empty areas (swatches) that a page's view shows.</summary>
        static IEnumerable<string> Shown(Element element)
        {
            IReadOnlyList<Element> children = ((IElementController)element).LogicalChildren;
            if (element is Label label)
                yield return label.Text;
            else if (children.Count == 0 && element is VisualElement area && area.BackgroundColor != Color.Default)
                yield return Hex(area.BackgroundColor);
            foreach (string shown in children.SelectMany(Shown))
                yield return shown;
        }

        static string Hex(Color color) =>
            $"#{(int)Math.Round(color.R * 255):X2}{(int)Math.Round(color.G * 255):X2}{(int)Math.Round(color.B * 255):X2}";

        static string ColorName(Color color) =>
            typeof(Color).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(field => field.FieldType == typeof(Color) && (Color)field.GetValue(null) == color)?.Name ?? Hex(color);
    }
}
