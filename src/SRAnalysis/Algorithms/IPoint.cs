namespace SRAnalysis.Algorithms
{
    /// <summary>
    /// A point in three dimensions whose coordinates are given in Unit.
    /// </summary>
    public interface IPoint
    {
        double X { get; }
        double Y { get; }
        double Z { get; }
        DistanceUnit Unit { get; }
    }
}
