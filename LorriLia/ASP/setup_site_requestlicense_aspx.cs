/*
 * Builds the control tree of the license request page in code, inside the "detailContent" slot of
 * the setup master page. FrameworkInitialize registers BuildDetailContent as that slot's template,
 * and the template adds two tables: a request form and a confirmation view that starts hidden.
 * Each table is a stack of one-cell rows. Each cell mixes raw HTML strings with controls, so
 * nested tables are written as text around the controls. The small New* helpers create, name and
 * style the controls and store them in fields the base page class uses.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// Inherits its behaviour from RequestLicense and only adds the markup. IRequiresSessionState
    /// gives the page read and write access to session state.
    /// </summary>
    public class setup_site_requestlicense_aspx : LorriLia.Setup.Site.RequestLicense, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// DetailTableStart, DetailRowBreak and DetailTableEnd open, continue and close the nested
        /// label/value table. Each value cell is opened by ValueCell.
        /// </summary>
        private const string DetailTableStart = "\r\n                <table cellspacing=\"1\" cellpadding=\"1\" class=\"boxBorder\">\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ";
        private const string DetailRowBreak = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ";
        private const string DetailTableEnd = "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ";
        private const string CellStart = "\r\n                ";
        private const string CellEnd = "\r\n            ";

        public setup_site_requestlicense_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/RequestLicense.aspx";
        }

        /// <summary>
        /// Returns false, so handlers such as Page_Load are not wired to events by name. Any
        /// handlers have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/setup.master";
            // Runs before the template is registered, so culture is set before any Localize text
            // is built.
            InitializeCulture();
            // The content is built later, when the master page instantiates the template into its
            // "detailContent" placeholder, not at this point.
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildDetailContent));
            Append(this, "\r\n");
            // Turns on request validation for the form, query string and cookie collections the
            // first time they are read.
            Request.ValidateInput();
        }

        /// <summary>
        /// Adds both tables to the placeholder container. The request table comes first, then the
        /// confirmation table, with whitespace text in between.
        /// </summary>
        private void BuildDetailContent(Control container)
        {
            Append(container, "\r\n    \r\n    ");
            Append(container, BuildRequestTable());
            Append(container, "\r\n    ");
            Append(container, BuildConfirmTable());
            Append(container, "\r\n");
        }

        /// <summary>
        /// Each assignment fills a field of the base page, so later page code reaches these
        /// controls through the fields rather than through FindControl.
        /// </summary>
        private HtmlTable BuildRequestTable()
        {
            rqslic = new HtmlTable();
            rqslic.TemplateControl = this;
            SetAttribute(rqslic, "class", "topgap");
            rqslic.ID = "rqslic";

            notifyMsg = NewNotify("notifyMsg");
            // The notify control starts invisible (see NewNotify). This row only reserves its
            // place above the heading.
            rqslic.Rows.Add(NewRow(null, CellStart, notifyMsg, CellEnd));

            loc21 = NewLocalize("loc21", "Request LorriLia License");
            rqslic.Rows.Add(NewRow("heading", CellStart, loc21, CellEnd));

            loc22 = NewLocalize("loc22", "Serial Number");
            litSerial = NewLiteral("litSerial");
            loc23 = NewLocalize("loc23", "Current Paid Users");
            litUsers = NewLiteral("litUsers");
            Localize2 = NewLocalize("Localize2", "Current Package");
            litPackage = NewLiteral("litPackage");
            Localize8 = NewLocalize("Localize8", "Current Edition");
            litedition = NewLiteral("litedition");
            Localize1 = NewLocalize("Localize1", "Additional Users");

            txtAdditionalUsers = new TextBox();
            // Applies the page theme's skin for TextBox before the ID is set, as markup-declared
            // controls would get it.
            txtAdditionalUsers.ApplyStyleSheetSkin(this);
            txtAdditionalUsers.ID = "txtAdditionalUsers";

            ocPackageCtrl = new general_ocpackagecontrol_ascx();
            ((general_ocpackagecontrol_ascx)ocPackageCtrl).InitializeAsUserControl(Page);
            ocPackageCtrl.ID = "ocPackageCtrl";

            // The additional users row is a server row of its own, which the code-behind hides
            // until an edition is chosen in the package control.
            trAdditionalUsers = NewRow(null, Localize1, ValueCell("width: 25px; height: 25px"), txtAdditionalUsers);
            trAdditionalUsers.ID = "trAdditionalUsers";
            // NewRow gave this row's only cell no class, so the label cell gets "gray11" here to
            // match the literal label cells around it.
            SetAttribute(trAdditionalUsers.Cells[0], "class", "gray11");

            // All five details sit in one outer cell as text plus controls. For example, loc22,
            // ValueCell(...) and litSerial render as a gray11 label cell closed by the ValueCell
            // text, then a light1-m1 value cell holding the serial. The server row
            // trAdditionalUsers is placed between a literal "</tr>" and a literal "<tr>", so it
            // renders as its own row of the nested table.
            rqslic.Rows.Add(NewRow(null,
                DetailTableStart, loc22,
                ValueCell("width: 210px; height: 25px"), litSerial,
                DetailRowBreak, loc23,
                ValueCell("width: 25px; height: 25px"), litUsers,
                DetailRowBreak, Localize2,
                ValueCell("width: 210px; height: 25px"), litPackage,
                DetailRowBreak, Localize8,
                ValueCell("width: 210px; height: 25px"), litedition,
                "\r\n                        </td>\r\n                    </tr>\r\n                    ", trAdditionalUsers,
                "\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ", ocPackageCtrl,
                DetailTableEnd));

            btnSubmit = NewButton(new OcLargeButton(), "btnSubmit", "~/images/icons/Small/license.png", "Request License", "Request the License from LorriLia");
            OcButton1 = NewButton(new OcMediumButton(), "OcButton1", "~/images/icons/Small/Email.gif", "Email Request", "Email");
            // The medium email button is built but hidden on the request form. The visible email
            // button is btnEmail on the confirmation table.
            OcButton1.Visible = false;
            btnCancel = NewButton(new OcSmallButton(), "btnCancel", "~/images/icons/Small/cancel.gif", "Cancel", "Cancel");
            rqslic.Rows.Add(NewRow(null, CellStart, btnSubmit, CellStart, OcButton1, CellStart, btnCancel, CellEnd));

            // Trailing spacer row holding only a non-breaking space.
            rqslic.Rows.Add(NewRow(null, "\r\n                &nbsp;\r\n            "));

            return rqslic;
        }

        private HtmlTable BuildConfirmTable()
        {
            cnflic = new HtmlTable();
            cnflic.TemplateControl = this;
            cnflic.ID = "cnflic";
            SetAttribute(cnflic, "class", "topgap");
            // The whole confirmation table starts hidden. Nothing in this class makes it visible.
            cnflic.Visible = false;

            notifyMsg1 = NewNotify("notifyMsg1");
            cnflic.Rows.Add(NewRow(null, CellStart, notifyMsg1, CellEnd));

            Localize3 = NewLocalize("Localize3", "Confirmation Details");
            cnflic.Rows.Add(NewRow("heading", CellStart, Localize3, CellEnd));

            Localize4 = NewLocalize("Localize4", "Serial Number");
            litcnfSerial = NewLiteral("litcnfSerial");
            Localize5 = NewLocalize("Localize5", "Selected Package");
            litcnfPackage = NewLiteral("litcnfPackage");
            Localize6 = NewLocalize("Localize6", "Additional Users");
            litcnfUsers = NewLiteral("litcnfUsers");
            // Shares the "Additional Users" value cell with litcnfUsers, separated only by
            // whitespace text.
            littotalUsers = NewLiteral("littotalUsers");
            Localize7 = NewLocalize("Localize7", "Total Amount");
            litAmount = NewLiteral("litAmount");

            cnflic.Rows.Add(NewRow(null,
                DetailTableStart, Localize4,
                ValueCell("width: 212px; height: 25px"), litcnfSerial,
                DetailRowBreak, Localize5,
                ValueCell("width: 212px; height: 25px"), litcnfPackage,
                DetailRowBreak, Localize6,
                ValueCell("width: 212px; height: 25px"), litcnfUsers,
                "\r\n                            ", littotalUsers,
                DetailRowBreak, Localize7,
                ValueCell("width: 212px; height: 25px"), litAmount,
                DetailTableEnd));

            btnPay = NewButton(new OcSmallButton(), "btnPay", "~/images/icons/Small/Pay.gif", "Pay", "Pay");
            btnEmail = NewButton(new OcMediumButton(), "btnEmail", "~/images/icons/Small/Email.gif", "Email Request", "Email");
            btnCancel1 = NewButton(new OcSmallButton(), "btnCancel1", "~/images/icons/Small/cancel.gif", "Cancel", "Cancel");
            cnflic.Rows.Add(NewRow(null, CellStart, btnPay, CellStart, btnEmail, CellStart, btnCancel1, CellEnd));

            cnflic.Rows.Add(NewRow(null, "\r\n                &nbsp;\r\n            "));

            return cnflic;
        }

        /// <summary>
        /// Closes the open label cell and opens a value cell with the given inline style. The
        /// caller must already be inside an open &lt;td&gt;.
        /// </summary>
        private static string ValueCell(string style)
        {
            return "\r\n                        </td>\r\n                        <td class=\"light1-m1\" style=\"" + style + "\">\r\n                            ";
        }

        /// <summary>
        /// Every row has exactly one cell. A null cssClass leaves the cell without a class
        /// attribute.
        /// </summary>
        private static HtmlTableRow NewRow(string cssClass, params object[] parts)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (cssClass != null)
            {
                SetAttribute(cell, "class", cssClass);
            }
            Append(cell, parts);

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// Notify controls are always created hidden and bound to this page before they get their
        /// ID.
        /// </summary>
        private usercontrol_notify_ascx NewNotify(string id)
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notify.InitializeAsUserControl(Page);
            notify.ID = id;
            notify.Visible = false;
            return notify;
        }

        private static Localize NewLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private static Literal NewLiteral(string id)
        {
            Literal literal = new Literal();
            literal.ID = id;
            return literal;
        }

        /// <summary>
        /// Generic so each caller keeps the concrete button type for its typed field. AlternateText
        /// is written through the attribute collection, not as a property. View state is off, so
        /// these settings come from this build on every request.
        /// </summary>
        private T NewButton<T>(T button, string id, string iconUrl, string text, string alternateText) where T : Telerik.Web.UI.RadButton
        {
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            SetAttribute(button, "AlternateText", alternateText);
            button.EnableViewState = false;
            return button;
        }

        private static void SetAttribute(IAttributeAccessor control, string name, string value)
        {
            control.SetAttribute(name, value);
        }

        /// <summary>
        /// Strings become LiteralControl text and every other part is added as a child control, in
        /// argument order. That order is the order in which the HTML renders, so reordering the
        /// arguments breaks the markup. A null part goes to AddParsedSubObject as is.
        /// </summary>
        private static void Append(Control parent, params object[] parts)
        {
            IParserAccessor parser = parent;
            foreach (object part in parts)
            {
                string text = part as string;
                if (text != null)
                {
                    parser.AddParsedSubObject(new LiteralControl(text));
                }
                else
                {
                    parser.AddParsedSubObject(part);
                }
            }
        }
    }
}
