/*
 * Code-behind for the XAML main page; its constructor only loads the declared layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
