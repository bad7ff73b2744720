using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace StartKids
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class frmPaint : ContentView
    {
        public const int Rows = 24;
        public const int Columns = 16;
        public const double CellSize = 20;

        /// <summary>
        /// The canvas where the child paints: an opaque white view (it lies over the other tabs'
        /// views) holding Rows x Columns square white cells; tapping a cell paints it black.
        /// </summary>
        public frmPaint()
        {
            InitializeComponent();

            for (int row = 0; row < Rows; row++)
                grdCanvas.RowDefinitions.Add(new RowDefinition { Height = CellSize });
            for (int column = 0; column < Columns; column++)
                grdCanvas.ColumnDefinitions.Add(new ColumnDefinition { Width = CellSize });

            for (int row = 0; row < Rows; row++)
            {
                for (int column = 0; column < Columns; column++)
                {
                    BoxView cell = new BoxView { Color = Color.White };
                    TapGestureRecognizer tap = new TapGestureRecognizer();
                    tap.Tapped += cell_Tapped;
                    cell.GestureRecognizers.Add(tap);
                    grdCanvas.Children.Add(cell, column, row);
                }
            }
        }

        private void cell_Tapped(object sender, EventArgs e)
        {
            ((BoxView)sender).Color = Color.Black;
        }
    }
}
