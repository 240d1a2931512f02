using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Oem;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Service.Web
{
	using Service = LorriLia.Utils.Service;

	/// <summary>
	/// Contains all the operations possible on SystemInfo
	/// </summary>
	internal class SystemInfo : ServiceBase
	{
        /// <summary>
        /// Gets the XML for schema for the data returned by this service
        /// </summary>
        /// <returns></returns>
		internal static string GetXmlSchema()
		{
			return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/SystemInfo.xsd"));
		}

        /// <summary>
        /// Implementation of GetDataSet for systeminfo web service.
        /// </summary>
        /// <param name="columnNumbers">Currently has no use in this service. Pass empty string.</param>
        /// <param name="filterName">Currently has no use in this service. Pass empty string.</param>
        /// <param name="sortClause">Currently has no use in this service. Pass empty string.</param>
        /// <returns>A dataset representing SystemInfo in the database</returns>
		internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
		{
			// Filtering, column selection and sorting are not supported, so any non-empty argument
			// is rejected as a client fault before any work is done.
			if((columnNumbers != string.Empty) || (filterName != string.Empty) || sortClause != string.Empty)
				throw new SoapException("columnNumbers, filterName or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);

			DataSet ds		= new DataSet();
			string		xs	= GetXmlSchema();
			TextReader tr	= new StringReader(xs);
			ds.ReadXmlSchema(tr);
			tr.Close();

			// The result always holds exactly one row, describing the current session's user,
			// organization and licence.
			DataRow dr	= ds.Tables[0].NewRow();
			// Id 0 is passed because this row stands for the system as a whole, not for a stored
			// record.
			dr["sid"]	= Service.GetSerial(OCServiceType.SystemInfo, 0,                                  false, -1);
			// Locked, because the client only reads these values and never edits them.
			dr["isLock"]= true;
			dr["tag"]	= string.Empty;

			dr["orgSid"]= Service.GetSerial(OCServiceType.Organization, SessionSettings.GroupId, false, -1);
			dr["orgName"]= SessionSettings.GroupName;
			dr["orgType"]= SessionSettings.GroupType;

			dr["userSid"]	=  Service.GetSerial(OCServiceType.User, SessionSettings.UserId, false, -1);
			dr["userName"]	=  SessionSettings.Name;
			dr["isAdministrator"] = SessionSettings.IsAdmin;


			AccountDB db = new AccountDB();
			OCSysInfo si = db.GetLicenseInformationFromDatabase();

			dr["serialNumber"] = si.SerialNumber;
			// This flag is looked up per user and is not taken from the licence record read above.
			dr["isExpress"] = new OemDB().IsFreeVersion(SessionSettings.UserId);
			dr["isEvaluation"] = si.IsEval;

			dr["productName"] = si.ProductName;
			// The product and add-in versions come from build constants, not from the database.
			dr["productVersion"] = Constants.productVersion;
			dr["outlookVersion"] = Constants.compatibleOutlookAddInVersion;
			dr["quickBooksVersion"] = Constants.compatibleQuickbooksAddInVersion;
			dr["microsoftAccountingVersion"] = Constants.compatibleMicrosoftAccountingAddInVersion;
			dr["offlineTimeExpenseVersion"] = Constants.compatibleOfflineTimeExpenseVersion;

			dr["allowedApplications"] = si.AlStr;
			ds.Tables[0].Rows.Add(dr);
			return ds;
		}
	}
}
