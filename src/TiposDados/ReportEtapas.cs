/*
 * Row type with two strings, taken by the constructor in order and exposed read-only as A and B.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportEtapas
    {
        private string a;
        private string b;

        public ReportEtapas(string _a, string _b)
        {
            this.a = _a;
            this.b = _b;
        }

        public string A
        {
            get { return this.a; }
        }

        public string B
        {
            get { return this.b; }
        }
    }
}
