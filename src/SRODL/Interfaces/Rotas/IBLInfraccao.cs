using System.Collections;

namespace SRODL.Interfaces.Rotas
{
    public interface IBLInfraccao
    {
        /// <summary>
        /// The stage's stored IInfraccao rows of that type.
        /// </summary>
        ArrayList GetInfraccaoByProvaIDAndTipoInfraccaoID(int ProvaID, int EtapaID, int TipoInfraccaoID);

        /// <summary>
        /// Stores every IInfraccao of the list for that stage, vehicle and type.
        /// </summary>
        void BulkInsert(int ProvaID, int EtapaID, int VeiculoID, int TipoInfraccaoID, ArrayList infraccoes);
    }
}
