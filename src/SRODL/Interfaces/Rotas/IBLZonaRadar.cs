namespace SRODL.Interfaces.Rotas
{
    public interface IBLZonaRadar
    {
        /// <summary>
        /// The stage's zone whose PosicaoInicio..PosicaoFim holds that route position.
        /// </summary>
        IZonaRadar GetZonaRadarByPosicaoID(int ProvaID, int EtapaID, int PosicaoID);
    }
}
