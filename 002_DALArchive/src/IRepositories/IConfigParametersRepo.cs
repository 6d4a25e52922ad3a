/*
 * Contract for reading one configuration parameter's value by string key, returned untyped.
 */
namespace DAL.Archive.IRepositories
{
    public interface IConfigParametersRepo
    {
        public object GetConfigParameterValueByKey(string key);
    }
}
