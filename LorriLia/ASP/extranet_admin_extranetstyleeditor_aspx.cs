namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Extranet/Admin/ExtranetStyleEditor.aspx (the extranet style sheet's editor
    /// and upload pop-up, opened from the organization details page), which no part holds: in the
    /// pop-up master, the notice, the hidden field that hands the saved style back, the editing row
    /// with the body, welcome and category title placeholders its code-behind fills, the upload row
    /// (hidden until an upload is asked for) with its file box, and the save button; the script
    /// that hands the style to the opener is in its markup LorriLia/Extranet/Admin/ExtranetStyleEditor.aspx.
    /// </summary>
    public class extranet_admin_extranetstyleeditor_aspx : global::LorriLia.Extranet.Admin.ExtranetStyleEditor, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_admin_extranetstyleeditor_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/ExtranetStyleEditor.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            hdnStyle = new HiddenField { ID = "hdnStyle" };
            phBody = new PlaceHolder { ID = "phBody" };
            phWelcome = new PlaceHolder { ID = "phWelcome" };
            phTitle = new PlaceHolder { ID = "phTitle" };
            editCSSRow = Row(phBody, phWelcome, phTitle);
            editCSSRow.ID = "editCSSRow";
            inpAttachCSS = new HtmlInputFile { ID = "inpAttachCSS" };
            upLoadRow = Row(inpAttachCSS);
            upLoadRow.ID = "upLoadRow";
            upLoadRow.Visible = false;
            var table = new HtmlTable();
            table.Rows.Add(editCSSRow);
            table.Rows.Add(upLoadRow);
            btnSave = new OcButton { ID = "btnSave", CommandName = "Save" };
            var script = new Literal();
            hdnStyle.PreRender += (s, e) => script.Text = "<script type=\"text/javascript\">\r\nfunction setOpenerValues(id) {\r\n" +
                "if (self.opener != null) {\r\nvar val = $get(\"" + hdnStyle.ClientID + "\").value;\r\nself.opener.setValue(id, val);\r\n}\r\n" +
                "CloseMe();\r\n}\r\n</script>\r\n";
            Add(container, script, notifyMsg, hdnStyle, table, btnSave);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
