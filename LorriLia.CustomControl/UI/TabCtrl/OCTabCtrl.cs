// ------------------------------------------------------------------------------
//  File		: TabCtrl.cs
//
//	Purpose		: To represent a simple tab control to hold multiple panels.
//				  Primarily used for holding multiple panels on the same pages.
// ------------------------------------------------------------------------------

namespace LorriLia.CustomControl.UI.TabCtrl
{
    using System;
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.Design;
    using System.Web.UI.WebControls;

    [ToolboxData("<{0}:ocTabCtrl runat=server>\n</{0}:ocTabCtrl>\n")]
    [ParseChildren(false)]
    [PersistChildren(false)]
    [Designer(typeof(ocTabCtrlDesigner))]
    [ControlBuilder(typeof(ocTabCtrlBuilder))]
    public class ocTabCtrl : Control, INamingContainer
    {
        #region Member variables
        /// <summary>
        /// Kept separate from Controls so that the panels can be rendered by hand in Render.
        /// CreateChildControls rebuilds Controls from this list.
        /// </summary>
        protected System.Collections.ArrayList _panels = new System.Collections.ArrayList();
        private string _cssClass = "BeigeOut";
        private string _cssClassNotSelected = "BeigeOver";

        private string _tabLeftImage = string.Empty;
        private string _tabRightImage = string.Empty;
        private string _tabMiddleImage = string.Empty;
        private string _pixelUrl = "pixel.gif";
        /// <summary>
        /// The key is static; each instance registers its script under this key plus its ClientID,
        /// since that script holds that control's ClientID and CSS class names.
        /// </summary>
        private static string _clientScriptKey = "oaTabCtrlKey";
        private Unit _tabSpace = Unit.Pixel(6);
        private Unit _width = Unit.Pixel(500);
        private Unit _height = Unit.Pixel(0);
        private int _activeTab = 0;
        #endregion
        #region overrides

        #region Init
        //handles the Init event of the ocTabCtrl object and ensures that JavaScript code is written to the client.
        protected override void OnInit(EventArgs e)
        {
            WriteClientScript();
            base.OnInit(e);
        }
        #endregion

        #region OnLoad

        //TabCtrlForm
        //execute the code before complex iteam: div, Grid etc so that save value in new _activeTab.
        protected override void OnLoad(EventArgs e)
        {
            if (Context.Request.Form[ClientID + "_TabCtrlActiveTab"] != null)
                _activeTab = Convert.ToInt32(Context.Request.Form[ClientID + "_TabCtrlActiveTab"]);
            base.OnLoad(e);
        }
        #endregion
        #region Controls collection
        /// <summary>
        /// Reading Controls forces child creation, so the panels are in the collection before
        /// anyone walks it.
        /// </summary>
        public override ControlCollection Controls
        {
            get
            {
                EnsureChildControls();
                return base.Controls;
            }
        }
        #endregion
        #endregion
        #region Public Members
        /// <summary>
        /// Returns the new panel count. That is one more than the new panel's index.
        /// </summary>
        public int AddPanel(ocTabPanel pnl)
        {
            _panels.Add(pnl);
            return _panels.Count;
        }
        [Browsable(false)]
        public System.Collections.ArrayList Panels
        {
            get
            {
                EnsureChildControls();
                return _panels;
            }
        }
        /// <summary>
        /// A zero-based index into Panels. An index outside the range leaves no tab selected and
        /// hides every panel.
        /// </summary>
        public int ActiveTab { get => _activeTab; set => _activeTab = value; }
        public Unit Width
        {
            get
            {
                EnsureChildControls();
                return _width;
            }
            set
            {
                EnsureChildControls();
                _width = value;
            }
        }
        public Unit Height
        {
            get
            {
                EnsureChildControls();
                return _height;
            }
            set
            {
                EnsureChildControls();
                _height = value;
            }
        }
        /// <summary>
        /// Write-only. No code here reads the stored value.
        /// </summary>
        public string PixelUrl
        {
            set
            {
                EnsureChildControls();
                _pixelUrl = value;
            }
        }
        public string CssClass
        {
            get
            {
                EnsureChildControls();
                return _cssClass;
            }
            set
            {
                EnsureChildControls();
                _cssClass = value;
            }
        }
        public string CssClassNotSelected
        {
            get
            {
                EnsureChildControls();
                return _cssClassNotSelected;
            }
            set
            {
                EnsureChildControls();
                _cssClassNotSelected = value;
            }
        }
        public Unit TabSpace
        {
            get
            {
                EnsureChildControls();
                return _tabSpace;
            }
            set
            {
                EnsureChildControls();
                _tabSpace = value;
            }
        }
        public string TabLeftImage
        {
            get
            {
                EnsureChildControls();
                return _tabLeftImage;
            }
            set
            {
                EnsureChildControls();
                _tabLeftImage = value;
            }
        }
        public string TabRightImage
        {
            get
            {
                EnsureChildControls();
                return _tabRightImage;
            }
            set
            {
                EnsureChildControls();
                _tabRightImage = value;
            }
        }
        public string TabMiddleImage
        {
            get
            {
                EnsureChildControls();
                return _tabMiddleImage;
            }
            set
            {
                EnsureChildControls();
                _tabMiddleImage = value;
            }
        }
        #endregion
        #region render
        /// <summary>
        /// Writes a strip of tab cells followed by the panels stacked in one cell. Only the active
        /// panel is visible; the others carry display:none.
        /// </summary>
        protected override void Render(HtmlTextWriter output)
        {
            int cnt = _panels.Count;

            string width = _width.ToString();
            if (cnt != 0)
            {

                //the outer table
                output.Write(
                    "\n<div style=\"width: " + width + "\">\n" +
                            "<input type=\"hidden\" name=\"" + ClientID + "_TabCtrlActiveTab\" id=\"" + ClientID + "_TabCtrlActiveTab\" value=\"" + _activeTab.ToString() + "\">" +
                        "<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\n " +
                        " <tr>\n");

                /******************************
                //create the single tabs for the tab control
                //need to do this first since we don't know about the width yet
                ******************************/
                int cntr = 0;
                foreach (ocTabPanel p in _panels)
                {
                    // Each tab ID is "<ID>.tab.<panel count>.<index>", for example "tabs.tab.3.1".
                    // The client script splits on the dots. The third part tells it how many tabs
                    // to loop over, and the fourth part is the tab clicked.
                    string idStr = ID + ".tab." + cnt.ToString() + "." + cntr.ToString();
                    string nameStr = p.Name;

                    // Tab names are written without HTML encoding.
                    output.Write(
                    " <td id=\"" + idStr + "\" align=\"center\" onclick=\"javascript:tcSetActiveTab_" + ClientID + "(this);\"\n" +
                    "      style=\"CURSOR: pointer; PADDING-RIGHT: 8px; PADDING-LEFT: 8px;" +
                            "BORDER-top: gray 1px solid; BORDER-RIGHT: gray 1px solid; BORDER-LEFT: gray 1px solid;");
                    // The counter is incremented after the comparison, so the first tab is
                    // compared as index 0.
                    if (cntr++ == _activeTab)
                    {
                        if (_cssClass == string.Empty)
                            output.Write("BORDER-BOTTOM: none;\">" + nameStr + "</td>\n");
                        else
                            output.Write("BORDER-BOTTOM: none;\" class=\"" + _cssClass + "\">" + nameStr + "</td>\n");
                    }
                    else
                    {
                        if (_cssClassNotSelected == string.Empty)
                            output.Write("BORDER-BOTTOM: gray 1px solid;\">" + nameStr + "</td>\n");
                        else
                            output.Write("BORDER-BOTTOM: gray 1px solid;\" class=\"" + _cssClassNotSelected + "\">" + nameStr + "</td>\n");
                    }
                    // The counter has already been incremented, so this puts a spacer between tabs
                    // but not after the last one.
                    if (cntr < cnt)
                    {
                        //the spaces between the tabs
                        string linkCell = string.Format("<div style=\"width:{0}\"></div>", _tabSpace.ToString());
                        output.Write("<td style=\"BORDER-bottom: gray 1px solid\" >" + linkCell + "</td>");
                    }
                }
                /******************************
                //end create tabs
                ******************************/

                //can't forget the spacer at the end
                output.Write(
                    "  <td style=\"border-bottom: gray 1px solid;\" width=\"95%\">&nbsp;</td>\n");
                output.Write(" </tr>\n</table>\n");

                /******************************
                //create the tab control contents
                // which includes the top border
                ******************************/
                output.Write(
                    "<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\"> <tr>\n  <td>\n");

                cntr = 0;
                foreach (ocTabPanel p in _panels)
                {
                    // The client script finds panels by ClientID + "_pnl." + index, so these IDs
                    // must keep this form.
                    p.ID = "pnl." + cntr.ToString();

                    //just add the padding to the style that's already there
                    p.Style.Add("padding", "4px 4px 4px 4px");
                    p.Style.Add("border-left", "gray 1px solid");
                    p.Style.Add("border-bottom", "gray 1px solid");
                    p.Style.Add("border-right", "gray 1px solid");

                    // Every panel gets the selected-tab class, whichever tab is active.
                    if (_cssClass != string.Empty)
                        p.CssClass = _cssClass;

                    if (cntr++ != _activeTab)
                    {
                        p.Style.Add("display", "none");
                    }
                    p.RenderControl(output);
                }
                //close the content table
                output.Write("  </td>\n </tr>\n</table>\n");

                /******************************
                //end create tab control contents
                ******************************/

                output.Write("</div>");
            }
            else
                output.WriteLine("<b>No Panels</b>");
        }
        #endregion

        #region Child Control Creation
        protected override void CreateChildControls()
        {
            // Clears and then re-adds the panels, so calling this again does not add them twice.
            Controls.Clear();
            foreach (ocTabPanel p in _panels)
                Controls.Add(p);
            base.CreateChildControls();
        }

        // add this as well to support non-databound usage. When controls are added in the .aspx file
        // this override kicks in and starts adding the panels to the _panels list
        // this way we can manipulate them as need be if we need to add other controls to a tab control
        protected override void AddParsedSubObject(object obj)
        {
            if (obj is ocTabPanel)
            {
                ocTabPanel p = (ocTabPanel)obj;
                Controls.Add(p);
                _panels.Add(obj);
            }
        }
        #endregion
        #region JavaScript
        /// <summary>
        /// The script carries this control's ClientID and class names. Class names are inserted
        /// unescaped, so a class containing a quote breaks the script.
        /// </summary>
        protected void WriteClientScript()
        {
            //this function will be deposited into our page and is used for the tab click.
            //basically it's straight javascript to show the selected panel and restyle the tabs.
            string script =
           $"\r\n   var ctrlId=\"{ClientID}\";\r\n   var tabCnt={Panels.Count};\r\n   function tcSetActiveTab_{ClientID}(obj)\r\n   {{\r\n   var arId = obj.id.split(\".\");\r\n   var pnlCnt = parseInt(arId[2]);\r\n   var tab = arId[0] + \".tab.\" + arId[2] + \".\";\r\n   var pnl = \"{ClientID}_pnl.\";\r\n   var tabNum = parseInt(arId[3]);\r\n   document.getElementById('{ClientID}_TabCtrlActiveTab').value=arId[3];\r\n   for(var cnt=0; cnt<pnlCnt; cnt++)\r\n    {{\r\n    var _pnl = document.getElementById(pnl + cnt);\r\n    var _tab = document.getElementById(tab + cnt);\r\n    if(cnt==tabNum)\r\n     {{\r\n     _pnl.style.display = \"\";\r\n     _tab.style.borderBottom=\"none\";\r\n     _tab.className=\"{_cssClass}\";\r\n     }}\r\n    else\r\n     {{\r\n     _pnl.style.display = \"none\";\r\n     _tab.style.borderBottom=\"gray 1px solid\";\r\n     _tab.className=\"{CssClassNotSelected}\";\r\n     }}\r\n    }}\r\n   }}\r\n    ";

            // The ID of the clicked tab is written into the hidden field, so a postback restores
            // that tab.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), _clientScriptKey + ClientID))
                Page.ClientScript.RegisterClientScriptBlock(this.GetType(), _clientScriptKey + ClientID, script, true);
        }

        #endregion
    }

    /// <summary>
    /// Custom Control Builder for ocTabCtrl.
    /// The ParseChildren(false) attribute ensures that the ControlBuilder is called for each 
    /// child tag specified within the ocTabCtrl server control tag.
    /// </summary>
    public class ocTabCtrlBuilder : ControlBuilder
    {
        /// <summary>
        /// Returns the control type for ocTabPanel child tags.
        /// </summary>
        public override Type GetChildControlType(string tagName, System.Collections.IDictionary attribs)
        {
            if (string.Compare(tagName, "ocTabPanel", true) == 0)
            {
                return typeof(ocTabPanel);
            }
            else
                return base.GetChildControlType(tagName, attribs);
        }

    }

    /// <summary>
    /// A simple Control Designer class for the ocTabCtrl.
    /// </summary>
    public class ocTabCtrlDesigner : ControlDesigner
    {
        /// <summary>
        /// This function tells what to display on the designer, which in this case is just
        /// the string ocTabCtrl.
        /// </summary>
        public override string GetDesignTimeHtml()
        {
            return "<b>ocTabCtrl</b>";
        }
    }

    /// <summary>
    /// This is a ocTabPanel object which can hold any content within it. It is a panel which
    /// has an overridden Render function so that it can scroll its content.
    /// </summary>
    public class ocTabPanel : Panel
    {
        public ocTabPanel()
            : base()
        {
        }
        public string Name
        {
            get
            {
                return ViewState["tabName"] != null ? (string)ViewState["tabName"] : string.Empty;
            }
            set
            {
                ViewState["tabName"] = value;
            }
        }
        public bool Scroll
        {
            get
            {
                return ViewState["scroll"] != null ? (bool)ViewState["scroll"] : false;
            }
            set
            {
                ViewState["scroll"] = value;
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            // Adds overflow:scroll to the style at render time. Once added, it stays in Style for
            // that request.
            if (Scroll) Style.Add("overflow", "scroll");
            base.Render(writer);
        }

    }


}
