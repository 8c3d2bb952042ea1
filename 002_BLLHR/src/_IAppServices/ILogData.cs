/*
 * Gives each inheriting service a LogData property of the DAL.HR type, which callers can both read
 * and set.
 */
using DAL.HR;
using SharedKernel.Global.Dto;
namespace BLL.HR._IAppServices;
    public interface ILogData {

        LogData LogData { get; set; }

    }
