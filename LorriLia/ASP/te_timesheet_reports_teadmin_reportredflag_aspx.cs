/*
 * Builds a timesheet report page's control tree in code. The page lets the user pick a date range
 * and an hours threshold, and holds submit, cancel and export buttons and a hidden report viewer.
 * The constructor records the page's file dependencies once, and FrameworkInitialize then builds
 * the head, body and form and turns on request validation. BuildForm creates each control through
 * small factory helpers, stores it in a page field and adds it to the form in a fixed order.
 * RenderForm writes the HTML table layout around those controls by picking each one by its
 * position, so the add order and the render indexes must stay in step.
 */
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.TE.Timesheet.Reports.TEAdmin;
using Telerik.Web.UI;

namespace ASP
{
    public class te_timesheet_reports_teadmin_reportredflag_aspx : ReportRedFlag, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Assigned as the page's app-relative path, and listed first among its file dependencies.
        /// </summary>
        private const string PagePath = "~/TE/Timesheet/Reports/teadmin/reportRedFlag.aspx";
        /// <summary>
        /// Handed to each date picker through its formName property.
        /// </summary>
        private const string FormName = "frmReport";
        /// <summary>
        /// Must equal one entry of HourOptions for that entry to be preselected; with "60" the
        /// fourth item is marked. If nothing matched, no item would be flagged and the list would
        /// fall back to its first item.
        /// </summary>
        private const string DefaultHours = "60";

        /// <summary>
        /// Listed in descending order; lstHours is filled in this order each time the form is
        /// built.
        /// </summary>
        private static readonly string[] HourOptions = { "90", "80", "70", "60", "50", "40", "30", "20", "10" };

        /// <summary>
        /// Static, so it is shared by every instance of the page in the process.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public te_timesheet_reports_teadmin_reportredflag_aspx()
        {
            AppRelativeVirtualPath = PagePath;
            // Only the first construction in the process builds the wrapped dependency list; later
            // constructions reuse the stored fileDependencies object.
            if (!initialized)
            {
                // Lists this page and each user control it embeds, so a change to any of them
                // counts as a dependency of the page.
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    PagePath,
                    "~/UserControl/reports/reportsCrystal.ascx",
                    "~/UserControl/datetimeui.ascx",
                    "~/te/timesheet/Menus.ascx",
                    "~/te/timesheet/ReportHeader.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx"
                });
                initialized = true;
            }
        }

        protected DefaultProfile Profile
        {
            // The cast throws InvalidCastException if the context profile is of another type.
            get { return (DefaultProfile)Context.Profile; }
        }       

        protected override bool SupportAutoEvents
        {
            // Returning false turns off the automatic binding of Page_ methods by name, so page
            // events run only through handlers that are attached explicitly.
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Set before BuildPage so that RenderForm can later write resource text through
            // WriteUTF8ResourceString.
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
            // Attaches the shared list built in the constructor to this page instance.
            AddWrappedFileDependencies(fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when code first reads them.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            // Returns the same constant on every call, independent of any instance state.
            return 1022975753;
        }

        private void BuildPage()
        {
            // Called before any control is created, so any culture it sets is already in place
            // while the tree is built.
            InitializeCulture();
            IParserAccessor page = this;
            // The tree is assembled in document order: doctype and html start tag, head, body,
            // then the closing tag.
            page.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            page.AddParsedSubObject(BuildBody());
            page.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // Stored in the page field so other page code can reach the head once the tree is
            // built.
            head = pageHead;
            pageHead.ID = "head";
            ((IParserAccessor)pageHead).AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            // The form holds every interactive control; the body only wraps it in whitespace.
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";

            te_timesheet_reportheader_ascx header = new te_timesheet_reportheader_ascx();
            rptHeader = header;
            // User controls are bound to the page with InitializeAsUserControl before their ID is
            // set, the same order used for the date pickers and the viewer.
            header.InitializeAsUserControl(Page);
            header.ID = "rptHeader";

            loc1 = CreateLocalize("loc1", "Admin Timesheet Reports");
            loc2 = CreateLocalize("loc2", "All fields marked * are required");
            loc3 = CreateLocalize("loc3", "*From:");

            datetimeui from = CreateDatePicker("fromDate");
            fromDate = from;

            loc4 = CreateLocalize("loc4", "*To:");

            datetimeui to = CreateDatePicker("toDate");
            toDate = to;

            loc5 = CreateLocalize("loc5", "Select Number Of Hours:");

            lstCompare = CreateDropDown("lstCompare");

            lstHours = CreateDropDown("lstHours");
            foreach (string hours in HourOptions)
            {
                ListItem item = new ListItem();
                item.Value = hours;
                item.Text = hours;
                // Only the item equal to DefaultHours is marked selected; the other eight are
                // added unselected.
                item.Selected = hours == DefaultHours;
                lstHours.Items.Add(item);
            }

            // The visible text and the command differ: this button shows "Next" but raises the
            // command "Submit".
            butSubmit = CreateButton("butSubmit", "Search", "Submit", "~/images/icons/Small/Submit.gif", "Next");
            butCancel = CreateButton("butCancel", "Return to the Previous Screen", "Cancel", "~/images/icons/Small/cancel.gif", "Cancel");

            ddlExport = CreateDropDown("ddlExport");

            butExport = CreateButton("butExport", "Export", "Export", "~/images/icons/Small/Export.gif", "Export");

            usercontrol_reports_reportscrystal_ascx viewer = new usercontrol_reports_reportscrystal_ascx();
            cv2 = viewer;
            viewer.InitializeAsUserControl(Page);
            viewer.ID = "cv2";
            // Hidden at first; a hidden control renders nothing, so RenderForm's call on
            // controls[15] writes no markup until Visible is set to true.
            viewer.Visible = false;

            // This order fixes each child's index: 0 script manager, 1 header, 2 to 4 loc1 to
            // loc3, 5 from, 6 loc4, 7 to, 8 loc5, 9 lstCompare, 10 lstHours, 11 Submit, 12 Cancel,
            // 13 ddlExport, 14 Export, 15 viewer. Inserting or moving a control here shifts every
            // later index that RenderForm reads.
            IParserAccessor parser = form;
            parser.AddParsedSubObject(scriptManager);
            parser.AddParsedSubObject(header);
            parser.AddParsedSubObject(loc1);
            parser.AddParsedSubObject(loc2);
            parser.AddParsedSubObject(loc3);
            parser.AddParsedSubObject(from);
            parser.AddParsedSubObject(loc4);
            parser.AddParsedSubObject(to);
            parser.AddParsedSubObject(loc5);
            parser.AddParsedSubObject(lstCompare);
            parser.AddParsedSubObject(lstHours);
            parser.AddParsedSubObject(butSubmit);
            parser.AddParsedSubObject(butCancel);
            parser.AddParsedSubObject(ddlExport);
            parser.AddParsedSubObject(butExport);
            parser.AddParsedSubObject(viewer);

            // Replaces the form's normal child rendering with RenderForm, which writes the layout
            // markup between the children.
            form.SetRenderMethodDelegate(new RenderMethod(RenderForm));
            return form;
        }

        /// <summary>
        /// Static because it needs no page state, unlike the user controls, which must be bound to
        /// the page.
        /// </summary>
        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private datetimeui CreateDatePicker(string id)
        {
            datetimeui picker = new datetimeui();
            picker.InitializeAsUserControl(Page);
            picker.ID = id;
            picker.showTime = false;
            picker.formName = FormName;
            picker.CrtlId = id;
            return picker;
        }

        private DropDownList CreateDropDown(string id)
        {
            DropDownList list = new DropDownList();
            // Applies the page's theme skin before the ID is set; each list starts empty, and only
            // lstHours is filled in BuildForm.
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            return list;
        }

        private OcSmallButton CreateButton(string id, string alternateText, string commandName, string iconUrl, string text)
        {
            OcSmallButton button = new OcSmallButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            ((IAttributeAccessor)button).SetAttribute("AlternateText", alternateText);
            ((RadButton)button).CommandName = commandName;
            // With view state off, the button's properties are not carried across postbacks; this
            // helper sets them again each time the form is built.
            button.EnableViewState = false;
            ((RadButton)button).Icon.PrimaryIconUrl = iconUrl;
            ((RadButton)button).Text = text;
            return button;
        }

        private void RenderForm(HtmlTextWriter writer, Control container)
        {
            // Children are fetched by position, so these indexes must match the add order in
            // BuildForm; a missing child makes the indexer throw ArgumentOutOfRangeException.
            ControlCollection controls = container.Controls;
            writer.Write("\r\n    ");
            controls[0].RenderControl(writer);
            writer.Write("\r\n    ");
            controls[1].RenderControl(writer);
            writer.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"heading\">\r\n                ");
            controls[2].RenderControl(writer);
            writer.Write("\r\n                -\r\n                ");
            // reportName is written as is, after the heading text and a dash.
            writer.Write(reportName);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                ");
            controls[3].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table cellpadding=\"2\" cellspacing=\"2\" class=\"boxBorder\">\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            controls[4].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            controls[5].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            controls[6].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            controls[7].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            controls[8].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            controls[9].RenderControl(writer);
            writer.Write("\r\n                            ");
            controls[10].RenderControl(writer);
            // Writes 261 bytes from offset 0 of the resource block set in FrameworkInitialize,
            // between the hours list and the Submit button.
            WriteUTF8ResourceString(writer, 0, 261, true);
            controls[11].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            controls[12].RenderControl(writer);
            // An empty 20-pixel cell separates Cancel from the export dropdown and button.
            writer.Write("\r\n                        </td>\r\n                        <td style=\"width: 20px\">\r\n                        </td>\r\n                        <td>\r\n                            ");
            controls[13].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            controls[14].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                ");
            // The report viewer gets its own row below the criteria table.
            controls[15].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
    }
}
