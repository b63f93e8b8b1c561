namespace GPSConvert
{
    /// <summary>A latitude and longitude in degrees.</summary>
    public class PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; }
        public double Lng { get; }
    }
}
