/*
 * Turns a running clock's object into the application path of the page that edits it, or an empty
 * string when no page applies.
 */
using System;

using LorriLia.BusinessLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public static class ObjectTypeUrlInfo
    {
        public static OCResources ocr = new OCResources();

        public static string UrlToRedirect(ClockDetailsInfo clockObjectInfo)
        {
            string url = string.Empty;

            try
            {
                if (clockObjectInfo != null)
                {
                    int objectId = clockObjectInfo.ObjectId;
                    int objectTypeId = clockObjectInfo.ObjectTypeId;
                    bool clockRunning = clockObjectInfo.IsClockRunning;

                    // A null info, a stopped clock, a non-positive id or type, or any type other
                    // than 1 all leave url empty.
                    if (clockRunning && objectId > 0 && objectTypeId > 0)
                    {
                        switch (objectTypeId)
                        {
                            // This means it is MyTasks.
                            case 1:
                                url = ocr.AppPath(string.Format("Desktop/task/EditTask.aspx?task_id={0}", objectId));
                                break;
                            default:
                                break;
                        }
                    }
                }

                return url;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message carries the original
                // message.
                throw new Exception("Exception :" + ex.Message);
            }
        }

    }
}
