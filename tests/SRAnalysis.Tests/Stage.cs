using System;
using SRDAL;

namespace SRAnalysis.Tests
{
    /// <summary>
    /// A stage of its own in the database that db/setup.sh makes: its old rows are removed first, and
    /// the rows that the checks read are written straight with SQL. EtapaID is 1.
    /// </summary>
    internal class Stage
    {
        public const int EtapaID = 1;
        public static readonly DateTime Start = new DateTime(2026, 5, 1, 10, 0, 0);
        public readonly int ProvaID;
        private int records;

        public Stage(int provaID)
        {
            ProvaID = provaID;
            foreach (string table in new[] { "infraccao", "rota", "rotagps", "zonaradar", "marco" })
                Execute("DELETE FROM " + table + " WHERE provaid = @p0", provaID);
        }

        /// <summary>
        /// The main route: posicaoid 1, 2, ... at latitude 41 and the longitudes given.
        /// </summary>
        public void Route(params double[] longitudes)
        {
            for (int i = 0; i < longitudes.Length; i++)
                Execute("INSERT INTO rota VALUES (@p0, @p1, @p2, 41, @p3)", ProvaID, EtapaID, i + 1, longitudes[i]);
        }

        /// <summary>
        /// A GPS record of vehicle 7, one second after the one before; returns its PK_ID.
        /// </summary>
        public int Gps(double latitude, double longitude, int velocidade)
        {
            return Execute("INSERT INTO rotagps (provaid, etapaid, veiculoid, latitude, longitude, velocidade, data) VALUES (@p0, @p1, 7, @p2, @p3, @p4, @p5) RETURNING pk_id",
                ProvaID, EtapaID, latitude, longitude, velocidade, Start.AddSeconds(records++));
        }

        public int Zone(string nome, int inicio, int fim, int velocidade)
        {
            return Execute("INSERT INTO zonaradar (provaid, etapaid, zonanome, posicaoinicio, posicaofim, velocidadezona) VALUES (@p0, @p1, @p2, @p3, @p4, @p5) RETURNING zonaid",
                ProvaID, EtapaID, nome, inicio, fim, velocidade);
        }

        public void Marker(string tipo, double latitude, double longitude, int raio)
        {
            Execute("INSERT INTO marco (provaid, etapaid, tipo, latitude, longitude, raio) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                ProvaID, EtapaID, tipo, latitude, longitude, raio);
        }

        private static int Execute(string sql, params object[] values)
        {
            object id = Database.QueryFirst(sql, r => r[0], values);
            return id is int ? (int)id : 0;
        }
    }
}
