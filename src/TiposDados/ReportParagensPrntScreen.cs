/*
 * Row of six strings. The constructor stores its arguments in order in a to f, and read-only
 * properties A to F return them. It is bound under the ParagensPrntScreen data source name.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportParagensPrntScreen
    {
        private string a;
        private string b;
        private string c;
        private string d;
        private string e;
        private string f;

        /// <summary>
        /// The sixth argument lands in F; values are stored unchecked.
        /// </summary>
        public ReportParagensPrntScreen(string _a, string _b, string _c, string _d, string _e, string _f)
        {
            a = _a;
            b = _b;
            c = _c;
            d = _d;
            e = _e;
            f = _f;
        }

        public string A
        {
            get { return a; }
        }

        public string B
        {
            get { return b; }
        }

        public string C
        {
            get { return c; }
        }

        public string D
        {
            get { return d; }
        }

        public string E
        {
            get { return e; }
        }

        public string F
        {
            get { return f; }
        }
    }
}
