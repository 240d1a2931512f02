/*
 * Rule-condition control that fires when a chosen tracker field changes to one specific value.
 * Page_Init fills the field list as the change-value condition does, then fills the value list for
 * the selected field. AddEventHandlers wires the field list so that picking another field refills
 * the values. Both arguments are saved as display text, field name first and value name second.
 * CheckCondition compares the case's new value with that text after checking that the value
 * changed.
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
	public class ChangeValueTo : RuleBaseControls,IRulebaseConditionControls
	{
		protected OCResources ocr;		
		protected System.Web.UI.WebControls.Localize loc22;
		protected System.Web.UI.WebControls.DropDownList ddlStatus;		
		protected System.Web.UI.WebControls.Localize Localize1;
		protected System.Web.UI.WebControls.DropDownList ddlValue;
		 
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr=new OCResources();
			int secid=(string.IsNullOrEmpty(Request.QueryString["secid"]))? -1 : Convert.ToInt32(Request.QueryString["secid"]);
			fillFields(secid);
			// Fills the value list for the default field selection, so the second list is never
			// empty on first display.
			fillFieldValues(ddlStatus.SelectedIndex);
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{
		}
		public override void AddEventHandlers()
		{
			ddlStatus.SelectedIndexChanged+=new EventHandler(fillFieldItems);
		}
		protected void fillFieldItems(object sender,EventArgs e)
		{
			// Refills the values for the newly chosen field; the index selects the lookup table in
			// fillFieldValues.
			int listItemIndex=((DropDownList)sender).SelectedIndex;
			fillFieldValues(listItemIndex);
		}
		public override string ToString ()
		{
			if(ddlStatus.SelectedItem.Text.Equals(string.Empty))			
				return string.Empty;			
			return string.Format("{0} <i>{1}</i> {2} <i>{3}</i>",ocr["If the field"],
				ddlStatus.SelectedItem.Text,ocr["is changed to"],ddlValue.SelectedItem.Text);			
		}
		public override string IsValid()
		{
			string s="";
			// Index 0 is the Select placeholder that fillFieldValues puts first.
			if(ddlValue.SelectedIndex==0)
			{
				s="Please select an item from dropdown.";
			}
			return s;
		}
		public override string[] GetArgumentsList()
		{
			string []list=new string[4];
			list[0]=ddlStatus.SelectedItem.Text;
			list[1]=ddlValue.SelectedItem.Text;
			list[2]=string.Empty;
			list[3]=string.Empty;
			return list;		
		}
		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
			ddlStatus.SelectedIndex=ddlStatus.Items.IndexOf(ddlStatus.Items.FindByText(arg1));
			// The values must be refilled for the saved field before the saved value can be found
			// among them.
			fillFieldValues(ddlStatus.SelectedIndex);
			// A DropDownList allows only one selected item, so the placeholder is cleared before
			// the saved value is selected.
			ddlValue.Items.FindByText(Constants.Select).Selected=false;		
			ddlValue.Items.FindByText(arg2).Selected=true;		
		}
		public override void SaveValues(out string string1,out string string2, out string string3,out string string4)
		{
			string1="";
			string2="";
			string3="";
			string4="";
		}

		private void fillFields(int pid)
		{
			TrackerDB trackerdb = new TrackerDB();
			DataTable dt=trackerdb.GetFieldNames(pid);
			ddlStatus.Items.Clear();
			foreach(DataRow row in dt.Rows)
			{
				TrackerFieldsNameId id=(TrackerFieldsNameId)row["id"];
				switch(id)
				{
					case TrackerFieldsNameId.Status:
					case TrackerFieldsNameId.Criticality:
					case TrackerFieldsNameId.Category:
					case TrackerFieldsNameId.Kind:
					case TrackerFieldsNameId.AssignedTo:
						ddlStatus.Items.Add(new ListItem(row["name"].ToString()));
					break;
				}
			}

		}
		/// <summary>
		/// Maps a position in the field list to a lookup table. The switch assumes the order
		/// status, criticality, category, kind, assigned.
		/// </summary>
		private void fillFieldValues(int index)
		{
			TrackerDB trackerdb = new TrackerDB();
			// Reads secid from the query string again rather than taking it as a parameter.
			int fieldId=(string.IsNullOrEmpty(Request.QueryString["secid"]))? -1 : Convert.ToInt32(Request.QueryString["secid"]);
			DataSet ds=trackerdb.GetFieldListValues(fieldId);

			DataView dv=null;
			switch(index)
			{
				case 0://status
					dv=ds.Tables["status"].DefaultView;
					break;
				case 1://Criticality
					dv=ds.Tables["criticality"].DefaultView;
					break;
				case 2://Category
					dv=ds.Tables["category"].DefaultView;
					break;
				case 3://Kind
					dv=ds.Tables["kind"].DefaultView;
					break;
				case 4://assigned
					dv=ds.Tables["Assigned"].DefaultView;
					break;
			}
			
			ddlValue.Items.Clear();
			// The placeholder carries Constants.NotAvailable as its value and is selected by
			// default.
			ListItem item=new ListItem(Constants.Select,Constants.NotAvailable.ToString() );
			item.Selected=true;
			ddlValue.Items.Add(item);
			for(int i=0;i<dv.Count;i++)
			{
				string id=dv[i]["id"].ToString();
				string name;
				// Positions 0 to 3 read the "value" column, while the assigned list reads "name".
				if (index <= 3) //Use Case Lookup Table
					name = dv[i]["value"].ToString();
                else            //Use Meta Lookup Table
					name = dv[i]["name"].ToString();

				item=new ListItem(name,id);
				ddlValue.Items.Add(item);
			}
		}
		#region IRulebaseConditionControls Members

		public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOld,ConditionInfo conditionInfo,object additonalParam)
		{
			try
			{
				TrackerCaseInfo obj=(TrackerCaseInfo)appObject;
				TrackerCaseInfo objOld=(TrackerCaseInfo)appObjectOld;
				string[] arg=conditionInfo.ArgumentList;
				string fieldName=arg[0];			
				string value=arg[1];			
				// The extra parameter is the name-to-id table also used by the change-value
				// condition; an unknown name leaves secFieldId at -1.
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
				string valNew=obj.GetFieldValue((TrackerFieldsNameId)secFieldId);
				//Getting the old
				string valOld= (objOld==null ? string.Empty : objOld.GetFieldValue((TrackerFieldsNameId)secFieldId));
				// The Select placeholder counts as empty. A null old case also reads as empty, so
				// a new case set straight to the value fires.
				if(valNew.Equals(Constants.Select))//For Special case
					valNew=string.Empty;
				// For example, with the saved value "Closed", going from "Open" to "Closed" gives
				// true, and "Closed" staying "Closed" gives false.
				if(!valNew.Equals(valOld) && valNew.Equals(value))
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
