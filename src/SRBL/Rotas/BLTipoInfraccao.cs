/*
 * Reads an infraction type's designation through DALTipoInfraccao, giving null for an unknown ID.
 */
using SRDAL.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    public class BLTipoInfraccao : IBLTipoInfraccao
    {
        public ITipoInfraccao GetTipoInfraccaoByID(int TipoInfraccaoID)
        {
            return new DALTipoInfraccao().GetTipoInfraccaoByID(TipoInfraccaoID);
        }
    }
}
