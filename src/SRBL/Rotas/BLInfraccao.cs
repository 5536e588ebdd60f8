/*
 * Business-layer pass-through for infractions. Each call makes a new DALInfraccao and forwards its
 * arguments unchanged, so reads come back in infraccaoid order and a bulk store runs in one
 * transaction.
 */
using System.Collections;
using SRDAL.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    public class BLInfraccao : IBLInfraccao
    {
        public ArrayList GetInfraccaoByProvaIDAndTipoInfraccaoID(int ProvaID, int EtapaID, int TipoInfraccaoID)
        {
            return new DALInfraccao().GetInfraccaoByProvaIDAndTipoInfraccaoID(ProvaID, EtapaID, TipoInfraccaoID);
        }

        public void BulkInsert(int ProvaID, int EtapaID, int VeiculoID, int TipoInfraccaoID, ArrayList infraccoes)
        {
            new DALInfraccao().Insert(ProvaID, EtapaID, VeiculoID, TipoInfraccaoID, infraccoes);
        }
    }
}
