// Stands in for the Xamarin.Forms.Maps package and its map and geocoding services: no native map
// draws here, so the view itself keeps the region it shows.
using System.Collections.Generic;

namespace Xamarin.Forms.Maps
{
    public enum MapType
    {
        Street,
        Satellite,
        Hybrid
    }

    public class Map : View
    {
        public bool IsShowingUser { get; set; }

        public MapType MapType { get; set; }

        public IList<Pin> Pins { get; } = new List<Pin>();

        // Before any move a map shows the whole world, centred on 0,0.
        public MapSpan VisibleRegion { get; private set; } = new MapSpan(new Position(0, 0), 180, 180);

        public void MoveToRegion(MapSpan mapSpan)
        {
            VisibleRegion = mapSpan;
        }
    }
}
