/*
 * Builds the control tree of the document administration page by hand. FrameworkInitialize
 * registers the string resource and then calls BuildPage, which nests head, body, form, table rows
 * and cells through small builder methods. Each builder also stores its control in a field of the
 * Admin base class so that class's code can reach it. Controls are appended in the order they are
 * added, and that order is the order in which they render.
 */
using LorriLia.Component;
using LorriLia.Desktop.DocMgmt;
using LorriLia.General;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP;

public class desktop_docmgmt_admin_aspx : LorriLia.Desktop.DocMgmt.Admin, System.Web.SessionState.IRequiresSessionState {
    private static bool initialized;
    private static object stringResource;

    public desktop_docmgmt_admin_aspx() {
        AppRelativeVirtualPath = "~/Desktop/DocMgmt/Admin.aspx";
        if (!initialized) {
            initialized = true;
        }
    }

    /// <summary>
    /// Returning false means handlers are not wired up by their names (such as Page_Load), so
    /// events must be attached explicitly.
    /// </summary>
    protected override bool SupportAutoEvents {
        get { return false; }
    }

    /// <summary>
    /// The resource pointer must be set before BuildPage runs, because BuildForm creates a literal
    /// whose text comes from this resource.
    /// </summary>
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        SetStringResourcePointer(stringResource, 0);
        BuildPage();
    }

    /// <summary>
    /// AddParsedSubObject appends the child to the parent as if it had been parsed from markup, so
    /// each call adds to the end of the parent's content.
    /// </summary>
    private static void AddChild(Control parent, object child) {
        ((IParserAccessor)parent).AddParsedSubObject(child);
    }

    private static void AddText(Control parent, string text) {
        AddChild(parent, new LiteralControl(text));
    }

    /// <summary>
    /// InitializeCulture runs before any control is created, so the heading and any localized
    /// content are built under the request's culture.
    /// </summary>
    private void BuildPage() {
        InitializeCulture();
        AddText(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
        AddChild(this, BuildHead());
        AddText(this, "\r\n");
        AddChild(this, BuildBody());
        AddText(this, "\r\n</html>\r\n");
    }

    private HtmlHead BuildHead() {
        HtmlHead pageHead = new HtmlHead("head");
        head = pageHead;
        pageHead.ID = "head";
        // An empty title control still makes the head render a title element.
        AddChild(pageHead, new HtmlTitle());
        return pageHead;
    }

    private HtmlGenericControl BuildBody() {
        HtmlGenericControl body = new HtmlGenericControl("body");
        Body = body;
        body.ID = "Body";
        AddText(body, "\r\n    ");
        AddChild(body, BuildForm());
        AddText(body, "\r\n");
        return body;
    }

    private HtmlForm BuildForm() {
        HtmlForm form = new HtmlForm();
        ocform = form;
        form.ID = "ocform";
        AddText(form, "\r\n    ");
        AddChild(form, BuildScriptManager());
        AddText(form, "\r\n    ");
        AddChild(form, BuildMenu());
        // The inner table's first row holds the gear icon in a 24px cell and the heading, resource
        // text and Application Documents link in the next cell.
        AddText(form, "\r\n    <table class=\"topgap\" width=\"100%\" style=\"width: 100%\">\r\n        <tr>\r\n            <td>\r\n                <table width=\"90%\" style=\"width: 90%\">\r\n                    <tr>\r\n                        <td width=\"24px\">\r\n                            ");
        AddChild(form, BuildBulletImage("l_gear", "imgGear"));
        AddText(form, "\r\n                        </td>\r\n                        <td style=\"vertical-align: bottom; padding-left: 5px\">\r\n                           <h6> ");
        AddChild(form, BuildHeading());
        // Adds markup taken from the string resource registered in FrameworkInitialize, not from a
        // literal string.
        AddChild(form, CreateResourceBasedLiteralControl(0, 537, true));
        AddChild(form, BuildBulletImage("t_bullet", "Image2"));
        AddText(form, "\r\n                            ");
        AddChild(form, BuildLink("Apps", "Application Documents"));
        AddText(form, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr></tr>\r\n                    ");
        AddChild(form, BuildBulkUploadRow());
        AddText(form, "\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        return form;
    }

    private LorriLia.Component.Web.UI.OCScriptManager BuildScriptManager() {
        LorriLia.Component.Web.UI.OCScriptManager manager = new LorriLia.Component.Web.UI.OCScriptManager();
        ScriptManager1 = manager;
        manager.ID = "ScriptManager1";
        return manager;
    }

    private ASP.desktop_docmgmt_menus_ascx BuildMenu() {
        ASP.desktop_docmgmt_menus_ascx menu = new ASP.desktop_docmgmt_menus_ascx();
        menuup = menu;
        // The user control is tied to this page before its ID is assigned.
        menu.InitializeAsUserControl(Page);
        menu.ID = "menuup";
        return menu;
    }

    /// <summary>
    /// The switch only knows three IDs; an unknown ID still yields a skinned image but stores it in
    /// no field.
    /// </summary>
    private Image BuildBulletImage(string skinId, string id) {
        Image image = new Image();
        switch (id) {
            case "imgGear": imgGear = image; break;
            case "Image2": Image2 = image; break;
            case "Image3": Image3 = image; break;
        }
        // SkinID must be set before ApplyStyleSheetSkin, because the theme looks up the skin by
        // that ID.
        image.SkinID = skinId;
        image.ApplyStyleSheetSkin(this);
        image.ID = id;
        return image;
    }

    private Localize BuildHeading() {
        Localize heading = new Localize();
        Localize1 = heading;
        heading.ID = "Localize1";
        heading.Text = "Document Administration";
        return heading;
    }

    private HyperLink BuildLink(string id, string text) {
        HyperLink link = new HyperLink();
        // Any ID other than "Apps" is stored in Bulk, so BuildLink("Bulk", …) fills that field.
        if (id == "Apps") {
            Apps = link;
        } else {
            Bulk = link;
        }
        link.ApplyStyleSheetSkin(this);
        link.ID = id;
        link.CssClass = "rfdLoginControl";
        // The text becomes a literal child, so it renders as the link's content.
        AddText(link, text);
        return link;
    }

    private HtmlTableRow BuildBulkUploadRow() {
        HtmlTableRow row = new HtmlTableRow();
        // Keeping the row in trBulkUpload lets the base class reach the whole Bulk Upload row, not
        // just its link.
        trBulkUpload = row;
        row.ID = "trBulkUpload";
        // The empty spacer cell comes first so the bullet and link line up under the heading cell,
        // not under the 24px gear cell.
        row.Cells.Add(BuildSpacerCell());
        row.Cells.Add(BuildBulkUploadCell());
        return row;
    }

    private HtmlTableCell BuildSpacerCell() {
        HtmlTableCell cell = new HtmlTableCell("td");
        AddText(cell, "\r\n                        ");
        return cell;
    }

    private HtmlTableCell BuildBulkUploadCell() {
        HtmlTableCell cell = new HtmlTableCell("td");
        // NoWrap keeps the bullet image and the Bulk Upload link on one line.
        cell.NoWrap = true;
        cell.Attributes["style"] = "padding: 0 0 10px 0";
        AddText(cell, "\r\n                            ");
        AddChild(cell, BuildBulletImage("t_bullet", "Image3"));
        AddText(cell, "\r\n                            ");
        AddChild(cell, BuildLink("Bulk", "Bulk Upload"));
        AddText(cell, "\r\n                        ");
        return cell;
    }
}
