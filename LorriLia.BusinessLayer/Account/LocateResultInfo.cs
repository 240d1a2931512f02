/*
 * Pairs pager information with a numeric status and turns the status into localized text.
 */
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
    public class LocateResultInfo
    {
        private string _pagerInfo;
        private int _status;

        public LocateResultInfo()
        {
            _pagerInfo = string.Empty;
            // A default-built result has status -1, which ResultString reports as the Failed
            // resource entry.
            _status = -1;
        }

        public LocateResultInfo(string pagerInfo, int status)
        {
            _pagerInfo = pagerInfo;
            _status = status;
        }

        public string PagerInfo
        {
            get { return _pagerInfo; }
        }

        public int Status
        {
            get { return _status; }
        }

        public string ResultString
        {
            get
            {
                OCResources curRes = new OCResources();

                string ret = string.Empty;
                // Only 0, -1 and 1 are mapped, to the Successful, Failed and Submitted resource
                // entries; any other status gives an empty string. A new OCResources is created on
                // each read.
                switch (_status)
                {
                    case 0: ret = curRes["Successful"]; break;
                    case -1: ret = curRes["Failed"]; break;
                    case 1: ret = curRes["Submitted"]; break;
                }
                return ret;
            }
        }
    }
}
