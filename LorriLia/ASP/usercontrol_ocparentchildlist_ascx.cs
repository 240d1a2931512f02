/*
 * Builds a composite input of two drop-down lists, a text box and a label, wires their client-side
 * change handlers, and emits a startup script that restores the current parent and child
 * selections. FrameworkInitialize creates the children first, so Page_Load can reference them.
 * Page_Load reads posted values and builds the script text into a shared field. RenderChildren
 * then writes the controls and that script in a fixed order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Collections.Specialized;
using LorriLia.UserControl;

namespace ASP
{
    public class usercontrol_ocparentchildlist_ascx : OCParentChildList
    {
        /// <summary>
        /// Set by Page_Load and written out by RenderChildren, so Page_Load must run before
        /// rendering.
        /// </summary>
        protected string initialize;

        protected void Page_Load(object o, EventArgs e)
        {
            // When the text box is hidden, the client functions receive an empty third argument
            // instead of its ID.
            txtStr = IsShowText ? txt.ClientID : string.Empty;
            ddlCP.Attributes.Add("onchange", "FnChangeEntity('" + ddlCP.ClientID + "', '" + ddlTT.ClientID + "', '" + txtStr + "')");
            ddlTT.Attributes.Add("onchange", "FnChangeAttr('" + ddlCP.ClientID + "', '" + ddlTT.ClientID + "', '" + txtStr + "')");

            if (IsShowText == false)
            {
                txt.Visible = false;
                lbl.Visible = false;
            }

            if (IsPostBack)
            {
                NameValueCollection nc = Request.Form;
                // The value comes from the raw posted form, keyed by UniqueID, not from the list's
                // own selection.
                string value = nc[ddlCP.UniqueID];
                
                // A field missing from the post leaves the earlier ParentValue or ChildValue
                // unchanged.
                if (value != null)
                {
                    ParentValue = value;
                }

                value = nc[ddlTT.UniqueID];
                if (value != null)
                {
                    ChildValue = value;
                }
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("FnInitTemplate('");
            sb.Append(ddlCP.ClientID);
            sb.Append("', '");
            sb.Append(ddlTT.ClientID);
            sb.Append("', '");
            // Posted values are encoded because they are placed inside single-quoted JavaScript
            // literals.
            sb.Append(HttpUtility.JavaScriptStringEncode(ParentValue));
            sb.Append("', '");
            sb.Append(HttpUtility.JavaScriptStringEncode(ChildValue));
            sb.Append("', '");
            sb.Append(txtStr);
            sb.Append("');");
            initialize = sb.ToString();
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();

            ddlCP = new DropDownList();
            ddlCP.ApplyStyleSheetSkin(Page);
            // The fixed IDs make UniqueID and ClientID stable, so posted keys match on every
            // request.
            ddlCP.ID = "ddlCP";
            Controls.Add(ddlCP);

            ddlTT = new DropDownList();
            ddlTT.ApplyStyleSheetSkin(Page);
            ddlTT.ID = "ddlTT";
            Controls.Add(ddlTT);

            txt = new TextBox();
            txt.ApplyStyleSheetSkin(Page);
            txt.ID = "txt";
            Controls.Add(txt);

            lbl = new Label();
            lbl.ApplyStyleSheetSkin(Page);
            lbl.ID = "lbl";
            lbl.CssClass = "clear-s1";
            Controls.Add(lbl);
        }

        protected override void RenderChildren(HtmlTextWriter writer)
        {
            ddlCP.RenderControl(writer);
            writer.Write("\r\n");
            ddlTT.RenderControl(writer);
            writer.Write("\r\n");
            txt.RenderControl(writer);
            writer.Write("\r\n");
            lbl.RenderControl(writer);
            // The script follows the controls, so their elements already exist when FnInitTemplate
            // runs.
            writer.Write("\r\n\r\n<script language=\"javascript\">\r\n\t\t\t");
            writer.Write(initialize);
            writer.Write("\r\n</script>\r\n\r\n");
        }
    }
}
