/*
 * Wraps stored-procedure calls and file reads behind one data-access class for shared framework
 * data: countries, currencies, versions, frame flags, proxies, classifications and object
 * descriptions. Each query method sets a command or adapter on the inherited helper, adds
 * parameters, runs it and reads rows or output parameters before the next method reuses the
 * helper. A second strand works on disk: corporate menu XML and uploaded files under the upload
 * folder keyed by group id, plus grid layout XML from the resource path. Quick-help methods read
 * the current session user's profile, change one list and write the whole profile back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Xml;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.OfficePortal.CorpMenu;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Framework;

public class GeneralDB : LorriLiaDB
{
	public GeneralDB(string connectionString)
		: base(connectionString)
	{
	}

	public GeneralDB()
	{
	}

	/// <summary>
	/// Builds a two-column table (id, name) from the reader; the holidays flag only switches which
	/// procedure runs.
	/// </summary>
	public DataTable GetCountries(bool isFirstLineBlank, bool isHolidaysCountries = false)
	{
		if (!isHolidaysCountries)
		{
			SetSPCommand("GetGeneralCountriesSP");
		}
		else
		{
			SetSPCommand("GetHolidaysCountriesSP");
		}
		SqlDataReader sqlDataReader = ExecuteReader();
		DataTable dataTable = new DataTable();
		DataRow dataRow;
		dataTable.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
		dataTable.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
		// Gives drop-down lists an empty first choice whose id is the not-available marker, so
		// callers can tell "nothing chosen" from a real country.
		if (isFirstLineBlank)
		{
			dataRow = dataTable.NewRow();
			dataRow["id"] = Constants.NotAvailable;
			dataRow["name"] = string.Empty;
			dataTable.Rows.Add(dataRow);
		}
		while (sqlDataReader.Read())
		{
			dataRow = dataTable.NewRow();
			dataRow["id"] = Convert.ToInt32(sqlDataReader["id"]);
			dataRow["name"] = sqlDataReader["name"].ToString();
			dataTable.Rows.Add(dataRow);
		}
		sqlDataReader.Close();
		return dataTable;
	}

	/// <summary>
	/// Returns a value in [minValue, maxValue), with the upper bound excluded, from four random
	/// bytes reduced modulo the range; an empty or inverted range returns minValue. Example: (10,
	/// 100) maps the 32-bit number into 0..89 and then adds 10, giving 10..99.
	/// </summary>
	private static int GetSecureRandom(int minValue, int maxValue)
	{
		if (maxValue <= minValue)
		{
			return minValue;
		}
		byte[] buffer = new byte[4];
		using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
		{
			rng.GetBytes(buffer);
		}
		return minValue + (int)(BitConverter.ToUInt32(buffer, 0) % (uint)(maxValue - minValue));
	}

	/// <summary>
	/// Joins a random adjective, a two-digit number from 10 to 99 and a random noun, all taken from
	/// the resource XML's "adjective" and "noun" tables and their "value" column. For example,
	/// "blue", 42 and "river" give "blue42river".
	/// </summary>
	public string GetRandomPassword(OCResources ocr)
	{
		DataSet dataSet = new DataSet();
		string resourcePath = ocr.ResourceDiskPath("passwordCombination.xml");
		dataSet.ReadXml(resourcePath);
		int nounIndex = GetSecureRandom(0, dataSet.Tables["noun"].Rows.Count);
		int adjectiveIndex = GetSecureRandom(0, dataSet.Tables["adjective"].Rows.Count);
		return dataSet.Tables["adjective"].Rows[adjectiveIndex]["value"].ToString() + GetSecureRandom(10, 100) + dataSet.Tables["noun"].Rows[nounIndex]["value"].ToString();
	}

	/// <summary>
	/// Builds a 14-digit local timestamp followed by a random number from 0 to 9998. The number is
	/// not zero-padded, so the code is 15 to 18 characters long, for example "20240101120000"
	/// followed by "57".
	/// </summary>
	public string GetEmailActivationCode()
	{
		int randomNumber = GetSecureRandom(0, 9999);
		DateTime now = DateTime.Now;
		string timestamp = now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);
		string randomText = randomNumber.ToString();
		return timestamp + randomText;
	}

	public string GetCorpMenuPath(int groupId, bool showCorporateMenu)
	{
		string result = string.Empty;
		string path = string.Empty;
		// The "Off" test is covered by the parenthesised check, so the path is only considered
		// when the caller asks for the menu and the status is "OnRequest" or "Always".
		if (AppSettings.WebContentMenuStatus != "Off" & showCorporateMenu && (AppSettings.WebContentMenuStatus == "OnRequest" || AppSettings.WebContentMenuStatus == "Always"))
		{
			path = AppSettings.UploadFolderPath + "corp\\" + groupId + "\\corpmenu.xml";
			// A missing file, or one that parses to an empty menu, both yield an empty string, so
			// callers need only test for empty.
			if (File.Exists(path))
			{
				MenuInfo menuInfo = new MenuInfo(path);
				result = (menuInfo.IsEmpty ? string.Empty : path);
			}
		}
		return result;
	}

	public DataView GetCorpMenuFiles(int groupId)
	{
		string path = AppSettings.UploadFolderPath + "corp\\" + groupId;
		string filesFolder = path + "\\files\\";
		// Both folders are created first so that Directory.GetFiles has a folder to list, even for
		// a group that has never uploaded anything.
		OCFile.CreateDirectory(path);
		OCFile.CreateDirectory(filesFolder);
		string[] files = Directory.GetFiles(filesFolder);
		DataRow dataRow;
		DataTable dataTable = new DataTable();
		dataTable.Columns.Add(new DataColumn("fileName", Type.GetType("System.String")));
		dataTable.Columns.Add(new DataColumn("filePath", Type.GetType("System.String")));
		int fileIndex = 0;
		while (fileIndex < files.Length)
		{
			dataRow = dataTable.NewRow();
			string filePath = files[fileIndex];
			string fileName = Path.GetFileName(filePath);
			dataRow["fileName"] = fileName;
			dataRow["filePath"] = filePath;
			dataTable.Rows.Add(dataRow);
			fileIndex++;
		}
		return new DataView(dataTable);
	}

	public int UploadCorpMenuFile(int groupId, HttpPostedFile pFile)
	{
		// Path.GetFileName drops any client-side folder part, so the file always lands directly in
		// the group's files folder.
		string fileName = Path.GetFileName(pFile.FileName);
		string pathToUploadedFile = AppSettings.UploadFolderPath + "corp\\" + groupId + "\\files\\" + fileName;
		return UpDownLoad.UploadAs(pFile, pathToUploadedFile);
	}

	public void SaveCorpMenuFile(int groupId, string xmlMenuStr)
	{
		string filename = $"{AppSettings.UploadFolderPath}corp\\{groupId}\\corpmenu.xml";
		OCFile.WriteTextFile(filename, xmlMenuStr);
	}

	public MenuInfo GetSavedCorpMenu(int groupId)
	{
		string path = AppSettings.UploadFolderPath + "corp\\" + groupId + "\\corpmenu.xml";
		return new MenuInfo(path);
	}

	/// <summary>
	/// Only the first two dot-separated parts are compared. For example, product "5.2.1" against
	/// database "5.2.7" matches, while "5.3.0" against "5.2.9" does not.
	/// </summary>
	public bool ValidVersion()
	{
		string productVersion = Constants.productVersion;
		string lorriLiaDbVersion = GetLorriLiaDbVersion();
		char[] separator = new char[1] { '.' };
		string[] productVersionParts = productVersion.Split(separator);
		string[] dbVersionParts = lorriLiaDbVersion.Split(separator);
		return productVersionParts[0] == dbVersionParts[0] && productVersionParts[1] == dbVersionParts[1];
	}

	public string GetLorriLiaDbVersion()
	{
		SetSPCommand("GetGeneralDbVersionSP");
		AddOutputParameter("@dbVersion", SqlDbType.NVarChar, 20);
		ExecuteNonQuery();
		return (string)GetParameterValue("@dbVersion");
	}

	public string GetLorriLiaPatch()
	{
		SetSPCommand("GetGeneralPatchNumberSP");
		AddOutputParameter("@patchNumber", SqlDbType.NVarChar, 20);
		ExecuteNonQuery();
		return (string)GetParameterValue("@patchNumber");
	}

	public void GetFrameInformation(int accountId, ref bool isTopFrame, ref bool isTopBanner, ref bool isSideBanner)
	{
		// All three flags start as true, so an unknown account, or any stored value other than
		// "N", leaves that part shown.
		isSideBanner = (isTopBanner = (isTopFrame = true));
		if (accountId == Constants.NotAvailable)
		{
			return;
		}
		SetSPCommand("GetFrameInformationSP");
		AddParameter("@accountId", accountId);
		AddOutputParameter("@isTopFrame", SqlDbType.NVarChar, 1);
		AddOutputParameter("@isTopBanner", SqlDbType.NVarChar, 1);
		AddOutputParameter("@isSideBanner", SqlDbType.NVarChar, 1);
		ExecuteNonQuery();
		// The comparison ignores case, so "n" also turns the part off.
		isTopFrame = GetParameterValue("@isTopFrame").ToString().ToUpper() != "N";
		isTopBanner = GetParameterValue("@isTopBanner").ToString().ToUpper() != "N";
		isSideBanner = GetParameterValue("@isSideBanner").ToString().ToUpper() != "N";
	}

	/// <summary>
	/// Returns the names of the grid columns to display. If the schema or the layout fails to load
	/// against it, the result is an empty list instead of an error.
	/// </summary>
	public ArrayList GetGroupListGridLayout(OCResources ocr)
	{
		ArrayList arrayList = new ArrayList();
		bool isLoaded = true;
		DataSet dataSet = new DataSet("GroupListGridLayout");
		string schemaPath = ocr.ResourceDiskPath("officeportal/officeagent/grouplist.xsd");
		string layoutPath = ocr.ResourceDiskPath("officeportal/officeagent/grouplist.xml");
		try
		{
			dataSet.ReadXmlSchema(schemaPath);
			dataSet.ReadXml(layoutPath);
		}
		catch
		{
			isLoaded = false;
		}
		if (isLoaded)
		{
			// The raw text is parsed again with XmlDocument because node order and attributes
			// matter here: the first child of the document's first node holds the columns.
			string layoutXml = OCFile.ReadTextFile(layoutPath);
			if (layoutXml != string.Empty)
			{
				try
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(layoutXml);
					XmlNode rootNode = xmlDocument.FirstChild;
					XmlNode columnsNode = rootNode.FirstChild;
					foreach (XmlNode childNode in columnsNode.ChildNodes)
					{
						// A column with no attributes is always shown; one with exactly one
						// attribute is shown when its "show" value is "on" in any case; columns
						// with two or more attributes are left out.
						if (childNode.Attributes.Count == 0)
						{
							arrayList.Add(childNode.Name);
						}
						else if (childNode.Attributes.Count == 1 && childNode.Attributes["show"].Value.ToLower() == "on")
						{
							arrayList.Add(childNode.Name);
						}
					}
				}
				catch (Exception ex)
				{
					throw new OCException(ExceptionType.Loading, ex);
				}
			}
		}
		return arrayList;
	}

	/// <summary>
	/// Reads the row count from the second child of the layout's root node, using the same load and
	/// validate step as the column list. The default of 10 stands when the file fails to load, is
	/// empty, or that node does not have exactly one attribute.
	/// </summary>
	public int GetGroupListGridNumberOfRows(OCResources ocr)
	{
		int result = 10;
		bool isLoaded = true;
		DataSet dataSet = new DataSet("GroupListGridLayout");
		string schemaPath = ocr.ResourceDiskPath("officeportal/officeagent/grouplist.xsd");
		string layoutPath = ocr.ResourceDiskPath("officeportal/officeagent/grouplist.xml");
		try
		{
			dataSet.ReadXmlSchema(schemaPath);
			dataSet.ReadXml(layoutPath);
		}
		catch
		{
			isLoaded = false;
		}
		if (isLoaded)
		{
			string layoutXml = OCFile.ReadTextFile(layoutPath);
			if (layoutXml != string.Empty)
			{
				try
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(layoutXml);
					XmlNode rowCountNode = xmlDocument.FirstChild.FirstChild.NextSibling;
					if (rowCountNode.Attributes.Count == 1)
					{
						result = Convert.ToInt32(rowCountNode.Attributes["value"].Value);
					}
				}
				catch (Exception ex)
				{
					throw new OCException(ExceptionType.Loading, ex);
				}
			}
		}
		return result;
	}

	public DataSet GetProxiedFromUsers(int ApplicationId, int ApplicationSecondaryId, int currentUserId, int currentGroupId)
	{
		SetSPDataAdapter("GetGeneralProxiedFromUsersSP");
		AddParameter("@ApplicationId", ApplicationId);
		AddParameter("@ApplicationSecondaryId", ApplicationSecondaryId);
		AddParameter("@UserId", currentUserId);
		AddParameter("@GroupId", currentGroupId);
		return Fill();
	}

	public DataView GetProxyUsersList(int ApplicationId, int ApplicationSecondaryId, int currentUserId, int currentGroupId)
	{
		DataRow dataRow;
		DataTable dataTable = new DataTable();
		dataTable.Columns.Add(new DataColumn("UserId", Type.GetType("System.Int32")));
		dataTable.Columns.Add(new DataColumn("IsReadOnly", Type.GetType("System.String")));
		SetSPCommand("GetGeneralProxySP");
		AddParameter("@ApplicationId", ApplicationId);
		AddParameter("@ApplicationSecondaryId", ApplicationSecondaryId);
		AddParameter("@UserId", currentUserId);
		AddParameter("@GroupId", currentGroupId);
		using (SqlDataReader sqlDataReader = ExecuteReader())
		{
			try
			{
				while (sqlDataReader.Read())
				{
					dataRow = dataTable.NewRow();
					dataRow["UserId"] = Convert.ToInt32(sqlDataReader["ProxyUserId"].ToString());
					dataRow["IsReadOnly"] = sqlDataReader["IsReadOnly"].ToString();
					dataTable.Rows.Add(dataRow);
				}
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.Update, ex);
			}
			finally
			{
				sqlDataReader?.Close();
			}
		}
		return new DataView(dataTable);
	}

	/// <summary>
	/// Applies additions and removals inside one transaction, so any failing entry rolls back every
	/// change in the call. Add entries are "userId:readOnlyFlag" separated by commas, and removals
	/// are plain comma-separated ids. Blank entries, including those left by trailing commas, are
	/// skipped.
	/// </summary>
	public void UpdateProxyUsers(int ApplicationId, int ApplicationSecondaryId, string AddProxyUserListStr, string RemoveProxyUserListStr, int currentUserId, int currentGroupId)
	{
		SetSPCommand("UpdGeneralProxySP");
		InitTransaction();
		string[] addEntries = AddProxyUserListStr.Split(",".ToCharArray());
		string[] removeIds = RemoveProxyUserListStr.Split(",".ToCharArray());
		AddParameter("@ApplicationId", ApplicationId);
		AddParameter("@ApplicationSecondaryId", ApplicationSecondaryId);
		AddParameter("@GroupId", currentGroupId);
		AddParameter("@UserId", currentUserId);
		// These three parameters are declared once without values; each loop pass sets them before
		// running the procedure again.
		AddParameter("@ProxyUserId", SqlDbType.Int, 4);
		AddParameter("@IsReadOnly", SqlDbType.NVarChar, 1);
		AddParameter("@CreateOrRemove", SqlDbType.NVarChar, 1);
		try
		{
			for (int i = 0; i < addEntries.Length; i++)
			{
				if (addEntries[i].Trim().Length <= 0)
				{
					continue;
				}
				string entry = addEntries[i].Trim();
				// Splits on the first colon. For example, "42:Y" sets ProxyUserId 42, IsReadOnly
				// "Y" and CreateOrRemove "Y".
				SetParameterValue("@ProxyUserId", Convert.ToInt32(entry.Substring(0, entry.IndexOf(":"))));
				SetParameterValue("@IsReadOnly", entry.Substring(entry.IndexOf(":") + 1));
				SetParameterValue("@CreateOrRemove", "Y");
				ExecuteNonQuery();
			}
			for (int j = 0; j < removeIds.Length; j++)
			{
				if (removeIds[j].Trim().Length > 0)
				{
					// Removals pass CreateOrRemove "N", with IsReadOnly fixed at "N".
					SetParameterValue("@ProxyUserId", Convert.ToInt32(removeIds[j].Trim()));
					SetParameterValue("@IsReadOnly", "N");
					SetParameterValue("@CreateOrRemove", "N");
					ExecuteNonQuery();
				}
			}
			Commit();
		}
		catch (Exception ex)
		{
			Rollback();
			throw new OCException(ExceptionType.Update, ex);
		}
		finally
		{
			Close();
		}
	}

	public string GetObjectDescription(BusinessConstants.ObjectType oType, int objectId)
	{
		// Returns an empty string without querying when the type is undefined or the id is the
		// not-available marker.
		if (oType == BusinessConstants.ObjectType.Undefined || objectId == Constants.NotAvailable)
		{
			return string.Empty;
		}
		SetSPCommand("GetGeneralObjectInfoSP");
		AddParameter("ObjectTypeId", (int)oType);
		AddParameter("ObjectId", objectId);
		AddOutputParameter("@returnValue", SqlDbType.NVarChar, 255);
		ExecuteNonQuery();
		return (string)GetParameterValue("@returnValue");
	}

	public DataTable GetGeneralCurrencyList()
	{
		SetSPDataAdapter("GetGeneralCurrencyListSP");
		DataSet dataSet = Fill();
		return dataSet.Tables[0];
	}

	/// <summary>
	/// Uses its own connection and a plain text query instead of the inherited helper. Fill opens
	/// and closes that connection itself, and the result is stored in the static
	/// Constants.IsCodeProtected flag.
	/// </summary>
	public void SetCodeProtectorValue()
	{
		string text = "select ISNULL(sa.field_value, 0) as Protector\r\n\t\t\t\tfrom siteadministration sa\r\n\t\t\t\twhere sa.field_name = 'CodeProtector'";
		SqlConnection selectConnection = new SqlConnection(AppSettings.ConnectionString);
		SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(text, selectConnection);
		sqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
		DataSet dataSet = new DataSet();
		sqlDataAdapter.Fill(dataSet);
		// The flag is true when the setting row is missing or its value is 0 (ISNULL turns a null
		// value into 0); any other number makes it false.
		Constants.IsCodeProtected = dataSet.Tables[0].Rows.Count == 0 || Convert.ToInt32(dataSet.Tables[0].Rows[0]["Protector"]) == 0;
	}

	public DataTable FindNames(int userId, int groupId, BusinessConstants.ObjectType ot, string searchStr)
	{
		SetSPDataAdapter("GetGeneralFindNameSP");
		AddParameter("@userId", userId);
		AddParameter("@groupId", groupId);
		AddParameter("@objectType", (int)ot);
		// An empty search string declares the parameter by type and size only, instead of passing
		// the empty text.
		if (searchStr == string.Empty)
		{
			AddParameter("@searchStr", SqlDbType.NVarChar, 255);
		}
		else
		{
			AddParameter("@searchStr", searchStr, 255);
		}
		DataSet dataSet = Fill();
		return dataSet?.Tables[0];
	}

	public List<Classification> GetClassifications(int groupId, EventType allowedEventType = EventType.None)
	{
		List<Classification> list = new List<Classification>();
		SetSPDataAdapter("GetGeneralClassificationsSP");
		AddParameter("@groupId", groupId);
		DataTable dataTable = Fill().Tables[0];
		foreach (DataRow row in dataTable.Rows)
		{
			string eventType = OCConvert.ReplaceDBNull(row["eventType"], string.Empty);
			// When a filter is given, a row is kept only if its event type is empty, or if it is
			// "timeoff" and the filter is TimeOffEvent. EventType.None keeps every row.
			if (allowedEventType != EventType.None && (!(eventType == "timeoff") || allowedEventType != EventType.TimeOffEvent) && !(eventType == string.Empty))
			{
				continue;
			}
			Classification item = new Classification(Convert.ToInt32(row["labelId"]), (string)row["color"], (string)row["name"], eventType, Convert.ToInt32(row["colorId"]));
			list.Add(item);
		}
		return list;
	}

	public Classification GetClassification(int labelId)
	{
		SetSPDataAdapter("GetGeneralClassificationSP");
		AddParameter("@labelId", labelId);
		using SqlDataReader sqlDataReader = ExecuteReader();
		// Reads only the first row. The result carries only the color and name, not the event type
		// or color id.
		sqlDataReader.Read();
		return new Classification(labelId, (string)sqlDataReader["color"], (string)sqlDataReader["name"]);
	}

	public int InsertClassification(int userId, int groupId, string color, string name, int colorId)
	{
		SetSPDataAdapter("InsGeneralClassificationSP");
		AddParameter("@userId", userId);
		AddParameter("@groupId", groupId);
		AddParameter("@color", color);
		AddParameter("@name", name);
		AddParameter("@colorId", colorId);
		AddOutputParameter("@status", SqlDbType.Int, 4);
		ExecuteNonQuery();
		// The procedure's @status output is returned as it is; its meaning is set by the
		// procedure.
		return (int)GetParameterValue("@status");
	}

	public int UpdateClassification(int labelId, string color, string name, int colorId)
	{
		SetSPDataAdapter("UpdGeneralClassificationSP");
		AddParameter("@labelId", labelId);
		AddParameter("@color", color);
		AddParameter("@name", name);
		AddParameter("@colorId", colorId);
		AddOutputParameter("@status", SqlDbType.Int, 4);
		ExecuteNonQuery();
		return (int)GetParameterValue("@status");
	}

	public void DeleteClassification(int labelId)
	{
		SetSPDataAdapter("DelGeneralClassificationSP");
		AddParameter("@labelId", labelId);
		ExecuteNonQuery();
	}

	/// <summary>
	/// Adds the toolbar type to the profile's dash-separated suppress list, and skips the save if
	/// the type is already listed. For example, "3-7" with type 5 becomes "3-7-5", and an empty
	/// list becomes "5".
	/// </summary>
	public void SaveQuickHelpProfile(Page page, LorriLia.BusinessLayer.Framework.Constants.ToolbarType tt)
	{
		GeneralUserProfile generalUserProfile = null;
		generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
		string suppressList = generalUserProfile.QuickHelpSupressList;
		string[] suppressedTypes = suppressList.Split("-".ToCharArray());
		foreach (string suppressedType in suppressedTypes)
		{
			if (suppressedType == ((int)tt).ToString())
			{
				return;
			}
		}
		if (suppressList != string.Empty)
		{
			suppressList += "-";
		}
		suppressList += ((int)tt).ToString();
		generalUserProfile.QuickHelpSupressList = suppressList;
		new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, generalUserProfile);
	}

	/// <summary>
	/// Adding an id that is already present returns without saving. Removing always saves the
	/// profile, even when the id was absent.
	/// </summary>
	public void SaveQuickHelpProfile(QuickHelpConstants.QuickHelpType quickHelpType, bool isRemove)
	{
		GeneralUserProfile generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
		List<int> list = generalUserProfile.QuickHelpBlockList ?? new List<int>();
		if (!isRemove)
		{
			if (list.Contains((int)quickHelpType))
			{
				return;
			}
			list.Add((int)quickHelpType);
		}
		else
		{
			list?.Remove((int)quickHelpType);
		}
		generalUserProfile.QuickHelpBlockList = list;
		new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, generalUserProfile);
	}

	public bool IsQuickHelpSupressed(QuickHelpConstants.QuickHelpType quickHelpType)
	{
		GeneralUserProfile generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
		// A profile with no block list counts as not suppressed.
		return generalUserProfile.QuickHelpBlockList?.Contains((int)quickHelpType) ?? false;
	}
}
