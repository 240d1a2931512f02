/*
 * Answers two page methods for picking the record an item is "regarding". LoadObjects turns a
 * numeric object type into a list of Id/Name pairs by calling one of the populate methods, which
 * read every row of that entity for the session's group. PopulateCmbObjects then sorts the list
 * and DataTableToJsonObj writes it out as JSON text by hand. GetUrls builds a navigation URL and a
 * content URL for one chosen record and collects its phone numbers through LoadPhoneNumberValues,
 * GetData and SetPhoneInfo. When the context object is a call, GetUrls also stores the chosen
 * record on that call's task.
 */
using System;
using System.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using Newtonsoft.Json;
using System.Text;
using System.Collections.Generic;
using LorriLia.DBLayer.Metabase;
using System.Data;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using System.Linq;

namespace LorriLia.General.Relation
{
  public partial class RegardingAjax : Page
  {
    /// <summary>
    /// Projects get a fixed project view URL and an objectdetail content URL built from the raw
    /// type and id. Every other type takes both URLs from MetaQueryString, using the widgets popup
    /// page as the content URL. Non-numeric ids make Convert.ToInt32 throw a FormatException.
    /// </summary>
    [System.Web.Services.WebMethod()]
    public static string GetUrls(string oType, string oId, string cOId, string cOType)
    {
      var objType = Convert.ToInt32(oType);
      var objId = Convert.ToInt32(oId);
      var mq = new MetaQueryString(MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)objType), SessionSettings.GroupId, objId);
      // The type is rebuilt from the entity, so phone loading works on whatever type that round
      // trip gives back.
      var mqT = MetaConstants.GetObjectTypeFromEntity(mq.Me);
      var contentUrl = string.Empty;
      var gotoUrl = string.Empty;
      var res = new OCResources();
      if (objType == (int)BusinessConstants.ObjectType.Project)
      {
        gotoUrl = res.AppPath("projects/viewProject.aspx?pid=") + objId;
        contentUrl = string.Format("{0}?oType={1}&oId={2}", res.AppPath("general/relation/objectdetail.aspx"), objType, objId);
      }
      else
      {
        gotoUrl = mq.ResponseUrl;
        contentUrl = mq.ToString(res.AppPath("general/metabase/widgetspopup.aspx"));
      }
      // This is appended in both branches, after the project URL's own query string or after the
      // one MetaQueryString builds.
      contentUrl += "&aj=1";

      var cObjId = Convert.ToInt32(cOId);
      var cType = Convert.ToInt32(cOType);
      // Only contacts and accounts give phone numbers; every other type gives an empty list, so
      // Phones is serialized as an empty array.
      var phoneInfos = LoadPhoneNumberValues(mqT, objId);
      var jsPhoneInfos = phoneInfos.Select(p => p.PhoneNumber).ToArray();
      // The task is updated only for a Call context with a positive id; in every other case this
      // method only reads data.
      if (cType == (int)BusinessConstants.ObjectType.Call && cObjId > 0)
      {
        var taskDB = new TaskDB();
        taskDB.UpdateTaskRegardingField(cObjId, objType, objId, SessionSettings.UserId, SessionSettings.GroupId);
      }
      return JsonConvert.SerializeObject(new { Url = gotoUrl, ContentUrl = contentUrl, Phones = jsPhoneInfos });
    }

    /// <summary>
    /// Returns null for any type other than Contact or Account, so callers must only index the
    /// result for those two types.
    /// </summary>
    private static DataSet GetData(BusinessConstants.ObjectType objectType, int objectId)
    {
      DataSet data = null;
      // process only contact and account here
      if (objectType == BusinessConstants.ObjectType.Contact || objectType == BusinessConstants.ObjectType.Account)
      {
        var metaOb = MetaConstants.GetEntityFromObjectType(objectType);
        var metaDb = new MetaDB();
        data = metaDb.GetDataByPk(metaOb, SessionSettings.GroupId, Convert.ToInt32(objectId), false, SessionSettings.GetConfigureInfo());
      }
      return data;
    }

    /// <summary>
    /// The order of the SetPhoneInfo calls sets the order of the numbers. For example, a contact
    /// with only a work and a home phone yields [work, home].
    /// </summary>
    private static List<PhoneInfo> LoadPhoneNumberValues(BusinessConstants.ObjectType objectType, int objectId)
    {
      var result = new List<PhoneInfo>();
      // Returns before any database read when there is no type or the id is 0.
      if (objectType == BusinessConstants.ObjectType.None || objectId == 0) return result;
      var dataSet = GetData(objectType, objectId);
      switch (objectType)
      {
        case BusinessConstants.ObjectType.Contact:
          SetPhoneInfo(dataSet, "work_phone", ref result);
          SetPhoneInfo(dataSet, "mobile_phone", ref result);
          SetPhoneInfo(dataSet, "alt_work_phone", ref result);
          SetPhoneInfo(dataSet, "home_phone", ref result);
          break;
        case BusinessConstants.ObjectType.Account:
          SetPhoneInfo(dataSet, "main_phone", ref result);
          SetPhoneInfo(dataSet, "other_phone", ref result);
          break;
      }
      return result;
    }

    /// <summary>
    /// Table 0 holds one metadata row per field, with columnName, id and a display label in name.
    /// Table 1 holds the record, with columns named by that id as a string. For example, if the
    /// metadata row for work_phone has id 12, the value is read from column "12" of the first data
    /// row. A number is added only when exactly one metadata row matches.
    /// </summary>
    private static void SetPhoneInfo(DataSet dataSet, string name, ref List<PhoneInfo> phoneInfos)
    {
      var rows = dataSet.Tables[0].Select("columnName = '" + name + "'");
      var phoneNumber = string.Empty;
      if (rows.Length == 1)
      {
        var id = (int)rows[0]["id"];
        var label = (string)rows[0]["name"];
        // This needs at least one data row. DBNull.ToString() gives an empty string, so null
        // fields are skipped like blank ones.
        phoneNumber = dataSet.Tables[1].Rows[0][id.ToString()].ToString().Trim();
        if (phoneNumber != string.Empty)
        {
          var pi = new PhoneInfo(phoneNumber, label);
          phoneInfos.Add(pi);
        }
      }
    }

    /// <summary>
    /// For types not in the switch, the empty two-column table passes through unchanged. Projects
    /// replace the table with the one TaskDB returns, and that table must have a Name column for
    /// the sort that follows.
    /// </summary>
    [System.Web.Services.WebMethod()]
    public static string LoadObjects(string objectType)
    {
      var dt = new DataTable();
      dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
      dt.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")));

      var iType = Convert.ToInt32(objectType);
      var configureInfo = SessionSettings.GetConfigureInfo();
      switch ((BusinessConstants.ObjectType)iType)
      {
        case BusinessConstants.ObjectType.Contact:
            dt = populateContact(dt, configureInfo);
          break;
        case BusinessConstants.ObjectType.Account:
          dt = populateAccount(dt, configureInfo);
          break;
        case BusinessConstants.ObjectType.Opportunity:
          dt = populateOpportunity(dt, configureInfo);
          break;
        case BusinessConstants.ObjectType.Campaign:
          dt = populateCampaign(dt, configureInfo);
          break;
        case BusinessConstants.ObjectType.Competitor:
          dt = populateCompetitor(dt, configureInfo);
          break;
        case BusinessConstants.ObjectType.Project:
          dt = PopulateProjects();
          break;
      }
      return PopulateCmbObjects(dt);

    }

    /// <summary>
    /// The blank Id 0 row is inserted after sorting and copying, so it sits at index 0 no matter
    /// how the names sort.
    /// </summary>
    private static string PopulateCmbObjects(DataTable dt)
    {
      var dv = dt.DefaultView;
      dv.Sort = "Name ASC";
      var sortedDt = dv.ToTable();

      var row1 = sortedDt.NewRow();
      row1["Name"] = "";
      row1["Id"] = 0;
      sortedDt.Rows.InsertAt(row1, 0);

      return DataTableToJsonObj(sortedDt);
    }

    /// <summary>
    /// Merging copies the table into a fresh DataSet, so Tables[0] is always that copy. The first
    /// two columns are read by position and every value is written as an encoded string, for
    /// example [{"Id":"5","Name":"Acme"}]. The method returns null when the table has no rows.
    /// </summary>
    private static string DataTableToJsonObj(DataTable dt)
    {
      var ds = new DataSet();
      ds.Merge(dt);
      var JsonString = new StringBuilder();
      if (ds != null && ds.Tables[0].Rows.Count > 0)
      {
        JsonString.Append("[");
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
          // Rows whose second column is blank after trimming are left out of the JSON.
          if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i][1].ToString().Trim()))
          {
            JsonString.Append("{");
            JsonString.Append("\"" + ds.Tables[0].Columns[0].ColumnName.ToString() + "\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(ds.Tables[0].Rows[i][0].ToString()) + "\",");
            JsonString.Append("\"" + ds.Tables[0].Columns[1].ColumnName.ToString() + "\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(ds.Tables[0].Rows[i][1].ToString()) + "\"");
            if (i == ds.Tables[0].Rows.Count - 1)
            {
              JsonString.Append("}");
            }
            else
            {
              JsonString.Append("},");
            }
          }          
        }
        JsonString.Append("]");
        return JsonString.ToString();
      }
      else
      {
        return null;
      }
    }
    #region Populate DropDown For Object
    /// <summary>
    /// A metadata row's position in table 0 is used as the column position in table 1, and column 0
    /// of each data row is the record id. For example, if "name" is the third metadata row (i = 2),
    /// each name is read from row[2].
    /// </summary>
    protected static DataTable populateCampaign(DataTable dt, ConfigureInfo configureInfo)
    {
      var ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.Campaign, SessionSettings.GroupId, configureInfo);
      int nameIndex = Constants.NotAvailable;
      for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
      {
        DataRow row = ds.Tables[0].Rows[i];
        // If several metadata rows match, the last one wins.
        if ((string)row["columnName"] == "name") nameIndex = i;
      }

      foreach (DataRow row in ds.Tables[1].Rows)
      {
        // A DBNull name becomes an empty string, so that row is later left out of the JSON.
        string name = Convert.IsDBNull(row[nameIndex]) ? string.Empty : (string)row[nameIndex];
        var newRow = dt.NewRow();
        newRow["Id"] = Convert.ToInt32(row[0]);// Id                    
        newRow["Name"] = name;
        dt.Rows.Add(newRow);
      }
      return dt;
    }

    /// <summary>
    /// Works like populateCampaign, but on the Competitor entity.
    /// </summary>
    protected static DataTable populateCompetitor(DataTable dt, ConfigureInfo configureInfo)
    {
      var ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.Competitor, SessionSettings.GroupId, configureInfo);
      int nameIndex = Constants.NotAvailable;
      for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
      {
        DataRow row = ds.Tables[0].Rows[i];
        if ((string)row["columnName"] == "name") nameIndex = i;
      }

      foreach (DataRow row in ds.Tables[1].Rows)
      {
        string name = Convert.IsDBNull(row[nameIndex]) ? string.Empty : (string)row[nameIndex];
        var newRow = dt.NewRow();
        newRow["Id"] = Convert.ToInt32(row[0]);// Id                    
        newRow["Name"] = name;
        dt.Rows.Add(newRow);
      }
      return dt;
    }

    /// <summary>
    /// The name is first name, a space, then last name. For example, "Ann" and "Lee" give "Ann
    /// Lee", and a missing last name gives "Ann ". Any exception is swallowed, and the method
    /// returns the rows added up to that point.
    /// </summary>
    protected static DataTable populateContact(DataTable dt, ConfigureInfo configureInfo)
    {
      try
      {
        var ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, configureInfo);
        int firstNameIndex = Constants.NotAvailable;
        int lastNameIndex = Constants.NotAvailable;
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
          DataRow row = ds.Tables[0].Rows[i];
          if ((string)row["columnName"] == "first_name") firstNameIndex = i;
          if ((string)row["columnName"] == "last_name") lastNameIndex = i;
        }

        foreach (DataRow row in ds.Tables[1].Rows)
        {
          string firstName = Convert.IsDBNull(row[firstNameIndex]) ? string.Empty : (string)row[firstNameIndex];
          string lastName = Convert.IsDBNull(row[lastNameIndex]) ? string.Empty : (string)row[lastNameIndex];

          string name = firstName + " " + lastName;

          var newRow = dt.NewRow();
          newRow["Id"] = Convert.ToInt32(row[0]);// Id                    
          newRow["Name"] = name;
          dt.Rows.Add(newRow);
        }
      }
      catch (Exception)
      {

      }
      return dt;
    }
    /// <summary>
    /// Works like populateCampaign, but takes the name from the account_name field.
    /// </summary>
    protected static DataTable populateAccount(DataTable dt, ConfigureInfo configureInfo)
    {
      var ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.Account, SessionSettings.GroupId, configureInfo);
      int nameIndex = Constants.NotAvailable;
      for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
      {
        DataRow row = ds.Tables[0].Rows[i];
        if ((string)row["columnName"] == "account_name") nameIndex = i;
      }

      foreach (DataRow row in ds.Tables[1].Rows)
      {
        string name = Convert.IsDBNull(row[nameIndex]) ? string.Empty : (string)row[nameIndex];
        var newRow = dt.NewRow();
        newRow["Id"] = Convert.ToInt32(row[0]);// Id                    
        newRow["Name"] = name;
        dt.Rows.Add(newRow);
      }
      return dt;
    }
    /// <summary>
    /// Unlike the other populate methods, this one takes no table; its result replaces the one
    /// LoadObjects built.
    /// </summary>
    protected static DataTable PopulateProjects()
    {
      var taskDB = new TaskDB();
      return taskDB.GetProjectsListByAccountId(SessionSettings.UserId, SessionSettings.GroupId);
    }
    /// <summary>
    /// Works like populateCampaign, but takes the name from the opportunity_title field.
    /// </summary>
    protected static DataTable populateOpportunity(DataTable dt, ConfigureInfo configureInfo)
    {
      var ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.Opportunity, SessionSettings.GroupId, configureInfo);
      int nameIndex = Constants.NotAvailable;
      for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
      {
        DataRow row = ds.Tables[0].Rows[i];
        if ((string)row["columnName"] == "opportunity_title") nameIndex = i;
      }

      foreach (DataRow row in ds.Tables[1].Rows)
      {
        string name = OCConvert.ReplaceDBNull(row[nameIndex], string.Empty);
        var newRow = dt.NewRow();
        newRow["Id"] = Convert.ToInt32(row[0]);// Id                    
        newRow["Name"] = name;
        dt.Rows.Add(newRow);
      }
      return dt;
    }

    /// <summary>
    /// The metadata row at accountIdIndex holds a lookupId, which is the index of a lookup table
    /// inside the same DataSet; for example, lookupId 2 means Tables[2]. The method scans that
    /// table for the row whose id equals accountId and returns its value. It returns an empty
    /// string when no row matches.
    /// </summary>
    protected static string GetAccountNameFromOpportunity(DataSet ds, int accountIdIndex, int accountId)
    {
      string accountName = string.Empty;
      int accTableIndex = Convert.ToInt32(ds.Tables[0].Rows[accountIdIndex]["lookupId"]);
      foreach (DataRow r in ds.Tables[accTableIndex].Rows)
      {
        if (Convert.ToInt32(r["id"]) == accountId)
        {
          accountName = (string)r["value"];
          break;
        }
      }
      return accountName;
    }

    #endregion
  }
}
