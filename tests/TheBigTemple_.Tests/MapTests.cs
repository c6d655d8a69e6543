/*
 * Checks the Map page's Go To, zoom slider, map-type and Add Pin buttons against the map's region
 * and pins. xUnit builds a new class instance for each test, so the page field opens a fresh app
 * every time.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xunit;
using static TheBigTemple_.Tests.AppRun;

namespace TheBigTemple_.Tests
{
    public class MapTests
    {
        /// <summary>
        /// The point on which the test expects Go To to centre the map.
        /// </summary>
        const double TempleLatitude = 10.782783, TempleLongitude = 79.131846;
        const string TempleAddress = "Big Temple, Membalam Road, Balaganapathy Nagar, Thanjavur, Tamil Nadu, India";

        readonly Page page = Open(Start(), "Map");

        /// <summary>
        /// Both properties search the page again on every read.
        /// </summary>
        Map Map => Find<Map>(page).Single();

        Slider Zoom => Find<Slider>(page).Single();

        [Fact]
        public void GoToMovesToTheTempleWithTheZoomsSpanAndPinsIt()
        {
            Zoom.Value = 4;

            Tap(page, "Go To");

            var region = Map.VisibleRegion;
            Assert.Equal(TempleLatitude, region.Center.Latitude);
            Assert.Equal(TempleLongitude, region.Center.Longitude);
            // The span is 360 / 2^zoom degrees, so zoom 4 gives 360 / 16 = 22.5.
            Assert.Equal(360 / Math.Pow(2, 4), region.LatitudeDegrees);
            var pin = Map.Pins.Single();
            // Go To adds one SavedPin labelled "Big Temple" at the temple.
            Assert.Equal(("Big Temple", PinType.SavedPin, TempleLatitude), (pin.Label, pin.Type, pin.Position.Latitude));
        }

        [Fact]
        public void SliderChangesTheSpanAndKeepsTheCentre()
        {
            Tap(page, "Go To");

            Zoom.Value = 10;

            // With zoom 10 the span is 360 / 1024 = 0.3515625 degrees, while the centre is kept.
            Assert.Equal(360 / Math.Pow(2, 10), Map.VisibleRegion.LongitudeDegrees);
            Assert.Equal(TempleLongitude, Map.VisibleRegion.Center.Longitude);
        }

        [Fact]
        public void TypeButtonsSetTheMapType()
        {
            foreach (var type in new[] { MapType.Street, MapType.Hybrid, MapType.Satellite })
            {
                // The button texts are the MapType names.
                Tap(page, type.ToString());
                Assert.Equal(type, Map.MapType);
            }
        }

        [Fact]
        public void AddPinLabelsWithTheNearestAddressOrUnknown()
        {
            // The first Add Pin runs while the map is still at 0,0, where the test expects no
            // nearby address, and so "Unknown" is the label.
            Tap(page, "Add Pin");
            Tap(page, "Go To");
            Tap(page, "Add Pin");

            // Only Generic pins are kept, which leaves out the SavedPin that Go To adds.
            var pins = Map.Pins.Where(pin => pin.Type == PinType.Generic).Select(pin => pin.Label);
            Assert.Equal(new[] { "Unknown", TempleAddress }, pins);
        }
    }
}
