/*
 * Settable route point record that DALRota fills from a rota row.
 */
using SRODL.Interfaces.Rotas;

namespace SRODL.ClassDefinition.Rotas
{
    public class Rota : IRota
    {
        public int PosicaoID { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
