/*
 * A Xamarin.Forms page whose content comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Architecture : ContentPage
    {
        public Architecture()
        {
            InitializeComponent();
        }
    }
}
