/*
 * Lists the current group's call logs in a Telerik grid, with an add button, per-row edit and
 * delete links and a status filter combo. Page_Init fetches the list on every request and sets up
 * the add button. Page_Load binds the list only on first load, and swaps the grid for the
 * not-found panel when the list is empty. Grid events attach a confirmed delete command to each
 * row, and deleting a row redirects to the same URL so the page reloads with fresh data.
 * NeedDataSource fetches the list again whenever the grid rebinds itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.Call
{
    public class CallList : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected Menus menuup;
        public CallLogInfo callLogInfo;
        public LorriLia.General.NewImportButton btnList;
        protected LorriLia.UserControl.Notfound notFound;
        /// <summary>
        /// Filled in Page_Init on every request, including postbacks, so Page_Load can test its
        /// count even when the grid is not rebound.
        /// </summary>
        private List<CallLogInfo> callLogInfoList;
        private bool isAdminOrCreator;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCGrid grdCallList;
        /// <summary>
        /// Set in Page_Load and read by GetEditLink while rows are bound; it is empty before
        /// Page_Load runs.
        /// </summary>
        private string callLogUrl = "";
        
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            callLogInfoList = new CallLogDB().GetCallLogList(SessionSettings.GroupId);
            // Shown only to users allowed to create call logs; ShowEmptyScreen hides it again when
            // there are no logs, and the not-found panel then offers its own button.
            btnList.AddButtonVisible = SessionSettings.IsAllowed(AccessFunction.CreateCallLog);
            btnList.ImportButtonVisible = false;            
            btnList.AddNavigateUrl = ocr.AppPath("desktop/call/calllog.aspx?fromCallList=true");
            btnList.AddButtonTooltip = "Create a new call log";
            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Call);
        }
     
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            callLogUrl = ocr.AppPath("DeskTop/Call/CallLog.aspx");

            // The list is bound only on the first request; on postbacks the grid gets its data
            // back through its own rebinding and NeedDataSource.
            if (!IsPostBack)
            {
                LoadGrid();
            }
            // The panel texts are set on every request so they are ready whenever ShowEmptyScreen
            // makes the panel visible.
            SetNotFound();
            if (callLogInfoList.Count <= 0)
            {
                ShowEmptyScreen();
            }

            // Index 1 is the List button added by Menus.Page_Init.
            menuup.Select(1);
            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(@"call-log.using-call-log.html#ariaid-title3");
SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Call, this.menuup.GetMenuItem(1).Text, helpUrl, "");

        }

        private void ShowEmptyScreen()
        {
            grdCallList.Visible = false;
            notFound.Visible = true;
            notFound.ShowButton = true;
            btnList.AddButtonVisible = false;
        }

        private void LoadGrid()
        {
            grdCallList.DataSource = callLogInfoList;
            grdCallList.DataBind();
        }

        private void SetNotFound()
        {
            notFound.ButtonText = "New Call Log";
            notFound.NotFoundTitle = "Enter your first Call Log";
            notFound.NotFoundDescription = "Call log is the process of collecting, analyzing, and recording data on phone calls.";
            notFound.RedirectUrl = ocr.AppPath("desktop/call/calllog.aspx?fromCallList=true");

        }

        /// <summary>
        /// Converts the value to whole seconds (a null object gives 0) and joins the hour, minute
        /// and second parts from OCDateTime with colons; the padding of each part is up to those
        /// helpers.
        /// </summary>
        protected string GetDuration(object duration)
        {
            int durationInSeconds = Convert.ToInt32(duration);
            string hours = OCDateTime.GetHours(durationInSeconds);
            string minutes = OCDateTime.GetMinutes(durationInSeconds);
            string seconds = OCDateTime.GetSeconds(durationInSeconds);

            return hours + ":" + minutes + ":" + seconds;
        }

        /// <summary>
        /// Returns the icon markup for "delete" or "edit" and an empty string for any other value;
        /// a null argument throws at ToString.
        /// </summary>
        protected string GetImageIcon(object imageType)
        {
            string img = string.Empty;

            switch (imageType.ToString())
            {
                case "delete":
                    img = "<i class=\"icon-oc-delete HyperLinkIcon\"></i>";
                    break;
                case "edit":
                    img = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                    break;
            }

            return img;
        }

        protected string GetEditLink(object o)
        {
            // For id 42 the link is built as "<callLogUrl>?calllog_id=42&fromCallList=True",
            // because string.Format writes the bool as "True". OCResources.AddSignature then
            // processes it.
            return OCResources.AddSignature(string.Format("{0}?calllog_id={1}&fromCallList={2}", callLogUrl, o, true), false);            
        }

        /// <summary>
        /// Only the "Delete" command is handled, and an id of 0 is skipped. Redirect with
        /// endResponse true stops the request, and the reload fetches the list again without the
        /// deleted row.
        /// </summary>
        protected void grdTasks_ItemCommand(object sender, CommandEventArgs e)
        {
            string cmd = e.CommandName;
            int id;
            switch (cmd)
            {
                case "Delete":
                    id = Convert.ToInt32(e.CommandArgument);
                    if (id != 0)
                    {
                        new CallLogDB().DeleteCallLog(id);
                        Page.Response.Redirect(Page.Request.Url.ToString(), true);
                    }
                    break;
            }
        }

        /// <summary>
        /// ItemCreated also runs when items are rebuilt on postback, so the Command handler is
        /// attached again on each request; without this the delete click would raise no server
        /// event.
        /// </summary>
        protected void grdCallList_ItemCreated(object sender, GridItemEventArgs e)
        {
            ocr = new OCResources();

            if(e.Item.ItemType == GridItemType.CommandItem)
            {
                // The command item holds the status combo, which is filled with the current
                // group's status values.
                SetComboTaskStatus(e);
            }

            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemove.Command += new CommandEventHandler(grdTasks_ItemCommand);
                btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["This operation will delete the call log item. Proceed with Delete?"]));
            }

        }

        /// <summary>
        /// Runs only while data is being bound, when DataItem is a CallLogInfo from the list; the
        /// delete link stays visible only for an admin or the log's creator.
        /// </summary>
        protected void grdCallList_RowDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnDelete = (LinkButton)e.Item.FindControl("btnRemove");
                CallLogInfo info = e.Item.DataItem as CallLogInfo;
                btnDelete.Visible = SessionSettings.IsAdminOrCreator(info.CreatedByUserId);
            }
        }

        private void SetComboTaskStatus(GridItemEventArgs e)
        {
            RadComboBox combo = (RadComboBox)e.Item.FindControl("ocComboStatus");
            combo.DataSource = new CallLogDB().GetCallLogStatusValues(SessionSettings.GroupId);
            combo.DataBind();
        }

        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            grdCallList.MasterTableView.FilterExpression = string.Empty;

            // Clears the filter value of each bound and template column so the filter boxes render
            // empty after the reset.
            foreach (GridColumn column in grdCallList.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                {
                    GridBoundColumn boundColumn = column as GridBoundColumn;
                    boundColumn.CurrentFilterValue = string.Empty;
                }
                else if (column is GridTemplateColumn)
                {
                    GridTemplateColumn TemplateColumn = column as GridTemplateColumn;
                    TemplateColumn.CurrentFilterValue = string.Empty;
                }
            }

            grdCallList.MasterTableView.FilterExpression = string.Empty;
            // Rebind makes the grid raise NeedDataSource, which fetches the unfiltered list again.
            grdCallList.MasterTableView.Rebind();

        }

        private void GrdCallList_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // Fetches the list again rather than reusing callLogInfoList.
            grdCallList.DataSource = new CallLogDB().GetCallLogList(SessionSettings.GroupId);

        }

        protected void OnGrdCallListPageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            // Binds the list loaded in Page_Init again at the new page index.
            LoadGrid();
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Page_Init and Page_Load are attached
        /// before the Init event is raised.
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
        ///		Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdCallList.PageIndexChanged += new GridPageChangedEventHandler(OnGrdCallListPageIndexChanged);
            this.grdCallList.ItemCreated += new GridItemEventHandler(grdCallList_ItemCreated);
            this.grdCallList.ItemDataBound += new GridItemEventHandler(grdCallList_RowDataBound);
            this.grdCallList.NeedDataSource += new GridNeedDataSourceEventHandler(GrdCallList_NeedDataSource);

        }
        #endregion
    }
}
