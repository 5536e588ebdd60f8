/*
 * Finds speeding records for one vehicle on one stage and replaces its stored type 1 infractions
 * with them. The passed radar zones are expanded into route points keyed by PosicaoID, with each
 * point mapped to its zone and each zone mapped to its trigger speed. The lowest trigger speed is
 * passed to the GPS query. Every GPS record is then measured against every segment formed by a
 * route point and the point with the next PosicaoID. A record that is close enough to a segment
 * and faster than that segment's zone speed becomes an infraction, and the list is bulk-inserted
 * at the end.
 */
using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;
using System.Data.SqlClient;
using SRODL.Analysis;
using SRODL.Interfaces.Rotas;
using SRODL;
using System.Collections.Generic;
using System.Linq;
using SRDAL.Rotas;
using SRBL.Rotas;
using SRAnalysis.Algorithms;

namespace SRAnalysis
{
    public class Radar: IRadar
    {
        #region IRadar Members

        /// <summary>
        /// dsRotas must hold IZonaRadar items, or the foreach cast throws InvalidCastException.
        /// Distance is the largest distance from a segment at which a record still counts.
        /// </summary>
        public void CalculateInfractions(int ProvaID, int EtapaID, double Distance, int VeiculoID, ArrayList dsRotas)
        {
            DALInfraccao ops = new DALInfraccao();
            // Removes the earlier type 1 infractions for this stage and vehicle before any are
            // recomputed. The same ProvaID, EtapaID, VeiculoID and type are passed to BulkInsert
            // at the end.
            ops.deleteByProvaAndEtapaAndVeiculoAndTipoInfraccao(ProvaID, EtapaID, VeiculoID, 1);

            ArrayList lstInfraccoes = new ArrayList();
            int MinVelocidadeMaxRad;
            DistanceToLineCalculator calculator = new DistanceToLineCalculator();
            Dictionary<int, int> VelocidadeRadar = new Dictionary<int, int>();
            Dictionary<int, IRota> zonasEntreRadares = new Dictionary<int, IRota>();
            Dictionary<int, int> ZonaMatch = new Dictionary<int, int>();
            // This dictionary only ever holds VeiculoID. Its list records each GPS timestamp
            // (Data) that already produced an infraction. As a result, a record near several
            // segments, or two records sharing a timestamp, yield one infraction, taken from
            // whichever segment the enumeration reaches first.
            Dictionary<int, ArrayList> RegistosVeiculos = new Dictionary<int, ArrayList>();

            foreach (IZonaRadar zona in dsRotas)
            {
                // Dictionary.Add throws if two radar zones share a ZonaID. A route PosicaoID held
                // by two zones (a shared boundary) belongs to the later one.
                VelocidadeRadar.Add(zona.ZonaID, zona.VelocidadeZona);

                ArrayList zonasRotaResult = new DALRota().GetRotaMainByPosicoesZona(ProvaID, EtapaID, zona.PosicaoInicio, zona.PosicaoFim);
                foreach (IRota rota in zonasRotaResult)
                {
                    zonasEntreRadares[rota.PosicaoID] = rota;
                    ZonaMatch[rota.PosicaoID] = zona.ZonaID;
                }
            }
            MinVelocidadeMaxRad = MinVelocidadeDisparo(VelocidadeRadar);            

            ArrayList rPosicoes = new DALRotaGPS().GetRotaGPSByParticipante(ProvaID, EtapaID, VeiculoID, MinVelocidadeMaxRad);

            foreach (IRotaGPS pos in rPosicoes)
                {
                    foreach(IRota rota in zonasEntreRadares.Values)
                    {
                        IRota rotaSeguinte;
                        // A segment exists only where the next PosicaoID was also loaded. The last
                        // point of a zone starts no segment unless the following zone begins at
                        // that next position, in which case the segment spans both zones.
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
                                // Heights are set to 0, so only latitude and longitude separate
                                // the points. The GPS record is measured against the segment from
                                // rota to rotaSeguinte.
                                IPoint Point1 = new EarthPoint(pos.Latitude, pos.Longitude, 0);
                                IPoint Point2 = new EarthPoint(rota.Latitude, rota.Longitude, 0);
                                IPoint Point3 = new EarthPoint(rotaSeguinte.Latitude, rotaSeguinte.Longitude, 0);
                                double rDistance = calculator.CalculateDistance(Point1, Point2, Point3, out pint, out inserida);
                                // The trigger speed comes from the zone of the segment's starting
                                // point, looked up through ZonaMatch and then VelocidadeRadar.
                                double velocidadeDisparoZona = VelocidadeRadar[ZonaMatch[rota.PosicaoID]];

                                // Infinite distances are skipped, and a NaN fails the <= test.
                                // Speed must be strictly above the trigger, so 80 in an 80 zone is
                                // no infraction.
                                if (rDistance <= Distance && rDistance != double.PositiveInfinity && rDistance != double.NegativeInfinity && pos.Velocidade > velocidadeDisparoZona)
                                {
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
                                            infraccao.TipoInfraccao = 1;
                                            infraccao.VeiculoID = VeiculoID;
                                            // ZonaID receives the starting route point's
                                            // PosicaoID, not the IZonaRadar ZonaID.
                                            infraccao.ZonaID = rota.PosicaoID;
                                            infraccao.Velocidade = pos.Velocidade;
                                            infraccao.RotaID = pos.PK_ID;
                                            infraccao.Penalizacao = this.calculatePenalizacao(velocidadeDisparoZona, pos.Velocidade);

                                            if (Double.IsNaN(rDistance) || Double.IsNegativeInfinity(rDistance) || Double.IsPositiveInfinity(rDistance))
                                                infraccao.Distancia = 0;
                                            else
                                                infraccao.Distancia = rDistance;

                                            lstInfraccoes.Add(infraccao);

                                            if (!RegistosVeiculos.ContainsKey(VeiculoID))
                                                RegistosVeiculos.Add(VeiculoID, new ArrayList());

                                            RegistosVeiculos[VeiculoID].Add(pos.Data);
                                        }
                                        catch (Exception)
                                        {
                                            throw;
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                }

                IBLInfraccao bl = new BLInfraccao();
                bl.BulkInsert(ProvaID, EtapaID, VeiculoID, 1, lstInfraccoes);
            }



        /// <summary>
        /// The penalty comes from the whole-number excess over the trigger speed: 1 to 15 gives 1,
        /// 16 to 30 gives 2, 31 or more gives 20, and no excess gives 0. For example, trigger 80
        /// and speed 101 give excess 21 and penalty 2. The cast drops any fraction of the trigger
        /// speed.
        /// </summary>
        private int calculatePenalizacao(double velocidadeDisparoZona, int velocidade)
        {

            // calculo penalizacao

            int penal = 0;

            int excessoVelocidade = velocidade - (int)velocidadeDisparoZona;

            if (excessoVelocidade > 0)
            {

                if (excessoVelocidade >= 1 && excessoVelocidade < 16)
                    penal = 1;
                else if (excessoVelocidade >= 16 && excessoVelocidade <= 30)
                    penal = 2;
                else if (excessoVelocidade >= 31)
                    penal = 20;

            }

            return penal;

        }


        /// <summary>
        /// Returns the lowest trigger speed over all zones; an empty dictionary leaves
        /// Int32.MaxValue.
        /// </summary>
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

        #endregion     
    }
}
