/*
 * Exposes the profile setting Campeonato as a typed string, read and written by name through
 * ProfileBase. The attribute marks it as not stored for anonymous users.
 */
#region Using Directives

using System.Web;
using System.Web.Security;
using System.Web.Profile;

#endregion

namespace BolaoNet.Model.Providers
{
    public class ProfileCommon : ProfileBase
    {
        [SettingsAllowAnonymous(false)]
        public virtual string Campeonato
        {
            get
            {
                // A direct cast, so a stored value of another type throws.
                return ((string)(this.GetPropertyValue("Campeonato")));
            }
            set
            {
                this.SetPropertyValue("Campeonato", value);
            }
        }
    }
}
