/*
 * Business-layer lookup of one GPS record by stage and key.
 */
namespace SRODL.Interfaces.Rotas
{
    public interface IBLRotaGPS
    {
        IRotaGPS GetRotaGPSByID(int ProvaID, int EtapaID, int RotaID);
    }
}
