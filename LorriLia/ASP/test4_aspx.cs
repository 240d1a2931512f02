/*
 * Builds a page whose control tree is assembled in code: an HTML shell with a head, and a form
 * that holds a script manager and an accrual-history user control. The constructor sets the page's
 * virtual path and turns on async mode. FrameworkInitialize runs the base setup and then builds
 * the tree, so the control fields are set before any page event runs. On load, the page gives the
 * user control fixed category, user and group ids, a fixed date and a new-calculation flag, so
 * every request passes it the same inputs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Telerik.Web.UI;

namespace ASP
{
    public class test4_aspx : System.Web.UI.Page, IRequiresSessionState
    {
        protected RadScriptManager ScriptManager1;
        protected general_payroll_accrualhistory_ascx accrualHistory;
        protected HtmlForm myform;

        public test4_aspx()
        {
            AppRelativeVirtualPath = "~/Test4.aspx";
            AsyncMode = true;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The tree must exist before Init, because the script manager and user control have to
            // be in the page to take part in the page life cycle.
            BuildLayout();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildLayout()
        {
            Controls.Add(new LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n\r\n\r\n<html>\r\n"));
            Controls.Add(new HtmlHead("head"));
            Controls.Add(new LiteralControl("\r\n"));

            HtmlGenericControl body = new HtmlGenericControl("body");
            body.Controls.Add(new LiteralControl("\r\n    "));

            myform = new HtmlForm();
            myform.ID = "myform";
            myform.Controls.Add(new LiteralControl("\r\n        "));

            ScriptManager1 = new RadScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            // The first three scripts come from resources embedded in the control library and load
            // jQuery first; the two jQuery plugins added after them need it.
            ScriptManager1.Scripts.Add(new ScriptReference("Telerik.Web.UI.Common.Core.js", "Telerik.Web.UI"));
            ScriptManager1.Scripts.Add(new ScriptReference("Telerik.Web.UI.Common.jQuery.js", "Telerik.Web.UI"));
            ScriptManager1.Scripts.Add(new ScriptReference("Telerik.Web.UI.Common.jQueryInclude.js", "Telerik.Web.UI"));
            ScriptManager1.Scripts.Add(new ScriptReference("~/Javascript/are-you-sure/jquery.are-you-sure.js"));
            ScriptManager1.Scripts.Add(new ScriptReference("~/Javascript/are-you-sure/ays-beforeunload-shim.js"));
            myform.Controls.Add(ScriptManager1);
            myform.Controls.Add(new LiteralControl("\r\n        \r\n        "));

            accrualHistory = new general_payroll_accrualhistory_ascx();
            // InitializeAsUserControl ties the control to this page before it is added.
            accrualHistory.InitializeAsUserControl(Page);
            accrualHistory.ID = "accrualHistory";
            myform.Controls.Add(accrualHistory);
            myform.Controls.Add(new LiteralControl("\r\n    "));

            body.Controls.Add(myform);
            body.Controls.Add(new LiteralControl("\r\n"));
            Controls.Add(body);
            Controls.Add(new LiteralControl("\r\n</html>\r\n"));
        }

        protected void page_Init(object o, EventArgs e)
        {
        }

        protected void page_Load(object o, EventArgs e)
        {
            // The date and ids are hard-coded, so the history shown does not depend on the
            // request.
            DateTime date = new DateTime(2025, 5, 21);
            accrualHistory.categoryId = 293;
            accrualHistory.userId = 34636;
            accrualHistory.groupId = 7546;
            accrualHistory.CurrentDate = date;
            accrualHistory.IsNewCalculation = true;


        }
    }
}
