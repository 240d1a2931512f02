/*
 * Builds the server control tree for the template editing page at ~/General/Template/Edit.aspx and
 * supplies the client script that goes with it. FrameworkInitialize calls __BuildControlTree,
 * which nests head, body and form. Each __BuildControl method creates one control, stores it in an
 * inherited field of the same name, sets its properties and hands it back, and the caller adds it
 * with IParserAccessor.AddParsedSubObject between literal HTML chunks, so call order is render
 * order. The two script blocks write JavaScript at render time that finds RadNew, RadContextMenu1
 * and SplitButton by ClientID. That script either opens the modal RadNew window or posts back to
 * the hidden btnSave and btnSaveSend buttons. The static dependency list is built once, by the
 * first constructor, and shared by every instance.
 */
namespace ASP;

using System;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.General.Template;

public class general_template_edit_aspx : Edit, IRequiresSessionState, IHttpHandler 
{
    /// <summary>
    /// Becomes true after the first instance has filled __fileDependencies, so later constructors
    /// skip building the list again.
    /// </summary>
    private static bool @__initialized;

    /// <summary>
    /// Holds the wrapped dependency list returned by GetWrappedFileDependencies. It is shared by
    /// all instances and passed to AddWrappedFileDependencies in FrameworkInitialize, tying the
    /// page to the .aspx file and the five .ascx files it embeds.
    /// </summary>
    private static object @__fileDependencies;

    /// <summary>
    /// Every instance gets the app-relative path, which relative URLs on the page resolve against.
    /// Only the first instance, while the flag is still false, builds the dependency list.
    /// </summary>
    public general_template_edit_aspx()
    {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/General/Template/Edit.aspx";
        if ((general_template_edit_aspx.@__initialized == false))
        {
            // The array size must equal the number of entries assigned below, six here: the page
            // itself plus the five user controls it creates (notify, list2list, DocumentAttach,
            // UploadAttachment, GuardWarning). Adding or removing an embedded .ascx means changing
            // both the size and the entries.
            dependencies = new string[6];
            dependencies[0] = "~/General/Template/Edit.aspx";
            dependencies[1] = "~/UserControl/Notify.ascx";
            dependencies[2] = "~/UserControl/list2list.ascx";
            dependencies[3] = "~/general/Document/DocumentAttach.ascx";
            dependencies[4] = "~/general/Document/UploadAttachment.ascx";
            dependencies[5] = "~/UserControl/GuardWarning.ascx";
            // The flag is set only after the shared list is stored, so an instance never sees the
            // flag true while the list is still null.
            general_template_edit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            general_template_edit_aspx.@__initialized = true;
        }
    }
    
    /// <summary>
    /// Casts the request's profile to DefaultProfile. A profile object of any other type makes the
    /// getter throw InvalidCastException, and a null profile comes back as null.
    /// </summary>
    protected DefaultProfile Profile 
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Returning false stops TemplateControl from wiring Page_Load-style methods by name. Handlers
    /// for page events have to be attached explicitly or added by overriding the On* methods.
    /// </summary>
    protected override bool SupportAutoEvents 
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Gives typed access to the running HttpApplication as global_asax. The cast throws if the
    /// application instance is of another class.
    /// </summary>
    protected global_asax ApplicationInstance 
    {
        get
        {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Creates an empty title element. It is the first child of head, ahead of the style literal,
    /// and it renders with no text unless a title is assigned.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
    {
        System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
        return @__ctrl;
    }

    /// <summary>
    /// The head is stored in this.head before its ID and children are set, so the field refers to
    /// the same object that ends up in the tree. The style literal positions sprites for the custom
    /// Templates and Images editor tools, which the first script block registers commands for. It
    /// also gives the file explorer one icon glyph for markup-type extensions and applies overflow
    /// rules to the element whose id is txtDesc.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
    {
        System.Web.UI.HtmlControls.HtmlHead @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

        this.head = @__ctrl;

        @__ctrl.ID = "head";
        // The title is added before the style literal, so the rendered head starts with the title
        // element.
        System.Web.UI.HtmlControls.HtmlTitle __ctrl6 = this.__BuildControl__control2();

        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        __parser.AddParsedSubObject(__ctrl6);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .reTool_text .Templates {\r\n            background-position: -2765px center;\r\n        }\r\n\r\n        .reTool_text .Images {\r\n            background-position: -366px center;\r\n        }\r\n\r\n        .Default .reToolbar .reTool_text:hover {\r\n            border: 0px !important;\r\n        }\r\n\r\n        .reToolbar {\r\n            width: 100% !important;\r\n        }\r\n\r\n        .reButton_text {\r\n            color: inherit !important;\r\n        }\r\n\r\n        .reTextArea {\r\n            font-size: medium !important;\r\n        }\r\n\r\n        #txtDesc {\r\n            overflow-y: auto;\r\n            /*white-space: pre-line;*/\r\n        }\r\n\r\n        .RadFileExplorer .rfeFileIcon.html:before, .RadFileExplorer .rfeFileIcon.htm:before, .RadFileExplorer .rfeFileIcon.xhtml:before, .RadFileExplorer .rfeFileIcon.hta:before, .RadFileExplorer .rfeFileIcon.xslt:before, .RadFileExplorer .rfeFileIcon.xsl:before, .RadFileExplorer .rfeFileIcon.xml:before, .RadFileExplorer .rfeFileIcon.asp:before, .RadFileExplorer .rfeFileIcon.aspx:before, .RadFileExplorer .rfeFileExtension.html:before, .RadFileExplorer .rfeFileExtension.htm:before, .RadFileExplorer .rfeFileExtension.xhtml:before, .RadFileExplorer .rfeFileExtension.hta:before, .RadFileExplorer .rfeFileExtension.xslt:before, .RadFileExplorer .rfeFileExtension.xsl:before, .RadFileExplorer .rfeFileExtension.xml:before, .RadFileExplorer .rfeFileExtension.asp:before, .RadFileExplorer .rfeFileExtension.aspx:before {\r\n            content: \"\\e906\" !important;\r\n        }\r\n    </style>\r\n"));
        return @__ctrl;
    }

    /// <summary>
    /// Placed first inside the form in __BuildControlocform, ahead of the editor, combo boxes,
    /// windows and buttons that rely on client script, since those controls need a script manager
    /// present on the page.
    /// </summary>
    private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
    {
        LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
        this.ScriptManager1 = @__ctrl;
        @__ctrl.ID = "ScriptManager1";
        return @__ctrl;
    }

    /// <summary>
    /// The render delegate means the block's contents are written by __RenderocscriptBlock1 when
    /// the page renders, not stored as fixed text. As a result the RadNew ClientID it embeds is the
    /// final one.
    /// </summary>
    private LorriLia.Component.Web.UI.OCScriptBlock __BuildControlocscriptBlock1()
    {
        LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
        this.ocscriptBlock1 = @__ctrl;
        @__ctrl.ID = "ocscriptBlock1";
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderocscriptBlock1));
        return @__ctrl;
    }

    /// <summary>
    /// Writes the page's main editor script. openRadWindow and closeRadWindow look up the RadNew
    /// window by its ClientID, titled "Save as template" on show. The Templates and Images commands
    /// fire the TemplateManager and ImageManager dialogs. editorCommandExecuted resizes dialog
    /// frames on Chrome and adds a one-shot activate handler for TemplateManager on IE.
    /// OnClientEditorLoad cancels drop events in the editor document. OnClientPasteHtml strips
    /// pasted img tags carrying data:image sources, so pasting &lt;p&gt;a&lt;img
    /// src="data:image/png;base64,..."/&gt;b&lt;/p&gt; leaves &lt;p&gt;ab&lt;/p&gt; and shows an
    /// alert.
    /// </summary>
    private void __RenderocscriptBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
    {
        __w.Write("\r\n            <script type=\"text/javascript\">\r\n                function openRadWindow(se" +
                "nder, args) {\r\n                    var oWnd = $find(\'");
        // ClientID is read at render time. By then RadNew has been built inside ocwm1's window
        // collection, so the emitted id matches the element the window renders.
        __w.Write(((System.Web.UI.Control)(this.RadNew)).ClientID);
        __w.Write("\');\r\n                    oWnd.SetTitle(\'Save as template\');\r\n                    o" +
                "Wnd.show();\r\n                }\r\n\r\n                function closeRadWindow() {\r\n        " +
                "            var oWnd = $find(\'");
        // closeRadWindow uses the same lookup as openRadWindow. The Cancel link inside the window
        // calls it from its onclick.
        __w.Write(((System.Web.UI.Control)(this.RadNew)).ClientID);
        __w.Write("\');\r\n                    oWnd.Close();\r\n                }\r\n\r\n                Teleri" +
                "k.Web.UI.Editor.CommandList[\"Templates\"] = function (commandName, editor, args) {\r\n  " +
                "                  editor.fire(\"TemplateManager\");\r\n                };\r\n\r\n           " +
                "     Telerik.Web.UI.Editor.CommandList[\"Images\"] = function (commandName, editor, arg" +
                "s) {\r\n                    editor.fire(\"ImageManager\");\r\n                };\r\n\r\n          " +
                "      function editorCommandExecuted(editor, args) {\r\n                    var command" +
                "Name = args.get_commandName();\r\n                    if ($telerik.isChrome) {\r\n       " +
                "                 var dialogName = args.get_commandName();\r\n                        var" +
                " dialogWin = editor.get_dialogOpener()._dialogContainers[dialogName];\r\n              " +
                "          if (dialogWin) {\r\n                            var cellEl = dialogWin.get_conten" +
                "tElement() || dialogWin.ui.contentCell || dialogWin.ui.content,\r\n                     " +
                "           frame = dialogWin.get_contentFrame();\r\n                            frame.on" +
                "load = function () {\r\n                                cellEl.style.cssText = \"\";\r\n      " +
                "                          dialogWin.autoSize();\r\n                            };\r\n        " +
                "                }\r\n                    }\r\n\r\n                    if (commandName === \"Tem" +
                "plateManager\" && $telerik.isIE) {\r\n                        var dialog = editor.get_dial" +
                "ogOpener()._dialogContainers[\"TemplateManager\"];\r\n\r\n                        dialog.add_ac" +
                "tivate(fixDialog);\r\n                    }\r\n                }\r\n\r\n                function f" +
                "ixDialog(dialog) {\r\n                    dialog._onWindowUrlChanged();\r\n                 " +
                "   dialog.remove_activate(fixDialog);\r\n                }\r\n\r\n                function OnCl" +
                "ientEditorLoad(editor, args) {\r\n                    debugger\r\n                    var ele" +
                "ment = document.all ? editor.get_document().body : editor.get_document();\r\n            " +
                "        var eventHandler = \"drop\";\r\n                    var selElem = editor.getSelecte" +
                "dElement();\r\n                    $telerik.addExternalHandler(element, eventHandler, fun" +
                "ction (e) {\r\n                        $telerik.cancelRawEvent(e);\r\n                    " +
                "    alert(\"Drag and drop images are disabled. \\nyou can upload them from the button \\\"Im" +
                "ages\\\" \\nin toolbar and use them here.\");\r\n                        return false;\r\n      " +
                "              });\r\n                }\r\n\r\n                function OnClientPasteHtml(edito" +
                "r, args) {\r\n                    var value = args.get_value();\r\n                    var st" +
                "rippedContent = value.replace(new RegExp(/<img\\s+.+data:image.+?(\\/>|<\\/img>)/ig), \"" +
                "\");\r\n                    if (value != strippedContent) {\r\n                        args.se" +
                "t_value(strippedContent);\r\n                        alert(\"Copy and paste images are disab" +
                "led. \\nyou can upload them from the button \\\"Images\\\" \\nin toolbar and use them here." +
                "\");\r\n                    }\r\n                }\r\n            </script>\r\n        ");
    }

    /// <summary>
    /// InitializeAsUserControl is called before the ID is set so that the dynamically created user
    /// control gets its page reference and builds its own markup tree. A user control created with
    /// new and not initialized this way would not build its markup tree.
    /// </summary>
    private usercontrol_notify_ascx __BuildControlnotifyMsg()
    {
        usercontrol_notify_ascx @__ctrl;
        @__ctrl = new usercontrol_notify_ascx();
        this.notifyMsg = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "notifyMsg";
        return @__ctrl;
    }

    /// <summary>
    /// Has no text here and renders nothing until its Text is assigned. It sits in the header cell
    /// above the editing area.
    /// </summary>
    private System.Web.UI.WebControls.Localize __BuildControllclTitle()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.lclTitle = @__ctrl;
        @__ctrl.ID = "lclTitle";
        return @__ctrl;
    }

    /// <summary>
    /// A plain HTML input, so its value comes back only through the posted form field of the same
    /// name. It sits beside the literal "*Subject:" label, and like the rest of its cell it is
    /// hidden while mailContentRow is not visible.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlInputText __BuildControltxtSubject()
    {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtSubject = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        @__ctrl.ID = "txtSubject";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 99%;");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("unselectable", "off");
        return @__ctrl;
    }

    /// <summary>
    /// The rich body editor starts hidden. Its three client event names must match functions
    /// written by __RenderocscriptBlock1 (OnClientEditorLoad, OnClientPasteHtml,
    /// editorCommandExecuted); renaming one side without the other breaks the drop block, the paste
    /// filter or the dialog resize.
    /// </summary>
    private LorriLia.Component.Web.UI.OCEditor __BuildControlmessage()
    {
        LorriLia.Component.Web.UI.OCEditor @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCEditor();
        this.message = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "message";
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(550D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.5D, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Visible = false;
        @__ctrl.OnClientLoad = "OnClientEditorLoad";
        @__ctrl.OnClientPasteHtml = "OnClientPasteHtml";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        // The content filter set is built from a raw integer with Enum.ToObject, so it may hold
        // several flags at once. Changing which filters run means changing this number.
        @__ctrl.ContentFilters = ((Telerik.Web.UI.EditorFilters)(System.Enum.ToObject(typeof(Telerik.Web.UI.EditorFilters), 184311)));
        @__ctrl.OnClientCommandExecuted = "editorCommandExecuted";
        return @__ctrl;
    }

    /// <summary>
    /// A plain multi-line alternative to the rich editor, placed in the same cell. It also starts
    /// hidden, at 500px high against the editor's 550px.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControltxtBody()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtBody = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtBody";
        @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.5D, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Visible = false;
        return @__ctrl;
    }

    /// <summary>
    /// A bold label placed between the body editors and the file input. It has no text here.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllblPostedFile()
    {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblPostedFile = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblPostedFile";
        @__ctrl.Font.Bold = true;
        return @__ctrl;
    }

    /// <summary>
    /// The file input is placed after lblPostedFile in the same cell, so both sit under the body
    /// editors.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlInputFile __BuildControlinpFile1()
    {
        System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
        this.inpFile1 = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
        @__ctrl.ID = "inpFile1";
        @__ctrl.Name = "fileUpload";
        return @__ctrl;
    }

    /// <summary>
    /// Despite its ID this is a td, not a row. It holds a nested table with the subject row and a
    /// row containing the editor, textbox, posted-file label and file input. Because the cell
    /// starts hidden, none of those children render until it is made visible, though all of them
    /// are still created and kept in their fields.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlmailContentRow()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        this.mailContentRow = @__ctrl;

        @__ctrl.ID = "mailContentRow";

        @__ctrl.Visible = false;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        // The literal opens a nested table that later literals close, so the chunks added here are
        // only valid HTML in this exact order.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table class=\"p-b-8\">\r\n                                    <tr>\r\n                                        <td class=\"required\" style=\"width: 60px;\">*Subject:\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
        System.Web.UI.HtmlControls.HtmlInputText __ctrl35 = this.__BuildControltxtSubject();

        __parser.AddParsedSubObject(__ctrl35);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\" class=\"p-t-16\">\r\n                                            "));
        LorriLia.Component.Web.UI.OCEditor __ctrl37 = this.__BuildControlmessage();

        __parser.AddParsedSubObject(__ctrl37);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        System.Web.UI.WebControls.TextBox __ctrl38 = this.__BuildControltxtBody();

        __parser.AddParsedSubObject(__ctrl38);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        System.Web.UI.WebControls.Label __ctrl39 = this.__BuildControllblPostedFile();

        __parser.AddParsedSubObject(__ctrl39);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        System.Web.UI.HtmlControls.HtmlInputFile __ctrl40 = this.__BuildControlinpFile1();

        __parser.AddParsedSubObject(__ctrl40);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Fixed label text for the attachment row, written in markup rather than drawn from a
    /// resource.
    /// </summary>
    private System.Web.UI.WebControls.Localize __BuildControlLocalize2()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.Localize2 = @__ctrl;
        @__ctrl.ID = "Localize2";
        @__ctrl.Text = "Attachments : ";
        return @__ctrl;
    }

    /// <summary>
    /// Same initialization pattern as notifyMsg: InitializeAsUserControl before the ID so the
    /// attachment control builds its own tree.
    /// </summary>
    private general_document_documentattach_ascx __BuildControldocumentAttachment()
    {
        general_document_documentattach_ascx @__ctrl;
        @__ctrl = new general_document_documentattach_ascx();
        this.documentAttachment = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "documentAttachment";
        return @__ctrl;
    }

    /// <summary>
    /// The single cell of the attachment row. It spans two columns and holds the "Attachments : "
    /// label followed by the document attachment control.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "oc-subheader");
        @__ctrl.ColSpan = 2;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "align-items: baseline");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.Localize __ctrl17 = this.__BuildControlLocalize2();

        __parser.AddParsedSubObject(__ctrl17);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        general_document_documentattach_ascx __ctrl18 = this.__BuildControldocumentAttachment();

        __parser.AddParsedSubObject(__ctrl18);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        return @__ctrl;
    }

    /// <summary>
    /// HtmlTableRow holds its children in a typed Cells collection, so the cell is added there
    /// instead of through AddParsedSubObject.
    /// </summary>
    private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control4();
        __ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// The attachment row is stored in trAttachments and is visible by default, unlike
    /// mailContentRow. The form adds it right after the literal that closes mailContentRow's row.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAttachments()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

        this.trAttachments = @__ctrl;

        @__ctrl.ID = "trAttachments";

        this.__BuildControl__control3(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Caption shown above the mode combo box.
    /// </summary>
    private System.Web.UI.WebControls.Localize __BuildControlLocalize3()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.Localize3 = @__ctrl;
        @__ctrl.ID = "Localize3";
        @__ctrl.Text = "Mode:";
        return @__ctrl;
    }

    /// <summary>
    /// AutoPostBack makes every change of selection post the form back at once, so the page reloads
    /// with the new mode before anything else is submitted. EmptyMessage is only a placeholder
    /// shown while nothing is selected.
    /// </summary>
    private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlMode()
    {
        LorriLia.Component.Web.UI.OCCombobox @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
        this.ddlMode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ddlMode";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.EmptyMessage = "Select Mode";
        @__ctrl.AutoPostBack = true;
        return @__ctrl;
    }

    /// <summary>
    /// AssociatedControlID makes the label render as a label element pointing at txtName. The ID
    /// must match a control the label can find at render time, or rendering fails.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlloc3()
    {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.loc3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "loc3";
        @__ctrl.AssociatedControlID = "txtName";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Name:"));
        return @__ctrl;
    }

    /// <summary>
    /// The template name box, which loc3 points to. It has 50 columns but stretches to the full
    /// cell width.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControltxtName()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtName";
        @__ctrl.Columns = 50;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
        return @__ctrl;
    }

    /// <summary>
    /// The name row's only cell: the label inside a div followed by the textbox.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div class=\"o-80\">\r\n                                                "));
        System.Web.UI.WebControls.Label __ctrl42 = this.__BuildControlloc3();

        __parser.AddParsedSubObject(__ctrl42);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                            "));
        System.Web.UI.WebControls.TextBox __ctrl43 = this.__BuildControltxtName();

        __parser.AddParsedSubObject(__ctrl43);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the single name cell to the row's typed Cells collection.
    /// </summary>
    private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control6();
        __ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// Stored as RowName so the whole name row can be shown or hidden as one unit.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlRowName()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

        this.RowName = @__ctrl;

        @__ctrl.ID = "RowName";

        this.__BuildControl__control5(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Label for txtDesc, again resolved through AssociatedControlID at render time.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlloc4()
    {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.loc4 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "loc4";
        @__ctrl.AssociatedControlID = "txtDesc";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    Description:\r\n                                                "));
        return @__ctrl;
    }

    /// <summary>
    /// A three-row multi-line box. While it sits under no naming container its client id is
    /// txtDesc, which is the id the #txtDesc rule in the head styles for vertical scrolling.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControltxtDesc()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtDesc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtDesc";
        @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
        @__ctrl.Columns = 50;
        @__ctrl.Rows = 3;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
        return @__ctrl;
    }

    /// <summary>
    /// Top-aligned cell with extra top padding, holding the description label and textbox.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.VAlign = "top";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-32");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div class=\"o-80\">\r\n                                                "));
        System.Web.UI.WebControls.Label __ctrl45 = this.__BuildControlloc4();

        __parser.AddParsedSubObject(__ctrl45);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n\r\n                                            "));
        System.Web.UI.WebControls.TextBox __ctrl46 = this.__BuildControltxtDesc();

        __parser.AddParsedSubObject(__ctrl46);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the single description cell to the row's Cells collection.
    /// </summary>
    private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control8();
        __ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// Stored as RowDesc so the description row can be toggled on its own, separately from RowName.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlRowDesc()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

        this.RowDesc = @__ctrl;

        @__ctrl.ID = "RowDesc";

        this.__BuildControl__control7(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Set visible explicitly. It is placed in the right-hand column below the name and description
    /// rows.
    /// </summary>
    private usercontrol_list2list_ascx __BuildControllist2list()
    {
        usercontrol_list2list_ascx @__ctrl;
        @__ctrl = new usercontrol_list2list_ascx();
        this.list2list = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "list2list";
        @__ctrl.Visible = true;
        return @__ctrl;
    }

    /// <summary>
    /// Empty bold heading placed above the step-two block. It renders nothing until its Text is
    /// assigned.
    /// </summary>
    private System.Web.UI.WebControls.Localize __BuildControlLocalize1()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.Localize1 = @__ctrl;
        @__ctrl.ID = "Localize1";
        return @__ctrl;
    }

    /// <summary>
    /// Label inside divStep2 with no text here.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllclStep2()
    {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lclStep2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lclStep2";
        return @__ctrl;
    }

    /// <summary>
    /// A server-side div, so its visibility and attributes can be changed from code; the o-80 class
    /// is written as a raw attribute.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivStep2()
    {
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

        this.divStep2 = @__ctrl;

        @__ctrl.ID = "divStep2";

        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "o-80");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.WebControls.Label __ctrl34 = this.__BuildControllclStep2();

        __parser.AddParsedSubObject(__ctrl34);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        return @__ctrl;
    }

    /// <summary>
    /// Caption of the template-name row inside pnlMergefields. That row is hidden client-side with
    /// display:none but is still sent to the browser.
    /// </summary>
    private System.Web.UI.WebControls.Localize __BuildControlloc2()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc2 = @__ctrl;
        @__ctrl.ID = "loc2";
        @__ctrl.Text = "Template:";
        return @__ctrl;
    }

    /// <summary>
    /// Sits next to loc2 in the row hidden by display:none, so any text assigned to it is in the
    /// page source but not shown.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllblName()
    {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblName";
        return @__ctrl;
    }

    /// <summary>
    /// Caption cell for the merge-field area, left of tempColumn, with no text here.
    /// </summary>
    private System.Web.UI.WebControls.Localize __BuildControllclFields()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.lclFields = @__ctrl;
        @__ctrl.ID = "lclFields";
        return @__ctrl;
    }

    /// <summary>
    /// An empty server-side cell stretched to full width, so content can be added to it from code;
    /// it renders as an empty td otherwise.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltempColumn()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        this.tempColumn = @__ctrl;

        @__ctrl.ID = "tempColumn";

        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
        return @__ctrl;
    }

    /// <summary>
    /// A Panel renders as a div, yet its literals open tr and td elements, so the markup relies on
    /// the surrounding table literal. The first inner row is hidden with display:none; the second
    /// holds the lclFields caption and the tempColumn cell.
    /// </summary>
    private System.Web.UI.WebControls.Panel __BuildControlpnlMergefields()
    {
        System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Panel();
        this.pnlMergefields = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlMergefields";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td style=\"white-space: nowrap\">\r\n                                    <table cellspacing=\"1\" cellpadding=\"1\">\r\n                                        <tr style=\"display: none;\">\r\n                                            <td>\r\n                                                "));
        System.Web.UI.WebControls.Localize __ctrl27 = this.__BuildControlloc2();

        __parser.AddParsedSubObject(__ctrl27);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
        System.Web.UI.WebControls.Label __ctrl28 = this.__BuildControllblName();

        __parser.AddParsedSubObject(__ctrl28);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td valign=\"top\">\r\n                                                "));
        System.Web.UI.WebControls.Localize __ctrl29 = this.__BuildControllclFields();

        __parser.AddParsedSubObject(__ctrl29);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            "));
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl30 = this.__BuildControltempColumn();

        __parser.AddParsedSubObject(__ctrl30);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Content for btnSetDefault: an icon followed by "Reset default template". It is run when the
    /// button instantiates its content template.
    /// </summary>
    private void __BuildControl__control9(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-reset buttonBarIcon\"></i>Reset default template&nbsp;\r\n                        "));
    }

    /// <summary>
    /// Starts hidden with view state off. Because view state is off, any visibility or text set in
    /// code is not remembered across postbacks and has to be applied on every request.
    /// </summary>
    private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSetDefault()
    {
        LorriLia.Component.Web.UI.OcButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcButton();
        this.btnSetDefault = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9));
        @__ctrl.ID = "btnSetDefault";
        @__ctrl.EnableViewState = false;
        @__ctrl.Visible = false;
        @__ctrl.CssClass = "m-l-0";
        // The button type is set from a raw integer cast to RadButtonType.
        @__ctrl.ButtonType = ((Telerik.Web.UI.RadButtonType)(0));
        return @__ctrl;
    }

    private void __BuildControl__control10(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
    }

    /// <summary>
    /// The target of __doPostBack("btnSave") in both script blocks. That call passes the plain ID,
    /// which works only while the button sits under no naming container, where its UniqueID equals
    /// its ID. It is hidden and keeps no view state, so it can be posted to without ever being
    /// displayed.
    /// </summary>
    private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave()
    {
        LorriLia.Component.Web.UI.OcButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcButton();
        this.btnSave = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
        @__ctrl.ID = "btnSave";
        @__ctrl.Primary = true;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
        @__ctrl.EnableViewState = false;
        @__ctrl.Visible = false;
        @__ctrl.ButtonType = ((Telerik.Web.UI.RadButtonType)(0));
        return @__ctrl;
    }

    private void __BuildControl__control11(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonBarIcon\"></i>Save & add template&nbsp;\r\n                        "));
    }

    /// <summary>
    /// With AutoPostBack false and openRadWindow as its clicking handler, a click only opens the
    /// RadNew window on the client. The save itself happens later through btnSaveTemplate inside
    /// that window.
    /// </summary>
    private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveTemplateMain()
    {
        LorriLia.Component.Web.UI.OcButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcButton();
        this.btnSaveTemplateMain = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
        @__ctrl.ID = "btnSaveTemplateMain";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
        @__ctrl.EnableViewState = false;
        @__ctrl.Visible = false;
        @__ctrl.AutoPostBack = false;
        @__ctrl.OnClientClicking = "openRadWindow";
        @__ctrl.ButtonType = ((Telerik.Web.UI.RadButtonType)(0));
        return @__ctrl;
    }

    /// <summary>
    /// Guard warning placed at the top of the RadNew window content, hidden until shown. Like every
    /// control built from __BuildControl__control13, its field is assigned only when the window
    /// instantiates its content template.
    /// </summary>
    private usercontrol_guardwarning_ascx __BuildControlfree()
    {
        usercontrol_guardwarning_ascx @__ctrl;
        @__ctrl = new usercontrol_guardwarning_ascx();
        this.free = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "free";
        @__ctrl.Visible = false;
        return @__ctrl;
    }

    /// <summary>
    /// A second notify control, hidden, in the first row of tblTemplate.
    /// </summary>
    private usercontrol_notify_ascx __BuildControlnotifyFileExists()
    {
        usercontrol_notify_ascx @__ctrl;
        @__ctrl = new usercontrol_notify_ascx();
        this.notifyFileExists = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "notifyFileExists";
        @__ctrl.Visible = false;
        return @__ctrl;
    }

    /// <summary>
    /// Cell wrapping notifyFileExists, the only cell of the window table's first row.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        usercontrol_notify_ascx __ctrl47 = this.__BuildControlnotifyFileExists();

        __parser.AddParsedSubObject(__ctrl47);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the notify cell to the first row's Cells collection.
    /// </summary>
    private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control17();
        __ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// A row with no ID or field, so code can reach it only through tblTemplate.Rows.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control16(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Folder picker in the save-as-template window. View state is on, so its items and selection
    /// survive postbacks without being rebound. LabelWidth is passed as a raw attribute string, not
    /// as a typed Unit like rtbFileName's.
    /// </summary>
    private Telerik.Web.UI.RadComboBox __BuildControlcmbFolders()
    {
        Telerik.Web.UI.RadComboBox @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadComboBox();
        this.cmbFolders = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "cmbFolders";
        @__ctrl.EnableViewState = true;
        @__ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Label = "Select Folder :";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("LabelWidth", "75px");
        return @__ctrl;
    }

    /// <summary>
    /// File name box for the template. The leading "*" is literal markup next to it; the
    /// EmptyMessage is only placeholder text and is not submitted as a value.
    /// </summary>
    private Telerik.Web.UI.RadTextBox __BuildControlrtbFileName()
    {
        Telerik.Web.UI.RadTextBox @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadTextBox();
        this.rtbFileName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "rtbFileName";
        @__ctrl.EmptyMessage = "example Default.html";
        @__ctrl.Label = "File Name :";
        @__ctrl.LabelWidth = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(245D, System.Web.UI.WebControls.UnitType.Pixel);
        return @__ctrl;
    }

    /// <summary>
    /// Overwrite choice shown after the literal "Overwrite :" caption; it submits only a checked or
    /// unchecked state.
    /// </summary>
    private System.Web.UI.WebControls.CheckBox __BuildControlchkOverwrite()
    {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkOverwrite = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chkOverwrite";
        @__ctrl.Text = "If file with same name exixts";
        return @__ctrl;
    }

    /// <summary>
    /// Content template for btnSaveTemplate: a save icon and "Save".
    /// </summary>
    private void __BuildControl__control21(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                                                                "));
    }

    /// <summary>
    /// The button that actually posts the save-as-template form from inside the window. Its
    /// ValidationGroup means only validators in the "TemplateName" group run when it is clicked, so
    /// validators of other groups on the page do not block it.
    /// </summary>
    private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveTemplate()
    {
        LorriLia.Component.Web.UI.OcButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcButton();
        this.btnSaveTemplate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
        @__ctrl.ID = "btnSaveTemplate";
        @__ctrl.Primary = true;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
        @__ctrl.EnableViewState = false;
        @__ctrl.ValidationGroup = "TemplateName";
        @__ctrl.ButtonType = ((Telerik.Web.UI.RadButtonType)(0));
        return @__ctrl;
    }

    /// <summary>
    /// With no NavigateUrl the anchor has no href, so the pointer cursor comes from the inline
    /// style and the click only runs closeRadWindow on the client; nothing is posted.
    /// </summary>
    private System.Web.UI.WebControls.HyperLink __BuildControlbtnCancelTemplate()
    {
        System.Web.UI.WebControls.HyperLink @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HyperLink();
        this.btnCancelTemplate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnCancelTemplate";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom; cursor: pointer");
        @__ctrl.Text = "Cancel";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:closeRadWindow();");
        return @__ctrl;
    }

    /// <summary>
    /// The window's form cell: a boxed table with the folder combo, file name, overwrite checkbox,
    /// then the save button and cancel link, in that order.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <table class=\"boxBorder\">\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            "));
        Telerik.Web.UI.RadComboBox __ctrl48 = this.__BuildControlcmbFolders();

        __parser.AddParsedSubObject(__ctrl48);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <br />\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            <span class=\"required\">*</span>\r\n                                                            "));
        Telerik.Web.UI.RadTextBox __ctrl49 = this.__BuildControlrtbFileName();

        __parser.AddParsedSubObject(__ctrl49);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>Overwrite :&nbsp;\r\n                                                    "));
        System.Web.UI.WebControls.CheckBox __ctrl50 = this.__BuildControlchkOverwrite();

        __parser.AddParsedSubObject(__ctrl50);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            "));
        LorriLia.Component.Web.UI.OcButton __ctrl51 = this.__BuildControlbtnSaveTemplate();

        __parser.AddParsedSubObject(__ctrl51);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            &nbsp;&nbsp;\r\n                                                        "));
        System.Web.UI.WebControls.HyperLink __ctrl52 = this.__BuildControlbtnCancelTemplate();

        __parser.AddParsedSubObject(__ctrl52);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the form cell to the second row's Cells collection.
    /// </summary>
    private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control20();
        __ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// Second row of tblTemplate, also without an ID.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control18()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control19(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Rows are added in this order, so the file-exists notice always sits above the folder and
    /// file name inputs.
    /// </summary>
    private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
        @__ctrl1 = this.__BuildControl__control15();
        __ctrl.Add(@__ctrl1);

        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
        @__ctrl2 = this.__BuildControl__control18();
        __ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// TemplateControl is set to the page explicitly because the table is created inside the
    /// window's content template, not directly in the page tree.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTable __BuildControltblTemplate()
    {
        System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();

        this.tblTemplate = @__ctrl;

        @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
        @__ctrl.ID = "tblTemplate";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topgap");
        this.__BuildControl__control14(@__ctrl.Rows);
        return @__ctrl;
    }

    /// <summary>
    /// Runs when RadNew instantiates its ContentTemplate, with the window's container as the
    /// argument. The free, tblTemplate, cmbFolders, rtbFileName, chkOverwrite, btnSaveTemplate and
    /// btnCancelTemplate fields stay null until that happens.
    /// </summary>
    private void __BuildControl__control13(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        usercontrol_guardwarning_ascx __ctrl36 = this.__BuildControlfree();

        __parser.AddParsedSubObject(__ctrl36);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.HtmlControls.HtmlTable __ctrl44 = this.__BuildControltblTemplate();

        __parser.AddParsedSubObject(__ctrl44);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }

    /// <summary>
    /// A modal window whose contents come from __BuildControl__control13. Its Behaviors flags come
    /// from a raw integer through Enum.ToObject. Its ClientID is what openRadWindow and
    /// closeRadWindow look up.
    /// </summary>
    private LorriLia.Component.Web.UI.OCWindow __BuildControlRadNew()
    {
        LorriLia.Component.Web.UI.OCWindow @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCWindow();
        this.RadNew = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
        @__ctrl.ID = "RadNew";
        @__ctrl.Modal = true;
        @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
        return @__ctrl;
    }

    /// <summary>
    /// The window joins the manager's Windows collection, not the form's children, so it is
    /// rendered and found on the client through ocwm1.
    /// </summary>
    private void __BuildControl__control12(Telerik.Web.UI.WindowCollection __ctrl)
    {
        LorriLia.Component.Web.UI.OCWindow @__ctrl1;
        @__ctrl1 = this.__BuildControlRadNew();

        __ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// Window manager with the status bar hidden. Its restriction zone is given by element ID, so
    /// the zone applies only if an element with that ID exists on the page.
    /// </summary>
    private LorriLia.Component.Web.UI.OCWindowManager __BuildControlocwm1()
    {
        LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCWindowManager();
        this.ocwm1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ocwm1";
        @__ctrl.VisibleStatusbar = false;
        @__ctrl.RestrictionZoneID = "NavigateUrlZone";
        this.__BuildControl__control12(@__ctrl.Windows);
        return @__ctrl;
    }

    /// <summary>
    /// Content template for btnSaveSend: an icon and "Save &amp; Send Emails".
    /// </summary>
    private void __BuildControl__control22(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-saveandnext buttonBarIcon\"></i>Save & Send Emails&nbsp;\r\n                        "));
    }

    /// <summary>
    /// The other postback target of the split-button script, reached through
    /// __doPostBack("btnSaveSend"). It is hidden and keeps no view state, like btnSave.
    /// </summary>
    private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveSend()
    {
        LorriLia.Component.Web.UI.OcButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcButton();
        this.btnSaveSend = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
        @__ctrl.ID = "btnSaveSend";
        @__ctrl.Primary = true;
        @__ctrl.EnableViewState = false;
        @__ctrl.Visible = false;
        @__ctrl.ButtonType = ((Telerik.Web.UI.RadButtonType)(0));
        return @__ctrl;
    }

    /// <summary>
    /// The visible save control. With AutoPostBack off, a click never posts by itself;
    /// OnClientClicked decides from the split part and the current command name. The starting
    /// command name "Save" means a plain first click posts to btnSave.
    /// </summary>
    private Telerik.Web.UI.RadButton __BuildControlSplitButton()
    {
        Telerik.Web.UI.RadButton @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadButton();
        this.SplitButton = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "SplitButton";
        @__ctrl.Primary = true;
        @__ctrl.EnableSplitButton = true;
        @__ctrl.AutoPostBack = false;
        @__ctrl.CommandName = "Save";
        @__ctrl.OnClientClicked = "OnClientClicked";
        @__ctrl.Icon.PrimaryIconCssClass = "rbSave";
        @__ctrl.Text = "Save";
        return @__ctrl;
    }

    /// <summary>
    /// First menu item. Its text lowercases to "save", which OnClientItemClicked maps to a btnSave
    /// postback.
    /// </summary>
    private Telerik.Web.UI.RadMenuItem __BuildControl__control24()
    {
        Telerik.Web.UI.RadMenuItem @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadMenuItem();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = "Save";
        @__ctrl.SpriteCssClass = "icon-oc-saveandcontinue";
        return @__ctrl;
    }

    /// <summary>
    /// Second menu item. Its text lowercases to "save as template", which opens RadNew instead of
    /// posting back. Whether it is enabled is decided in __DataBinding__control25.
    /// </summary>
    private Telerik.Web.UI.RadMenuItem __BuildControl__control25()
    {
        Telerik.Web.UI.RadMenuItem @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadMenuItem();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = "Save as template";
        @__ctrl.SpriteCssClass = "icon-oc-save";
        // Enabled is set only when DataBind reaches this item; without a data binding pass the
        // item keeps whatever Enabled value it already had.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
        return @__ctrl;
    }

    /// <summary>
    /// Handles the item's DataBinding event and copies GetTemplateEnabled() into the item's Enabled
    /// property, so a false result greys out the "Save as template" choice in the menu.
    /// </summary>
    public void __DataBinding__control25(object sender, System.EventArgs e)
    {
        Telerik.Web.UI.RadMenuItem target = ((Telerik.Web.UI.RadMenuItem)(sender));
        Telerik.Web.UI.RadContextMenu Container;
        Container = ((Telerik.Web.UI.RadContextMenu)(target.BindingContainer));
        target.Enabled = this.GetTemplateEnabled();
    }

    /// <summary>
    /// Third menu item. Its text matches neither branch of OnClientItemClicked, so it falls to the
    /// else branch and posts to btnSaveSend. Renaming the first two items would send them down that
    /// branch too.
    /// </summary>
    private Telerik.Web.UI.RadMenuItem __BuildControl__control26()
    {
        Telerik.Web.UI.RadMenuItem @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadMenuItem();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = "Save & Send emails";
        @__ctrl.SpriteCssClass = "icon-oc-saveandnext";
        return @__ctrl;
    }

    /// <summary>
    /// The items are added in the order Save, Save as template, Save &amp; Send emails, which is
    /// the order they appear in the menu.
    /// </summary>
    private void __BuildControl__control23(Telerik.Web.UI.RadMenuItemCollection __ctrl)
    {
        Telerik.Web.UI.RadMenuItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control24();

        __ctrl.Add(@__ctrl1);

        Telerik.Web.UI.RadMenuItem @__ctrl2;
        @__ctrl2 = this.__BuildControl__control25();

        __ctrl.Add(@__ctrl2);

        Telerik.Web.UI.RadMenuItem @__ctrl3;
        @__ctrl3 = this.__BuildControl__control26();

        __ctrl.Add(@__ctrl3);
    }

    /// <summary>
    /// The menu that opens under the split button. Its item-clicked handler is written by
    /// __RenderRadCodeBlock1. With image sprites on, each item's SpriteCssClass supplies its icon.
    /// </summary>
    private Telerik.Web.UI.RadContextMenu __BuildControlRadContextMenu1()
    {
        Telerik.Web.UI.RadContextMenu @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadContextMenu();
        this.RadContextMenu1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "RadContextMenu1";
        @__ctrl.OnClientItemClicked = "OnClientItemClicked";
        @__ctrl.EnableImageSprites = true;
        this.__BuildControl__control23(@__ctrl.Items);
        return @__ctrl;
    }

    /// <summary>
    /// Like ocscriptBlock1, it renders through a delegate, so the ClientIDs it writes are taken at
    /// render time.
    /// </summary>
    private Telerik.Web.UI.RadCodeBlock __BuildControlRadCodeBlock1()
    {
        Telerik.Web.UI.RadCodeBlock @__ctrl;
        @__ctrl = new Telerik.Web.UI.RadCodeBlock();
        this.RadCodeBlock1 = @__ctrl;
        @__ctrl.ID = "RadCodeBlock1";
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderRadCodeBlock1));
        return @__ctrl;
    }

    /// <summary>
    /// Writes OnClientClicked and OnClientItemClicked. Clicking the split arrow, or a button
    /// without a command name, shows RadContextMenu1 just below the button's bounds. Otherwise the
    /// command name picks the action: "Save" posts to btnSave, "SaveTemplate" opens the window, and
    /// anything else posts to btnSaveSend. Picking a menu item also rewrites the split button's
    /// text and command name, so after choosing "Save &amp; Send emails" once, a plain click on the
    /// button sends again.
    /// </summary>
    private void __RenderRadCodeBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
    {
        __w.Write("\r\n                        <script type=\"text/javascript\">\r\n                            function OnClientClicked(sender, args) {\r\n\r\n                                if (args.IsSplitButtonClick() || !sender.get_commandName()) {\r\n                                    var currentLocation = $telerik.getBounds(sender.get_element());\r\n                                    var contextMenu = $find(\"");
        // The menu's ClientID is embedded so OnClientClicked can call showAt on it.
        __w.Write(((System.Web.UI.Control)(this.RadContextMenu1)).ClientID);
        __w.Write("\");\r\n                                    contextMenu.showAt(currentLocation.x, currentLocation.y + currentLocation.height);\r\n                                } else if (sender.get_commandName() == \"Save\") {\r\n                                    ////transferRight();\r\n                                    __doPostBack(\"btnSave\")\r\n                                }\r\n                                else if (sender.get_commandName() == \"SaveTemplate\") {\r\n                                    openRadWindow(sender, args);\r\n                                }\r\n                                else {\r\n                                    __doPostBack(\"btnSaveSend\");\r\n                                }\r\n                            }\r\n\r\n                            function OnClientItemClicked(sender, args) {\r\n                                var itemText = args.get_item().get_text();\r\n                                var splitButton = $find(\"");
        // The split button's ClientID is embedded so the menu handler can change its text and
        // command name.
        __w.Write(((System.Web.UI.Control)(this.SplitButton)).ClientID);
        __w.Write("\");\r\n\r\n                                if (itemText.toLowerCase() == \"save\") {\r\n                                    ////transferRight();\r\n                                    splitButton.set_text(\"Save\");\r\n                                    splitButton.set_commandName(\"Save\");\r\n                                    __doPostBack(\"btnSave\")\r\n                                }\r\n                                else if (itemText.toLowerCase() == \"save as template\") {\r\n                                    ////transferLeft();\r\n                                    splitButton.set_text(\"Save as template\");\r\n                                    splitButton.set_commandName(\"SaveTemplate\");\r\n                                    openRadWindow(sender, args);\r\n                                }\r\n                                else {\r\n                                    splitButton.set_text(\"Save & Send emails\");\r\n                                    splitButton.set_commandName(\"SaveSendEmails\");\r\n                                    __doPostBack(\"btnSaveSend\");\r\n                                }\r\n                            }\r\n                        </script>\r\n                    ");
    }

    /// <summary>
    /// The page-level Cancel link. No NavigateUrl or click script is set here, so it renders as an
    /// anchor without an href.
    /// </summary>
    private System.Web.UI.WebControls.HyperLink __BuildControlbtnCancel()
    {
        System.Web.UI.WebControls.HyperLink @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HyperLink();
        this.btnCancel = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnCancel";
        @__ctrl.Text = "Cancel";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom; font-size: larger");
        return @__ctrl;
    }

    /// <summary>
    /// Builds the form and fills it in order: script manager, editor script, notify area, title,
    /// then a two-column table. The left column holds the subject/body cell and attachments; the
    /// right holds mode, name, description, list2list, the step-two block and merge fields. The
    /// button bar comes last, with the window manager, split button, context menu, its script and
    /// the cancel link.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
    {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        this.ocform = @__ctrl;
        @__ctrl.ID = "ocform";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();

        __parser.AddParsedSubObject(__ctrl2);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        LorriLia.Component.Web.UI.OCScriptBlock __ctrl3 = this.__BuildControlocscriptBlock1();

        __parser.AddParsedSubObject(__ctrl3);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
        usercontrol_notify_ascx __ctrl4 = this.__BuildControlnotifyMsg();

        __parser.AddParsedSubObject(__ctrl4);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"oc-header p-b-16\">\r\n                    "));
        System.Web.UI.WebControls.Localize __ctrl7 = this.__BuildControllclTitle();

        __parser.AddParsedSubObject(__ctrl7);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"v-align-top p-t-8\" style=\"width: 75% !important;\">\r\n                    <table>\r\n                        <tr>\r\n                            "));
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControlmailContentRow();

        __parser.AddParsedSubObject(__ctrl9);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        "));
        // The attachment row is added right after the literal that closes the row holding
        // mailContentRow, so it becomes a sibling row in the same inner table.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl10 = this.__BuildControltrAttachments();

        __parser.AddParsedSubObject(__ctrl10);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                </td>\r\n                <td class=\"v-align-top p-l-32\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                <div class=\"o-80\">\r\n                                    "));
        System.Web.UI.WebControls.Localize __ctrl11 = this.__BuildControlLocalize3();

        __parser.AddParsedSubObject(__ctrl11);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                \r\n                                "));
        LorriLia.Component.Web.UI.OCCombobox __ctrl12 = this.__BuildControlddlMode();

        __parser.AddParsedSubObject(__ctrl12);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td valign=\"top\" nowrap=\"nowrap\" class=\"p-t-32\">\r\n                                <table>\r\n                                    "));
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl13 = this.__BuildControlRowName();

        __parser.AddParsedSubObject(__ctrl13);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl14 = this.__BuildControlRowDesc();

        __parser.AddParsedSubObject(__ctrl14);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
        usercontrol_list2list_ascx __ctrl19 = this.__BuildControllist2list();

        __parser.AddParsedSubObject(__ctrl19);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"fw-bold\" style=\"font-size: 15px;\">\r\n                                "));
        System.Web.UI.WebControls.Localize __ctrl20 = this.__BuildControlLocalize1();

        __parser.AddParsedSubObject(__ctrl20);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"p-t-32\">\r\n                                "));
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl21 = this.__BuildControldivStep2();

        __parser.AddParsedSubObject(__ctrl21);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        "));
        System.Web.UI.WebControls.Panel __ctrl24 = this.__BuildControlpnlMergefields();

        __parser.AddParsedSubObject(__ctrl24);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"t-left p-t-16\">\r\n                    "));
        LorriLia.Component.Web.UI.OcButton __ctrl31 = this.__BuildControlbtnSetDefault();

        __parser.AddParsedSubObject(__ctrl31);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        LorriLia.Component.Web.UI.OcButton __ctrl32 = this.__BuildControlbtnSave();

        __parser.AddParsedSubObject(__ctrl32);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        LorriLia.Component.Web.UI.OcButton __ctrl35 = this.__BuildControlbtnSaveTemplateMain();

        __parser.AddParsedSubObject(__ctrl35);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
        // The window manager sits among the buttons; RadNew therefore lives inside the form, so
        // its save button posts with the rest of the page.
        LorriLia.Component.Web.UI.OCWindowManager __ctrl53 = this.__BuildControlocwm1();

        __parser.AddParsedSubObject(__ctrl53);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        LorriLia.Component.Web.UI.OcButton __ctrl54 = this.__BuildControlbtnSaveSend();

        __parser.AddParsedSubObject(__ctrl54);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        Telerik.Web.UI.RadButton __ctrl55 = this.__BuildControlSplitButton();

        __parser.AddParsedSubObject(__ctrl55);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <!-- Use SpriteCssClass - See ~/general/master.aspx -->\r\n                    "));
        Telerik.Web.UI.RadContextMenu __ctrl56 = this.__BuildControlRadContextMenu1();

        __parser.AddParsedSubObject(__ctrl56);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        // The split-button script is placed after the button and menu it refers to; the ClientID
        // lookups themselves do not depend on this order.
        Telerik.Web.UI.RadCodeBlock __ctrl57 = this.__BuildControlRadCodeBlock1();

        __parser.AddParsedSubObject(__ctrl57);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;\r\n                "));
        System.Web.UI.WebControls.HyperLink __ctrl58 = this.__BuildControlbtnCancel();

        __parser.AddParsedSubObject(__ctrl58);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        return @__ctrl;
    }

    /// <summary>
    /// Creates the body as a server control stored in this.Body; its only server child is the form.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
    {
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

        this.Body = @__ctrl;

        @__ctrl.ID = "Body";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();

        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the whole page: the doctype and html opening as a literal, then head, then body, then
    /// the closing html tag. The head and body each carry their full subtree.
    /// </summary>
    private void __BuildControlTree(general_template_edit_aspx @__ctrl)
    {
        // With event validation off, the page does not reject postbacks whose event target it
        // never rendered, such as the hidden btnSave and btnSaveSend that the split-button script
        // posts to.
        @__ctrl.EnableEventValidation = false;
        // Culture is set before any control is built, so culture-dependent formatting in the
        // controls created below follows the request's culture.
        this.InitializeCulture();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
        System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();

        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();

        __parser.AddParsedSubObject(__ctrl2);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
    }

    protected override void FrameworkInitialize()
    {
        // The base setup runs first. After it, the control tree is built and then the file
        // dependencies are applied.
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
        this.AddWrappedFileDependencies(general_template_edit_aspx.__fileDependencies);
        // The markup turns request validation off for this page (ValidateRequestMode, which Mono
        // lacks); web.config turns it off for the whole site instead.
    }

    /// <summary>
    /// Returns the same fixed number for every instance. ASP.NET uses this value when protecting
    /// view state for the page type, so changing it makes view state from pages already rendered
    /// fail to load.
    /// </summary>
    public override int GetTypeHashCode()
    {
        return -592935727;
    }

    /// <summary>
    /// Adds nothing of its own and passes the request straight to the base class.
    /// </summary>
    public override void ProcessRequest(System.Web.HttpContext context)
    {
        base.ProcessRequest(context);
    }
}
