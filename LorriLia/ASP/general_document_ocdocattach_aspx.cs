namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;

    /// <summary>
    /// Page class for ~/general/Document/OCDocAttach.aspx (the attach pop-up of the document attach
    /// control), which no part holds: a pop-up page with the hidden state fields, the error label,
    /// the grid of attached documents (the hidden id and name, title, creator, modified date and the
    /// remove link its code-behind reads), the not-found notice, the file box and the upload and
    /// finish buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_document_ocdocattach_aspx : global::LorriLia.General.Document.OCDocAttach, System.Web.SessionState.IRequiresSessionState
    {
        public general_document_ocdocattach_aspx()
        {
            AppRelativeVirtualPath = "~/general/Document/OCDocAttach.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static void BuildIds(Control container)
        {
            Add(container, Bound(new HiddenField { ID = "DocumentId" }, (id, eval) => id.Value = Convert.ToString(eval("DocumentId"))),
                Bound(new Label { ID = "lblDocumentName", Visible = false }, (name, eval) => name.Text = Convert.ToString(eval("DocumentName"))));
        }

        private static void BuildDelete(Control container)
        {
            Add(container, new LinkButton { ID = "imgDelete", CommandName = "Delete" });
        }

        private void BuildContent(Control container)
        {
            hdnDocIdList = new HtmlInputHidden { ID = "hdnDocIdList" };
            hdnRemDocIdList = new HtmlInputHidden { ID = "hdnRemDocIdList" };
            hdnControlName = new HtmlInputHidden { ID = "hdnControlName" };
            hdnScriptName = new HtmlInputHidden { ID = "hdnScriptName" };
            hdnAppId = new HtmlInputHidden { ID = "hdnAppId" };
            hdnAppSid = new HtmlInputHidden { ID = "hdnAppSid" };
            hdnIsPrv = new HtmlInputHidden { ID = "hdnIsPrv" };
            hdnPrivateuserId = new HtmlInputHidden { ID = "hdnPrivateuserId" };
            lblErrorMsg = new Label { ID = "lblErrorMsg", Visible = false, ForeColor = System.Drawing.Color.Red };
            attachmentGrid = new OCGrid { ID = "attachmentGrid", AutoGenerateColumns = false };
            attachmentGrid.Columns.Add(new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildIds), Display = false });
            attachmentGrid.Columns.Add(new GridBoundColumn { DataField = "DocumentName" });
            attachmentGrid.Columns.Add(new GridBoundColumn { DataField = "createdByUser" });
            attachmentGrid.Columns.Add(new GridBoundColumn { DataField = "LastModifiedTimestamp" });
            attachmentGrid.Columns.Add(new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildDelete) });
            notFound = Uc(this, new usercontrol_notfound_ascx(), "notFound");
            inpAttachedDocument = new HtmlInputFile { ID = "inpAttachedDocument" };
            btnUpload = Button("btnUpload", "Upload", "~/images/icons/Small/Upload.gif");
            btnUpload.CommandName = "uploadAttachments";
            btnFinished = Button("btnFinished", "Finished", "~/images/icons/Small/done.png");
            btnFinished.CommandName = "closeAttachments";
            Add(container, hdnDocIdList, hdnRemDocIdList, hdnControlName, hdnScriptName, hdnAppId, hdnAppSid, hdnIsPrv, hdnPrivateuserId, "\r\n", lblErrorMsg,
                "\r\n", attachmentGrid, "\r\n", notFound, "\r\n<div class=\"topgap\">\r\n", inpAttachedDocument, "\r\n", btnUpload, "\r\n", btnFinished, "\r\n</div>\r\n");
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
