/*
 * Rule-condition control that fires when a chosen tracker field's value differs between the old
 * and new versions of a case. Page_Init reads secid from the query string and lists that section's
 * field names, keeping only Status, Criticality, Category, Kind and AssignedTo. The chosen field's
 * name is saved as the only argument. At evaluation, CheckCondition maps the name back to a field
 * id through the DataTable passed as its extra parameter and compares the two values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Tracker;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;
namespace LorriLia.General.Rules.Conditions.Tracker
{
	public class ChangeValue : RuleBaseControls,IRulebaseConditionControls
	{
		protected OCResources ocr;		
		protected System.Web.UI.WebControls.Localize loc22;
		protected System.Web.UI.WebControls.DropDownList ddlFieldNames;		
		protected System.Web.UI.WebControls.Localize Localize1;
		 
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr=new OCResources();
			// A missing secid becomes -1.
			int secid=(string.IsNullOrEmpty(Request.QueryString["secid"]))? -1 : Convert.ToInt32(Request.QueryString["secid"]);
			fillFields(secid);
			
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{		
		}
		public override string ToString ()
		{	
			if(ddlFieldNames.SelectedItem.Text.Equals(string.Empty))			
				return string.Empty;			
			return string.Format("{0} <i>{1}</i> {2}",ocr["If the value of field"],ddlFieldNames.SelectedItem.Text,ocr["is changed from its current value"]);
		}
		private void fillFields(int pid)
		{
			TrackerDB trackerdb = new TrackerDB();
			DataTable dt=trackerdb.GetFieldNames(pid);
			ddlFieldNames.Items.Clear();
			foreach(DataRow row in dt.Rows)
			{
				// The id column is unboxed straight to the enum, so it must hold the enum's
				// underlying integer type.
				TrackerFieldsNameId id=(TrackerFieldsNameId)row["id"];
				switch(id)
				{
					case TrackerFieldsNameId.Status:
					case TrackerFieldsNameId.Criticality:
					case TrackerFieldsNameId.Category:
					case TrackerFieldsNameId.Kind:
					case TrackerFieldsNameId.AssignedTo:
					// Items get text only, so each item's value equals its text; that name is what
					// gets saved and matched later.
					ddlFieldNames.Items.Add(new ListItem(row["name"].ToString()));
					break;
				}
			}

		}

		#region IRulebaseConditionControls Members
		public override string IsValid()
		{
			return string.Empty;
		}

		public override string[] GetArgumentsList()
		{
			string []list=new string[4];
			list[0]=ddlFieldNames.SelectedItem.Text;			
			list[1]=string.Empty;
			list[2]=string.Empty;
			list[3]=string.Empty;
			return list;		
		}

		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
			// An unknown name leaves the current selection as it is.
			ListItem item=ddlFieldNames.Items.FindByText(arg1);
			if(item!=null)
				item.Selected=true;
		}
		public override void SaveValues(out string string1,out string string2, out string string3,out string string4)
		{
			string1="";
			string2="";
			string3="";
			string4="";
		}

		#endregion

		#region IRulebaseConditionControls Members
		public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOld,ConditionInfo conditionInfo,object additonalParam)
		{
			try
			{
				TrackerCaseInfo obj=(TrackerCaseInfo)appObject;
				TrackerCaseInfo objOld=(TrackerCaseInfo)appObjectOld;
				string[] arg=conditionInfo.ArgumentList;
				string fieldName=arg[0];						
				// The extra parameter is a table of field names and ids. If the saved name is
				// absent, secFieldId stays -1.
				DataTable dt=(DataTable)additonalParam;	
				int secFieldId=-1;
				foreach(DataRow dr in dt.Rows)
				{
					if(dr["name"].ToString().Equals(fieldName))
					{
						secFieldId=Convert.ToInt32(dr["id"]);
						break;
					}
				}				
				//Getting the new values
				string newval=obj.GetFieldValue((TrackerFieldsNameId)secFieldId);
				//Getting the old
				string oldVal= (objOld==null ? string.Empty : objOld.GetFieldValue((TrackerFieldsNameId)secFieldId));
				// A null old case counts as empty. Unspecified is also treated as empty on both
				// sides, so going from empty to Unspecified does not fire.
				if(newval.Equals(Constants.Unspecified))//For Special case
					newval=string.Empty;
				if(oldVal.Equals(Constants.Unspecified))
					oldVal=string.Empty;
				// For example, Status "Open" becoming "Closed" gives true; "Open" staying "Open"
				// gives false.
				if(!newval.Equals(oldVal))
					return new RuleBaseConditionRet(true,null);
				
				return new RuleBaseConditionRet(false,null);

			}
			catch(Exception err)
			{
				throw err;
			}
		}

		#endregion

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
