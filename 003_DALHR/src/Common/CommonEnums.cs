namespace DAL.HR.Common
{
    public static class CommonEnums
    {
        /// <summary>
        /// Promotion.SystemType: promotions and department transfers share the Promotions table.
        /// </summary>
        public enum PromotionsSystemType
        {
            Promotion = 0,
            Departments = 1
        }
    }
}
