/*
 * Code-behind for a Xamarin.Forms page whose content is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BigTempleDefaultFirst : ContentPage
    {
        public BigTempleDefaultFirst()
        {
            // Builds the XAML-declared controls, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
