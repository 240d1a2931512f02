/*
 * Rule-condition control that lets a user pick one field of an application's metadata and, when
 * the rule runs, reports whether the record's value for that field already exists. Page_Init loads
 * the field list from the metadata of the application named by the appid query string, then sorts
 * it by display text. Each item's value packs posId, id, type and isfixed, joined by underscores.
 * GetArgumentsList stores that packed value as the only argument, LoadValues restores it, and
 * CheckCondition splits it again to read the field id back out.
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

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Rules;

using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.General.Rules.Conditions.ContactManager
{
	public class CheckFieldValueIsDuplicate : RuleBaseControls,IRulebaseConditionControls,IRulebaseExecuteAllConditions
	{
		protected OCResources ocr;
		/// <summary>
		/// Holds -1 until LoadData reads the appid query string.
		/// </summary>
		protected int appid=-1;		
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.DropDownList ddlField;		
		protected System.Web.UI.WebControls.Localize loc2;		

		private void Page_Init(object sender, System.EventArgs e)
		{
			ocr=new OCResources();
			// SortDDL only reorders items that are already there, so the list must be filled
			// first.
			LoadData();
			SortDDL(ddlField);			
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{
			
			
		}
		private void LoadData()
		{
			try
			{
				// Convert.ToInt32 turns a missing appid into 0; a value that is not numeric throws
				// a FormatException.
				appid = Convert.ToInt32(Request.QueryString["appid"]);
                MetaConstants.MetaEntity appEntity = RulesUtils.GetMetaEntityFromAppId(appid);
				ddlField.Items.Clear();
                DataSet dsAppInfo = new MetaDB().GetEmptyData(appEntity, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
				foreach(DataRow row in dsAppInfo.Tables["metabase"].Select())
				{
                    // HTML and MultiOccurrence fields hold no single comparable value, so they are
                    // left out of the list.
                    if (Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.HTML || Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.MultiOccurrence)
                        continue;
					// For example, posId 3, id 17, type 2 and isfixed True give the value
					// "3_17_2_True", shown under the row's name.
					ddlField.Items.Add(new ListItem((string)row["name"],string.Format("{0}_{1}_{2}_{3}",row["posId"],row["id"],Convert.ToInt16(row["type"]),row["isfixed"])));
				}
			}
			catch(Exception err)
			{
				throw err;
			}
		}
		/// <summary>
		/// Sorts the texts with the default ArrayList comparer, looks up each text's value, then
		/// rebuilds the list in that order.
		/// </summary>
		public void SortDDL(DropDownList ddlControl)
		{
			ArrayList arrList=new ArrayList();			
			ArrayList valList=new ArrayList();
			foreach(ListItem li in ddlControl.Items)
			{
				arrList.Add(li.Text);
			}
			arrList.Sort();
			foreach(object item in arrList)
			{
				// The values are read here, while the original items still exist, because the
				// Clear below discards them.
				string val=ddlControl.Items.FindByText(item.ToString()).Value;
				valList.Add(val);
			}
			
			// The rebuilt items carry no selection, so any earlier choice is not kept.
			ddlControl.Items.Clear();			                    
			for(int i=0;i<arrList.Count;i++)
			{			
				ListItem li=new ListItem(arrList[i].ToString(),valList[i].ToString());                
				ddlControl.Items.Add(li);
			}
		}
		#region IRulebaseConditionControls Members
		public override string IsValid()
		{
			string s=string.Empty;
			return s;
		}

		/// <summary>
		/// Only slot 0 is used, and it holds the packed value "posId_id_type_isfixed".
		/// </summary>
		public override string[] GetArgumentsList()
		{
			string []list=new string[4];
			list[0]=ddlField.SelectedValue;			
			list[1]=string.Empty;
			list[2]=string.Empty;
			list[3]=string.Empty;
			return list;		
		}

		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
					
			ddlField.SelectedValue=arg1;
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
			// With an empty field text, the condition is described as an empty string.
			if(ddlField.SelectedItem.Text.Equals(string.Empty))			
				return string.Empty;			
			return string.Format("{0} <i>{1}</i> {2}",ocr["If the value of "],ddlField.SelectedItem.Text,ocr["is already exists"]);
		}

		#endregion

		#region IRulebaseConditionControls Members

		/// <summary>
		/// appObject is a Hashtable keyed by the integer field id, which is the second part of the
		/// packed argument. For argument "3_17_2_True", obj[17] is read.
		/// </summary>
		public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOldValues,ConditionInfo conditionInfo,object additionalParameter)
		{
			try
			{
			
				Hashtable obj = (Hashtable)appObject;				
				string []arg=conditionInfo.ArgumentList;
				string[] field=arg[0].Split('_');

				string	columnVal= Convert.ToString( obj[Convert.ToInt32(field[1])]);

				// A missing or empty value gives false without a database lookup, because
				// Convert.ToString turns null into an empty string.
				if( columnVal == string.Empty)
				{	
					return new RuleBaseConditionRet(false,null);
				}
                // Asks the metadata store whether this value already exists for field id 17, in
                // the example above.
                bool isExists = new MetaDB().GetMetaFieldValueExists(Convert.ToInt32(field[1]), columnVal);
                return new RuleBaseConditionRet(isExists,null);
			}
			catch(Exception err)
			{
                throw new OCException("Rules-FieldValueIs:Error Checking the Rule",err);
			}


		}

		#endregion

		#region IRulebaseExecuteAllConditions Members

		public RuleBaseConditionRet CheckConditionsExecuteAll(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter)
		{
    		// This condition is checked one record at a time only; the scan over all records is
    		// not supported.
    		throw new NotSupportedException();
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
