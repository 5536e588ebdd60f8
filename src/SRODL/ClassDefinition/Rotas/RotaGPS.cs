/*
 * Settable GPS record filled by DALRotaGPS.Read. Its PK_ID is what an infraction stores as RotaID.
 */
using System;
using SRODL.Interfaces.Rotas;

namespace SRODL.ClassDefinition.Rotas
{
    public class RotaGPS : IRotaGPS
    {
        public int PK_ID { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Velocidade { get; set; }
        public DateTime Data { get; set; }
    }
}
