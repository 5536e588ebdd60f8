using System.Collections;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRDAL.Rotas
{
    public class DALMarco
    {
        /// <summary>
        /// The stage's exclusion markers (tipo 'E'): GPS points inside them are not checked.
        /// </summary>
        public ArrayList GetExcludeMarcosByProvaID(int ProvaID, int EtapaID)
        {
            return GetMarcos(ProvaID, EtapaID, "E");
        }

        /// <summary>
        /// The stage's checkpoint markers (tipo 'C'): each must hold at least one GPS point.
        /// </summary>
        public ArrayList GetCheckpointMarcosByProvaID(int ProvaID, int EtapaID)
        {
            return GetMarcos(ProvaID, EtapaID, "C");
        }

        /// <summary>
        /// The stage's GPS record nearest to the position, by difference of degrees.
        /// </summary>
        public IRotaGPS GetApproxRotaID(int ProvaID, int EtapaID, double Latitude, double Longitude)
        {
            return (IRotaGPS)Database.QueryFirst("SELECT * FROM rotagps WHERE provaid = @p0 AND etapaid = @p1"
                + " ORDER BY (latitude - @p2) ^ 2 + (longitude - @p3) ^ 2, pk_id LIMIT 1",
                DALRotaGPS.Read, ProvaID, EtapaID, Latitude, Longitude);
        }

        private ArrayList GetMarcos(int ProvaID, int EtapaID, string Tipo)
        {
            return Database.Query("SELECT * FROM marco WHERE provaid = @p0 AND etapaid = @p1 AND tipo = @p2 ORDER BY marcoid",
                r => new Marco { Latitude = (double)r["latitude"], Longitude = (double)r["longitude"], Raio = (int)r["raio"] },
                ProvaID, EtapaID, Tipo);
        }
    }
}
