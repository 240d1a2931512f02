/*
 * Prepares the values a time-tracking clock needs. On load it fetches the user's clock entries for
 * the current group and takes the first entry's timer value, target URL and object identity. It
 * then builds the URLs of the spent-time and track-time popups. The defaults of -1 and an empty
 * URL remain when there is no entry.
 */
using System;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using Newtonsoft.Json;
namespace LorriLia.General.task
{
    /// <summary>
    /// Summary description for Clockcontrol.
    /// </summary>
    public partial class Clockcontrol : System.Web.UI.UserControl
    {


        protected string vDirPath = AppSettings.VDirPath;

        private OCResources ocr;
        protected string url = string.Empty;
        protected double clockInitialTime = -1;
        protected int ObjectId = -1;
        protected int ObjectTypeId = -1;
        protected string InitialUrl = string.Empty;
        protected string PopUpUrl = string.Empty;



  
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Must run before PopUpUrl is built, because it sets ObjectId and ObjectTypeId; in the
            // reverse order the popup URL would carry -1 for both.
            url = GetApplicationUrl();
            ocr = new OCResources();
            PopUpUrl = ocr.AppPath(string.Format("desktop/task/SpentTime.aspx?objectId={0}&objectTypeId={1}&&from={2}", ObjectId, ObjectTypeId, "clockEdit"));
            InitialUrl = ocr.AppPath("desktop/task/tracktimeinfopopup.aspx");

        }

        protected bool IsSkinDark()
        {
            // Without a session the "Default" skin is tested.
            string skin = SessionSettings.IsSessionExists() ? SessionSettings.Skin : "Default";
            return OCBase.IsSkinDark(skin);
        }



        public string GetApplicationUrl()
        {
            string str = string.Empty;
			TaskDB taskDB = new TaskDB();
            try
            {
                System.Collections.Generic.List<ClockDetailsInfo> lClockInfo = taskDB.GetClockObjectValue(SessionSettings.UserId
                  , SessionSettings.GroupId);

                if (lClockInfo != null && lClockInfo.Count > 0)
                {
                    ClockDetailsInfo cdi = lClockInfo[0];

                    if (lClockInfo != null && lClockInfo.Count > 0)
                    {
                        clockInitialTime = cdi.TimerValue;
                        str = ObjectTypeUrlInfo.UrlToRedirect(cdi);
                        ObjectId = cdi.ObjectId;
                        ObjectTypeId = cdi.ObjectTypeId;

                    }
                }

                // The URL is returned as a JSON string literal, so an empty URL becomes ""
                // including the quotes; any failure is rethrown as a new Exception that carries
                // only the original message.
                return JsonConvert.SerializeObject(str);
            }
            catch (Exception e)
            {
                throw new Exception("Exception:" + e.Message);
            }
        }


    }
}
