/*
 * Builds a user control that renders a borderless table of comment rows. FrameworkInitialize adds
 * an opening table literal, a Repeater and a closing literal, in that order. The Repeater's item
 * template gives each row one literal whose text is filled at data binding from the base class's
 * GetComment. The Repeater is also stored in the inherited rptCommentsGrid member.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.TE;

namespace ASP {
    public class tecomments : LorriLia.TE.TEComments {
        /// <summary>
        /// Static flag shared by all instances; the first constructor call sets it to true, and
        /// nothing else in this class reads it.
        /// </summary>
        private static bool initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tecomments() {
            this.AppRelativeVirtualPath = "~/te/tecomments.ascx";
            if ((tecomments.initialized == false)) {
                tecomments.initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, for this control.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl BuildCommentLiteral() {
            System.Web.UI.DataBoundLiteralControl control;
            // Two static strings and one bound slot render interleaved as static 0, bound 0,
            // static 1, so a row comes out as <tr><td class="light-s1">&nbsp; comment
            // text</td></tr>.
            control = new System.Web.UI.DataBoundLiteralControl(2, 1);
            control.TemplateControl = this;
            control.SetStaticString(0, "\r\n\t <tr>\r\n\t\t<td class=\"light-s1\">\r\n\t\t &nbsp;\r\n\t\t ");
            control.SetStaticString(1, "\r\n\t\t</td>\r\n\t </tr>\r\n\t");
            // Without this handler the bound slot stays empty, and rows render with no comment
            // text.
            control.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return control;
        }

        public void __DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl control;
            control = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast throws InvalidCastException if the literal is bound anywhere other than
            // inside a RepeaterItem.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(control.BindingContainer));
            // Each repeater row's text comes from GetComment applied to that row's "comment" field,
            // converted with the current culture; Container is assigned but not read.
            control.SetDataBoundString(0, System.Convert.ToString(this.GetComment(this.Eval("comment")), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void BuildItemTemplate(System.Web.UI.Control container) {
            System.Web.UI.DataBoundLiteralControl literal;
            literal = this.BuildCommentLiteral();
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(container));
            parser.AddParsedSubObject(literal);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater BuildCommentsGrid() {
            System.Web.UI.WebControls.Repeater repeater;
            repeater = new System.Web.UI.WebControls.Repeater();
            this.rptCommentsGrid = repeater;
            // The template builder calls BuildItemTemplate once per data item with a fresh
            // RepeaterItem, so every row gets its own literal.
            repeater.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.BuildItemTemplate));
            repeater.ID = "rptCommentsGrid";
            return repeater;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void BuildControlTree(tecomments control) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(control));
            // The literals must surround the Repeater so its rows render inside the table.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n "));
            System.Web.UI.WebControls.Repeater grid;
            grid = this.BuildCommentsGrid();
            parser.AddParsedSubObject(grid);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the child tree is then built before later lifecycle
            // stages need it.
            base.FrameworkInitialize();
            this.BuildControlTree(this);
        }
    }
}
