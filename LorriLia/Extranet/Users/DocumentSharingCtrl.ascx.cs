/*
 * Builds in code the control tree of a document-sharing user control. It lays out a table with
 * three panels that all start hidden (a not-found message, a password prompt and a document list),
 * then a client script block and a Telerik window manager. BuildControlTree calls each Build
 * method in markup order and assigns fields such as panPassword, repDocuments and radWindow as it
 * goes, so they stay null until it has run. Each repeater row is filled by DataBinding handlers
 * that read docName, docId, isFolder, level, docRev and docSize through Eval and pass them to the
 * class's helper methods. Clicking a document link opens the modal radWindow at imageLink followed
 * by the document id.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace LorriLia.Extranet.Users
{
    public partial class DocumentSharingCtrl : LorriLia.Extranet.Users.UserControlBase
    {
        /// <summary>
        /// The text stops right after radopen(" inside an open JavaScript string. It only becomes
        /// valid script once RenderScriptBlock writes imageLink and then the closing text, in that
        /// order.
        /// </summary>
        private const string ScriptHead =
            "\r\n    <script type=\"text/javascript\">\r\n" +
            "        function OnClientPageLoad(sender, args) {\r\n" +
            "        }\r\n\r\n" +
            "        function ShowImageWindow(id, name, sender) {\r\n" +
            "            var oWindow = radopen(\"";

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // FrameworkInitialize runs before the control's lifecycle events, so every field built
            // here exists by the time Init or Load handlers touch it.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // Controls render in the order they are added, so these literals must interleave with
            // the panels exactly as the HTML nesting requires. All three panels share one table
            // cell.
            Controls.Add(new LiteralControl("\r\n<table style=\"width: 100%; border:0\">\r\n    <tr>\r\n        <td>\r\n            <table style=\"width: 100%; border:0\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            Controls.Add(BuildNoDocumentPanel());
            Controls.Add(new LiteralControl("\r\n                        "));
            Controls.Add(BuildPasswordPanel());
            Controls.Add(new LiteralControl("\r\n                        "));
            Controls.Add(BuildDocumentsPanel());
            Controls.Add(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n\r\n\r\n    "));
            Controls.Add(BuildScriptBlock());
            Controls.Add(new LiteralControl("\r\n\r\n"));
            Controls.Add(BuildWindowManager());
            Controls.Add(new LiteralControl("\r\n"));
        }

        private Panel BuildNoDocumentPanel()
        {
            panNoDocument = new Panel();
            // Applies the page's stylesheet theme skin at creation, since a control built in code
            // gets no skin from markup.
            panNoDocument.ApplyStyleSheetSkin(Page);
            panNoDocument.ID = "panNoDocument";
            // Hidden by default, so the shared cell renders empty until one panel is made visible.
            panNoDocument.Visible = false;

            loc1 = new Localize();
            loc1.ID = "loc1";
            loc1.Text = "\r\n                                                Unable to retrieve document(s). The document(s) or the sharing \r\n                                                may have been removed by the Administrator. Please contact the Administrator.\r\n                                            ";

            panNoDocument.Controls.Add(new LiteralControl("\r\n                            <table style=\"width: 620px; border:0\">\r\n                                <tr>\r\n                                    <td>\r\n                                        <b>"));
            panNoDocument.Controls.Add(loc1);
            panNoDocument.Controls.Add(new LiteralControl("</b>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return panNoDocument;
        }

        private Panel BuildPasswordPanel()
        {
            panPassword = new Panel();
            panPassword.ApplyStyleSheetSkin(Page);
            panPassword.ID = "panPassword";
            panPassword.Visible = false;

            lblPassword = new Label();
            lblPassword.ApplyStyleSheetSkin(Page);
            lblPassword.ID = "lblPassword";
            // Renders the label as a label-for tag pointing at the text box's client id. The
            // string must keep matching txtPassword.ID.
            lblPassword.AssociatedControlID = "txtPassword";
            lblPassword.Text = "Password:";

            txtPassword = new TextBox();
            txtPassword.ApplyStyleSheetSkin(Page);
            txtPassword.ID = "txtPassword";
            // In password mode the text box does not write its value back into the page, so the
            // field is empty after each postback.
            txtPassword.TextMode = TextBoxMode.Password;

            btnSubmit = new Button();
            btnSubmit.ApplyStyleSheetSkin(Page);
            btnSubmit.ID = "btnSubmit";
            btnSubmit.Text = "Submit";

            lblInvalidPassword = new Label();
            lblInvalidPassword.ApplyStyleSheetSkin(Page);
            lblInvalidPassword.ID = "lblInvalidPassword";
            lblInvalidPassword.ForeColor = System.Drawing.Color.Red;
            lblInvalidPassword.Text = "Error: Incorrect Password";
            // Starts hidden so the error text only appears once it is switched on.
            lblInvalidPassword.Visible = false;

            panPassword.Controls.Add(new LiteralControl("\r\n                            <table style=\"width: 620px; border:0\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            panPassword.Controls.Add(lblPassword);
            panPassword.Controls.Add(new LiteralControl("\r\n                                        "));
            panPassword.Controls.Add(txtPassword);
            panPassword.Controls.Add(new LiteralControl("\r\n                                        "));
            panPassword.Controls.Add(btnSubmit);
            panPassword.Controls.Add(new LiteralControl("\r\n                                        "));
            panPassword.Controls.Add(lblInvalidPassword);
            panPassword.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return panPassword;
        }

        private Panel BuildDocumentsPanel()
        {
            panDocuments = new Panel();
            panDocuments.ApplyStyleSheetSkin(Page);
            panDocuments.ID = "panDocuments";
            panDocuments.Visible = false;

            repDocuments = new Repeater();
            // Each CompiledTemplateBuilder wraps a method. At bind time the repeater calls
            // BuildHeaderTemplate once and BuildItemTemplate once per data item, each time with a
            // fresh container.
            repDocuments.HeaderTemplate = new CompiledTemplateBuilder(BuildHeaderTemplate);
            repDocuments.ItemTemplate = new CompiledTemplateBuilder(BuildItemTemplate);
            repDocuments.ID = "repDocuments";

            // Created with no text, so it renders nothing unless given text.
            litExpirationDate = new Literal();
            litExpirationDate.ID = "litExpirationDate";

            panDocuments.Controls.Add(new LiteralControl("\r\n                            <table style=\"width: 620px; border:0\">\r\n                                <tr>\r\n                                    <td>\r\n                                        <table style=\"width: 100%; border:0\">\r\n                                                "));
            panDocuments.Controls.Add(repDocuments);
            panDocuments.Controls.Add(new LiteralControl("\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            panDocuments.Controls.Add(litExpirationDate);
            panDocuments.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return panDocuments;
        }

        private void BuildHeaderTemplate(System.Web.UI.Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            "));
            // The three header cells line up with the item template's cells: the name cell, then
            // revision, then size.
            container.Controls.Add(BuildHeaderText("loc2", "Name"));
            container.Controls.Add(new LiteralControl("</td>\r\n                                                        <td>\r\n                                                            "));
            container.Controls.Add(BuildHeaderText("loc3", "Version"));
            container.Controls.Add(new LiteralControl("</td>\r\n                                                        <td>\r\n                                                            "));
            container.Controls.Add(BuildHeaderText("loc4", "Size(KB)"));
            container.Controls.Add(new LiteralControl("</td>\r\n                                                    </tr>\r\n                                                "));
        }

        private Localize BuildHeaderText(string id, string text)
        {
            Localize header = new Localize();
            // Setting TemplateControl to this ties the template-built control to this user
            // control, the same way every template-built control in this file is set up.
            header.TemplateControl = this;
            header.ID = id;
            header.Text = text;
            return header;
        }

        private void BuildItemTemplate(System.Web.UI.Control container)
        {
            // The arguments give two static strings and one data-bound string, rendered as static
            // 0, bound 0, static 1. If getLeftPadding returns 20, the cell opens as padding-left:
            // 20px.
            DataBoundLiteralControl indent = new DataBoundLiteralControl(2, 1);
            indent.TemplateControl = this;
            indent.SetStaticString(0, "\r\n                                                    <tr>\r\n                                                        <td style='padding-left: ");
            indent.SetStaticString(1, "px'>\r\n                                                            ");
            indent.DataBinding += OnIndentDataBinding;

            Image icon = new Image();
            icon.TemplateControl = this;
            icon.ApplyStyleSheetSkin(Page);
            icon.DataBinding += OnIconDataBinding;

            LinkButton docLink = new LinkButton();
            docLink.TemplateControl = this;
            docLink.ApplyStyleSheetSkin(Page);
            // The same ID in every row does not clash, because each RepeaterItem is its own naming
            // container.
            docLink.ID = "docName";
            // On postback the link bubbles a command named Document to the repeater, with docId as
            // its argument. This only happens when the client click handler does not cancel it.
            docLink.CommandName = "Document";
            docLink.DataBinding += OnDocumentLinkDataBinding;

            Label folderName = new Label();
            folderName.TemplateControl = this;
            folderName.ApplyStyleSheetSkin(Page);
            folderName.DataBinding += OnFolderNameDataBinding;

            Literal revision = new Literal();
            revision.TemplateControl = this;
            revision.DataBinding += OnRevisionDataBinding;

            Literal size = new Literal();
            size.TemplateControl = this;
            size.DataBinding += OnSizeDataBinding;

            container.Controls.Add(indent);
            container.Controls.Add(icon);
            container.Controls.Add(new LiteralControl("\r\n                                                            "));
            container.Controls.Add(docLink);
            container.Controls.Add(new LiteralControl("\r\n                                                            "));
            container.Controls.Add(folderName);
            container.Controls.Add(new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            "));
            container.Controls.Add(revision);
            container.Controls.Add(new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            "));
            container.Controls.Add(size);
            container.Controls.Add(new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                "));
        }

        private void OnIndentDataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl indent = (DataBoundLiteralControl)sender;
            // Eval resolves level against the DataItem of the repeater item currently being bound.
            indent.SetDataBoundString(0, Convert.ToString(getLeftPadding(Eval("level")), CultureInfo.CurrentCulture));
        }

        private void OnIconDataBinding(object sender, EventArgs e)
        {
            Image icon = (Image)sender;
            // The path from getIcon goes into the src attribute as returned, not through ImageUrl.
            icon.Attributes["src"] = Convert.ToString(getIcon(Eval("docName"), Eval("isFolder")), CultureInfo.CurrentCulture);
        }

        private void OnDocumentLinkDataBinding(object sender, EventArgs e)
        {
            LinkButton docLink = (LinkButton)sender;
            // LinkButton text renders unencoded, so the name is HTML-encoded here to show markup
            // characters literally.
            docLink.Text = HttpUtility.HtmlEncode(Eval("docName").ToString());
            docLink.CommandArgument = Eval("docId").ToString();
            // For docId 42 and name a"b, this produces return ShowImageWindow(42, "a\"b", this );.
            // ShowImageWindow returns false, which cancels the link's postback in the browser.
            docLink.OnClientClick = "return ShowImageWindow(" + Eval("docId") + ", \""
                + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("docName"), CultureInfo.CurrentCulture))
                + "\", this );";
            docLink.Visible = isDocument(Eval("isFolder"));
            // IsExpired is checked for every row, so an expired share leaves the links shown but
            // disabled.
            docLink.Enabled = !IsExpired();
        }

        private void OnFolderNameDataBinding(object sender, EventArgs e)
        {
            Label folderName = (Label)sender;
            folderName.Text = HttpUtility.HtmlEncode(Eval("docName").ToString());
            // Together with isDocument in the link, revision and size handlers, this decides
            // whether a row shows a clickable document or a plain folder name without version or
            // size.
            folderName.Visible = isFolder(Eval("isFolder"));
        }

        private void OnRevisionDataBinding(object sender, EventArgs e)
        {
            Literal revision = (Literal)sender;
            revision.Text = Convert.ToString(getDocRevision(Eval("docRev")), CultureInfo.CurrentCulture);
            revision.Visible = isDocument(Eval("isFolder"));
        }

        private void OnSizeDataBinding(object sender, EventArgs e)
        {
            Literal size = (Literal)sender;
            size.Text = Convert.ToString(getDocSizeStr(Eval("docSize")), CultureInfo.CurrentCulture);
            // getDocSizeStr gets the raw docSize, and its result fills the Size(KB) column.
            size.Visible = isDocument(Eval("isFolder"));
        }

        private Telerik.Web.UI.RadCodeBlock BuildScriptBlock()
        {
            RadCodeBlock1 = new Telerik.Web.UI.RadCodeBlock();
            RadCodeBlock1.ID = "RadCodeBlock1";
            // The render delegate replaces the block's normal child rendering. Because of this,
            // imageLink is read at render time, not when the control tree is built.
            RadCodeBlock1.SetRenderMethodDelegate(RenderScriptBlock);
            return RadCodeBlock1;
        }

        private void RenderScriptBlock(HtmlTextWriter writer, System.Web.UI.Control container)
        {
            writer.Write(ScriptHead);
            writer.Write(imageLink);
            // Closes the string opened by ScriptHead, appends the id, and opens the window named
            // radWindow. It then titles the window with the document name and returns false, which
            // stops the postback.
            writer.Write("\" + id, \"radWindow\", null)\r\n            oWindow.set_title(\"View Document: \" + name);\r\n\r\n            return false;\r\n        }\r\n    </script>\r\n    ");
        }

        private Telerik.Web.UI.RadWindowManager BuildWindowManager()
        {
            // The ID must stay radWindow because radopen in the client script opens the window by
            // that name. That is how the size, position and modal settings below take effect.
            radWindow = new Telerik.Web.UI.RadWindow();
            radWindow.ApplyStyleSheetSkin(Page);
            radWindow.ID = "radWindow";
            radWindow.ShowContentDuringLoad = false;
            radWindow.Width = new Unit(753d, UnitType.Pixel);
            radWindow.Height = new Unit(500d, UnitType.Pixel);
            radWindow.Left = new Unit(10d, UnitType.Pixel);
            radWindow.Top = new Unit(10d, UnitType.Pixel);
            radWindow.Title = "View Document";
            radWindow.Modal = true;
            radWindow.KeepInScreenBounds = true;
            // Only reload, move and close are allowed, so the window cannot be resized, minimized
            // or maximized.
            radWindow.Behaviors = Telerik.Web.UI.WindowBehaviors.Reload | Telerik.Web.UI.WindowBehaviors.Move | Telerik.Web.UI.WindowBehaviors.Close;
            // Names the empty OnClientPageLoad function written by the script block. That function
            // must exist on the page whenever the window loads content.
            radWindow.OnClientPageLoad = "OnClientPageLoad";
            radWindow.VisibleStatusbar = false;

            radWindowManager = new Telerik.Web.UI.RadWindowManager();
            radWindowManager.ApplyStyleSheetSkin(Page);
            radWindowManager.ID = "radWindowManager";
            radWindowManager.EnableShadow = true;
            // The window is registered with the manager, so radopen can find it by name on the
            // client.
            radWindowManager.Windows.Add(radWindow);
            return radWindowManager;
        }
    }
}
