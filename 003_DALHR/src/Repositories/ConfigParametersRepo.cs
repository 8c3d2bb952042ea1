/*
 * Reads HR configuration parameters: a single value by key through a formatted scalar SQL query,
 * or several values by key list through LINQ over the ConfigParameters set.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.IRepositories;
using SharedKernel.Global.Entities;
using System.Data.Common;
using System.Text.Json;
using System.Data;
using Microsoft.Data.SqlClient;

namespace DAL.HR.Repositories
{
    public class ConfigParametersRepo : IConfigParametersRepo
    {
        private HRContext _context;
        public ConfigParametersRepo(HRContext context)
        {
            _context = context;
        }
        public object GetConfigParameterValueByKey(string key)
        {
            // Trims the key and doubles each single quote before formatting it into the query
            // text, so O'Hara becomes O''Hara.
            return _context.GetSqlQueryScalar(string.Format(ConfigParametersKeys.QueryGetConfigParameterValueByKey, key.Trim().Replace("'", "''")));
        }

        public Dictionary<string, string> GetByIdz(List<string> configKeys)
        {
            // Null values become empty strings; keys match case-insensitively, so two rows
            // differing only by case make ToDictionary throw.
            return _context.ConfigParameters.Where(p => configKeys.Contains(p.ConfigKey)).ToDictionary(x => x.ConfigKey, x => x.ConfigValue ?? string.Empty,StringComparer.OrdinalIgnoreCase); 
        }

        public List<string> GetConfigValueLstByIdz(List<string> configKeys)
        {
            // Keys with no row are skipped and null values are kept.
            return _context.ConfigParameters.Where(p => configKeys.Contains(p.ConfigKey)).Select(x=>x.ConfigValue).ToList();
        }
    }
}
