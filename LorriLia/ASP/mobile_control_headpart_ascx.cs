namespace ASP {
    // The compiled form of ~/Mobile/control/headpart.ascx (the same markup as ~/Mobile/headpart.ascx, LorriLia/Mobile/headpart.ascx),
    // which no part holds: the controls its code-behind uses, built in markup order.
    public class mobile_control_headpart_ascx : global::LorriLia.Mobile.control.headpart {
        private static bool @__initialized;

        public mobile_control_headpart_ascx() {
            this.AppRelativeVirtualPath = "~/Mobile/control/headpart.ascx";
            if ((global::ASP.mobile_control_headpart_ascx.@__initialized == false)) {
                global::ASP.mobile_control_headpart_ascx.@__initialized = true;
            }
        }

        // Builds the tree into ctrl; set receives each control with an ID (for the code-behind's fields).
        internal static void BuildTree(global::System.Web.UI.UserControl ctrl, global::System.Action<string, global::System.Web.UI.Control> set) {
            global::System.Web.UI.IParserAccessor p = ctrl;
            var leftPanel = new global::ASP.mobile_control_leftpanel_ascx();
            leftPanel.InitializeAsUserControl(ctrl.Page);
            leftPanel.ID = "leftPanel"; set("leftPanel", leftPanel); p.AddParsedSubObject(leftPanel);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

<style>
    * {
        margin: 0;
        padding: 0px
    }

    .showLeft {
        background-color: #2196F3 !important;
        text-shadow: none !important;
        color: #fff !important;
        padding: 10px;
    }

    .btn-right {
        right: 0.4em;
    }

    .btn-left, .btn-right {
        position: absolute;
        top: 0.24em;
    }

    .dropbtn {
        background-color: #4CAF50;
        position: fixed;
        color: black;
        font-size: 16px;
        border: none;
        cursor: pointer;
    }

        .dropbtn:hover, .dropbtn:focus {
            background-color: #3e8e41;
        }

    .dropdown {
        position: absolute;
        display: inline-block;
        right: 0.4em;
    }

    .dropdown-content {
        display: none;
        position: relative;
        margin-top: 60px;
        background-color: #f9f9f9;
        min-width: 160px;
        overflow: auto;
        box-shadow: 0px 8px 16px 0px rgba(0,0,0,0.2);
        z-index: 1;
    }

        .dropdown-content a {
            color: black;
            padding: 12px 16px;
            text-decoration: none;
            display: block;
        }

    .dropdown a:hover {
        background-color: #f1f1f1
    }

    .show {
        display: block;
    }
</style>
<script>

    function showDropdown() {
        document.getElementById(""myDropdown"").classList.toggle(""show"");
    }

    // Close the dropdown if the user clicks outside of it
    window.onclick = function (event) {
        if (!event.target.matches('.dropbtn')) {
            var dropdowns = document.getElementsByClassName(""dropdown-content"");
            var i;
            for (i = 0; i < dropdowns.length; i++) {
                var openDropdown = dropdowns[i];
                if (openDropdown.classList.contains('show')) {
                    openDropdown.classList.remove('show');
                }
            }
        }
    }

    function myFunction() {
        var x = document.getElementsByClassName(""hideWhenWeSearch"");
        for (var i = 0; i < x.length; i++) {
            x[i].style.visibility = ""hidden"";
        }
        var y = document.getElementsByClassName(""ShowWhenWeSearch"");
        for (var i = 0; i < y.length; i++) {
            y[i].style.display = ""block"";
        }
    }

    function myFunctionbackbutton() {
        var x = document.getElementsByClassName(""hideWhenWeSearch"");
        for (var i = 0; i < x.length; i++) {
            x[i].style.visibility = ""visible"";
        }
        var y = document.getElementsByClassName(""ShowWhenWeSearch"");
        for (var i = 0; i < y.length; i++) {
            y[i].style.display = ""none"";
        }
    }
</script>

<div data-role=""header"" data-position=""fixed"" class=""wow fadeIn"">
    "));
            var a = Anchor("Menubutton", "#leftpanel", "ui-btn ui-btn-left wow fadeIn hideWhenWeSearch", null, "\r\n        <i class=\"zmdi zmdi-menu\"></i>");
            a.Attributes["data-wow-delay"] = "0.8s"; set(a.ID, a); p.AddParsedSubObject(a);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            a = Anchor("backButton", "#", "ui-btn ui-btn-left wow fadeIn ShowWhenWeSearch", "myFunctionbackbutton()", "\r\n        <i class=\"zmdi zmdi-long-arrow-left\"></i>");
            a.Attributes["style"] = "display: none"; a.Attributes["data-wow-delay"] = "0.8s"; set(a.ID, a); p.AddParsedSubObject(a);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            var h = Link("hypList", "ui-btn ui-btn-left wow fadeIn", "\r\n        <i class=\"zmdi zmdi-long-arrow-left\"></i>");
            h.Visible = false; h.Attributes["data-wow-delay"] = "0.8s"; set(h.ID, h); p.AddParsedSubObject(h);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <h1>\r\n        "));
            var l = new global::System.Web.UI.WebControls.Label(); l.ApplyStyleSheetSkin(ctrl.Page); l.ID = "lblheader"; set(l.ID, l); p.AddParsedSubObject(l);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </h1>\r\n\r\n    "));
            a = Anchor("homeButton", null, "ui-btn ui-btn-right wow fadeIn", "location.href='../portal.aspx'", "\r\n        <i class=\"zmdi zmdi-home\"></i>");
            a.Visible = false; a.Attributes["data-wow-delay"] = "0.8s"; set(a.ID, a); p.AddParsedSubObject(a);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <!-- three dots -->\r\n    "));
            a = Anchor("threedotsButton", null, "dropbtn ui-btn ui-btn-right wow fadeIn showLeft", "showDropdown()", "\r\n        <i class=\" zmdi zmdi-more-vert \"></i>");
            a.Visible = false; set(a.ID, a); p.AddParsedSubObject(a);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div class=\"dropdown\">\r\n        <!-- menu -->\r\n        <div id=\"myDropdown\" class=\"dropdown-content\" style=\"margin-top: 0px;\">\r\n            "));
            h = Link("item1", null, null); set(h.ID, h); p.AddParsedSubObject(h);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n\r\n    "));
            var ph = new global::System.Web.UI.WebControls.PlaceHolder(); ph.ID = "filterholder"; set(ph.ID, ph); p.AddParsedSubObject(ph);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n</div>\r\n\r\n"));
            h = Link("hypNew", "ui-btn ui-btn-inline ui-btn-fab ui-btn-raised clr-primary", "\r\n    <i class=\"zmdi zmdi-plus zmd-2x\" style=\"width:23.5px\"></i>\r\n");
            h.Visible = false; h.Attributes["style"] = "position: fixed; bottom: 20px; right: 20px; z-index: 1500;"; set(h.ID, h); p.AddParsedSubObject(h);
            p.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        private static global::System.Web.UI.HtmlControls.HtmlAnchor Anchor(string id, string href, string cls, string onclick, string inner) {
            var a = new global::System.Web.UI.HtmlControls.HtmlAnchor(); a.ID = id;
            if (href != null) a.HRef = href;
            a.Attributes["class"] = cls;
            if (onclick != null) a.Attributes["onclick"] = onclick;
            ((global::System.Web.UI.IParserAccessor)a).AddParsedSubObject(new global::System.Web.UI.LiteralControl(inner));
            return a;
        }

        private static global::System.Web.UI.WebControls.HyperLink Link(string id, string cls, string inner) {
            var h = new global::System.Web.UI.WebControls.HyperLink(); h.ID = id;
            if (cls != null) h.Attributes["class"] = cls;
            if (inner != null) ((global::System.Web.UI.IParserAccessor)h).AddParsedSubObject(new global::System.Web.UI.LiteralControl(inner));
            return h;
        }

        private void @__BuildControlTree(global::ASP.mobile_control_headpart_ascx @__ctrl) {
            BuildTree(@__ctrl, (id, c) => {
                switch (id) {
                    case "leftPanel": this.leftPanel = (global::LorriLia.Mobile.control.leftPanel)c; break;
                    case "Menubutton": this.Menubutton = (global::System.Web.UI.HtmlControls.HtmlAnchor)c; break;
                    case "backButton": this.backButton = (global::System.Web.UI.HtmlControls.HtmlAnchor)c; break;
                    case "hypList": this.hypList = (global::System.Web.UI.WebControls.HyperLink)c; break;
                    case "lblheader": this.lblheader = (global::System.Web.UI.WebControls.Label)c; break;
                    case "homeButton": this.homeButton = (global::System.Web.UI.HtmlControls.HtmlAnchor)c; break;
                    case "threedotsButton": this.threedotsButton = (global::System.Web.UI.HtmlControls.HtmlAnchor)c; break;
                    case "item1": this.item1 = (global::System.Web.UI.WebControls.HyperLink)c; break;
                    case "filterholder": this.filterholder = (global::System.Web.UI.WebControls.PlaceHolder)c; break;
                    case "hypNew": this.hypNew = (global::System.Web.UI.WebControls.HyperLink)c; break;
                }
            });
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
