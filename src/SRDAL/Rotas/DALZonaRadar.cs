using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRDAL.Rotas
{
    public class DALZonaRadar
    {
        /// <summary>
        /// The stage's zone whose PosicaoInicio..PosicaoFim holds that route position, or null; on a
        /// boundary that two zones share, the one that starts there.
        /// </summary>
        public IZonaRadar GetZonaRadarByPosicaoID(int ProvaID, int EtapaID, int PosicaoID)
        {
            return (IZonaRadar)Database.QueryFirst("SELECT * FROM zonaradar WHERE provaid = @p0 AND etapaid = @p1 AND @p2 BETWEEN posicaoinicio AND posicaofim ORDER BY posicaoinicio DESC",
                r => new ZonaRadar { ZonaID = (int)r["zonaid"], ZonaNome = (string)r["zonanome"], PosicaoInicio = (int)r["posicaoinicio"],
                    PosicaoFim = (int)r["posicaofim"], VelocidadeZona = (int)r["velocidadezona"] },
                ProvaID, EtapaID, PosicaoID);
        }
    }
}
