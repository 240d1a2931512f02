/*
 * Builds the document viewer page's control tree in code instead of from markup: a doctype, a
 * head, and a body holding a resource control and a form with a script block, a script manager and
 * a two-row table. FrameworkInitialize calls BuildControlTree, and each builder method stores the
 * controls it creates in fields so later page code can reach them. The table's first row is an
 * error cell. The second row has an iframe viewer and a column of Pop-out, Download, Share and
 * Close buttons. The script block is written at render time and decides on page load whether to
 * hide the error cell or show an Acrobat-missing message.
 */
using ASP;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.General.Document
{
    public class showdocument : ShowImage
    {

        #region Properties

        /// <summary>
        /// Casts Context.Profile to DefaultProfile on every read, so a profile of any other type
        /// throws InvalidCastException here.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off ASP.NET's automatic hookup of handlers by method name such as
        /// Page_Load, so any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gives typed access to the running application object; the cast throws if the application
        /// is not a global_asax instance.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        #endregion

        #region Control Tree

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The control tree is built right after the base setup so every control field exists
            // before any page event runs.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // InitializeCulture runs before any control is created, so culture settings are in
            // place while the tree is built.
            this.InitializeCulture();
            this.Controls.Add(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            // Adding the head as an HtmlHead control, not as literal text, lets the page reach it
            // through Page.Header.
            this.Controls.Add(new HtmlHead("head"));
            this.Controls.Add(new LiteralControl("\r\n"));
            this.Controls.Add(BuildBody());
            this.Controls.Add(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlGenericControl BuildBody()
        {
            // The body is kept in the Body field and given an ID, so it becomes a server control
            // that code can reach.
            Body = new HtmlGenericControl("body");
            Body.ID = "Body";

            // ApplyStyleSheetSkin(this) applies the page's style sheet theme skin for this control
            // type before the control joins the tree.
            ZenreNoResource webResource = new ZenreNoResource();
            webResource.ApplyStyleSheetSkin(this);
            webResource.IsBasicFunctions = true;
            Body.Controls.Add(webResource);

            Body.Controls.Add(BuildForm());
            return Body;
        }

        private HtmlForm BuildForm()
        {
            form1 = new HtmlForm();
            form1.ID = "form1";

            ocScriptBlock1 = new OCScriptBlock();
            ocScriptBlock1.ID = "ocScriptBlock1";
            // The script block's output comes from RenderScriptBlock, which runs only at render
            // time, so docExtension and btnFullSize.ClientID are read after page events have run,
            // not while the tree is built.
            ocScriptBlock1.SetRenderMethodDelegate(RenderScriptBlock);
            form1.Controls.Add(ocScriptBlock1);

            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            form1.Controls.Add(ScriptManager1);

            form1.Controls.Add(BuildDocumentTable());
            return form1;
        }

        private HtmlTable BuildDocumentTable()
        {
            tblShowDocument = new HtmlTable();
            tblShowDocument.ID = "tblShowDocument";

            HtmlTableRow errorRow = new HtmlTableRow();
            // ColSpan 2 stretches the error cell across both the viewer and button columns. Its
            // lblError label is filled, or the whole cell hidden, by the client script in
            // RenderScriptBlock.
            errorTd = new HtmlTableCell("td");
            errorTd.ColSpan = 2;
            errorTd.ID = "errorTd";
            errorTd.Attributes["style"] = "background-color: sandybrown; width: 90%; height: 35px; padding-left: 20px;";
            errorTd.Controls.Add(new LiteralControl("\r\n                    <label id=\"lblError\"></label>\r\n                "));
            errorRow.Cells.Add(errorTd);
            tblShowDocument.Rows.Add(errorRow);

            HtmlTableRow documentRow = new HtmlTableRow();
            documentRow.Cells.Add(BuildViewerCell());
            documentRow.Cells.Add(BuildButtonCell());
            tblShowDocument.Rows.Add(documentRow);

            return tblShowDocument;
        }

        private HtmlTableCell BuildViewerCell()
        {
            docViewFrame = new HtmlGenericControl("iframe");
            // The name attribute lets links and forms target the iframe by "docViewFrame". The
            // sandbox list sets which abilities the framed content keeps.
            docViewFrame.Attributes["name"] = "docViewFrame";
            docViewFrame.ID = "docViewFrame";
            docViewFrame.Attributes["style"] = "border: 1px solid gray; margin: 10px 0 0 10px;";
            docViewFrame.Attributes["width"] = "550px";
            docViewFrame.Attributes["height"] = "418px";
            docViewFrame.Attributes["sandbox"] = "allow-forms allow-popups allow-pointer-lock allow-scripts allow-same-origin allow-top-navigation";

            // The placeholder sits after the iframe inside outerdiv and starts empty.
            MyPlaceholder = new PlaceHolder();
            MyPlaceholder.ID = "MyPlaceholder";

            outerdiv = new HtmlGenericControl("div");
            outerdiv.ID = "outerdiv";
            outerdiv.Attributes["style"] = "width: 418px;";
            outerdiv.Controls.Add(docViewFrame);
            outerdiv.Controls.Add(MyPlaceholder);

            HtmlTableCell viewerCell = new HtmlTableCell("td");
            viewerCell.Attributes["style"] = "width: 550px; height: 418px; vertical-align: top";
            viewerCell.Controls.Add(outerdiv);
            return viewerCell;
        }

        private HtmlTableCell BuildButtonCell()
        {
            btnFullSize = CreateButton("btnFullSize", "icon-oc-convert", "Pop-out", "Show Full Size", RadButtonType.StandardButton);
            // With AutoPostBack off, clicking runs only the client fullSizeWindow function. It
            // opens the button's navigate URL in a window 100 px smaller than the screen in each
            // direction, for example 1820×980 on a 1920×1080 screen, then cancels the click.
            btnFullSize.AutoPostBack = false;
            btnFullSize.OnClientClicking = "fullSizeWindow";

            btnDownload = CreateButton("btnDownload", "icon-oc-download", "Download", "Download Image to your Computer", RadButtonType.StandardButton);

            btnShare = CreateButton("btnShare", "icon-oc-share", "Share", "Share this document", RadButtonType.StandardButton);

            // The Share button gets its own cell with an ID, so the cell as a whole, not just the
            // button, can be reached by that ID.
            btnshare1 = new HtmlTableCell("td");
            btnshare1.ID = "btnshare1";
            btnshare1.Attributes["style"] = "padding-bottom: 10px;";
            btnshare1.Controls.Add(btnShare);

            btnCloseWindow = CreateButton("btnCloseWindow", "icon-oc-close", "Close", "Close", RadButtonType.LinkButton);

            HtmlTableCell buttonCell = new HtmlTableCell("td");
            buttonCell.Attributes["style"] = "vertical-align: top; padding: 10px 0 0 15px;";
            // The literal strings and button controls are added in alternation to form a nested
            // table. Each literal closes the previous td/tr and opens the next, so the order of
            // these Add calls fixes the HTML structure.
            buttonCell.Controls.Add(new LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            <td style=\"padding-bottom: 10px\">\r\n                                "));
            buttonCell.Controls.Add(btnFullSize);
            buttonCell.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"padding-bottom: 10px; white-space: nowrap;\">\r\n                                "));
            buttonCell.Controls.Add(btnDownload);
            buttonCell.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            "));
            buttonCell.Controls.Add(btnshare1);
            buttonCell.Controls.Add(new LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            buttonCell.Controls.Add(btnCloseWindow);
            buttonCell.Controls.Add(new LiteralControl("\r\n\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
            return buttonCell;
        }

        /// <summary>
        /// Creates a themed button whose content template renders an icon element followed by its
        /// text. For example, "icon-oc-download" and "Download" give an i element with class
        /// "icon-oc-download buttonBarIcon", then Download&amp;nbsp;. View state is off, width is
        /// fixed at 110 px, and alternateText goes into an "alternatetext" attribute.
        /// </summary>
        private OcButton CreateButton(string id, string iconClass, string text, string alternateText, RadButtonType buttonType)
        {
            OcButton button = new OcButton();
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(container =>
                container.Controls.Add(new LiteralControl(
                    "\r\n                                \t\t<i class=\"" + iconClass + " buttonBarIcon\"></i>" + text + "&nbsp;\r\n                                \t")));
            button.ID = id;
            button.EnableViewState = false;
            button.Attributes["alternatetext"] = alternateText;
            button.Width = Unit.Pixel(110);
            button.ButtonType = buttonType;
            return button;
        }

        /// <summary>
        /// Writes the client script in pieces around two server values: docExtension inside a
        /// quoted string, and the pop-out button's ClientID for $find. On document ready, only a
        /// 'pdf' extension in Internet Explorer triggers the Acrobat check. Every other case just
        /// hides errorTd.
        /// </summary>
        private void RenderScriptBlock(HtmlTextWriter writer, System.Web.UI.Control container)
        {
            writer.Write(@"
            <script type=""text/javascript"">
                //@CR: jdoe: we can try to make it a function and put it in a separate file - optional
                $ = $telerik.$;
                var found = false;

                /*This code is to find out whether the acrobat reader is installed in the browser or not
                and this code is copied from below link
                http://stackoverflow.com/a/1717265
                */
                $(document).ready(function () {
                    var isIE = false || !!document.documentMode;

                    if ('");
            // The value is compared to 'pdf' exactly as written, so an extension in any other
            // case, such as "PDF", takes the branch that hides the error cell.
            writer.Write(docExtension);
            writer.Write(@"' === 'pdf' && isIE) {
                        try {
                            acrobat4 = new ActiveXObject('PDF.PdfCtrl.1');
                            if (acrobat4) {
                                found = true;
                            }
                        }
                        catch (e) {
                        }

                        if (!found) {
                            try {
                                acrobat7 = new ActiveXObject('AcroPDF.PDF.1');
                                if (acrobat7) {
                                    found = true;
                                }
                            }
                            catch (e) {
                            }

                            if (!found && navigator.plugins && navigator.plugins.length > 0) {
                                for (var i = 0; i < navigator.plugins.length; i++) {
                                    if (navigator.plugins[i].name.indexOf('Adobe Acrobat') > -1) {
                                        found = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if (!found) {
                            document.getElementById(""embedItem"").style.display = ""none"";
                            $find(""");
            // With no reader found, the script hides the embedItem element and the pop-out button
            // and puts a message in lblError. Otherwise it hides the error cell.
            writer.Write(btnFullSize.ClientID);
            // The two checkbox helpers below enable the txtpw or txtexpiration field only while
            // its checkbox is checked, and focus the field when it becomes enabled.
            writer.Write(@""").set_visible(false);
                            lblError.innerHTML = ""Acrobat Reader not found in your machine, please install and check again"";
                        }
                        else {
                            document.getElementById(""errorTd"").style.display = ""none"";
                        }
                    }
                    else {
                        document.getElementById(""errorTd"").style.display = ""none"";
                    }
                });

                function EnableDisableTextBox(chkpassword) {
                    var txtpw = document.getElementById(""txtpw"");
                    txtpw.disabled = chkpassword.checked ? false : true;
                    if (!txtpw.disabled) {
                        txtpw.focus();
                    }
                }

                function EnableDisableTextBoxtxtExpiration(chkexpiration) {
                    var txtexpiration = document.getElementById(""txtexpiration"");
                    txtexpiration.disabled = chkexpiration.checked ? false : true;
                    if (!txtexpiration.disabled) {
                        txtexpiration.focus();
                    }
                }

                function fullSizeWindow(button, args)
                {
                    var url = button.get_navigateUrl();
                    prop = 'toolbar=0,location=0,scrollbars=1,width=' + 
                            (screen.width - 100) + 
                            ',height=' + 
                            (screen.height - 100) +
                            ',top=0,left=0,resizable=yes,scrollbars=yes';
                    windowOpen(url, 'fullSizeWindow', prop).focus();
                    args.set_cancel(true);
                }
            </script>
        ");
        }

        #endregion

    }
}
