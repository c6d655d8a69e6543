using System.Collections.Generic;
using System.Linq;
using Host;
using TheBigTemple_;
using Xamarin.Forms;
using Xunit;

// Device.PlatformServices and Application.Current are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TheBigTemple_.Tests
{
    // Starts the app as the phone stand-in does and acts on it as a user would.
    static class AppRun
    {
        public static NavigationPage Start(string platform = Device.Android)
        {
            PhonePlatform.Init(platform);
            return (NavigationPage)new App().MainPage;
        }

        public static BigTempleFirstPage Menu(NavigationPage navigation) => (BigTempleFirstPage)navigation.RootPage;

        // Taps the menu entry and gives the page that it shows.
        public static Page Open(NavigationPage navigation, string entry)
        {
            var menu = Menu(navigation);
            Tap(menu.Master, entry);
            return menu.Detail;
        }

        public static void Tap(Element root, string buttonText) =>
            Find<Button>(root).Single(button => button.Text == buttonText).SendClicked();

        public static IEnumerable<T> Find<T>(Element root) where T : Element
        {
            if (root is T match)
                yield return match;
            foreach (var child in ((IElementController)root).LogicalChildren)
                foreach (var found in Find<T>(child))
                    yield return found;
        }

        public static IEnumerable<string> Texts(Element root) => Find<Label>(root).Select(label => label.Text);
    }
}
