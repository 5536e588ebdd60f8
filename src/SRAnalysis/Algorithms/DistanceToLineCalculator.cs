using System;

namespace SRAnalysis.Algorithms
{
    public class DistanceToLineCalculator
    {
        /// <summary>
        /// Metres from point to the nearest point of the segment lineStart..lineEnd, ends included.
        /// nearest is that point; inserida is 1 when it lies between the ends and 0 when it is an
        /// end. A segment whose ends coincide gives the distance to that point.
        /// </summary>
        public double CalculateDistance(IPoint point, IPoint lineStart, IPoint lineEnd, out IPoint nearest, out int inserida)
        {
            double ax = lineStart.Unit.ToMeters(lineStart.X);
            double ay = lineStart.Unit.ToMeters(lineStart.Y);
            double az = lineStart.Unit.ToMeters(lineStart.Z);
            double dx = lineEnd.Unit.ToMeters(lineEnd.X) - ax;
            double dy = lineEnd.Unit.ToMeters(lineEnd.Y) - ay;
            double dz = lineEnd.Unit.ToMeters(lineEnd.Z) - az;
            double length2 = dx * dx + dy * dy + dz * dz;

            // t is where the point falls along the segment: 0 at its start, 1 at its end.
            double t = 0;
            if (length2 > 0)
                t = ((point.Unit.ToMeters(point.X) - ax) * dx + (point.Unit.ToMeters(point.Y) - ay) * dy + (point.Unit.ToMeters(point.Z) - az) * dz) / length2;

            inserida = t > 0 && t < 1 ? 1 : 0;
            t = Math.Max(0, Math.Min(1, t));
            nearest = EarthPoint.FromMeters(ax + t * dx, ay + t * dy, az + t * dz);
            return new StraightLineDistance().GetDistance(point, nearest);
        }
    }
}
