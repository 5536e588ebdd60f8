/*
 * Finds the radar zone that covers a route position through DALZonaRadar, giving null when none
 * does.
 */
using SRDAL.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    public class BLZonaRadar : IBLZonaRadar
    {
        public IZonaRadar GetZonaRadarByPosicaoID(int ProvaID, int EtapaID, int PosicaoID)
        {
            return new DALZonaRadar().GetZonaRadarByPosicaoID(ProvaID, EtapaID, PosicaoID);
        }
    }
}
