/*
 * Lets a member view, add, change or remove a time-limited notice for a user, made of a
 * description and a from/to date range. On the first request Page_Load asks NoticeDB for the
 * user's current notice and keeps its message id in ViewState. It then picks read-only, edit or
 * add mode from the notice's author and end date, and shows the matching buttons. The Add, Update
 * and Remove buttons all post to OnNoticeCommand. That handler checks the validators and the date
 * range, writes through NoticeDB using the id from ViewState, and then redirects to the group
 * list.
 */
#region Using

using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

#endregion

namespace LorriLia.Desktop.Member
{
    /// <summary>
    /// This is the Notice class
    /// </summary>
    public class Notice : LorriLia.General.OCPage
    {
        #region Variables

        /// <summary>
        /// Mode decides which buttons show and whether the description box is made read-only. Add
        /// is the enum's default value, so every new page object starts in Add mode.
        /// </summary>
        private enum Mode { Add, Edit, ReadOnly };

        protected string helpurl = String.Empty;
        /// <summary>
        /// Upper limit for the description length. It is shown to the user through lblMaxDescLen
        /// and enforced on the server by sLenDescription.
        /// </summary>
        protected int maxDescLen = 255;
        /// <summary>
        /// User whose notice is loaded: the id query value when one is given, otherwise the
        /// signed-in user.
        /// </summary>
        private int id = 0;
        private int currentUserId = 0;
        private string noticeDescription = "";
        /// <summary>
        /// noticeDescription, fDate and tDate are filled by GetCurrentNotice through ref
        /// parameters. setEditable reads tDate, so it must run after that call.
        /// </summary>
        protected DateTime fDate = DateTime.MinValue;
        protected DateTime tDate = DateTime.MinValue;
        /// <summary>
        /// Id of the loaded notice. It survives a postback only through ViewState["messageId"], not
        /// through this field.
        /// </summary>
        private int MessageId = 0;
        /// <summary>
        /// Not saved between requests. On a postback it falls back to Add.
        /// </summary>
        private Mode mode;
        protected OCResources ocr;
        private bool IsRegisteredUser;

        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Component.Web.UI.OCDateTimePicker fromDate;
        protected LorriLia.Component.Web.UI.OCDateTimePicker toDate;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblMaxDescLen;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.TextBox txtNoticeDesc;
        protected System.Web.UI.WebControls.RequiredFieldValidator valNoticeDescReq;
        protected System.Web.UI.WebControls.CustomValidator valNoticeDescCustom;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.WebControls.Localize loc7;
        protected LorriLia.Component.Web.UI.OcButton btnAdd;
        protected LorriLia.Component.Web.UI.OcButton btnUpdate;
        protected LorriLia.Component.Web.UI.OcButton btnRemove;
        protected LorriLia.Component.Web.UI.OcButton hypOk;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        #endregion

        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            // Created during Init so that Page_Load and the command handler can both use the
            // localized strings and paths.
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(AppMenu.myoc);
            // The SetNotice right is checked before anything else is set up. The localized text is
            // the message shown when the right is missing.
            OCAccessSecurity.ProtectAccess(AccessFunction.SetNotice, ocr["You do not have permission to set notice. Please contact your System Administrator"]);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.using_users.html#users.using_users.notice");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, menuup.GetMenuItem(AppMenu.myoc).Text, helpurl,"");
            // Convert.ToBoolean gives false when the query value is absent and throws on text
            // other than true/false. The value is carried into every link back to the group list.
            IsRegisteredUser = Convert.ToBoolean(Request.QueryString["isRegisteredUser"]);
            lblMaxDescLen.InnerHtml = Convert.ToString(maxDescLen);
            if (!IsPostBack)
            {
                // Defaults for a new notice run from now until the same time tomorrow, in the
                // user's time zone. They are overwritten below when a current notice exists.
                fromDate.SelectedDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow);
                toDate.SelectedDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow).AddDays(1);

                hypCancel.NavigateUrl = ocr.AppPath("desktop/member/groupList.aspx?isRegisteredUser=" + IsRegisteredUser.ToString());
                hypOk.NavigateUrl = ocr.AppPath("desktop/member/groupList.aspx?isRegisteredUser=" + IsRegisteredUser.ToString());

                currentUserId = SessionSettings.UserId;
                // A missing or empty id falls back to the signed-in user. A non-numeric id makes
                // Convert.ToInt32 throw.
                if ((Request.QueryString["id"] != null) && (Request.QueryString["id"] != ""))
                    id = Convert.ToInt32(Request.QueryString["id"]);
                else
                    id = currentUserId;
                NoticeDB notice = new NoticeDB();
                int notifyByUserId = 0;
                // Returns the notice's message id, or Constants.NotAvailable when there is none.
                // It fills the description, both dates and the author's id through the ref
                // parameters.
                if ((MessageId = notice.GetCurrentNotice(id,ref noticeDescription,ref fDate,ref tDate, ref notifyByUserId)) != LorriLia.Utils.Constants.NotAvailable)
                {
                    // Kept in ViewState so OnNoticeCommand can find the same notice for Update and
                    // Remove after the postback.
                    ViewState["messageId"] = MessageId.ToString();

                    // Only the author of the notice or an admin may change it. Everyone else gets
                    // the read-only view.
                    if ((currentUserId == notifyByUserId) || (isUserAdmin()))
                    {
                        setEditable();
                    }
                    else
                    {
                        setReadOnly();
                    }
                    txtNoticeDesc.Text = noticeDescription;
                    fromDate.SelectedDate = fDate;
                    toDate.SelectedDate = tDate;
                }
                else
                {
                    // With no current notice, the page stays in Add mode and no button visibility
                    // is changed in code.
                    mode = Mode.Add;
                }
            }

            // Cleared on every request so a message from an earlier postback is not shown again.
            notifyMsg.Text = "";
            // mode is only set during the first request, so this read-only styling is applied on
            // that request alone.
            if (mode == Mode.ReadOnly)
            {
                LorriLia.Component.Web.Utils.OCHtmlProperties.ReadOnly(txtNoticeDesc);
            }
        }

        protected void setReadOnly()
        {
            // The read-only view offers no Add or Cancel, only the OK link back to the group list.
            btnAdd.Visible = false;
            hypCancel.Visible = false;
            hypOk.Visible = true;
            mode = Mode.ReadOnly;
        }

        /// <summary>
        /// Check the dates for current active messages
        /// </summary>
        protected void setEditable()
        {
            // Suppose a notice ends tomorrow. It is still running, so it is edited in place
            // through Update. One that ended yesterday can only be replaced by a new notice
            // through Add. Remove is shown in both cases.
            if (tDate > OCDateTime.ConvertToUserTz(DateTime.UtcNow))
            {
                mode = Mode.Edit;
                btnAdd.Visible = false;
                btnUpdate.Visible = true;
            }
            else
            {
                mode = Mode.Add;
                btnAdd.Visible = true;
                btnUpdate.Visible = false;
            }
            btnRemove.Visible = true;
        }

        /// <summary>
        /// Validate the length of the content
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="args"></param>
        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            // With maxDescLen at 255, a 255-character text passes and a 256-character text fails.
            args.IsValid = (args.Value.Length <= maxDescLen);
        }
        
        /// <summary>
        /// Event handler for Notice remove, add and update
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public void OnNoticeCommand(Object source, CommandEventArgs e)
        {
            NoticeDB objNotice = new NoticeDB();
            // Page.IsValid covers the required-field validator and the length check in
            // sLenDescription.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["Error message"];
                return;
            }
            else if (!(this.fromDate.SelectedDate.HasValue && this.toDate.SelectedDate.HasValue) ||
             (this.fromDate.SelectedDate.Value >= this.toDate.SelectedDate.Value))
            {
                notifyMsg.Text = ocr["To Date should be greater than From Date"];
                return;
            }

            switch (e.CommandName)
            {
                case "Remove":
                    //delete the notice
                    MessageId = Convert.ToInt32(ViewState["messageId"]);
                    objNotice.RemoveNotice(MessageId);
                    // Response.Redirect(url) ends the response, so the break after it is not
                    // reached. The group list receives the removed id and cmd=D.
                    Response.Redirect(ocr.AppPath("desktop/member/groupList.aspx") + "?id=" + MessageId.ToString() + "&cmd=D&isRegisteredUser=" + IsRegisteredUser.ToString());
                    break;
                case "Add":
                    //add the notice
                    MessageId = objNotice.InsertNotice(SessionSettings.UserId, txtNoticeDesc.Text, fromDate.SelectedDate.Value, toDate.SelectedDate.Value);
                    Response.Redirect(ocr.AppPath("desktop/member/groupList.aspx?isRegisteredUser=" + IsRegisteredUser.ToString()));
                    break;
                case "Update":
                    // Update overwrites the text and both dates of the notice whose id ViewState
                    // holds.
                    MessageId = Convert.ToInt32(ViewState["messageId"]);
                    objNotice.UpdateNotice(MessageId, txtNoticeDesc.Text, fromDate.SelectedDate.Value, toDate.SelectedDate.Value);
                    Response.Redirect(ocr.AppPath("desktop/member/groupList.aspx?isRegisteredUser=" + IsRegisteredUser.ToString()));
                    break;
            }
        }

        protected bool isUserAdmin()
        {
            return SessionSettings.IsAdmin;
        }

        #endregion

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, which raises the Init event. This order
            // lets Page_Init run and wires the button Command handlers before postback events are
            // raised.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            btnAdd.Command += new CommandEventHandler(OnNoticeCommand);
            btnUpdate.Command += new CommandEventHandler(OnNoticeCommand);
            btnRemove.Command += new CommandEventHandler(OnNoticeCommand);
        }

        #endregion
    }
}
