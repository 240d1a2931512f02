namespace ASP {
    /// <summary>
    /// The compiled ~/TE/Timesheet/selectQBFile.aspx, laid out like the other QuickBooks export
    /// steps (selectQBExport): the timesheet menu, the file box, an error label, Next and Cancel.
    /// </summary>
    public class te_timesheet_selectqbfile_aspx : global::LorriLia.TE.Timesheet.SelectQBFile, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        public te_timesheet_selectqbfile_aspx() {
            this.AppRelativeVirtualPath = "~/TE/Timesheet/selectQBFile.aspx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private LorriLia.Component.Web.UI.OcSmallButton @__BuildButton(string id, string text, string icon) {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = icon;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            @__ctrl.Enctype = "multipart/form-data";
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LorriLia.Component.Web.UI.OCScriptManager { ID = "ScriptManager1" });
            global::ASP.te_timesheet_menus_ascx @__menu = new global::ASP.te_timesheet_menus_ascx();
            this.menuup = @__menu;
            @__menu.InitializeAsUserControl(this.Page);
            @__menu.ID = "menuup";
            @__parser.AddParsedSubObject(@__menu);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table class=\"topgap\">\r\n<tr><td class=\"gray11\">Timesheet and Expense Export</td></tr>\r\n<tr><td class=\"light1-m1\">Step 3: Select the IIF file of the QuickBooks&reg; company lists (in QuickBooks&reg;: File, Utilities, Export, Lists to IIF Files).</td></tr>\r\n<tr><td class=\"light1-m1\">\r\n"));
            this.fileIif = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.fileIif.ID = "fileIif";
            @__parser.AddParsedSubObject(this.fileIif);
            this.lblError = new System.Web.UI.WebControls.Label();
            this.lblError.ID = "lblError";
            this.lblError.Visible = false;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            @__parser.AddParsedSubObject(this.lblError);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td></tr>\r\n<tr><td>\r\n"));
            this.btnNext = this.@__BuildButton("btnNext", "Next >>", "~/images/icons/Small/Next.gif");
            @__parser.AddParsedSubObject(this.btnNext);
            this.btnCancel = this.@__BuildButton("btnCancel", "Cancel", "~/images/icons/Small/cancel.gif");
            @__parser.AddParsedSubObject(this.btnCancel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td></tr>\r\n</table>\r\n"));
            return @__ctrl;
        }

        private void @__BuildControlTree(te_timesheet_selectqbfile_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__head = new System.Web.UI.HtmlControls.HtmlHead("head");
            @__head.ID = "head";
            ((System.Web.UI.IParserAccessor)@__head).AddParsedSubObject(new System.Web.UI.HtmlControls.HtmlTitle());
            @__parser.AddParsedSubObject(@__head);
            System.Web.UI.HtmlControls.HtmlGenericControl @__body = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__body;
            @__body.ID = "Body";
            ((System.Web.UI.IParserAccessor)@__body).AddParsedSubObject(this.@__BuildControlocform());
            @__parser.AddParsedSubObject(@__body);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
