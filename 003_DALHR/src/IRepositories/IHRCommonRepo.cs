/*
 * Answers questions about closing periods: closing year and month, a request-date check, and the
 * last closing date.
 */
using System;

namespace DAL.HR.IRepositories
{
    public interface IHRCommonRepo
    {
        int GetCurrentClosingMonth(int year);
        int GetClosingYear();
        int GetClosingMonth(int year);
        bool GetCheckRequestClosing(DateTime dateTimeRequest);
        DateTime? GetLastClosingDate(int? year = null);

    }
}
