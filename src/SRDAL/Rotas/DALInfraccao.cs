/*
 * Reads, stores and removes rows of the infraccao table through Database, and maps each row read
 * to an Infraccao. Stage, vehicle and type come from the method arguments. The rest of each stored
 * row comes from the IInfraccao items. The insert never writes infraccaoid, so that value is left
 * to the table.
 */
using System.Collections;
using System.Collections.Generic;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRDAL.Rotas
{
    public class DALInfraccao
    {
        /// <summary>
        /// Removes that vehicle's infractions of that type on that stage.
        /// </summary>
        public void deleteByProvaAndEtapaAndVeiculoAndTipoInfraccao(int ProvaID, int EtapaID, int VeiculoID, int TipoInfraccaoID)
        {
            // Execute gets a single set of values, so it runs the DELETE once inside its own
            // transaction.
            Database.Execute("DELETE FROM infraccao WHERE provaid = @p0 AND etapaid = @p1 AND veiculoid = @p2 AND tipoinfraccao = @p3",
                new[] { new object[] { ProvaID, EtapaID, VeiculoID, TipoInfraccaoID } });
        }

        public ArrayList GetInfraccaoByProvaIDAndTipoInfraccaoID(int ProvaID, int EtapaID, int TipoInfraccaoID)
        {
            // Each column is cast straight to int or double, so a NULL in any of them throws
            // InvalidCastException instead of giving a default.
            return Database.Query("SELECT * FROM infraccao WHERE provaid = @p0 AND etapaid = @p1 AND tipoinfraccao = @p2 ORDER BY infraccaoid",
                r => new Infraccao((int)r["provaid"], (int)r["etapaid"], (int)r["infraccaoid"], (int)r["veiculoid"], (int)r["tipoinfraccao"],
                    (int)r["zonaid"], (int)r["velocidade"], (int)r["rotaid"], (double)r["distancia"], (int)r["penalizacao"]),
                ProvaID, EtapaID, TipoInfraccaoID);
        }

        public void Insert(int ProvaID, int EtapaID, int VeiculoID, int TipoInfraccaoID, ArrayList infraccoes)
        {
            List<object[]> rows = new List<object[]>();
            // The items' own ProvaID, EtapaID, VeiculoID, TipoInfraccao and InfraccaoID are
            // ignored, and the method arguments stand in their place.
            foreach (IInfraccao i in infraccoes)
                rows.Add(new object[] { ProvaID, EtapaID, VeiculoID, TipoInfraccaoID, i.ZonaID, i.Velocidade, i.RotaID, i.Distancia, i.Penalizacao });

            // All rows go in one transaction, so a failing insert leaves none of them stored. An
            // empty list only opens and commits an empty transaction.
            Database.Execute("INSERT INTO infraccao (provaid, etapaid, veiculoid, tipoinfraccao, zonaid, velocidade, rotaid, distancia, penalizacao)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", rows);
        }
    }
}
