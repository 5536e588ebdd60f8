/*
 * Row of six strings. The constructor stores its arguments in order in a to f, and read-only
 * properties A to F return them unchanged. The Participantes2 report binds to it and takes Extra
 * rather than Prova and Etapa.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportParticipantes2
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
        public ReportParticipantes2(string _a, string _b, string _c, string _d, string _e, string _f)
        {
            this.a = _a;
            this.b = _b;
            this.c = _c;
            this.d = _d;
            this.e = _e;
            this.f = _f;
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
    }
}
