/*
 * Business-layer lookup of an infraction type by its ID.
 */
namespace SRODL.Interfaces.Rotas
{
    public interface IBLTipoInfraccao
    {
        ITipoInfraccao GetTipoInfraccaoByID(int TipoInfraccaoID);
    }
}
