/*
 * Builds the fixed markup of the reportsItem user control: two table rows, the first holding a
 * bullet image and a hyperlink, the second an empty 20px cell and a literal. FrameworkInitialize
 * runs the base setup, then __BuildControlTree, which appends HTML fragments and the three
 * controls in order. Each builder method stores its control in the inherited field (imgBullet,
 * hyp, lit), so ReportsItem code can fill them in later. Profile and ApplicationInstance give
 * typed views of the current context.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// usercontrol_reportsitem_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class usercontrol_reportsitem_ascx : global::LorriLia.UserControl.ReportsItem {
        
        /// <summary>
        /// Static, so it is shared by every instance and is set to true by the first construction
        /// only; nothing shown here reads it afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public usercontrol_reportsitem_ascx() {
            // Ties this instance to its markup file, given relative to the application root.
            this.AppRelativeVirtualPath = "~/usercontrol/reportsItem.ascx";
            if ((global::ASP.usercontrol_reportsitem_ascx.@__initialized == false)) {
                global::ASP.usercontrol_reportsitem_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so a profile of another type throws InvalidCastException here
                // instead of returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                // With false, handlers such as Page_Load are not wired up by name and must be
                // attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlimgBullet builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgBullet() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            // The field is assigned before any setup, so code in the base class that reads
            // imgBullet sees this same instance.
            this.imgBullet = @__ctrl;
            // SkinID must be set before ApplyStyleSheetSkin, or the theme's default Image skin
            // would be applied instead of "t_bullet".
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgBullet";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhyp builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhyp() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hyp = @__ctrl;
            // No SkinID is set, so the stylesheet theme's default HyperLink skin, if any, applies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hyp";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllit builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit = @__ctrl;
            // Unlike the other two controls, the literal gets no skin applied.
            @__ctrl.ID = "lit";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(usercontrol_reportsitem_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Children render in the order they are added, so moving any of these calls moves its
            // control into a different table cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr>\r\n <td style=\"width:20px\">"));
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.__BuildControlimgBullet();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n <td>\r\n\t"));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControlhyp();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the first row and opens the second, whose empty 20px cell lines the literal
            // up under the hyperlink rather than under the bullet.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n </td>\r\n</tr>\r\n<tr>\r\n <td style=\"width:20px\"></td>\r\n <td>\r\n\t"));
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControllit();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n </td>\r\n</tr>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree here, before the Init stage, means the child controls and fields
            // exist by the time ReportsItem's lifecycle handlers run.
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
