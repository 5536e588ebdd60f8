namespace SRAnalysis.Algorithms
{
    public interface IDistanceAlgorithm
    {
        /// <summary>
        /// The distance between the two points, in metres.
        /// </summary>
        double GetDistance(IPoint point1, IPoint point2);
    }
}
