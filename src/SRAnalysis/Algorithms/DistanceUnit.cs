namespace SRAnalysis.Algorithms
{
    /// <summary>
    /// A unit of length, known by how many metres one of it is.
    /// </summary>
    public class DistanceUnit
    {
        public static readonly DistanceUnit METER = new DistanceUnit(1.0);

        private readonly double meters;

        private DistanceUnit(double meters)
        {
            this.meters = meters;
        }

        public double ToMeters(double value)
        {
            return value * meters;
        }
    }
}
