/*
 * Row of twenty-nine strings: fields a to z, then aa, ab and ac. The constructor stores its
 * arguments in that order, and read-only properties A to Z, AA, AB and AC return them unchanged.
 * FrmGlobalReports binds the Pilotos report, which takes only a Title parameter, under a data
 * source name that mirrors this class's full name.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportPilotos
    {
        /// <summary>
        /// One private string per position, written only by the constructor.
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
        /// After z the names continue with two letters, so the 27th value is aa, the 28th ab and
        /// the 29th ac.
        /// </summary>
        private string aa;
        private string ab;
        private string ac;

        /// <summary>
        /// Arguments are positional: the first goes to A, the 26th to Z and the 29th to AC. Adding
        /// a field means adding a parameter here, and any caller passing values by position then
        /// needs updating, or later values shift.
        /// </summary>
        public ReportPilotos(string _a, string _b, string _c, string _d, string _e, string _f, string _g, string _h, string _i, string _j, string _k, string _l, string _m, string _n, string _o, string _p, string _q, string _r, string _s, string _t, string _u, string _v, string _w, string _x, string _y, string _z, string _aa, string _ab, string _ac)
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
            this.n = _n;
            this.o = _o;
            this.p = _p;
            this.q = _q;
            this.r = _r;
            this.s = _s;
            this.t = _t;
            this.u = _u;
            this.v = _v;
            this.w = _w;
            this.x = _x;
            this.y = _y;
            this.z = _z;
            this.aa = _aa;
            this.ab = _ab;
            this.ac = _ac;
        }

        /// <summary>
        /// Getter only, so a row cannot change once it is built.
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

        public string N
        {
            get { return this.n; }
        }

        public string O
        {
            get { return this.o; }
        }

        public string P
        {
            get { return this.p; }
        }

        public string Q
        {
            get { return this.q; }
        }

        public string R
        {
            get { return this.r; }
        }

        public string S
        {
            get { return this.s; }
        }

        public string T
        {
            get { return this.t; }
        }

        public string U
        {
            get { return this.u; }
        }

        public string V
        {
            get { return this.v; }
        }

        public string W
        {
            get { return this.w; }
        }

        public string X
        {
            get { return this.x; }
        }

        public string Y
        {
            get { return this.y; }
        }

        public string Z
        {
            get { return this.z; }
        }

        /// <summary>
        /// The two-letter properties follow the same pattern as the single-letter ones and return
        /// the 27th to 29th constructor arguments.
        /// </summary>
        public string AA
        {
            get { return this.aa; }
        }

        public string AB
        {
            get { return this.ab; }
        }

        public string AC
        {
            get { return this.ac; }
        }
    }
}
