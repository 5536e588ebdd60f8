/*
 * Row type with one string, stored by the constructor and exposed read-only as A.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportCheques
    {
        private string a;

        public ReportCheques(string _a)
        {
            this.a = _a;
        }

        public string A
        {
            get { return this.a; }
        }
    }
}
