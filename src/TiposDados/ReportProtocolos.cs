/*
 * Holds two strings, given once to the constructor and exposed through the read-only properties A
 * and B.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public partial class ReportProtocolos
    {
        private string a;
        private string b;

        public ReportProtocolos(string _a, string _b)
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
