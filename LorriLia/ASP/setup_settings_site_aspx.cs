/*
 * Builds by hand the control tree for a settings page: a doctype, a head with inline CSS, and a
 * body holding a form with a script manager and a two-row table of titled boxes of links.
 * FrameworkInitialize calls BuildPage, which chains BuildHead, BuildBody and BuildForm. Each of
 * these appends literal HTML and server controls in document order, because a control renders its
 * children in the order of its Controls collection. Created controls are also stored in inherited
 * fields (Body, form1, ScriptManager1 and the link fields) so that base-class code can reach them.
 * AddBox wraps links in cell and list markup, and AddSpacer adds a borderless gap cell between
 * boxes.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Setup.Settings;

namespace ASP;

public class setup_settings_site_aspx : LorriLia.Setup.Settings.Site
{
    /// <summary>
    /// AddBox concatenates this into the style attribute of every box cell.
    /// </summary>
    private const string BoxStyle = "width: 250px; padding-left: 10px";

    public setup_settings_site_aspx()
    {
        AppRelativeVirtualPath = "~/Setup/Settings/Site.aspx";
    }

    /// <summary>
    /// The cast throws if the context's profile is not a DefaultProfile; the same holds for the
    /// application-instance cast below.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }
    /// <summary>
    /// Returning false turns off name-based auto-wiring, so handlers such as Page_Load run only if
    /// they are attached explicitly.
    /// </summary>
    protected override bool SupportAutoEvents { get { return false; } }
    protected new global_asax ApplicationInstance { get { return (global_asax)this.Context.ApplicationInstance; } }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Building the tree here means every control exists before the page's Init and Load stages
        // run.
        BuildPage();
        // The markup turns request validation off for this page (ValidateRequestMode, which Mono
        // lacks); web.config turns it off for the whole site instead.
    }

    private void BuildPage()
    {
        // This runs first, so the request's culture is set before any control is created.
        this.InitializeCulture();
        AddLiteral(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
        this.Controls.Add(BuildHead());
        AddLiteral(this, "\r\n");
        this.Controls.Add(BuildBody());
        AddLiteral(this, "\r\n</html>\r\n");
    }

    private HtmlHead BuildHead()
    {
        HtmlHead head = new HtmlHead("head");
        head.Controls.Add(new HtmlTitle());
        AddLiteral(head,
            "\r\n    <style type=\"text/css\">\r\n" +
            "        td {\r\n            vertical-align: top;\r\n            border: solid 1px #ccc;\r\n        }\r\n\r\n" +
            "        ul {\r\n            list-style-type: circle;\r\n            line-height: 175%;\r\n        }\r\n\r\n" +
            "        div.theme2-m2 {\r\n            border-bottom: solid 1px #ccc;\r\n        }\r\n" +
            "    </style>\r\n");
        return head;
    }

    private HtmlGenericControl BuildBody()
    {
        HtmlGenericControl body = new HtmlGenericControl("body");
        // Storing the body in the inherited field lets the base class work with it once the tree
        // is built.
        this.Body = body;
        body.ID = "Body";
        AddLiteral(body, "\r\n    ");
        body.Controls.Add(BuildForm());
        AddLiteral(body, "\r\n");
        return body;
    }

    private HtmlForm BuildForm()
    {
        HtmlForm form = new HtmlForm();
        form1 = form;
        form.ID = "form1";

        AddLiteral(form, "\r\n        ");
        LorriLia.Component.Web.UI.OCScriptManager scriptManager = new LorriLia.Component.Web.UI.OCScriptManager();
        ScriptManager1 = scriptManager;
        scriptManager.ID = "ScriptManager1";
        form.Controls.Add(scriptManager);

        AddLiteral(form,
            "\r\n        <div class=\"topgap\">\r\n" +
            "            <label>Change site-wide application access and parameters.</label>\r\n" +
            "            <br />\r\n            <br />\r\n" +
            "            <table>\r\n" +
            "                <tr style=\"float: left; width: 100%; margin-bottom: 20px;\">\r\n");

        // Each link goes into its inherited field before it is placed in a box, so base-class code
        // can later set properties such as its URL.
        hypSiteAdmin = CreateLink("hypSiteAdmin", "Site administrator");
        hypRemoveUsers = CreateLink("hypRemoveUsers", "Remove users");
        hySiteApps = CreateLink("hySiteApps", "Site applications");
        hypSqlServerLogin = CreateLink("hypSqlServerLogin", "Sql server login");
        // The four arguments become four list items in one cell, in the order given.
        AddBox(form, "Privileges", hypSiteAdmin, hypRemoveUsers, hySiteApps, hypSqlServerLogin);
        AddSpacer(form);

        hypHeader = CreateLink("hypHeader", "Header");
        hypLoginScreen = CreateLink("hypLoginScreen", "Login screen");
        hypEmailTemplates = CreateLink("hypEmailTemplates", "Email templates");
        AddBox(form, "Presentation", hypHeader, hypLoginScreen, hypEmailTemplates);
        AddSpacer(form);

        hypRegionalSettings = CreateLink("hypRegionalSettings", "Regional settings");
        hypSiteLabels = CreateLink("hypSiteLabels", "Site labels");
        hypHolidays = CreateLink("hypHolidays", "Holidays");
        hypLoginIds = CreateLink("hypLoginIds", "Login ids");
        hypOptions = CreateLink("hypOptions", "Options");
        AddBox(form, "Information", hypRegionalSettings, hypSiteLabels, hypHolidays, hypLoginIds, hypOptions);
        AddSpacer(form);

        // This closes the first row after the Information box and its spacer. It then opens a
        // second row holding License, a spacer and Log, with no spacer after Log.
        AddLiteral(form,
            "                </tr>\r\n" +
            "                <tr style=\"float: left;\">\r\n");

        hypManageLicense = CreateLink("hypManageLicense", "Manage license");
        AddBox(form, "License", hypManageLicense);
        AddSpacer(form);

        hypEmailQueue = CreateLink("hypEmailQueue", "Email Queue");
        hypSmsQueue = CreateLink("hypSmsQueue", "Sms Queue");
        AddBox(form, "Log", hypEmailQueue, hypSmsQueue);

        AddLiteral(form,
            "                </tr>\r\n" +
            "            </table>\r\n" +
            "        </div>\r\n    ");
        return form;
    }

    private HyperLink CreateLink(string id, string text)
    {
        HyperLink link = new HyperLink();
        // The skin is applied before ID and Text are set, so the values assigned afterwards
        // override anything the stylesheet theme supplies for them.
        link.ApplyStyleSheetSkin(this);
        link.ID = id;
        link.Text = text;
        return link;
    }

    /// <summary>
    /// The title is concatenated into the markup as it stands. Calling this with no links still
    /// emits an empty ul inside the cell.
    /// </summary>
    private static void AddBox(Control parent, string title, params HyperLink[] links)
    {
        AddLiteral(parent,
            "                    <td style=\"" + BoxStyle + "\" class=\"boxBorder\">\r\n" +
            "                        <div>\r\n" +
            "                            <h3>" + title + "</h3>\r\n" +
            "                        </div>\r\n" +
            "                        <div>\r\n" +
            "                            <ul>\r\n");
        foreach (HyperLink link in links)
        {
            AddLiteral(parent, "                                <li>\r\n                                    ");
            // The link is added between the two literals so that it renders inside its li element.
            // Changing this order would move it outside the list item.
            parent.Controls.Add(link);
            AddLiteral(parent, "\r\n                                </li>\r\n");
        }
        AddLiteral(parent,
            "                            </ul>\r\n" +
            "                        </div>\r\n" +
            "                    </td>\r\n");
    }

    private static void AddSpacer(Control parent)
    {
        // The non-breaking space keeps the 20px gap cell from collapsing, and the inline border:
        // none !important overrides the head's td border rule.
        AddLiteral(parent,
            "                    <td style=\"width: 20px; border: none !important\">&nbsp;\r\n" +
            "                    </td>\r\n");
    }

    private static void AddLiteral(Control parent, string html)
    {
        // A LiteralControl writes its text verbatim at this position in the parent's child order.
        parent.Controls.Add(new LiteralControl(html));
    }
}
