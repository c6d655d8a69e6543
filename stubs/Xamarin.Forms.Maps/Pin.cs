// Stands in for the Xamarin.Forms.Maps package and its map and geocoding services: a marked place and its kinds.
namespace Xamarin.Forms.Maps
{
    public enum PinType
    {
        Generic,
        SavedPin
    }

    public class Pin
    {
        public Position Position { get; set; }

        public string Label { get; set; }

        public PinType Type { get; set; }
    }
}
