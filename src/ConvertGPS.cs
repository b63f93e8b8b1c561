/*
 * Converts points between the three coordinate systems, and each function returns a new
 * PointLatLng. BD-09 conversions pass through GCJ-02, and WGS-84 to GCJ-02 is the only offset
 * computed forward. TransformLat and TransformLng give a shift in metres from the point's distance
 * to 105°E 35°N, and wgs84_To_Gcj02 turns it into degrees with the ellipsoid's radii. The way back
 * to WGS-84 subtracts that shift once, so it is approximate, not exact.
 */
using System;

namespace GPSConvert
{
    /// <summary>
    /// Conversions between WGS-84 (GPS), GCJ-02 (China's offset system) and BD-09 (Baidu's), with
    /// the standard formulas. Points outside China are not offset into GCJ-02.
    /// </summary>
    public static class ConvertGPS
    {
        private const double Pi = Math.PI;
        private const double XPi = Math.PI * 3000.0 / 180.0;
        /// <summary>
        /// A is used as the equatorial radius in metres and Ee as the squared eccentricity in the
        /// curvature radii below.
        /// </summary>
        private const double A = 6378245.0;
        private const double Ee = 0.00669342162296594323;

        public static PointLatLng wgs84_To_Gcj02(PointLatLng p)
        {
            if (OutOfChina(p.Lat, p.Lng))
                return new PointLatLng(p.Lat, p.Lng);
            // Both series take offsets from 105°E, 35°N. For 39.9°N 116.4°E they get x = 11.4 and
            // y = 4.9.
            double dLat = TransformLat(p.Lng - 105.0, p.Lat - 35.0);
            double dLng = TransformLng(p.Lng - 105.0, p.Lat - 35.0);
            double radLat = p.Lat / 180.0 * Pi;
            double magic = Math.Sin(radLat);
            magic = 1 - Ee * magic * magic;
            double sqrtMagic = Math.Sqrt(magic);
            // magic * sqrtMagic is (1 - Ee·sin²φ)^1.5, so this divides by the meridian radius of
            // curvature to turn metres of latitude into degrees. The next line does the same for
            // longitude with the prime-vertical radius times cos φ.
            dLat = dLat * 180.0 / (A * (1 - Ee) / (magic * sqrtMagic) * Pi);
            dLng = dLng * 180.0 / (A / sqrtMagic * Math.Cos(radLat) * Pi);
            return new PointLatLng(p.Lat + dLat, p.Lng + dLng);
        }

        public static PointLatLng wgs84_To_bd09(PointLatLng p)
        {
            return gcj02_To_Bd09(wgs84_To_Gcj02(p));
        }

        /// <summary>The usual inverse: the GCJ-02 offset at the point, taken off once.</summary>
        public static PointLatLng gcj02_To_Wgs84(PointLatLng p)
        {
            PointLatLng shifted = wgs84_To_Gcj02(p);
            // p plus the offset at p gives shifted, so p minus that offset is 2p - shifted. A
            // shift of +0.0012° in latitude gives p.Lat - 0.0012.
            return new PointLatLng(p.Lat * 2 - shifted.Lat, p.Lng * 2 - shifted.Lng);
        }

        public static PointLatLng bd09_To_Wgs84(PointLatLng p)
        {
            return gcj02_To_Wgs84(bd09_To_Gcj02(p));
        }

        public static PointLatLng bd09_To_Gcj02(PointLatLng p)
        {
            // Undoes gcj02_To_Bd09 in reverse order. The constant shift comes off first, then the
            // small radius and angle changes, with longitude as x and latitude as y.
            double x = p.Lng - 0.0065, y = p.Lat - 0.006;
            double z = Math.Sqrt(x * x + y * y) - 0.00002 * Math.Sin(y * XPi);
            double theta = Math.Atan2(y, x) - 0.000003 * Math.Cos(x * XPi);
            return new PointLatLng(z * Math.Sin(theta), z * Math.Cos(theta));
        }

        public static PointLatLng gcj02_To_Bd09(PointLatLng p)
        {
            double x = p.Lng, y = p.Lat;
            double z = Math.Sqrt(x * x + y * y) + 0.00002 * Math.Sin(y * XPi);
            double theta = Math.Atan2(y, x) + 0.000003 * Math.Cos(x * XPi);
            return new PointLatLng(z * Math.Sin(theta) + 0.006, z * Math.Cos(theta) + 0.0065);
        }

        private static bool OutOfChina(double lat, double lng)
        {
            // Tests a rectangle around China, not its border, so a point inside the box but across
            // the border is still offset.
            return lng < 72.004 || lng > 137.8347 || lat < 0.8293 || lat > 55.8271;
        }

        private static double TransformLat(double x, double y)
        {
            double ret = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * Pi) + 20.0 * Math.Sin(2.0 * x * Pi)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(y * Pi) + 40.0 * Math.Sin(y / 3.0 * Pi)) * 2.0 / 3.0;
            ret += (160.0 * Math.Sin(y / 12.0 * Pi) + 320 * Math.Sin(y * Pi / 30.0)) * 2.0 / 3.0;
            return ret;
        }

        private static double TransformLng(double x, double y)
        {
            double ret = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * Pi) + 20.0 * Math.Sin(2.0 * x * Pi)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(x * Pi) + 40.0 * Math.Sin(x / 3.0 * Pi)) * 2.0 / 3.0;
            ret += (150.0 * Math.Sin(x / 12.0 * Pi) + 300.0 * Math.Sin(x / 30.0 * Pi)) * 2.0 / 3.0;
            return ret;
        }
    }
}
