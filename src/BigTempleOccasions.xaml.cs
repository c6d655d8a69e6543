/*
 * Code-behind for a XAML page whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BigTempleOccasions : ContentPage
    {
        public BigTempleOccasions()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }

    }
}
