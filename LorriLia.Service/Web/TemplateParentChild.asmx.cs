/*
 * Builds a DataSet of template items for the session's group, shaped by the
 * TemplateParentChild.xsd schema read from the resource folder. GetDataSet loads the items for the
 * given template type, reads the schema into an empty DataSet and adds one row per item through
 * PopulateRow.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data;
using System.IO;

using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;

using LorriLia.Utils;

namespace LorriLia.Service.Web
{
    class TemplateParentChild : ServiceBase
    {
        internal static String GetXmlSchema()
        {
            var o = new OCResources();
            return OCFile.ReadTextFile(o.ResourceDiskPath("Service/Web/TemplateParentChild.xsd"));
        }

        internal static DataSet GetDataSet(int templateType)
        {
            var oi = new TemplateDB().GetItems((TemplateType)templateType,SessionSettings.GroupId);

            var dataSet = new DataSet();
            var schema = TemplateParentChild.GetXmlSchema();
            var sr = new StringReader(schema);
            dataSet.ReadXmlSchema(sr);
            sr.Close();

             for (int i = 0; i < oi.Length; i++)
             {
                 var item = oi[i];
                 PopulateRow(dataSet, item, templateType, i);
             }

             return dataSet;
        }

        /// <summary>
        /// Each row is locked and gets a Register serial built from the template type and a 1-based
        /// position; the third item, i = 2, gets index 3.
        /// </summary>
        private static void PopulateRow(DataSet ds, ObjectItem oi, int templateType, int i)
        {
            var index = i + 1;
            DataRow row = ds.Tables[0].NewRow();
            row["templateType"] = templateType;
            row["name"] = oi.GetNameString();
            row["itemConstant"] = (int)oi.Name;
            row["values"] = oi.Values;
            row["isLock"] = true;
            row["sid"] = Utils.Service.GetSerial(OCServiceType.Register, templateType, false, index);
            
            ds.Tables[0].Rows.Add(row);
        }
    }
}
