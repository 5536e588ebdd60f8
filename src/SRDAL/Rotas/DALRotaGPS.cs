/*
 * Reads GPS records from the rotagps table into RotaGPS objects. Every query maps its rows through
 * the shared Read method, which DALMarco also uses.
 */
using System;
using System.Collections;
using System.Data;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRDAL.Rotas
{
    public class DALRotaGPS
    {
        /// <summary>
        /// The vehicle's GPS records on the stage whose speed is at least Velocidade (0 keeps them
        /// all), in time order.
        /// </summary>
        public ArrayList GetRotaGPSByParticipante(int ProvaID, int EtapaID, int VeiculoID, int Velocidade)
        {
            // pk_id breaks ties between records with the same timestamp, so equal times always
            // come back in the same order.
            return Database.Query("SELECT * FROM rotagps WHERE provaid = @p0 AND etapaid = @p1 AND veiculoid = @p2 AND velocidade >= @p3 ORDER BY data, pk_id",
                Read, ProvaID, EtapaID, VeiculoID, Velocidade);
        }

        public ArrayList GetRotaGPSByParticipanteForAnalysis(int ProvaID, int EtapaID, int VeiculoID, int Velocidade)
        {
            // Runs the same query as GetRotaGPSByParticipante with no extra filtering.
            return GetRotaGPSByParticipante(ProvaID, EtapaID, VeiculoID, Velocidade);
        }

        public IRotaGPS GetRotaGPSByID(int ProvaID, int EtapaID, int RotaID)
        {
            // pk_id alone picks the record. The stage conditions make a key from another stage
            // give null.
            return (IRotaGPS)Database.QueryFirst("SELECT * FROM rotagps WHERE provaid = @p0 AND etapaid = @p1 AND pk_id = @p2", Read, ProvaID, EtapaID, RotaID);
        }

        internal static object Read(IDataRecord r)
        {
            // Each column is cast directly, so a NULL value in one of them throws
            // InvalidCastException.
            return new RotaGPS { PK_ID = (int)r["pk_id"], Latitude = (double)r["latitude"], Longitude = (double)r["longitude"],
                Velocidade = (int)r["velocidade"], Data = (DateTime)r["data"] };
        }
    }
}
