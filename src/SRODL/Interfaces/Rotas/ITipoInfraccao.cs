namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// A kind of infraction: 1 speeding, 2 off route.
    /// </summary>
    public interface ITipoInfraccao
    {
        string Designacao { get; }
    }
}
