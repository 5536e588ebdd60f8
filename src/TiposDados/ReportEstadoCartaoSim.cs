namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// Row type for the SIM card state report, with columns A and B.
    /// Immutable two-value report row; both values are set once in the constructor and only exposed
    /// through read-only properties.
    /// </summary>
    public class ReportEstadoCartaoSim
    {
        private string a;
        private string b;

        public ReportEstadoCartaoSim(string _a, string _b)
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
