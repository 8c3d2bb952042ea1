namespace DAL.HR
{
    /// <summary>
    /// Who did a change and from where. Controllers build it per request with CreateLogData; the
    /// unit of work fills the user and menu descriptions when it writes the audit rows.
    /// </summary>
    public class LogData
    {
        public int UserCode { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
        public int MenuCode { get; set; }
        public string MenuDescription { get; set; }
        public string MenuDescriptionAr { get; set; }
        public string IPAddress { get; set; }
        public string WinUserName { get; set; }
        public bool IsAuditingDataEnabled { get; set; }

        public static LogData CreateLogData(string ipAddress, int actionBy, int menuCode, string winUserName, bool isAuditingDataEnabled)
        {
            return new LogData
            {
                IPAddress = ipAddress,
                UserCode = actionBy,
                MenuCode = menuCode,
                WinUserName = winUserName,
                IsAuditingDataEnabled = isAuditingDataEnabled
            };
        }
    }
}
