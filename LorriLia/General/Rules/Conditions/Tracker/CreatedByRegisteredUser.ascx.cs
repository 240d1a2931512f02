/*
 * Describes a rule condition as localized text and decides it by negating the issue's IsExternal
 * flag. No settings are kept: the argument list is four empty strings, and LoadValues and
 * SaveValues carry nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Tracker;

namespace LorriLia.General.Rules.Conditions.Tracker
{
	/// <summary>
	/// Condition control that is met when the issue was not submitted externally.
	/// </summary>
	public class CreatedByRegisteredUser : RuleBaseControls,IRulebaseConditionControls
	{
 
		/// <summary>
		/// Set in Page_Load; ToString reads it, so it needs the Load event to have run first.
		/// </summary>
		protected OCResources ocr;		
		protected System.Web.UI.WebControls.Localize loc22;
		 
		protected void Page_Load(object sender, System.EventArgs e)
		{				
			ocr=new OCResources();
		}
		public override string ToString ()
		{
			return ocr["If the issue is created by a Registered user"];
		}
		#region IRulebaseConditionControls Members
		public override string IsValid()
		{
			return string.Empty;
		}

		public override string[] GetArgumentsList()
		{
			string []list=new string[4];
			list[0]=string.Empty;			
			list[1]=string.Empty;
			list[2]=string.Empty;
			list[3]=string.Empty;
			return list;		
		}

		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
		}
		/// <summary>
		/// All four out values are empty because this condition has nothing to persist.
		/// </summary>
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
			// Only the new issue is read; appObjectOld, the argument list and additonalParam play
			// no part.
			TrackerCaseInfo obj=(TrackerCaseInfo)appObject;
			// The exact opposite of CreatedByExtranet; together the two cover every issue.
			return new RuleBaseConditionRet(!obj.IsExternal,null);
		}

		#endregion
	}
}
