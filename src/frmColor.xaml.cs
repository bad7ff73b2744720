/*
 * Builds an in-memory table of named web colors and hands it to a view in the markup for display.
 * The constructor loads the markup first. BindingData then creates one ListColors entry per color,
 * each pairing a "#RRGGBB" hex string with a name, and assigns the whole list as the ItemsSource
 * of viewCarouselView. The instance keeps no other state: the list exists only as the local that
 * becomes the items source.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace StartKids
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class frmColor : ContentView
    {
        /// <summary>
        /// Creates the view ready to show, because the color list is already bound when the
        /// constructor returns, so callers need no extra setup step.
        /// </summary>
        public frmColor()
        {
            // Must run before BindingData, because InitializeComponent loads the markup and sets
            // viewCarouselView. If the order were swapped, that field would still be null and the
            // assignment at the end of BindingData would throw.
            InitializeComponent();
            BindingData();
        }
        /// <summary>
        /// Rebuilds the full list from scratch on each call and replaces the items source, so
        /// calling it again discards whatever list was set before. Every entry comes from the
        /// literal calls below; nothing is read from storage or the network.
        /// </summary>
        public void BindingData()
        {
            // A plain List is enough because the view receives it once and nothing changes it
            // afterwards. Adding items to it later would not update the display, since List raises
            // no collection-change events.
            List<ListColors> ListOfColors = new List<ListColors>();
            // Each entry is a six-digit hex string with a leading "#" and no alpha part, followed
            // by the display name. For example, "#FF7F50" further down means red 255, green 127,
            // blue 80. The items source keeps this insertion order.
            ListOfColors.Add(new ListColors("#F0F8FF", "AliceBlue"));
            ListOfColors.Add(new ListColors("#FAEBD7", "AntiqueWhite"));
            // Aqua here and Cyan further down share the same hex value, so the list holds distinct
            // names rather than distinct colors. Code that looks up an entry by hex value can
            // match either one.
            ListOfColors.Add(new ListColors("#00FFFF", "Aqua"));
            ListOfColors.Add(new ListColors("#7FFFD4", "Aquamarine"));
            ListOfColors.Add(new ListColors("#F0FFFF", "Azure"));
            ListOfColors.Add(new ListColors("#F5F5DC", "Beige"));
            ListOfColors.Add(new ListColors("#FFE4C4", "Bisque"));
            ListOfColors.Add(new ListColors("#000000", "Black"));
            ListOfColors.Add(new ListColors("#FFEBCD", "BlanchedAlmond"));
            ListOfColors.Add(new ListColors("#0000FF", "Blue"));
            ListOfColors.Add(new ListColors("#8A2BE2", "BlueViolet"));
            ListOfColors.Add(new ListColors("#A52A2A", "Brown"));
            ListOfColors.Add(new ListColors("#DEB887", "BurlyWood"));
            ListOfColors.Add(new ListColors("#5F9EA0", "CadetBlue"));
            ListOfColors.Add(new ListColors("#7FFF00", "Chartreuse"));
            ListOfColors.Add(new ListColors("#D2691E", "Chocolate"));
            ListOfColors.Add(new ListColors("#FF7F50", "Coral"));
            ListOfColors.Add(new ListColors("#6495ED", "CornflowerBlue"));
            ListOfColors.Add(new ListColors("#FFF8DC", "Cornsilk"));
            ListOfColors.Add(new ListColors("#DC143C", "Crimson"));
            ListOfColors.Add(new ListColors("#00FFFF", "Cyan"));
            ListOfColors.Add(new ListColors("#00008B", "DarkBlue"));
            ListOfColors.Add(new ListColors("#008B8B", "DarkCyan"));
            ListOfColors.Add(new ListColors("#B8860B", "DarkGoldenRod"));
            // Gray and Grey spellings appear as separate entries with identical values, here and
            // again for DimGray, LightGray, SlateGray and others, so the view shows both.
            ListOfColors.Add(new ListColors("#A9A9A9", "DarkGray"));
            ListOfColors.Add(new ListColors("#A9A9A9", "DarkGrey"));
            // DarkGreen follows DarkGrey, so the list is not strictly alphabetical. Don't rely on
            // it being sorted, for instance for a binary search by name.
            ListOfColors.Add(new ListColors("#006400", "DarkGreen"));
            ListOfColors.Add(new ListColors("#BDB76B", "DarkKhaki"));
            ListOfColors.Add(new ListColors("#8B008B", "DarkMagenta"));
            ListOfColors.Add(new ListColors("#556B2F", "DarkOliveGreen"));
            ListOfColors.Add(new ListColors("#FF8C00", "DarkOrange"));
            ListOfColors.Add(new ListColors("#9932CC", "DarkOrchid"));
            ListOfColors.Add(new ListColors("#8B0000", "DarkRed"));
            ListOfColors.Add(new ListColors("#E9967A", "DarkSalmon"));
            ListOfColors.Add(new ListColors("#8FBC8F", "DarkSeaGreen"));
            ListOfColors.Add(new ListColors("#483D8B", "DarkSlateBlue"));
            ListOfColors.Add(new ListColors("#2F4F4F", "DarkSlateGray"));
            ListOfColors.Add(new ListColors("#2F4F4F", "DarkSlateGrey"));
            ListOfColors.Add(new ListColors("#00CED1", "DarkTurquoise"));
            ListOfColors.Add(new ListColors("#9400D3", "DarkViolet"));
            ListOfColors.Add(new ListColors("#FF1493", "DeepPink"));
            ListOfColors.Add(new ListColors("#00BFFF", "DeepSkyBlue"));
            ListOfColors.Add(new ListColors("#696969", "DimGray"));
            ListOfColors.Add(new ListColors("#696969", "DimGrey"));
            ListOfColors.Add(new ListColors("#1E90FF", "DodgerBlue"));
            ListOfColors.Add(new ListColors("#B22222", "FireBrick"));
            ListOfColors.Add(new ListColors("#FFFAF0", "FloralWhite"));
            ListOfColors.Add(new ListColors("#228B22", "ForestGreen"));
            // Fuchsia and Magenta, added further on, also share one value, so they are another
            // pair of names for the same color.
            ListOfColors.Add(new ListColors("#FF00FF", "Fuchsia"));
            ListOfColors.Add(new ListColors("#DCDCDC", "Gainsboro"));
            ListOfColors.Add(new ListColors("#F8F8FF", "GhostWhite"));
            ListOfColors.Add(new ListColors("#FFD700", "Gold"));
            ListOfColors.Add(new ListColors("#DAA520", "GoldenRod"));
            ListOfColors.Add(new ListColors("#808080", "Gray"));
            ListOfColors.Add(new ListColors("#808080", "Grey"));
            ListOfColors.Add(new ListColors("#008000", "Green"));
            ListOfColors.Add(new ListColors("#ADFF2F", "GreenYellow"));
            ListOfColors.Add(new ListColors("#F0FFF0", "HoneyDew"));
            ListOfColors.Add(new ListColors("#FF69B4", "HotPink"));
            ListOfColors.Add(new ListColors("#CD5C5C", "IndianRed"));
            ListOfColors.Add(new ListColors("#4B0082", "Indigo"));
            ListOfColors.Add(new ListColors("#FFFFF0", "Ivory"));
            ListOfColors.Add(new ListColors("#F0E68C", "Khaki"));
            ListOfColors.Add(new ListColors("#E6E6FA", "Lavender"));
            ListOfColors.Add(new ListColors("#FFF0F5", "LavenderBlush"));
            ListOfColors.Add(new ListColors("#7CFC00", "LawnGreen"));
            ListOfColors.Add(new ListColors("#FFFACD", "LemonChiffon"));
            ListOfColors.Add(new ListColors("#ADD8E6", "LightBlue"));
            ListOfColors.Add(new ListColors("#F08080", "LightCoral"));
            ListOfColors.Add(new ListColors("#E0FFFF", "LightCyan"));
            ListOfColors.Add(new ListColors("#FAFAD2", "LightGoldenRodYellow"));
            ListOfColors.Add(new ListColors("#D3D3D3", "LightGray"));
            ListOfColors.Add(new ListColors("#D3D3D3", "LightGrey"));
            ListOfColors.Add(new ListColors("#90EE90", "LightGreen"));
            ListOfColors.Add(new ListColors("#FFB6C1", "LightPink"));
            ListOfColors.Add(new ListColors("#FFA07A", "LightSalmon"));
            ListOfColors.Add(new ListColors("#20B2AA", "LightSeaGreen"));
            ListOfColors.Add(new ListColors("#87CEFA", "LightSkyBlue"));
            ListOfColors.Add(new ListColors("#778899", "LightSlateGray"));
            ListOfColors.Add(new ListColors("#778899", "LightSlateGrey"));
            ListOfColors.Add(new ListColors("#B0C4DE", "LightSteelBlue"));
            ListOfColors.Add(new ListColors("#FFFFE0", "LightYellow"));
            ListOfColors.Add(new ListColors("#00FF00", "Lime"));
            ListOfColors.Add(new ListColors("#32CD32", "LimeGreen"));
            ListOfColors.Add(new ListColors("#FAF0E6", "Linen"));
            ListOfColors.Add(new ListColors("#FF00FF", "Magenta"));
            ListOfColors.Add(new ListColors("#800000", "Maroon"));
            ListOfColors.Add(new ListColors("#66CDAA", "MediumAquaMarine"));
            ListOfColors.Add(new ListColors("#0000CD", "MediumBlue"));
            ListOfColors.Add(new ListColors("#BA55D3", "MediumOrchid"));
            ListOfColors.Add(new ListColors("#9370DB", "MediumPurple"));
            ListOfColors.Add(new ListColors("#3CB371", "MediumSeaGreen"));
            ListOfColors.Add(new ListColors("#7B68EE", "MediumSlateBlue"));
            ListOfColors.Add(new ListColors("#00FA9A", "MediumSpringGreen"));
            ListOfColors.Add(new ListColors("#48D1CC", "MediumTurquoise"));
            ListOfColors.Add(new ListColors("#C71585", "MediumVioletRed"));
            ListOfColors.Add(new ListColors("#191970", "MidnightBlue"));
            ListOfColors.Add(new ListColors("#F5FFFA", "MintCream"));
            ListOfColors.Add(new ListColors("#FFE4E1", "MistyRose"));
            ListOfColors.Add(new ListColors("#FFE4B5", "Moccasin"));
            ListOfColors.Add(new ListColors("#FFDEAD", "NavajoWhite"));
            ListOfColors.Add(new ListColors("#000080", "Navy"));
            ListOfColors.Add(new ListColors("#FDF5E6", "OldLace"));
            ListOfColors.Add(new ListColors("#808000", "Olive"));
            ListOfColors.Add(new ListColors("#6B8E23", "OliveDrab"));
            ListOfColors.Add(new ListColors("#FFA500", "Orange"));
            ListOfColors.Add(new ListColors("#FF4500", "OrangeRed"));
            ListOfColors.Add(new ListColors("#DA70D6", "Orchid"));
            ListOfColors.Add(new ListColors("#EEE8AA", "PaleGoldenRod"));
            ListOfColors.Add(new ListColors("#98FB98", "PaleGreen"));
            ListOfColors.Add(new ListColors("#AFEEEE", "PaleTurquoise"));
            ListOfColors.Add(new ListColors("#DB7093", "PaleVioletRed"));
            ListOfColors.Add(new ListColors("#FFEFD5", "PapayaWhip"));
            ListOfColors.Add(new ListColors("#FFDAB9", "PeachPuff"));
            ListOfColors.Add(new ListColors("#CD853F", "Peru"));
            ListOfColors.Add(new ListColors("#FFC0CB", "Pink"));
            ListOfColors.Add(new ListColors("#DDA0DD", "Plum"));
            ListOfColors.Add(new ListColors("#B0E0E6", "PowderBlue"));
            ListOfColors.Add(new ListColors("#800080", "Purple"));
            ListOfColors.Add(new ListColors("#663399", "RebeccaPurple"));
            ListOfColors.Add(new ListColors("#FF0000", "Red"));
            ListOfColors.Add(new ListColors("#BC8F8F", "RosyBrown"));
            ListOfColors.Add(new ListColors("#4169E1", "RoyalBlue"));
            ListOfColors.Add(new ListColors("#8B4513", "SaddleBrown"));
            ListOfColors.Add(new ListColors("#FA8072", "Salmon"));
            ListOfColors.Add(new ListColors("#F4A460", "SandyBrown"));
            ListOfColors.Add(new ListColors("#2E8B57", "SeaGreen"));
            ListOfColors.Add(new ListColors("#FFF5EE", "SeaShell"));
            ListOfColors.Add(new ListColors("#A0522D", "Sienna"));
            ListOfColors.Add(new ListColors("#C0C0C0", "Silver"));
            ListOfColors.Add(new ListColors("#87CEEB", "SkyBlue"));
            ListOfColors.Add(new ListColors("#6A5ACD", "SlateBlue"));
            ListOfColors.Add(new ListColors("#708090", "SlateGray"));
            ListOfColors.Add(new ListColors("#708090", "SlateGrey"));
            ListOfColors.Add(new ListColors("#FFFAFA", "Snow"));
            ListOfColors.Add(new ListColors("#00FF7F", "SpringGreen"));
            ListOfColors.Add(new ListColors("#4682B4", "SteelBlue"));
            ListOfColors.Add(new ListColors("#D2B48C", "Tan"));
            ListOfColors.Add(new ListColors("#008080", "Teal"));
            ListOfColors.Add(new ListColors("#D8BFD8", "Thistle"));
            ListOfColors.Add(new ListColors("#FF6347", "Tomato"));
            ListOfColors.Add(new ListColors("#40E0D0", "Turquoise"));
            ListOfColors.Add(new ListColors("#EE82EE", "Violet"));
            ListOfColors.Add(new ListColors("#F5DEB3", "Wheat"));
            ListOfColors.Add(new ListColors("#FFFFFF", "White"));
            ListOfColors.Add(new ListColors("#F5F5F5", "WhiteSmoke"));
            ListOfColors.Add(new ListColors("#FFFF00", "Yellow"));
            // This is the final entry; counting from AliceBlue, the list holds 148 entries.
            ListOfColors.Add(new ListColors("#9ACD32", "YellowGreen"));
            // Assigning the items source is the only hand-off to the view, and a new assignment
            // replaces whatever was shown before.
            this.viewCarouselView.ItemsSource = ListOfColors;
            
        }
        /// <summary>
        /// Plain data holder for one color entry. It is nested in frmColor, so code outside refers
        /// to it as frmColor.ListColors.
        /// </summary>
        public class ListColors
        {
            /// <summary>
            /// Holds the hex string, such as "#00FFFF". It stays a string, so any conversion to a
            /// color value happens wherever it is consumed. A binding that uses it must name this
            /// lowercase property exactly.
            /// </summary>
            public string colors { get; set; }
            /// <summary>
            /// Holds the display name; several names can share one colors value, as with Gray and
            /// Grey.
            /// </summary>
            public string name { get; set; }
            /// <summary>
            /// Stores both arguments as given, with no check for null, empty or malformed hex text,
            /// so a bad value only shows up where it is later used.
            /// </summary>
            public ListColors(string _colors, string _name)
            {
                // The setters stay public, so an entry's values can be changed after construction.
                // The view is not told of such changes, because the class does not implement
                // INotifyPropertyChanged.
                this.colors = _colors;
                this.name = _name;
            }
        }
    }
}
