using System;
using System.Data;
using System.IO;
using System.Web.Services.Protocols;

using LorriLia.Utils;
using LorriLia.DBLayer.Tracker;

namespace LorriLia.Service.Web
{
    class TrackerBinder : ServiceBase
    {
        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/TrackerBinder.xsd"));
        }

        /// <summary>
        /// The active binders (tracker projects) of the caller's group, one row each.
        /// </summary>
        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            if (columnNumbers != string.Empty || filterName != string.Empty || sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters " +
                    "for this service type is not supported. Please pass empty string for these parameters",
                    SoapException.ClientFaultCode);
            }

            DataSet ds = new DataSet();
            TextReader tr = new StringReader(GetXmlSchema());
            ds.ReadXmlSchema(tr);
            tr.Close();
            foreach (DataRow row in new TrackerDB().GetAdminProjectList(SessionSettings.GetConfigureInfo()).Tables[0].Select("isActive='Y'"))
            {
                DataRow dr = ds.Tables[0].NewRow();
                dr["sid"] = Utils.Service.GetSerial(OCServiceType.TrackerBinder, row.SafeDbInt("projectId", -1));
                dr["isLock"] = false;
                dr["tag"] = string.Empty;
                dr["binderName"] = row.SafeDbString("projectName", string.Empty);
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }
    }
}
