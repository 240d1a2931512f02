/*
 * Builds the notes widget as one HTML table string and writes it into a literal on every load.
 * Each of the session user's notes gets a privacy icon, its truncated and encoded text, a
 * medium-format date and an edit link. At most seven notes are listed before a More link. A footer
 * offers View all when notes exist and New Note always, and both editor links carry the current
 * raw URL in Base64 as retUrl.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;


namespace LorriLia.OfficePortal.HomePage.DockChild
{
	/// <summary>
	/// Representing the Notes desktop.
	/// </summary>
	public class Notes : DockBase
	{
		#region Fields

		private string outputStr;

		protected Literal litOutputStr;
		OCResources ocr = new OCResources();
		#endregion

		#region Event Handlers

		/// <summary>
		/// Called when the page initializes.
		/// </summary>
		/// <param name="sender">Object that raises this event.</param>
		/// <param name="e">EventArgs.</param>
		protected void Page_Init(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Called when the page is loaded.
		/// </summary>
		/// <param name="sender">Object that raises this event.</param>
		/// <param name="e">System EventArgs.</param>
		protected void Page_Load(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder(256);
			DateTime createdDate;
			createdDate = new DateTime();
			string strCreatedDate = string.Empty;

			NotesDB noteDB = new NotesDB();
			// Row counter that starts at 1 and is pre-incremented after each note, so the seventh
			// note triggers the cutoff.
			int i = 1;

			DataSet ds = noteDB.GetAllNotes(Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, SessionSettings.UserId, SessionSettings.GroupId,SessionSettings.GetConfigureInfo());
			sb.Append("<table style=\"width: 100%; table-layout: fixed\">");
			bool bl = true;
			var isNoteRecordFound = ds.Tables[0].Rows.Count > 0;

			if (!isNoteRecordFound)
			{
				// An empty spacer row stands in when there are no notes, so the table still has a
				// row before the footer.
				sb.Append("<tr><td colspan=\"4\">");
				sb.Append("</td></tr>");
			}

			foreach (DataRow dataRow in ds.Tables[0].Rows)
			{
				bl = !bl;

				// Notes whose groupId is null get a lock icon, and all others get two non-breaking
				// spaces.
				string privacyFlag = Convert.IsDBNull(dataRow["groupId"])
					? "<i class=\"icon-oc-lock ImgIcon\"></i>"
					: "&nbsp;&nbsp;";

				createdDate = Convert.ToDateTime(dataRow["createdDate"]);
				strCreatedDate = createdDate.ToString(DateTimeConst.MediumDateFormat);

				sb.Append("<tr>");
				sb.AppendFormat(@"<td style=""text-align:center"" width=""10%"">{0}</td>", privacyFlag);

				sb.Append("<td align=\"left\" width=\"60%\">");


				// Note text is cut to 100 characters with TruncateStr and then HTML-encoded,
				// because it goes straight into the markup.
				sb.Append(HttpUtility.HtmlEncode(OCString.TruncateStr(dataRow["note"].ToString(), 100)));
				sb.Append("</td><td style=\"text-align: center; white-space: nowrap;\" width=\"20%\" white>");
				sb.Append(strCreatedDate);

				sb.Append("</td><td style=\"text-align:center\" width=\"10%\"><b><a href=\"");
				sb.Append(ocr.AppPath("officeportal/notes/editNote.aspx"));
				sb.Append("?noteId=" + dataRow["noteId"]?.ToString());
				// noteBookId receives the URL-encoded notebook name rather than an id.
				sb.AppendFormat("&retUrl={0}&cmode=edit&noteBookId={1}", BaseConversion.ToBase64String(Request.RawUrl), HttpUtility.UrlEncode(Convert.ToString(dataRow["notebookName"])));
				sb.Append("\">");
				sb.Append("<div border=\"0\" ");
				sb.Append("\">");
				sb.Append("<i class=\"icon-oc-edit ImgIcon\"></i>");
				sb.Append("</a></b>");
				sb.Append("</td></tr>");
				sb.Append("<tr><td colspan=\"4\" style=\"border-bottom: solid 1px #CCC;\"></td></tr>");
				// Trace: i becomes 2, 3, …, 8 over the first seven notes. At 8 the More link is
				// written and the loop stops, so the link appears whenever a seventh note is
				// reached.
				if ((++i) > 7)
				{
					sb.Append("<tr><td colspan=\"4\" align=\"right\"><a href=\"");
					sb.Append(ocr.AppPath("officeportal/notes/notelist.aspx"));
					sb.Append("\"><b>" + ocr["More..."] + "</b></a></td></tr>");
					break;
				}
			}
			sb.Append("<tr class='m-t-4 d-block nowrap'><td colspan=\"4\">");

			if (isNoteRecordFound)
			{
				sb.Append("<a href=\"");
				sb.Append(ocr.AppPath("officeportal/notes/notelist.aspx"));
				sb.Append("\">" + ocr["View all"] + "</a>");
				sb.Append("&nbsp;&nbsp;|&nbsp;&nbsp;");
			}
			sb.Append("<a href=\"");
			sb.Append(ocr.AppPath("officeportal/notes/editNote.aspx"));
			sb.AppendFormat("?retUrl={0}&cmode=new", BaseConversion.ToBase64String(Request.RawUrl));
			sb.Append("\">"+ocr["New Note"]+"</a>");
			sb.Append("</td></tr>");
			sb.Append("</table>");
			outputStr = sb.ToString();
			litOutputStr.Text = outputStr;
		}

		#endregion

		#region Web Form Designer generated code

		/// <summary>
		/// Called when class was inited.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnInit(EventArgs e)
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			InitializeComponent();
			// InitializeComponent has to run first: base.OnInit raises Init, and Page_Init must
			// already be subscribed by then.
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}

		#endregion
	}	
}
