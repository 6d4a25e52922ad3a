// Stand-in for the maker's Logging.Model: who made a change, and from which menu.
namespace Logging.Model
{
    public class LogDataModel
    {
        public string IPAddress;
        public int UserCode;
        public int MenuCode;
        public string UserNameWin;
        public string UserDescription;
        public string UserDescriptionAr;
        public string MenuDescription;
        public string MenuDescriptionAr;
        public string Remarks;
        public string RemarksAr;
    }
}
