/*
 * These tests write a small stage into the database through Stage, run Radar or Rota
 * CalculateInfractions over it, and read back the infractions stored for the stage. Type 1 rows
 * are speeding and type 2 rows are off-route or checkpoint penalties. Each test checks the
 * penalty, speed, GPS record, distance or zone of those rows. Every check depends on the rows
 * Stage writes first, so each test uses its own ProvaID and starts from an empty stage.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SRAnalysis.Reports;
using SRBL.Rotas;
using SRODL.Analysis;
using SRODL.Interfaces.Rotas;
using Xunit;

namespace SRAnalysis.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// A straight route at latitude 41 from longitude -8 to -7.99, route positions 1 to 6, under
        /// one zone over all of it.
        /// </summary>
        private static ArrayList StraightRoute(Stage stage, int velocidade)
        {
            // The six positions are 0.002 degree of longitude apart, about 168 m each at latitude
            // 41.
            stage.Route(-8.0, -7.998, -7.996, -7.994, -7.992, -7.99);
            stage.Zone("Recta", 1, 6, velocidade);
            // Position 3 lies inside the single zone from 1 to 6, so this fetches that zone.
            return new ArrayList { new BLZonaRadar().GetZonaRadarByPosicaoID(stage.ProvaID, Stage.EtapaID, 3) };
        }

        private static IInfraccao[] Stored(Stage stage, int tipo)
        {
            // The cast gives the tests typed access to Penalizacao, Velocidade, RotaID and
            // Distancia.
            return new BLInfraccao().GetInfraccaoByProvaIDAndTipoInfraccaoID(stage.ProvaID, Stage.EtapaID, tipo).Cast<IInfraccao>().ToArray();
        }

        [Fact]
        public void RadarStoresOneInfractionPerPointAboveTheZoneSpeedNearTheRoute()
        {
            Stage stage = new Stage(9002);
            ArrayList zonas = StraightRoute(stage, 50);
            // 11 m beside the route, then one 1.1 km away from it.
            stage.Gps(41.0001, -7.999, 45);
            // The 45 km/h point before this one is under the zone's 50, so this point should be
            // the first one stored.
            int at60 = stage.Gps(41.0001, -7.997, 60);
            stage.Gps(41.0001, -7.995, 70);
            stage.Gps(41.0001, -7.993, 85);
            // 0.0099 degree of latitude puts this point about 1.1 km from the route, so its 90 is
            // not judged.
            stage.Gps(41.01, -7.995, 90);
            IRadar radar = new Radar();

            radar.CalculateInfractions(stage.ProvaID, Stage.EtapaID, 20, 7, zonas);
            // A second run over the same data must still leave exactly three rows, as the asserts
            // below expect.
            radar.CalculateInfractions(stage.ProvaID, Stage.EtapaID, 20, 7, zonas);

            IInfraccao[] stored = Stored(stage, 1);
            // 60, 70 and 85 are 10, 20 and 35 over the limit of 50, and give penalties 1, 2 and
            // 20.
            Assert.Equal(new[] { 1, 2, 20 }, stored.Select(i => i.Penalizacao));
            Assert.Equal(new[] { 60, 70, 85 }, stored.Select(i => i.Velocidade));
            Assert.Equal(at60, stored[0].RotaID);
            // 0.0001 degree of latitude is about 11.1 m.
            Assert.All(stored, i => Assert.InRange(i.Distancia, 10, 12));
        }

        [Fact]
        public void RadarGivesAPositionThatTwoZonesShareToTheOneStartingThere()
        {
            Stage stage = new Stage(9004);
            stage.Route(-8.0, -7.998, -7.996, -7.994, -7.992, -7.99);
            stage.Zone("Recta", 1, 3, 50);
            stage.Zone("Curva", 3, 6, 80);
            // Looking up positions 1 and 6 gives one zone each, Recta and then Curva.
            ArrayList zonas = new ArrayList { new BLZonaRadar().GetZonaRadarByPosicaoID(stage.ProvaID, Stage.EtapaID, 1),
                new BLZonaRadar().GetZonaRadarByPosicaoID(stage.ProvaID, Stage.EtapaID, 6) };
            // This point is beside segment 1 to 2, which only Recta covers, and it is 20 over
            // Recta's 50.
            stage.Gps(41.0001, -7.999, 70);
            // Beside the segment from position 3 to 4: above Recta's speed, below Curva's.
            stage.Gps(41.0001, -7.9955, 70);
            // This point is also beside segment 3 to 4, but it is 5 over Curva's 80. That gives
            // penalty 1 under Curva, while the first point gives penalty 2 under Recta.
            stage.Gps(41.0001, -7.9945, 85);

            new Radar().CalculateInfractions(stage.ProvaID, Stage.EtapaID, 20, 7, zonas);

            List<InfraccaoGhost> rows = new InfraccaoGhost().GetInfraccaoByProvaIDAndTipoInfraccaoID(stage.ProvaID, Stage.EtapaID, 1);
            Assert.Equal(new[] { 2, 1 }, rows.Select(i => i.Penalizacao));
            Assert.Equal(new[] { "Recta", "Curva" }, rows.Select(i => i.ZonaRadarNome));
        }

        [Fact]
        public void RotaJudgesNoPointWhenTheZonesHoldNoSegment()
        {
            Stage stage = new Stage(9005);
            stage.Route(-8.0, -7.998);
            // A zone from position 1 to position 1 covers no segment between two positions.
            stage.Zone("Ponto", 1, 1, 50);
            stage.Gps(41.0, -7.999, 50);

            new Rota().CalculateInfractions(stage.ProvaID, Stage.EtapaID, 50, 7, new ArrayList { new BLZonaRadar().GetZonaRadarByPosicaoID(stage.ProvaID, Stage.EtapaID, 1) });

            Assert.Empty(Stored(stage, 2));
        }

        [Fact]
        public void RotaStoresOffRoutePointsAndMissedCheckpoints()
        {
            Stage stage = new Stage(9003);
            ArrayList zonas = StraightRoute(stage, 50);
            // This point lies on the route and is reached by the first C marker, so it gives no
            // row.
            stage.Gps(41.0, -7.999, 50);
            // 222 m off the route: one inside an exclusion marker, one not.
            stage.Gps(41.002, -7.995, 50);
            // 0.002 degree of latitude is about 222 m, and no exclusion marker covers this point.
            int off = stage.Gps(41.002, -7.993, 50);
            int last = stage.Gps(41.0, -7.991, 50);
            stage.Marker("E", 41.002, -7.995, 30);
            // This checkpoint sits on the first GPS point, so it counts as reached.
            stage.Marker("C", 41.0, -7.999, 20);
            // 0.006 degree of longitude (504 m) east of the last point, which no point reaches.
            stage.Marker("C", 41.0, -7.985, 20);

            ((IRadar)new Rota()).CalculateInfractions(stage.ProvaID, Stage.EtapaID, 50, 7, zonas);

            IInfraccao[] stored = Stored(stage, 2);
            // Per the test name, 999 is the off-route penalty and 888 is the missed-checkpoint
            // penalty; the missed checkpoint is recorded against the last GPS point.
            Assert.Equal(new[] { 999, 888 }, stored.Select(i => i.Penalizacao));
            Assert.Equal(new[] { off, last }, stored.Select(i => i.RotaID));
            Assert.InRange(stored[0].Distancia, 215, 230);
            // 0.006 degree of longitude at latitude 41 is about 84 km per degree times 0.006,
            // which is 504 m.
            Assert.InRange(stored[1].Distancia, 495, 512);
        }
    }
}
