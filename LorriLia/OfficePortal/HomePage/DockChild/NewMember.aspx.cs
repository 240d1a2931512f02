/*
 * Lists the latest members of the session's group in a repeater, and the markup calls these
 * helpers per row for a profile link, an "added" timestamp and a display name. When nothing binds,
 * a localized placeholder fills the literal.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
	public class NewMember : DockBase
	{
		protected Literal litNothing;
		protected Repeater rld;
		protected string nothing = string.Empty;
		protected OCResources ocr = new OCResources();
		public string _controlInfo = string.Empty;
		protected void Page_Init(object sender, EventArgs e)
		{
			litNothing.Text = nothing;
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			PortletDB objDB = new PortletDB();
			System.Data.DataSet ds = objDB.GetLatestMembers(SessionSettings.GroupId);
			rld.DataSource = ds.Tables[0];
			rld.DataBind();
			if (rld.Items.Count == 0)
			{
				nothing = ocr["[No new Users]"];
				litNothing.Text = nothing;
			}
		}

		protected string GetMemberUrl(object userId)
		{
			return ocr.AppPath(string.Format("desktop/member/userDetails.aspx?uid={0}&gid={1}", userId.ToString(), SessionSettings.GroupId.ToString()));
		}

		protected string TimeStamp(object objCreatedTimestamp)
		{
			var createdTimeStamp = Convert.ToDateTime(objCreatedTimestamp);
			// A null value converts to DateTime.MinValue, which is shown as blank instead of as
			// the minimum date.
			if (createdTimeStamp == DateTime.MinValue)
			{
				return string.Empty;
			}

			return string.Format("added {0}", createdTimeStamp);
		}

		protected string GetMemberName(object firstName, object lastName)
		{
			// Last name is passed first, then first name.
			return OCConvert.ToFullName((string)lastName, (string)firstName);
		}
	}
}
