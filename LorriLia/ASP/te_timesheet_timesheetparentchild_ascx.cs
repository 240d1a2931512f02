/*
 * Renders a parent drop-down (ddlCP) and a child drop-down (ddlTT) in two table cells, followed by
 * an optional text box and label, then a script block that initialises them on the client.
 * FrameworkInitialize builds the child controls in a fixed order, and the render method finds them
 * by that position. In PreRender the control wires client onchange handlers, hides the text parts
 * when IsShowText is false, and on postback copies the posted selections into ParentValue and
 * ChildValue. It then builds the FnInitTemplate call into initialize, which rendering writes
 * inside the script tag.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    
    
    public class te_timesheet_timesheetparentchild_ascx : LorriLia.TE.Timesheet.TimesheetParentChild {
        
        private static bool __initialized;

        /// <summary>
        /// Runs before rendering, so initialize and the handler attributes are set by the time
        /// __Render__control1 writes them; when IsShowText is false, txtStr is empty and each
        /// client function gets '' as its third argument.
        /// </summary>
        protected void Page_PreRender(object o, System.EventArgs e) {
            this.txtStr = ((this.IsShowText) ? this.txt.ClientID : string.Empty);
            this.ddlCP.Attributes.Add("onchange", ("FnChangeEntity(\'" + (this.ddlCP.ClientID + ("\', \'" + (this.ddlTT.ClientID + ("\', \'" + (this.txtStr + "\')")))))));
            this.ddlTT.Attributes.Add("onchange", ("FnChangeAttr(\'" + (this.ddlCP.ClientID + ("\', \'" + (this.ddlTT.ClientID + ("\', \'" + (this.txtStr + "\')")))))));
            if ((this.IsShowText == false)) {
                this.txt.Visible = false;
                this.lbl.Visible = false;
            }
            // On postback the client-side handlers run in the wrong order,
            // so the posted values are stored into ParentValue and ChildValue here
            if ((this.IsPostBack == true)) {
                // Posted form fields are keyed by UniqueID (the HTML name), not ClientID; a
                // missing key yields null, so the earlier ParentValue or ChildValue is kept.
                NameValueCollection collection = this.Request.Form;
                object objItemValue = null;
                objItemValue = collection[this.ddlCP.UniqueID];
                if ((objItemValue != null)) {
                    this.ParentValue = ((string)(objItemValue));
                }
                objItemValue = collection[this.ddlTT.UniqueID];
                if ((objItemValue != null)) {
                    this.ChildValue = ((string)(objItemValue));
                }
            }
            // To define text change and drop down change actions
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("FnInitTemplate(\'");
            str.Append(this.ddlCP.ClientID);
            str.Append("\', \'");
            str.Append(this.ddlTT.ClientID);
            str.Append("\', \'");
            // JavaScriptStringEncode escapes quotes and backslashes so the value can sit inside a
            // single-quoted literal, e.g. O'Brien becomes O\'Brien.
            str.Append(HttpUtility.JavaScriptStringEncode(this.ParentValue));
            str.Append("\', \'");
            str.Append(HttpUtility.JavaScriptStringEncode(this.ChildValue));
            str.Append("\', \'");
            str.Append(this.txtStr);
            str.Append("\');");
            // The finished call reads like FnInitTemplate('cpId', 'ttId', 'parent', 'child',
            // 'txtId'); and is emitted unchanged by the render method.
            this.initialize = str.ToString();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_timesheetparentchild_ascx() {
            this.AppRelativeVirtualPath = "~/TE/Timesheet/TimesheetParentChild.ascx";
            if ((global::ASP.te_timesheet_timesheetparentchild_ascx.@__initialized == false)) {
                global::ASP.te_timesheet_timesheetparentchild_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts Context.Profile to DefaultProfile, so a profile of another type throws
        /// InvalidCastException on access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Direct cast of the running application instance to global_asax; another type throws
        /// InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCP() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlCP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ddlCP";
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTT() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlTT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ddlTT";
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "txt";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "lbl";
            @__ctrl.CssClass = "clear-s1";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.te_timesheet_timesheetparentchild_ascx @__ctrl) {
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlddlCP();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlTT();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltxt();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllbl();
            @__parser.AddParsedSubObject(__ctrl4);
            // Replaces the default child rendering with __Render__control1, so only what that
            // method writes appears in the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Wraps each drop-down in its own td cell, writes txt and lbl with no cell, then the
        /// script; controls are fetched by index, so reordering the tree changes which control
        /// lands in each cell.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<td class=\"gray11 vAlignTop\">\r\n ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("</td>\r\n<td class=\"gray11 vAlignTop\">\r\n ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("</td>\r\n");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n\t\t\t");
            __w.Write(this.initialize);
            __w.Write("\r\n</script>\r\n\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first, then the child controls are built into this
            // control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    // Factory
    #pragma warning disable 1591

    internal class FastObjectFactory_app_web_timesheetparentchild_ascx_eed61b4d {
        
        /// <summary>
        /// The private constructor blocks instantiation, so the class is used only through its
        /// static Create method.
        /// </summary>
        private FastObjectFactory_app_web_timesheetparentchild_ascx_eed61b4d() {
        }

        private static object Create_ASP_te_timesheet_timesheetparentchild_ascx() {
            return new ASP.te_timesheet_timesheetparentchild_ascx();
        }
    }

    #pragma warning restore 1591
}
