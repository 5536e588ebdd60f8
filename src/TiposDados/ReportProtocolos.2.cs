namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// Row type for the protocol report; its single column is A.
    /// </summary>
    public class ReportProtocolos
    {
        private string a;

        public ReportProtocolos(string _a)
        {
            this.a = _a;
        }

        public string A
        {
            get { return this.a; }
        }
    }
}
