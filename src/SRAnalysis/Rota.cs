/*
 * Finds off-route records and missed checkpoints for one vehicle on one stage and replaces its
 * stored type 2 infractions with them. Route points of the passed zones are loaded into one
 * dictionary keyed by PosicaoID, and GPS records that fall inside any exclusion marker are dropped
 * first. Each remaining record is measured against every segment between consecutive PosicaoIDs;
 * if even the nearest segment lies farther than Distance, the record becomes an infraction. Then
 * every checkpoint marker that no remaining record reached adds one more infraction, and the whole
 * list is bulk-inserted.
 */
using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;
using System.Data.SqlClient;
using SRODL.Analysis;
using SRODL.Interfaces.Rotas;
using SRODL;
using SRDAL.Rotas;
using SRBL.Rotas;
using SRAnalysis.Algorithms;
using System.Collections.Generic;

namespace SRAnalysis
{
    public class Rota : IRadar
    {
        #region IRadar Members
        public void CalculateInfractions(int ProvaID, int EtapaID, double Distance, int VeiculoID, ArrayList dsRotas)
        {
            DALInfraccao ops = new DALInfraccao();
            // Clears earlier type 2 infractions for this stage and vehicle. The same keys and type
            // go to BulkInsert at the end.
            ops.deleteByProvaAndEtapaAndVeiculoAndTipoInfraccao(ProvaID, EtapaID, VeiculoID, 2);

            ArrayList lstInfraccoes = new ArrayList();
            double distancia_min = double.MaxValue;
            int zona_min = -1;
            // debug is a local set to true, so every timing line below is always written to the
            // console.
            bool debug = true;
            DistanceToLineCalculator calculator = new DistanceToLineCalculator();
            Dictionary<int, IRota> zonasEntreRadares = new Dictionary<int, IRota>();
            Dictionary<int, int> ZonaMatch = new Dictionary<int, int>();
            // Holds only VeiculoID, mapped to the timestamps (Data) already reported off-route.
            Dictionary<int, ArrayList> RegistosVeiculos = new Dictionary<int, ArrayList>();

            if (debug)
                Console.WriteLine("Ini ZonaRadar-" + DateTime.Now.ToString());

            foreach (IZonaRadar zona in dsRotas)
            {
                ArrayList zonasRotaResult = new DALRota().GetRotaMainByPosicoesZona(ProvaID, EtapaID, zona.PosicaoInicio, zona.PosicaoFim);
                foreach (IRota rota in zonasRotaResult)
                {
                    // A PosicaoID shared by two zones keeps the route point of the later zone.
                    zonasEntreRadares[rota.PosicaoID] = rota;
                    ZonaMatch[rota.PosicaoID] = zona.ZonaID;
                }
            }

            if (debug)
                Console.WriteLine("End ZonaRadar-" + DateTime.Now.ToString());

            if (debug)
                Console.WriteLine("Ini ObterPosicoes-" + DateTime.Now.ToString());

            ArrayList rPosicoes = new DALRotaGPS().GetRotaGPSByParticipanteForAnalysis(ProvaID, EtapaID, VeiculoID, 0);

            if (debug)
                Console.WriteLine("Fim ZonaRadar-" + DateTime.Now.ToString());


            if (debug) { Console.WriteLine("Ini Exclusão-" + DateTime.Now.ToString()); }
            // Positions inside any exclusion marker's radius are gathered first and removed after
            // the loop. This is needed because removing from an ArrayList while a foreach walks it
            // makes the enumerator throw InvalidOperationException.
            ArrayList markerResult = new DALMarco().GetExcludeMarcosByProvaID(ProvaID, EtapaID);
            bool inMarker = false;
            ArrayList rPosicoesADel = new ArrayList();
            foreach (IRotaGPS pos in rPosicoes)
            {
                inMarker = false;
                foreach (IMarco marcador in markerResult)
                {
                    if (containedInLandmark(pos.Latitude, pos.Longitude, marcador.Latitude, marcador.Longitude, marcador.Raio))
                        inMarker = true;
                }

                if (inMarker)
                    rPosicoesADel.Add(pos);
            }

            // Remove drops the first element equal to pos, so each gathered record leaves the
            // list. Later steps, including the checkpoint search, see only the filtered list.
            foreach (IRotaGPS pos in rPosicoesADel)
            { rPosicoes.Remove(pos); }

            if (debug) { Console.WriteLine("End exclusão -" + DateTime.Now.ToString()); }

            if (debug) { Console.WriteLine("Ini algoritmo -" + DateTime.Now.ToString()); }
            foreach (IRotaGPS pos in rPosicoes)
            {
                // Reset per point so each point gets its own nearest segment; zona_min stays -1
                // when no segment exists, and then the point is not judged.
                distancia_min = double.MaxValue;
                zona_min = -1;
                foreach (IRota rota in zonasEntreRadares.Values)
                {
                    IRota rotaSeguinte;
                    // A segment needs the next PosicaoID to be loaded too. Segments may cross from
                    // one zone into an adjacent one when their PosicaoIDs run on.
                    if (zonasEntreRadares.ContainsKey(rota.PosicaoID + 1))
                    {
                        rotaSeguinte = zonasEntreRadares[rota.PosicaoID + 1];
                    }
                    else rotaSeguinte = null;

                    if (rotaSeguinte != null)
                    {
                        int inserida = -1;
                        IPoint pint = null;

                        try
                        {
                            // All three points get height 0. DistanceToLineCalculator measures the
                            // GPS record against the segment from rota to rotaSeguinte.
                            IPoint Point1 = new EarthPoint(pos.Latitude, pos.Longitude, 0);
                            IPoint Point2 = new EarthPoint(rota.Latitude, rota.Longitude, 0);
                            IPoint Point3 = new EarthPoint(rotaSeguinte.Latitude, rotaSeguinte.Longitude, 0);
                            double rDistance = calculator.CalculateDistance(Point1, Point2, Point3, out pint, out inserida);

                            // Keeps the nearest segment over all zones; a point is off-route only
                            // if even the nearest is farther than Distance.
                            if (rDistance < distancia_min && rDistance != double.PositiveInfinity && rDistance != double.NegativeInfinity)
                            {
                                distancia_min = rDistance;
                                zona_min = rota.PosicaoID;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }

                // se a distancia minima do ponto de passagem ao eixo zona estiver fora da
                // margem de erro das infraccoes, laminar
                if (zona_min != -1 && distancia_min > Distance && distancia_min != double.PositiveInfinity && distancia_min != double.NegativeInfinity)
                {
                    // This is reached when the nearest segment lies farther than Distance. For
                    // example, with Distance 50, a nearest segment at 80 makes an infraction with
                    // Distancia 80 and ZonaID set to that segment's starting PosicaoID, while 30
                    // makes none. A NaN distance never wins the < test, so zona_min stays -1 when
                    // NaN is the only candidate.
                    ArrayList posicoesVeiculo = null;

                    if (RegistosVeiculos.ContainsKey(VeiculoID))
                        posicoesVeiculo = RegistosVeiculos[VeiculoID];

                    if (posicoesVeiculo == null || !posicoesVeiculo.Contains(pos.Data))
                    {
                        try
                        {
                            IInfraccao infraccao = new SRODL.ClassDefinition.Rotas.Infraccao();

                            infraccao.ProvaID = ProvaID;
                            infraccao.EtapaID = EtapaID;
                            infraccao.TipoInfraccao = 2;
                            infraccao.VeiculoID = VeiculoID;
                            infraccao.ZonaID = zona_min;
                            infraccao.Velocidade = pos.Velocidade;
                            infraccao.RotaID = pos.PK_ID;
                            // Penalizacao is the fixed value 999 for every off-route record,
                            // whatever its distance from the route.
                            infraccao.Penalizacao = 999;

                            if (Double.IsNaN(distancia_min) || Double.IsNegativeInfinity(distancia_min) || Double.IsPositiveInfinity(distancia_min))
                                infraccao.Distancia = 0;
                            else
                                infraccao.Distancia = distancia_min;

                            lstInfraccoes.Add(infraccao);

                            if (!RegistosVeiculos.ContainsKey(VeiculoID))
                                RegistosVeiculos.Add(VeiculoID, new ArrayList());

                            // Recording Data after adding the infraction makes any later record
                            // with the same timestamp fail the check above, so duplicate
                            // timestamps give one infraction.
                            RegistosVeiculos[VeiculoID].Add(pos.Data);
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
            }

            if (debug)
                Console.WriteLine("End algoritmo -" + DateTime.Now.ToString());

            if (debug)
                Console.WriteLine("Ini checkpoint -" + DateTime.Now.ToString());

            // Checkpoints are read per stage. Each one needs at least one remaining GPS record
            // within its radius, and the inner search stops at the first such record.
            ArrayList marcosCheckpoint = new DALMarco().GetCheckpointMarcosByProvaID(ProvaID, EtapaID);

            foreach (IMarco marco in marcosCheckpoint)
            {
                bool inRange = false;
                foreach (IRotaGPS pos in rPosicoes)
                    if (containedInLandmark(pos.Latitude, pos.Longitude, marco.Latitude, marco.Longitude, marco.Raio))
                    {
                        inRange = true;
                        break;
                    }

                if (!inRange)
                {
                    try
                    {
                        // The stored RotaID is the stage's GPS record closest to the marker, not
                        // necessarily one of this vehicle's.
                        IRotaGPS rPosP = new DALMarco().GetApproxRotaID(ProvaID, EtapaID, marco.Latitude, marco.Longitude);

                        int inseridaP = -1;
                        IPoint pintP = null;

                        IPoint Point1P = new EarthPoint(marco.Latitude, marco.Longitude, 0);
                        IPoint Point2P = new EarthPoint(rPosP.Latitude, rPosP.Longitude, 0);
                        // Both segment ends are set to the position of the same record, giving a
                        // zero-length segment. The calculator's result goes into Distancia as
                        // returned.
                        IPoint Point3P = new EarthPoint(rPosP.Latitude, rPosP.Longitude, 0);
                        double rDistanceP = calculator.CalculateDistance(Point1P, Point2P, Point3P, out pintP, out inseridaP);

                        IInfraccao infraccao = new SRODL.ClassDefinition.Rotas.Infraccao();

                        infraccao.ProvaID = ProvaID;
                        infraccao.EtapaID = EtapaID;
                        infraccao.TipoInfraccao = 2;
                        infraccao.VeiculoID = VeiculoID;
                        // ZonaID carries over the value left by the last point in the off-route
                        // loop, not one tied to this checkpoint.
                        infraccao.ZonaID = zona_min;
                        // Velocidade 0 and Penalizacao 888 distinguish a missed checkpoint from
                        // the off-route records, which carry the record's speed and 999.
                        infraccao.Velocidade = 0;
                        infraccao.RotaID = rPosP.PK_ID;
                        infraccao.Penalizacao = 888;
                        infraccao.Distancia = rDistanceP;

                        lstInfraccoes.Add(infraccao);

                        if (!RegistosVeiculos.ContainsKey(VeiculoID))
                            RegistosVeiculos.Add(VeiculoID, new ArrayList());
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }

            if (debug)
                Console.WriteLine("End checkpoint -" + DateTime.Now.ToString());

            IBLInfraccao bl = new BLInfraccao();
            bl.BulkInsert(ProvaID, EtapaID, VeiculoID, 2, lstInfraccoes);
        }

        private int MinVelocidadeDisparo(Dictionary<int, int> velocidades)
        {
            int min = Int32.MaxValue;

            foreach (int i in velocidades.Values)
            {
                if (i < min)
                    min = i;
            }

            return min;
        }

        /// <summary>
        /// Returns true when the distance from the point to the marker's center is at most radius,
        /// so a point exactly on the edge counts as inside. Only the StraightLineDistance algorithm
        /// attached to the DistanceCalculator is used, and it returns meters.
        /// </summary>
        private bool containedInLandmark(double lat, double lon, double centerLat, double centerLon, int radius)
        {
            DistanceCalculator dc = new DistanceCalculator(DistanceUnit.METER);
            dc.Algorithm = new StraightLineDistance();
            double dist = dc.Algorithm.GetDistance(new EarthPoint(lat, lon), new EarthPoint(centerLat, centerLon));

            if (dist <= radius)
                return true;
            else 
                return false;
        }

        #endregion           
    }
}
