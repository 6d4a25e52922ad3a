/*
 * Contract exposing a settable LogData object on the app services that extend it.
 */
using DAL.Archive;

namespace BLL.Archive._IAppServices
{
    public interface ILogData
    {
        LogData LogData { get; set; }
    }
}
