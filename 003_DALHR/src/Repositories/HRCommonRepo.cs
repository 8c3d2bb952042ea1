using DAL.HR.ApplicationContext;
using DAL.HR.IRepositories;

namespace DAL.HR.Repositories
{
    /// <summary>
    /// Payroll closing state, read from the Closing table: one row per closed period (month) of a
    /// year.
    /// </summary>
    public class HRCommonRepo : IHRCommonRepo
    {
        private readonly HRContext _context;

        public HRCommonRepo(HRContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The last closed month of the year, or 0 when none of its months is closed.
        /// </summary>
        public int GetCurrentClosingMonth(int year)
        {
            return _context.Closings.Where(p => p.Pyear == year).Select(p => (int?)p.Period).Max() ?? 0;
        }

        /// <summary>
        /// The latest year with a closed month, or 0 when nothing is closed.
        /// </summary>
        public int GetClosingYear()
        {
            return _context.Closings.Select(p => (int?)p.Pyear).Max() ?? 0;
        }

        public int GetClosingMonth(int year)
        {
            return GetCurrentClosingMonth(year);
        }

        /// <summary>
        /// True when the month of the date is closed already, i.e. it is not after the last closed
        /// month.
        /// </summary>
        public bool GetCheckRequestClosing(DateTime dateTimeRequest)
        {
            return _context.Closings.Any(p => p.Pyear > dateTimeRequest.Year
                || (p.Pyear == dateTimeRequest.Year && p.Period >= dateTimeRequest.Month));
        }

        public DateTime? GetLastClosingDate(int? year = null)
        {
            return _context.Closings.Where(p => year == null || p.Pyear == year).Max(p => p.CloseDate);
        }
    }
}
