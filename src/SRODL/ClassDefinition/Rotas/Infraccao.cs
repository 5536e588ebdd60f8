/*
 * A plain, settable record of one infraction. It is filled either property by property or through
 * the ten-argument constructor that DALInfraccao uses when it reads a row. The constructor takes
 * the values in the order of that read, and Distancia is the only one that is not an integer.
 */
using System;
using SRODL.Interfaces.Rotas;

namespace SRODL.ClassDefinition.Rotas
{
    public class Infraccao : IInfraccao
    {
        public Infraccao()
        {
        }

        /// <summary>
        /// The arguments are positional, so swapping two int arguments still compiles but silently
        /// fills the wrong properties.
        /// </summary>
        public Infraccao(Int32 provaid, Int32 etapaid, Int32 infraccaoid, Int32 veiculoid, Int32 tipoinfracao, Int32 zonaid, Int32 velocidade, Int32 rotaid, Double distancia, Int32 penalizacao)
        {
            ProvaID = provaid;
            EtapaID = etapaid;
            InfraccaoID = infraccaoid;
            VeiculoID = veiculoid;
            TipoInfraccao = tipoinfracao;
            ZonaID = zonaid;
            Velocidade = velocidade;
            RotaID = rotaid;
            Distancia = distancia;
            Penalizacao = penalizacao;
        }

        public int ProvaID { get; set; }
        public int EtapaID { get; set; }
        public int InfraccaoID { get; set; }
        public int VeiculoID { get; set; }
        public int TipoInfraccao { get; set; }
        public int ZonaID { get; set; }
        public int Velocidade { get; set; }
        public int RotaID { get; set; }
        public double Distancia { get; set; }
        public int Penalizacao { get; set; }
    }
}
