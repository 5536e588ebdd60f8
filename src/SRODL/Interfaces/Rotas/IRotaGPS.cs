using System;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// A GPS record of a vehicle on a stage, with its speed in km/h.
    /// </summary>
    public interface IRotaGPS
    {
        int PK_ID { get; }
        double Latitude { get; }
        double Longitude { get; }
        int Velocidade { get; }
        DateTime Data { get; }
    }
}
