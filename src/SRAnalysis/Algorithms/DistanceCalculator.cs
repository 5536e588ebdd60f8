namespace SRAnalysis.Algorithms
{
    /// <summary>
    /// Holds the algorithm that measures distances, for results in the unit given.
    /// </summary>
    public class DistanceCalculator
    {
        private readonly DistanceUnit unit;

        public DistanceCalculator(DistanceUnit unit)
        {
            this.unit = unit;
        }

        public IDistanceAlgorithm Algorithm { get; set; }
    }
}
