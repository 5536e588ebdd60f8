/*
 * Settable marker record that DALMarco fills from a marco row.
 */
using SRODL.Interfaces.Rotas;

namespace SRODL.ClassDefinition.Rotas
{
    public class Marco : IMarco
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Raio { get; set; }
    }
}
