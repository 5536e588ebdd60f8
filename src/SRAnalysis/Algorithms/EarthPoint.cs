using System;

namespace SRAnalysis.Algorithms
{
    /// <summary>
    /// A position given by latitude and longitude in degrees and altitude in metres, held as
    /// Earth-centred X, Y and Z in metres on a sphere of the Earth's mean radius. X points to
    /// latitude 0 longitude 0, Z to the north pole.
    /// </summary>
    public class EarthPoint : IPoint
    {
        private const double EarthRadius = 6371008.8;

        private double x;
        private double y;
        private double z;

        public EarthPoint(double latitude, double longitude, double altitude)
        {
            double lat = latitude * Math.PI / 180;
            double lon = longitude * Math.PI / 180;
            double r = EarthRadius + altitude;
            x = r * Math.Cos(lat) * Math.Cos(lon);
            y = r * Math.Cos(lat) * Math.Sin(lon);
            z = r * Math.Sin(lat);
        }

        public EarthPoint(double latitude, double longitude)
            : this(latitude, longitude, 0)
        {
        }

        private EarthPoint()
        {
        }

        /// <summary>
        /// The point at these Earth-centred coordinates in metres.
        /// </summary>
        internal static EarthPoint FromMeters(double x, double y, double z)
        {
            EarthPoint point = new EarthPoint();
            point.x = x;
            point.y = y;
            point.z = z;
            return point;
        }

        public double X
        {
            get { return x; }
        }

        public double Y
        {
            get { return y; }
        }

        public double Z
        {
            get { return z; }
        }

        public DistanceUnit Unit
        {
            get { return DistanceUnit.METER; }
        }
    }
}
