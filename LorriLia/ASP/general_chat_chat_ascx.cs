/*
 * Renders a chat control made of two image buttons and an inline script that drives the Tawk_API
 * chat widget. FrameworkInitialize points the control at its string resource and then builds the
 * control tree. The tree adds imgChat and then imgSupport as children and installs
 * __Render__control1 as the render method. That method wraps each image in a link and writes
 * script that passes the session user's name, email, admin flag, version, edition and expiry to
 * the widget. The script also shows one button or the other as the widget's status changes.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General.Chat;
    using LorriLia.Utils;
    
    
    public class general_chat_chat_ascx : Chat {
        
        /// <summary>
        /// Shared by all instances; the first constructor call sets it to true and later calls
        /// leave it as is.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances, this is the block that FrameworkInitialize hands to
        /// SetStringResourcePointer and that WriteUTF8ResourceString later reads from.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_chat_chat_ascx() {
            // The "~/" image sources set in the builder methods are resolved against this path.
            base.AppRelativeVirtualPath = "~/General/Chat/Chat.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlImage __BuildControlimgChat() {
            HtmlImage @__ctrl;
            @__ctrl = new HtmlImage();
            
            #line 10 "general\chat\chat.ascx"
            this.imgChat = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "imgChat";
            @__ctrl.Src = "~/general/chat/button.png";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlImage __BuildControlimgSupport() {
            HtmlImage @__ctrl;
            @__ctrl = new HtmlImage();
            
            #line 15 "general\chat\chat.ascx"
            this.imgSupport = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "imgSupport";
            @__ctrl.Src = "~/general/chat/button1.png";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_chat_chat_ascx __ctrl) {
            HtmlImage @__ctrl1 = this.__BuildControlimgChat();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            HtmlImage @__ctrl2 = this.__BuildControlimgSupport();
            @__parser.AddParsedSubObject(@__ctrl2);
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the markup as literal text with values spliced in, so any change to a fragment
        /// must keep the quotes and braces of the surrounding script balanced.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<a href=\"javascript:void(Tawk_API.toggle())\" style=\"cursor: pointer\">\r\n    ");
            
            #line 1 "general\chat\chat.ascx"
            // Index 0 is imgChat, because __BuildControlTree adds it first.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n</a>\r\n<a onclick=\"javascript:busyBoxTopLevelSupress=true;changeFrameLoc(\'../SubmitBugToLorriLia.aspx\');return false;\"\r\n    style=\"cursor: pointer\">\r\n    ");
            
            #line 21 "general\chat\chat.ascx"
            // Index 1 is imgSupport, the second child added.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            // Hides the support button as soon as the script runs, so neither button shows until
            // the status callback decides which one to reveal.
            @__w.Write("\r\n</a>\r\n\r\n<!--Start of Tawk.to Script-->\r\n<script type=\"text/javascript\">\r\n    document.getElementById(\'");
            
            #line 27 "general\chat\chat.ascx"
            @__w.Write(this.imgSupport.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').style.display = \"none\";\r\n    document.getElementById(\'");
            
            #line 28 "general\chat\chat.ascx"
            @__w.Write(this.imgChat.ClientID);
            
            #line default
            #line hidden
            // Writes a 516-byte block from offset 0 of the string resource, with the ASCII-only
            // flag set. It joins the imgChat ClientID that comes before it to the quoted name
            // value that follows.
            this.WriteUTF8ResourceString(@__w, 0, 516, true);
            
            #line 31 "general\chat\chat.ascx"
            // JavaScriptStringEncode escapes quotes and backslashes, so a name containing an
            // apostrophe cannot end the single-quoted script literal early.
            @__w.Write(HttpUtility.JavaScriptStringEncode(LorriLia.Utils.SessionSettings.Name));
            
            #line default
            #line hidden
            @__w.Write("\',\r\n        email: \'");
            
            #line 32 "general\chat\chat.ascx"
            @__w.Write(HttpUtility.JavaScriptStringEncode(LorriLia.Utils.SessionSettings.EmailAddress));
            
            #line default
            #line hidden
            @__w.Write("\',\r\n      \r\n    };\r\n    //add info  \r\n    Tawk_API.onLoad = function () {\r\n        Tawk_API.setAttributes({\r\n\r\n            \'Is_Admin\': \'");
            
            #line 39 "general\chat\chat.ascx"
            // Writes the value's string form between quotes, so the widget receives it as text.
            @__w.Write(LorriLia.Utils.SessionSettings.IsAdmin);
            
            #line default
            #line hidden
            @__w.Write("\',\r\n            \'Version\': \'");
            
            #line 40 "general\chat\chat.ascx"
            @__w.Write(LorriLia.Utils.Constants.productVersion);
            
            #line default
            #line hidden
            @__w.Write("\',\r\n            \'Edtions\': \'");
            
            #line 41 "general\chat\chat.ascx"
            @__w.Write(HttpUtility.JavaScriptStringEncode(Convert.ToString(Edtion)));
            
            #line default
            #line hidden
            @__w.Write("\',\r\n           \r\n            \'Expires\': \'");
            
            #line 43 "general\chat\chat.ascx"
            // The expiry value is joined to fixed text and then encoded, so the attribute reads
            // "the product expiry on " followed by the value.
            @__w.Write(HttpUtility.JavaScriptStringEncode("the product expiry on " + expiration));
            
            #line default
            #line hidden
            @__w.Write("\',\r\n            \'Box_version\': (\'");
            
            #line 44 "general\chat\chat.ascx"
            // The browser compares this printed value with 'True', so Box_version becomes 'Yes'
            // only when it prints exactly True. A value that prints "true" or "1" yields 'No'.
            @__w.Write(LorriLia.Utils.SessionSettings.Edition);
            
            #line default
            #line hidden
            @__w.Write("\' == \'True\') ? \'Yes\' : \'No\'\r\n        }, function (error) { });\r\n    };\r\n\r\n\r\n\r\n    Tawk_API.onStatusChange = function (status) {\r\n        if (\'");
            
            #line 51 "general\chat\chat.ascx"
            // The same text comparison applies here. When ShowLiveHelp prints True, the script
            // hides both buttons and shows one by status: 'online' shows imgChat, while 'away' or
            // 'offline' shows imgSupport. Otherwise only imgSupport is shown.
            @__w.Write(this.ShowLiveHelp);
            
            #line default
            #line hidden
            @__w.Write("\' == \'True\') {\r\n            document.getElementById(\'");
            
            #line 52 "general\chat\chat.ascx"
            @__w.Write(this.imgSupport.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').style.display = \"none\";\r\n            document.getElementById(\'");
            
            #line 53 "general\chat\chat.ascx"
            @__w.Write(this.imgChat.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').style.display = \"none\";\r\n            if (status === \'online\') {\r\n                document.getElementById(\'");
            
            #line 55 "general\chat\chat.ascx"
            @__w.Write(this.imgChat.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').style.display = \"block\";\r\n            }\r\n            else if (status === \'away\') {\r\n                document.getElementById(\'");
            
            #line 58 "general\chat\chat.ascx"
            @__w.Write(this.imgSupport.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').style.display = \"block\";\r\n            }\r\n            else if (status === \'offline\') {\r\n                document.getElementById(\'");
            
            #line 61 "general\chat\chat.ascx"
            @__w.Write(this.imgSupport.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').style.display = \"block\";\r\n            }\r\n}\r\nelse {\r\n    document.getElementById(\'");
            
            #line 66 "general\chat\chat.ascx"
            @__w.Write(this.imgSupport.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').style.display = \"block\";\r\n        }\r\n    };\r\n</script>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The string resource pointer must be set before rendering, because the render method
            // reads from it through WriteUTF8ResourceString.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_chat_ascx_1c05d042 class.
    ///Used by the ASP.NET page framework to rapidly instantiate instances
    ///of App_Web_chat.ascx.1c05d042.
    ///</summary>
    internal class FastObjectFactory_app_web_chat_ascx_1c05d042 {
        
        /// <summary>
        /// The private constructor means the class is only reached through its static factory
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_chat_ascx_1c05d042() {
        }
        
        /// <summary>
        /// Returns a new control on every call. The constructor therefore sets
        /// AppRelativeVirtualPath on each instance, while the static flag flips only once.
        /// </summary>
        private static object Create_ASP_general_chat_chat_ascx() {
            return new ASP.general_chat_chat_ascx();
        }
    }
}
