using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;

using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;

namespace LorriLia.Service.Web
{
	using Service = LorriLia.Utils.Service;

	/// <summary>
	/// Contains all the operations possible on MailMergeRecipient
	/// </summary>
	internal class MailMergeRecipient : ServiceBase
	{
		/// <summary>
        /// Gets the XML for schema for the data returned by this service
        /// </summary>
        /// <returns></returns>
		internal static string GetXmlSchema()
		{
			return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/MailMergeRecipients.xsd"));
		}

		/// <summary>
        /// Interface to update the mailmerge campaign details
        /// </summary>
        /// <returns>DataSet of sids with updated info for the updated items</returns>
		internal static DataSet Update(DataSet ds)
		{
			DataSet ret = ServiceBase.SetReturnDataSet();
			int templateId;
			string[] parts;
			string msg;
			int errId;
			ArrayList contacts;

			// first validate all the sids
			foreach(DataRow r in ds.Tables[0].Rows)
			{
				// Every campaign and contact sid in the batch is checked before any row is
				// written, so a bad sid stops the whole request before any update.
				Redirect.ValidateSid(OCServiceType.MailMerge, (string)r["sid"]);


				// Contact sids are separated by single spaces; an empty string gives one empty
				// element, which is then validated like any other sid.
				parts = ((string)r["contactIds"]).Split(" ".ToCharArray());
				foreach(string csid in parts)
				{
					// validate the contact sids
					Redirect.ValidateSid(OCServiceType.Contact, csid);
				}
			}

			foreach(DataRow r in ds.Tables[0].Rows)
			{
				errId		= 0;

				msg = string.Empty;
				contacts = new ArrayList();
				// The campaign id is read again in this pass because the first pass only
				// validated.
				templateId	= Service.PrimaryId((string)r["sid"],   false);

				parts = ((string)r["contactIds"]).Split(" ".ToCharArray());
				foreach(string csid in parts)
				{
					contacts.Add(Service.PrimaryId(csid, false));
				}

				// A failure on one campaign is recorded in its return row and the remaining
				// campaigns are still updated.
				try
				{
					new TemplateDB().UpdateCampaignDetail(templateId, contacts);
					errId = 0;
					msg = string.Empty;
				}
				catch
				{
					errId = -1;
					msg = "Error: Could not update the mailmerge recipient";
				}

				// The message is always prefixed with the error code, so a success row reads
				// "Error (0): " followed by an empty message.
				ServiceBase.AddReturnValue(ret, (string) r["sid"], templateId, DateTime.MinValue, -1, "Error (" + errId.ToString() + "): " + msg);
			}

			return ret;
		}

		/// <summary>
        /// Interface to get the data corresponding to the sid
        /// Gets the detaoils of the mailmergerecipient
        /// </summary>
        /// <returns>DataSet of mailmergerecipients</returns>
		internal static DataSet GetDataByKey(string sids)
		{
			DataSet ds		= new DataSet();
			string		xs	= GetXmlSchema();
			TextReader tr	= new StringReader(xs);
			ds.ReadXmlSchema(tr);
			tr.Close();

			// Each space-separated sid gives one row, in the order the sids were given.
			foreach(string sid in sids.Split(" ".ToCharArray()))
			{
				DataRow dr	= ds.Tables[0].NewRow();
				int id		= Service.PrimaryId(sid, false);
				dr["sid"]	= Service.GetSerial(OCServiceType.MailMerge, id,false, -1);
				dr["isLock"]= false;
				// A non-empty tag means the sid failed validation; the row then keeps only sid,
				// lock and tag, with no recipients.
				string tag	= ValidateSidAndApplication(sid, OCServiceType.MailMerge, MetaEntityOptionEnum.None);

				if(tag != string.Empty)
				{
					dr["tag"] = tag;
				}
				else
				{
					dr["tag"] = string.Empty;

					id			= Service.PrimaryId(sid,	     false);
					ArrayList l = new TemplateDB().GetCampaignRecipients(id);
					// Recipients are returned as contact sids joined by single spaces, the same
					// form Update accepts.
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					foreach(int cid in l)
					{
						if(sb.Length > 0)
							sb.Append(" ");
						sb.Append(Service.GetSerial(OCServiceType.Contact, cid, false, -1));
					}
					dr["mailMergeId"]	= id;
					dr["contactIds"]	= sb.ToString();
				}
				ds.Tables[0].Rows.Add(dr);
			}

			return ds;

		}
	}

}
