namespace DAL.HR
{
    /// <summary>
    /// ConfigKey values of the ConfigParameter table, and the query that reads one value by key.
    /// </summary>
    public static class ConfigParametersKeys
    {
        /// <summary>
        /// {0} is the key; ConfigParametersRepo doubles its quotes before formatting.
        /// </summary>
        public const string QueryGetConfigParameterValueByKey = "SELECT ConfigValue FROM ConfigParameter WHERE ConfigKey = '{0}'";

        public const string ReadTimeAttandancePayRoll = "ReadTimeAttandancePayRoll";
        public const string WFShowHijriDate = "WFShowHijriDate";
        public const string LocationManadatory = "LocationManadatory";
        public const string HR_ResignationAllowedWithKeeping = "HR_ResignationAllowedWithKeeping";
        public const string HR_ResignedWithinTheMonth = "HR_ResignedWithinTheMonth";
    }
}
