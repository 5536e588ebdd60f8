/*
 * These tests check the metre distances from StraightLineDistance and DistanceToLineCalculator
 * between EarthPoint positions given by latitude and longitude. They also check where the
 * calculator puts the nearest point, inside a segment or at one of its ends.
 */
using SRAnalysis.Algorithms;
using Xunit;

namespace SRAnalysis.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void StraightLineDistanceGivesMetresBetweenPositions()
        {
            IPoint south = new EarthPoint(41.0, -8.0);
            IPoint north = new EarthPoint(41.001, -8.0, 0);
            StraightLineDistance straight = new StraightLineDistance();

            // 0.001 degree of latitude is about 111 m.
            Assert.InRange(straight.GetDistance(south, north), 110.5, 112.0);
            // Passing X, Y and Z as raw values must give the same distance, to 6 decimals, as
            // passing the point itself.
            Assert.Equal(straight.GetDistance(south, north), straight.GetDistanceToRawPoint(south, north.X, north.Y, north.Z), 6);
        }

        [Fact]
        public void DistanceToLineTakesTheNearestPointOfTheSegment()
        {
            DistanceToLineCalculator calculator = new DistanceToLineCalculator();
            IPoint start = new EarthPoint(41.0, -8.0, 0);
            IPoint end = new EarthPoint(41.0, -7.99, 0);
            IPoint nearest;
            int inserida;

            // Beside the segment: 0.001 degree of latitude north of its middle.
            double beside = calculator.CalculateDistance(new EarthPoint(41.001, -7.995, 0), start, end, out nearest, out inserida);
            Assert.InRange(beside, 110.5, 112.0);
            // inserida is 1 when the nearest point lies inside the segment, and 0 when it falls on
            // an end, as the two cases below show.
            Assert.Equal(1, inserida);
            Assert.InRange(new StraightLineDistance().GetDistance(nearest, new EarthPoint(41.0, -7.995, 0)), 0, 1);

            // Beyond its end: the distance to that end.
            IPoint beyond = new EarthPoint(41.0, -7.98, 0);
            double past = calculator.CalculateDistance(beyond, start, end, out nearest, out inserida);
            Assert.Equal(new StraightLineDistance().GetDistance(beyond, end), past, 6);
            Assert.Equal(0, inserida);
            // Past the end, the nearest point is clamped to the end itself.
            Assert.Equal(end.X, nearest.X, 6);

            // A segment whose ends coincide: the distance to that point.
            double single = calculator.CalculateDistance(beyond, start, start, out nearest, out inserida);
            // With both ends the same, the segment collapses to one point, and the result is the
            // plain distance to it.
            Assert.Equal(new StraightLineDistance().GetDistance(beyond, start), single, 6);
            Assert.Equal(0, inserida);
        }
    }
}
