/*
 * Code-behind for a Xamarin.Forms page whose XAML markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace TheBigTemple_
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class History : ContentPage
	{
		public History ()
		{
			// Loads the XAML-defined controls before the page can use them.
			InitializeComponent ();
		}
	}
}
