/*
 * Row of seven strings. The constructor stores its arguments in order in a to g, and read-only
 * properties A to G return them unchanged. FrmGlobalReports binds the RecursosHumanos report under
 * a data source name that mirrors this class's name.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportRecursosHumanos
    {
        private string a;
        private string b;
        private string c;
        private string d;
        private string e;
        private string f;
        private string g;

        /// <summary>
        /// The seventh argument lands in G; values are stored unchecked, so nulls stay null.
        /// </summary>
        public ReportRecursosHumanos(string _a, string _b, string _c, string _d, string _e, string _f, string _g)
        {
            this.a = _a;
            this.b = _b;
            this.c = _c;
            this.d = _d;
            this.e = _e;
            this.f = _f;
            this.g = _g;
        }

        public string A
        {
            get { return this.a; }
        }

        public string B
        {
            get { return this.b; }
        }

        public string C
        {
            get { return this.c; }
        }

        public string D
        {
            get { return this.d; }
        }

        public string E
        {
            get { return this.e; }
        }

        public string F
        {
            get { return this.f; }
        }

        public string G
        {
            get { return this.g; }
        }
    }
}
