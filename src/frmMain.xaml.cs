/*
 * Shows a three-tab page (Paint, Color, Text) plus an advertisement frame. Each tab button sets
 * the same controls: a 20-high indicator label under the chosen tab, one visible content view, and
 * a bottom bar colour. The constructor starts on Paint and hides the advert when there is no
 * network connection.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace StartKids
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class frmMain : ContentPage
    {

        #region ###VARIABLE###
        #endregion

        #region ###CONSTRUCTOR###
        public frmMain()
        {
            // Must run before any named control is used, since it creates them from the XAML.
            InitializeComponent();

            // Starting state is the Paint tab. All three views are visible in the XAML, so hide
            // viewColor and viewText as btnPaint_Clicked does.
            lblPaint.HeightRequest = 20;
            lblColor.HeightRequest = 0;
            lblText.HeightRequest = 0;
            viewColor.IsVisible = false;
            viewText.IsVisible = false;
            grdBarBottom.BackgroundColor = Color.CadetBlue;

            //Display Advertisement
            ShowAdvertisement();
        }
        #endregion

        #region ###EVENTS CONTROL###
        private void btnPaint_Clicked(object sender, EventArgs e)
        {
            // A label height of 20 marks the selected tab and 0 collapses the others, so exactly
            // one indicator shows.
            lblPaint.HeightRequest = 20;
            lblColor.HeightRequest = 0;
            lblText.HeightRequest = 0;

            // All three views are set on every switch, so no view from the previous tab stays
            // visible.
            viewPaint.IsVisible = true;
            viewColor.IsVisible = false;
            viewText.IsVisible = false;

            // The bar colour tells the tabs apart; CadetBlue matches the constructor's starting
            // state.
            grdBarBottom.BackgroundColor = Color.CadetBlue;
        }

        private void btnColor_Clicked(object sender, EventArgs e)
        {
            lblPaint.HeightRequest = 0;
            lblColor.HeightRequest = 20;
            lblText.HeightRequest = 0;

            viewPaint.IsVisible = false;
            viewColor.IsVisible = true;
            viewText.IsVisible = false;

            // Coral marks the Color tab.
            grdBarBottom.BackgroundColor = Color.Coral;
        }

        private void btnText_Clicked(object sender, EventArgs e)
        {
            lblPaint.HeightRequest = 0;
            lblColor.HeightRequest = 0;
            lblText.HeightRequest = 20;

            viewPaint.IsVisible = false;
            viewColor.IsVisible = false;
            viewText.IsVisible = true;

            // DarkCyan marks the Text tab.
            grdBarBottom.BackgroundColor = Color.DarkCyan;
        }

        private void btnCloseAd_Tapped(object sender, EventArgs e)
        {
            // Nothing on this page makes the frame visible again, so it stays closed.
            frmAdvertisement.IsVisible = false;
        }
        #endregion

        #region ###FUNCTION###
        //Set Visible for Advertisement frame
        private void ShowAdvertisement()
        {
            //Check Internet exist
            if (!getIsInternetAccessAvailable())
            {
                //Invisit View
                frmAdvertisement.IsVisible = false;
            }
        }

        //Check Internet
        public static bool getIsInternetAccessAvailable()
        {
            // This runs only from the constructor, so later connection changes do not show or hide
            // the advert.
            return Plugin.Connectivity.CrossConnectivity.Current.IsConnected;
        }
        #endregion




    }
}
