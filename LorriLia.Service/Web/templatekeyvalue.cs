using System.IO;
using System.Xml;
using System.Data;
using System.Collections;

using LorriLia.Utils;

using LorriLia.DBLayer;
using LorriLia.DBLayer.Template;

using LorriLia.BusinessLayer.Template;
using System.Web.Services.Protocols;

namespace LorriLia.Service.Web
{
	using Service = LorriLia.Utils.Service;
	using Constants = LorriLia.Utils.Constants;

    /// <summary>
	/// Contains all the operations possible for TemplateKeyValue
	/// </summary>
	internal class TemplateKeyValue : ServiceBase
	{
		/// <summary>
        /// Returns the header for the Xml schema file
        /// </summary>
        /// <returns>The header as string</returns>
		private static string XmlSchemaHeader()
		{
			// The header opens the Table element with the three fixed columns sid, isLock and tag;
			// merge field columns are added at run time after the schema is read.
			return @"
<xs:schema id=""NewDataSet"" xmlns="""" xmlns:xs=""http://www.w3.org/2001/XMLSchema""
xmlns:msdata=""urn:schemas-microsoft-com:xml-msdata"">
 <xs:element name=""NewDataSet"" msdata:IsDataSet=""true"" msdata:UseCurrentLocale=
""true"">
	<xs:complexType>
	 <xs:choice minOccurs=""0"" maxOccurs=""unbounded"">
		<!-- The schema for the key value pair for the template. These are the values that are merged for the template -->
		<xs:element name=""Table"">
		 <xs:complexType>
			<xs:sequence>
			 <!-- The serial id of this service type -->
			 <xs:element name=""sid"" type=""xs:string"" minOccurs=""0"" />
			 <!-- Determines if the column can be edited -->
			 <xs:element name=""isLock"" type=""xs:boolean"" minOccurs=""0"" />
			 <!-- Used by LorriLia to pass specific information -->
			 <xs:element name=""tag"" type=""xs:string"" minOccurs=""0"" />
	 ";		
		}

		/// <summary>
		/// Gets the XML schema footer
		/// </summary>
		/// <returns>Returns the XML schema footer</returns>
		private static string XmlSchemaFooter()
		{
			return @"
			</xs:sequence>
		 </xs:complexType>
		</xs:element>
	 </xs:choice>
	</xs:complexType>
 </xs:element>
</xs:schema>
	 ";
		}

		/// <summary>
		/// Gets the system template values methods.
		/// </summary>
		/// <param name="htIn"></param>
		/// <returns></returns>
		private static Hashtable GetSystemTemplateValues(Hashtable htIn)
		{
			Hashtable htSystem = new Hashtable();
			new TemplateDB().GetSystemTemplateValues(htSystem,Constants.NotAvailable, SessionSettings.UserId,
				SessionSettings.GroupId,Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, 
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, null,-1);

			string userString = LorriLia.BusinessLayer.Template.Constants.GetNameString
				(LorriLia.BusinessLayer.Template.ItemConstants.User) + ".";

			string groupString = LorriLia.BusinessLayer.Template.Constants.GetNameString
				(LorriLia.BusinessLayer.Template.ItemConstants.Group) + ".";

			string itemString = LorriLia.BusinessLayer.Template.Constants.GetNameString
				(LorriLia.BusinessLayer.Template.ItemConstants.Item) + ".";

			// Only the user, group and item fields are copied from the system values; Add throws
			// if one of these keys is already present in htIn.
			foreach(string ht in htSystem.Keys)
			{
				if(ht.StartsWith(userString) ||
					ht.StartsWith(groupString) ||
					ht.StartsWith(itemString))
				{
					htIn.Add(ht, htSystem[ht]);
				}
			}
			return htIn;
		}

		/// <summary>
		/// Gets the list of the key value pairs that the specified template requires for merging.
		/// </summary>
		/// <param name="templateType">The LorriLia template type for which the key values need to be returned.</param>
		/// <param name="sids">The sids for which the key values need to be returned. There may be multiple sids each separated with a space.</param>
		/// <returns>Dataset of the key value pairs for each of the sids.</returns>
		internal static DataSet GetDataByKey(int templateType, string sids)
		{
			int id;
			Hashtable htFieldsWithKeys;
			DataSet ds = new DataSet();
			string xs = XmlSchemaHeader() + XmlSchemaFooter();
			TextReader tr = new StringReader(xs);
			ds.ReadXmlSchema(tr);
			tr.Close();

			TemplateDB dbtemp          = new TemplateDB();
			
			string msg                 = string.Empty;
			DataRow dr                 = null;
			int dscolumnmappingcounter = 0;

			// Each sid's merge fields are rebuilt from scratch; a sid whose campaign values cannot
			// be read gets fewer keys than one whose values can.
			foreach(string sid in sids.Split(" ".ToCharArray()))
			{
				msg   = string.Empty;
				id    = Service.PrimaryId(sid, false);
				htFieldsWithKeys = new Hashtable();
				htFieldsWithKeys       = dbtemp.AddLorriLiaConstants(htFieldsWithKeys, "");
				htFieldsWithKeys       = dbtemp.AddRecipientUser(htFieldsWithKeys, "",""); 
				htFieldsWithKeys       = GetSystemTemplateValues(htFieldsWithKeys);
				// Only mail merge templates are supported; any other type fails the request as a
				// client fault.
				switch((TemplateType) templateType)
				{
					case TemplateType.MailMerge:
					{
						try
						{
							htFieldsWithKeys = dbtemp.AddMetaTemplateValues(htFieldsWithKeys,
								LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.CampaignSchema, SessionSettings.GroupId, id,
								SessionSettings.GetConfigureInfo());

							break;
						}
						catch
						{
							// Failing to read the campaign values still produces a row, containing
							// only the constant, recipient and system fields.
							msg = "Error: Could not get the data";
							break;
						}
					}

					default:
                      throw new SoapException("The template type requested is currently not implemeted", SoapException.ClientFaultCode);
				}

				// The three fixed columns show that no field columns exist yet, so this block runs
				// only for the first sid.
				if(ds.Tables[0].Columns.Count == 3)
				{
					// One string column is added per key, named Col0, Col1 and so on. For example,
					// 12 keys give Col0 to Col11 and a table of 15 columns.
					for (int i = 0; i < htFieldsWithKeys.Keys.Count; i++)
					{
						ds.Tables[0].Columns.Add(new DataColumn("Col" + i.ToString(), System.Type.GetType("System.String")));
					}
					// The first data row is a header row that holds the field names in the same
					// order as the values in the following rows.
					dr				= ds.Tables[0].NewRow();
					dr["sid"]		= "sid";
					dr["isLock"]	= true;
					dr["tag"]		= "tag";
					dscolumnmappingcounter = 3;
					foreach(string mapping in htFieldsWithKeys.Keys)
					{
						dr[dscolumnmappingcounter++] = mapping;
					}
					ds.Tables[0].Rows.Add(dr);
				}

				// A key that the header row lacks (a later sid with more keys) gets a column of its own.
				foreach(string mapping in htFieldsWithKeys.Keys)
				{
					if(System.Array.IndexOf(ds.Tables[0].Rows[0].ItemArray, mapping, 3) == -1)
					{
						ds.Tables[0].Columns.Add(new DataColumn("Col" + (ds.Tables[0].Columns.Count - 3).ToString(), System.Type.GetType("System.String")));
						ds.Tables[0].Rows[0][ds.Tables[0].Columns.Count - 1] = mapping;
					}
				}

				dr				= ds.Tables[0].NewRow();
				dr["sid"]		= sid;
				dr["isLock"]	= true;
				dr["tag"]		= msg;
				// Values are looked up by the field name held in the header row, so each value
				// lands in the column of its own field.
				dscolumnmappingcounter = 3;
				for (; dscolumnmappingcounter < ds.Tables[0].Columns.Count; dscolumnmappingcounter++)
				{
					string headerkey = (string) ds.Tables[0].Rows[0][dscolumnmappingcounter];
					dr[dscolumnmappingcounter] = (object)(string) htFieldsWithKeys[headerkey] ?? System.DBNull.Value;
				}
				
				ds.Tables[0].Rows.Add(dr);
			}

			return ds;
		}
	}
}
