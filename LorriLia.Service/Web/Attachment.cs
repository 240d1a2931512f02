using System;
using System.Data;
using System.IO;

using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.Service.Web
{
    class Attachment : ServiceBase
    {
        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/Attachment.xsd"));
        }

        /// <summary>
        /// Files each row's content as a document attached to its parent record.
        /// </summary>
        internal static DataSet Insert(DataSet ds)
        {
            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();
            DataSet retDataSet = SetReturnDataSet();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int parentType = (int)GetObjectTypeFromServiceType((OCServiceType)OCConvert.ReplaceDBNull(dr["parentObjectServiceType"], -1));
                int parentId = Utils.Service.PrimaryId(OCConvert.ReplaceDBNull(dr["parentObjectSid"], string.Empty));
                int docId = new DocumentDB().InsertFileAndDocument(configureInfo.GroupId, (string)dr["fileName"], new MemoryStream((byte[])dr["fileContent"]), 0,
                    string.Empty, OCConvert.ReplaceDBNull(dr["description"], string.Empty), "N", parentType, (int)OCAttachmentType.Document, parentId,
                    string.Empty, configureInfo.UserId, string.Empty, configureInfo.GroupName, configureInfo.Name, true);
                if (docId > 0)
                    AddReturnValue(retDataSet, Utils.Service.GetSerial(OCServiceType.Attachment, docId), docId, DateTime.MinValue, 0, string.Empty);
                else
                    AddReturnValue(retDataSet, OCConvert.ReplaceDBNull(dr["sid"], string.Empty), docId, DateTime.MinValue, -1, "Error: Could not insert the attachment");
            }
            return retDataSet;
        }

        /// <summary>
        /// Updates the keyword and description of each row's document.
        /// </summary>
        internal static DataSet Update(DataSet ds)
        {
            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();
            DataSet retDataSet = SetReturnDataSet();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string sid = (string)dr["sid"];
                int id = Utils.Service.PrimaryId(sid);
                new DocumentDB().UpdateKeywordDescription(OCConvert.ReplaceDBNull(dr["keyword"], string.Empty), OCConvert.ReplaceDBNull(dr["description"], string.Empty),
                    id, configureInfo.UserId, configureInfo.GroupId);
                AddReturnValue(retDataSet, sid, id, DateTime.MinValue, 0, string.Empty);
            }
            return retDataSet;
        }

        internal static bool Delete(string sid)
        {
            return new DocumentDB().DeleteDocumentDB(Utils.Service.PrimaryId(sid), SessionSettings.UserId) == DocumentStatus.DocumentDeleteStatus.Success;
        }
    }
}
