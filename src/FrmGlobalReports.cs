/*
 * Shows one of the application's RDLC reports in a ReportViewer, picking the embedded report file,
 * the data source name and the parameters from a ReportFiles value. The two shorter constructors
 * pass String.Empty for the strings they lack and chain to the five-argument one. That constructor
 * calls the designer's InitializeComponent with the chosen names, sets parameters on the newly
 * created viewer, then binds the caller's list and renders. The order matters: reportViewer1 and
 * MainReportBindingSource exist only after InitializeComponent, and the parameters are set only
 * once the report definition is attached. The Load event renders the report once more when the
 * form is shown.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SRAnalysis.Reports.TiposDados;

namespace SRAnalysis.Reports
{
    public partial class FrmGlobalReports : Form
    {
        /// <summary>
        /// Report kind given to the main constructor, kept for the life of the form.
        /// </summary>
        ReportFactory.ReportFiles pReport;

        /// <summary>
        /// For reports that need no Prova, Etapa or Extra values: all three go in as String.Empty,
        /// so a report whose case still adds those parameters gets empty text. For example,
        /// Comandos opened through this overload gets Extra = "".
        /// </summary>
        public FrmGlobalReports(ReportFactory.ReportFiles report, IList<Object> data)
            :this(String.Empty, String.Empty, String.Empty, report, data)
        {
        }

        /// <summary>
        /// Fills only Extra; Prova and Etapa go in empty. Only the nine cases that add Extra use
        /// this string (Comandos, Alertas, ConfigComandos, Contactos, Etapas, Participantes2,
        /// ModemsProva, Funcionarios, Recibos), and the other cases ignore it.
        /// </summary>
        public FrmGlobalReports(String extraParameter, ReportFactory.ReportFiles report, IList<Object> data)
            : this(String.Empty, String.Empty, extraParameter, report, data)
        {
        }



        /// <summary>
        /// ProvaName and EtapaName reach only the four cases that add Prova and Etapa
        /// (Inactividade, ParagensGestor, ParagensPrntScreen, Participantes), and extraParameter
        /// reaches only the cases that add Extra. data becomes the rows of the report, so its items
        /// must carry the public properties the chosen report reads.
        /// </summary>
        public FrmGlobalReports(String ProvaName, String EtapaName, String extraParameter, ReportFactory.ReportFiles report, IList<Object> data)
        {

            // Stored before the switch, so the field holds the kind even though the rest of setup
            // depends on the case taken.
            pReport = report;

            // Each case replaces this list with one of its own, so this empty list is only the
            // value held before the switch.
            List<ReportParameter> reportParameters = new List<ReportParameter>();

            // InitializeComponent runs only inside a case, so every ReportFiles member needs a
            // case here. The viewer and binding source that it creates are used again after the
            // switch.
            switch (report)
            {
                case ReportFactory.ReportFiles.Inactividade:

                    // The first argument becomes the ReportDataSource name and must equal the
                    // dataset name inside the .rdlc; it mirrors TiposDados.ReportInactividade with
                    // dots replaced by underscores. The second argument is the manifest resource
                    // name of the embedded report file: the namespace path followed by the file
                    // name.
                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportInactividade", "SRAnalysis.Reports.TiposRelatorios.ReportInactividade.rdlc");

                    // Prova and Etapa come from the names the caller supplies, while Title is
                    // fixed for each report.
                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Prova", ProvaName));
                    reportParameters.Add(new ReportParameter("Etapa", EtapaName));
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Inactividade"));

                    // Has to follow InitializeComponent, which creates reportViewer1 and attaches
                    // the report definition that these parameters belong to.
                    this.reportViewer1.LocalReport.SetParameters(reportParameters);
                    break;
                // Has the same title and the same three parameters as ParagensPrntScreen; the two
                // differ only in report file and data source name.
                case ReportFactory.ReportFiles.ParagensGestor:

                    // The data source name mirrors TiposDados.ReportParagensGestor, the
                    // fifteen-field row type A to O.
                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportParagensGestor", "SRAnalysis.Reports.TiposRelatorios.ReportParagensGestor.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Prova", ProvaName));
                    reportParameters.Add(new ReportParameter("Etapa", EtapaName));
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Paragens"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Like ParagensGestor but bound under the name of the six-field
                // ReportParagensPrntScreen row type.
                case ReportFactory.ReportFiles.ParagensPrntScreen:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportParagensPrntScreen", "SRAnalysis.Reports.TiposRelatorios.ReportParagensPrntScreen.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Prova", ProvaName));
                    reportParameters.Add(new ReportParameter("Etapa", EtapaName));
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Paragens"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Passes Prova and Etapa; Participantes2 further down has the same title but takes
                // Extra instead.
                case ReportFactory.ReportFiles.Participantes:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportParticipantes", "SRAnalysis.Reports.TiposRelatorios.ReportParticipantes.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Prova", ProvaName));
                    reportParameters.Add(new ReportParameter("Etapa", EtapaName));
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Participantes"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // From this case on, only Title is set, plus Extra in some cases; Prova and Etapa
                // are not passed even when the caller supplies them. The enum name is plural, but
                // the report file and data source use the singular ReportCartaoSim.
                case ReportFactory.ReportFiles.CartoesSim:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportCartaoSim", "SRAnalysis.Reports.TiposRelatorios.ReportCartaoSim.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Cartões SIM"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Enum name EstadosCartoesSim maps to the singular ReportEstadoCartaoSim for both
                // the file and the data source.
                case ReportFactory.ReportFiles.EstadosCartoesSim:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportEstadoCartaoSim", "SRAnalysis.Reports.TiposRelatorios.ReportEstadoCartaoSim.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Estados de Cartão SIM"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only, so any of the three constructors gives the same result for this
                // report.
                case ReportFactory.ReportFiles.Protocolos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportProtocolos", "SRAnalysis.Reports.TiposRelatorios.ReportProtocolos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Protocolos"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // First case to add Extra, taken from extraParameter; it is empty when the form is
                // built with the report-and-data constructor.
                case ReportFactory.ReportFiles.Comandos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportComandos", "SRAnalysis.Reports.TiposRelatorios.ReportComandos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Comandos"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Same Title-plus-Extra pattern as Comandos; the data source mirrors the
                // thirteen-field ReportAlertas row type.
                case ReportFactory.ReportFiles.Alertas:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportAlertas", "SRAnalysis.Reports.TiposRelatorios.ReportAlertas.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Alertas"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportMarcas row type.
                case ReportFactory.ReportFiles.Marcas:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportMarcas", "SRAnalysis.Reports.TiposRelatorios.ReportMarcas.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Marcas"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportUnidades row type.
                case ReportFactory.ReportFiles.Unidades:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportUnidades", "SRAnalysis.Reports.TiposRelatorios.ReportUnidades.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Unidades"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportConfiguracoes row type.
                case ReportFactory.ReportFiles.Configuracoes:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportConfiguracoes", "SRAnalysis.Reports.TiposRelatorios.ReportConfiguracoes.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Configurações"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Follows the Extra pattern of Comandos with its own report file, title and
                // two-field row type.
                case ReportFactory.ReportFiles.ConfigComandos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportConfigComandos", "SRAnalysis.Reports.TiposRelatorios.ReportConfigComandos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Comandos da Configuração"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // The enum member, the report file and the data source all spell SIM in capitals,
                // unlike CartoesSim.
                case ReportFactory.ReportFiles.GrupoCartoesSIM:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportGrupoCartoesSIM", "SRAnalysis.Reports.TiposRelatorios.ReportGrupoCartoesSIM.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Grupos de Cartões"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportDataloggers row type.
                case ReportFactory.ReportFiles.Dataloggers:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportDataloggers", "SRAnalysis.Reports.TiposRelatorios.ReportDataloggers.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Dataloggers"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the seven-field ReportRecursosHumanos row
                // type, A to G.
                case ReportFactory.ReportFiles.RecursosHumanos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportRecursosHumanos", "SRAnalysis.Reports.TiposRelatorios.ReportRecursosHumanos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Recursos Humanos"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title plus Extra; bound under the name of the two-field ReportContactos row
                // type.
                case ReportFactory.ReportFiles.Contactos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportContactos", "SRAnalysis.Reports.TiposRelatorios.ReportContactos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Contactos"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the widest row type, ReportPilotos, with
                // twenty-nine fields A to AC.
                case ReportFactory.ReportFiles.Pilotos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportPilotos", "SRAnalysis.Reports.TiposRelatorios.ReportPilotos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Pilotos"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportEquipas row type.
                case ReportFactory.ReportFiles.Equipas:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportEquipas", "SRAnalysis.Reports.TiposRelatorios.ReportEquipas.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Equipas"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportVeiculos row type.
                case ReportFactory.ReportFiles.Veiculos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportVeiculos", "SRAnalysis.Reports.TiposRelatorios.ReportVeiculos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Veículos"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportCategorias row type.
                case ReportFactory.ReportFiles.Categorias:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportCategorias", "SRAnalysis.Reports.TiposRelatorios.ReportCategorias.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Categorias"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportCheques row type.
                case ReportFactory.ReportFiles.Cheques:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportCheques", "SRAnalysis.Reports.TiposRelatorios.ReportCheques.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Cheques"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportBancos row type.
                case ReportFactory.ReportFiles.Bancos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportBancos", "SRAnalysis.Reports.TiposRelatorios.ReportBancos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Bancos"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title only; bound under the name of the one-field ReportProvas row type.
                case ReportFactory.ReportFiles.Provas:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportProvas", "SRAnalysis.Reports.TiposRelatorios.ReportProvas.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Provas"));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title plus Extra; bound under the name of the two-field ReportEtapas row type.
                case ReportFactory.ReportFiles.Etapas:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportEtapas", "SRAnalysis.Reports.TiposRelatorios.ReportEtapas.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Etapas"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Same title as Participantes, but it takes Extra instead of Prova and Etapa and
                // binds under the six-field ReportParticipantes2 name.
                case ReportFactory.ReportFiles.Participantes2:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportParticipantes2", "SRAnalysis.Reports.TiposRelatorios.ReportParticipantes2.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Participantes"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title plus Extra; bound under the name of the two-field ReportModemsProva row
                // type.
                case ReportFactory.ReportFiles.ModemsProva:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportModemsProva", "SRAnalysis.Reports.TiposRelatorios.ReportModemsProva.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Modems"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Title plus Extra; bound under the name of the two-field ReportFuncionarios row
                // type.
                case ReportFactory.ReportFiles.Funcionarios:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportFuncionarios", "SRAnalysis.Reports.TiposRelatorios.ReportFuncionarios.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Funcionários"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
                // Last member of ReportFiles; Title plus Extra, bound under the name of the
                // one-field ReportRecibos row type.
                case ReportFactory.ReportFiles.Recibos:

                    InitializeComponent("SRAnalysis_Reports_TiposDados_ReportRecibos", "SRAnalysis.Reports.TiposRelatorios.ReportRecibos.rdlc");

                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("Title", "Relatório de Recibos"));
                    reportParameters.Add(new ReportParameter("Extra", extraParameter));

                    this.reportViewer1.LocalReport.SetParameters(reportParameters);

                    break;
            }

            // Swaps the InfraccaoGhost type that the designer set on the binding source for the
            // caller's list. Because reportDataSource1 wraps this binding source, the report reads
            // these items. Doing it after the switch gives every case this step.
            this.MainReportBindingSource.DataSource = data;
            // First render, using the parameters and rows just set.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Refreshes a second time when the form loads.
        /// </summary>
        private void FrmGlobalReports_Load(object sender, EventArgs e)
        {
              // Uses the parameters and binding left by the constructor unchanged, so it renders
              // the same content once the form is on screen.
              this.reportViewer1.RefreshReport();
        }


    }
}
