using System;

namespace belmeTec
{
    /// <summary>
    /// Decodes a geohash (base 32, bits alternating longitude then latitude) to the centre of its
    /// cell, in WGS-84.
    /// </summary>
    public class GeohashCovert
    {
        private const string Base32 = "0123456789bcdefghjkmnpqrstuvwxyz";

        public class LatLon
        {
            public double Latitude { get; set; }
            public double Longitude { get; set; }
        }

        /// <summary>
        /// Upper case is accepted; a code with a character outside the geohash alphabet has no
        /// coordinates: both come back as NaN, and the caller goes on with its other codes.
        /// </summary>
        public LatLon decodeGeohashToGPS(string geohash)
        {
            double latMin = -90, latMax = 90, lngMin = -180, lngMax = 180;
            bool isLongitude = true;
            foreach (char c in geohash.ToLowerInvariant())
            {
                int value = Base32.IndexOf(c);
                if (value < 0)
                    return new LatLon { Latitude = double.NaN, Longitude = double.NaN };
                for (int bit = 4; bit >= 0; bit--)
                {
                    bool set = ((value >> bit) & 1) == 1;
                    if (isLongitude)
                    {
                        double mid = (lngMin + lngMax) / 2;
                        if (set) lngMin = mid; else lngMax = mid;
                    }
                    else
                    {
                        double mid = (latMin + latMax) / 2;
                        if (set) latMin = mid; else latMax = mid;
                    }
                    isLongitude = !isLongitude;
                }
            }
            return new LatLon { Latitude = (latMin + latMax) / 2, Longitude = (lngMin + lngMax) / 2 };
        }
    }
}
