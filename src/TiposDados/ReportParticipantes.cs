/*
 * Row of twenty-six strings, one for each letter a to z. The constructor stores its arguments in
 * order, and read-only properties A to Z return them unchanged. FrmGlobalReports binds the
 * Participantes report, together with Prova and Etapa parameters, under a data source name that
 * mirrors this class's full name.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportParticipantes
    {
        /// <summary>
        /// One private string per letter, in alphabetical order; each one is written only by the
        /// constructor.
        /// </summary>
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
        private string p;
        private string q;
        private string r;
        private string s;
        private string t;
        private string u;
        private string v;
        private string w;
        private string x;
        private string y;
        private string z;

        /// <summary>
        /// Arguments are positional, so the nth argument ends up in the nth letter's property; for
        /// example, the tenth lands in J and the last in Z. Adding a field means adding a parameter
        /// here, and callers passing values by position then need updating, or later values shift.
        /// </summary>
        public ReportParticipantes(string _a, string _b, string _c, string _d, string _e, string _f, string _g, string _h, string _i, string _j, string _k, string _l, string _m, string _n, string _o, string _p, string _q, string _r, string _s, string _t, string _u, string _v, string _w, string _x, string _y, string _z)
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
            p = _p;
            q = _q;
            r = _r;
            s = _s;
            t = _t;
            u = _u;
            v = _v;
            w = _w;
            x = _x;
            y = _y;
            z = _z;
        }

        /// <summary>
        /// Getter only: there is no way to change a row after construction, so every row must be
        /// built complete.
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

        public string P
        {
            get { return p; }
        }

        public string Q
        {
            get { return q; }
        }

        public string R
        {
            get { return r; }
        }

        public string S
        {
            get { return s; }
        }

        public string T
        {
            get { return t; }
        }

        public string U
        {
            get { return u; }
        }

        public string V
        {
            get { return v; }
        }

        public string W
        {
            get { return w; }
        }

        public string X
        {
            get { return x; }
        }

        public string Y
        {
            get { return y; }
        }

        /// <summary>
        /// Last property; the letters stop at Z, unlike ReportPilotos, which continues with AA to
        /// AC.
        /// </summary>
        public string Z
        {
            get { return z; }
        }
    }
}
