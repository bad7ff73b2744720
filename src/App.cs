using Xamarin.Forms;

namespace StartKids
{
    /// <summary>
    /// The application a phone platform creates; it opens on the main page.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new frmMain();
        }
    }
}
