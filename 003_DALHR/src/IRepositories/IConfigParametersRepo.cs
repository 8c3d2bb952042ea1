/*
 * Reads configuration values by string key, one at a time as an object or many at once.
 */
using System.Collections.Generic;

namespace DAL.HR.IRepositories
{
    public interface IConfigParametersRepo
    {
        object GetConfigParameterValueByKey(string key);
        Dictionary<string, string> GetByIdz(List<string> configKeys);
        List<string> GetConfigValueLstByIdz(List<string> configKeys);
    }
}
