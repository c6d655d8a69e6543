// Stands in for the phone's screen and touch: prints the page on top of the app's NavigationPage
// as text, numbers each element a user can act on, and reads taps and typing from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TheBigTemple_;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace Host
{
    static class Program
    {
        // What tapping element N does, at index N - 1; the text after N is handed on.
        static readonly List<Action<string>> Actions = new List<Action<string>>();

        const string Help = "Type N to tap element N, N text to type into it, back to go back.";

        static void Main(string[] args)
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            PhonePlatform.Init(args.Length > 0 ? args[0] : Device.Android);
            var navigation = (NavigationPage)new App().MainPage;
            Show(navigation.CurrentPage);
            Console.WriteLine(Help);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                var parts = line.Split(new[] { ' ' }, 2);
                if (line == "back")
                    navigation.PopAsync();
                else if (int.TryParse(parts[0], out var number) && number >= 1 && number <= Actions.Count)
                    Actions[number - 1](parts.Length > 1 ? parts[1] : null);
                else
                    Console.WriteLine(Help);
                Show(navigation.CurrentPage);
            }
        }

        static void Show(Page page)
        {
            Actions.Clear();
            Console.WriteLine();
            ShowPage(page);
        }

        static void Act(string text, Action<string> action)
        {
            Actions.Add(action);
            Console.WriteLine($"[{Actions.Count}] {text}");
        }

        static void ShowPage(Page page)
        {
            if (!string.IsNullOrEmpty(page.Title))
                Console.WriteLine($"== {page.Title} ==");
            switch (page)
            {
                // Master and Detail are both printed whatever IsPresented is, unlike a phone,
                // which shows the menu only while it is presented.
                case MasterDetailPage menuPage:
                    ShowPage(menuPage.Master);
                    Console.WriteLine("-- Detail --");
                    ShowPage(menuPage.Detail);
                    break;
                case TabbedPage tabbedPage:
                    foreach (var tab in tabbedPage.Children)
                        Act($"Tab {tab.Title}{(tab == tabbedPage.CurrentPage ? " (selected)" : "")}", _ => tabbedPage.CurrentPage = tab);
                    ShowPage(tabbedPage.CurrentPage);
                    break;
                case ContentPage contentPage:
                    ShowElement(contentPage.Content);
                    break;
            }
        }

        static void ShowElement(Element element)
        {
            switch (element)
            {
                case null:
                    return;
                case Label label:
                    if (label.IsVisible && !string.IsNullOrWhiteSpace(label.Text))
                        Console.WriteLine(label.Text);
                    return;
                case Button button:
                    Act($"Button {button.Text ?? SourceName(button.ImageSource)}", _ => button.SendClicked());
                    return;
                case Image image:
                    var tap = image.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                    if (tap == null)
                        Console.WriteLine($"Image {SourceName(image.Source)}");
                    else
                        Act($"Image {SourceName(image.Source)}", _ => tap.SendTapped(image));
                    return;
                case Entry entry:
                    Act($"Entry \"{entry.Text}\" ({entry.Placeholder})", text => entry.Text = text ?? entry.Text);
                    return;
                case Slider slider:
                    Act($"Slider {slider.Value} ({slider.Minimum} to {slider.Maximum})", text =>
                    {
                        if (double.TryParse(text, out var value))
                            slider.Value = value;
                        else
                            Console.WriteLine("A slider takes a number.");
                    });
                    return;
                case ListView listView:
                    var row = 0;
                    foreach (var item in listView.ItemsSource)
                    {
                        var index = row++;
                        // A row tap raises the list's tap with no cell, where a phone passes the
                        // tapped cell.
                        Act(item.ToString(), _ => listView.NotifyRowTapped(index, null));
                    }
                    return;
                case WebView webView:
                    // Only the web view's URL is printed, and the page itself is never loaded.
                    Console.WriteLine($"WebView {(webView.Source as UrlWebViewSource)?.Url}");
                    return;
                case Map map:
                    var region = map.VisibleRegion;
                    // The map is printed as its type, region and pins, and no tiles are drawn.
                    Console.WriteLine($"Map {map.MapType}, centre {region.Center.Latitude}, {region.Center.Longitude}, span {region.LatitudeDegrees} x {region.LongitudeDegrees}");
                    foreach (var pin in map.Pins)
                        Console.WriteLine($"Pin {pin.Type} \"{pin.Label}\" at {pin.Position.Latitude}, {pin.Position.Longitude}");
                    return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                ShowElement(child);
        }

        static string SourceName(ImageSource source) => (source as FileImageSource)?.File ?? source?.ToString();
    }
}
