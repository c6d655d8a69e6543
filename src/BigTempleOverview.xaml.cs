/*
 * Hosts the temple overview as a tabbed page whose content is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BigTempleOverview : TabbedPage
	{
		public BigTempleOverview ()
		{
			InitializeComponent ();
		}
	}
}
