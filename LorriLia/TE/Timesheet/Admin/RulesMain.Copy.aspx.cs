/*
 * On the first request, the page checks the Manage_Rule permission, marks the Manage menu as
 * active, and saves the rule source id from the query string. On every request it adds a "Back to
 * List" link that carries the ViewState "type" value.
 */
using LorriLia.Component.Utility;
using LorriLia.TE.Timesheet.Rules;
using System;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class RulesMain : OCPage
    {
        #region Properties -------------------------------------------

        /// <summary>
        /// (FK) LIST REFERENCE
        /// </summary>
        int RulesourceId
		{ 
			// The value is kept in ViewState so it survives postbacks without rereading the query
			// string.
			set { ViewState["pRulesourceId"] = value; }
			get { return OCConvert.ToInt32(ViewState["pRulesourceId"]); }
		}        
        #endregion
        #region Form Control Events ----------------------------


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                #region Permission           

                // This check runs only on the first request, not on postbacks.
                if (!ApplicationInstance.UserAssert("Manage_Rule"))
                {
                    ApplicationInstance.UserRedirect("Manage_Rule");
                }

                #endregion

                #region Get Menu  

                menuup.ActiveMenu = "Manage";

                #endregion

                #region First Loads

                RulesourceId = QueryStringInt("RulesourceId");

                CommandComplete = false;

                #endregion
            }
            #region Get Menu Items

            // This sits outside the IsPostBack block, so the link is added on every request,
            // postbacks included.
            MenuItem.Add(new AppSection() { Name = "Manage", Url = "RulesList.aspx?type=" + ViewState["type"].ToString() + "", Text = "Back to List" });
            #endregion
        }

        #endregion
    }
}
