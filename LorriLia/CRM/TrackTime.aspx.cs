using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.CRM
{
	/// <summary>
	/// TrackTime:Track time report page.This contains rptDetails user control
	/// which is the main report control showing time report for a contact
	/// </summary>
	public class Tracktime : LorriLia.General.OCPage
	{
		protected System.Web.UI.HtmlControls.HtmlTable tblTop;
		protected LorriLia.General.TrackTime.GenericReport rptDetails;
		protected LorriLia.Utils.OCResources ocr;
		private MetaConstants.MetaEntity me;
		private int externalId;

		/// <summary>
		/// The url for the help
		/// </summary>
		protected string helpurl = string.Empty;

		/// <summary>
		/// Page_Load : eventHandler for the loading of page.This loads the
		/// session variables into the contact time report
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Page_Load(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			
			try
			{
             // The whole load runs inside one try block, so a missing or non-numeric mid or eid,
             // or any later failure, surfaces as a single DataError exception rather than the
             // original one.
             me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
             externalId = Convert.ToInt32(Request.QueryString["eid"]);

			rptDetails.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM;
			// Admins, or any user when the ShowTracktime setting is "on", get NotAvailable instead
			// of their own id; the comparison lowercases the setting, so "ON" also counts.
			rptDetails.UserId = (SessionSettings.IsAdmin || AppSettings.ShowTracktime.ToLower()
				== "on") ? LorriLia.Utils.Constants.NotAvailable : SessionSettings.UserId;
			
			string ocApptype = string.Empty;
			// A mid value that is none of these three entities leaves the title empty and
			// CancelPath unset, with no error raised here.
			switch (me)
			{
				case MetaConstants.MetaEntity.Contact:
					ocApptype = ocr["Contact Time Report"];
					rptDetails.CancelPath = string.Format("crm/contacts/reportlist.aspx?mid={0}&eid={1}",
						(int)me,
						externalId);
					break;

				case MetaConstants.MetaEntity.Account:
					ocApptype = ocr["Account Time Report"];
					rptDetails.CancelPath = string.Format("crm/accounts/reportlist.aspx?mid={0}&eid={1}",
						(int)me,
						externalId);
					break;

				case MetaConstants.MetaEntity.Opportunity:
					ocApptype = ocr["Opportunity Time Report"];
					rptDetails.CancelPath = string.Format("crm/opportunities/reportlist.aspx?mid={0}&eid={1}",
						(int)me,
						externalId);
					break;
			}

			this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Contacts.Using_Contacts.Creating_Reports.html#Contacts.Using_Contacts.Creating_Reports.Track_Time_Reports");

			// The application type passed to the frame is derived from the same entity as the
			// title and back link, so the three stay consistent.
			this.SetFramework(false, ((int)MetaConstants.GetApplicationTypeFromMetaEntity(me)),
				ocApptype, this.helpurl, string.Empty);		
			}
			catch
			{
				throw new OCException(ExceptionType.DataError, "Query String did not return correct value");
			}
		}

		/// <summary>
		/// OnInit : Overrides the OnInit method for evenhandler registration
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
