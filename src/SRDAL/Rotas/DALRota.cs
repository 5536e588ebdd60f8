using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    public class DALRota
    {
        /// <summary>
        /// The stage's main route points from PosicaoInicio to PosicaoFim, both included, in
        /// PosicaoID order.
        /// </summary>
        public ArrayList GetRotaMainByPosicoesZona(int ProvaID, int EtapaID, int PosicaoInicio, int PosicaoFim)
        {
            return Database.Query("SELECT * FROM rota WHERE provaid = @p0 AND etapaid = @p1 AND posicaoid BETWEEN @p2 AND @p3 ORDER BY posicaoid",
                r => new Rota { PosicaoID = (int)r["posicaoid"], Latitude = (double)r["latitude"], Longitude = (double)r["longitude"] },
                ProvaID, EtapaID, PosicaoInicio, PosicaoFim);
        }
    }
}
