/*
 * A map page whose event handlers change the map type, drop pins and set the zoom. One shared
 * geocoder works in both directions: it turns the visible centre into an address to label a pin,
 * and turns a fixed address into a position to jump to. Zoom level n becomes a span of 360/2^n
 * degrees, used by both the jump and the slider.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;


namespace TheBigTemple_
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BigTempleMap : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and reused by both geocoding handlers.
        /// </summary>
        Geocoder geoCoder;

        public BigTempleMap()
        {
            InitializeComponent();

            geoCoder = new Geocoder();

        }

        async void OnAddPinClicked(object sender, EventArgs e)
        {
            var point = MyMap.VisibleRegion.Center;
            var approximateAddresses = await geoCoder.GetAddressesForPositionAsync(point);
            // An empty result falls back to the label "Unknown", so the pin is still added.
            var address = approximateAddresses.FirstOrDefault() ?? "Unknown";

            MyMap.Pins.Add(new Pin
            {
                Position = point,
                Label = address,
                Type = PinType.Generic
            });
        }

        void OnStreetClicked(object sender, EventArgs e)
        {
            MyMap.MapType = MapType.Street;
        }

        void OnHybridClicked(object sender, EventArgs e)
        {
            MyMap.MapType = MapType.Hybrid;
        }

        void OnSatelliteClicked(object sender, EventArgs e)
        {
            MyMap.MapType = MapType.Satellite;
        }


        async void OnGoToClicked(object sender, EventArgs e)
        {
            var approximateLocations = await geoCoder.GetPositionsForAddressAsync("Big Temple, Membalam Road, Balaganapathy Nagar, Thanjavur, Tamil Nadu, India");

            // If the address has no match, the map stays where it is and gets no pin.
            if (!approximateLocations.Any())
                return;
            // Only the first match is used, and any further matches are ignored.
            Position approximateLocation = approximateLocations.FirstOrDefault();

            var zoomLevel = SliderZoom.Value;
            // Each zoom step halves the span: zoom 0 gives 360 degrees, zoom 3 gives 45.
            var latlongdegrees = 360 / (Math.Pow(2, zoomLevel));

            MyMap.MoveToRegion(new MapSpan(approximateLocation, latlongdegrees, latlongdegrees));

            // Add Pin to Map
            MyMap.Pins.Add(new Pin
            {
                Position = approximateLocation,
                Label = "Big Temple",
                Type = PinType.SavedPin
            });



        }

        void OnSliderChanged(object sender, ValueChangedEventArgs e)
        {
            var newZoomLevel = e.NewValue;
            var latlongdegrees = 360 / (Math.Pow(2, newZoomLevel));
            // Keeps the current centre and changes only the span.
            MyMap.MoveToRegion(new MapSpan(MyMap.VisibleRegion.Center, latlongdegrees, latlongdegrees));
        }
    }
}
