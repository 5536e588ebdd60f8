/*
 * Row type with one string, stored by the constructor and exposed read-only as A.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportDataloggers
    {
        private string a;

        public ReportDataloggers(string _a)
        {
            this.a = _a;
        }

        public string A
        {
            get { return this.a; }
        }
    }
}
