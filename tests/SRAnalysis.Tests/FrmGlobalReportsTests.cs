/*
 * These tests open FrmGlobalReports for every ReportFiles value, each with rows of that report's
 * row type built by reflection. They then look inside the reportViewer1 control for child controls
 * named Rows, Error, Title and the parameter names, and compare what these show with the input.
 * One test checks which parameters each report displays. Another adds a row after construction to
 * show that showing the form reads the row list again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;
using Xunit;

namespace SRAnalysis.Tests
{
    public class FrmGlobalReportsTests
    {
        private static List<object> Rows(Type type, int count)
        {
            // The constructor with the most parameters is chosen, and each argument is the
            // parameter name plus the row number, for example "nome1" and then "nome2". Invoke
            // throws if a parameter cannot take a string.
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return Enumerable.Range(1, count)
                .Select(n => constructor.Invoke(constructor.GetParameters().Select(p => (object)(p.Name + n)).ToArray())).ToList();
        }

        private static Control Viewer(Form form, string name)
        {
            // Find searches all nested children, and Single throws unless exactly one control has
            // the name, so each name must be unique within the viewer.
            return form.Controls["reportViewer1"].Controls.Find(name, true).Single();
        }

        [Theory]
        [InlineData(ReportFactory.ReportFiles.Inactividade, typeof(ReportInactividade))]
        [InlineData(ReportFactory.ReportFiles.ParagensPrntScreen, typeof(ReportParagensPrntScreen))]
        [InlineData(ReportFactory.ReportFiles.ParagensGestor, typeof(ReportParagensGestor))]
        [InlineData(ReportFactory.ReportFiles.Participantes, typeof(ReportParticipantes))]
        [InlineData(ReportFactory.ReportFiles.CartoesSim, typeof(ReportCartaoSim))]
        [InlineData(ReportFactory.ReportFiles.EstadosCartoesSim, typeof(ReportEstadoCartaoSim))]
        [InlineData(ReportFactory.ReportFiles.Protocolos, typeof(ReportProtocolos))]
        [InlineData(ReportFactory.ReportFiles.Comandos, typeof(ReportComandos))]
        [InlineData(ReportFactory.ReportFiles.Alertas, typeof(ReportAlertas))]
        [InlineData(ReportFactory.ReportFiles.Marcas, typeof(ReportMarcas))]
        [InlineData(ReportFactory.ReportFiles.Unidades, typeof(ReportUnidades))]
        [InlineData(ReportFactory.ReportFiles.Configuracoes, typeof(ReportConfiguracoes))]
        [InlineData(ReportFactory.ReportFiles.ConfigComandos, typeof(ReportConfigComandos))]
        [InlineData(ReportFactory.ReportFiles.GrupoCartoesSIM, typeof(ReportGrupoCartoesSIM))]
        [InlineData(ReportFactory.ReportFiles.Dataloggers, typeof(ReportDataloggers))]
        [InlineData(ReportFactory.ReportFiles.RecursosHumanos, typeof(ReportRecursosHumanos))]
        [InlineData(ReportFactory.ReportFiles.Contactos, typeof(ReportContactos))]
        [InlineData(ReportFactory.ReportFiles.Pilotos, typeof(ReportPilotos))]
        [InlineData(ReportFactory.ReportFiles.Equipas, typeof(ReportEquipas))]
        [InlineData(ReportFactory.ReportFiles.Veiculos, typeof(ReportVeiculos))]
        [InlineData(ReportFactory.ReportFiles.Categorias, typeof(ReportCategorias))]
        [InlineData(ReportFactory.ReportFiles.Cheques, typeof(ReportCheques))]
        [InlineData(ReportFactory.ReportFiles.Bancos, typeof(ReportBancos))]
        [InlineData(ReportFactory.ReportFiles.Provas, typeof(ReportProvas))]
        [InlineData(ReportFactory.ReportFiles.Etapas, typeof(ReportEtapas))]
        [InlineData(ReportFactory.ReportFiles.Participantes2, typeof(ReportParticipantes2))]
        [InlineData(ReportFactory.ReportFiles.ModemsProva, typeof(ReportModemsProva))]
        [InlineData(ReportFactory.ReportFiles.Funcionarios, typeof(ReportFuncionarios))]
        [InlineData(ReportFactory.ReportFiles.Recibos, typeof(ReportRecibos))]
        public void EveryReportShowsItsRows(ReportFactory.ReportFiles report, Type rowType)
        {
            List<object> rows = Rows(rowType, 2);
            // Each report opens through one of the three constructors in turn.
            int constructor = (int)report % 3;
            using (Form form = constructor == 0 ? new FrmGlobalReports(report, rows)
                : constructor == 1 ? new FrmGlobalReports("extra", report, rows)
                : new FrmGlobalReports("prova", "etapa", "extra", report, rows))
            {
                DataGridView grid = (DataGridView)Viewer(form, "Rows");
                // An empty Error text shows that the report loaded without a failure message.
                Assert.Equal("", Viewer(form, "Error").Text);
                Assert.StartsWith("Relatório de ", Viewer(form, "Title").Text);
                // The grid must have one column for each public property of the row type.
                Assert.Equal(rowType.GetProperties().Length, grid.Columns.Count);
                Assert.Equal(2, grid.Rows.Count);
                for (int i = 0; i < 2; i++)
                    foreach (DataGridViewColumn column in grid.Columns)
                        Assert.Equal(rowType.GetProperty(column.Name).GetValue(rows[i], null), grid.Rows[i].Cells[column.Index].Value);
            }
        }

        [Theory]
        [InlineData(ReportFactory.ReportFiles.Comandos, "Relatório de Comandos")]
        [InlineData(ReportFactory.ReportFiles.Alertas, "Relatório de Alertas")]
        [InlineData(ReportFactory.ReportFiles.Participantes, "Relatório de Participantes")]
        public void ReportShowsItsTitleAndParameters(ReportFactory.ReportFiles report, string title)
        {
            // An empty row list is enough, because only the title and parameter boxes are checked.
            using (Form form = new FrmGlobalReports("Prova 1", "Etapa 2", "extra", report, new List<object>()))
            {
                Assert.Equal(title, Viewer(form, "Title").Text);
                // Parameters that the report does not declare have no text box.
                string[] parameters = { "Prova", "Etapa", "Extra" };
                string[] values = { "Prova 1", "Etapa 2", "extra" };
                // FirstOrDefault yields null for a parameter with no text box, and that null is
                // what the expected arrays hold.
                string[] shown = parameters.Select(p => form.Controls["reportViewer1"].Controls.Find(p, true).Select(c => c.Text).FirstOrDefault()).ToArray();
                // Participantes shows Prova and Etapa but not Extra, while the other two reports
                // show only Extra.
                Assert.Equal(report == ReportFactory.ReportFiles.Participantes ? new[] { "Prova 1", "Etapa 2", null } : new[] { null, null, "extra" }, shown);
            }
        }

        [Fact]
        public void LoadingTheFormRefreshesTheReport()
        {
            List<object> rows = Rows(typeof(ReportBancos), 1);
            using (Form form = new FrmGlobalReports(ReportFactory.ReportFiles.Bancos, rows))
            {
                // This row is added after the form is built but before Show, so the count of 2
                // holds only if loading reads the list again.
                rows.Add(new ReportBancos("second"));
                form.Show();
                Assert.Equal(2, ((DataGridView)Viewer(form, "Rows")).Rows.Count);
            }
        }
    }
}
