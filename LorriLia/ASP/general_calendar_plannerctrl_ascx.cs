/*
 * Builds the planner pop-up's control tree in code. Headings, the user list, the Show button, the
 * date picker, one repeater for users and one for resources, the legend and the Cancel button are
 * added in page order. Literal markup goes between them. Each repeater row comes from
 * BuildUserItem or BuildResourceItem and gets its text from the matching DataBinding handler when
 * the repeater is data-bound. FrameworkInitialize must run before any of this is built, because it
 * registers the string resource that the resource-based literals read from.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General.Calendar;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// This file consists a class "myPlanner" and it will hold all the functionality related to myPlanner pop-up.
    /// </summary>
    public class general_calendar_plannerctrl_ascx : LorriLia.General.Calendar.plannerCtrl
    {

        #region Variables & Constants

        /// <summary>
        /// Shared by every instance of the control; the first constructor call sets it, and later
        /// instances skip that branch.
        /// </summary>
        private static bool stringResourceInitialized;
        private static object stringResource;

        #endregion

        #region Constructor

        public general_calendar_plannerctrl_ascx()
        {
            // Ties this class to the .ascx path it represents, so the framework treats it as that
            // user control.
            AppRelativeVirtualPath = "~/general/Calendar/plannerCtrl.ascx";
            if (!stringResourceInitialized)
            {
                stringResourceInitialized = true;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returning false stops the framework from wiring handlers by method name, so every
        /// handler here has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs once per user row when rptUsers binds. The label's BindingContainer is the
        /// RepeaterItem built by BuildUserItem, so the cast holds only for labels placed in that
        /// template. The row's "name" field becomes the visible text and "EmailAddress" becomes the
        /// hover tooltip.
        /// </summary>
        private void lblUserName_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = Convert.ToString(DataBinder.Eval(item.DataItem, "name"), CultureInfo.CurrentCulture);
            label.ToolTip = Convert.ToString(DataBinder.Eval(item.DataItem, "EmailAddress"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Same pattern for resource rows, but only "resourceName" is read and no tooltip is set.
        /// </summary>
        private void lblResourceName_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = Convert.ToString(DataBinder.Eval(item.DataItem, "resourceName"), CultureInfo.CurrentCulture);
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// The base setup runs first, then the string resource is registered, and only then is the
        /// tree built. InitializeComponent creates resource-based literal controls, so it needs
        /// that resource already in place.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            InitializeComponent();
        }

        ///<summary>
        ///Initializes the Component
        ///</summary>
        ///
        ///<remarks>      
        ///</remarks>
        private void InitializeComponent()
        {
            IParserAccessor parser = this;

            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    <table width=\"100%\">\r\n        <tr>\r\n            <td>\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <td class=\"theme1-m1\">\r\n                            "));
            loc1 = CreateLocalize("loc1", "1. Select Organization or User");
            parser.AddParsedSubObject(loc1);
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"clear-s1\">\r\n                            "));
            loc2 = CreateLocalize("loc2", "(Hold Ctrl key for multiple selection or to remove a selection)");
            parser.AddParsedSubObject(loc2);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 334, true));

            lstUsers = new HtmlSelect();
            lstUsers.ID = "lstUsers";
            lstUsers.Attributes["class"] = "clear-m1";
            lstUsers.Size = 10;
            parser.AddParsedSubObject(lstUsers);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(334, 260, true));

            btnAddUsers = new OcSmallButton();
            btnAddUsers.ApplyStyleSheetSkin(Page);
            btnAddUsers.ID = "btnAddUsers";
            btnAddUsers.EnableViewState = false;
            btnAddUsers.Icon.PrimaryIconUrl = "~/images/icons/Small/AddUsers.gif";
            btnAddUsers.Text = "Show";
            parser.AddParsedSubObject(btnAddUsers);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(594, 396, true));

            Localize1 = CreateLocalize("Localize1", "2. Adjust Date to view the schedule");
            parser.AddParsedSubObject(Localize1);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(990, 263, true));
            loc3 = CreateLocalize("loc3", "Select Date:");
            parser.AddParsedSubObject(loc3);
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td nowrap=\"nowrap\" align=\"left\">\r\n                            \r\n                            "));

            ocdpDate = new RadDatePicker();
            ocdpDate.ApplyStyleSheetSkin(Page);
            ocdpDate.ID = "ocdpDate";
            ocdpDate.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            ocdpDate.Skin = "Outlook";
            ocdpDate.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            ocdpDate.DateInput.ReadOnly = true;
            ocdpDate.AutoPostBack = true;
            parser.AddParsedSubObject(ocdpDate);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1253, 549, true));

            loc4 = CreateLocalize("loc4", "AM");
            parser.AddParsedSubObject(loc4);
            parser.AddParsedSubObject(new LiteralControl("</b>\r\n                        </td>\r\n                        <td class=\"theme-m2\" colspan=\"48\">\r\n                            <b>\r\n                                "));
            loc5 = CreateLocalize("loc5", "PM");
            parser.AddParsedSubObject(loc5);
            parser.AddParsedSubObject(new LiteralControl("</b>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            &nbsp;"));
            loc6 = CreateLocalize("loc6", "Name");
            parser.AddParsedSubObject(loc6);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1802, 3398, true));

            rptUsers = new Repeater();
            rptUsers.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUserItem));
            rptUsers.ID = "rptUsers";
            parser.AddParsedSubObject(rptUsers);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            &nbsp;"));

            loc7 = CreateLocalize("loc7", "Resources");
            parser.AddParsedSubObject(loc7);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5200, 3398, true));

            rptResources = new Repeater();
            rptResources.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildResourceItem));
            rptResources.ID = "rptResources";
            parser.AddParsedSubObject(rptResources);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(8598, 542, true));

            loc8 = CreateLocalize("loc8", "Legends");
            parser.AddParsedSubObject(loc8);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(9140, 309, true));
            loc9 = CreateLocalize("loc9", "Busy");
            parser.AddParsedSubObject(loc9);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(9449, 310, true));
            loc10 = CreateLocalize("loc10", "Out-Of-Office");
            parser.AddParsedSubObject(loc10);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(9759, 310, true));
            loc11 = CreateLocalize("loc11", "Tentative");
            parser.AddParsedSubObject(loc11);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(10069, 310, true));
            loc12 = CreateLocalize("loc12", "Free");
            parser.AddParsedSubObject(loc12);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(10379, 300, true));

            hypClose = new OcSmallButton();
            hypClose.ApplyStyleSheetSkin(Page);
            hypClose.ID = "hypClose";
            hypClose.EnableViewState = false;
            hypClose.Icon.PrimaryIconUrl = "~/images/icons/Small/Close.gif";
            hypClose.AutoPostBack = false;
            hypClose.OnClientClicking = "transferWindow";
            hypClose.Text = "Cancel";
            hypClose.NavigateUrl = "javascript:self.close();";
            parser.AddParsedSubObject(hypClose);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Called by rptUsers once for each data item. The IDs "lblUserName" and "availUser" repeat
        /// in every row, but each RepeaterItem is its own naming container, so the IDs stay unique
        /// per row.
        /// </summary>
        private void BuildUserItem(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl("\r\n                            <tr>\r\n                                <td nowrap=\"nowrap\" class=\"light1-m1\">\r\n                                    &nbsp;\r\n                                    "));

            Label lblUserName = new Label();
            lblUserName.TemplateControl = this;
            lblUserName.ApplyStyleSheetSkin(Page);
            lblUserName.ID = "lblUserName";
            // Explicit wiring is required here because SupportAutoEvents is false.
            lblUserName.DataBinding += new EventHandler(lblUserName_DataBinding);
            parser.AddParsedSubObject(lblUserName);

            parser.AddParsedSubObject(new LiteralControl("\r\n                                    &nbsp;\r\n                                </td>\r\n                                "));

            AvailabilityCell availUser = new AvailabilityCell();
            // The cell is created in code rather than from markup, so it is initialized as a user
            // control against the current page before being added.
            availUser.InitializeAsUserControl(Page);
            availUser.ID = "availUser";
            parser.AddParsedSubObject(availUser);

            parser.AddParsedSubObject(new LiteralControl("\r\n                            </tr>\r\n                        "));
        }

        /// <summary>
        /// Builds resource rows the same way as user rows, but without the &amp;nbsp; padding
        /// around the name.
        /// </summary>
        private void BuildResourceItem(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl("\r\n                            <tr>\r\n                                <td nowrap=\"nowrap\" class=\"light1-m1\">\r\n                                    "));

            Label lblResourceName = new Label();
            lblResourceName.TemplateControl = this;
            lblResourceName.ApplyStyleSheetSkin(Page);
            lblResourceName.ID = "lblResourceName";
            lblResourceName.DataBinding += new EventHandler(lblResourceName_DataBinding);
            parser.AddParsedSubObject(lblResourceName);

            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                "));

            AvailabilityCell availResource = new AvailabilityCell();
            availResource.InitializeAsUserControl(Page);
            availResource.ID = "availResource";
            parser.AddParsedSubObject(availResource);

            parser.AddParsedSubObject(new LiteralControl("\r\n                            </tr>\r\n                        "));
        }
        #endregion
    }
}
