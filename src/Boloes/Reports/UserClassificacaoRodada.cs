/*
 * Holds the classification entries of members for one round. The constructor stores the round
 * number, and the member list starts empty and can be filled or replaced through Membros.
 */
using System;
using System.Collections.Generic;

namespace BolaoNet.Model.Boloes.Reports
{
    [Serializable]
    public class UserClassificacaoRodada
    {
        private int _rodada;
        public int Rodada
        {
            get { return _rodada; }
            set { _rodada = value; }
        }

        public IList<UserClassificacao> Membros
        {
            get { return _membros; }
            set { _membros = value; }
        }
        /// <summary>
        /// Initialised here, so Membros is not null unless a caller assigns null.
        /// </summary>
        private IList<UserClassificacao> _membros = new List<UserClassificacao>();


        public UserClassificacaoRodada(int rodada)
        {
            _rodada = rodada;
        }
    }
}
