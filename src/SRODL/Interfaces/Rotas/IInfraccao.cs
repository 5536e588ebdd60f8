namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// One infraction of a vehicle on a stage. RotaID is the GPS record it was found at.
    /// </summary>
    public interface IInfraccao
    {
        int ProvaID { get; set; }
        int EtapaID { get; set; }
        int InfraccaoID { get; set; }
        int VeiculoID { get; set; }
        int TipoInfraccao { get; set; }
        int ZonaID { get; set; }
        int Velocidade { get; set; }
        int RotaID { get; set; }
        double Distancia { get; set; }
        int Penalizacao { get; set; }
    }
}
