// Stands in for the Xamarin.Forms.Maps package and its map and geocoding services: looks places up
// in a small gazetteer, places.txt, with one place a line as latitude;longitude;address. Each
// lookup runs once and hands back its finished list, as a geocoding service answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms.Maps
{
    public class Geocoder
    {
        const double EarthRadiusKm = 6371;
        const double NearbyKm = 1;

        static readonly List<KeyValuePair<Position, string>> Places = ReadPlaces();

        public Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address)
        {
            // Unlike a platform geocoder, this finds only gazetteer addresses that contain the
            // text, ignoring case, so an empty address matches every place.
            var positions = Places
                .Where(place => place.Value.IndexOf(address, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(place => place.Key)
                .ToList();
            return Task.FromResult<IEnumerable<Position>>(positions);
        }

        public Task<IEnumerable<string>> GetAddressesForPositionAsync(Position position)
        {
            // Gives only gazetteer addresses within NearbyKm, nearest first, and an empty list
            // away from all of them.
            var addresses = Places
                .Select(place => new { Address = place.Value, Km = DistanceKm(position, place.Key) })
                .Where(place => place.Km <= NearbyKm)
                .OrderBy(place => place.Km)
                .Select(place => place.Address)
                .ToList();
            return Task.FromResult<IEnumerable<string>>(addresses);
        }

        // Great-circle distance by the haversine formula.
        static double DistanceKm(Position a, Position b)
        {
            double radians(double degrees) => degrees * Math.PI / 180;
            var dLat = radians(b.Latitude - a.Latitude);
            var dLon = radians(b.Longitude - a.Longitude);
            var h = Math.Pow(Math.Sin(dLat / 2), 2)
                + Math.Cos(radians(a.Latitude)) * Math.Cos(radians(b.Latitude)) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Sqrt(h));
        }

        static List<KeyValuePair<Position, string>> ReadPlaces()
        {
            using (var stream = typeof(Geocoder).Assembly.GetManifestResourceStream("places.txt"))
            using (var reader = new StreamReader(stream))
            {
                var places = new List<KeyValuePair<Position, string>>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var fields = line.Split(new[] { ';' }, 3);
                    if (fields.Length < 3)
                        continue;
                    var position = new Position(
                        double.Parse(fields[0], CultureInfo.InvariantCulture),
                        double.Parse(fields[1], CultureInfo.InvariantCulture));
                    places.Add(new KeyValuePair<Position, string>(position, fields[2]));
                }
                return places;
            }
        }
    }
}
