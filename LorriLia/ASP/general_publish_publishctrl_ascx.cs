/*
 * Builds and renders a "New Web Form" screen as a user control derived from PublishCtrl.
 * FrameworkInitialize runs BuildControlTree, which creates seventeen child controls in a fixed
 * order, keeps each in a field and registers RenderLayout as the render delegate. RenderLayout
 * writes a jQuery script and an HTML table, placing each child by its position in Controls. The
 * add order in BuildControlTree and the indexes in RenderLayout must therefore change together.
 * Two radio buttons share a group, so the user picks either a thank-you message with a next-button
 * URL or a customized URL.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    public class general_publish_publishctrl_ascx: LorriLia.General.Publish.PublishCtrl
    {
        public general_publish_publishctrl_ascx()
        {
            // Ties the control to its markup path, so virtual-path based lookups resolve relative
            // to the publish folder.
            AppRelativeVirtualPath = "~/general/publish/PublishCtrl.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast assumes the profile in the current context is a DefaultProfile; any
                // other profile type would throw InvalidCastException here.
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Returning false means Page_Load-style handlers are not bound by method name, so handlers
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                // Casts to global_asax, so this property throws InvalidCastException if the
                // running application object is of another type.
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        protected override void FrameworkInitialize()
        {
            // The base call runs first so the control is fully set up before children are added;
            // the tree is built here rather than in Init so children exist before any state is
            // loaded into them.
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // Each AddParsedSubObject appends to Controls, and that position is the index
            // RenderLayout uses: back button is 0, loc1 is 1, and so on up to the show-code button
            // at 16.
            AddParsedSubObject(BuildBackButton());

            loc1 = BuildLocalize("loc1", "Create a Web Form and put it in your website.");
            AddParsedSubObject(loc1);

            Localize2 = BuildLocalize("Localize2", "Information entered on this form will be imported as a Contact in your contact list.");
            AddParsedSubObject(Localize2);

            loc2 = BuildLocalize("loc2", "<span class=\"p-r-4\">Step 1:</span> <span class=\"oc-subheader\">Choose the fields to be displayed on your web page.</span>");
            AddParsedSubObject(loc2);

            // A nested user control must be initialized against the hosting page before its ID is
            // set and it joins the tree.
            pBaseCtrl = new general_publish_publishbasectrl_ascx();
            pBaseCtrl.InitializeAsUserControl(Page);
            pBaseCtrl.ID = "pBaseCtrl";
            AddParsedSubObject(pBaseCtrl);

            loc10 = BuildLocalize("loc10", "<span class=\"p-r-4\">Step 2:</span> <span class=\"oc-subheader\">Set Return Page</span>");
            AddParsedSubObject(loc10);

            toolTipReturnPage = BuildToolTip("toolTipReturnPage");
            AddParsedSubObject(toolTipReturnPage);

            // Both radio buttons use GroupName "ReturnPage", so checking one unchecks the other;
            // the thank-you option starts checked.
            radThankYouMsg = new RadioButton();
            radThankYouMsg.ApplyStyleSheetSkin(Page);
            radThankYouMsg.GroupName = "ReturnPage";
            radThankYouMsg.ID = "radThankYouMsg";
            radThankYouMsg.Checked = true;
            radThankYouMsg.Text = "Thank You Message";
            AddParsedSubObject(radThankYouMsg);

            txtThankYouMsg = new TextBox();
            txtThankYouMsg.ApplyStyleSheetSkin(Page);
            txtThankYouMsg.ID = "txtThankYouMsg";
            txtThankYouMsg.Rows = 3;
            txtThankYouMsg.TextMode = TextBoxMode.MultiLine;
            txtThankYouMsg.Width = Unit.Pixel(350);
            txtThankYouMsg.Text = "Thank you for your time";
            AddParsedSubObject(txtThankYouMsg);

            lit22 = new Literal();
            lit22.ID = "lit22";
            lit22.Text = "Next Button Url";
            AddParsedSubObject(lit22);

            toolTipNextButtonUrl = BuildToolTip("toolTipNextButtonUrl");
            AddParsedSubObject(toolTipNextButtonUrl);

            txtNextButtonUrl = new TextBox();
            txtNextButtonUrl.ApplyStyleSheetSkin(Page);
            txtNextButtonUrl.ID = "txtNextButtonUrl";
            txtNextButtonUrl.Width = Unit.Pixel(350);
            AddParsedSubObject(txtNextButtonUrl);

            radCustomizedUrl = new RadioButton();
            radCustomizedUrl.ApplyStyleSheetSkin(Page);
            radCustomizedUrl.GroupName = "ReturnPage";
            radCustomizedUrl.ID = "radCustomizedUrl";
            radCustomizedUrl.Text = "Customized Url";
            AddParsedSubObject(radCustomizedUrl);

            toolTipCustomizedUrl = BuildToolTip("toolTipCustomizedUrl");
            AddParsedSubObject(toolTipCustomizedUrl);

            txtCustomizedUrl = new TextBox();
            txtCustomizedUrl.ApplyStyleSheetSkin(Page);
            txtCustomizedUrl.ID = "txtCustomizedUrl";
            txtCustomizedUrl.Columns = 80;
            // MaxLength caps typed input at 150 characters; the fixed 350-pixel Width governs the
            // visible size, not Columns.
            txtCustomizedUrl.MaxLength = 150;
            txtCustomizedUrl.Width = Unit.Pixel(350);
            AddParsedSubObject(txtCustomizedUrl);

            loc16 = BuildLocalize("loc16", "<span class=\"pr-4\">Step 3:</span> <span class=\"oc-subheader\">Generate the HTML Code to Publish on your web site.</span>");
            AddParsedSubObject(loc16);

            AddParsedSubObject(BuildShowCodeButton());

            // Replaces normal child rendering, so only the children RenderLayout names by index
            // appear, wrapped in its markup.
            SetRenderMethodDelegate(RenderLayout);
        }

        private OcButton BuildBackButton()
        {
            btnBack = new OcButton();
            btnBack.ApplyStyleSheetSkin(Page);
            // The button body is built by a callback each time the template is instantiated,
            // giving an icon-only link styled as a transparent button.
            btnBack.ContentTemplate = new CompiledTemplateBuilder(BuildBackButtonContent);
            btnBack.ID = "btnBack";
            btnBack.ButtonType = RadButtonType.LinkButton;
            btnBack.ToolTip = "Back to List";
            btnBack.CssClass = "ocTransparentButton";
            return btnBack;
        }

        private void BuildBackButtonContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(
                new LiteralControl("\r\n                <i class=\"icon-oc-arrow-back\"></i>\r\n            "));
        }

        private OcButton BuildShowCodeButton()
        {
            btnShowCode = new OcButton();
            btnShowCode.ApplyStyleSheetSkin(Page);
            btnShowCode.ContentTemplate = new CompiledTemplateBuilder(BuildShowCodeButtonContent);
            btnShowCode.ID = "btnShowCode";
            ((IAttributeAccessor)btnShowCode).SetAttribute("alternatetext", "Generate the html code to preview");
            // With view state off, the button keeps no state across postbacks; CommandName
            // "ShowCode" identifies the click to command handlers.
            btnShowCode.EnableViewState = false;
            btnShowCode.CommandName = "ShowCode";
            btnShowCode.ButtonType = RadButtonType.StandardButton;
            btnShowCode.Primary = true;
            return btnShowCode;
        }

        private void BuildShowCodeButtonContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(
                new LiteralControl("\r\n            \t\t<i class=\"icon-oc-setup-3 buttonBarIcon\"></i>Generate Html Code&nbsp;\r\n            \t"));
        }

        /// <summary>
        /// Shared helper for the static texts; the text may hold HTML spans, which are written out
        /// as markup.
        /// </summary>
        private static Localize BuildLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Each tooltip is a nested user control initialized against the page, then set to close
        /// only on a manual action through the hideevent attribute.
        /// </summary>
        private usercontrol_tooltip_ascx BuildToolTip(string id)
        {
            usercontrol_tooltip_ascx toolTip = new usercontrol_tooltip_ascx();
            toolTip.InitializeAsUserControl(Page);
            toolTip.ID = id;
            ((IAttributeAccessor)toolTip).SetAttribute("hideevent", "ManualClose");
            return toolTip;
        }

        /// <summary>
        /// Writes markup around the children in a fixed sequence; an index past the number of
        /// children added throws ArgumentOutOfRangeException at render time.
        /// </summary>
        private void RenderLayout(HtmlTextWriter writer, Control container)
        {
            // The script is built from each control's ClientID, so it targets the IDs actually
            // rendered even when naming containers prefix them.
            writer.Write("\r\n\r\n<script type=\"text/javascript\">\r\n    $(function () {\r\n        $('#");
            writer.Write(radThankYouMsg.ClientID);
            // Choosing the thank-you option shows the message and next-button inputs at full
            // opacity, dims the customized URL box to 0.3 and empties it.
            writer.Write("').click(function () {\r\n            $('#");
            writer.Write(txtThankYouMsg.ClientID);
            writer.Write("').css({ opacity: 1.0 });\r\n            $('#");
            writer.Write(txtNextButtonUrl.ClientID);
            writer.Write("').css({ opacity: 1.0 });\r\n            $('#");
            writer.Write(txtCustomizedUrl.ClientID);
            writer.Write("').css({ opacity: 0.3 });\r\n            $('#");
            writer.Write(txtCustomizedUrl.ClientID);
            writer.Write("').val(\"\");\r\n        });\r\n        $('#");
            // Choosing the customized URL option does the reverse, dimming the message and
            // next-button inputs to 0.3; their text is left as is.
            writer.Write(radCustomizedUrl.ClientID);
            writer.Write("').click(function () {\r\n            $('#");
            writer.Write(txtThankYouMsg.ClientID);
            writer.Write("').css({ opacity: 0.3 });\r\n            $('#");
            writer.Write(txtNextButtonUrl.ClientID);
            writer.Write("').css({ opacity: 0.3 });\r\n            $('#");
            writer.Write(txtCustomizedUrl.ClientID);
            writer.Write("').css({ opacity: 1.0 });\r\n        });\r\n    });\r\n</script>\r\n<fieldset class=\"stickyBar\">\r\n    <div class=\"d-inline-block\">\r\n        ");
            // Index 0 is the back button, shown in the sticky header bar beside the "New Web Form"
            // title.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n        <div class=\"d-inline-block oc-header p-t-2\">\r\n            New Web Form\r\n        </div>\r\n    </div>\r\n</fieldset>\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td>\r\n            ");
            container.Controls[1].RenderControl(writer);
            writer.Write("<br />\r\n            ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-16 p-b-8\">\r\n             ");
            // Index 3 is the Step 1 heading and index 4 the nested field-selection control beneath
            // it.
            container.Controls[3].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            container.Controls[4].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-24 p-b-8\">\r\n            ");
            // Indexes 5 and 6 are the Step 2 heading and its return-page tooltip on one line.
            container.Controls[5].RenderControl(writer);
            writer.Write("&nbsp;\r\n                ");
            container.Controls[6].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n                <div>\r\n                    ");
            container.Controls[7].RenderControl(writer);
            writer.Write("\r\n                </div>\r\n                <div>\r\n                    ");
            container.Controls[8].RenderControl(writer);
            writer.Write("\r\n                </div>\r\n                <div class=\"p-t-12\">\r\n                    ");
            // Indexes 9 to 11 are the "Next Button Url" label, its tooltip and the next-button URL
            // box.
            container.Controls[9].RenderControl(writer);
            writer.Write("&nbsp;\r\n                            ");
            container.Controls[10].RenderControl(writer);
            writer.Write("\r\n                </div>\r\n                <div class=\"p-t-4\">\r\n                    ");
            container.Controls[11].RenderControl(writer);
            writer.Write("\r\n                </div>\r\n                <div class=\"p-t-12\">\r\n                    ");
            container.Controls[12].RenderControl(writer);
            writer.Write("&nbsp;\r\n                    ");
            container.Controls[13].RenderControl(writer);
            writer.Write("\r\n                    <div id=\"divCustomizedUrlArea\">\r\n                        ");
            // Index 14, the customized URL box, sits inside the divCustomizedUrlArea div, after
            // its radio button and tooltip at 12 and 13.
            container.Controls[14].RenderControl(writer);
            writer.Write("\r\n                    </div>\r\n                </div>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-16\">\r\n            ");
            container.Controls[15].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-8\">\r\n            ");
            // Index 16 is the Generate Html Code button, the last child added, so it closes the
            // table below the Step 3 heading at 15.
            container.Controls[16].RenderControl(writer);
            writer.Write("\r\n            \r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
    }
}
