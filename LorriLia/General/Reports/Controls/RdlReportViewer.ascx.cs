/*
 * Shows a stored report in a local-mode ReportViewer and builds a filter panel from filter user
 * controls, which are loaded dynamically for that report's category and type. Page_Init resolves
 * the session user, organization and account. Page_Load calls GetReportData, which reads the
 * report row, its saved filters, the filter list and the access rights into fields, then builds
 * the filter table, toolbar buttons, header text and data source from those fields. The search and
 * clear handlers run after Load. They put the SQL lists, the filter list and the display text into
 * Context.Items and then Server.Transfer to the same URL, so the next pass through GetReportData
 * and Page_Load reads those values instead of the defaults.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Reports;
using LorriLia.Utils;
using System.Text;
using LorriLia.DBLayer.Reports;
using System.Collections.Generic;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Account;
using Microsoft.Reporting.WebForms;


namespace LorriLia.General.Reports.Controls
{
    public partial class RdlReportViewer : System.Web.UI.UserControl
    {
        /// <summary>
        /// Report settings that the hosting page sets before Load. reportId selects the database
        /// row, and rdlcFile is overwritten by GetReportData with the full path under the upload
        /// folder.
        /// </summary>
        public int reportId = -1;
        public string rdlcFile = string.Empty;
        public int primaryId = -1;
        public int secId = -1;
        public bool isShowEdit = true;

        /// <summary>
        /// Filters that apply to this report, taken either from the report XML file or from
        /// Context.Items after a search or clear. A null value means no filters are defined.
        /// </summary>
        List<ReportFilter> FilterList = null;
        protected OCResources ocr = null;

        private string categoryId = string.Empty;
        private string TypeId = string.Empty;
        private bool isAdminOrCreator = false;
        /// <summary>
        /// Maps "FullyQualifiedName,location" to the show_to_user flag of each saved filter, so
        /// that Page_Load can decide whether a non-admin sees that filter control.
        /// </summary>
        private Hashtable DBfiltList = new Hashtable();
        protected string IdStr = string.Empty;
        /// <summary>
        /// outerFilters holds the raw saved filter strings, and the search handler removes each one
        /// the user overrides. outerFilterText holds the display lines for saved filters, and index
        /// 0 is skipped wherever it is read.
        /// </summary>
        protected List<string> outerFilters = new List<string>();
        protected List<string> outerFilterText = new List<string>();
        /// <summary>
        /// Viewer size in inches, taken from the report row or from the Constants defaults.
        /// </summary>
        double width = 0;
        double height = 0;
        SecurityObject sob = null;

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises the Init event, otherwise
            // Page_Init would not run on this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Ocsearch.Click += new System.EventHandler(this.Ocsearch_Click);
            this.occlear.Click += new System.EventHandler(this.occlear_Click);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(Page_PreRender);
        }
        ReportProcessor rp = null;
        int sessionUserId;
        int sessionOrgId;
        int sessionAccountId;
        /// <summary>
        /// Extranet sessions use the extranet user and organization ids instead of the internal
        /// user and group ids. The account id is looked up from whichever organization id was
        /// chosen.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            rp = new ReportProcessor();
            
            sessionUserId = SessionSettings.IsExtranetUser ? SessionSettings.ExtranetUserId : SessionSettings.UserId;
            sessionOrgId = SessionSettings.IsExtranetUser ? SessionSettings.ExtranetOrgId : SessionSettings.GroupId;

            AccountDB accDB = new AccountDB();
            sessionAccountId = accDB.GetAccountIdFromOrganizationId( sessionOrgId);
            
        }

        /// <summary>
        /// Extranet users are never treated as admin or creator, whatever the report's creator is.
        /// </summary>
        private bool SessionIsAdminOrCreator(int userId)
        {
            return SessionSettings.IsExtranetUser ? false : SessionSettings.IsAdminOrCreator(userId);
        }

        /// <summary>
        /// Any failure while loading report details hides the report panel and stops the rest of
        /// Load. That failure includes a report row that does not exist.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            try
            {
                
                GetReportData(reportId);
            }
            catch (Exception)
            {
                SetError("Report could not be opened. The report file may be missing");
                pnlReport.Visible = false;
                return;
            }

            

            #region Code to enable CheckBoxList functionality

            StringBuilder ids = new StringBuilder();
            ArrayList CheckBoxListArray = new ArrayList();
            bool isFilterApplicable = false;
            Table table = new Table();
            // Filter controls are recreated on every request, including postbacks, so that posted
            // values are restored and the search handler can find them by their "fil_" ID.
            if (FilterList != null)
                {
                    foreach (ReportFilter rf in FilterList)
                    {
                        // When a filter has no saved row, showToUser is false, so only an admin or
                        // creator sees that filter.
                        bool showToUser = DBfiltList[rf.FullyQualifiedName + "," + rf.ReportFilterLocation] != null ? (bool)DBfiltList[rf.FullyQualifiedName + "," + rf.ReportFilterLocation] : false;
                        // Filters with an empty location have no control to load and are never
                        // shown.
                        if (!rf.ReportFilterLocation.Equals(string.Empty) && (isAdminOrCreator || showToUser))
                        {
                            isFilterApplicable = true;
                            TableCell tc;
                            TableRow tr;

                            tr = new TableRow();
                            tc = new TableCell();
                            tc.Style.Add("padding", "10px 0 0 10px");

                            tr.Cells.Add(tc);
                            table.Controls.Add(tr);

                            tr = new TableRow();
                            tc = new TableCell();

                            Literal beginDiv = new Literal();
                            tc.Controls.Add(beginDiv);
                            Control ctrl = new Control();
                            // The control path is the filter location relative to general/reports.
                            // Saved arguments are pushed into any control that implements IFilters
                            // before it joins the tree.
                            ctrl = Page.LoadControl(ocr.AppPath("general/reports/" + rf.ReportFilterLocation));
                            if (ctrl is IFilters)
                            {
                                IFilters iFilt = (IFilters)ctrl;
                                iFilt.LoadValues(rf.Arguments);
                            }
                            // Ocsearch_Click and getDisplayString look up this exact ID, so the
                            // "fil_" prefix and ReportFilterName must stay in step with them.
                            ctrl.ID = "fil_" + rf.ReportFilterName;
                            // These two filter types need the viewer's primary or secondary id,
                            // which the generic IFilters call does not pass.
                            if (rf.FullyQualifiedName == "LorriLia.General.Reports.Controls.Filters.Tracker.TrackerFilter")
                            {
                                ((LorriLia.General.Reports.Controls.Filters.Tracker.TrackerFilter)ctrl).PrimaryId = primaryId;

                            }
                            else if (rf.FullyQualifiedName == "LorriLia.General.Reports.Controls.Filters.Contacts.ContactFilter")
                            {
                                ((LorriLia.General.Reports.Controls.Filters.Contacts.ContactFilter)ctrl).SecondaryId = secId;
                            }

                            tc.Controls.Add(ctrl);

                            beginDiv = new Literal();
                            beginDiv.Text = String.Format("</div >");
                            tc.Controls.Add(beginDiv);

                            tr.Cells.Add(tc);
                            table.Controls.Add(tr);
                        }
                    }
                }

                // If nothing was added to the table, a placeholder message appears and the search
                // and clear buttons are hidden.
                if (FilterList == null || !isFilterApplicable)
                {
                    TableCell tc;
                    TableRow tr;

                    tr = new TableRow();
                    tc = new TableCell();
                    tc.Style.Add("padding", "10px 0 0 10px");

                    var lbl = new Label();
                    lbl.Text = "No Filters are available for this report";
                    tc.Controls.Add(lbl);
                    tr.Cells.Add(tc);
                    table.Controls.Add(tr);

                    Ocsearch.Visible = false;
                    occlear.Visible = false;
                }

                phFilters.Controls.Add(table);

                foreach (CheckBox cbl in CheckBoxListArray)
                {
                    ids.AppendFormat("{0},",cbl.ClientID);    
                }
                IdStr = ids.ToString().TrimEnd(',');

                // The script is registered once per page under "cblScript". toggleCheckAll sets
                // items id_0 through id_(count-1), which is how CheckBoxList items get their
                // client ids.
                if (!Page.ClientScript.IsClientScriptBlockRegistered("cblScript"))
                {
                    StringBuilder script = new StringBuilder();
                    script.AppendLine(" function toggleCheckAll(id,count, ischecked)");
                    script.AppendLine("{");
                    script.AppendLine("  for(var ii=0;ii<count;ii++)\r\n" + "{");
                    script.AppendLine("    var cbid = id+'_'+ii;");
                    script.AppendLine("    document.getElementById(cbid).checked = (ischecked)?'checked':'';");
                    script.AppendLine("}\r\n" + "}");
                    Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "cblScript", script.ToString(), true);
                }
            #endregion


            // GetReportData leaves rdlcFile empty only when the report row is null, so this path
            // shows a generic error.
            if (rdlcFile.Trim() == string.Empty)
            {
                string successMessageHeader = ocr["Error opening report. Please contact your LorriLia Administrator"];
                SetError(successMessageHeader);
            }
            else
            {
                #region On Load
                // Dynamic data is processed and the ids are saved to ViewState on the first
                // request only.
                if (!IsPostBack)
                {
                    rp.ProcessDynamicData(rdlcFile, categoryId, TypeId, primaryId, secId, sessionOrgId);
                    ViewState["primaryId"] = primaryId;
                    ViewState["secId"] = secId;
                }
                #endregion

                // The toolbar is found by its type name, and the Edit and Close icons go into its
                // refresh group. They are added again on every request so that the Close button's
                // Click can be raised on postback.
                if (isShowEdit)
                {
                    foreach (Control subControl in ReportViewer1.Controls)
                    {
                        if (subControl.ToString() == "Microsoft.Reporting.WebForms.ToolbarControl")
                        {
                            foreach (Control header in subControl.Controls)
                            {
                                if (header.ToString().Equals("Microsoft.Reporting.WebForms.RefreshGroup"))
                                {
                                    // This works out to "admin or creator, or has append access".
                                    // Custom reports never get the edit link.
                                    if (!categoryId.ToLower().Equals("custom") && (isAdminOrCreator || (!isAdminOrCreator && sob.AccessAppend)))
                                    {
                                        var binIcon = new HyperLink();
                                        binIcon.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                                        binIcon.ToolTip = "Edit Report";
                                        binIcon.NavigateUrl = getNavigationURL();
                                        header.Controls.Add(binIcon);

                                        var lbl = new Label();
                                        lbl.Width = Unit.Pixel(5);
                                        header.Controls.Add(lbl);
                                    }

                                    var ib = new LinkButton();
                                    ib.Text = "<i class=\"icon-oc-close link-button-icon\"></i>";
                                    ib.ToolTip = "Close Report";
                                    ib.Click += new EventHandler(ib_Click);
                                    header.Controls.Add(ib);

                                }
                            }
                        }
                    }
                }

                // The Close URL depends on the appId query value (see GetCloseButtonURL). It may
                // be empty for apps that have no case there.
                ochlClose.NavigateUrl = GetCloseButtonURL();
                if (!categoryId.ToLower().Equals("custom"))
                {
                    try
                    {
                        OchlEditReport.NavigateUrl = getNavigationURL();

                            // The displayStr item exists only after a search or clear transfer.
                            // Otherwise the header shows the saved filters from the report file.
                            outerFilterText = rp.getFilterDispalyStr(rdlcFile);

                            if (Context.Items["displayStr"] == null)
                            {
                                string filterDisplayText = fillHeader(outerFilterText);
                                litFilters.Text = filterDisplayText.Equals(string.Empty) ? ocr["No Filters are selected"] : filterDisplayText;
                            }
                            else
                                litFilters.Text = (string)Context.Items["displayStr"];

                            rp.UpdateReportHeader(rdlcFile, "");
                    }
                    catch (Exception ex)
                    {
                        SetError("Report File Not Found. This can happen when the report file is moved or corrupted. You can delete this report and recreate it or contact LorriLia Support. <br/><br/> " + ex.Message + ". ");
                    }
                }

                // The same visibility rule as the toolbar edit icon is applied to the edit cell
                // outside the viewer.
                tdEdit.Visible = categoryId.ToLower().Equals("custom") ? false : (isAdminOrCreator || (!isAdminOrCreator && sob.AccessAppend));

                // The data source and size are set only on the first request. On postbacks the
                // viewer keeps its local report state.
                if (!IsPostBack)
                {
                    try
                    {

                        // Set processing mode to local not remote because library load is done registerassembly
                        // else it would be done on server and dll would not be found otherwise
                        ReportViewer1.ProcessingMode = ProcessingMode.Local;

                        //load data from db and bind
                        LocalReport lr = ReportViewer1.LocalReport;
                        lr.ReportPath = rdlcFile;

                        ReportDataSource ds = null;

                        // For Holidays reports the session account id is passed in place of
                        // primaryId.
                        if (TypeId.Equals("Holidays"))
                        {
                            ds = rp.GetRDLCReportDataFromDB(reportId, sessionAccountId, secId);
                        }
                        else
                        {
                            ds = rp.GetRDLCReportDataFromDB(reportId, primaryId, secId);
                        }
                        // Clearing first keeps only one data source bound to the local report.
                        lr.DataSources.Clear();
                        lr.DataSources.Add(ds);


                        ReportViewer1.ShowRefreshButton = true;
                        ReportViewer1.ShowZoomControl = true;

                        ReportViewer1.Width = new Unit(width, UnitType.Inch);
                        ReportViewer1.Height = new Unit(height, UnitType.Inch);
                        ReportViewer1.LocalReport.Refresh();
                        ReportViewer1.BorderWidth = Unit.Pixel(1);
                    }
                    catch (Exception er)
                    {
                        SetError("Report File Not Found. This can happen when the report file is moved or corrupted. You can delete this report and recreate it or contact LorriLia Support. <br/><br/> " + er.Message + ". ");
                    }
                }
            }
        }

        /// <summary>
        /// Every error hides the report panel, so the notification is the only content left
        /// visible.
        /// </summary>
        private void SetError(string msg)
        {
            notify1.IsError = true;
            notify1.Visible = true;
            notify1.Text = msg;
            pnlReport.Visible = false;
        }

        /// <summary>
        /// Loads everything Page_Load needs for one report id: category, type, size, saved filters,
        /// the filter list, access rights and the resolved report file path.
        /// </summary>
        void GetReportData(int reportId)
        {
            // Table 0 holds the report row. Any further table holds one row per saved filter.
            DataSet ds = new RdlReportDB().GetReportDetails(reportId).DataSet;
            DataRow dr = ds.Tables[0].Rows[0];
            if (dr == null)
            {
                rdlcFile = string.Empty;
            }
            else
            {

                List<string[]> outerSplitFilter = new List<string[]>();

                categoryId = (string)dr["category_id"];
                TypeId = (string)dr["type_id"];
                int secondaryId = (int)dr["secondary_id"];
                isAdminOrCreator = SessionIsAdminOrCreator((int)dr["created_by_user_id"]);

                width = Convert.IsDBNull(dr["width"]) ? Constants.ReportDefaultWidth : Convert.ToDouble(dr["width"]);
                height = Convert.IsDBNull(dr["height"]) ? Constants.ReportDefaultHeight : Convert.ToDouble(dr["height"]);

                if (ds.Tables.Count > 1)
                {
                    foreach (DataRow drr in ds.Tables[1].Rows)
                    {

                        // The filter column has the form "name,location[,args]" with an optional
                        // trailing comma. For "A,B,C," the key is "A,B". Each value must have at
                        // least two comma-separated parts.
                        string key = ((string)drr["filter"]).TrimEnd(',').Split(',')[0] + "," + ((string)drr["filter"]).TrimEnd(',').Split(',')[1];
                        DBfiltList.Add(key, (bool)drr["show_to_user"]);
                        outerFilters.Add(((string)drr["filter"]).TrimEnd(','));
                        outerSplitFilter.Add(((string)drr["filter"]).TrimEnd(',').Split(','));
                    }
                }

                // A search or clear stores its edited filter list in Context.Items before the
                // transfer. Only a fresh request reads the list from the XML file.
                if (Context.Items["filters"] == null)
                {
                    FilterList = new ReportXml(ocr.ResourceDiskPath(Constants.RdlReportXML)).GetFilterInfo(categoryId, TypeId);
                    if (FilterList != null)
                    {
                        foreach (ReportFilter item in FilterList)
                        {
                            if (!item.ReportFilterLocation.Equals(string.Empty))
                            {
                                string loc = item.ReportFilterLocation.ToLower();
                                // A saved filter matches when its second part equals the control
                                // location, ignoring case. Only entries that carry a third
                                // (argument) part are applied, and the first such entry wins.
                                for (int i = 0; i < outerSplitFilter.Count; i++)
                                {
                                    if (loc.Equals(outerSplitFilter[i][1].ToLower()))
                                    {
                                        if (outerSplitFilter[i].Length > 2)
                                        {
                                            // In the saved arguments, "!#" stands for a comma and
                                            // ':' separates values. For the contact filter the
                                            // split happens only at the last ':', so "a:b:c"
                                            // becomes ["a:b","c"].
                                            if(loc.ToLower().EndsWith("contactfilter.ascx"))
                                            {
                                                // For an seporate contact filter fix
                                                string temp = outerSplitFilter[i][2].Replace("!#",",");
                                                string[] val = new string[]{temp.Substring(0, temp.LastIndexOf(':')),temp.Substring(temp.LastIndexOf(':') + 1)};
                                                item.Arguments = val;
                                            }
                                            else
                                            {
                                            // Other filters split at every ':'. For example,
                                            // "x!#y:z" becomes "x,y:z" and then ["x,y","z"].
                                            item.Arguments = outerSplitFilter[i][2].Replace("!#", ",").Split(':');
                                            }
                                            item.IsSelectedInWizard = true;

                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    FilterList = (List<ReportFilter>)Context.Items["filters"];
                }



                // Access rights for this report template are read for the session organization and
                // user, and are later checked through AccessAppend.
                sob = new SecurityObjectDB().GetAccessInfo(sessionOrgId, sessionUserId, BusinessConstants.ObjectType.Template, reportId);
                string uploadDir = string.Empty;
                #region Upload File Path

                // Issue reports that have a secondary id sit one folder deeper, under the
                // secondary id.
                if (secondaryId != -1 && categoryId.ToLower().Equals("issues"))
                {
                    uploadDir = OCConvert.ToUploadGroupPath(string.Format("{0}\\{1}\\{2}\\", sessionOrgId, categoryId, secondaryId));
                }
                else
                {
                    uploadDir = OCConvert.ToUploadGroupPath(string.Format("{0}\\{1}\\", sessionOrgId, categoryId));
                }
                string rdlLocation = dr["rdl_location"].ToString();
                // With no "//" in the location, LastIndexOf returns -1 and the whole value is
                // kept. Otherwise the text from the second slash on is kept, so "x//r.rdlc" gives
                // "/r.rdlc".
                rdlcFile = rdlLocation.Substring(rdlLocation.LastIndexOf("//") + 1);
                rdlcFile = uploadDir + rdlcFile;

                #endregion

            }
        }

        /// <summary>
        /// Builds a javascript: link that opens the report wizard in a 600 by 800 window with the
        /// report id, file name, category and appId. Every inserted value is escaped through
        /// EscapeForScriptUrl.
        /// </summary>
        protected string getNavigationURL()
        {
            StringBuilder url = new StringBuilder();
            url.Append("javascript:{openRadWindow('");
            url.AppendFormat("{0}report_id={1}&file={2}&categoryId={3}&appId={4}", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), reportId, EscapeForScriptUrl(rdlcFile.Substring(rdlcFile.LastIndexOf("\\") + 1)), EscapeForScriptUrl(categoryId), EscapeForScriptUrl(Request.QueryString["appId"]));

            // For issue reports opened with a pNum, every other query pair is forwarded except the
            // four keys already set above. Null keys are skipped.
            if (Request.QueryString["pNum"] != null && categoryId.ToLower().Equals("issues"))
            {
                int i = 0;
                StringBuilder sb = new StringBuilder();
                while (i < Request.QueryString.Keys.Count)
                {
                    if (Request.QueryString.Keys[i] == null)
                    {
                        i++;
                        continue;
                    }
                    if (Request.QueryString.Keys[i].Equals("report_id")
                    || Request.QueryString.Keys[i].Equals("file")
                        || Request.QueryString.Keys[i].Equals("categoryId")
                        || Request.QueryString.Keys[i].Equals("appId")
                        )
                    {
                        i++;
                        continue;
                    }
                    else
                        sb.AppendFormat("&{0}={1}", EscapeForScriptUrl(Request.QueryString.Keys[i]), EscapeForScriptUrl(Request.QueryString.Get(i)));
                    i++;
                }
                url.AppendFormat("{0}", sb.ToString());
            }
            if (Request.QueryString["mid"] != null)
            {
                url.AppendFormat("&mid={0}", EscapeForScriptUrl(Request.QueryString["mid"]));
            }

            url.Append("',600,800);}");
            return url.ToString();
        }

        /// <summary>
        /// Null becomes empty. "a b" is escaped to "a%20b" and then to "a%2520b", which reads as
        /// "a%20b" once the javascript: URL is decoded.
        /// </summary>
        private static string EscapeForScriptUrl(string value)
        {
            // javascript: URLs are percent-decoded once before running, so the escapes are doubled
            return value == null ? string.Empty : Uri.EscapeDataString(value).Replace("%", "%25");
        }

        /// <summary>
        /// Passing false to Redirect lets the current request finish instead of ending the response
        /// at this call.
        /// </summary>
        protected void ib_Click(object sender, EventArgs e)
        {
            Response.Redirect(GetCloseButtonURL(), false);
        }

        /// <summary>
        /// Maps the appId query value to the app's report list page. A missing appId converts to 0,
        /// and 0 and the listed empty cases return an empty string.
        /// </summary>
        protected string GetCloseButtonURL()
        {
            string url = string.Empty;

            int fromAppId = Convert.ToInt32(Request.QueryString["appId"]);

            switch (fromAppId)
            {
                // TE
                case 8:
                    url = ocr.AppPath("te/timesheet/reports/RDLReports.aspx");
                    break;
                case 7:
                    url = ocr.AppPath("te/expense/reports/RDLReports.aspx");
                    break;

                // CRM
                case 22:
                    url = ocr.AppPath("CRM/Contacts/RDLReports.aspx?mid=" + Request.QueryString["mid"]);
                    break;
                case 24:
                    url = ocr.AppPath("CRM/Accounts/RDLReports.aspx?mid=" + Request.QueryString["mid"]);
                    break;
                case 33:
                    url = ocr.AppPath("CRM/Competitor/RDLReports.aspx?mid=" + Request.QueryString["mid"]);
                    break;
                case 28:
                    url = ocr.AppPath("CRM/Opportunities/RDLReports.aspx?mid=" + Request.QueryString["mid"]);
                    break;

                // Timeoff
                case 32:
                    url = ocr.AppPath("TE/TimeOff/Reports/RDLReports.aspx");
                    break;

                // Task:
                case 20:
                    url = ocr.AppPath("desktop/task/RDLReports.aspx");
                    break;

                // Issue:
                case 29:
                    url = ocr.AppPath("projects/RDLReports.aspx");
                    break;

                // Tracker:
                case 5:

                    // For the tracker app, the current query is rebuilt without report_id, file,
                    // categoryId and appId. The first pair gets no leading '&'.
                    StringBuilder sb = new StringBuilder();
                    int i = 0;
                    while (i < Request.QueryString.Keys.Count)
                    {
                        if (Request.QueryString.Keys[i] == null)
                        {
                            i++;
                            continue;
                        }
                        if (Request.QueryString.Keys[i].Equals("report_id")
                        || Request.QueryString.Keys[i].Equals("file")
                            || Request.QueryString.Keys[i].Equals("categoryId")
                            || Request.QueryString.Keys[i].Equals("appId")
                            )
                        {
                            i++;
                            continue;
                        }
                        else
                        {
                            if (sb.Length == 0)
                                sb.AppendFormat("{0}={1}", Request.QueryString.Keys[i], Request.QueryString.Get(i));

                            else
                                sb.AppendFormat("&{0}={1}", Request.QueryString.Keys[i], Request.QueryString.Get(i));
                        }
                        i++;
                    }
                    url = ocr.AppPath(string.Format("tracker/reports/RDLReports.aspx?{0}", sb.ToString()));
                    break;
                
                case 6:
                    break;

                case 21:
                    break;

                case 23:
                    break;

                case 30:
                    break;

                case 31:
                    break;
            }
            return url;
        }

        /// <summary>
        /// Each entry has the form "label#value". A value of the form "type~template" is expanded
        /// by getDateString. For example, "Date#3~$1 - $2" renders as the label in bold followed by
        /// the last seven days.
        /// </summary>
        string fillHeader(List<string> filterText)
        {
            // Ignoring 1st item
            StringBuilder sb = new StringBuilder();


            for (int i = 1; i < filterText.Count; i++)
            {
                string[] temp = filterText[i].Split('#');
                sb.Append("<b>");
                sb.Append(temp[0]);
                sb.Append("</b>:&nbsp;");

                string tt = temp[1];
                // A '~' at position 0 does not count as a date marker, so that value is shown as
                // written.
                int index = tt.IndexOf('~');
                if (index > 0)
                {
                    string dateStr = string.Empty;
                    if (index > 0)
                    {
                        string[] parts = tt.Split('~');
                        dateStr = getDateString(Convert.ToInt32(parts[0]), parts[1]);
                    }
                    sb.Append(dateStr);
                }
                else
                    sb.Append(temp[1]);

                sb.Append("<br/>");
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Replaces $1 and $2 in value with the start and end of a relative range, formatted as
        /// "MMM, dd yyyy". Types 1, 7 and unknown types return value unchanged.
        /// </summary>
        string getDateString(int type, string value)
        {
            DateTime temp = DateTime.Now;
            DateTime today = DateTime.Now;
            String format = "MMM, dd yyyy";
            String ret = String.Empty;

            switch (type)
            {
                // Type 2 is yesterday to yesterday, type 3 is the last seven days up to now, and
                // type 4 is the seven days ending one week ago.
                case 2:
                    temp = DateTime.Now.AddDays(-1);
                    today = temp;
                    ret = value.Replace("$1", temp.ToString(format)).Replace("$2", today.ToString(format));
                    break;
                case 3:
                    temp = DateTime.Now.AddDays(-7);
                    today = DateTime.Now;
                    ret = value.Replace("$1", temp.ToString(format)).Replace("$2", today.ToString(format));
                    break;
                case 4:
                    today = DateTime.Now.AddDays(-7);
                    temp = today.AddDays(-7);
                    ret = value.Replace("$1", temp.ToString(format)).Replace("$2", today.ToString(format));
                    break;
                case 5:
                    // Type 5 runs from the first of the current month to now.
                    temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    today = DateTime.Now;
                    ret = value.Replace("$1", temp.ToString(format)).Replace("$2", today.ToString(format));
                    break;
                case 6:

                    DateTime dt = DateTime.Now.AddMonths(-1);
                    // This gives the last day of the previous month. For a run on the 15th where
                    // the previous month has 28 days: dt.Day is 15, the gap is 28 days and the
                    // next-month day is 15, so days = 15 + 28 - 15 = 28.
                    int days = dt.Day + ((dt.AddMonths(1) - dt).Days - dt.AddMonths(1).Day);

                    temp = new DateTime(dt.Year, dt.Month, 1);
                    today = new DateTime(dt.Year, dt.Month, days);
                    ret = value.Replace("$1", temp.ToString(format)).Replace("$2", today.ToString(format));
                    break;

                case 1:
                case 7:
                default:
                    ret = value;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Builds the header HTML from each loaded filter control's display string, in the same
        /// "label#value" format that fillHeader uses. For non-admins, the remaining saved filters
        /// are added below a rule.
        /// </summary>
        string getDisplayString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (ReportFilter item in FilterList)
            {
                IFilters filCntrl = phFilters.FindControl("fil_" + item.ReportFilterName) as IFilters;
                if (filCntrl == null)
                    continue;
                string[] temp = filCntrl.GetDisplayString().Split('#');
                sb.Append("<b>");
                sb.Append(temp[0]);
                sb.Append("</b>:&nbsp;");

                string tt = temp[1];
                int index = tt.IndexOf('~');
                if (index > 0)
                {
                    string dateStr = string.Empty;
                    if (index > 0)
                    {
                        string[] parts = tt.Split('~');
                        dateStr = getDateString(Convert.ToInt32(parts[0]), parts[1]);
                    }
                    sb.Append(dateStr);
                }
                else
                    sb.Append(temp[1]);

                sb.Append("<br/>");



                // Remove the filter from the output list.
                if (!isAdminOrCreator)
                {
                    for(int i=1; i < outerFilterText.Count; i++)
                    {

                        string filToMatch = outerFilterText[i];
                        if (filToMatch.Contains(item.ReportFilterName))
                        {
                            outerFilterText.Remove(filToMatch);
                            break;
                        }
                    }
                }
            }
            StringBuilder ddd = new StringBuilder();
            ddd.Append(sb.ToString().Trim());
            if (!isAdminOrCreator)
            {
                string str = fillHeader(outerFilterText);
                if (!str.Equals(string.Empty))
                {
                    ddd.Append("<hr/>");
                    ddd.Append(str);
                }
            }

            // When nothing was produced, the localized "No Filters are selected" text is returned.
            return ddd.ToString().Trim().Equals(string.Empty) ? ocr["No Filters are selected"] : ddd.ToString().Trim();
        }

        /// <summary>
        /// Runs after Page_Load, which has already rebuilt the filter controls and filled
        /// outerFilters and outerFilterText.
        /// </summary>
        protected void Ocsearch_Click(object sender, EventArgs e)
        {
            bool isFilterApplied = false;
            List<List<string>> sqlList = new List<List<string>>();

            foreach (ReportFilter item in FilterList)
            {
                // This is set for every filter in the list, so the block below runs whenever
                // FilterList has any entries.
                isFilterApplied = true;
                IFilters filCntrl = phFilters.FindControl("fil_" + item.ReportFilterName) as IFilters;
                if (filCntrl == null)
                    continue;
                string values = filCntrl.GetValueString();

                if (!values.Trim().Equals(string.Empty))
                {
                    item.Arguments = values.Split(':');
                    item.IsSelected = true;
                    sqlList.Add(filCntrl.GetSql(values, categoryId, TypeId, item.SqlTemplate));

                    foreach (string str in outerFilters)
                    {
                        // A saved filter that the user has overridden is removed, so that it is
                        // not merged again below. The break right after Remove stops the foreach
                        // before the changed list is enumerated further.
                        if (str.Contains(item.FullyQualifiedName))
                        {
                            outerFilters.Remove(str);
                            break;
                        }
                    }
                }
            }

            if (isAdminOrCreator || isFilterApplied)
            {
                // For non-admins, the saved filters that remain are merged into the SQL list by
                // the report processor.
                if (!isAdminOrCreator)
                    sqlList = rp.GetRdlSqlList(sqlList, outerFilters, categoryId, TypeId);

                Context.Items["tsql"] = sqlList;
                Context.Items["filters"] = FilterList;
                Context.Items["displayStr"] = getDisplayString();
            }

            // Transferring to the same URL runs the page again within this request, so the new
            // instance reads these Context.Items.
            Server.Transfer(Request.RawUrl);


        }

        /// <summary>
        /// Unselects every filter. With isFilterApplied left false, the Context.Items block runs
        /// only for an admin or creator.
        /// </summary>
        protected void occlear_Click(object sender, EventArgs e)
        {
            bool isFilterApplied = false;
            List<List<string>> sqlList = new List<List<string>>();

            foreach (ReportFilter item in FilterList)
            {
                item.IsSelected = false;
            }

            if (isAdminOrCreator || isFilterApplied)
            {
                if (!isAdminOrCreator)
                    sqlList = rp.GetRdlSqlList(sqlList, outerFilters, categoryId, TypeId);

                Context.Items["tsql"] = sqlList;
                Context.Items["filters"] = FilterList;
                Context.Items["displayStr"] = getDisplayStringForClear();
            }

            Server.Transfer(Request.RawUrl);
        }

        /// <summary>
        /// Non-admins still see the saved filters after a clear. Admins get the "No Filters are
        /// selected" text.
        /// </summary>
        string getDisplayStringForClear()
        {
            StringBuilder ddd = new StringBuilder();
            if (!isAdminOrCreator)
            {
                string str = fillHeader(outerFilterText);
                if (!str.Equals(string.Empty))
                {
                    ddd.Append("<hr/>");
                    ddd.Append(str);
                }
            }

            return ddd.ToString().Trim().Equals(string.Empty) ? ocr["No Filters are selected"] : ddd.ToString().Trim();
        }

        /// <summary>
        /// PreRender runs after all event handlers, so this width applies on first loads and on
        /// postbacks alike.
        /// </summary>
        private void Page_PreRender(object sender, EventArgs e)
        {
            octooltip.Width = Unit.Pixel(550);
        }
    }
}
