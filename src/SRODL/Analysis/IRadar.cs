using System.Collections;

namespace SRODL.Analysis
{
    /// <summary>
    /// A check that stores one vehicle's infractions on one stage. dsRotas holds the IZonaRadar
    /// zones to check; Distance is the largest gap, in metres, between a GPS point and the route.
    /// </summary>
    public interface IRadar
    {
        void CalculateInfractions(int ProvaID, int EtapaID, double Distance, int VeiculoID, ArrayList dsRotas);
    }
}
