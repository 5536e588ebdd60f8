namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// A point of a stage's main route; consecutive PosicaoIDs make a route segment.
    /// </summary>
    public interface IRota
    {
        int PosicaoID { get; }
        double Latitude { get; }
        double Longitude { get; }
    }
}
