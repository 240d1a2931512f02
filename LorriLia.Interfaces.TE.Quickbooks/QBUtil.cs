namespace LorriLia.Interfaces.TE.Quickbooks
{
    using System;
    using System.Data;
    using System.Xml;

    /// <summary>
    /// Settings of the QuickBooks connection and the reading of add responses into return rows.
    /// </summary>
    public class QBUtil
    {
        public static bool IsQuickBooksOnlineEdition { get; set; }

        /// <summary>Company file opened by the desktop edition; empty opens the one QuickBooks has open.</summary>
        public static string CompanyFilePath { get; set; } = string.Empty;

        public static string ReplaceDBNull(object o, string s)
        {
            return (o == null || Convert.IsDBNull(o)) ? s : o.ToString();
        }

        /// <summary>
        /// Adds one return row per response element named responseName: sid from idPath under its
        /// first (Ret) child, errorNumber the QuickBooks status code, errorDescription its message
        /// when the code is not 0.
        /// </summary>
        public static void ResponseDocumentProcessor(XmlDocument outputDoc, ref DataSet returnDs, string responseName, string idPath)
        {
            foreach (XmlElement rs in outputDoc.SelectNodes("/QBXML/QBXMLMsgsRs/" + responseName))
            {
                DataRow dr = returnDs.Tables[0].NewRow();
                int status = Convert.ToInt32(rs.GetAttribute("statusCode"));
                XmlNode id = rs.FirstChild == null ? null : rs.FirstChild.SelectSingleNode(idPath);
                dr["sid"] = id == null ? string.Empty : id.InnerText;
                dr["errorNumber"] = status;
                if (returnDs.Tables[0].Columns.Contains("errorDescription"))
                    dr["errorDescription"] = status == 0 ? string.Empty : rs.GetAttribute("statusMessage");
                returnDs.Tables[0].Rows.Add(dr);
            }
        }
    }
}
