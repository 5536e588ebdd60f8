/*
 * This test stores two type 1 infractions and one type 2 infraction through BulkInsert, then lists
 * them through InfraccaoGhost by type. It checks the listing's description, its time taken from
 * the linked GPS record, and its zone worked out from the stored route position.
 */
using System.Collections;
using System.Collections.Generic;
using SRAnalysis.Reports;
using SRBL.Rotas;
using SRODL.ClassDefinition.Rotas;
using Xunit;

namespace SRAnalysis.Tests
{
    public class InfraccaoGhostTests
    {
        [Fact]
        public void ListingGivesOnlyThatTypeWithDescriptionTimeAndZone()
        {
            Stage stage = new Stage(9001);
            int first = stage.Gps(41.0, -8.0, 80);
            int second = stage.Gps(41.0, -7.99, 90);
            // Zone A covers positions 1 to 3 and zone B covers 4 to 6. So stored positions 2 and 3
            // fall in A, and position 5 falls in B.
            int zonaA = stage.Zone("Zona A", 1, 3, 50);
            int zonaB = stage.Zone("Zona B", 4, 6, 60);
            // ZonaID holds the route position where each infraction was found.
            new BLInfraccao().BulkInsert(stage.ProvaID, Stage.EtapaID, 7, 1, new ArrayList {
                new Infraccao(0, 0, 0, 0, 0, 2, 80, first, 3.5, 2), new Infraccao(0, 0, 0, 0, 0, 5, 90, second, 4.5, 20) });
            new BLInfraccao().BulkInsert(stage.ProvaID, Stage.EtapaID, 7, 2, new ArrayList { new Infraccao(0, 0, 0, 0, 0, 3, 90, second, 300, 999) });

            List<InfraccaoGhost> speeding = new InfraccaoGhost().GetInfraccaoByProvaIDAndTipoInfraccaoID(stage.ProvaID, Stage.EtapaID, 1);

            Assert.Equal(2, speeding.Count);
            Assert.All(speeding, row => Assert.Equal("Excesso de velocidade", row.TipoInfracaoDescricao));
            // Data is the linked GPS record's time as a string; Stage spaces its records one
            // second apart from Start.
            Assert.Equal(new[] { Stage.Start.ToString(), Stage.Start.AddSeconds(1).ToString() }, speeding.ConvertAll(row => row.Data));
            // In the listing, ZonaID is the zonaradar id of the zone that holds the position, not
            // the position stored by BulkInsert.
            Assert.Equal(new[] { zonaA, zonaB }, speeding.ConvertAll(row => row.ZonaID));
            Assert.Equal(new[] { "Zona A", "Zona B" }, speeding.ConvertAll(row => row.ZonaRadarNome));
            Assert.Equal(new[] { 2, 20 }, speeding.ConvertAll(row => row.Penalizacao));

            // Assert.Single checks that the type 2 row is kept apart from the two type 1 rows.
            InfraccaoGhost offRoute = Assert.Single(new InfraccaoGhost().GetInfraccaoByProvaIDAndTipoInfraccaoID(stage.ProvaID, Stage.EtapaID, 2));
            Assert.Equal("Fora de rota", offRoute.TipoInfracaoDescricao);
            Assert.Equal("Zona A", offRoute.ZonaRadarNome);
        }
    }
}
