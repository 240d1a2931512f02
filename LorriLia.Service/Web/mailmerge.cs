using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;

using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.Service.Web
{
	using Service = LorriLia.Utils.Service;
	using Constants = LorriLia.Utils.Constants;

	/// <summary>
	/// Contains all the operations possible on MailMerge
	/// </summary>
	internal class MailMerge : ServiceBase
	{
        /// <summary>
        /// Gets the XML for schema for the data returned by this service
        /// </summary>
        /// <returns></returns>
		internal static string GetXmlSchema()
		{
			return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/MailMerge.xsd"));
		}

		/// <summary>
		/// Deletes the mailmerge campaign
		/// </summary>
		/// <param name="sid"></param>
		/// <returns></returns>
		internal static bool Delete(string sid)
		{
			// The sid is checked before its id is extracted and the campaign deleted.
			Redirect.ValidateSid(OCServiceType.MailMerge, sid);

			int templateId = Service.PrimaryId(sid,   false);

			new TemplateDB().DeleteCampaign(templateId);

			// Always true when no exception is thrown; a failed delete surfaces as an exception,
			// not as false.
			return true;
		}

		/// <summary>
		/// Implementation of getsummarydataset to get a auto filtered dataset.
		/// </summary>
		/// <param name="columnNumbers">Currently has no use in this service. Pass empty string.</param>
		/// <param name="filterName">Currently has no use in this service. Pass empty string.</param>
		/// <param name="sortClause">Currently has no use in this service. Pass empty string.</param>
		/// <returns>Returns all mail merge campaigns. </returns>
		internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
		{
			if((columnNumbers != string.Empty) || (filterName != string.Empty) || sortClause != string.Empty)
				throw new SoapException("columnNumbers, filterName or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);

			// Campaigns are fetched for the session's organization; PopulateRow then drops the
			// ones that are not mail merges.
			List<CampaignInfo> ciL = new TemplateDB().GetCampaigns(SessionSettings.GroupId, true);

			DataSet ds		= new DataSet();
			string		xs	= GetXmlSchema();
			TextReader tr	= new StringReader(xs);
			ds.ReadXmlSchema(tr);
			tr.Close();

			foreach(CampaignInfo ci in ciL)
			{
				PopulateRow(ds, ci);
			}

			return ds;
		}

		/// <summary>
        /// Interface to update the mailmerge campaign
        /// </summary>
        /// <returns>DataSet of sids with updated info for the updated items</returns>
		internal static DataSet Update(DataSet ds)
		{
			DataSet ret = ServiceBase.SetReturnDataSet();
			DataTable dtbl = ds.Tables[0];
			int errId	= Constants.NotAvailable;
			string sid = string.Empty;

			// first validate all the sids
			foreach(DataRow r in dtbl.Rows)
			{
				Redirect.ValidateSid(OCServiceType.MailMerge, (string) r["sid"]);
			}

			foreach(DataRow r in dtbl.Rows)
			{
				sid = (string) r["sid"];
				try
				{
					// Only name and description come from the row; the other campaign fields are
					// passed as empty or not-available values.
					new TemplateDB().UpdateCampaign(Service.PrimaryId(
						(string) r["sid"], false), false, true, (string) r["name"], (string) r["description"], 
						string.Empty, string.Empty, string.Empty, SessionSettings.UserId, Constants.NotAvailable, false, true, 
						Constants.NotAvailable);

					// errId is never changed from Constants.NotAvailable, so every return row
					// carries that value in the id slot; success or failure is shown by the 0 or
					// -1 that follows.
					ServiceBase.AddReturnValue(ret, sid, errId, DateTime.MinValue, 0, string.Empty);
				}
				catch(Exception ex)
				{
					ServiceBase.AddReturnValue(ret, sid, errId, DateTime.MinValue, -1, "Error: Failed to update campaign: " + ex.Message);
				}
			}
			return ret;
		}

		/// <summary>
        /// Interface to insert new mailmerge templates
        /// </summary>
        /// <returns>DataSet of sids inserted new</returns>
		internal static DataSet Insert(DataSet ds)
		{
			DataSet ret = ServiceBase.SetReturnDataSet();
			DataTable dtbl = ds.Tables[0];

			int id	= Constants.NotAvailable;
			string sid;

			// There is no validation pass here, because new rows have no stored campaign yet; each
			// insert is independent.
			foreach(DataRow r in dtbl.Rows)
			{
				new TemplateDB().InsertCampaign(SessionSettings.GroupId, 
					TemplateType.MailMerge, false, (string)r["name"],   (string) r["description"], string.Empty, string.Empty, 
					 string.Empty, SessionSettings.UserId, Constants.NotAvailable, false, true, Constants.NotAvailable, -1, ref id);

				// A positive id means the insert succeeded; otherwise the caller's own sid is
				// echoed back so it can match the failure to its row.
				if(id > 0)
				{
					sid = Service.GetSerial(OCServiceType.MailMerge, id, false, -1);
					ServiceBase.AddReturnValue(ret, sid, id, DateTime.MinValue, 0, "");
				}
				else
				{
					sid = (string) r["sid"];
					ServiceBase.AddReturnValue(ret, sid, id, DateTime.MinValue, -1, "Error: Could not insert the mail merge document");
				}
			}
			return ret;
		}

		/// <summary>
        /// Populates the given dataset with the mail merge datarow. Use this method to 
		/// populate a dataset with multiple mail merge rows.
        /// </summary>
        /// <param name="ds">The DataSet to add the row with information on</param>
        /// <param name="ci">The campaign info object with data</param>
		private static void PopulateRow(DataSet ds, CampaignInfo ci)
        {
            // General campaigns share the same list and are skipped, so only mail merges appear in
            // the dataset.
            if(ci.IsMailMerge == false) // we dont need general campaigns
                return;

			DataRow dr			= ds.Tables[0].NewRow();

			dr["mailMergeId"]	= ci.TemplateInfo.TemplateId;
			dr["name"]			= ci.TemplateInfo.Name;
			dr["description"]	= ci.TemplateInfo.Description;

			dr["isLock"]		= false;
			dr["sid"]		= Service.GetSerial(OCServiceType.MailMerge, ci.TemplateInfo.TemplateId, false, -1);

			// The literal text "null" marks a campaign without an attachment.
			string s = new DocumentDB().GetItemDocs(ci.TemplateInfo.TemplateId, 27, 1);
			dr["attachmentSid"] = string.Empty;
			if(s != "null")
			{
				// An id that does not convert to an integer leaves attachmentSid empty instead of
				// failing the whole listing.
				try
				{
					dr["attachmentSid"] = Service.GetSerial(OCServiceType.Document, Convert.ToInt32(s), false, -1);
				}
				catch
				{	}	
			}
            
			ds.Tables[0].Rows.Add(dr);
        }
	}
}
