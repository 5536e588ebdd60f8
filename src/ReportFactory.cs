/*
 * Holds ReportFiles, the report kinds that FrmGlobalReports switches on to choose a report file, a
 * data source name and parameters.
 */
namespace SRAnalysis.Reports
{
    public class ReportFactory
    {
        /// <summary>
        /// Values are numbered from 0 in declaration order, so Inactividade is 0,
        /// ParagensPrntScreen is 1 and Recibos is 28; inserting a member renumbers every member
        /// after it.
        /// </summary>
        public enum ReportFiles
        {
            Inactividade,
            ParagensPrntScreen,
            ParagensGestor,
            Participantes,
            CartoesSim,
            EstadosCartoesSim,
            Protocolos,
            Comandos,
            Alertas,
            Marcas,
            Unidades,
            Configuracoes,
            ConfigComandos,
            GrupoCartoesSIM,
            Dataloggers,
            RecursosHumanos,
            Contactos,
            Pilotos,
            Equipas,
            Veiculos,
            Categorias,
            Cheques,
            Bancos,
            Provas,
            Etapas,
            Participantes2,
            ModemsProva,
            Funcionarios,
            Recibos
        }
    }
}
