namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// A radar zone: the route positions PosicaoInicio to PosicaoFim and their speed limit in km/h.
    /// </summary>
    public interface IZonaRadar
    {
        int ZonaID { get; }
        string ZonaNome { get; }
        int PosicaoInicio { get; }
        int PosicaoFim { get; }
        int VelocidadeZona { get; }
    }
}
