/*
 * Runs one vehicle's speeding or off-route check on a stage and prints the stage's stored
 * infractions of that type, or opens the global reports form over rows given as arguments. Main
 * picks the path from the first two arguments. Analyse turns each route position into its radar
 * zone, hands the zones to a Radar or Rota check and reads the results back. Report builds objects
 * of a named TiposDados type by reflection and runs the form until it is closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SRAnalysis.Reports;
using SRBL.Rotas;
using SRODL.Analysis;

namespace SRAnalysis.Example
{
    /// <summary>
    /// The caller's part: runs a check on one vehicle and lists the stage's infractions of its type,
    /// or shows a report with the rows given.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // Both modes need six arguments or more. For example, "analyse radar 3 1 42 25.5 10
            // 20" gives ProvaID 3, EtapaID 1, VeiculoID 42, a distance of 25.5 and positions 10
            // and 20. The distance uses the invariant culture, so its decimal mark is a dot on any
            // locale.
            if (args.Length >= 6 && args[0] == "analyse" && (args[1] == "radar" || args[1] == "rota"))
                Analyse(args[1] == "radar", int.Parse(args[2]), int.Parse(args[3]), int.Parse(args[4]), double.Parse(args[5], CultureInfo.InvariantCulture), args.Skip(6));
            else if (args.Length >= 6 && args[0] == "report")
                Report(args[1], args[2], args[3], args[4], args[5], args.Skip(6));
            else
            {
                Console.Error.WriteLine("usage: analyse radar|rota <ProvaID> <EtapaID> <VeiculoID> <Distance> <PosicaoID>...");
                Console.Error.WriteLine("       report <ReportFiles value> <TiposDados type name> <Prova> <Etapa> <Extra> <A|B|...>...");
                return 2;
            }
            return 0;
        }

        private static void Analyse(bool radar, int provaID, int etapaID, int veiculoID, double distance, IEnumerable<string> posicoes)
        {
            // A position that no zone covers adds null to the list, because the lookup gives null
            // then.
            ArrayList zonas = new ArrayList();
            foreach (string posicao in posicoes)
                zonas.Add(new BLZonaRadar().GetZonaRadarByPosicaoID(provaID, etapaID, int.Parse(posicao)));

            IRadar check = radar ? (IRadar)new Radar() : new Rota();
            check.CalculateInfractions(provaID, etapaID, distance, veiculoID, zonas);

            // Type 1 is read back after a radar check and 2 after a route check, to match the
            // check just run.
            foreach (InfraccaoGhost i in new InfraccaoGhost().GetInfraccaoByProvaIDAndTipoInfraccaoID(provaID, etapaID, radar ? 1 : 2))
                Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4} km/h\t{5:0.0} m\t{6}", i.VeiculoID, i.Data, i.ZonaRadarNome, i.TipoInfracaoDescricao, i.Velocidade, i.Distancia, i.Penalizacao);
        }

        private static void Report(string report, string typeName, string prova, string etapa, string extra, IEnumerable<string> rows)
        {
            Type type = typeof(FrmGlobalReports).Assembly.GetType("SRAnalysis.Reports.TiposDados." + typeName, true);
            List<object> data = rows.Select(row => Activator.CreateInstance(type, row.Split('|'))).ToList();
            Application.Run(new FrmGlobalReports(prova, etapa, extra,
                (ReportFactory.ReportFiles)Enum.Parse(typeof(ReportFactory.ReportFiles), report), data));
        }
    }
}
