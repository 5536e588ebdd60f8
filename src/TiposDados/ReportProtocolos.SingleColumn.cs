/*
 * Adds a one-argument constructor to the partial class ReportProtocolos, storing its argument in
 * a.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public partial class ReportProtocolos
    {
        public ReportProtocolos(string _a)
        {
            this.a = _a;
        }
    }
}
