/*
 * Extends BolaoMembros with a date. The copying constructor takes base values through Copy, and
 * every constructor leaves Date at its default.
 */
using System;

namespace BolaoNet.Model.Boloes.Reports
{
    public class UserPontosData : BolaoMembros
    {
        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public UserPontosData(BolaoMembros entry)
        {
            Copy(entry);
        }

        public UserPontosData()
        {
        }

        public UserPontosData(string userName) : base(userName)
        {            
        }
    }
}
