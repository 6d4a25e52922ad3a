/*
 * Holds a SQL template for reading one ConfigParameter value, and the key names used with it.
 */
namespace DAL.Archive
{
    public static class ConfigParametersKeys
    {
        #region Queries
        /// <summary>
        /// The key text is placed into {0} between single quotes.
        /// </summary>
        public static string QueryGetConfigParameterValueByKey { get { return "SELECT ConfigValue FROM ConfigParameter WHERE ConfigKey='{0}'"; } }


        #endregion

        public static string WFStartUserTypeIndex { get { return "WFStartUserTypeIndex"; } }
        public static string WFMaxUserTypeIndex { get { return "WFMaxUserTypeIndex"; } }
    }
}
