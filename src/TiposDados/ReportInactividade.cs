/*
 * Row of thirteen strings. The constructor stores its arguments in order in fields a to m, and
 * read-only properties A to M return them unchanged. FrmGlobalReports binds the Inactividade
 * report, which also takes Prova and Etapa parameters, under a data source name that mirrors this
 * class's full name.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportInactividade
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

        /// <summary>
        /// Arguments are positional, so the nth argument ends up in the nth property; for example,
        /// the thirteenth lands in M. Nulls and empty strings are stored as given.
        /// </summary>
        public ReportInactividade(string _a, string _b, string _c, string _d, string _e, string _f, string _g, string _h, string _i, string _j, string _k, string _l, string _m)
        {
            this.a = _a;
            this.b = _b;
            this.c = _c;
            this.d = _d;
            this.e = _e;
            this.f = _f;
            this.g = _g;
            this.h = _h;
            this.i = _i;
            this.j = _j;
            this.k = _k;
            this.l = _l;
            this.m = _m;
        }

        /// <summary>
        /// None of the properties has a setter, so a row cannot change after construction.
        /// </summary>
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

        public string H
        {
            get { return this.h; }
        }

        public string I
        {
            get { return this.i; }
        }

        public string J
        {
            get { return this.j; }
        }

        public string K
        {
            get { return this.k; }
        }

        public string L
        {
            get { return this.l; }
        }

        public string M
        {
            get { return this.m; }
        }
    }
}
