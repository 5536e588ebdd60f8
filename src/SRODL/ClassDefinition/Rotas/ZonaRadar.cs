/*
 * Settable radar zone record that DALZonaRadar fills from a zonaradar row. Both position bounds
 * are inclusive.
 */
using SRODL.Interfaces.Rotas;

namespace SRODL.ClassDefinition.Rotas
{
    public class ZonaRadar : IZonaRadar
    {
        public int ZonaID { get; set; }
        public string ZonaNome { get; set; }
        public int PosicaoInicio { get; set; }
        public int PosicaoFim { get; set; }
        public int VelocidadeZona { get; set; }
    }
}
