/*
 * Each test starts a new app on the PhonePlatform host through AppRun and acts as a user would. It
 * taps menu buttons by their text and checks which page becomes the menu's Detail. It also checks
 * the URI handed to the phone for each platform and how the Resources tiles and web view swap.
 */
using System;
using System.Linq;
using Host;
using Xamarin.Forms;
using Xunit;
using static TheBigTemple_.Tests.AppRun;

namespace TheBigTemple_.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartShowsTheMenuPageWithTheTempleFacts()
        {
            var navigation = Start();

            var menu = Assert.IsType<BigTempleFirstPage>(navigation.CurrentPage);
            // Before any tap, the Detail holds the temple's facts page, and one of its labels
            // carries the temple's name.
            Assert.IsType<BigTempleDefaultFirst>(menu.Detail);
            Assert.Contains("Raja Rajeshwaram", Texts(menu.Detail));
        }

        [Fact]
        public void EachMenuButtonShowsItsPageAndClosesTheMenu()
        {
            var navigation = Start();
            var menu = Menu(navigation);
            // "Big Temple" comes last, so the loop ends back on the Detail that the app starts
            // with.
            var sections = new[]
            {
                ("Overview", typeof(BigTempleOverview)), ("Mythos", typeof(BigTempleMythos)),
                ("Occasions", typeof(BigTempleOccasions)), ("Location", typeof(BigTempleReach)),
                ("Map", typeof(BigTempleMap)), ("Resources", typeof(BigTempleLinks)),
                ("Big Temple", typeof(BigTempleDefaultFirst)),
            };

            foreach (var (entry, pageType) in sections)
            {
                // The menu is opened before every tap, so the Assert.False below shows that this
                // tap closed it rather than an earlier one.
                menu.IsPresented = true;
                var shown = Open(navigation, entry);
                Assert.IsType(pageType, shown);
                Assert.False(menu.IsPresented);
            }
            // Sections replace the Detail instead of being pushed, so after seven taps the menu is
            // still the top of the NavigationPage.
            Assert.Same(menu, navigation.CurrentPage);
        }

        [Fact]
        public void OverviewShowsItsThreeTabs()
        {
            var overview = (TabbedPage)Open(Start(), "Overview");

            Assert.Equal(new[] { "Highlights", "History", "Architecture" }, overview.Children.Select(tab => tab.Title));
        }

        [Theory]
        [InlineData(Device.Android, "geo:0,0?q=Big Temple, Membalam Road, Balaganapathy Nagar, Thanjavur, Tamil Nadu, India(Big Temple)")]
        [InlineData(Device.iOS, "http://maps.apple.com/maps?q=Big+Temple&sll=10.782783,79.131846")]
        [InlineData(Device.UWP, "bingmaps:?cp=10.782783,79.131846&q=Big Temple")]
        public void LocationButtonOpensThePlatformsMapsApp(string platform, string expected)
        {
            var location = Open(Start(platform), "Location");

            // Single fails unless the Location page has exactly one button.
            Find<Button>(location).Single().SendClicked();

            // Init resets LastOpened to null, so a URI left by an earlier test cannot pass this
            // check.
            Assert.Equal(expected, PhonePlatform.LastOpened.ToString());
        }

        [Fact]
        public void ResourceTileOpensItsLinkAndGoToResourcesPushesFreshTiles()
        {
            var navigation = Start();
            var resources = Open(navigation, "Resources");
            var tiles = Find<Image>(resources).ToList();

            var asi = tiles.Single(tile => ((FileImageSource)tile.Source).File == "asi.png");
            asi.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(asi);

            var webView = Find<WebView>(resources).Single();
            Assert.Equal("http://asi.nic.in/asi_monu_whs_cholabt.asp", ((UrlWebViewSource)webView.Source).Url);
            // Once a tile is tapped, the page shows the web view in place of all its tiles.
            Assert.Empty(Find<Image>(resources));

            Tap(resources, "Go To Resources");

            // Go To Resources pushes a new BigTempleLinks onto the app's NavigationPage, and that
            // page starts with every tile and no web view.
            var pushed = Assert.IsType<BigTempleLinks>(navigation.CurrentPage);
            Assert.NotSame(resources, pushed);
            Assert.Equal(tiles.Count, Find<Image>(pushed).Count());
            Assert.Empty(Find<WebView>(pushed));
        }
    }
}
