/*
 * Builds the whole control tree and markup of a discussion-board page that shows one topic with
 * its replies, on top of the ReplyList base class. FrameworkInitialize drives construction:
 * BuildControlTree nests head, body, form, script manager, menu and one content block. The content
 * block's seventeen children are written out by RenderContentBlock in a fixed slot order. The
 * reply grid has three template columns. Their per-row controls fill themselves in DataBinding
 * handlers, reading the row's data item through Eval and calling base-class helpers for URLs,
 * highlighting, date formatting and the admin-or-creator check. File dependencies are collected
 * once into static fields on first construction and attached to every instance.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Globalization;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.OfficePortal;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Page handler for replyList.aspx. IRequiresSessionState gives each request read-write session
    /// state, and IHttpHandler lets the class serve requests directly through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class officeportal_bb_replylist_aspx : LorriLia.OfficePortal.BB.ReplyList, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static flag shared by all instances. It turns true after the first constructor run, so
        /// the dependency array is built only once and later instances reuse fileDependencies.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the wrapped form of the dependency paths from GetWrappedFileDependencies. It is
        /// typed as object because it is only handed back to AddWrappedFileDependencies in
        /// FrameworkInitialize.
        /// </summary>
        private static object fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path, fills the shared dependency list on first use, and
        /// sets the script timeout for this request.
        /// </summary>
        public officeportal_bb_replylist_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/bb/replyList.aspx";
            if (!initialized)
            {
                // The page itself plus five .ascx files. Keep this list in step with the user
                // controls the page and its children embed.
                string[] dependencies = new string[]
                {
                    "~/OfficePortal/bb/replyList.aspx",
                    "~/general/Document/DocumentAttach.ascx",
                    "~/general/Document/UploadAttachment.ascx",
                    "~/UserControl/notfound.ascx",
                    "~/officeportal/bb/Menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
            // ScriptTimeout is measured in seconds. It is set on every construction, not only the
            // first one.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Typed view of Context.Profile. The cast throws InvalidCastException if the configured
        /// profile is not a DefaultProfile.
        /// </summary>
        protected new DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name. Page
        /// events are therefore handled only where handlers are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }
        /// <summary>
        /// Typed access to the running HttpApplication. As with Profile, the cast throws if the
        /// application object is not a global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Empty title element. It lets the page's Title property be set later through the head.
        /// </summary>
        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        /// <summary>
        /// Builds the head with an empty title and an inline style that adds 8px left padding to
        /// grid cells. The selector matches the grid from BuildReplyGrid because that grid's
        /// CssClass is ocGrid.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // The same instance is kept in head and returned, so page code and rendering work on
            // one object.
            head = pageHead;
            pageHead.ID = "head";
            IParserAccessor parser = pageHead;
            parser.AddParsedSubObject(BuildTitle());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        .ocGrid .rgRow>td, .ocGrid .rgAltRow>td{\r\n            padding-left: 8px !important;\r\n        }\r\n    </style>\r\n"));
            return pageHead;
        }

        /// <summary>
        /// Script manager for the page. BuildForm places it ahead of every other control in the
        /// form.
        /// </summary>
        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager manager = new OCScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        /// <summary>
        /// Creates the board menu user control. InitializeAsUserControl(Page) ties it to this page
        /// so it can build its own children before being added to the form.
        /// </summary>
        private officeportal_bb_menus_ascx BuildMenu()
        {
            officeportal_bb_menus_ascx menu = new officeportal_bb_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        /// <summary>
        /// Template body for the back button: only an icon element, with no text.
        /// </summary>
        private void BuildBackButtonContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }

        /// <summary>
        /// Link-style back button whose visible content is just the icon from
        /// BuildBackButtonContent. ToolTip supplies its text on hover.
        /// </summary>
        private OcButton BuildBackButton()
        {
            OcButton button = new OcButton();
            btnBack = button;
            // The skin is applied first, so the ID, content, button type, tooltip and CSS class
            // set below replace any skin values.
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildBackButtonContent);
            button.ID = "btnBack";
            button.ButtonType = RadButtonType.LinkButton;
            button.ToolTip = "Back to topic list";
            button.CssClass = "ocTransparentButton";
            return button;
        }

        private void BuildReplyButtonContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        \t<i class=\"icon-oc-reply buttonIcon\"></i>Post reply&nbsp;\r\n                        "));
        }

        /// <summary>
        /// Primary standard button whose label, icon plus "Post reply", comes from its content
        /// template.
        /// </summary>
        private OcButton BuildReplyButton()
        {
            OcButton button = new OcButton();
            btnReply = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildReplyButtonContent);
            button.ID = "btnReply";
            button.Primary = true;
            button.ToolTip = "Add New Topic";
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// Error label. RenderContentBlock places it in its own 12px-margin div under the sticky
        /// bar.
        /// </summary>
        private Label BuildErrorMessage()
        {
            Label label = new Label();
            errMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "errMsg";
            return label;
        }

        /// <summary>
        /// Red notice that starts hidden. It renders no markup until Visible is set to true.
        /// </summary>
        private Label BuildCloseNotice()
        {
            Label label = new Label();
            lblCloseNotice = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCloseNotice";
            label.ForeColor = System.Drawing.Color.Red;
            label.Visible = false;
            return label;
        }

        /// <summary>
        /// Topic edit link. It has no URL or text here and is placed next to the topic text in the
        /// form.
        /// </summary>
        private HyperLink BuildEditTopicLink()
        {
            HyperLink link = new HyperLink();
            hypEditTopicText = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypEditTopicText";
            return link;
        }

        /// <summary>
        /// Remove-topic link button with fixed text. No click handler is attached in this class.
        /// </summary>
        private LinkButton BuildRemoveTopicButton()
        {
            LinkButton button = new LinkButton();
            lbRemoveTopic = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbRemoveTopic";
            button.Text = "Remove";
            return button;
        }

        /// <summary>
        /// The Localize captions carry fixed English text. RenderContentBlock writes each one into
        /// its own label cell of the topic table.
        /// </summary>
        private Localize BuildForumCaption()
        {
            Localize caption = new Localize();
            loc41 = caption;
            caption.ID = "loc41";
            caption.Text = "Forum";
            return caption;
        }

        /// <summary>
        /// Forum name link. The hLink CSS class is set here, but the URL and text are not.
        /// </summary>
        private HyperLink BuildForumLink()
        {
            HyperLink link = new HyperLink();
            hypForumName = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypForumName";
            link.CssClass = "hLink";
            return link;
        }

        private Localize BuildAuthorCaption()
        {
            Localize caption = new Localize();
            loc42 = caption;
            caption.ID = "loc42";
            caption.Text = " Author:";
            return caption;
        }

        private Localize BuildMessageCaption()
        {
            Localize caption = new Localize();
            loc43 = caption;
            caption.ID = "loc43";
            caption.Text = "Message:";
            return caption;
        }

        private Localize BuildPostedDateCaption()
        {
            Localize caption = new Localize();
            loc45 = caption;
            caption.ID = "loc45";
            caption.Text = "Posted Date";
            return caption;
        }

        private Localize BuildAttachmentsCaption()
        {
            Localize caption = new Localize();
            loc46 = caption;
            caption.ID = "loc46";
            caption.Text = "Attachments:";
            return caption;
        }

        /// <summary>
        /// Attachment user control for the topic. It is initialized against this page like the menu
        /// and fills the row after the Attachments caption.
        /// </summary>
        private general_document_documentattach_ascx BuildDocumentAttachment()
        {
            general_document_documentattach_ascx attachment = new general_document_documentattach_ascx();
            documentAttachment = attachment;
            attachment.InitializeAsUserControl(Page);
            attachment.ID = "documentAttachment";
            return attachment;
        }

        /// <summary>
        /// Hidden field created once per grid row, holding that row's poster id. Its ID only needs
        /// to be unique inside the row's naming container.
        /// </summary>
        private HiddenField BuildReplyUserIdField()
        {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = "ReplyUserId";
            field.DataBinding += ReplyUserIdField_DataBinding;
            return field;
        }

        /// <summary>
        /// Runs when the row is data-bound. Eval reads replyPostedByUserId from the row's data
        /// item. Convert.ToString turns null or DBNull into an empty string, so a row without a
        /// poster id gets an empty value.
        /// </summary>
        public void ReplyUserIdField_DataBinding(object sender, EventArgs e)
        {
            HiddenField field = (HiddenField)sender;
            field.Value = Convert.ToString(Eval("replyPostedByUserId"), CultureInfo.CurrentCulture);
        }

        private void BuildUserIdColumnContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            parser.AddParsedSubObject(BuildReplyUserIdField());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// First grid column. It has no header text or width, and its only content is the hidden
        /// field, so it shows no visible data.
        /// </summary>
        private GridTemplateColumn BuildUserIdColumn()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            // The null second argument gives the template no extract-values method. Values only
            // flow from the data item into the controls.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildUserIdColumnContent, null);
            return column;
        }

        /// <summary>
        /// Three static strings and two bound strings, rendered interleaved as static0, bound0,
        /// static1, bound1, static2. For an author Ann and a formatted time T, the cell shows Ann,
        /// a line break, then (T), inside a 100-wide nowrap table.
        /// </summary>
        private DataBoundLiteralControl BuildAuthorLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(3, 2);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                                <table width=\"100\" cellspacing=\"0\" cellpadding=\"0\">\r\n                                                    <tr>\r\n                                                        <td class=\"nowrap\">\r\n                                                            ");
            literal.SetStaticString(1, "\r\n                                                            <br />\r\n                                                            (");
            literal.SetStaticString(2, ")\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            literal.DataBinding += AuthorLiteral_DataBinding;
            return literal;
        }

        /// <summary>
        /// The author name is HTML-encoded before insertion. The timestamp goes through
        /// dateTimeFormatText and is inserted as returned.
        /// </summary>
        public void AuthorLiteral_DataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("replyAuthor"), CultureInfo.CurrentCulture)));
            literal.SetDataBoundString(1, Convert.ToString(dateTimeFormatText(Eval("replyPostedTimestamp")), CultureInfo.CurrentCulture));
        }

        private void BuildAuthorColumnContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildAuthorLiteral());
        }

        private GridTemplateColumn BuildAuthorColumn()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildAuthorColumnContent, null);
            // Fixes the author column header at 100 pixels, matching the width of 100 on the inner
            // table in BuildAuthorLiteral.
            column.HeaderStyle.Width = new Unit(100d, UnitType.Pixel);
            return column;
        }

        /// <summary>
        /// Subheader label at the top left of each reply cell. DataBinding fills it with the
        /// referenced author and time.
        /// </summary>
        private Label BuildReferAuthorLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblReferAuthor";
            label.CssClass = "oc-subheader";
            label.DataBinding += ReferAuthorLabel_DataBinding;
            return label;
        }

        /// <summary>
        /// Both Text and Visible come from base helpers. The label shows the referenced author and
        /// posted time only when isRefererVisible allows it for replyRefAuther.
        /// </summary>
        public void ReferAuthorLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(getRefererText(Eval("replyRefAuther"), Eval("replyRefPostedTimestamp")), CultureInfo.CurrentCulture);
            label.Visible = isRefererVisible(Eval("replyRefAuther"));
        }

        private HyperLink BuildEditReplyImageLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypEditReplyImage";
            link.DataBinding += EditReplyImageLink_DataBinding;
            return link;
        }

        /// <summary>
        /// Convert.ToInt32 turns a null poster id into 0 but throws on DBNull or non-numeric
        /// values. Every bound row therefore needs a usable replyPostedByUserId. The link is shown
        /// only when IsAdminOrCreator returns true for that id.
        /// </summary>
        public void EditReplyImageLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            link.NavigateUrl = Convert.ToString(getEditReplyUrl(Eval("replyId")), CultureInfo.CurrentCulture);
            link.Visible = IsAdminOrCreator(Convert.ToInt32(Eval("replyPostedByUserId")));
        }

        private HyperLink BuildEditReplyTextLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypEditReplyText";
            link.DataBinding += EditReplyTextLink_DataBinding;
            return link;
        }

        /// <summary>
        /// Same URL and visibility rule as the image link above. The two sit side by side and
        /// appear or vanish together.
        /// </summary>
        public void EditReplyTextLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            link.NavigateUrl = Convert.ToString(getEditReplyUrl(Eval("replyId")), CultureInfo.CurrentCulture);
            link.Visible = IsAdminOrCreator(Convert.ToInt32(Eval("replyPostedByUserId")));
        }

        /// <summary>
        /// Per-row delete control. The browser confirm runs first, and a Cancel answer returns
        /// false, which stops the postback. On OK, the click bubbles up through the grid as an item
        /// command named DeleteReply.
        /// </summary>
        private LinkButton BuildRemoveReplyButton()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbRemoveReply";
            button.OnClientClick = "return confirm(\"Delete this reply?\")";
            button.Text = "Remove";
            button.CommandName = "DeleteReply";
            button.DataBinding += RemoveReplyButton_DataBinding;
            return button;
        }

        /// <summary>
        /// CommandArgument carries the reply id as text so the command handler can tell which reply
        /// to delete. The button stays hidden unless IsAdminOrCreator allows the row's poster id.
        /// </summary>
        public void RemoveReplyButton_DataBinding(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            button.CommandArgument = Convert.ToString(Eval("replyId"), CultureInfo.CurrentCulture);
            button.Visible = IsAdminOrCreator(Convert.ToInt32(Eval("replyPostedByUserId")));
        }

        private HyperLink BuildReplyToReplyLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypPostReplyToAReply";
            link.DataBinding += ReplyToReplyLink_DataBinding;
            return link;
        }

        /// <summary>
        /// No visibility rule is applied, so the reply-to-reply link appears on every row. It
        /// points at the URL from getPostReplyReplyUrl for that reply id.
        /// </summary>
        public void ReplyToReplyLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            link.NavigateUrl = Convert.ToString(getPostReplyReplyUrl(Eval("replyId")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Two static strings around one bound string. Static string 0 closes the header table
        /// opened in BuildReplyColumnContent and opens a 750px table for the reply body, so this
        /// literal must stay last in the column template.
        /// </summary>
        private DataBoundLiteralControl BuildReplyTextLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                                <table cellpadding=\"10\" style=\"width:750px\">\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            literal.SetStaticString(1, "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            literal.DataBinding += ReplyTextLiteral_DataBinding;
            return literal;
        }

        /// <summary>
        /// The reply body goes through getHighlighted with the page's searchFor value. The result
        /// is inserted as returned, with no encoding in this handler.
        /// </summary>
        public void ReplyTextLiteral_DataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(getHighlighted(Eval("replyDesc"), searchFor), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Builds one row's reply cell in order. An outer full-width table is opened; its left cell
        /// holds the reference label, and its right cell holds the edit image, edit text, remove
        /// and reply-to-reply controls. The table is left open here and closed by the reply text
        /// literal.
        /// </summary>
        private void BuildReplyColumnContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <table width=\"100%\" cellspacing=\"0\" cellpadding=\"0\">\r\n                                                    <tr>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            parser.AddParsedSubObject(BuildReferAuthorLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"right\">\r\n                                                            "));
            parser.AddParsedSubObject(BuildEditReplyImageLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            "));
            parser.AddParsedSubObject(BuildEditReplyTextLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            &nbsp;&nbsp;\r\n                                                    "));
            parser.AddParsedSubObject(BuildRemoveReplyButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            &nbsp;&nbsp;\r\n                                                    "));
            parser.AddParsedSubObject(BuildReplyToReplyLink());
            parser.AddParsedSubObject(BuildReplyTextLiteral());
        }

        private GridTemplateColumn BuildReplyColumn()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildReplyColumnContent, null);
            return column;
        }

        /// <summary>
        /// Column order sets the rendered order: hidden user id, then author, then reply.
        /// </summary>
        private void BuildColumns(GridColumnCollection columns)
        {
            columns.Add(BuildUserIdColumn());
            columns.Add(BuildAuthorColumn());
            columns.Add(BuildReplyColumn());
        }

        private void BuildMasterTableView(GridTableView view)
        {
            // With paging off, the grid renders every bound reply on a single page.
            view.AllowPaging = false;
            BuildColumns(view.Columns);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the three template columns from BuildColumns
        /// appear. Data fields without a column are reached only through Eval in the row templates.
        /// </summary>
        private RadGrid BuildReplyGrid()
        {
            RadGrid grid = new RadGrid();
            grdReplyList = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdReplyList";
            grid.CssClass = "ocGrid";
            grid.AutoGenerateColumns = false;
            BuildMasterTableView(grid.MasterTableView);
            return grid;
        }

        /// <summary>
        /// Not-found user control. It renders right after the reply grid in the same table cell.
        /// </summary>
        private usercontrol_notfound_ascx BuildNotFound()
        {
            usercontrol_notfound_ascx control = new usercontrol_notfound_ascx();
            notFound = control;
            control.InitializeAsUserControl(Page);
            control.ID = "notFound";
            return control;
        }

        /// <summary>
        /// Close-or-open link button for the topic. It has no text or handler here and sits in the
        /// footer row next to lblCloseOpen.
        /// </summary>
        private LinkButton BuildCloseOrOpenButton()
        {
            LinkButton button = new LinkButton();
            btnCloseOrOpen = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCloseOrOpen";
            return button;
        }

        private Label BuildCloseOpenLabel()
        {
            Label label = new Label();
            lblCloseOpen = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCloseOpen";
            return label;
        }

        /// <summary>
        /// Children are added with no literals between them, so their Controls indexes 0 to 16
        /// match the parts[] indexes used in RenderContentBlock. Inserting, removing or reordering
        /// a child here shifts every later slot.
        /// </summary>
        private OCCodeBlock BuildContentBlock()
        {
            OCCodeBlock block = new OCCodeBlock();
            IParserAccessor parser = block;
            parser.AddParsedSubObject(BuildBackButton());
            parser.AddParsedSubObject(BuildReplyButton());
            parser.AddParsedSubObject(BuildErrorMessage());
            parser.AddParsedSubObject(BuildCloseNotice());
            parser.AddParsedSubObject(BuildEditTopicLink());
            parser.AddParsedSubObject(BuildRemoveTopicButton());
            parser.AddParsedSubObject(BuildForumCaption());
            parser.AddParsedSubObject(BuildForumLink());
            parser.AddParsedSubObject(BuildAuthorCaption());
            parser.AddParsedSubObject(BuildMessageCaption());
            parser.AddParsedSubObject(BuildPostedDateCaption());
            parser.AddParsedSubObject(BuildAttachmentsCaption());
            parser.AddParsedSubObject(BuildDocumentAttachment());
            parser.AddParsedSubObject(BuildReplyGrid());
            parser.AddParsedSubObject(BuildNotFound());
            parser.AddParsedSubObject(BuildCloseOrOpenButton());
            parser.AddParsedSubObject(BuildCloseOpenLabel());
            // With a render delegate set, the block's normal child rendering is replaced by
            // RenderContentBlock, which decides where each child goes in the markup.
            block.SetRenderMethodDelegate(RenderContentBlock);
            return block;
        }

        /// <summary>
        /// Writes the body layout: a sticky bar with the back and post-reply buttons and a fixed
        /// title, the error message, a topic form, then the reply grid and footer. Topic text,
        /// creator, description and created time come from base members written between child
        /// slots.
        /// </summary>
        private void RenderContentBlock(HtmlTextWriter writer, Control container)
        {
            ControlCollection parts = container.Controls;
            writer.Write("\r\n            <fieldset class=\"stickyBar\">\r\n                <div>\r\n                    <div class=\"d-inline-block\">\r\n                        ");
            parts[0].RenderControl(writer);
            writer.Write("\r\n                        <div class=\"d-inline-block oc-header p-t-2\">\r\n                            Topic: Replies\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"d-inline-block f-right\">\r\n                        ");
            parts[1].RenderControl(writer);
            writer.Write("\r\n                    </div>\r\n                </div>\r\n            </fieldset>\r\n            <div style=\"margin: 12px\">\r\n                ");
            parts[2].RenderControl(writer);
            writer.Write("\r\n            </div>\r\n            <fieldset class=\"viewForm topgap w-75\">\r\n                <div>\r\n                    ");
            parts[3].RenderControl(writer);
            writer.Write("\r\n                </div>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            Topic :</td>\r\n                        <td style=\"max-width: none\">");
            // The topic is written exactly as getHighlightedTopic returns it. In this method only
            // topicCreator, further down, is HTML-encoded.
            writer.Write(getHighlightedTopic());
            writer.Write("\r\n                    &nbsp;&nbsp;\r\n                    ");
            parts[4].RenderControl(writer);
            writer.Write("\r\n                            &nbsp;&nbsp;\r\n                    ");
            parts[5].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            parts[6].RenderControl(writer);
            writer.Write(" :</td>\r\n                        <td>\r\n                            ");
            parts[7].RenderControl(writer);
            writer.Write("\r\n                            <br />\r\n                        </td>\r\n                    </tr>\r\n\r\n                    <tr>\r\n                        <td style=\"width: 100px;\">\r\n                            ");
            parts[8].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td style=\"white-space: nowrap; padding-right: 20px\">\r\n                            ");
            writer.Write(HttpUtility.HtmlEncode(topicCreator));
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            parts[9].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td style=\"max-width: none\">\r\n                            ");
            writer.Write(getHighlightedTopicDesc());
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            parts[10].RenderControl(writer);
            writer.Write(":</td>\r\n                        <td>");
            writer.Write(getCreatedTimestamp());
            writer.Write("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"oc-subheader p-t-16\">\r\n                            ");
            parts[11].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parts[12].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </fieldset>\r\n            <table class=\"topgap\" width=\"78% !important\">\r\n                <tr>\r\n                    <td>\r\n                        ");
            // Slots 13 and 14 share one cell: the reply grid, followed by the not-found control.
            parts[13].RenderControl(writer);
            writer.Write("\r\n                        ");
            parts[14].RenderControl(writer);
            writer.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"p-t-24\">\r\n                        ");
            // Footer row: the close-or-open button and its label, separated by a non-breaking
            // space.
            parts[15].RenderControl(writer);
            writer.Write("\r\n                        &nbsp;\r\n                    ");
            parts[16].RenderControl(writer);
            writer.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n\r\n        ");
        }

        /// <summary>
        /// The form holds the script manager first, then the menu, then the content block.
        /// Whitespace literals between them only affect the markup layout.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildContentBlock());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl bodyControl = new HtmlGenericControl("body");
            Body = bodyControl;
            bodyControl.ID = "Body";
            IParserAccessor parser = bodyControl;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return bodyControl;
        }

        /// <summary>
        /// InitializeCulture runs before any child is built, so culture-dependent work during
        /// construction uses the request's culture. The tree is the doctype and opening html
        /// literal, the head, the body, then the closing html tag.
        /// </summary>
        private void BuildControlTree(officeportal_bb_replylist_aspx page)
        {
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// Base initialization runs first, then the whole control tree is built, then the shared
        /// dependency list from the constructor is attached. The tree therefore exists before later
        /// page lifecycle stages run.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns a fixed integer rather than a computed hash.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 296225845;
        }

        /// <summary>
        /// Hands the request straight to the base page pipeline; nothing is added here.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
