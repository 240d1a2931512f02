/*
 * Text input with a colour-picker link. ColorValue writes both the text and the input's background
 * colour. Init sets the link's icon and registers one shared script block per page. The script's
 * ccShowMe remembers the target input, shows the element with id "colorbox" under it, and
 * changeColor writes "#"+colour back. PreRender wires the link only when Enabled, and otherwise
 * hides the link and disables the input.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
	public class ColorChooser : System.Web.UI.UserControl
	{
        protected OCResources ocr;
        protected HtmlInputText txt;
        protected HyperLink hyp;

        public bool Enabled = true;
        /// <summary>
        /// Reading returns the raw text. Setting it also paints the input's background with the
        /// same string, so a value like "#ff0000" shows as red.
        /// </summary>
        public string ColorValue
        {
            get { return  txt.Value; }
            set 
            { 
                txt.Value = value;
                txt.Style["background-color"] = value;
            }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            hyp.Text = "<i class=\"icon-oc-dropdown HyperLinkIcon\"></i>";

            // Registering in Init means the script exists even if PreRender later hides the link.
            RegisterJs();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (Enabled)
            {
                // The client ID lets several choosers on one page share the script; ccShowMe
                // stores it in the global ccArgColor.
                hyp.NavigateUrl = "javascript:ccShowMe('" + txt.ClientID + "')";
            }
            // Enabled is applied in PreRender, so a host can change it any time before rendering.
            hyp.Visible = Enabled;
            txt.Disabled = !Enabled;
        }

        protected void RegisterJs()
        {
            // ccFindPos adds up offsetTop or offsetLeft up the offsetParent chain to get page
            // coordinates. ccShowMe places the box 12px below the input. changeColor expects a
            // colour without "#" and adds it.
            string strScript = @"
				<script language=""javascript"">
				var ccArgColor;
				function ccFindPos(obj, isTop)
				{
					var retVal = 0;
					if (obj.offsetParent)
					{
						while (obj.offsetParent)
						{
							retVal += (isTop) ? obj.offsetTop : obj.offsetLeft;
							obj = obj.offsetParent;
						}
					}
					else 
					{
						if ((isTop) && (obj.y)) retVal += obj.y;
						if ((isTop) && (obj.x)) retVal += obj.x;
					}
					return retVal;
				}
				
				function ccShowMe(arg)
				{
					ccArgColor = arg;
					document.getElementById(""colorbox"").style.visibility = 'visible';			
					document.getElementById(""colorbox"").style.top = (ccFindPos(document.getElementById(arg), true) + 12) + ""px"";
					document.getElementById(""colorbox"").style.left = ccFindPos(document.getElementById(arg), false)+ ""px"";
				}
				
				function changeColor(color)
				{
					document.getElementById(ccArgColor).value = ""#"" + color;			
					document.getElementById(ccArgColor).style.backgroundColor = ""#"" + color;			
					document.getElementById(""colorbox"").style.visibility = 'hidden';
				}
				</script>
		";

            // The check by type and key means the script is written once however many choosers the
            // page holds.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), "ColorChooserScript")) Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "ColorChooserScript", strScript);
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
	}

}
