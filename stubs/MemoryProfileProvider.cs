// Stand-in for the web application's SqlProfileProvider on a SQL Server database: keeps each
// user's saved profile values in memory for the life of the process; nothing connects.
using System.Collections.Generic;
using System.Configuration;
using System.Web.Profile;

namespace Stubs
{
    public class MemoryProfileProvider : SqlProfileProvider
    {
        private static readonly Dictionary<string, object> _saved = new Dictionary<string, object>();

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
        {
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in properties)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                object saved;
                if (_saved.TryGetValue(context["UserName"] + "/" + property.Name, out saved))
                    value.PropertyValue = saved;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            foreach (SettingsPropertyValue value in values)
                _saved[context["UserName"] + "/" + value.Name] = value.PropertyValue;
        }
    }
}
