/*
 * Reads the designacao of one infraction type from the tipoinfraccao table. QueryFirst gives null
 * when no row has that ID.
 */
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRDAL.Rotas
{
    public class DALTipoInfraccao
    {
        public ITipoInfraccao GetTipoInfraccaoByID(int TipoInfraccaoID)
        {
            return (ITipoInfraccao)Database.QueryFirst("SELECT designacao FROM tipoinfraccao WHERE tipoinfraccaoid = @p0",
                r => new TipoInfraccao { Designacao = (string)r["designacao"] }, TipoInfraccaoID);
        }
    }
}
