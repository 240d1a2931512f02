/*
 * Page methods for a task timer. InsertClockDetails starts a clock for an object unless a timer
 * already reports a nonzero difference, and it returns the spent-time page URL either way.
 * ResetClockDetails deletes the user's clock after checking the ids against the session and
 * IsObjectValid.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.General.task
{
	public partial class tracktimeAjax : Page
	{
		[WebMethod]
		public static string InsertClockDetails(int userId, int groupId, int objectId, int objectTypeId)
		{
			var taskDB = new TaskDB();
			ConfigureInfo config = SessionSettings.GetConfigureInfo();
			string redirectUrl = string.Empty;
			var ocr = new OCResources();
			try
			{
				DataTable timerDetails = taskDB.GetCurrentTimerValuesFromDb(objectId, objectTypeId, config.UserId);
				// With no timer row the difference counts as 0, so a clock is inserted.
				int iDifferenceTime = timerDetails.Rows.Count > 0 ? Convert.ToInt32(timerDetails.Rows[0]["difference_time"]) : 0;
				if (iDifferenceTime == 0)
				{
					taskDB.InsClockValue(objectId, objectTypeId, config.UserId, config);
				}

				// Returned whether or not a clock was inserted. The URL names the object id and
				// type, for example objectId=7&objectTypeId=2.
				return redirectUrl = ocr.AppPath(string.Format("desktop/task/SpentTime.aspx?objectId={0}&objectTypeId={1}&&from=clockEdit", objectId, objectTypeId));
			}
			catch (Exception err)
			{
				// Callers receive a plain Exception whose message is the original one prefixed
				// with "Error: ".
				throw new Exception("Error: " + err.Message);
			}
		}

		[WebMethod]
		public static void ResetClockDetails(int userId, int groupId, int objectId, int objectTypeId)
		{
			var taskDB = new TaskDB();
			try
			{
				// The deletion happens only when the user and group match the session and all four
				// ids are positive; otherwise the call does nothing.
				if (userId == SessionSettings.UserId && groupId == SessionSettings.GroupId && IsObjectValid(userId, groupId, objectId, objectTypeId))
				{
					taskDB.DeleteClockByObjectDetails(userId, groupId, objectId, objectTypeId);
				}
			}
			catch (Exception err)
			{
				throw new Exception("Error: " + err.Message);
			}
		}

		static bool IsObjectValid(int userId, int groupId, int objectId, int objectTypeId)
		{
			return objectId > 0 && objectTypeId > 0 && userId > 0 && groupId > 0;
		}
	}
}
