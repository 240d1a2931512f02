namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/NewDailyCall.aspx (a contact's daily call list, the pop-up of
    /// the contact page), which no part holds: the edition warning, the recurring and the fixed-date
    /// choices with their fields, and the save and remove buttons its code-behind wires.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_newdailycall_aspx : global::LorriLia.General.Metabase.NewDailyCall, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_newdailycall_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/NewDailyCall.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            NotifyMsg = Uc(this, new usercontrol_notify_ascx(), "NotifyMsg");
            NotifyMsg.Visible = false;
            FreeGuardWarning = Uc(this, new usercontrol_guardwarning_ascx(), "FreeGuardWarning");
            hdndailyCallListId = new HiddenField { ID = "hdndailyCallListId" };
            rbNextCall = new RadioButton { ID = "rbNextCall", GroupName = "callList" };
            txtweeks = new OCNumericTextBox { ID = "txtweeks" };
            ocdpRecurringDate = new OCDatePicker { ID = "ocdpRecurringDate" };
            rbArbitary = new RadioButton { ID = "rbArbitary", GroupName = "callList" };
            tblarbitary = new HtmlTable { ID = "tblarbitary" };
            tblarbitary.Rows.Add(Row(ocdpManualDate1 = new OCDatePicker { ID = "ocdpManualDate1" }, ocdpManualDate2 = new OCDatePicker { ID = "ocdpManualDate2" },
                ocdpManualDate3 = new OCDatePicker { ID = "ocdpManualDate3" }));
            btnSave = new OcButton { ID = "btnSave" };
            btnRemove = new OcButton { ID = "btnRemove" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, NotifyMsg, FreeGuardWarning, hdndailyCallListId, "\r\n<div>",
                rbNextCall, txtweeks, ocdpRecurringDate, "</div>\r\n<div>", rbArbitary, "</div>\r\n", tblarbitary, "\r\n<div>", btnSave, btnRemove, "</div>\r\n"));
        }
    }
}
