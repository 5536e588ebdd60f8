namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// A marker on a stage: a position and a radius in metres.
    /// </summary>
    public interface IMarco
    {
        double Latitude { get; }
        double Longitude { get; }
        int Raio { get; }
    }
}
