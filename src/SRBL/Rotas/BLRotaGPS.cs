/*
 * Looks up one GPS record by stage and key through DALRotaGPS, giving null when none matches.
 */
using SRDAL.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    public class BLRotaGPS : IBLRotaGPS
    {
        public IRotaGPS GetRotaGPSByID(int ProvaID, int EtapaID, int RotaID)
        {
            return new DALRotaGPS().GetRotaGPSByID(ProvaID, EtapaID, RotaID);
        }
    }
}
