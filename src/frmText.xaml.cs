using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace StartKids
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class frmText : ContentView
    {
        public frmText()
        {
            InitializeComponent();
            BindingData();
        }
        /// <summary>
        /// Builds one page a letter, A to Z in order, and replaces ItemsSource, as frmColor does.
        /// </summary>
        public void BindingData()
        {
            List<string> ListOfLetters = new List<string>();
            for (char letter = 'A'; letter <= 'Z'; letter++)
                ListOfLetters.Add(letter.ToString());
            this.viewCarouselView.ItemsSource = ListOfLetters;
        }
    }
}
