using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class ConfigurationService
    {
        /// <summary>
        /// The value stored under <paramref name="key"/> (exact match), or null when there is none.
        /// </summary>
        public static string GetValueByKey(string key)
        {
            if (key == null)
                return null;
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_configuration_master
                    .Where(r => r.Key == key)
                    .Select(r => r.Value)
                    .FirstOrDefault();
            }
        }
    }
}
