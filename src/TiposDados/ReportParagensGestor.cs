/*
 * Row of fifteen strings. The constructor stores its arguments in order in fields a to o, and
 * read-only properties A to O return them unchanged. FrmGlobalReports binds the ParagensGestor
 * report under a data source name that mirrors this class's full name.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportParagensGestor
    {

        private string a;
        private string b;
        private string c;
        private string d;
        private string e;
        private string f;
        private string g;
        private string h;
        private string i;
        private string j;
        private string k;
        private string l;
        private string m;
        private string n;
        private string o;

        /// <summary>
        /// Arguments are positional, so the nth argument ends up in the nth property; for example,
        /// the fifteenth lands in O. The assignments need no this prefix because the parameter
        /// names start with an underscore and so never hide the fields.
        /// </summary>
        public ReportParagensGestor(string _a,string _b,string _c,string _d,string _e,string _f,string _g,string _h,string _i,string _j,string _k,string _l,string _m,string _n,string _o)
        {
            a = _a;
            b = _b;
            c = _c;
            d = _d;
            e = _e;
            f = _f;
            g = _g;
            h = _h;
            i = _i;
            j = _j;
            k = _k;
            l = _l;
            m = _m;
            n = _n;
            o = _o;
        }

        /// <summary>
        /// None of the properties has a setter, so a row stays as built.
        /// </summary>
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

        public string G
        {
            get { return g; }
        }

        public string H
        {
            get { return h; }
        }

        public string I
        {
            get { return i; }
        }

        public string J
        {
            get { return j; }
        }

        public string K
        {
            get { return k; }
        }

        public string L
        {
            get { return l; }
        }

        public string M
        {
            get { return m; }
        }

        public string N
        {
            get { return n; }
        }

        public string O
        {
            get { return o; }
        }
    }
}
