using System;
using Framework.DataServices.Model;

namespace BolaoNet.Model.Boloes
{
    /// <summary>
    /// A member of a betting pool.
    /// </summary>
    [Serializable]
    public class BolaoMembros : EntityBaseData
    {
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public BolaoMembros()
        {
        }

        public BolaoMembros(string userName)
        {
            _userName = userName;
        }

        /// <summary>
        /// Copies the member fields from the given entry.
        /// </summary>
        public void Copy(BolaoMembros entry)
        {
            _userName = entry.UserName;
        }
    }
}
