/*
 * Edits an existing appointment for a record. Page_Init reads the record context and event id from
 * the query string, then configures the button bar and the event editing control. When
 * isNotFromEvent is set, it hides the bar and shows link buttons instead. Any exception during
 * that setup is rethrown as an invalid-query-string error. The two button handlers register
 * startup scripts: one stores a reopen URL in a hidden field before calling a client close
 * function, and the other only closes the window.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Calendar;
using LorriLia.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.CRM
{
    public class EditAppointment : OCPage
    {
        #region Controls
        protected Label lblEntity;
        protected ButtonBarCtrl menuup;
        private MetaQueryString mqs;
        protected OCResources ocr;
        protected EditEventCrtl eventCrtl;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divDetailLnkBtn;
        protected LinkButton lnkBtnDetail;
        protected HiddenField hdnEventId;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divLnkBtns;
        protected LinkButton lnkBtnDetail1;
        protected LinkButton lnkCancel;
        #endregion

        #region Member Variables
        /// <summary>
        /// Comes from the "id" query value; -1 is the default passed to GetQueryInt for when it is
        /// absent.
        /// </summary>
        public int EventId;
        /// <summary>
        /// Read from the query string in Page_Init; when true, the page switches to the layout with
        /// link buttons instead of the button bar.
        /// </summary>
        private bool isNotFromEvent = false;
        #endregion

        protected void Page_Init(object sender, System.EventArgs e)
        {
            // Every query-string read sits inside this block, so a failure surfaces as an
            // OCException of type InvalidQueryString with the original exception kept as inner.
            try
            {
                ocr = new OCResources();
                mqs = new MetaQueryString(this, SessionSettings.GroupId);

                menuup.Mqs = mqs;
                menuup.ActiveMenuItem = -1;
                menuup.Text = "New Appointment";
                menuup.Url = ocr.AppPath("CRM/newappointment.aspx");
                entityName = MetaConstants.GetMetaEntityName(mqs.Me);
                // The return URL is Base64-encoded before it reaches the control, so it travels as
                // one opaque value.
                eventCrtl.ResponseUrl = BaseConversion.ToBase64String(mqs.ResponseUrl);
                EventId = this.Request.GetQueryInt("id", -1);
                eventCrtl.EventId = EventId;
                eventCrtl.ParentObjectType = MetaConstants.GetObjectTypeFromEntity(mqs.Me);
                eventCrtl.ParentId = mqs.PrimaryKey;
                // readOnly defaults to false, so the editor stays editable unless the query asks
                // otherwise.
                eventCrtl.ReadOnly = Request.GetQueryBool("readOnly", false);

                isNotFromEvent = Request.GetQueryBool("isNotFromEvent", false);
                // In this mode the button bar is hidden and both link-button containers are shown
                // in its place.
                if (isNotFromEvent)
                {
                    menuup.Visible = false;
                    divDetailLnkBtn.Visible = true;
                    divLnkBtns.Visible = true;
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.InvalidQueryString, "Query String could not be extracted", ex);
            }

            entityName = MetaConstants.GetMetaEntityName(mqs.Me);
            string link = string.Empty;
            // The help topic is chosen by entity; any entity without a case leaves link empty, and
            // it is passed to GetHelpUrl as it stands.
            switch (mqs.Me)
            {
                case MetaConstants.MetaEntity.Contact:
                    link = "contacts.using_contacts.html#contacts.using_contacts.using_related_information";
                    break;
                case MetaConstants.MetaEntity.Account:
                    link = "accounts.using_accounts.html#accounts.using_accounts.using_related_information";
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    link = "opportunities.using_opportunities.using_related_information.html#opportunities.using_opportunities.using_related_information";
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    link = "competitors.using_competitors.using_related_information.html#competitors.using_competitors.using_related_information";
                    break;
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(link);
            base.SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["Edit Appointment"], helpurl, "");
        }

        /// <summary>
        /// Builds a URL back to this page for the current event and stores it in hdnEventId so the
        /// client script can read it. It then registers a startup script that calls
        /// onEventWindowClose in the browser.
        /// </summary>
        protected void itemClicked(Object sender, EventArgs e)
        {
            string sUrl = string.Format("{0}{1}{2}", mqs.ToString(ocr.AppPath("CRM/editAppointment.aspx")), "&id=" + EventId.ToString(),
                                            "&notIsFromEvent=" + (true).ToString());
            hdnEventId.Value = sUrl;
            string script = "<script type='text/javascript'>onEventWindowClose();</script>";
            // Because the key is "close", registering again with the same type and key during one
            // request adds no second script.
            this.ClientScript.RegisterStartupScript(this.GetType(), "close", script);
        }
        /// <summary>
        /// cancel Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // Only queues the client-side CloseRadWindow call; nothing is saved on the server
            // here.
            string linkCloseScript = "<script type='text/javascript'>CloseRadWindow();</script>";
            this.ClientScript.RegisterStartupScript(this.GetType(), "CloseRadWindow", linkCloseScript);
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

        private string entityName = string.Empty;
        protected string helpurl = string.Empty;
    }
}
