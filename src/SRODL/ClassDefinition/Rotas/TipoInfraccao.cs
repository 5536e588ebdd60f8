/*
 * Holds only the designation that DALTipoInfraccao reads.
 */
using SRODL.Interfaces.Rotas;

namespace SRODL.ClassDefinition.Rotas
{
    public class TipoInfraccao : ITipoInfraccao
    {
        public string Designacao { get; set; }
    }
}
