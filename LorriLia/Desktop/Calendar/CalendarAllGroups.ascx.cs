/*
 * Lets the user switch the calendar between events of the current group and events of all their
 * groups, and between their own calendar and calendars other users have shared with them by proxy.
 * Page_Init loads the stored calendar profile and builds the group view from its saved choice.
 * Page_Load fills the proxied-calendar list. The command and selection handlers change the choice
 * later in the postback. The active proxied user id and its read-only flag are kept in session
 * under the "1-1-Proxied" keys, and the proxy handlers end by redirecting to the calendar list
 * page.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

using Telerik.Web.UI;

namespace LorriLia.Desktop.Calendar
{
    public class CalendarAllGroups : System.Web.UI.UserControl
    {
        /// <summary>
        /// Group rows for the current selection, rebuilt by setEventSelection each time the
        /// selection is set.
        /// </summary>
        public DataView dv;
        public GroupSelection selectedType = GroupSelection.CurrentGroup;
        /// <summary>
        /// When true, Page_Load refills the proxied-calendar list on a postback as well as on the
        /// first request.
        /// </summary>
        public bool ReBind = false;
        protected OCResources ocr;

        protected CalendarUserProfile cup;
        protected ProfileDB pdb;

        protected ZenreNoResource ZenreNoResource1;
        protected DropDownList ddlProxiedCalendars;
        protected HtmlGenericControl tblCellActive;
        protected OCRadButton btnAllGroupEvents;
        protected OCRadButton btnCurrentGroupEvents;

        #region OntheFly Code Generated

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            pdb = new ProfileDB();
            // The profile must be loaded before setEventSelection, which compares against cup and
            // may save it through pdb.
            cup = pdb.GetCalendarUserProfile(SessionSettings.UserId);

            // Passing the profile's own value means nothing is saved here; the call only sets
            // selectedType and builds dv.
            setEventSelection(cup.GroupSelection);

            btnCurrentGroupEvents.CommandName = "currentGroupEvents";
            btnAllGroupEvents.CommandName = "allGroupEvents";
            // The all-groups button is hidden while a proxied calendar is active.
            btnAllGroupEvents.Visible = HttpContext.Current.Session["1-1-Proxied"] == null;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // On ordinary postbacks the list is not rebuilt, so its items and selection come from
            // the previous request's state.
            if (!IsPostBack || ReBind)
            {
                var genDb = new LorriLia.DBLayer.Framework.GeneralDB();
                DataSet proxiedDs = genDb.GetProxiedFromUsers(1, 1, SessionSettings.UserId, SessionSettings.GroupId);
                if (proxiedDs.Tables[0].Rows.Count > 0)
                {
                    ddlProxiedCalendars.Visible = true;
                    ddlProxiedCalendars.Items.Clear();
                    // Index 0 is always the user's own calendar, so proxied row i lands at index i
                    // + 1.
                    ddlProxiedCalendars.Items.Add(new ListItem(ocr["My Calendar"], "0"));
                    tblCellActive.Style.Add("padding-left", "50px;");
                    string uf = string.Empty;
                    for (int i = 0; i < proxiedDs.Tables[0].Rows.Count; i++)
                    {
                        uf = OCString.ToApostrophe(OCConvert.ToFullName((string)proxiedDs.Tables[0].Rows[i]["lastName"], (string)proxiedDs.Tables[0].Rows[i]["firstName"])) + ocr[" Calendar"];
                        var uid = Convert.ToInt32(proxiedDs.Tables[0].Rows[i]["UserId"]);
                        var isReadOnly = Convert.ToString(proxiedDs.Tables[0].Rows[i]["IsReadOnly"]);
                        // Each value packs the proxied user id and the read-only flag as
                        // "id:flag", for example "42:True".
                        // OnDelecatedCalendarsSelectedIndexChanged splits it again.
                        ddlProxiedCalendars.Items.Add(new ListItem(uf, $"{uid}:{isReadOnly}"));
                        if (HttpContext.Current.Session["1-1-Proxied"] != null && Convert.ToInt32(HttpContext.Current.Session["1-1-Proxied"]) == uid)
                        {
                            ddlProxiedCalendars.SelectedIndex = i + 1;
                        }
                    }
                }
                else
                {
                    ddlProxiedCalendars.Visible = false;
                    tblCellActive.Style.Add("padding-left", "150px;");
                }
            }
        }

        /// <summary>
        /// Builds an in-memory table of every group of the user, holding id, name and type as text.
        /// With the current-group selection, a row filter keeps only the session group: GroupId 7
        /// gives "GroupId = 7". An empty group list yields an empty view.
        /// </summary>
        protected DataView loadDataView()
        {
            GroupDB db = new GroupDB();

            List<GroupInfo> li = db.GetGroupList(SessionSettings.UserId);

            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("GroupId", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("type", Type.GetType("System.String")));

            DataRow dr;

            foreach (GroupInfo gi in li)
            {
                dr = dt.NewRow();

                dr["GroupId"] = gi.GroupId;
                dr["name"] = gi.GroupName;
                dr["type"] = gi.GroupType.ToString();
                dt.Rows.Add(dr);
            }

            var dv = new DataView(dt);

            if (this.selectedType == GroupSelection.CurrentGroup)
                dv.RowFilter = "GroupId = " + SessionSettings.GroupId.ToString();

            return dv;
        }

        /// <summary>
        /// Saves the choice to the stored profile only when it differs, then updates selectedType
        /// and rebuilds dv so both reflect the new choice in the same request.
        /// </summary>
        protected void setEventSelection(GroupSelection ev)
        {

            if (cup.GroupSelection != ev)
            {
                cup.GroupSelection = ev;
                pdb.SetCalendarUserProfile(SessionSettings.UserId, cup);
            }

            selectedType = ev;
            dv = loadDataView();
        }

        /// <summary>
        /// Runs from either button. The command names set in Page_Init map to the two selections,
        /// and any other name is ignored.
        /// </summary>
        protected void OnPageCommand(object sender, CommandEventArgs e)
        {
            if (e.CommandName == "allGroupEvents")
            {
                setEventSelection(GroupSelection.AllGroups);
            }
            else if (e.CommandName == "currentGroupEvents")
            {
                setEventSelection(GroupSelection.CurrentGroup);
            }
        }

        #endregion
        private void OnDelecatedCalendarsSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "My Calendar", so clearing both session keys returns to the user's own
            // calendar.
            if (ddlProxiedCalendars.SelectedIndex == 0)
            {
                HttpContext.Current.Session["1-1-Proxied"] = null;
                HttpContext.Current.Session["1-1-Proxied-Read-Only"] = null;
            }
            else
            {
                string idString = ddlProxiedCalendars.Items[ddlProxiedCalendars.SelectedIndex].Value;
                // Splits at the first colon: "42:True" stores 42 as the proxied id and "True" as
                // the read-only flag.
                HttpContext.Current.Session["1-1-Proxied"] = Convert.ToInt32(idString.Substring(0, idString.IndexOf(":")));
                HttpContext.Current.Session["1-1-Proxied-Read-Only"] = idString.Substring(idString.IndexOf(":") + 1);
            }
            // Redirect ends this response, so the calendar list is loaded fresh with the new
            // session values.
            Response.Redirect(ocr.AppPath("desktop/calendar/calendarList.aspx"));
        }

        protected void OnMyCalendarCommand(object sender, CommandEventArgs e)
        {
            // Has the same effect as choosing "My Calendar" in the list: it clears the proxied
            // state and reloads the calendar list.
            HttpContext.Current.Session["1-1-Proxied"] = null;
            HttpContext.Current.Session["1-1-Proxied-Read-Only"] = null;
            Response.Redirect(ocr.AppPath("desktop/calendar/calendarList.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches the handlers before base.OnInit raises Init. In the
            // reverse order, Page_Init would not run.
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
            this.btnAllGroupEvents.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPageCommand);
            this.btnCurrentGroupEvents.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPageCommand);
            this.ddlProxiedCalendars.SelectedIndexChanged += new System.EventHandler(this.OnDelecatedCalendarsSelectedIndexChanged);
        }


    }
}
