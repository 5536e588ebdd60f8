/*
 * Computes the straight-line (Euclidean) distance in meters between two points in three
 * dimensions. Every coordinate is converted to meters through the Unit of the point that owns it
 * before the points are subtracted. GetDistance takes two points, and GetDistanceToRawPoint takes
 * one point and bare coordinates.
 */
using System;

namespace SRAnalysis.Algorithms
{
	public class StraightLineDistance : IDistanceAlgorithm
	{
		public StraightLineDistance()
		{
		}
        /// <summary>
        /// Compute distance between point1 and point2 using euclidien distance formula
        /// </summary>
        /// <param name="point1">EarthPoint</param>
        /// <param name="point2">EarthPoint</param>
        /// <returns>distance in meters</returns>
        public double GetDistance(IPoint point1, IPoint point2)
        {
            if (point1 == null)
            {
                throw new ArgumentNullException("point1",
                    "The parameter <point1> cannot be null."
                    );
            }

            if (point2 == null)
            {
                throw new ArgumentNullException("point2",
                    "The parameter <point2> cannot be null."
                    );
            }

            // Each point converts with its own Unit, so points held in different units still
            // compare in meters. For example, (0,0,0) and (3,4,0) in meters give dX=-3, dY=-4,
            // dZ=0 and a result of 5.
            double dX = point1.Unit.ToMeters(point1.X) - point2.Unit.ToMeters(point2.X);
            double dY = point1.Unit.ToMeters(point1.Y) - point2.Unit.ToMeters(point2.Y);
            double dZ = point1.Unit.ToMeters(point1.Z) - point2.Unit.ToMeters(point2.Z);

            return Math.Sqrt(dX * dX + dY * dY + dZ * dZ);
        }

        public double GetDistanceToRawPoint(IPoint point1, double point2X, double point2Y, double point2Z)
        {
            if (point1 == null)
            {
                throw new ArgumentNullException("point1",
                    "The parameter <point1> cannot be null."
                    );
            }


            // The raw coordinates are subtracted as given, without any unit conversion, so callers
            // must pass them already in meters.
            double dX = point1.Unit.ToMeters(point1.X) - point2X;
            double dY = point1.Unit.ToMeters(point1.Y) - point2Y;
            double dZ = point1.Unit.ToMeters(point1.Z) - point2Z;

            return Math.Sqrt(dX * dX + dY * dY + dZ * dZ);
        }
    }
}
