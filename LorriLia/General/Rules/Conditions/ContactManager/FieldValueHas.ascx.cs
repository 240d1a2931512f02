/*
 * Rule-condition control that matches a text field of an application record against a
 * comma-separated list of values. Page_Init lists only Text-type metadata fields, each with the
 * value "posId_id", and the user types the values to look for. GetArgumentsList stores the field
 * name, the packed value and the trimmed text; LoadValues selects the field again by its name.
 * CheckCondition tests one record held as a Hashtable, while CheckConditionsExecuteAll scans every
 * row of the application's data and returns the matching item ids. Both go through the field's
 * lookup table when its metadata row has a positive lookUpId.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Rules;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Rules;





namespace LorriLia.General.Rules.Conditions.ContactManager
{
	public class FieldValueHas : RuleBaseControls,IRulebaseConditionControls,IRulebaseExecuteAllConditions
	{
		protected OCResources ocr;		
		/// <summary>
		/// Holds -1 until LoadAllFieldType reads the appid query string.
		/// </summary>
		protected int appid=-1;

		protected System.Web.UI.WebControls.Label loc22;
		protected System.Web.UI.WebControls.DropDownList ddlField;
		protected System.Web.UI.WebControls.Label Localize1;
		protected System.Web.UI.WebControls.TextBox txtValue;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqVal1;

		 
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr=new OCResources();
			LoadAllFieldType ();
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{		
		}
		private void LoadAllFieldType()
		{
			try
			{
				appid = Convert.ToInt32(Request.QueryString["appid"]);
                MetaConstants.MetaEntity appEntity = RulesUtils.GetMetaEntityFromAppId(appid);
				ddlField.Items.Clear();
                DataSet dsAppInfo = new MetaDB().GetEmptyData(appEntity, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
				foreach(DataRow row in dsAppInfo.Tables["metabase"].Select())
				{
                    if (Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.HTML || Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.MultiOccurrence)
                        continue;

					//Allowing only text
					if(Convert.ToInt32(row["type"])==(int)MetaConstants.MetaType.Text)
					ddlField.Items.Add(new ListItem((string)row["name"],string.Format("{0}_{1}",row["posId"],row["id"])));
				}
			}
			catch(Exception err)
			{
				// Wraps any failure, including a bad appid or a missing metabase table, with a
				// rule-specific message.
				throw new OCException("Rules-FieldHasValue:Error Loading Field Names",err);
			}

		}
		#region IRulebaseConditionControls Members
		public override string IsValid()
		{
			string s="";
			// A non-empty result is the message shown to the user; an empty string means the input
			// is valid.
			if(string.IsNullOrEmpty(txtValue.Text))
			{
				s="Please enter a value in textbox.";
			}

			return s;
		}

		public override string[] GetArgumentsList()
		{
			string []list=new string[4];
			// Slot 0 lets LoadValues find the field again by text, slot 1 is the packed "posId_id"
			// that both checks split, and slot 2 is the list of values to look for.
			list[0]=ddlField.SelectedItem.Text;			
			list[1]=ddlField.SelectedValue;
			list[2]=txtValue.Text.Trim();
			list[3]=string.Empty;
			return list;		
		}

		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
			// If the saved name is not in the list, FindByText gives null and IndexOf gives -1,
			// which clears the selection.
			ddlField.SelectedIndex=ddlField.Items.IndexOf(ddlField.Items.FindByText(arg1));
			// arg3 is the third stored argument, the value list saved in slot 2.
			txtValue.Text=arg3;
		}

		public override void SaveValues(out string string1,out string string2, out string string3,out string string4)
		{
			string1="";
			string2="";
			string3="";
			string4="";
		}
		public override string ToString ()
		{
			if(ddlField.SelectedItem.Text.Equals(string.Empty))			
				return string.Empty;			
			return string.Format("{0} <i>{1}</i> {2} <i>{3}</i>",ocr["If the field"],
				ddlField.SelectedItem.Text,ocr["value has"],txtValue.Text);
		}

		#endregion

		#region IRulebaseConditionControls Members
		public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOldValues,ConditionInfo conditionInfo,object additionalParameter)
		{
			try
			{
				// Takes the application id from the first underscore-separated part of the extra
				// parameter string.
				int contactManagerAppId = GetApplicationId(additionalParameter);
                MetaConstants.MetaEntity contactManagerEntity = RulesUtils.GetMetaEntityFromAppId(contactManagerAppId);
                // Loads the data with the login session of the condition's user and group, not the
                // web session, so the check does not depend on a current request.
                ConfigureInfo userInfo = new ProfileDB().GetLoginSession(conditionInfo.UserId, conditionInfo.GroupId);
                DataSet dsContactManagerData = new MetaDB().GetEmptyData(contactManagerEntity, userInfo.GroupId, false, userInfo);
	
				Hashtable obj = (Hashtable)appObject;				
				string []arg=conditionInfo.ArgumentList;
				// field[0] is the row index into the metadata table, and field[1] is the key of
				// the record's value in the Hashtable.
				string[] field=arg[1].Split('_');

				// A positive lookUpId is the index of the table in the same DataSet that holds
				// this field's lookup rows.
				int lookUpId =(int)dsContactManagerData.Tables[0].Rows[Convert.ToInt32(field[0])]["lookUpId"];

				string[] strArr=arg[2].Split(',');
				
				bool result =false;
				foreach(string item in strArr)
				{
					string val=item.Trim();
					// Lookup case: a match needs a lookup row that lists the searched value among
					// its comma-separated parts and whose id is the one the record stores. For
					// example, searching "Gold" with lookup row id 5 holding "Gold, Premium" and
					// the record storing 5 gives true.
					if(lookUpId > 0)
					{
						foreach(DataRow dr in dsContactManagerData.Tables[lookUpId].Select())
						{
							string[] lookupVal=dr["value"].ToString().Split(',');
							foreach(string parsedVal in lookupVal)
							{
								if(val.Equals(parsedVal.Trim()))
								{
									int key=(int)dr["id"];							
									if(Convert.ToInt32(obj[Convert.ToInt32(field[1])])==key)
									{
										result=true;
										// This break leaves only the loop over parts. The outer
										// loops keep running, but result stays true.
										break;
									}
								}
							}
						}
					}
					else
					{
						// Plain case: the record's own value is split on commas. For example, "a,
						// b" matches a search for "b".
						string[] valArr = obj[Convert.ToInt32(field[1])].ToString().Split(',');
						foreach(string parsedVal in valArr)
						{
							if(val.Equals(parsedVal.Trim()))
							{
								result =true;
								break;
							}
						}

					}
					// Stops at the first searched value that matches.
					if(result)
					{break;}

				}
				return new RuleBaseConditionRet(result,null);
			}
			catch(Exception err)
			{
				throw new OCException("Rules-FieldHasValue:Error Checking the Rule",err);
			}


		}

		private static int GetApplicationId(object additionalParameter)
		{
			// For example, "12_7" gives application id 12.
			string[] data = ((string)additionalParameter).Split('_');			
			return Convert.ToInt32(data[0]);
		}

		#endregion
		#region IRulebaseExecuteAllConditions Members

		/// <summary>
		/// Here additionalParameter is a RulesInfo, not the string that CheckCondition expects, and
		/// the data comes from the current web session.
		/// </summary>
		public RuleBaseConditionRet CheckConditionsExecuteAll(object appObject, object appObjectOldValues, ConditionInfo conditionInfo,object additionalParameter)
		{
			try
			{
                RulesInfo ruleInfo = (RulesInfo)additionalParameter;
				int contactManagerAppId =ruleInfo.ApplicationId;
                MetaConstants.MetaEntity contactManagerEntity = RulesUtils.GetMetaEntityFromAppId(contactManagerAppId);
                DataSet dsContactManagerData = new MetaDB().GetDataAll(contactManagerEntity, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);



                string[] arg = conditionInfo.ArgumentList;
                string[] field = arg[1].Split('_');
                string valsSearched = arg[2].Trim();

				string[] valsSearchedArr=valsSearched.Split(',');

                // Data columns are named by field id, so the id part of the packed argument is the
                // column name.
                string colName = field[1];

                ArrayList arList = new ArrayList();

                // With no tables, arList stays empty and the result is false.
                if (dsContactManagerData.Tables.Count > 0)
                {
					DataTable dt = dsContactManagerData.Tables[0];

                    // Table 0 holds the metadata rows and table 1 holds the data rows.
                    int lookUpId = (int)dt.Rows[Convert.ToInt32(field[0])]["lookUpId"];

					DataTable dataTable = dsContactManagerData.Tables[1];

                    string caseIdName = string.Empty;
                    // The id of the first ItemId-type metadata row names the column that holds
                    // each row's item id, which is what gets collected.
                    foreach (DataRow row in dt.Rows)
                    {
						if (Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.ItemId)
                        {
                            caseIdName = row["id"].ToString();
                            break;
                        }
                    }

                    foreach (string valSearched in valsSearchedArr)
                    {
                        if (lookUpId > 0)
                        {
                            DataTable lookUpTable = dsContactManagerData.Tables[lookUpId];
                            foreach (DataRow row in dataTable.Rows)
                            {

                                string val = row[colName].ToString();
                                // An empty stored value can only match a searched value that is
                                // empty after trimming, since there is no lookup id to follow.
                                if (val.Equals(string.Empty))
                                {
                                    if (valSearched.Trim().Equals(val.Trim()))
                                    {
                                        arList.Add(row[caseIdName]);
                                    }
                                }
                                else
                                {
                                    // Finds the lookup row whose id equals the stored value and
                                    // compares its comma-separated parts with the searched value.
                                    foreach (DataRow lookUpRow in lookUpTable.Rows)
                                    {
                                        if (val.Equals(lookUpRow["id"].ToString()))
                                        {
                                            string[] lookUpVal = lookUpRow["value"].ToString().Split(',');
                                            foreach (string val1 in lookUpVal)
                                            {
                                                if (val1.Trim().Equals(valSearched.Trim()))
                                                {
                                                    arList.Add(row[caseIdName]);
                                                    break;
                                                }
                                            }
                                            // Only one lookup row can carry this id, so the scan
                                            // ends here whether or not a part matched.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Plain case: every matching part adds the row's id. A row can be
                            // added more than once when several parts, or several searched values,
                            // match it.
                            foreach (DataRow row in dataTable.Rows)
                            {
                                string value = row[colName].ToString();
                                string[] lookUpVal = value.ToString().Split(',');
                                foreach (string val in lookUpVal)
                                {
                                    if (val.Trim().Equals(valSearched.Trim()))
                                    {
                                        arList.Add(row[caseIdName]);
                                    }
                                }
                            }
                        }
                    }
                }
                // The condition holds when at least one item id was collected; the ids and the
                // rule info are passed on for the action step.
                return new RuleBaseConditionRet(arList.Count > 0, new RuleTimeActionItem(arList,ruleInfo));

			}
			catch(Exception err)
			{
				throw new OCException("Rules-FieldValueIs:Error Checking the Rule",err);
			}



		}
		#endregion
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the WebControls Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion
	}
}
