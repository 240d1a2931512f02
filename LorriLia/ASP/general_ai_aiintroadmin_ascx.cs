/*
 * Renders a LorriLia AI introduction panel as a user control, while its click handlers live in the
 * base class AiIntroAdmin. FrameworkInitialize calls __BuildControlTree, which adds the control's
 * child controls in page order. The children are literal HTML/CSS chunks with server controls
 * between them, each server control returned by its own builder method. Each builder stores its
 * new control in a field the base class declares, such as btnClose, so base-class code can reach
 * it, and the button builders hook Click to base handlers. Profile and ApplicationInstance give
 * typed views of the current request's Context objects.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public class general_ai_aiintroadmin_ascx : global::LorriLia.General.AI.AiIntroAdmin
    {
        /// <summary>
        /// Static, so one value is shared by every instance in the app domain: the first
        /// constructor call sets it to true, and later calls skip that branch.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_ai_aiintroadmin_ascx()
        {
			// Records the control's app-relative .ascx path, which the control uses when resolving
			// relative paths.
			this.AppRelativeVirtualPath = "~/General/Ai/AiIntroAdmin.ascx";
                if ((global::ASP.general_ai_aiintroadmin_ascx.__initialized == false))
                {
                    global::ASP.general_ai_aiintroadmin_ascx.__initialized = true;
                }
    }

        /// <summary>
        /// Profile 屬性的 Auto-generated 屬性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // A hard cast, so it throws InvalidCastException if Context.Profile is not a
                // DefaultProfile, and it fails when there is no current Context.
                return ((global::System.Web.Profile.DefaultProfile) (this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance 屬性的 Auto-generated 屬性。
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance
        {
            get
            {
                // Hides the base ApplicationInstance with "new" to return it typed as global_asax;
                // the hard cast throws if the application object is some other type.
                return ((global::ASP.global_asax) (this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        ///btnClose 的建構項方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnClose()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            // The chained assignment fills both the inherited btnClose field and the local, so
            // base-class handlers see the same instance that is configured here.
            this.btnClose = __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            // The theme skin is applied before the explicit property values below, so those values
            // win over any skin settings.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnClose";
            __ctrl.CssClass = "ai-close";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // "X" is added as child content rather than set through Text, so the link renders the
            // literal as its inner markup.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("X"));
        // On postback, a click runs btnClose_Click in the base class; this hookup is redone each
        // time the tree is built.
        __ctrl.Click += new System.EventHandler(base.btnClose_Click);
            return __ctrl;
        }

        /// <summary>
        ///lnkOpenAI 的建構項方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControllnkOpenAI()
        {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            this.lnkOpenAI = __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkOpenAI";
            __ctrl.NavigateUrl = "#";
            __ctrl.Target = "_blank";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The visible link text is a child literal, like btnClose's "X".
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("OpenAI Privacy"));
            return __ctrl;
        }

        /// <summary>
        ///lnkLorriLia 的建構項方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControllnkLorriLia()
        {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            this.lnkLorriLia = __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkLorriLia";
            __ctrl.NavigateUrl = "#";
            __ctrl.Target = "_blank";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("LorriLia Privacy"));
            return __ctrl;
        }

        /// <summary>
        ///btnSave 的建構項方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave()
        {
            global::System.Web.UI.WebControls.Button __ctrl;
            this.btnSave = __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            // With UseSubmitBehavior true, the button renders as a native submit input, so the
            // browser posts the form without the __doPostBack script.
            __ctrl.UseSubmitBehavior = true;
            // With CausesValidation false, the page's validators are not run for this click, and
            // btnSave_Click fires whatever state they are in.
            __ctrl.CausesValidation = false;
            __ctrl.Text = "Setup AI";
            __ctrl.CssClass = "ai-btn-primary";
        __ctrl.Click += new System.EventHandler(base.btnSave_Click);
            return __ctrl;
        }

        /// <summary>
        ///btnCancel 的建構項方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancel()
        {
            global::System.Web.UI.WebControls.Button __ctrl;
            this.btnCancel = __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnCancel";
            __ctrl.UseSubmitBehavior = true;
            __ctrl.CausesValidation = false;
            __ctrl.Text = "Cancel";
            __ctrl.CssClass = "ai-btn";
        // Cancel posts back the same way as Save and runs btnCancel_Click in the base class.
        __ctrl.Click += new System.EventHandler(base.btnCancel_Click);
            return __ctrl;
        }

        /// <summary>
        ///__BuildControlTree 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_ai_aiintroadmin_ascx __ctrl)
        {
            // The order of Add calls is the render order, so the literal chunks must stay
            // interleaved with the controls as shown, or the HTML tags would not nest.
            global::System.Web.UI.ControlCollection __parser = __ctrl.Controls;
            // Holds the inline stylesheet and the modal's opening header; the close button added
            // next lands inside the header div, pushed to the right by justify-content:
            // space-between.
            __parser.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n<style>\r\n    .ai-modal {\r\n        width: 650px;\r\n        border: 1px solid #ddd;\r\n        border-radius: 6px;\r\n        background: #fff;\r\n        font-family: Segoe UI;\r\n        padding: 0;\r\n    }\r\n\r\n    .ai-header {\r\n        background: #f3f4f6;\r\n        padding: 10px 15px;\r\n        font-weight: bold;\r\n        display: flex;\r\n        justify-content: space-between;\r\n    }\r\n\r\n    .ai-close {\r\n        text-decoration: none;\r\n        color: #333;\r\n    }\r\n\r\n    .ai-body {\r\n        padding: 15px;\r\n        font-size: 13px;\r\n    }\r\n\r\n    .ai-beta {\r\n        background: #fff7ed;\r\n        border: 1px solid #fdba74;\r\n        padding: 10px;\r\n        margin: 10px 0;\r\n    }\r\n\r\n    .ai-privacy ul {\r\n        margin: 5px 0 5px 20px;\r\n    }\r\n\r\n    .ai-links {\r\n        margin-top: 5px;\r\n    }\r\n\r\n    .ai-start {\r\n        margin-top: 10px;\r\n    }\r\n\r\n    .ai-radio label {\r\n        display: block;\r\n        margin: 6px 0;\r\n    }\r\n\r\n    .ai-note {\r\n        font-size: 12px;\r\n        color: #555;\r\n        margin-top: 10px;\r\n    }\r\n\r\n    .ai-footer {\r\n        padding: 10px 15px;\r\n        text-align: right;\r\n        background: #f9fafb;\r\n        border-top: 1px solid #eee;\r\n    }\r\n\r\n    .ai-btn {\r\n        padding: 6px 12px;\r\n        margin-right: 5px;\r\n    }\r\n\r\n    .ai-btn-primary {\r\n        padding: 6px 12px;\r\n        background: #2563eb;\r\n        color: white;\r\n        border: none;\r\n        border-radius: 4px;\r\n    }\r\n</style>\r\n<div class=\"ai-modal\">\r\n\r\n    <!-- HEADER -->\r\n    <div class=\"ai-header\">\r\n        <span class=\"ai-title\">🚀 Introducing LorriLia AI (Beta)</span>\r\n        "));
            __parser.Add(this.__BuildControlbtnClose());
            // Holds the body text, the beta and privacy notices, and the opening of the ai-links
            // div, which holds the two hyperlinks.
            __parser.Add(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n    <!-- BODY -->\r\n    <div class=\"ai-body\">\r\n\r\n        <p>\r\n            Transform your workflow with AI-powered summaries, task extraction,\r\n            and email assistance.\r\n        </p>\r\n\r\n        <div class=\"ai-beta\">\r\n            <strong>⚠ BETA NOTICE:</strong>\r\n            This feature is in Beta. AI responses may occasionally be inaccurate.\r\n            Please review all outputs.\r\n        </div>\r\n\r\n        <div class=\"ai-privacy\">\r\n            <strong>🛡\uFE0F PRIVACY & SECURITY:</strong>\r\n            <ul>\r\n                <li>Your data is processed securely via OpenAI.</li>\r\n                <li>Data is NOT used to train AI models (Enterprise API terms).</li>\r\n                <li>LorriLia does not store AI query content.</li>\r\n            </ul>\r\n\r\n            <div class=\"ai-links\">\r\n                "));
            __parser.Add(this.__BuildControllnkOpenAI());
            // Places a "|" separator between the two privacy links.
            __parser.Add(new global::System.Web.UI.LiteralControl("\r\n                |\r\n                "));
            __parser.Add(this.__BuildControllnkLorriLia());
            // Closes the links and privacy blocks, writes the start and note sections, then opens
            // the footer with a plain anchor whose onclick calls a client-side redirectParent()
            // function; that anchor is not a server control.
            __parser.Add(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n\r\n        <hr />\r\n\r\n        <div class=\"ai-start\">\r\n            <strong>HOW WOULD YOU LIKE TO START?</strong>\r\n\r\n            \r\n        </div>\r\n\r\n        <hr />\r\n\r\n        <div class=\"ai-note\">\r\n            Note: You will redirect to:\r\n            Settings > Integration > AI Integration. Enable AI featurers and select your mode there.\r\n        </div>\r\n\r\n    </div>\r\n\r\n    <!-- FOOTER -->\r\n    <div class=\"ai-footer\">\r\n        <a href=\"#\" onclick=\"redirectParent();\">id</a>\r\n        "));
            __parser.Add(this.__BuildControlbtnSave());
            __parser.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n        "));
            __parser.Add(this.__BuildControlbtnCancel());
            // Closes the footer div and the outer ai-modal div opened in the first literal.
            __parser.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n    </div>\r\n\r\n</div>\r\n"));
        }

        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Builds the child controls early in the lifecycle, before Init, so the buttons exist
            // when postback data and events are processed and their Click handlers can fire.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
