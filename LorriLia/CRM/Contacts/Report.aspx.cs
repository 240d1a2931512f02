/*
 * Two-step wizard that creates or edits a saved user-defined report. Page_Init requires Crystal
 * Reports and reads mid and eid. When "id" is present it loads the stored report and its filter
 * into the filter and options controls. The current step lives in ViewState["isFirst"]: Next
 * validates and builds the filter, Previous goes back, and Page_PreRender shows one step's
 * controls. Save rebuilds the filter, checks the options criteria and writes through ModifyReport,
 * then returns to the report list. Delete removes the report and also returns to the list.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;

using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : OCPage
    {
        /// <summary>
        /// -1 for a new report, otherwise the "id" query value.
        /// </summary>
        private int id;
        protected OCResources ocr;
        protected MetaConstants.MetaEntity me;
        protected int externalId;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.General.Metabase.Filter filter;
        protected ReportOptions options;
        protected String helpurl = String.Empty;
        /// <summary>
        /// Copied from ViewState in PreRender on each request and used only there.
        /// </summary>
        private Boolean isFirst = true;
        
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Thrown before any control is configured, so the page never renders.
            if (!AppSettings.CrystalReportsAvailable)
                throw new OCException(ExceptionType.SofwareLimitation, "Crystal Reports libraries are not configured on this machine. Please contact your LorriLia Administrator");
            menuup.Select(4);
            try
            {
                me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                externalId = Convert.ToInt32(Request.QueryString["eid"]);
            }
            catch { new OCException(ExceptionType.QueryString, "Query string is not in correct format"); }
            options.Me = me;
            options.ExternalId = externalId;

            string strId = Request.QueryString["id"];
            // A missing or empty id means a new report: nothing is loaded and the filter control
            // keeps its own filterId.
            if (string.IsNullOrEmpty(strId)) id = -1;
            else
            {
                id = Convert.ToInt32(strId);
                // Loaded report info supplies the stored filter; if that filter is null the page
                // stops with an exception.
                options.Mri = new MetaFilterDB().GetReportInfo(id);
                filter.Mfi = options.Mri.GetFilterInfo();
                if (filter.Mfi == null) throw new OCException(ExceptionType.QueryString, "The report filter could not be retrived");
                filter.filterId = id;
            }
            // Both copies of the delete button ask for confirmation before posting back.
            inpBtnDelete.SetConfirmAlert("Delete this Report?");
            inpBtnDelete1.SetConfirmAlert("Delete this Report?");

            // Delete makes no sense for an unsaved report, so both delete buttons are hidden.
            if (filter.filterId == -1)
            {
                inpBtnDelete.Visible = false;
                inpBtnDelete1.Visible = false;
            }

            filter.Me = me;
            filter.ExternalId = externalId;
            filter.FilterType = "Report";

            menuup.Me = me;
            menuup.ExternalId = externalId;
        }

        void Page_Load(object sender, EventArgs e)
        {
            // Only the first GET resets to step one; on postbacks the value that Next or Previous
            // stored is kept.
            if (!this.Page.IsPostBack)
                this.ViewState["isFirst"] = true;
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports.creating_reports");
            SetFramework(false, (int)Constants.ApplicationType.Contact, menuup.GetMenuItem(4).Text, helpurl, "");
        }

        /// <summary>
        /// PreRender runs after the click handlers, so a step change shows in the same response;
        /// top and bottom button copies are toggled as pairs.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            isFirst = (Boolean)this.ViewState["isFirst"];
            if (isFirst)
            {
                btnNext.Visible = true;
                btnNext1.Visible = true;
                btnPrevious.Visible = false;
                btnPrevious1.Visible = false;
                btnSave.Visible = false;
                btnSave1.Visible = false;
                filter.Visible = true;
                options.Visible = false;
                options.IsActive = false;
            }
            else
            {
                btnNext.Visible = false;
                btnNext1.Visible = false;
                btnPrevious.Visible = true;
                btnPrevious1.Visible = true;
                btnSave.Visible = true;
                btnSave1.Visible = true;
                filter.Visible = false;
                options.Visible = true;
                options.IsActive = true;
                // Step two copies the name, scope choices and report id from the filter step into
                // options.
                options.FilterName = filter.TxtName;
                options.IsScopeMe = filter.RadScopeMeChecked;
                options.IsMe = filter.RadMeChecked;
                options.ReportId = this.id;
            }
        }
        /// <summary>
        /// Stays on step one if validation fails or no output field is chosen (null array);
        /// otherwise hands the built filter to options and moves to step two.
        /// </summary>
        protected void NextClicked(Object o, EventArgs e)
        {
            notifyMsg.Visible = false;
            if (!this.Page.IsValid)
            {
                notifyMsg.Text = ocr["Error: You have encountered error(s). Please see below for description"];
                notifyMsg.Visible = true;
                return;
            }
            string[] listValueArray = filter.GetListValueArray();
            if (listValueArray == null)
            {
                notifyMsg.Text = ocr["Error: Please select at list one field to show on the output."];
                notifyMsg.Visible = true;
                return;
            }
            LorriLia.BusinessLayer.Metabase.Filter.MF Mf = filter.CreateFilter(listValueArray);
            options.Filt = Mf;
            this.ViewState["isFirst"] = false;
        }
        protected void PreviousClicked(Object o, EventArgs e) { this.ViewState["isFirst"] = true; }
        /// <summary>
        /// The filter is rebuilt from the filter control on each save, not reused from Next.
        /// </summary>
        protected void SaveClicked(Object o, EventArgs e)
        {
            notifyMsg.Visible = false;
            string[] listValueArray = filter.GetListValueArray();
            LorriLia.BusinessLayer.Metabase.Filter.MF Mf = filter.CreateFilter(listValueArray);
            options.Filt = Mf;

            // Codes -1, -2 and -3 each show their message; any other negative code still stops the
            // save, with no message set.
            int state = options.IsCriteriaValid();
            switch (state)
            {
                case -1:
                    notifyMsg.Text = ocr["Error: Sum cannot be done if not group is selected"];
                    notifyMsg.Visible = true;
                    break;
                case -2:
                    notifyMsg.Text = ocr["Error: Sum cannot be done on the groupby field"];
                    notifyMsg.Visible = true;
                    break;
                case -3:
                    notifyMsg.Text = ocr["Error: Sum can only be done on numeric fields"];
                    notifyMsg.Visible = true;
                    break;
                default: break;
            }
            if (state < 0)
                return;

            // Passes filterId, name, filter, extracted criteria, scope flags and description; a
            // negative result is reported as a duplicate name, otherwise control returns to the
            // list.
            state = new MetaFilterDB().ModifyReport(me, externalId,
                        filter.filterId, filter.TxtName, Mf, options.ExtractCriteria(),
                        filter.RadMeChecked, filter.RadScopeMeChecked, options.Description, SessionSettings.UserId);
            if (state < 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Error: Another report with same name accessible to the group exists."];
            }
            else
                CancelClicked(o, e);
        }
        /// <summary>
        /// Deletes by the id read from the query string, then returns to the list.
        /// </summary>
        protected void DeleteClicked(Object o, EventArgs e)
        {
            new MetaFilterDB().DeleteReport(id);
            CancelClicked(o, e);
        }
        /// <summary>
        /// For example, me 3 and externalId 10 redirect to ".../reportlist.aspx?mid=3&amp;eid=10".
        /// </summary>
        protected void CancelClicked(Object o, EventArgs e)
        {
            StringBuilder qs = new StringBuilder();
            qs.Append(ocr.AppPath("crm/contacts/reportlist.aspx"));
            qs.Append("?mid=" + ((int)me).ToString());
            qs.Append("&eid=" + externalId.ToString());
            Response.Redirect(qs.ToString());
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers, including PreRender, are wired before base.OnInit raises Init.
        /// </summary>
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.btnSave.Click += new System.EventHandler(this.SaveClicked);
            this.inpBtnDelete.Click += new System.EventHandler(this.DeleteClicked);
            this.inpBtnCancel.Click += new System.EventHandler(this.CancelClicked);

            this.btnSave1.Click += new System.EventHandler(this.SaveClicked);
            this.inpBtnDelete1.Click += new System.EventHandler(this.DeleteClicked);
            this.inpBtnCancel1.Click += new System.EventHandler(this.CancelClicked);

            this.btnNext.Click += new System.EventHandler(this.NextClicked);
            this.btnNext1.Click += new System.EventHandler(this.NextClicked);

            this.btnPrevious.Click += new System.EventHandler(this.PreviousClicked);
            this.btnPrevious1.Click += new System.EventHandler(this.PreviousClicked);
        }
        #endregion
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblTop;
        protected global::LorriLia.Component.Web.UI.OcButton btnPrevious1;
        protected global::LorriLia.Component.Web.UI.OcButton btnNext1;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::LorriLia.Component.Web.UI.OcButton inpBtnDelete;
        protected global::LorriLia.Component.Web.UI.OcButton inpBtnCancel;
        protected global::LorriLia.Component.Web.UI.OcButton btnNext;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave1;
        protected global::LorriLia.Component.Web.UI.OcButton inpBtnDelete1;
        protected global::LorriLia.Component.Web.UI.OcButton inpBtnCancel1;
        protected global::LorriLia.Component.Web.UI.OcButton btnPrevious;

    }
}
