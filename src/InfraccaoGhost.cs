/*
 * Extends Infraccao with three display strings for reports: the designation of the infraction
 * type, a date taken from a GPS route record, and a radar zone name.
 * GetInfraccaoByProvaIDAndTipoInfraccaoID loads infractions through BLInfraccao and passes each
 * one to BuildIt. BuildIt copies the base fields into a new InfraccaoGhost and fills the extra
 * strings from BLTipoInfraccao, BLRotaGPS and BLZonaRadar. Type designations are cached in
 * DesignacaoTipos on the instance that runs the query, so one query looks up each type only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;
using SRBL.Rotas;

namespace SRAnalysis.Reports
{
    public class InfraccaoGhost : Infraccao
    {        
        /// <summary>
        /// Maps an infraction type id to its designation. BuildIt fills it on the instance running
        /// the query, and each ghost it builds gets its own empty dictionary.
        /// </summary>
        private Dictionary<int, String> DesignacaoTipos;
        private String mTipoInfracaoDescricao;
        private String mData;
        private String mZonaRadarNome;

        public String TipoInfracaoDescricao
        {
            get { return mTipoInfracaoDescricao; }
            set { mTipoInfracaoDescricao = value; }
        }

        public String Data
        {
            get { return mData; }
            set { mData = value; }
        }

        public String ZonaRadarNome
        {
            get { return mZonaRadarNome; }
            set { mZonaRadarNome = value; }
        }

        /// <summary>
        /// Sets up an empty type cache so that BuildIt can run on this instance.
        /// </summary>
        public InfraccaoGhost()
        {
            DesignacaoTipos = new Dictionary<int, String>();
        }

        public InfraccaoGhost(Int32 provaid, Int32 etapaid, Int32 infraccaoid, Int32 veiculoid, Int32 tipoinfracao, Int32 zonaid, Int32 velocidade, Int32 rotaid, Double distancia, Int32 penalizacao)
            :base(provaid, etapaid, infraccaoid, veiculoid, tipoinfracao, zonaid, velocidade, rotaid, distancia, penalizacao)
        {
            DesignacaoTipos = new Dictionary<int, String>();
        }

        /// <summary>
        /// Returns one InfraccaoGhost per item of the ArrayList, in the same order, and an empty
        /// result gives an empty list. Each item costs a route lookup and a zone lookup, plus a
        /// type lookup the first time its type appears.
        /// </summary>
        public List<InfraccaoGhost> GetInfraccaoByProvaIDAndTipoInfraccaoID(int ProvaID, int EtapaID, int TipoInfraccaoID)
        {

            IBLInfraccao bllInfraccao = new BLInfraccao();
            ArrayList arrayListInfraccoes = bllInfraccao.GetInfraccaoByProvaIDAndTipoInfraccaoID(ProvaID, EtapaID, TipoInfraccaoID);
            List<InfraccaoGhost> lstInfraccoes = new List<InfraccaoGhost>();
          
            // foreach casts each item to IInfraccao, so an item of any other type throws
            // InvalidCastException.
            foreach (IInfraccao infraccao in arrayListInfraccoes)
            {
                lstInfraccoes.Add(BuildIt(infraccao));
            }

            return lstInfraccoes;
        }




        private InfraccaoGhost BuildIt(IInfraccao infraccao)
        {
            // Copies the ten base values through the Infraccao constructor; the three extra
            // strings are filled below.
            InfraccaoGhost infraccaoghost = new InfraccaoGhost(infraccao.ProvaID, infraccao.EtapaID, infraccao.InfraccaoID, infraccao.VeiculoID, infraccao.TipoInfraccao, infraccao.ZonaID, infraccao.Velocidade, infraccao.RotaID, infraccao.Distancia, infraccao.Penalizacao);

            //Destribuir o tipo de infraccao as variaveis ghost e a string do tipo de infraccao(descricao)
            if (!DesignacaoTipos.ContainsKey(infraccaoghost.TipoInfraccao))
            {
                // Reached only on a cache miss: for example, three infractions of type 2 lead to a
                // single GetTipoInfraccaoByID(2) call.
                IBLTipoInfraccao blltipoinfraccao = new BLTipoInfraccao();
                DesignacaoTipos.Add(infraccaoghost.TipoInfraccao, blltipoinfraccao.GetTipoInfraccaoByID(infraccaoghost.TipoInfraccao).Designacao);
            }

            // The key is always present at this point, so the indexer cannot throw.
            infraccaoghost.TipoInfracaoDescricao = DesignacaoTipos[infraccaoghost.TipoInfraccao];

            IBLRotaGPS bllrotagps = new BLRotaGPS();
            // Data holds the route record's Data value converted to text with its ToString.
            infraccaoghost.Data = bllrotagps.GetRotaGPSByID(infraccaoghost.ProvaID, infraccaoghost.EtapaID,infraccaoghost.RotaID).Data.ToString();

            IBLZonaRadar bllzonaradar = new BLZonaRadar();
            // The zone is looked up with the source infraction's ZonaID, and then the ghost's
            // ZonaID is overwritten with the zone's own id, so the ghost can carry a different
            // ZonaID from its source.
            IZonaRadar zonaradar = bllzonaradar.GetZonaRadarByPosicaoID(infraccaoghost.ProvaID,infraccaoghost.EtapaID, infraccao.ZonaID);
            infraccaoghost.ZonaID = zonaradar.ZonaID;
            infraccaoghost.ZonaRadarNome = zonaradar.ZonaNome;

            return infraccaoghost;
        }
    }
}
